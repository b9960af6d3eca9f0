/*
 * Declares the COM glue that lets managed code receive callbacks from the audio API's
 * connection-point event sources. Each source interface is dispatch-only, so the COM object fires
 * its events through IDispatch.Invoke with a DispId, and the runtime maps that DispId onto the
 * matching interface method. Each source method has a ComVisible(false) delegate with the same
 * parameter list, and a hidden _Event interface exposes those delegates as .NET events. Code
 * subscribes by treating the COM object as an _Event interface and adding handlers. The
 * ComEventInterface attribute ties that interface to its source and to the provider type that
 * connects to it.
 */
namespace CxHDAudioAPILib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only event source interface (InterfaceIsIDispatch): calls arrive through
    /// IDispatch.Invoke by DispId, so each DispId must match the source's type library; renumbering
    /// or reordering members silently misroutes or drops events.
    /// </summary>
    [ComImport, Guid("291AD1FA-7CD4-4A55-864F-709B6AF98BE2"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICxHDAudioFactoryEvents
    {
        /// <summary>
        /// DispId 1 carries a double, not an integer. The handler receives whatever value the
        /// source passes, with no conversion or range check here.
        /// </summary>
        [DispId(1)]
        void OnDriverUnload(double newValue);
        /// <summary>
        /// The two arguments arrive in this order, port then status. The matching OnPortChanged
        /// delegate keeps the same order, so swapping parameters in one and not the other would
        /// pair values with the wrong names.
        /// </summary>
        [DispId(2)]
        void OnPortChanged(int port, CxJackPluginStatus newStatus);
        [DispId(3)]
        void OnHeadphoneStatusChanged(CxJackPluginStatus newStatus);
        [DispId(4)]
        void OnUninstallClose();
        /// <summary>
        /// The enum comes first and the int line second. Both are passed by value into a void
        /// method, so a handler cannot send anything back to the source through them.
        /// </summary>
        [DispId(5)]
        void OnDeviceChanged(CxWindowsDeviceChange newChange, int line);
        [DispId(6)]
        void OnPowerManagementStateChanged(CxPowerManagementState newPowerState);
        [DispId(7)]
        void OnSessionSwitch(CxSessionSwitchOption sessionSwitchOption);
        [DispId(8)]
        void OnModeChanged(CxOneKeyMode newMode);
        [DispId(9)]
        void OnTaskbarCreated();
        /// <summary>
        /// commandLine is marshalled as a BSTR and becomes a managed string on arrival. A null BSTR
        /// reaches the handler as null, so handlers must tolerate a missing command line.
        /// </summary>
        [DispId(10)]
        void OnStartupNextInstance([MarshalAs(UnmanagedType.BStr)] string commandLine);
    }

    /// <summary>
    /// Delegates are ComVisible(false) because only managed subscribers use them; COM never sees
    /// them. Each one mirrors its source method's parameters and their MarshalAs attributes, so
    /// changing a source signature means changing its delegate as well.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnDeviceChangedEventHandler(CxWindowsDeviceChange newChange, int line);

    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnDriverUnloadEventHandler(double newValue);

    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnHeadphoneStatusChangedEventHandler(CxJackPluginStatus newStatus);

    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnModeChangedEventHandler(CxOneKeyMode newMode);

    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnPortChangedEventHandler(int port, CxJackPluginStatus newStatus);

    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnPowerManagementStateChangedEventHandler(CxPowerManagementState newPowerState);

    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnSessionSwitchEventHandler(CxSessionSwitchOption sessionSwitchOption);

    /// <summary>
    /// Keeps the BStr attribute of the source method, so both declarations describe commandLine the
    /// same way.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnStartupNextInstanceEventHandler([MarshalAs(UnmanagedType.BStr)] string commandLine);

    /// <summary>
    /// Parameterless, like OnTaskbarCreated in the source: the event itself is the whole message.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnTaskbarCreatedEventHandler();

    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnUninstallCloseEventHandler();

    /// <summary>
    /// A single-event source. Its DispId numbering starts again at 1 because DispIds are scoped to
    /// each interface, not shared across the library.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("CBC98698-8BFC-4126-A491-7324EAE74CD1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICxHDAudioJackConfigEnumeratorEvents
    {
        /// <summary>
        /// pJack arrives as an IDispatch pointer wrapped in a runtime callable wrapper typed as
        /// object. A handler must cast it to a concrete interface to use it, and that cast queries
        /// the COM object for the interface.
        /// </summary>
        [DispId(1)]
        void OnChangeSpeakerConfig(CxSpeakerConfigType newValue, [MarshalAs(UnmanagedType.IDispatch)] object pJack);
    }

    [ComVisible(false)]
    public delegate void _ICxHDAudioJackConfigEnumeratorEvents_OnChangeSpeakerConfigEventHandler(CxSpeakerConfigType newValue, [MarshalAs(UnmanagedType.IDispatch)] object pJack);

    [ComImport, Guid("C9E177FB-035C-4728-8394-6497ECE4A8D2"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICxHDAudioJackConfigEvents
    {
        /// <summary>
        /// Status uses the same CxJackPluginStatus type as the factory's port and headphone events,
        /// so one handler shape can read all three.
        /// </summary>
        [DispId(1)]
        void OnJackStatusChanged(CxJackPluginStatus newStatus);
    }

    [ComVisible(false)]
    public delegate void _ICxHDAudioJackConfigEvents_OnJackStatusChangedEventHandler(CxJackPluginStatus newStatus);

    [ComImport, Guid("4A256AD9-9841-4A30-A8D8-2E0195C7F353"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICxHDAudioVolumeEvents
    {
        /// <summary>
        /// newValue is a double passed through unchanged. The BStr context string that follows is
        /// shared in form with OnMuted.
        /// </summary>
        [DispId(1)]
        void OnVolumeChanged(double newValue, [MarshalAs(UnmanagedType.BStr)] string context);
        /// <summary>
        /// bValue is declared as int rather than bool, so the handler sees the raw integer the
        /// source sends and must interpret it itself.
        /// </summary>
        [DispId(2)]
        void OnMuted(int bValue, [MarshalAs(UnmanagedType.BStr)] string context);
    }

    [ComVisible(false)]
    public delegate void _ICxHDAudioVolumeEvents_OnMutedEventHandler(int bValue, [MarshalAs(UnmanagedType.BStr)] string context);

    [ComVisible(false)]
    public delegate void _ICxHDAudioVolumeEvents_OnVolumeChangedEventHandler(double newValue, [MarshalAs(UnmanagedType.BStr)] string context);

    /// <summary>
    /// Declares the same two DispIds and signatures as _ICxHDAudioVolumeEvents but under a
    /// different GUID. COM tells the two sources apart by GUID, so the identical layout does not
    /// make them interchangeable.
    /// </summary>
    [ComImport, Guid("F06050C5-13F1-49F6-ABF6-B95D57774238"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICxHDMasterVolumeControlEvents
    {
        [DispId(1)]
        void OnVolumeChanged(double newValue, [MarshalAs(UnmanagedType.BStr)] string context);
        [DispId(2)]
        void OnMuted(int bValue, [MarshalAs(UnmanagedType.BStr)] string context);
    }

    /// <summary>
    /// Sources without methods: their sink helpers implement none, so their providers offer no
    /// events.
    /// </summary>
    [ComImport, Guid("41BF2626-1634-48E7-A530-60E5520DBDEA"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICxHDAudioChannelEvents
    {
    }

    [ComImport, Guid("B93FF9FF-2307-4F6F-8403-1C181C7A903D"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICxHDAudioMediaPlayerEvents
    {
    }

    [ComImport, Guid("73864FCB-9967-4987-AEAC-0A5A85218E22"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICxHDAudioFeaturesEnumeratorEvents
    {
    }

    [ComImport, Guid("0F3D6B5C-29AA-42CE-9352-7AA14F367601"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICxHDAudioSpeakerDeviceEvents
    {
    }

    /// <summary>
    /// Managed event views of the sources. ComEventInterface names the provider that the runtime
    /// creates, with the COM object as its argument, when a handler is first added.
    /// </summary>
    [ComEventInterface(typeof(_ICxHDAudioEndPointStateChangeEvents), typeof(_ICxHDAudioEndPointStateChangeEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioEndPointStateChangeEvents_Event
    {
        event _ICxHDAudioEndPointStateChangeEvents_OnEndPointStateChangedEventHandler OnEndPointStateChanged;
    }

    [ComEventInterface(typeof(_ICxHDAudioJackConfigEnumeratorEvents), typeof(_ICxHDAudioJackConfigEnumeratorEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioJackConfigEnumeratorEvents_Event
    {
        event _ICxHDAudioJackConfigEnumeratorEvents_OnChangeSpeakerConfigEventHandler OnChangeSpeakerConfig;
    }

    [ComEventInterface(typeof(_ICxHDAudioFactoryEvents), typeof(_ICxHDAudioFactoryEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioFactoryEvents_Event
    {
        /// <summary>
        /// Ten events, one for each method of _ICxHDAudioFactoryEvents and named the same. Each
        /// handler therefore pairs with the source method of the same name and signature.
        /// </summary>
        event _ICxHDAudioFactoryEvents_OnDriverUnloadEventHandler OnDriverUnload;
        event _ICxHDAudioFactoryEvents_OnPortChangedEventHandler OnPortChanged;
        event _ICxHDAudioFactoryEvents_OnHeadphoneStatusChangedEventHandler OnHeadphoneStatusChanged;
        event _ICxHDAudioFactoryEvents_OnUninstallCloseEventHandler OnUninstallClose;
        event _ICxHDAudioFactoryEvents_OnDeviceChangedEventHandler OnDeviceChanged;
        event _ICxHDAudioFactoryEvents_OnPowerManagementStateChangedEventHandler OnPowerManagementStateChanged;
        event _ICxHDAudioFactoryEvents_OnSessionSwitchEventHandler OnSessionSwitch;
        event _ICxHDAudioFactoryEvents_OnModeChangedEventHandler OnModeChanged;
        event _ICxHDAudioFactoryEvents_OnTaskbarCreatedEventHandler OnTaskbarCreated;
        event _ICxHDAudioFactoryEvents_OnStartupNextInstanceEventHandler OnStartupNextInstance;
    }

    /// <summary>
    /// Both events of this source are served by the one provider type named in the attribute.
    /// </summary>
    [ComEventInterface(typeof(_ICxHDAudioEndPointEnumeratorEvents), typeof(_ICxHDAudioEndPointEnumeratorEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioEndPointEnumeratorEvents_Event
    {
        event _ICxHDAudioEndPointEnumeratorEvents_OnDefaultDeviceChangedEventHandler OnDefaultDeviceChanged;
        event _ICxHDAudioEndPointEnumeratorEvents_OnDeviceStateChangedEventHandler OnDeviceStateChanged;
    }

    [ComEventInterface(typeof(_ICxHDAudioJackConfigEvents), typeof(_ICxHDAudioJackConfigEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioJackConfigEvents_Event
    {
        event _ICxHDAudioJackConfigEvents_OnJackStatusChangedEventHandler OnJackStatusChanged;
    }

    [ComEventInterface(typeof(_ICxHDAudioVolumeEvents), typeof(_ICxHDAudioVolumeEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioVolumeEvents_Event
    {
        /// <summary>
        /// OnVolumeChanged and OnMuted each keep the BStr context parameter from the source method
        /// they mirror.
        /// </summary>
        event _ICxHDAudioVolumeEvents_OnVolumeChangedEventHandler OnVolumeChanged;
        event _ICxHDAudioVolumeEvents_OnMutedEventHandler OnMuted;
    }

    /// <summary>
    /// Carries the attribute but declares no events, so a subscriber gets nothing to attach to
    /// through this view.
    /// </summary>
    [ComEventInterface(typeof(_ICxHDAudioChannelEvents), typeof(_ICxHDAudioChannelEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioChannelEvents_Event
    {
    }

    [ComEventInterface(typeof(_ICxHDAudioMediaPlayerEvents), typeof(_ICxHDAudioMediaPlayerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioMediaPlayerEvents_Event
    {
    }

    [ComEventInterface(typeof(_ICxHDAudioFeaturesEnumeratorEvents), typeof(_ICxHDAudioFeaturesEnumeratorEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioFeaturesEnumeratorEvents_Event
    {
    }

    [ComEventInterface(typeof(_ICxHDAudioSpeakerDeviceEvents), typeof(_ICxHDAudioSpeakerDeviceEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioSpeakerDeviceEvents_Event
    {
    }

    /// <summary>
    /// The sources of these are not declared in the project, so they have no provider.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioAGCEvents_Event
    {
    }

    /// <summary>
    /// Like the interface above, this is a hidden interface with no ComEventInterface attribute and
    /// no members, so it exposes no events.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioChannelEnumeratorEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioConfigEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioEndPointEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioEqualizerEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioPeakValuesEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICxHDAudioVoiceEffectsEvents_Event
    {
    }

    /// <summary>
    /// The ICC prefix on this and the next interface is part of the type name, so referencing code
    /// must use it exactly as spelled.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICCxEQBandEnumeratorEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICCxHDAudioChannelVolumeEvents_Event
    {
    }
}

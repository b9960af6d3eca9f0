namespace CxHDAudioAPILib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only event source interface (InterfaceType 2): calls arrive through
    /// IDispatch.Invoke by DispId, so each DispId must match the source's type library; renumbering
    /// or reordering members silently misroutes or drops events.
    /// </summary>
    [ComImport, Guid("291AD1FA-7CD4-4A55-864F-709B6AF98BE2"), TypeLibType(4096), InterfaceType(2)]
    public interface _ICxHDAudioFactoryEvents
    {
        /// <summary>
        /// DispIds run 1 to 10 in declaration order; adding an event means taking the next free
        /// DispId, never reusing one.
        /// </summary>
        [DispId(1)]
        void OnDriverUnload(double newValue);
        [DispId(2)]
        void OnPortChanged(int port, CxJackPluginStatus newStatus);
        [DispId(3)]
        void OnHeadphoneStatusChanged(CxJackPluginStatus newStatus);
        [DispId(4)]
        void OnUninstallClose();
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
        /// The command line arrives as a BSTR and is marshalled to a managed string; handlers
        /// should expect null when the source passes a null BSTR.
        /// </summary>
        [DispId(10)]
        void OnStartupNextInstance([MarshalAs(UnmanagedType.BStr)] string commandLine);
    }

    /// <summary>
    /// Delegates carry ComVisible(false) so they stay out of the COM type library; their parameter
    /// lists must stay identical to the matching interface method.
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

    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnStartupNextInstanceEventHandler([MarshalAs(UnmanagedType.BStr)] string commandLine);

    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnTaskbarCreatedEventHandler();

    [ComVisible(false)]
    public delegate void _ICxHDAudioFactoryEvents_OnUninstallCloseEventHandler();

    /// <summary>
    /// Separate event interface with its own GUID; DispId 1 here does not collide with DispId 1 on
    /// the factory events.
    /// </summary>
    [ComImport, TypeLibType(4096), Guid("CBC98698-8BFC-4126-A491-7324EAE74CD1"), InterfaceType(2)]
    public interface _ICxHDAudioJackConfigEnumeratorEvents
    {
        /// <summary>
        /// The jack arrives as a late-bound IDispatch object, so any cast or member call on it is
        /// resolved at run time.
        /// </summary>
        [DispId(1)]
        void OnChangeSpeakerConfig(CxSpeakerConfigType newValue, [MarshalAs(UnmanagedType.IDispatch)] object pJack);
    }

    [ComVisible(false)]
    public delegate void _ICxHDAudioJackConfigEnumeratorEvents_OnChangeSpeakerConfigEventHandler(CxSpeakerConfigType newValue, [MarshalAs(UnmanagedType.IDispatch)] object pJack);

    [ComImport, Guid("C9E177FB-035C-4728-8394-6497ECE4A8D2"), TypeLibType(4096), InterfaceType(2)]
    public interface _ICxHDAudioJackConfigEvents
    {
        [DispId(1)]
        void OnJackStatusChanged(CxJackPluginStatus newStatus);
    }

    [ComVisible(false)]
    public delegate void _ICxHDAudioJackConfigEvents_OnJackStatusChangedEventHandler(CxJackPluginStatus newStatus);

    [ComImport, Guid("4A256AD9-9841-4A30-A8D8-2E0195C7F353"), TypeLibType(4096), InterfaceType(2)]
    public interface _ICxHDAudioVolumeEvents
    {
        [DispId(1)]
        void OnVolumeChanged(double newValue, [MarshalAs(UnmanagedType.BStr)] string context);
        /// <summary>
        /// The mute state is passed as an int rather than bool, so any nonzero value has to be read
        /// as muted.
        /// </summary>
        [DispId(2)]
        void OnMuted(int bValue, [MarshalAs(UnmanagedType.BStr)] string context);
    }

    [ComVisible(false)]
    public delegate void _ICxHDAudioVolumeEvents_OnMutedEventHandler(int bValue, [MarshalAs(UnmanagedType.BStr)] string context);

    [ComVisible(false)]
    public delegate void _ICxHDAudioVolumeEvents_OnVolumeChangedEventHandler(double newValue, [MarshalAs(UnmanagedType.BStr)] string context);

    /// <summary>
    /// Mirrors _ICxHDAudioVolumeEvents member for member, yet has a distinct GUID, so a sink
    /// registers with each one separately.
    /// </summary>
    [ComImport, Guid("F06050C5-13F1-49F6-ABF6-B95D57774238"), TypeLibType(4096), InterfaceType(2)]
    public interface _ICxHDMasterVolumeControlEvents
    {
        [DispId(1)]
        void OnVolumeChanged(double newValue, [MarshalAs(UnmanagedType.BStr)] string context);
        [DispId(2)]
        void OnMuted(int bValue, [MarshalAs(UnmanagedType.BStr)] string context);
    }
}

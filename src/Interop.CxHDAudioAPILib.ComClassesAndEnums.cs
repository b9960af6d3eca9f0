/*
 * Declares managed wrappers for a COM type library. It has creatable coclasses whose extern
 * members the runtime forwards to the native object, enums whose integer values cross the boundary
 * as plain numbers, and two dual interfaces. Constructing one of the ...Class types with new
 * activates the COM object through the CLSID in its Guid attribute. Calls then go through the
 * interfaces the class implements, and attaching an event handler connects a sink for a source
 * interface named in ComSourceInterfaces. The DispId -4 members let foreach walk the native
 * collections.
 */
namespace CxHDAudioAPILib {
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// The string lists two source interfaces, each ended by a NUL, with an extra NUL closing the
    /// list. That lets the runtime hook handlers for both the state-change and the enumerator event
    /// sets on this one object.
    /// </summary>
    [ComSourceInterfacesAttribute("CxHDAudioAPILib._ICxHDAudioEndPointStateChangeEvents\0CxHDAudioAPILib" +
        "._ICxHDAudioEndPointEnumeratorEvents\0\0")]
    [GuidAttribute("E217132B-CF0B-4ACD-8797-1D8DB77995AD")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class CxHDAudioEndPointEnumeratorClass : ICxHDAudioEndPointEnumerator, CxHDAudioEndPointEnumerator, _ICxHDAudioEndPointStateChangeEvents_Event, _ICxHDAudioEndPointEnumeratorEvents_Event, IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard new-enum slot. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach over an instance pulls items from the native
        /// enumerator. FRestricted hides the member from late-bound browsers, but it stays
        /// callable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Declared with no arguments and no result, so any effect shows only in what later
        /// enumerations or events report.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// Adding or removing a handler goes through the runtime-provided event accessors. The
        /// first handler connects a sink to the native connection point, and the sink calls every
        /// attached delegate when the object raises the event.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioEndPointStateChangeEvents_OnEndPointStateChangedEventHandler OnEndPointStateChanged;
        
        /// <summary>
        /// This event is one of the two events from the second source interface in the list above,
        /// the other being OnDeviceStateChanged.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioEndPointEnumeratorEvents_OnDefaultDeviceChangedEventHandler OnDefaultDeviceChanged;
        
        /// <summary>
        /// This event also comes from the enumerator-events interface, so it is wired separately
        /// from OnEndPointStateChanged even though both live on this object.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioEndPointEnumeratorEvents_OnDeviceStateChangedEventHandler OnDeviceStateChanged;
    }
    
    /// <summary>
    /// This class has a single source interface, hence just one NUL-terminated name followed by the
    /// closing NUL.
    /// </summary>
    [ComSourceInterfacesAttribute("CxHDAudioAPILib._ICxHDAudioEqualizerEvents\0\0")]
    [GuidAttribute("3818D9E8-EF72-41DC-B596-257F7BCC1BC7")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class CxHDAudioEqualizerClass : ICxHDAudioEqualizer, CxHDAudioEqualizer, _ICxHDAudioEqualizerEvents_Event {
        
        /// <summary>
        /// The four values go in by value, in the same order and types that GetBandSettings hands
        /// back. A caller can therefore read a band, change one value and write all four back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void SetBandSettings([In()] int flags1, [In()] int Frequency, [In()] double Bandwidth, [In()] double Gain);
        
        /// <summary>
        /// All four results come back through out parameters in one call. flags1 and Frequency are
        /// ints, while Bandwidth and Gain are doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void GetBandSettings(out int flags1, out int Frequency, out double Bandwidth, out double Gain);
        
        /// <summary>
        /// Neither this method nor LoadBands takes an argument, so whatever band set they persist
        /// or restore is chosen on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern void SaveBands();
        
        /// <summary>
        /// This method mirrors SaveBands and has no arguments or result, so a failure can surface
        /// only as a COM exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void LoadBands();
        
        /// <summary>
        /// This method has no inputs; IsPhantomBassAvailable is the query on the same feature and
        /// reports a three-way DriverInformation value rather than a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern void ResetPhantomBass();
        
        /// <summary>
        /// The result is a DriverInformation member rather than a bool, so callers can tell
        /// "supported with data" from "supported without data". Both of those differ from
        /// IsNotSupported, which is 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        public virtual extern DriverInformation IsPhantomBassAvailable();
        
        /// <summary>
        /// The ushort goes in, and a name and a uint come back. The string arrives as a BSTR and is
        /// copied into a managed string. The name and uint pair has the same shape AddCustomEQ and
        /// DeleteCustomEQ take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern void EQProfileNameAndID([In()] ushort newVal, [MarshalAs(UnmanagedType.BStr)] out string pVal1, out uint pVal2);
        
        /// <summary>
        /// ProfileName is marshaled as a BSTR. The name and ID are passed together in the same
        /// order EQProfileNameAndID returns them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        public virtual extern void AddCustomEQ([In()] [MarshalAs(UnmanagedType.BStr)] string ProfileName, [In()] uint ProfileID);
        
        /// <summary>
        /// This method takes the same name and uint pair as AddCustomEQ, so a pair read back from
        /// EQProfileNameAndID can be passed straight in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern void DeleteCustomEQ([In()] [MarshalAs(UnmanagedType.BStr)] string ProfileName, [In()] uint ProfileID);
        
        /// <summary>
        /// This method has no arguments and no result; effects show only through later calls such
        /// as EQProfileNameAndID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        public virtual extern void UpdateEQProfiles();
    }
    
    /// <summary>
    /// This class lists one source interface, yet it exposes ten events. Every one of them comes
    /// through that single connection point.
    /// </summary>
    [GuidAttribute("E0E52BFA-A8FB-4420-89FB-028994A1349C")]
    [ComSourceInterfacesAttribute("CxHDAudioAPILib._ICxHDAudioFactoryEvents\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class CxHDAudioFactoryClass : ICxHDAudioFactory, CxHDAudioFactory, _ICxHDAudioFactoryEvents_Event {
        
        /// <summary>
        /// This method is a no-argument call with no result; errors from the native side arrive as
        /// COM exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern void LaunchDolbyApp();
        
        /// <summary>
        /// InitializeSession and CloseSession are both parameterless. The code here imposes no call
        /// order, so any pairing rule is enforced natively, if at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void InitializeSession();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern void LaunchMaxxApp();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern void RefreshHeadphoneStatus();
        
        /// <summary>
        /// Eleven flags come back at once through out parameters. Under COM interop each bool is
        /// marshaled as VARIANT_BOOL. The arguments are positional, so a caller must list its
        /// variables in exactly this order, or it will read, for example, the AEC flag as the
        /// beamforming one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        public virtual extern void IsDriverSupportResetFeature(out bool isDriverSupportReset, out bool isEnableClassicMode, out bool isHptoSpeakerRedirect, out bool isSpeakerToHPRedirect, out bool isEnableBeamforming, out bool isEnableSpeakerNR, out bool isEnableAEC, out bool isEnableMicNR, out bool isEnableHPClone, out bool isDisableSAJackNotify, out bool isEnableMusicNR);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        public virtual extern void ResetJackPorts();

        /// <summary>
        /// SpecialName with a get_ prefix marks this as the getter of a property that takes an
        /// argument. C# cannot declare such a property, so it appears as a plain method that takes
        /// the int lcID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(21)]
        public virtual extern bool get_IsLocaleInstalled([In()] int lcID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern void LaunchSRSApp();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        public virtual extern bool IsSRSAppExisted();
        
        /// <summary>
        /// The native value is returned as a CxOneKeyMode. A number with no matching member still
        /// converts, just without a name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern CxOneKeyMode GetCurrentOneKeyMode();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        public virtual extern bool IsDolbyAppExisted();
        
        /// <summary>
        /// The single bool is marshaled as VARIANT_BOOL. The code here does not show which value
        /// starts or stops anything.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        public virtual extern void StartSAService([In()] bool newVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        public virtual extern void CloseSession();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(29)]
        public virtual extern void CheckJackStatusChanged();
        
        /// <summary>
        /// This is a parameterized property getter. The flags value goes by value, and the result
        /// comes back as a COM interface pointer typed as CxHDAudioEndPointEnumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CxHDAudioEndPointEnumerator get_FilteredEndpointEnumerator([In()] bool AddNotification, [In()] CxEnumerationFilterFlags enumerationFilterFlags);

        /// <summary>
        /// Unlike the flag-based getter, the filter struct is passed by ref. The native code sees
        /// the caller's struct through a pointer, and any change it makes comes back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(31)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CxHDAudioEndPointEnumerator get_HighlyFilteredEndpointEnumerator([In()] bool AddNotification, [In()] ref CxEndpointEnumerationFilters pEnumerationFilters);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        public virtual extern bool IsAnotherInstanceRunning();
        
        /// <summary>
        /// commandLineArgs travels as a BSTR. OnStartupNextInstance is the factory event whose name
        /// matches this instance handoff.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(33)]
        public virtual extern void ActivateInstance([MarshalAs(UnmanagedType.BStr)] string commandLineArgs);
        
        /// <summary>
        /// Every factory event is wired through the one source interface named above. The first
        /// handler attached to any of them sets up the sink.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioFactoryEvents_OnDriverUnloadEventHandler OnDriverUnload;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioFactoryEvents_OnPortChangedEventHandler OnPortChanged;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioFactoryEvents_OnHeadphoneStatusChangedEventHandler OnHeadphoneStatusChanged;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioFactoryEvents_OnUninstallCloseEventHandler OnUninstallClose;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioFactoryEvents_OnDeviceChangedEventHandler OnDeviceChanged;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioFactoryEvents_OnPowerManagementStateChangedEventHandler OnPowerManagementStateChanged;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioFactoryEvents_OnSessionSwitchEventHandler OnSessionSwitch;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioFactoryEvents_OnModeChangedEventHandler OnModeChanged;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioFactoryEvents_OnTaskbarCreatedEventHandler OnTaskbarCreated;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioFactoryEvents_OnStartupNextInstanceEventHandler OnStartupNextInstance;
    }

    /// <summary>
    /// This class declares only the new-enum member. Any other features-enumerator calls go through
    /// the interfaces it implements.
    /// </summary>
    [ComSourceInterfacesAttribute("CxHDAudioAPILib._ICxHDAudioFeaturesEnumeratorEvents\0\0")]
    [GuidAttribute("A92D8384-BCC6-4103-BFC8-EA636DE4FFB7")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class CxHDAudioFeaturesEnumeratorClass : ICxHDAudioFeaturesEnumerator, CxHDAudioFeaturesEnumerator, _ICxHDAudioFeaturesEnumeratorEvents_Event, IEnumerable {
        
        /// <summary>
        /// The marshaling here is the same as on the endpoint enumerator: the IEnumVARIANT is
        /// wrapped as an IEnumerator so foreach yields each native item as an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    [GuidAttribute("A4F6AA69-7AD1-4F07-9E00-19767FF723CF")]
    [ComSourceInterfacesAttribute("CxHDAudioAPILib._ICxHDAudioJackConfigEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class CxHDAudioJackConfigClass : ICxHDAudioJackConfig, CxHDAudioJackConfig, _ICxHDAudioJackConfigEvents_Event {
        
        /// <summary>
        /// This is a parameterized property setter, so it is called as a method with two arguments.
        /// The jack type enum goes as its integer, and the bool goes as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(5)]
        public virtual extern void set_SetJackType([In()] CxIOJackType newVal, [In()] bool p1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern bool IsJackPlugged();
        
        /// <summary>
        /// This method takes a raw uint rather than a CxJackPluginStatus. Callers pass the number
        /// itself, and no enum check happens on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern void FireJackStatusChangedEvent(uint newStatus);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern bool IsUniversalJack();
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioJackConfigEvents_OnJackStatusChangedEventHandler OnJackStatusChanged;
    }
    
    [ComSourceInterfacesAttribute("CxHDAudioAPILib._ICxHDAudioJackConfigEnumeratorEvents\0\0")]
    [GuidAttribute("A6267CBF-B3B8-4D87-83AE-51EA522DA0F0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class CxHDAudioJackConfigEnumeratorClass : ICxHDAudioJackConfigEnumerator, CxHDAudioJackConfigEnumerator, _ICxHDAudioJackConfigEnumeratorEvents_Event, IEnumerable {
        
        /// <summary>
        /// The marshaling here is the same as on the other enumerators. foreach yields each
        /// jack-config item as an untyped object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// spjack is marshaled as IDispatch, so the object passed must expose an IDispatch
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void FireSpeakerConfigurationChange(CxSpeakerConfigType configType, [MarshalAs(UnmanagedType.IDispatch)] object spjack);
        
        /// <summary>
        /// This DispId is a full typelib-assigned number rather than a small index. The result
        /// comes back as an IDispatch object that the caller must cast to a known interface or use
        /// late-bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0x60020006)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object FireJackStatusChangedEvent(uint WIDID, uint newStatus);
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioJackConfigEnumeratorEvents_OnChangeSpeakerConfigEventHandler OnChangeSpeakerConfig;
    }
    
    [ComSourceInterfacesAttribute("CxHDAudioAPILib._ICxHDAudioMediaPlayerEvents\0\0")]
    [GuidAttribute("5A84A1DC-74FA-4A18-A253-8151F46AC12A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class CxHDAudioMediaPlayerClass : ICxHDAudioMediaPlayer, CxHDAudioMediaPlayer, _ICxHDAudioMediaPlayerEvents_Event {
        
        /// <summary>
        /// The endpoint is chosen by a CxAudioEndPoint value, whereas PlayMediaFile chooses it by
        /// an ID string. Both send the sound argument as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void PlayMedia(CxAudioEndPoint EndPointType, [MarshalAs(UnmanagedType.BStr)] string bestPlaySound);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void StopMedia();
        
        /// <summary>
        /// Both strings are marshaled as BSTRs, and the endpoint is named by its ID text instead of
        /// an enum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void PlayMediaFile([MarshalAs(UnmanagedType.BStr)] string EndpointID, [MarshalAs(UnmanagedType.BStr)] string bestPlaySound);
    }
    
    /// <summary>
    /// This class lists no ComSourceInterfaces, so it raises no events; it exists only to be
    /// enumerated.
    /// </summary>
    [GuidAttribute("4807C186-D9BB-4B79-9A4A-243659A4730E")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class CxHDAudioPCMFormatEnumeratorClass : ICxHDAudioPCMFormatEnumerator, CxHDAudioPCMFormatEnumerator, IEnumerable {
        
        /// <summary>
        /// foreach over this class walks the native PCM format collection through the wrapped
        /// IEnumVARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The band indexes are not in frequency order. 1100 Hz and 1600 Hz take indexes 14 and 15
    /// after 8000 Hz, so sorting by the enum value does not sort by pitch.
    /// </summary>
    public enum CxHDAudioPeakFrequencies {
        
        F32Hz = 0,
        
        F63Hz = 1,
        
        F125Hz = 2,
        
        F250Hz = 3,
        
        F350Hz = 4,
        
        F500Hz = 5,
        
        F700Hz = 6,
        
        F1000Hz = 7,
        
        F1400Hz = 8,
        
        F2000Hz = 9,
        
        F2800Hz = 10,
        
        F4000Hz = 11,
        
        F5600Hz = 12,
        
        F8000Hz = 13,
        
        /// <summary>
        /// The value 14 places this band after F8000Hz (13) even though 1100 Hz lies between 1000
        /// Hz and 1400 Hz.
        /// </summary>
        F1100Hz = 14,
        
        F1600Hz = 15,
        
        /// <summary>
        /// The value 16 equals the count of bands 0 to 15. A loop from 0 to NumberOfPeakBands - 1
        /// visits every band, and this member itself names no frequency.
        /// </summary>
        NumberOfPeakBands = 16,
    }
    
    [ComSourceInterfacesAttribute("CxHDAudioAPILib._ICxHDAudioPeakValuesEvents\0\0")]
    [GuidAttribute("5F7BAE44-7B43-440C-8B6B-38F5517C850A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class CxHDAudioPeakValuesClass : ICxHDAudioPeakValues, CxHDAudioPeakValues, _ICxHDAudioPeakValuesEvents_Event {
        
        /// <summary>
        /// The band is sent as its integer index. Passing NumberOfPeakBands or a cast number
        /// outside 0 to 15 is not stopped on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern double GetPeakValue([In()] CxHDAudioPeakFrequencies peakFrequency);
        
        /// <summary>
        /// This method is the same as GetPeakValue, with a PeakValueChannel selector in front of
        /// the band.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern double GetPeakValueEx([In()] PeakValueChannel PeakValueChannel, [In()] CxHDAudioPeakFrequencies peakFrequency);
    }
    
    [ComSourceInterfacesAttribute("CxHDAudioAPILib._ICxHDAudioVoiceEffectsEvents\0\0")]
    [GuidAttribute("5554BA51-4BAE-4511-B155-A88CD1D23E27")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class CxHDAudioVoiceEffectsClass : ICxHDAudioVoiceEffects, CxHDAudioVoiceEffects, _ICxHDAudioVoiceEffectsEvents_Event {
        
        /// <summary>
        /// This method is the one member this class redeclares. It takes no arguments and gives no
        /// result to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void TurnOFFAllEffects();
    }
    
    [ComSourceInterfacesAttribute("CxHDAudioAPILib._ICxHDAudioVolumeEvents\0\0")]
    [GuidAttribute("7964BBD2-2F43-4081-A3B4-E67C9009EFFE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class CxHDMasterVolumeControlClass : ICxHDMasterVolumeControl, CxHDMasterVolumeControl, _ICxHDAudioVolumeEvents_Event {
        
        /// <summary>
        /// The bounds return as doubles through out parameters. CxHDVolumeControlClass and
        /// ICCxHDAudioChannelVolume declare the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void GetRange(out double minRange, out double maxRange);
        
        /// <summary>
        /// Besides the bounds, this method returns two uints, steps and stepCount. The code does
        /// not relate them to GetRange's values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void GetInternalRange(out double minRange, out double maxRange, out uint steps, out uint stepCount);
        
        /// <summary>
        /// The result is a CxSpectrumDataState, whose members start at 1. A result of 0 has no
        /// named member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern CxSpectrumDataState RefreshPeakValues();
        
        /// <summary>
        /// Three doubles come back: the boost minimum, maximum and step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void BoostRange(out double boostMin, out double boostMax, out double boostStep);
        
        /// <summary>
        /// Both volume events come from the single source interface listed on this class.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioVolumeEvents_OnVolumeChangedEventHandler OnVolumeChanged;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ICxHDAudioVolumeEvents_OnMutedEventHandler OnMuted;
    }
    
    /// <summary>
    /// This class has no source interfaces, so unlike the master control it raises no events.
    /// </summary>
    [GuidAttribute("41F44CAE-248C-4367-B7D6-864DBD631A20")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class CxHDVolumeControlClass : ICxHDVolumeControl, CxHDVolumeControl {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void GetRange(out double minRange, out double maxRange);
    }

    /// <summary>
    /// UnknownOS is 5 and follows the named systems, so a newer system reported as a higher raw
    /// number also has no member.
    /// </summary>
    public enum CxHostOperatingSystemType {
        
        Windows2000 = 0,

        WindowsXP = 1,

        WindowsVista = 2,

        Windows7 = 3,

        Windows8 = 4,

        UnknownOS = 5,
    }
    
    /// <summary>
    /// The numbering jumps from 9 to 14. A raw value of 10 to 13 still converts to this enum, but
    /// Enum.IsDefined returns false and ToString gives the digits.
    /// </summary>
    public enum CxIOJackColors {
        
        Unknown_PORT = 0,
        
        Black_PORT = 1,
        
        GREY_PORT = 2,
        
        BLUE_PORT = 3,
        
        GREEN_PORT = 4,
        
        RED_PORT = 5,
        
        ORANGE_PORT = 6,
        
        YELLOW_PORT = 7,
        
        PURPLE_PORT = 8,
        
        PINK_PORT = 9,
        
        /// <summary>
        /// This member is 14, not 10; the values between 10 and 13 have no names.
        /// </summary>
        WHITE_PORT = 14,
        
        OTHER_PORT = 15,
    }
    
    public enum CxIOJackLocation {
        
        UNKNOWN_LOC = 0,
        
        REAR_LOC = 1,
        
        FRONT_LOC = 2,
        
        LEFT_LOC = 3,
        
        RIGHT_LOC = 4,
        
        TOP_LOC = 5,
        
        BOTTOM_LOC = 6,
        
        SPECIAL_LOC = 7,
        
        UNSUPPORTED_LOC = 8,
    }
    
    /// <summary>
    /// The members run from 0 to 6 with no gaps. Default is 0, which is also what an uninitialized
    /// field holds.
    /// </summary>
    public enum CxIOJackProfile {
        
        Default = 0,
        
        TwoSpeakers = 1,
        
        TwoDotOne = 2,
        
        FourSpeakersOneMicrophone = 3,
        
        FourDotOneOneMicrophone = 4,
        
        FiveDotOne = 5,
        
        CustomProfile = 6,
    }
    
    /// <summary>
    /// Empty is 0, so a default-initialized CxIOJackType reads as Empty. MicophoneJack is spelled
    /// as shown and must stay so for code that uses the name.
    /// </summary>
    public enum CxIOJackType {
        
        Empty = 0,
        
        HeadPhoneJack = 1,
        
        MicophoneJack = 2,
        
        FrontSpeakers = 3,
        
        CenterSpeakers = 4,
        
        RearSpeakers = 5,
        
        LineIN = 6,
        
        LineOut = 7,
        
        HeadsetJack = 8,
    }
    
    /// <summary>
    /// PluggedIN is 0, so default(CxJackPluginStatus) reads as plugged in, not out.
    /// </summary>
    public enum CxJackPluginStatus {
        
        PluggedIN = 0,
        
        PluggedOut = 1,
    }
    
    public enum CxOneKeyMode {
        
        UNKNOWN_MODE = 0,
        
        NORMAL_MODE = 1,
        
        CINEMA_MODE = 2,
        
        MUSIC_MODE = 3,
    }
    
    /// <summary>
    /// UnknownState is 9, after all the named events, so it is not the default; 0 is QuerySuspend.
    /// </summary>
    public enum CxPowerManagementState {
        
        QuerySuspend = 0,
        
        QuerySuspendFailed = 1,
        
        Suspend = 2,
        
        ResumeSuspend = 3,
        
        ResumeAutomatic = 4,
        
        ResumeCritical = 5,
        
        BatteryLow = 6,
        
        RunningONACPower = 7,
        
        RunningONBatteryPower = 8,
        
        UnknownState = 9,
    }
    
    public enum CxRenderDeviceType {
        
        BluetoothHeadsetSpeakers = 0,
        
        BluetoothSpeakers = 1,
        
        USBSpeakers = 2,
        
        AudioOutput = 3,
        
        HDMIDevice = 4,
        
        InternalSpeakers = 5,
        
        ExternalSpeakers = 6,
        
        HeadphonesDevice = 7,
        
        SPDIFDevice = 8,
    }
    
    public enum CxSAEQProfile {
        
        None = 0,
        
        Classical = 1,
        
        Dance = 2,
        
        Jazz = 3,
        
        Concert = 4,
        
        Normal = 5,
        
        Voice = 6,
        
        Custom = 7,
    }
    
    /// <summary>
    /// Each member's value is the rate in hertz, so (int)CxSamplesPerSecond.HZ_44100 gives 44100
    /// directly. An uninitialized field is 0, which names no member.
    /// </summary>
    public enum CxSamplesPerSecond {
        
        HZ_8000 = 8000,
        
        HZ_11025 = 11025,
        
        HZ_22050 = 22050,
        
        HZ_44100 = 44100,
        
        HZ_48000 = 48000,
        
        HZ_96000 = 96000,
        
        HZ_192000 = 192000,
    }
    
    /// <summary>
    /// The values run from 0 to 8, and ActiveSession is the default. SessionLofOff is spelled as
    /// shown.
    /// </summary>
    public enum CxSessionSwitchOption {
        
        ActiveSession = 0,
        
        ConsoleConnect = 1,
        
        ConsoleDisConnect = 2,
        
        RemoteConnect = 3,
        
        RemoteDisconnect = 4,
        
        SessionLogon = 5,
        
        SessionLofOff = 6,
        
        SessionLock = 7,

        SessionUnlock = 8,
    }
    
    public enum CxSpeakerConfigType {
        
        UnknownType = 0,
        
        StereoSpeakers = 1,
        
        QuadSpeakers = 2,
        
        FiveDotOneSpeakers = 3,
        
        SevenDotOneSpeakers = 4,
    }
    
    /// <summary>
    /// The numbering starts at 1, so default(CxSpectrumDataState) is 0 and matches no member.
    /// Callers should compare against ValidSpectumData rather than test for zero.
    /// </summary>
    public enum CxSpectrumDataState {
        
        ValidSpectumData = 1,
        
        SubDeviceNotRunning = 2,
        
        NoDataDetected = 3,
        
        PluginNotSupported = 4,
    }
    
    public enum CxVOIPMode {
        
        VOIP_Mode_None = 0,
        
        VOIP_Mode_ConferenceRoom = 1,
        
        VOIP_Mode_PrivateChat = 2,
    }
    
    /// <summary>
    /// The seven values are 0 to 6 with no gaps; DEVICEARRIVAL is the default.
    /// </summary>
    public enum CxWindowsDeviceChange {
        
        DEVICEARRIVAL = 0,
        
        DEVICEQUERYREMOVE = 1,
        
        DEVICEQUERYREMOVEFAILED = 2,
        
        DEVICEREMOVEPENDING = 3,
        
        DEVICEREMOVECOMPLETE = 4,
        
        DEVICETYPESPECIFIC = 5,
        
        CONFIGCHANGED = 6,
    }

    /// <summary>
    /// The values are returned by CxHDAudioEqualizerClass.IsPhantomBassAvailable. Only
    /// IsNotSupported is 0, so a nonzero test counts both supported forms as available.
    /// </summary>
    public enum DriverInformation {
        
        IsNotSupported = 0,
        
        IsSupportedWithData = 1,
        
        IsSupportedWithoutData = 2,
    }
    
    /// <summary>
    /// Dual, non-extensible and dispatchable, with the same flags as the ICx interfaces.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("FA498690-2E46-4FEF-8E8F-4688719BA829")]
    [ComImportAttribute()]
    public interface ICCxEQBandEnumerator : IEnumerable {
        
        /// <summary>
        /// The new keyword hides IEnumerable.GetEnumerator, so a call through this interface uses
        /// its own slot and the custom marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// For a ComImport interface, declaration order sets the vtable slots. Inserting or reordering
    /// members would send calls to the wrong native method.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("E6BAC049-4057-49ED-89D7-952160D48910")]
    [ComImportAttribute()]
    public interface ICCxHDAudioChannelVolume {
        
        /// <summary>
        /// GetRange is the only member, so it holds the first slot after IDispatch's. It returns
        /// the bounds as two doubles, the same way the volume control classes do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void GetRange(out double minRange, out double maxRange);
    }
}

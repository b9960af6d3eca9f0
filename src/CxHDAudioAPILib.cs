/*
 * Declares the managed view of a set of COM audio-control objects, so C# code can call them
 * through runtime-callable wrappers. Each ICx interface has no InterfaceType attribute, so the
 * runtime treats it as dual: early-bound calls use vtable slots in declaration order, while
 * late-bound callers use the DispId on each member. The coclass interfaces join each ICx interface
 * with an event source, and callers usually reach endpoints, jacks, channels and formats by
 * iterating enumerator interfaces. The native side reports device changes by invoking the
 * dispatch-only event interfaces at the end, whose signatures the delegate types copy.
 */
namespace CxHDAudioAPILib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// Member order fixes the vtable slot each call reaches, so inserting, removing or swapping
    /// members here sends calls to a different native method even though the DispIds stay the same.
    /// </summary>
    [Guid("A8507B29-70AD-42C9-A0F6-F0D4D5F2CA67")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioAGC {
        /// <summary>
        /// A failing HRESULT from the native call is raised as an exception. The bool arrives
        /// through the hidden retval parameter, marshaled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool GetEnabled();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SetEnabled([In] bool bEnable);
    }

    /// <summary>
    /// RefreshPeakValues has the same return type as the one on ICxHDMasterVolumeControl but uses
    /// DispId 6 instead of 12, so late-bound callers must use the DispId of the interface they
    /// actually hold.
    /// </summary>
    [Guid("E5A89623-48CD-48DF-8779-D9D3F23DCBFD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [ComConversionLoss]
    public interface ICxHDAudioChannel {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        CxSpectrumDataState RefreshPeakValues();
    }

    /// <summary>
    /// Deriving from IEnumerable lets foreach walk the channels, but IEnumerator.Current is typed
    /// object, so each item needs a cast to the interface the caller wants.
    /// </summary>
    [Guid("2BDDFB19-8740-42B7-ABDA-5C05540ABF3F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioChannelEnumerator : System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the native
        /// IEnumVARIANT in an IEnumerator, and new hides IEnumerable.GetEnumerator so that foreach
        /// on this interface type binds to this marshaled version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Most members take a speaker name as a BSTR and read or write one setting for that speaker,
    /// so every Get here has a Set with the same name argument. The DispIds skip numbers, so
    /// late-bound callers must use exactly the values shown.
    /// </summary>
    [Guid("76216469-4D8A-426C-9693-4745F55268D9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioConfig {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool GetSRSSupported();

        /// <summary>
        /// Takes the bit as an unsigned index and returns a 16-bit signed value rather than a bool.
        /// The managed side does no range check on the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        short get_SAIISmartAudioSettingsBit(uint bit);

        /// <summary>
        /// A null spName marshals as a null BSTR; how that is handled is up to the native object,
        /// since nothing on the managed side rejects it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void SetSpeakerConfig([MarshalAs(UnmanagedType.BStr)] [In] string spName, [In] CxSpeakerConfigType spType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        CxSpeakerConfigType GetSpeakerConfig([MarshalAs(UnmanagedType.BStr)] [In] string spName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void SetSpreadingEnabled([MarshalAs(UnmanagedType.BStr)] [In] string spName, [In] bool val);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        bool GetSpreadingEnabled([MarshalAs(UnmanagedType.BStr)] [In] string spName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void SetCenterLFESwapped([MarshalAs(UnmanagedType.BStr)] [In] string spName, [In] bool val);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        bool GetCenterLFESwapped([MarshalAs(UnmanagedType.BStr)] [In] string spName);

        /// <summary>
        /// Both flags are out-only, so the native side receives nothing from the caller's variables
        /// and only the values it writes come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void FastBoot(out bool pVal1, out bool pVal2);
    }

    [Guid("DF19DFE4-BE74-4D23-B7A4-E02C7DE78B20")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioEndPoint {
        /// <summary>
        /// There are two failure paths: a failing HRESULT throws, while a false return is whatever
        /// the native method reports, so callers must handle both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        bool SetDefaultPCMFormat([In] CxBitsPerSample bitsPerSample, [In] CxSamplesPerSecond samplesPerSecond);

        /// <summary>
        /// The setter takes only sample size and rate, so the channel count can be read through
        /// this pair but not written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        bool GetDefaultPCMFormat(out CxBitsPerSample pBitsPerSample, out CxSamplesPerSecond pSamplesPerSecond, out uint pChannels);
    }

    /// <summary>
    /// The factory's two filtered getters return the coclass form of this interface, and that form
    /// also carries the endpoint state-change and enumerator event sources.
    /// </summary>
    [Guid("98E8F696-82A1-4116-8E0F-2B8364FAE015")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioEndPointEnumerator : System.Collections.IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Refresh();
    }

    [Guid("97BAFBB7-1070-4A7C-B72A-CBED3B7C1A78")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioEqualizer {
        /// <summary>
        /// Flags and frequency travel as 32-bit ints, and bandwidth and gain as doubles.
        /// GetBandSettings returns the same four values in the same order, so the two methods form
        /// a read/write pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SetBandSettings([In] int flags1, [In] int Frequency, [In] double Bandwidth, [In] double Gain);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetBandSettings(out int flags1, out int Frequency, out double Bandwidth, out double Gain);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void SaveBands();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void LoadBands();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void ResetPhantomBass();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        DriverInformation IsPhantomBassAvailable();

        /// <summary>
        /// Takes a 16-bit newVal and returns a name, which the marshaler converts from a BSTR to a
        /// string, together with a 32-bit ID. AddCustomEQ and DeleteCustomEQ take the same name and
        /// ID pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void EQProfileNameAndID([In] ushort newVal, [MarshalAs(UnmanagedType.BStr)] out string pVal1, out uint pVal2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void AddCustomEQ([MarshalAs(UnmanagedType.BStr)] [In] string ProfileName, [In] uint ProfileID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void DeleteCustomEQ([MarshalAs(UnmanagedType.BStr)] [In] string ProfileName, [In] uint ProfileID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void UpdateEQProfiles();
    }

    /// <summary>
    /// get_FilteredEndpointEnumerator and get_HighlyFilteredEndpointEnumerator both return endpoint
    /// enumerators. The first selects endpoints by a flags value, the second by a filter structure
    /// passed by reference.
    /// </summary>
    [Guid("DED01117-5E51-41C8-8162-80F81C32E7AF")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioFactory {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void LaunchDolbyApp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void InitializeSession();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void LaunchMaxxApp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void RefreshHeadphoneStatus();

        /// <summary>
        /// Returns eleven flags in one call. The native side writes them by position, so the
        /// parameter order must stay as declared, or each flag would land in the wrong variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void IsDriverSupportResetFeature(out bool isDriverSupportReset, out bool isEnableClassicMode, out bool isHptoSpeakerRedirect, out bool isSpeakerToHPRedirect, out bool isEnableBeamforming, out bool isEnableSpeakerNR, out bool isEnableAEC, out bool isEnableMicNR, out bool isEnableHPClone, out bool isDisableSAJackNotify, out bool isEnableMusicNR);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void ResetJackPorts();

        /// <summary>
        /// Declared as a method, so C# code calls it with parentheses and an argument even though
        /// SpecialName marks it as an accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(21)]
        bool get_IsLocaleInstalled([In] int lcID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void LaunchSRSApp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        bool IsSRSAppExisted();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        CxOneKeyMode GetCurrentOneKeyMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        bool IsDolbyAppExisted();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void StartSAService([In] bool newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void CloseSession();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        void CheckJackStatusChanged();

        /// <summary>
        /// The result is typed as the coclass interface, so callers can subscribe to its events as
        /// well as call its methods, without a further cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CxHDAudioEndPointEnumerator get_FilteredEndpointEnumerator([In] bool AddNotification, [In] CxEnumerationFilterFlags enumerationFilterFlags);

        /// <summary>
        /// The filter structure is passed by reference, so the native side reads the caller's copy,
        /// and any changes it writes appear in the caller's variable after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CxHDAudioEndPointEnumerator get_HighlyFilteredEndpointEnumerator([In] bool AddNotification, [In] ref CxEndpointEnumerationFilters pEnumerationFilters);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        bool IsAnotherInstanceRunning();

        /// <summary>
        /// Command-line text goes over as a single BSTR, so separate arguments must be joined into
        /// one string before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void ActivateInstance([MarshalAs(UnmanagedType.BStr)] string commandLineArgs);
    }

    [Guid("CB8665B2-1655-4004-BCA7-F9D54889A163")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioFeaturesEnumerator : System.Collections.IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Jack queries, a type setter and a status event trigger for a single jack. The enumerator
    /// below has a two-argument FireJackStatusChangedEvent with a different signature.
    /// </summary>
    [Guid("EF4BBBC7-0139-40F7-B1CF-51B1942CAB1E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioJackConfig {
        /// <summary>
        /// Declared as a two-argument setter, so the jack type and the flag p1 are always sent
        /// together in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        void set_SetJackType([In] CxIOJackType newVal, [In] bool p1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool IsJackPlugged();

        /// <summary>
        /// newStatus is a plain 32-bit unsigned value with no enum type, so any number is passed
        /// through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void FireJackStatusChangedEvent(uint newStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool IsUniversalJack();
    }

    [Guid("85CAB6F2-F39F-4DB6-B00E-188E7C2551CB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioJackConfigEnumerator  : System.Collections.IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// spjack is marshaled as IDispatch; passing an object that cannot supply that interface
        /// makes marshaling throw before the native method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void FireSpeakerConfigurationChange(CxSpeakerConfigType configType, [MarshalAs(UnmanagedType.IDispatch)] object spjack);

        /// <summary>
        /// Unlike the single-jack version, this method takes WIDID as well as the status and
        /// returns an IDispatch object, which arrives as a plain object and needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object FireJackStatusChangedEvent(uint WIDID, uint newStatus);
    }

    [Guid("12CC4AEA-1EA5-42CD-9154-271470856C12")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioMediaPlayer {
        /// <summary>
        /// PlayMedia picks the target by a CxAudioEndPoint value, while PlayMediaFile picks it by
        /// an endpoint ID string. Both take bestPlaySound as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PlayMedia(CxAudioEndPoint EndPointType, [MarshalAs(UnmanagedType.BStr)] string bestPlaySound);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void StopMedia();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void PlayMediaFile([MarshalAs(UnmanagedType.BStr)] string EndpointID, [MarshalAs(UnmanagedType.BStr)] string bestPlaySound);
    }

    /// <summary>
    /// Only enumeration is offered. Its coclass interface has no event source, unlike most of the
    /// others.
    /// </summary>
    [Guid("760876FF-DF25-45A5-AE0E-B338961707BB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioPCMFormatEnumerator : System.Collections.IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [Guid("C37F217D-EF0A-4C59-9C13-111808981313")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioPeakValues {
        /// <summary>
        /// Reads one peak value by frequency alone. GetPeakValueEx adds the channel selector; for
        /// example, AllChannels is sent as the integer 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        double GetPeakValue([In] CxHDAudioPeakFrequencies peakFrequency);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        double GetPeakValueEx([In] PeakValueChannel PeakValueChannel, [In] CxHDAudioPeakFrequencies peakFrequency);
    }

    [Guid("CCFA7916-0CCC-498D-B473-FE14D10BF657")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDAudioVoiceEffects {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void TurnOFFAllEffects();
    }

    /// <summary>
    /// Besides the plain range, it offers an internal range with two extra counts, a peak refresh
    /// and a boost range. No conversion between these scales happens in managed code.
    /// </summary>
    [Guid("F9DB0FC8-5C15-4BC9-9B15-D72809CF7C99")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDMasterVolumeControl {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GetRange(out double minRange, out double maxRange);

        /// <summary>
        /// Returns four values at once: the two range ends as doubles and steps and stepCount as
        /// unsigned 32-bit integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void GetInternalRange(out double minRange, out double maxRange, out uint steps, out uint stepCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        CxSpectrumDataState RefreshPeakValues();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void BoostRange(out double boostMin, out double boostMax, out double boostStep);
    }

    /// <summary>
    /// Offers only GetRange, with the same signature as the master control's. Its coclass interface
    /// has no event source.
    /// </summary>
    [Guid("782ADAFC-C77D-45E6-A803-9658D8779A90")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICxHDVolumeControl {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void GetRange(out double minRange, out double maxRange);
    }

    /// <summary>
    /// Coclass interfaces: each carries the GUID of its class's first interface, and CoClass lets
    /// new on the interface create the class. They add no members of their own.
    /// </summary>
    [Guid("A8507B29-70AD-42C9-A0F6-F0D4D5F2CA67")]
    [CoClass(typeof(CxHDAudioAGCClass))]
    [ComImport]
    public interface CxHDAudioAGC : ICxHDAudioAGC, _ICxHDAudioAGCEvents_Event {
    }

    [Guid("E5A89623-48CD-48DF-8779-D9D3F23DCBFD")]
    [CoClass(typeof(CxHDAudioChannelClass))]
    [ComImport]
    public interface CxHDAudioChannel : ICxHDAudioChannel, _ICxHDAudioChannelEvents_Event {
    }

    [Guid("2BDDFB19-8740-42B7-ABDA-5C05540ABF3F")]
    [CoClass(typeof(CxHDAudioChannelEnumeratorClass))]
    [ComImport]
    public interface CxHDAudioChannelEnumerator : ICxHDAudioChannelEnumerator, _ICxHDAudioChannelEnumeratorEvents_Event {
    }

    [Guid("76216469-4D8A-426C-9693-4745F55268D9")]
    [CoClass(typeof(CxHDAudioConfigClass))]
    [ComImport]
    public interface CxHDAudioConfig : ICxHDAudioConfig, _ICxHDAudioConfigEvents_Event {
    }

    [Guid("DF19DFE4-BE74-4D23-B7A4-E02C7DE78B20")]
    [CoClass(typeof(CxHDAudioEndPointClass))]
    [ComImport]
    public interface CxHDAudioEndPoint : ICxHDAudioEndPoint, _ICxHDAudioEndPointEvents_Event {
    }

    /// <summary>
    /// This coclass interface combines two event sources, so one enumerator object exposes both
    /// endpoint state-change events and enumerator events.
    /// </summary>
    [Guid("98E8F696-82A1-4116-8E0F-2B8364FAE015")]
    [CoClass(typeof(CxHDAudioEndPointEnumeratorClass))]
    [ComImport]
    public interface CxHDAudioEndPointEnumerator : ICxHDAudioEndPointEnumerator, _ICxHDAudioEndPointStateChangeEvents_Event, _ICxHDAudioEndPointEnumeratorEvents_Event {
    }

    [Guid("97BAFBB7-1070-4A7C-B72A-CBED3B7C1A78")]
    [CoClass(typeof(CxHDAudioEqualizerClass))]
    [ComImport]
    public interface CxHDAudioEqualizer : ICxHDAudioEqualizer, _ICxHDAudioEqualizerEvents_Event {
    }

    [Guid("DED01117-5E51-41C8-8162-80F81C32E7AF")]
    [CoClass(typeof(CxHDAudioFactoryClass))]
    [ComImport]
    public interface CxHDAudioFactory : ICxHDAudioFactory, _ICxHDAudioFactoryEvents_Event {
    }

    [Guid("CB8665B2-1655-4004-BCA7-F9D54889A163")]
    [CoClass(typeof(CxHDAudioFeaturesEnumeratorClass))]
    [ComImport]
    public interface CxHDAudioFeaturesEnumerator : ICxHDAudioFeaturesEnumerator, _ICxHDAudioFeaturesEnumeratorEvents_Event {
    }

    [Guid("EF4BBBC7-0139-40F7-B1CF-51B1942CAB1E")]
    [CoClass(typeof(CxHDAudioJackConfigClass))]
    [ComImport]
    public interface CxHDAudioJackConfig : ICxHDAudioJackConfig, _ICxHDAudioJackConfigEvents_Event {
    }

    [Guid("85CAB6F2-F39F-4DB6-B00E-188E7C2551CB")]
    [CoClass(typeof(CxHDAudioJackConfigEnumeratorClass))]
    [ComImport]
    public interface CxHDAudioJackConfigEnumerator : ICxHDAudioJackConfigEnumerator, _ICxHDAudioJackConfigEnumeratorEvents_Event {
    }

    [Guid("12CC4AEA-1EA5-42CD-9154-271470856C12")]
    [CoClass(typeof(CxHDAudioMediaPlayerClass))]
    [ComImport]
    public interface CxHDAudioMediaPlayer : ICxHDAudioMediaPlayer, _ICxHDAudioMediaPlayerEvents_Event {
    }

    /// <summary>
    /// Unlike its neighbours, this coclass interface adds no event interface, so there is nothing
    /// to subscribe to on a format enumerator.
    /// </summary>
    [Guid("760876FF-DF25-45A5-AE0E-B338961707BB")]
    [CoClass(typeof(CxHDAudioPCMFormatEnumeratorClass))]
    [ComImport]
    public interface CxHDAudioPCMFormatEnumerator : ICxHDAudioPCMFormatEnumerator {
    }

    [Guid("C37F217D-EF0A-4C59-9C13-111808981313")]
    [CoClass(typeof(CxHDAudioPeakValuesClass))]
    [ComImport]
    public interface CxHDAudioPeakValues : ICxHDAudioPeakValues, _ICxHDAudioPeakValuesEvents_Event {
    }

    [Guid("CCFA7916-0CCC-498D-B473-FE14D10BF657")]
    [CoClass(typeof(CxHDAudioVoiceEffectsClass))]
    [ComImport]
    public interface CxHDAudioVoiceEffects : ICxHDAudioVoiceEffects, _ICxHDAudioVoiceEffectsEvents_Event {
    }

    [Guid("F9DB0FC8-5C15-4BC9-9B15-D72809CF7C99")]
    [CoClass(typeof(CxHDMasterVolumeControlClass))]
    [ComImport]
    public interface CxHDMasterVolumeControl : ICxHDMasterVolumeControl, _ICxHDAudioVolumeEvents_Event {
    }

    [Guid("782ADAFC-C77D-45E6-A803-9658D8779A90")]
    [CoClass(typeof(CxHDVolumeControlClass))]
    [ComImport]
    public interface CxHDVolumeControl : ICxHDVolumeControl {
    }

    [Guid("FA498690-2E46-4FEF-8E8F-4688719BA829")]
    [CoClass(typeof(CCxEQBandEnumeratorClass))]
    [ComImport]
    public interface CCxEQBandEnumerator : ICCxEQBandEnumerator, _ICCxEQBandEnumeratorEvents_Event {
    }

    [Guid("E6BAC049-4057-49ED-89D7-952160D48910")]
    [CoClass(typeof(CCxHDAudioChannelVolumeClass))]
    [ComImport]
    public interface CCxHDAudioChannelVolume : ICCxHDAudioChannelVolume, _ICCxHDAudioChannelVolumeEvents_Event {
    }

    /// <summary>
    /// The explicit values 0 to 17 are the integers that arrive in callbacks, so renumbering breaks
    /// the mapping. Casting an unlisted number such as 18 still gives an enum value without an
    /// exception, so a switch over it should keep a default branch.
    /// </summary>
    public enum NewEndPointChange {
        StateChanged = 0,
        DeviceAdded = 1,
        DeviceRemoved = 2,
        DeviceEnabled = 3,
        DeviceDisabled = 4,
        PropertyChanged = 5,
        DeviceUnplugged = 6,
        AssociationChanged = 7,
        ControlPanelPageProviderChanged = 8,
        DisableSysFxChanged = 9,
        FormFactorChanged = 10,
        FullRangeSpeakers = 11,
        GUIDChanged = 12,
        PhysicalSpeakersChanged = 13,
        DeviceFormatChanged = 14,
        OEMFormatChanged = 15,
        EventDrivenModeChanged = 16,
        JackSubTypeChanged = 17,
    }

    /// <summary>
    /// Channel1PeakValue is 0 and Channel2PeakValue is 1 implicitly, and AllChannels is set to 3.
    /// Reordering the first two would change the integer the native side receives.
    /// </summary>
    public enum PeakValueChannel {
        Channel1PeakValue,
        Channel2PeakValue,
        AllChannels = 3,
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate type from being exposed to COM. Its parameter mirrors
    /// OnDefaultDeviceChanged, so handlers receive the device ID as a string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICxHDAudioEndPointEnumeratorEvents_OnDefaultDeviceChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string pwstrDeviceId);

    /// <summary>
    /// Because this is a pure IDispatch interface, the native side invokes callbacks by DispId, so
    /// the values 1 and 2, not member order, route each notification to its handler.
    /// </summary>
    [Guid("E086AB0C-9210-4D9F-9BF3-1C0C51915883")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICxHDAudioEndPointEnumeratorEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnDefaultDeviceChanged([MarshalAs(UnmanagedType.BStr)] string pwstrDeviceId);
        
        /// <summary>
        /// newState arrives as an integer and is read as NewEndPointChange; for example, 1 becomes
        /// DeviceAdded and 6 becomes DeviceUnplugged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnDeviceStateChanged([MarshalAs(UnmanagedType.BStr)] string pwstrDeviceId, NewEndPointChange newState);
    }

    /// <summary>
    /// Mirrors OnDeviceStateChanged, with the device ID string followed by the change kind.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICxHDAudioEndPointEnumeratorEvents_OnDeviceStateChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string pwstrDeviceId, NewEndPointChange newState);

    /// <summary>
    /// A second event source whose one callback carries the same arguments as OnDeviceStateChanged
    /// but uses DispId 1. Both sources are present on the endpoint enumerator's coclass interface.
    /// </summary>
    [Guid("A0FBEB2A-57FE-4DC3-BBF7-BAD88EE1BD43")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICxHDAudioEndPointStateChangeEvents {
        /// <summary>
        /// Uses the same mapping as the other callback; for example, 14 arrives as
        /// DeviceFormatChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnEndPointStateChanged([MarshalAs(UnmanagedType.BStr)] string pwstrDeviceId, NewEndPointChange newState);
    }

    /// <summary>
    /// Mirrors OnEndPointStateChanged, so one handler method fits both this and the other
    /// state-change delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICxHDAudioEndPointStateChangeEvents_OnEndPointStateChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string pwstrDeviceId, NewEndPointChange newState);
}

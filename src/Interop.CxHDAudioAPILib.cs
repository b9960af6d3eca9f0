/*
 * Connects COM connection-point events from the audio API type library to .NET delegates, and
 * declares the coclass wrappers, enums and struct that callers use with it. Each event provider
 * holds an IConnectionPointContainer. The first handler added makes Init look up one connection
 * point. Every add creates a new sink helper, advises it there, keeps the returned cookie in the
 * sink and adds the sink to a list. When the COM source fires an event it calls every advised
 * sink, and each sink passes the event only to the one delegate it holds. Removing the last sink
 * releases the connection point, and the next add runs Init again.
 */
namespace CxHDAudioAPILib {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// COM-visible sink handed to IConnectionPoint.Advise. ClassInterfaceType.None means COM reaches
  /// it only through the event interface it implements, and FHidden marks the type as hidden in the
  /// type library. Each instance belongs to one advise connection and carries one forwarding
  /// delegate.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _ICxHDAudioEndPointStateChangeEvents_SinkHelper : _ICxHDAudioEndPointStateChangeEvents {
    
    // Public fields
    public _ICxHDAudioEndPointStateChangeEvents_OnEndPointStateChangedEventHandler m_OnEndPointStateChangedDelegate;
    
    /// <summary>
    /// Written by Advise through its out parameter and later passed to Unadvise to cut exactly this
    /// sink's connection, so it must not change while the sink sits in the provider's list. It
    /// stays 0 until Advise has run.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Called by the COM source for each endpoint state change, passing the device id and new state
    /// on unchanged. The null check lets a sink whose delegate is not set yet ignore the event
    /// instead of throwing back into the COM caller.
    /// </summary>
    public void OnEndPointStateChanged(string pwstrDeviceId, NewEndPointChange newState) {
      if ((this.m_OnEndPointStateChangedDelegate != null)) {
        this.m_OnEndPointStateChangedDelegate(pwstrDeviceId, newState);
      }
    }
    
    // Constructor
    internal _ICxHDAudioEndPointStateChangeEvents_SinkHelper() {
      // Both fields start cleared; the provider fills the cookie through Advise and then sets the
      // delegate.
      this.m_dwCookie = 0;
      this.m_OnEndPointStateChangedDelegate = null;
    }
  }
  
  internal sealed partial class _ICxHDAudioEndPointStateChangeEvents_EventProvider : _ICxHDAudioEndPointStateChangeEvents_Event, IDisposable {
    
    // Private fields
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Every sink this provider has advised, in the order added. It is null until the first add
    /// runs Init, and it goes back to null when the last sink is removed; remove reads null as
    /// nothing to do.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Connection point for this one event interface, found lazily by Init. Null means no sinks are
    /// attached, so the next add must run Init before it can call Advise.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    // Functions
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      Guid tempGuid;
      // These 16 bytes form the interface identifier that FindConnectionPoint looks up.
      // Guid(byte[]) needs exactly 16 bytes and reads the first three groups in little-endian
      // order, so the bytes do not line up one for one with the usual text form of a GUID.
      tempGuid = new Guid(new byte[] {
                42,
                235,
                251,
                160,
                254,
                87,
                195,
                77,
                187,
                247,
                186,
                216,
                142,
                225,
                189,
                67});
      // Asks the container for the connection point of this interface. A failure surfaces as an
      // exception from this call, before either field below is assigned, so the provider stays in
      // its no-connection state.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      // Storing the connection point is what makes later adds skip Init, since they test this
      // field for null.
      this.m_ConnectionPoint = tempConnectionPoint;
      // A new empty list on every Init, so a provider that dropped to zero sinks starts over
      // without stale entries.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Registers one handler under a lock on the provider. It runs Init if no connection point is
    /// held, creates a sink, advises it, then records the handler and keeps the sink. Adding the
    /// same handler twice creates two sinks and two connections, and the handler then runs twice
    /// per event.
    /// </summary>
    public void add_OnEndPointStateChanged(_ICxHDAudioEndPointStateChangeEvents_OnEndPointStateChangedEventHandler handler) {
      // Locks on the provider instance itself, so add, remove and teardown on one provider never
      // overlap; any other code that locks this object waits on the same lock.
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioEndPointStateChangeEvents_SinkHelper tempSinkHelper = new _ICxHDAudioEndPointStateChangeEvents_SinkHelper();
        // Advise gives the sink to the COM source and writes the cookie straight into the sink's
        // field. If Advise throws, the sink never reaches the list and finally still releases the
        // lock.
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        // The delegate is assigned after Advise, so an event fired in that gap finds a null
        // delegate and the sink's null check drops it.
        tempSinkHelper.m_OnEndPointStateChangedDelegate = handler;
        // Only sinks whose Advise returned normally are listed, so the list matches the set of
        // live cookies.
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        // Exit runs on every path, including exceptions from Init or Advise.
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Unregisters one handler. It scans the list from the front for the first sink whose delegate
    /// equals the handler, removes that sink and unadvises its cookie. If several sinks hold equal
    /// delegates, one call removes only the first; with no match, or no list, nothing changes.
    /// </summary>
    public void remove_OnEndPointStateChanged(_ICxHDAudioEndPointStateChangeEvents_OnEndPointStateChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        // The list is null before any add and after the last sink is removed, and both cases mean
        // there is nothing to remove.
        if ((this.m_aEventSinkHelpers != null)) {
          // Read before any removal. The loop breaks right after RemoveAt, so this older value
          // matters only for the last-sink test. For example, with 3 sinks and a match at index 1,
          // that entry goes, 2 remain and the connection point is kept.
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          // A do-while always runs its body once, so this guard keeps an empty list from being
          // indexed at position 0.
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioEndPointStateChangeEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioEndPointStateChangeEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              // A sink with a null delegate never matches. Delegate Equals compares target object
              // and method, so a new delegate built over the same instance method still matches
              // the one that was added.
              if (((tempSinkHelper.m_OnEndPointStateChangedDelegate != null) 
                          && (tempSinkHelper.m_OnEndPointStateChangedDelegate.Equals(handler) == true))) {
                // The list entry is removed first, then the COM connection is cut using the cookie
                // saved when the sink was advised.
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // tempCount still holds the size from before the removal, so a value of 1 means
                // the list is now empty. For example, with one sink, removing it releases the
                // connection point and nulls both fields, so the next add runs Init again.
                if ((tempCount <= 1)) {
                  // ReleaseComObject drops the runtime callable wrapper's reference to the
                  // connection point. Nulling the field next keeps later calls from touching the
                  // released wrapper and sends the next add through Init.
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                // At most one sink is removed per call, even if later entries also match.
                break;
              }
              // Advances to the next entry; the loop ends once every entry present at the start
              // has been checked.
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    // Constructor
    public _ICxHDAudioEndPointStateChangeEvents_EventProvider(object obj) {
      // Only the container is stored here; nothing is looked up until the first add. The cast
      // throws InvalidCastException if obj does not support IConnectionPointContainer, while a
      // null obj passes this line and fails later in Init.
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }
    
    /// <summary>
    /// Runs this provider's Finalize for teardown and then tells the garbage collector not to
    /// finalize the instance.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Sink for the channel event interface. It declares only the connection cookie and no forwarding
  /// delegate.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _ICxHDAudioChannelEvents_SinkHelper : _ICxHDAudioChannelEvents {
    
    // Public fields
    public int m_dwCookie;
    
    // Constructor
    internal _ICxHDAudioChannelEvents_SinkHelper() {
      // The cookie starts at 0 until Advise writes the real one.
      this.m_dwCookie = 0;
    }
  }
  
  internal sealed partial class _ICxHDAudioChannelEvents_EventProvider : _ICxHDAudioChannelEvents_Event, IDisposable {
    
    // Private fields
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Advised sinks for this provider; Init creates it when it finds the connection point.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Connection point for the channel event interface, set by Init.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    // Functions
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      Guid tempGuid;
      // Same lookup as the other providers' Init methods, using this interface's own 16-byte
      // identifier.
      tempGuid = new Guid(new byte[] {
                38,
                38,
                191,
                65,
                52,
                22,
                231,
                72,
                165,
                48,
                96,
                229,
                82,
                13,
                189,
                234});
      // Finds the connection point that sources channel events; a failure leaves both fields
      // unassigned.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      this.m_ConnectionPoint = tempConnectionPoint;
      // Starts with an empty sink list each time the connection point is looked up.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    // Constructor
    public _ICxHDAudioChannelEvents_EventProvider(object obj) {
      // Stores the container without contacting COM; an object that is not a connection-point
      // container throws InvalidCastException here.
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }
    
    /// <summary>
    /// Hands teardown to Finalize, then suppresses finalization of this instance.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Sink for the media player event interface; like the channel sink, it declares only the cookie.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _ICxHDAudioMediaPlayerEvents_SinkHelper : _ICxHDAudioMediaPlayerEvents {
    
    // Public fields
    public int m_dwCookie;
    
    // Constructor
    internal _ICxHDAudioMediaPlayerEvents_SinkHelper() {
      // 0 until Advise assigns the cookie for this sink's connection.
      this.m_dwCookie = 0;
    }
  }
  
  internal sealed partial class _ICxHDAudioMediaPlayerEvents_EventProvider : _ICxHDAudioMediaPlayerEvents_Event, IDisposable {
    
    // Private fields
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// List of advised media player sinks, created fresh by Init.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Media player connection point, found on demand by Init.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    // Functions
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      Guid tempGuid;
      // Identifier of the media player event interface, as the 16 bytes the Guid constructor
      // needs.
      tempGuid = new Guid(new byte[] {
                255,
                249,
                63,
                185,
                7,
                35,
                111,
                79,
                132,
                3,
                28,
                24,
                28,
                122,
                144,
                61});
      // Looks up the media player connection point in the container passed to the constructor.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      this.m_ConnectionPoint = tempConnectionPoint;
      // Init replaces any earlier list with an empty one.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    // Constructor
    public _ICxHDAudioMediaPlayerEvents_EventProvider(object obj) {
      // Keeps the container cast from the object passed in; the lookup itself waits for Init.
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }
    
    /// <summary>
    /// Same teardown order as the other providers: Finalize first, then GC.SuppressFinalize.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Sink for the features enumerator event interface, holding only its cookie.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _ICxHDAudioFeaturesEnumeratorEvents_SinkHelper : _ICxHDAudioFeaturesEnumeratorEvents {
    
    // Public fields
    public int m_dwCookie;
    
    // Constructor
    internal _ICxHDAudioFeaturesEnumeratorEvents_SinkHelper() {
      // Cleared cookie, filled in when the sink is advised.
      this.m_dwCookie = 0;
    }
  }
  
  internal sealed partial class _ICxHDAudioFeaturesEnumeratorEvents_EventProvider : _ICxHDAudioFeaturesEnumeratorEvents_Event, IDisposable {
    
    // Private fields
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Advised features enumerator sinks, created by Init.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Features enumerator connection point; null until Init runs.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    // Functions
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      Guid tempGuid;
      // The 16-byte identifier of the features enumerator event interface.
      tempGuid = new Guid(new byte[] {
                203,
                79,
                134,
                115,
                103,
                153,
                135,
                73,
                174,
                172,
                10,
                90,
                133,
                33,
                142,
                34});
      // Asks the container for the features enumerator connection point.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      this.m_ConnectionPoint = tempConnectionPoint;
      // New empty sink list for this connection point.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    // Constructor
    public _ICxHDAudioFeaturesEnumeratorEvents_EventProvider(object obj) {
      // Stores the container; the cast fails at once if the object lacks
      // IConnectionPointContainer.
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }
    
    /// <summary>
    /// Calls Finalize and then suppresses finalization.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Sink for the speaker device event interface, carrying only its connection cookie.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _ICxHDAudioSpeakerDeviceEvents_SinkHelper : _ICxHDAudioSpeakerDeviceEvents {
    
    // Public fields
    public int m_dwCookie;
    
    // Constructor
    internal _ICxHDAudioSpeakerDeviceEvents_SinkHelper() {
      // Cookie starts at 0 and is set by Advise.
      this.m_dwCookie = 0;
    }
  }
  
  internal sealed partial class _ICxHDAudioSpeakerDeviceEvents_EventProvider : _ICxHDAudioSpeakerDeviceEvents_Event, IDisposable {
    
    // Private fields
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Advised speaker device sinks, created by Init.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Speaker device connection point, looked up on demand.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    // Functions
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      Guid tempGuid;
      // The 16-byte identifier of the speaker device event interface, read by the Guid(byte[])
      // constructor.
      tempGuid = new Guid(new byte[] {
                92,
                107,
                61,
                15,
                170,
                41,
                206,
                66,
                147,
                82,
                122,
                161,
                79,
                54,
                118,
                1});
      // Finds the speaker device connection point through the stored container.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      this.m_ConnectionPoint = tempConnectionPoint;
      // Fresh list so this connection point starts with no sinks.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    // Constructor
    public _ICxHDAudioSpeakerDeviceEvents_EventProvider(object obj) {
      // Keeps the container cast from the argument; the connection point is found later by Init.
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }
    
    /// <summary>
    /// Runs Finalize, then suppresses finalization for this instance.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Sink for the jack configuration enumerator events. One forwarding delegate plus the cookie of
  /// its own connection.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _ICxHDAudioJackConfigEnumeratorEvents_SinkHelper : _ICxHDAudioJackConfigEnumeratorEvents {
    
    // Public fields
    public _ICxHDAudioJackConfigEnumeratorEvents_OnChangeSpeakerConfigEventHandler m_OnChangeSpeakerConfigDelegate;
    
    /// <summary>
    /// Cookie from Advise, passed back to Unadvise when this sink is removed.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Passes the speaker configuration type and the enumerator argument through unchanged. The
    /// second argument is typed object, so the handler must cast it to whatever interface it
    /// expects.
    /// </summary>
    public void OnChangeSpeakerConfig(CxSpeakerConfigType nSpeakerType, object pJackConfigEnumerator) {
      if ((this.m_OnChangeSpeakerConfigDelegate != null)) {
        this.m_OnChangeSpeakerConfigDelegate(nSpeakerType, pJackConfigEnumerator);
      }
    }
    
    // Constructor
    internal _ICxHDAudioJackConfigEnumeratorEvents_SinkHelper() {
      // Both fields start cleared until the provider advises the sink and sets its delegate.
      this.m_dwCookie = 0;
      this.m_OnChangeSpeakerConfigDelegate = null;
    }
  }
  
  internal sealed partial class _ICxHDAudioJackConfigEnumeratorEvents_EventProvider : _ICxHDAudioJackConfigEnumeratorEvents_Event, IDisposable {
    
    // Private fields
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Jack configuration enumerator sinks in add order; null before the first add and after the
    /// last removal.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Connection point for the jack configuration enumerator events; null means no sinks are
    /// attached.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    // Functions
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      Guid tempGuid;
      // 16-byte identifier of this event interface for FindConnectionPoint.
      tempGuid = new Guid(new byte[] {
                152,
                134,
                201,
                203,
                252,
                139,
                38,
                65,
                164,
                145,
                115,
                36,
                234,
                231,
                76,
                209});
      // Looks up the connection point; an exception here leaves the provider without one, so the
      // next add tries again.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      this.m_ConnectionPoint = tempConnectionPoint;
      // New list for the sinks that the following Advise calls will add.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Adds one speaker-configuration handler through its own sink and connection, running Init
    /// first if the provider holds no connection point.
    /// </summary>
    public void add_OnChangeSpeakerConfig(_ICxHDAudioJackConfigEnumeratorEvents_OnChangeSpeakerConfigEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioJackConfigEnumeratorEvents_SinkHelper tempSinkHelper = new _ICxHDAudioJackConfigEnumeratorEvents_SinkHelper();
        // Advise fills the sink's cookie before the handler is stored, so an event fired in
        // between is ignored by the sink's null check.
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnChangeSpeakerConfigDelegate = handler;
        // The sink is kept only after Advise returned, so remove and teardown see only live
        // cookies.
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink whose delegate equals the handler and unadvises it; duplicates need
    /// one call each, and an unknown handler changes nothing.
    /// </summary>
    public void remove_OnChangeSpeakerConfig(_ICxHDAudioJackConfigEnumeratorEvents_OnChangeSpeakerConfigEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          // Count taken before removal and used only for the last-sink test, because the loop
          // exits right after a match.
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioJackConfigEnumeratorEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioJackConfigEnumeratorEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              // Delegate equality matches the same method on the same target, so a new delegate
              // over that method still finds the sink.
              if (((tempSinkHelper.m_OnChangeSpeakerConfigDelegate != null) 
                          && (tempSinkHelper.m_OnChangeSpeakerConfigDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // A former count of 1 means this was the only sink, so the connection point is
                // released and both fields reset, which makes the next add run Init.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                // Stops after the first match so later equal sinks stay advised.
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    // Constructor
    public _ICxHDAudioJackConfigEnumeratorEvents_EventProvider(object obj) {
      // Only stores the container; no connection is made until a handler is added.
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }
    
    /// <summary>
    /// Teardown runs through Finalize, then finalization is suppressed.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Sink for the factory event interface with ten handler slots, one per event method. Each add_
  /// method sets just one slot on a new sink, so on any sink made by this provider the other nine
  /// methods do nothing.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _ICxHDAudioFactoryEvents_SinkHelper : _ICxHDAudioFactoryEvents {
    
    // Public fields
    public _ICxHDAudioFactoryEvents_OnDriverUnloadEventHandler m_OnDriverUnloadDelegate;
    
    /// <summary>
    /// Port change slot; only sinks created by add_OnPortChanged set it.
    /// </summary>
    public _ICxHDAudioFactoryEvents_OnPortChangedEventHandler m_OnPortChangedDelegate;
    
    public _ICxHDAudioFactoryEvents_OnHeadphoneStatusChangedEventHandler m_OnHeadphoneStatusChangedDelegate;
    
    /// <summary>
    /// Uninstall-close slot for a handler that takes no arguments.
    /// </summary>
    public _ICxHDAudioFactoryEvents_OnUninstallCloseEventHandler m_OnUninstallCloseDelegate;
    
    public _ICxHDAudioFactoryEvents_OnDeviceChangedEventHandler m_OnDeviceChangedDelegate;
    
    public _ICxHDAudioFactoryEvents_OnPowerManagementStateChangedEventHandler m_OnPowerManagementStateChangedDelegate;
    
    /// <summary>
    /// Session switch slot, set only by add_OnSessionSwitch.
    /// </summary>
    public _ICxHDAudioFactoryEvents_OnSessionSwitchEventHandler m_OnSessionSwitchDelegate;
    
    public _ICxHDAudioFactoryEvents_OnModeChangedEventHandler m_OnModeChangedDelegate;
    
    public _ICxHDAudioFactoryEvents_OnTaskbarCreatedEventHandler m_OnTaskbarCreatedDelegate;
    
    public _ICxHDAudioFactoryEvents_OnStartupNextInstanceEventHandler m_OnStartupNextInstanceDelegate;
    
    /// <summary>
    /// Cookie of this sink's own connection. The factory provider advises a separate sink for every
    /// handler, even handlers of different events.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// The COM source calls this on every advised factory sink, but only the sink whose
    /// driver-unload slot is set passes the double value on.
    /// </summary>
    public void OnDriverUnload(double newValue) {
      if ((this.m_OnDriverUnloadDelegate != null)) {
        this.m_OnDriverUnloadDelegate(newValue);
      }
    }
    
    /// <summary>
    /// Passes the port number and the new plug status on unchanged.
    /// </summary>
    public void OnPortChanged(int port, CxJackPluginStatus newStatus) {
      if ((this.m_OnPortChangedDelegate != null)) {
        this.m_OnPortChangedDelegate(port, newStatus);
      }
    }
    
    /// <summary>
    /// Passes on the headphone plug status if this sink holds a headphone handler.
    /// </summary>
    public void OnHeadphoneStatusChanged(CxJackPluginStatus newStatus) {
      if ((this.m_OnHeadphoneStatusChangedDelegate != null)) {
        this.m_OnHeadphoneStatusChangedDelegate(newStatus);
      }
    }
    
    /// <summary>
    /// No arguments to pass; the event reaches only the sink made by add_OnUninstallClose.
    /// </summary>
    public void OnUninstallClose() {
      if ((this.m_OnUninstallCloseDelegate != null)) {
        this.m_OnUninstallCloseDelegate();
      }
    }
    
    /// <summary>
    /// Passes on the device change kind together with its integer argument, in that order.
    /// </summary>
    public void OnDeviceChanged(CxWindowsDeviceChange newChange, int line) {
      if ((this.m_OnDeviceChangedDelegate != null)) {
        this.m_OnDeviceChangedDelegate(newChange, line);
      }
    }
    
    /// <summary>
    /// Passes on the new power management state unchanged.
    /// </summary>
    public void OnPowerManagementStateChanged(CxPowerManagementState newPowerState) {
      if ((this.m_OnPowerManagementStateChangedDelegate != null)) {
        this.m_OnPowerManagementStateChangedDelegate(newPowerState);
      }
    }
    
    /// <summary>
    /// Passes on the session switch option if this sink's slot is set.
    /// </summary>
    public void OnSessionSwitch(CxSessionSwitchOption sessionSwitchOption) {
      if ((this.m_OnSessionSwitchDelegate != null)) {
        this.m_OnSessionSwitchDelegate(sessionSwitchOption);
      }
    }
    
    /// <summary>
    /// Passes on the new mode value unchanged.
    /// </summary>
    public void OnModeChanged(CxOneKeyMode newMode) {
      if ((this.m_OnModeChangedDelegate != null)) {
        this.m_OnModeChangedDelegate(newMode);
      }
    }
    
    /// <summary>
    /// Argument-free event, forwarded only by the sink holding a taskbar handler.
    /// </summary>
    public void OnTaskbarCreated() {
      if ((this.m_OnTaskbarCreatedDelegate != null)) {
        this.m_OnTaskbarCreatedDelegate();
      }
    }
    
    /// <summary>
    /// Passes the command line string through as received, which may include a null.
    /// </summary>
    public void OnStartupNextInstance(string commandLine) {
      if ((this.m_OnStartupNextInstanceDelegate != null)) {
        this.m_OnStartupNextInstanceDelegate(commandLine);
      }
    }
    
    // Constructor
    internal _ICxHDAudioFactoryEvents_SinkHelper() {
      // All ten slots start null, so a new sink ignores every event until its one slot is assigned
      // after Advise.
      this.m_dwCookie = 0;
      this.m_OnDriverUnloadDelegate = null;
      this.m_OnPortChangedDelegate = null;
      this.m_OnHeadphoneStatusChangedDelegate = null;
      this.m_OnUninstallCloseDelegate = null;
      this.m_OnDeviceChangedDelegate = null;
      this.m_OnPowerManagementStateChangedDelegate = null;
      this.m_OnSessionSwitchDelegate = null;
      this.m_OnModeChangedDelegate = null;
      this.m_OnTaskbarCreatedDelegate = null;
      this.m_OnStartupNextInstanceDelegate = null;
    }
  }
  
  /// <summary>
  /// Provider for the ten factory events. Each event has an add_/remove_ pair and an explicit
  /// interface event, and all of them share one connection point and one sink list. It also
  /// declares the Finalize that its Dispose uses to unadvise every sink.
  /// </summary>
  internal sealed class _ICxHDAudioFactoryEvents_EventProvider : _ICxHDAudioFactoryEvents_Event, IDisposable {
    
    // Private fields
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// One list holds sinks for all ten events, so its count covers every factory handler attached.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Shared connection point for all ten factory events; it stays held while any sink of any
    /// event remains.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    // Functions
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      Guid tempGuid;
      // 16-byte identifier of the factory event interface used by FindConnectionPoint.
      tempGuid = new Guid(new byte[] {
                250,
                209,
                26,
                41,
                212,
                124,
                85,
                74,
                134,
                79,
                112,
                155,
                106,
                249,
                139,
                226});
      // Looks up the factory connection point once; later adds for any of the ten events reuse it.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      this.m_ConnectionPoint = tempConnectionPoint;
      // Empty list shared by the sinks of every factory event.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Adds a driver-unload handler with its own sink and connection, running Init first if no
    /// connection point is held.
    /// </summary>
    public void add_OnDriverUnload(_ICxHDAudioFactoryEvents_OnDriverUnloadEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = new _ICxHDAudioFactoryEvents_SinkHelper();
        // Advise writes the cookie into the new sink before its slot is set, so an event fired in
        // between finds a null slot and is skipped.
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnDriverUnloadDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink whose driver-unload slot equals the handler. Sinks made for the other
    /// nine events have this slot null and are skipped.
    /// </summary>
    public void remove_OnDriverUnload(_ICxHDAudioFactoryEvents_OnDriverUnloadEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          // Count of sinks for all events, taken before removal; only the last-sink test below
          // uses it.
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFactoryEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnDriverUnloadDelegate != null) 
                          && (tempSinkHelper.m_OnDriverUnloadDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // The test counts sinks of every event in the shared list, not only this one. For
                // example, one port-change sink plus one mode-change sink give a count of 2, so
                // removing either keeps the connection point.
                if ((tempCount <= 1)) {
                  // Released only when no sink of any factory event remains; the reset fields make
                  // the next add run Init.
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit interface event: += and -= through the _Event interface go into the locked add_ and
    /// remove_ methods above.
    /// </summary>
    event _ICxHDAudioFactoryEvents_OnDriverUnloadEventHandler _ICxHDAudioFactoryEvents_Event.OnDriverUnload {
      add {
        this.add_OnDriverUnload(value);
      }
      remove {
        this.remove_OnDriverUnload(value);
      }
    }
    
    /// <summary>
    /// Same pattern for port change handlers: Init if needed, then a new sink and Advise.
    /// </summary>
    public void add_OnPortChanged(_ICxHDAudioFactoryEvents_OnPortChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = new _ICxHDAudioFactoryEvents_SinkHelper();
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnPortChangedDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink whose port-change slot equals the handler; other events' sinks are
    /// skipped because this slot is null on them.
    /// </summary>
    public void remove_OnPortChanged(_ICxHDAudioFactoryEvents_OnPortChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFactoryEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnPortChangedDelegate != null) 
                          && (tempSinkHelper.m_OnPortChangedDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // Empty only if this was the last sink of any factory event, and then the shared
                // connection point is released.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Routes subscription to OnPortChanged through the _Event interface into the locked methods.
    /// </summary>
    event _ICxHDAudioFactoryEvents_OnPortChangedEventHandler _ICxHDAudioFactoryEvents_Event.OnPortChanged {
      add {
        this.add_OnPortChanged(value);
      }
      remove {
        this.remove_OnPortChanged(value);
      }
    }
    
    /// <summary>
    /// Adds a headphone status handler through a new sink and its own connection.
    /// </summary>
    public void add_OnHeadphoneStatusChanged(_ICxHDAudioFactoryEvents_OnHeadphoneStatusChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = new _ICxHDAudioFactoryEvents_SinkHelper();
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnHeadphoneStatusChangedDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Unadvises the first sink holding an equal headphone-status delegate.
    /// </summary>
    public void remove_OnHeadphoneStatusChanged(_ICxHDAudioFactoryEvents_OnHeadphoneStatusChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFactoryEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnHeadphoneStatusChangedDelegate != null) 
                          && (tempSinkHelper.m_OnHeadphoneStatusChangedDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // Releases the shared connection point when the list held only this sink.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Interface event that forwards += and -= to the headphone add_ and remove_ methods.
    /// </summary>
    event _ICxHDAudioFactoryEvents_OnHeadphoneStatusChangedEventHandler _ICxHDAudioFactoryEvents_Event.OnHeadphoneStatusChanged {
      add {
        this.add_OnHeadphoneStatusChanged(value);
      }
      remove {
        this.remove_OnHeadphoneStatusChanged(value);
      }
    }
    
    /// <summary>
    /// Adds an uninstall-close handler; this delegate type takes no arguments.
    /// </summary>
    public void add_OnUninstallClose(_ICxHDAudioFactoryEvents_OnUninstallCloseEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = new _ICxHDAudioFactoryEvents_SinkHelper();
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnUninstallCloseDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Finds the first sink with an equal uninstall-close delegate and unadvises it.
    /// </summary>
    public void remove_OnUninstallClose(_ICxHDAudioFactoryEvents_OnUninstallCloseEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFactoryEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnUninstallCloseDelegate != null) 
                          && (tempSinkHelper.m_OnUninstallCloseDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // A former count of 1 means the list is now empty, so the connection point goes
                // and both fields reset.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnUninstallClose.
    /// </summary>
    event _ICxHDAudioFactoryEvents_OnUninstallCloseEventHandler _ICxHDAudioFactoryEvents_Event.OnUninstallClose {
      add {
        this.add_OnUninstallClose(value);
      }
      remove {
        this.remove_OnUninstallClose(value);
      }
    }
    
    /// <summary>
    /// Adds a device-change handler with its own sink and connection.
    /// </summary>
    public void add_OnDeviceChanged(_ICxHDAudioFactoryEvents_OnDeviceChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = new _ICxHDAudioFactoryEvents_SinkHelper();
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnDeviceChangedDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Unadvises the first sink whose device-change slot equals the handler; at most one sink per
    /// call.
    /// </summary>
    public void remove_OnDeviceChanged(_ICxHDAudioFactoryEvents_OnDeviceChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFactoryEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnDeviceChangedDelegate != null) 
                          && (tempSinkHelper.m_OnDeviceChangedDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // Last sink overall: release and reset, so the next add for any event looks the
                // connection point up again.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnDeviceChanged.
    /// </summary>
    event _ICxHDAudioFactoryEvents_OnDeviceChangedEventHandler _ICxHDAudioFactoryEvents_Event.OnDeviceChanged {
      add {
        this.add_OnDeviceChanged(value);
      }
      remove {
        this.remove_OnDeviceChanged(value);
      }
    }
    
    /// <summary>
    /// Adds a power-management handler on a new sink.
    /// </summary>
    public void add_OnPowerManagementStateChanged(_ICxHDAudioFactoryEvents_OnPowerManagementStateChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = new _ICxHDAudioFactoryEvents_SinkHelper();
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnPowerManagementStateChangedDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink with an equal power-management delegate.
    /// </summary>
    public void remove_OnPowerManagementStateChanged(_ICxHDAudioFactoryEvents_OnPowerManagementStateChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFactoryEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnPowerManagementStateChangedDelegate != null) 
                          && (tempSinkHelper.m_OnPowerManagementStateChangedDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // The connection point is kept while any other factory sink still exists.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnPowerManagementStateChanged.
    /// </summary>
    event _ICxHDAudioFactoryEvents_OnPowerManagementStateChangedEventHandler _ICxHDAudioFactoryEvents_Event.OnPowerManagementStateChanged {
      add {
        this.add_OnPowerManagementStateChanged(value);
      }
      remove {
        this.remove_OnPowerManagementStateChanged(value);
      }
    }
    
    /// <summary>
    /// Adds a session-switch handler on a new sink and connection.
    /// </summary>
    public void add_OnSessionSwitch(_ICxHDAudioFactoryEvents_OnSessionSwitchEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = new _ICxHDAudioFactoryEvents_SinkHelper();
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnSessionSwitchDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink holding an equal session-switch delegate.
    /// </summary>
    public void remove_OnSessionSwitch(_ICxHDAudioFactoryEvents_OnSessionSwitchEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFactoryEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnSessionSwitchDelegate != null) 
                          && (tempSinkHelper.m_OnSessionSwitchDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // Releases the shared connection point only when this removal empties the list.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnSessionSwitch.
    /// </summary>
    event _ICxHDAudioFactoryEvents_OnSessionSwitchEventHandler _ICxHDAudioFactoryEvents_Event.OnSessionSwitch {
      add {
        this.add_OnSessionSwitch(value);
      }
      remove {
        this.remove_OnSessionSwitch(value);
      }
    }
    
    /// <summary>
    /// Adds a mode-change handler on a new sink.
    /// </summary>
    public void add_OnModeChanged(_ICxHDAudioFactoryEvents_OnModeChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = new _ICxHDAudioFactoryEvents_SinkHelper();
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnModeChangedDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Unadvises the first sink whose mode-change slot equals the handler.
    /// </summary>
    public void remove_OnModeChanged(_ICxHDAudioFactoryEvents_OnModeChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFactoryEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnModeChangedDelegate != null) 
                          && (tempSinkHelper.m_OnModeChangedDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // Former count 1 means no factory sinks remain, so the connection point is
                // released.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnModeChanged.
    /// </summary>
    event _ICxHDAudioFactoryEvents_OnModeChangedEventHandler _ICxHDAudioFactoryEvents_Event.OnModeChanged {
      add {
        this.add_OnModeChanged(value);
      }
      remove {
        this.remove_OnModeChanged(value);
      }
    }
    
    /// <summary>
    /// Adds an argument-free taskbar handler on a new sink.
    /// </summary>
    public void add_OnTaskbarCreated(_ICxHDAudioFactoryEvents_OnTaskbarCreatedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = new _ICxHDAudioFactoryEvents_SinkHelper();
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnTaskbarCreatedDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink holding an equal taskbar delegate.
    /// </summary>
    public void remove_OnTaskbarCreated(_ICxHDAudioFactoryEvents_OnTaskbarCreatedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFactoryEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnTaskbarCreatedDelegate != null) 
                          && (tempSinkHelper.m_OnTaskbarCreatedDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // Releases and resets only when this was the last sink in the shared list.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnTaskbarCreated.
    /// </summary>
    event _ICxHDAudioFactoryEvents_OnTaskbarCreatedEventHandler _ICxHDAudioFactoryEvents_Event.OnTaskbarCreated {
      add {
        this.add_OnTaskbarCreated(value);
      }
      remove {
        this.remove_OnTaskbarCreated(value);
      }
    }
    
    /// <summary>
    /// Adds a handler that receives the command line string, on its own sink.
    /// </summary>
    public void add_OnStartupNextInstance(_ICxHDAudioFactoryEvents_OnStartupNextInstanceEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = new _ICxHDAudioFactoryEvents_SinkHelper();
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnStartupNextInstanceDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink whose startup slot equals the handler.
    /// </summary>
    public void remove_OnStartupNextInstance(_ICxHDAudioFactoryEvents_OnStartupNextInstanceEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFactoryEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnStartupNextInstanceDelegate != null) 
                          && (tempSinkHelper.m_OnStartupNextInstanceDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // Last sink of any event: the connection point is released and the fields cleared.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnStartupNextInstance.
    /// </summary>
    event _ICxHDAudioFactoryEvents_OnStartupNextInstanceEventHandler _ICxHDAudioFactoryEvents_Event.OnStartupNextInstance {
      add {
        this.add_OnStartupNextInstance(value);
      }
      remove {
        this.remove_OnStartupNextInstance(value);
      }
    }
    
    // Constructor
    public _ICxHDAudioFactoryEvents_EventProvider(object obj) {
      // Stores the container; no factory connection is made until the first handler is added.
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }
    
    /// <summary>
    /// Dispose runs Finalize below to unadvise every sink, then suppresses finalization.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Tears down every connection. If a connection point is held, each sink's cookie is unadvised
    /// in list order and the connection point is released. The catch discards any exception, so
    /// nothing thrown inside the try leaves the method. The fields keep their values afterwards.
    /// </summary>
    public void Finalize() {
      System.Threading.Monitor.Enter(this);
      try {
        // A null connection point means Init never ran or the last sink was removed; in both cases
        // the list is null, and this guard keeps it from being read.
        if ((this.m_ConnectionPoint != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          // An empty list skips straight to releasing the connection point.
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFactoryEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFactoryEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              // Unadvises each sink with its own cookie; the list itself is left as it is.
              this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
          // Released after the loop, so every Unadvise is called on the live wrapper.
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
        }
      }
      catch (System.Exception ) {
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
  }
  
  /// <summary>
  /// Sink for the endpoint enumerator events, with a slot for default-device changes and one for
  /// device-state changes. Each sink gets only the slot of the add_ method that created it.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _ICxHDAudioEndPointEnumeratorEvents_SinkHelper : _ICxHDAudioEndPointEnumeratorEvents {
    
    // Public fields
    public _ICxHDAudioEndPointEnumeratorEvents_OnDefaultDeviceChangedEventHandler m_OnDefaultDeviceChangedDelegate;
    
    /// <summary>
    /// Device-state slot, set only by add_OnDeviceStateChanged.
    /// </summary>
    public _ICxHDAudioEndPointEnumeratorEvents_OnDeviceStateChangedEventHandler m_OnDeviceStateChangedDelegate;
    
    /// <summary>
    /// Cookie of this sink's own advise connection.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Passes on the new default device id if this sink holds a default-device handler.
    /// </summary>
    public void OnDefaultDeviceChanged(string pwstrDeviceId) {
      if ((this.m_OnDefaultDeviceChangedDelegate != null)) {
        this.m_OnDefaultDeviceChangedDelegate(pwstrDeviceId);
      }
    }
    
    /// <summary>
    /// Passes on the device id and new state; a sink holding only the default-device slot ignores
    /// this call.
    /// </summary>
    public void OnDeviceStateChanged(string pwstrDeviceId, NewEndPointChange newState) {
      if ((this.m_OnDeviceStateChangedDelegate != null)) {
        this.m_OnDeviceStateChangedDelegate(pwstrDeviceId, newState);
      }
    }
    
    // Constructor
    internal _ICxHDAudioEndPointEnumeratorEvents_SinkHelper() {
      // All fields cleared until the provider advises the sink and fills one slot.
      this.m_dwCookie = 0;
      this.m_OnDefaultDeviceChangedDelegate = null;
      this.m_OnDeviceStateChangedDelegate = null;
    }
  }
  
  /// <summary>
  /// Provider for the two endpoint enumerator events. They share one connection point and sink
  /// list, and its own Finalize handles teardown.
  /// </summary>
  internal sealed class _ICxHDAudioEndPointEnumeratorEvents_EventProvider : _ICxHDAudioEndPointEnumeratorEvents_Event, IDisposable {
    
    // Private fields
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Sinks for both events in one list, so the last-sink test counts both kinds.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Shared connection point, held while any endpoint enumerator sink remains.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    // Functions
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      Guid tempGuid;
      // 16-byte identifier of the endpoint enumerator event interface.
      tempGuid = new Guid(new byte[] {
                12,
                171,
                134,
                224,
                16,
                146,
                159,
                77,
                155,
                243,
                28,
                12,
                81,
                145,
                88,
                131});
      // Looks up the connection point once for both events.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      this.m_ConnectionPoint = tempConnectionPoint;
      // Empty list shared by both events' sinks.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Adds a default-device handler on a new sink, after Init if no connection point is held.
    /// </summary>
    public void add_OnDefaultDeviceChanged(_ICxHDAudioEndPointEnumeratorEvents_OnDefaultDeviceChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioEndPointEnumeratorEvents_SinkHelper tempSinkHelper = new _ICxHDAudioEndPointEnumeratorEvents_SinkHelper();
        // The cookie is written before the slot is set; an event in that gap is dropped by the
        // sink's null check.
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnDefaultDeviceChangedDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink whose default-device slot equals the handler; device-state sinks are
    /// skipped.
    /// </summary>
    public void remove_OnDefaultDeviceChanged(_ICxHDAudioEndPointEnumeratorEvents_OnDefaultDeviceChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioEndPointEnumeratorEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioEndPointEnumeratorEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnDefaultDeviceChangedDelegate != null) 
                          && (tempSinkHelper.m_OnDefaultDeviceChangedDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // For example, one sink of each kind gives a count of 2, so removing one keeps the
                // connection point; only emptying the list releases it.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnDefaultDeviceChanged.
    /// </summary>
    event _ICxHDAudioEndPointEnumeratorEvents_OnDefaultDeviceChangedEventHandler _ICxHDAudioEndPointEnumeratorEvents_Event.OnDefaultDeviceChanged {
      add {
        this.add_OnDefaultDeviceChanged(value);
      }
      remove {
        this.remove_OnDefaultDeviceChanged(value);
      }
    }
    
    /// <summary>
    /// Adds a device-state handler on a new sink and connection.
    /// </summary>
    public void add_OnDeviceStateChanged(_ICxHDAudioEndPointEnumeratorEvents_OnDeviceStateChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioEndPointEnumeratorEvents_SinkHelper tempSinkHelper = new _ICxHDAudioEndPointEnumeratorEvents_SinkHelper();
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnDeviceStateChangedDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink with an equal device-state delegate.
    /// </summary>
    public void remove_OnDeviceStateChanged(_ICxHDAudioEndPointEnumeratorEvents_OnDeviceStateChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioEndPointEnumeratorEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioEndPointEnumeratorEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnDeviceStateChangedDelegate != null) 
                          && (tempSinkHelper.m_OnDeviceStateChangedDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // Releases and resets only when this was the last sink of either kind.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnDeviceStateChanged.
    /// </summary>
    event _ICxHDAudioEndPointEnumeratorEvents_OnDeviceStateChangedEventHandler _ICxHDAudioEndPointEnumeratorEvents_Event.OnDeviceStateChanged {
      add {
        this.add_OnDeviceStateChanged(value);
      }
      remove {
        this.remove_OnDeviceStateChanged(value);
      }
    }
    
    // Constructor
    public _ICxHDAudioEndPointEnumeratorEvents_EventProvider(object obj) {
      // Keeps the container; the cast throws if the object lacks IConnectionPointContainer.
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }
    
    /// <summary>
    /// Runs Finalize below and then suppresses finalization.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Unadvises every listed sink and releases the connection point under the lock, discarding any
    /// exception. It does nothing if no connection point is held.
    /// </summary>
    public void Finalize() {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioEndPointEnumeratorEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioEndPointEnumeratorEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              // Each sink's own cookie cuts its own connection.
              this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
          // Released once, after all sinks are unadvised.
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
        }
      }
      catch (System.Exception ) {
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
  }
  
  /// <summary>
  /// Sink for the jack configuration events, with one jack-status slot and its cookie.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _ICxHDAudioJackConfigEvents_SinkHelper : _ICxHDAudioJackConfigEvents {
    
    // Public fields
    public _ICxHDAudioJackConfigEvents_OnJackStatusChangedEventHandler m_OnJackStatusChangedDelegate;
    
    /// <summary>
    /// Cookie of this sink's connection, used by remove and Finalize.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Passes on the new jack plug status if a handler is set.
    /// </summary>
    public void OnJackStatusChanged(CxJackPluginStatus newStatus) {
      if ((this.m_OnJackStatusChangedDelegate != null)) {
        this.m_OnJackStatusChangedDelegate(newStatus);
      }
    }
    
    // Constructor
    internal _ICxHDAudioJackConfigEvents_SinkHelper() {
      // Cleared until the provider advises the sink and sets the slot.
      this.m_dwCookie = 0;
      this.m_OnJackStatusChangedDelegate = null;
    }
  }
  
  /// <summary>
  /// Provider for the jack status event, with its own Finalize for teardown.
  /// </summary>
  internal sealed class _ICxHDAudioJackConfigEvents_EventProvider : _ICxHDAudioJackConfigEvents_Event, IDisposable {
    
    // Private fields
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Jack status sinks in add order; null before the first add and after the last removal.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Jack configuration connection point; null means no sinks are attached.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    // Functions
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      Guid tempGuid;
      // 16-byte identifier of the jack configuration event interface.
      tempGuid = new Guid(new byte[] {
                251,
                119,
                225,
                201,
                92,
                3,
                40,
                71,
                131,
                148,
                100,
                151,
                236,
                228,
                168,
                210});
      // Looks up the jack configuration connection point from the stored container.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      this.m_ConnectionPoint = tempConnectionPoint;
      // Fresh list for the sinks about to be advised.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Adds one jack status handler: Init if needed, then a new sink, Advise, delegate, list.
    /// </summary>
    public void add_OnJackStatusChanged(_ICxHDAudioJackConfigEvents_OnJackStatusChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioJackConfigEvents_SinkHelper tempSinkHelper = new _ICxHDAudioJackConfigEvents_SinkHelper();
        // Advise sets the cookie before the delegate is stored, so an event in that gap is
        // ignored.
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnJackStatusChangedDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink with an equal jack-status delegate; each duplicate needs its own
    /// call.
    /// </summary>
    public void remove_OnJackStatusChanged(_ICxHDAudioJackConfigEvents_OnJackStatusChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioJackConfigEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioJackConfigEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnJackStatusChangedDelegate != null) 
                          && (tempSinkHelper.m_OnJackStatusChangedDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // A former count of 1 means the list is now empty, so the connection point is
                // released and the next add runs Init.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnJackStatusChanged.
    /// </summary>
    event _ICxHDAudioJackConfigEvents_OnJackStatusChangedEventHandler _ICxHDAudioJackConfigEvents_Event.OnJackStatusChanged {
      add {
        this.add_OnJackStatusChanged(value);
      }
      remove {
        this.remove_OnJackStatusChanged(value);
      }
    }
    
    // Constructor
    public _ICxHDAudioJackConfigEvents_EventProvider(object obj) {
      // Stores the container; nothing is looked up until the first add.
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }
    
    /// <summary>
    /// Finalize first, then finalization is suppressed.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Same teardown as the other providers with a Finalize: unadvise all sinks, release the
    /// connection point, and discard any exception.
    /// </summary>
    public void Finalize() {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioJackConfigEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioJackConfigEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              // Each listed sink is unadvised with the cookie it received from Advise.
              this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
          // Releases the connection point after the loop; the fields are not reset.
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
        }
      }
      catch (System.Exception ) {
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
  }
  
  /// <summary>
  /// Sink for the volume events, with a volume-change slot and a mute slot. Each sink gets only the
  /// slot of the add_ method that created it.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _ICxHDAudioVolumeEvents_SinkHelper : _ICxHDAudioVolumeEvents {
    
    // Public fields
    public _ICxHDAudioVolumeEvents_OnVolumeChangedEventHandler m_OnVolumeChangedDelegate;
    
    /// <summary>
    /// Mute slot; its handler receives the flag as an int together with the context string.
    /// </summary>
    public _ICxHDAudioVolumeEvents_OnMutedEventHandler m_OnMutedDelegate;
    
    /// <summary>
    /// Cookie of this sink's connection.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Passes the new volume value and the context string on unchanged.
    /// </summary>
    public void OnVolumeChanged(double newValue, string context) {
      if ((this.m_OnVolumeChangedDelegate != null)) {
        this.m_OnVolumeChangedDelegate(newValue, context);
      }
    }
    
    /// <summary>
    /// Passes the int flag on as it is, without turning it into a bool.
    /// </summary>
    public void OnMuted(int bValue, string context) {
      if ((this.m_OnMutedDelegate != null)) {
        this.m_OnMutedDelegate(bValue, context);
      }
    }
    
    // Constructor
    internal _ICxHDAudioVolumeEvents_SinkHelper() {
      // Fields cleared until the provider advises the sink and sets one slot.
      this.m_dwCookie = 0;
      this.m_OnVolumeChangedDelegate = null;
      this.m_OnMutedDelegate = null;
    }
  }
  
  /// <summary>
  /// Provider for the volume-change and mute events, sharing one connection point and list, with
  /// its own Finalize.
  /// </summary>
  internal sealed class _ICxHDAudioVolumeEvents_EventProvider : _ICxHDAudioVolumeEvents_Event, IDisposable {
    
    // Private fields
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Sinks of both volume events in one list; its count decides when the connection point is
    /// released.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Shared volume connection point, held while any volume sink remains.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    // Functions
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
      Guid tempGuid;
      // 16-byte identifier of the volume event interface.
      tempGuid = new Guid(new byte[] {
                217,
                106,
                37,
                74,
                65,
                152,
                48,
                74,
                168,
                216,
                46,
                1,
                149,
                199,
                243,
                83});
      // Looks up the volume connection point for both events.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      this.m_ConnectionPoint = tempConnectionPoint;
      // Empty list shared by volume-change and mute sinks.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Adds a volume-change handler on a new sink, after Init if needed.
    /// </summary>
    public void add_OnVolumeChanged(_ICxHDAudioVolumeEvents_OnVolumeChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioVolumeEvents_SinkHelper tempSinkHelper = new _ICxHDAudioVolumeEvents_SinkHelper();
        // Cookie is written by Advise; the slot is set on the next line.
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnVolumeChangedDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink whose volume-change slot equals the handler; mute sinks are skipped.
    /// </summary>
    public void remove_OnVolumeChanged(_ICxHDAudioVolumeEvents_OnVolumeChangedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioVolumeEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioVolumeEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnVolumeChangedDelegate != null) 
                          && (tempSinkHelper.m_OnVolumeChangedDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // For example, one volume-change sink and one mute sink give a count of 2, so
                // removing one keeps the connection point.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnVolumeChanged.
    /// </summary>
    event _ICxHDAudioVolumeEvents_OnVolumeChangedEventHandler _ICxHDAudioVolumeEvents_Event.OnVolumeChanged {
      add {
        this.add_OnVolumeChanged(value);
      }
      remove {
        this.remove_OnVolumeChanged(value);
      }
    }
    
    /// <summary>
    /// Adds a mute handler on a new sink and connection.
    /// </summary>
    public void add_OnMuted(_ICxHDAudioVolumeEvents_OnMutedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _ICxHDAudioVolumeEvents_SinkHelper tempSinkHelper = new _ICxHDAudioVolumeEvents_SinkHelper();
        this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
        tempSinkHelper.m_OnMutedDelegate = handler;
        this.m_aEventSinkHelpers.Add(tempSinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Removes the first sink with an equal mute delegate.
    /// </summary>
    public void remove_OnMuted(_ICxHDAudioVolumeEvents_OnMutedEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_aEventSinkHelpers != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioVolumeEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioVolumeEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              if (((tempSinkHelper.m_OnMutedDelegate != null) 
                          && (tempSinkHelper.m_OnMutedDelegate.Equals(handler) == true))) {
                this.m_aEventSinkHelpers.RemoveAt(tempLoopCount);
                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                // Releases and resets only when this removal empties the shared list.
                if ((tempCount <= 1)) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Explicit event wiring for OnMuted.
    /// </summary>
    event _ICxHDAudioVolumeEvents_OnMutedEventHandler _ICxHDAudioVolumeEvents_Event.OnMuted {
      add {
        this.add_OnMuted(value);
      }
      remove {
        this.remove_OnMuted(value);
      }
    }
    
    // Constructor
    public _ICxHDAudioVolumeEvents_EventProvider(object obj) {
      // Keeps the container; the connection point is found by Init on the first add.
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
    }
    
    /// <summary>
    /// Runs Finalize below, then suppresses finalization.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Unadvises all volume sinks and releases the connection point under the lock; exceptions are
    /// discarded.
    /// </summary>
    public void Finalize() {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioVolumeEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioVolumeEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              // Cuts each sink's connection by its own cookie.
              this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
          // Released after every sink is unadvised.
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
        }
      }
      catch (System.Exception ) {
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
  }
  
  /// <summary>
  /// Runtime callable wrapper for the COM class named by the Guid attribute; creating it with new
  /// creates the COM object. ComSourceInterfaces names the event interface as a string list ended
  /// by two null characters.
  /// </summary>
  [ComImport()]
  [Guid("40F83B96-7CD4-42BE-8DFD-1460E3E5A53C")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("CxHDAudioAPILib._ICCxEQBandEnumeratorEvents\0\0")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class CCxEQBandEnumeratorClass : ICCxEQBandEnumerator, CCxEQBandEnumerator, _ICCxEQBandEnumeratorEvents_Event, System.Collections.IEnumerable {
    
    // Functions
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
        "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
        "a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
  }
  
  /// <summary>
  /// Wrapper for the channel volume COM class. Its methods are extern and InternalCall, so each
  /// call goes to the COM object.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport()]
  [Guid("041CC268-AEA1-4FC8-9E2C-6D038E01C8A1")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("CxHDAudioAPILib._ICCxHDAudioChannelVolumeEvents\0\0")]
  public class CCxHDAudioChannelVolumeClass : ICCxHDAudioChannelVolume, CCxHDAudioChannelVolume, _ICCxHDAudioChannelVolumeEvents_Event {
    
    // Functions
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern void GetRange(out double minRange, out double maxRange);
  }
  
  /// <summary>
  /// Values arrive from COM as plain integers. 0 is the only value named Compatible, and a cast
  /// never checks that a returned number is one of these members.
  /// </summary>
  public enum CxApplicationCompatibility {
    
    Compatible = 0,
    
    NoCallarioDevicesFound = 1,
    
    RunningInTerminalSession = 2,
  }
  
  /// <summary>
  /// Two-valued direction; the numbers are what cross the COM boundary, so they must stay as they
  /// are.
  /// </summary>
  public enum CxAudioDirection {
    
    Capture = 0,
    
    Render = 1,
  }
  
  /// <summary>
  /// Values go up in steps of 16 from 16 to 176, leaving the low four bits zero in all eleven
  /// members; none share a value.
  /// </summary>
  public enum CxAudioEndPoint {
    
    SpeakerEndPoint = 16,
    
    SPDIFEndPoint = 32,
    
    MicrophoneEndPoint = 48,
    
    LineINEndPoint = 64,
    
    HeadPhoneEndPoint = 80,
    
    SUMEndPoint = 96,
    
    CDINEndPoint = 112,
    
    BluetoothEndPoint = 128,
    
    HDMIEndPoint = 144,
    
    USBEndPoint = 160,
    
    LINEOUTEndPoint = 176,
  }
  
  /// <summary>
  /// Each member's value equals its bit depth, so casting to int gives the bit count directly, for
  /// example BPS_24 gives 24.
  /// </summary>
  public enum CxBitsPerSample {
    
    BPS_16 = 16,
    
    BPS_20 = 20,
    
    BPS_24 = 24,
    
    BPS_32 = 32,
  }
  
  /// <summary>
  /// Twelve consecutive values from 0 to 11; the numbering must match the COM side.
  /// </summary>
  public enum CxCaptureDeviceType {
    
    BluetoothMicrophone = 0,
    
    BluetoothHeadsetMicrophone = 1,
    
    USBMicrophone = 2,
    
    AudioInput = 3,
    
    GenericMicrophone = 4,
    
    InternalMicrophone = 5,
    
    ExternalMicrophone = 6,
    
    MicrophoneArray = 7,
    
    SPDIFInput = 8,
    
    DockingMicrophone = 9,
    
    StereoMix = 10,
    
    UnknownDevice = 11,
  }
  
  /// <summary>
  /// Left is 0 and right is 1.
  /// </summary>
  public enum CxChannelType {
    
    LeftSpeaker = 0,
    
    RightSpeaker = 1,
  }
  
  /// <summary>
  /// Sequential layout with Pack 4 and nine int-sized enum fields gives a 36-byte block whose field
  /// order is the order the native side reads.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  public struct CxEndpointEnumerationFilters {
    
    /// <summary>
    /// Each field holds a combination of CxEnumerationFilterFlags for one endpoint kind; 0 sets no
    /// flag.
    /// </summary>
    public CxEnumerationFilterFlags SpeakerFilter;
    
    public CxEnumerationFilterFlags MicrophoneFilter;
    
    public CxEnumerationFilterFlags HeadphoneFilter;
    
    public CxEnumerationFilterFlags SPDIFInFilter;
    
    public CxEnumerationFilterFlags SPDIFOutFilter;
    
    public CxEnumerationFilterFlags LineInFilter;
    
    public CxEnumerationFilterFlags LineOutFilter;
    
    public CxEnumerationFilterFlags StereoMixFilter;
    
    public CxEnumerationFilterFlags HDMIFilter;
  }
  
  /// <summary>
  /// Bit flags arranged in four groups of six bits: HD audio in bits 0 to 5, USB in 8 to 13, HDMI
  /// in 16 to 21 and Bluetooth in 24 to 29, each group with the same six meanings. With no Flags
  /// attribute, ToString of a combination that is not a defined member prints the number.
  /// </summary>
  public enum CxEnumerationFilterFlags {
    
    EnumerateHDAudioEndpoints = 1,
    
    MustBeActiveHDAudioEndpoints = 2,
    
    MustBeEnabledHDAudioEndpoints = 4,
    
    MustBePresentHDAudioEndpoints = 8,
    
    MustBePluggedHDAudioEndpoints = 16,
    
    MustBeCallarioHDAudioEndpoints = 32,
    
    EnumerateUSBEndpoints = 256,
    
    MustBeActiveUSBEndpoints = 512,
    
    MustBeEnabledUSBEndpoints = 1024,
    
    MustBePresentUSBEndpoints = 2048,
    
    MustBePluggedUSBEndpoints = 4096,
    
    MustBeCallarioUSBEndpoints = 8192,
    
    EnumerateHDMIEndpoints = 65536,
    
    MustBeActiveHDMIEndpoints = 131072,
    
    MustBeEnabledHDMIEndpoints = 262144,
    
    MustBePresentHDMIEndpoints = 524288,
    
    MustBePluggedHDMIEndpoints = 1048576,
    
    MustBeCallarioHDMIEndpoints = 2097152,
    
    EnumerateBluetoothEndpoints = 16777216,
    
    MustBeActiveBluetoothEndpoints = 33554432,
    
    MustBeEnabledBluetoothEndpoints = 67108864,
    
    MustBePresentBluetoothEndpoints = 134217728,
    
    MustBePluggedBluetoothEndpoints = 268435456,
    
    MustBeCallarioBluetoothEndpoints = 536870912,
    
    /// <summary>
    /// 84215053 is 0x0505050D. The HD audio byte 0x0D is 1 + 4 + 8: EnumerateHDAudioEndpoints,
    /// MustBeEnabled and MustBePresent. The USB, HDMI and Bluetooth bytes are each 0x05, which is 1
    /// + 4: Enumerate and MustBeEnabled for that bus.
    /// </summary>
    SAII_FilterFlags = 84215053,
    
    /// <summary>
    /// 45 is 1 + 4 + 8 + 32: EnumerateHDAudioEndpoints, MustBeEnabled, MustBePresent and
    /// MustBeCallario, all for HD audio. No USB, HDMI or Bluetooth bit is set.
    /// </summary>
    TorritixGUI_FilterFlags = 45,
  }
  
  /// <summary>
  /// Two members share the value 2, so code may use either name and both compare equal.
  /// </summary>
  public enum CxHDAudio3DEffects {
    
    No3dEffects = 0,
    
    PhantomSpeakers = 1,
    
    ThreeDimensionImmersion = 2,
    
    /// <summary>
    /// Same value as the member above; Enum.ToString of 2 may print either name.
    /// </summary>
    ThreeDimensionEmmersion = 2,
  }
  
  /// <summary>
  /// Wrapper for the AGC COM class; GetEnabled and SetEnabled go straight to the COM object.
  /// </summary>
  [ComImport()]
  [Guid("8C31D7A8-41B5-419A-B988-13B907B80315")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("CxHDAudioAPILib._ICxHDAudioAGCEvents\0\0")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class CxHDAudioAGCClass : ICxHDAudioAGC, CxHDAudioAGC, _ICxHDAudioAGCEvents_Event {
    
    // Functions
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern bool GetEnabled();
    
    /// <summary>
    /// Takes a plain bool; with no MarshalAs, the runtime's default COM marshaling for bool
    /// applies.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern void SetEnabled([In()] bool bEnable);
  }
  
  /// <summary>
  /// Two modes, 0 and 1.
  /// </summary>
  public enum CxHDAudioAudioDirectorMode {
    
    SingleStream = 0,
    
    MultiStream = 1,
  }
  
  /// <summary>
  /// Wrapper for the channel COM class; RefreshPeakValues returns a CxSpectrumDataState from the
  /// COM object.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport()]
  [Guid("B21DBC11-B212-45B6-B651-4F5DD127E8B9")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("CxHDAudioAPILib._ICxHDAudioChannelEvents\0\0")]
  public class CxHDAudioChannelClass : ICxHDAudioChannel, CxHDAudioChannel, _ICxHDAudioChannelEvents_Event {
    
    // Functions
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    public virtual extern CxSpectrumDataState RefreshPeakValues();
  }
  
  /// <summary>
  /// Wrapper for the channel enumerator. DispId -4 is the standard DISPID_NEWENUM, and the custom
  /// marshaler turns the returned IEnumVARIANT into an IEnumerator, so foreach can walk the object
  /// through IEnumerable.
  /// </summary>
  [ComImport()]
  [Guid("C1576EB0-68E3-4BA9-A114-9DC94D56C0E7")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("CxHDAudioAPILib._ICxHDAudioChannelEnumeratorEvents\0\0")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class CxHDAudioChannelEnumeratorClass : ICxHDAudioChannelEnumerator, CxHDAudioChannelEnumerator, _ICxHDAudioChannelEnumeratorEvents_Event, System.Collections.IEnumerable {
    
    // Functions
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
        "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
        "a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
  }
  
  /// <summary>
  /// Wrapper for the config COM class; each extern method is dispatched to the COM object under its
  /// DispId.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport()]
  [Guid("DED519B4-0A45-4F57-B102-76E38D0BEF99")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("CxHDAudioAPILib._ICxHDAudioConfigEvents\0\0")]
  public class CxHDAudioConfigClass : ICxHDAudioConfig, CxHDAudioConfig, _ICxHDAudioConfigEvents_Event {
    
    /// <summary>
    /// Returns a bool straight from the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    public virtual extern bool GetSRSSupported();
    
    /// <summary>
    /// Takes a uint selector and returns a short; despite the get_ prefix it is an ordinary method
    /// here, not a property.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    public virtual extern short get_SAIISmartAudioSettingsBit(uint bit);
    
    /// <summary>
    /// The speaker name is marshaled as a BSTR, and the type is passed as its enum integer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    public virtual extern void SetSpeakerConfig([In()] [MarshalAs(UnmanagedType.BStr)] string spName, [In()] CxSpeakerConfigType spType);
    
    /// <summary>
    /// Looks up the configuration for the named speaker, passing the name as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    public virtual extern CxSpeakerConfigType GetSpeakerConfig([In()] [MarshalAs(UnmanagedType.BStr)] string spName);
    
    /// <summary>
    /// Sets a per-speaker bool, with the speaker named by a BSTR string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    public virtual extern void SetSpreadingEnabled([In()] [MarshalAs(UnmanagedType.BStr)] string spName, [In()] bool val);
    
    /// <summary>
    /// Reads the bool that SetSpreadingEnabled writes for the same speaker name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    public virtual extern bool GetSpreadingEnabled([In()] [MarshalAs(UnmanagedType.BStr)] string spName);
    
    /// <summary>
    /// Per-speaker bool setter, keyed by a BSTR name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    public virtual extern void SetCenterLFESwapped([In()] [MarshalAs(UnmanagedType.BStr)] string spName, [In()] bool val);
    
    /// <summary>
    /// Reads back the per-speaker value that SetCenterLFESwapped sets.
    /// </summary>
    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool GetCenterLFESwapped([In()] [MarshalAs(UnmanagedType.BStr)] string spName);
    
    /// <summary>
    /// Returns two bools through out parameters and nothing through the return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(31)]
    public virtual extern void FastBoot(out bool pVal1, out bool pVal2);
  }
  
  /// <summary>
  /// Wrapper for the endpoint COM class; the two PCM format methods go to the COM object.
  /// </summary>
  [ComImport()]
  [Guid("2374E005-4C3B-4D06-9917-8FEFA2172AEC")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("CxHDAudioAPILib._ICxHDAudioEndPointEvents\0\0")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class CxHDAudioEndPointClass : ICxHDAudioEndPoint, CxHDAudioEndPoint, _ICxHDAudioEndPointEvents_Event {
    
    // Functions
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    public virtual extern bool SetDefaultPCMFormat([In()] CxBitsPerSample bitsPerSample, [In()] CxSamplesPerSecond samplesPerSecond);
    
    /// <summary>
    /// Returns a bool and fills bit depth, sample rate and channel count through out parameters, so
    /// callers read all four values together.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    public virtual extern bool GetDefaultPCMFormat(out CxBitsPerSample pBitsPerSample, out CxSamplesPerSecond pSamplesPerSecond, out uint pChannels);
  }
}

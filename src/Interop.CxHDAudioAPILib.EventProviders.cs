/*
 * Lets the driver's COM event interfaces be handled as .NET events, and tears those subscriptions
 * down again. Each provider keeps a list of sink helpers, and each helper holds the cookie that an
 * Advise on the provider's single connection point returned. Finalize walks that list under the
 * provider's own monitor, unadvises every cookie and only then releases the connection point. Two
 * providers also implement their _Event interface's event explicitly and forward add and remove to
 * their add_ and remove_ methods. The six Finalize methods differ only in the sink helper type
 * they cast to.
 */
namespace CxHDAudioAPILib {
  using System.Runtime.InteropServices;
  
  
  internal sealed partial class _ICxHDAudioEndPointStateChangeEvents_EventProvider {
    
    /// <summary>
    /// Code that holds the provider as the _Event interface reaches add_ and remove_ only through
    /// this explicit implementation. The tests add two handlers this way and find two cookies on
    /// one connection point.
    /// </summary>
    event _ICxHDAudioEndPointStateChangeEvents_OnEndPointStateChangedEventHandler _ICxHDAudioEndPointStateChangeEvents_Event.OnEndPointStateChanged {
      add {
        this.add_OnEndPointStateChanged(value);
      }
      remove {
        this.remove_OnEndPointStateChanged(value);
      }
    }
    
    /// <summary>
    /// The cleanup that Dispose calls. It unadvises every helper still listed and releases the
    /// connection point, and swallows any failure, since it must not throw. C# cannot call a
    /// destructor by name, so this is a plain method (warning CS0465).
    /// </summary>
    public void Finalize() {
      // Locks on the provider instance itself for the whole cleanup, and the finally releases the
      // lock even when Unadvise or the release throws.
      System.Threading.Monitor.Enter(this);
      try {
        // Without a connection point there is nothing to unadvise or release, so the cleanup does
        // nothing.
        if ((this.m_ConnectionPoint != null)) {
          // The count is read once. For example, helpers holding cookies 1 and 2 lead to
          // Unadvise(1) and then Unadvise(2).
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          // A do/while runs its body before testing, so this guard keeps an empty list from
          // reading element 0. With no helpers, only the release below happens.
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioEndPointStateChangeEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioEndPointStateChangeEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              // Passing the cookie that Advise returned removes that one sink; the tests find no
              // cookies left after Dispose.
              this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
          // This comes after the loop because every Unadvise needs the connection point. If the
          // point is not a COM object, as with the test stub, this call throws and the catch
          // absorbs it, with all sinks already unadvised.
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
  
  internal sealed partial class _ICxHDAudioChannelEvents_EventProvider {
    
    /// <summary>
    /// Same cleanup as above, for the channel events provider.
    /// </summary>
    public void Finalize() {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioChannelEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioChannelEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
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
  
  internal sealed partial class _ICxHDAudioMediaPlayerEvents_EventProvider {
    
    public void Finalize() {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioMediaPlayerEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioMediaPlayerEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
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
  
  internal sealed partial class _ICxHDAudioFeaturesEnumeratorEvents_EventProvider {
    
    public void Finalize() {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioFeaturesEnumeratorEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioFeaturesEnumeratorEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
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
  
  internal sealed partial class _ICxHDAudioSpeakerDeviceEvents_EventProvider {
    
    public void Finalize() {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioSpeakerDeviceEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioSpeakerDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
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
  
  internal sealed partial class _ICxHDAudioJackConfigEnumeratorEvents_EventProvider {
    
    /// <summary>
    /// Same forwarding as above, for the jack configuration enumerator's event; the tests rely on
    /// it for adding and removing OnChangeSpeakerConfig handlers.
    /// </summary>
    event _ICxHDAudioJackConfigEnumeratorEvents_OnChangeSpeakerConfigEventHandler _ICxHDAudioJackConfigEnumeratorEvents_Event.OnChangeSpeakerConfig {
      add {
        this.add_OnChangeSpeakerConfig(value);
      }
      remove {
        this.remove_OnChangeSpeakerConfig(value);
      }
    }
    
    /// <summary>
    /// Same cleanup, casting each helper to the jack configuration enumerator's sink helper.
    /// </summary>
    public void Finalize() {
      System.Threading.Monitor.Enter(this);
      try {
        if ((this.m_ConnectionPoint != null)) {
          int tempCount = this.m_aEventSinkHelpers.Count;
          int tempLoopCount = 0;
          if ((0 < tempCount)) {
            do  {
              _ICxHDAudioJackConfigEnumeratorEvents_SinkHelper tempSinkHelper = ((_ICxHDAudioJackConfigEnumeratorEvents_SinkHelper)(this.m_aEventSinkHelpers[tempLoopCount]));
              this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              tempLoopCount = (tempLoopCount + 1);
            }
            while ((tempLoopCount < tempCount));
          }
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
}

/*
 * Drives the event providers against the stub event source instead of the driver. Each test
 * creates a provider as the runtime would and adds handlers through its _Event interface. It then
 * fires events by DispId on the stub's connection point and checks which handlers run and which
 * cookies stay advised. The theory covers every listed event, and the facts cover duplicate and
 * unknown removals.
 */
namespace CxHDAudioAPILib.Tests {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Linq.Expressions;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using CxHDAudioAPILib.Stubs;
  using Xunit;

  public class EventProviderTests {

    // Every event of every _Event interface that ComEventInterface joins to a provider.
    public static TheoryData<Type, string> Events = new TheoryData<Type, string> {
      { typeof(_ICxHDAudioEndPointStateChangeEvents_Event), "OnEndPointStateChanged" },
      { typeof(_ICxHDAudioJackConfigEnumeratorEvents_Event), "OnChangeSpeakerConfig" },
      { typeof(_ICxHDAudioFactoryEvents_Event), "OnDriverUnload" },
      { typeof(_ICxHDAudioFactoryEvents_Event), "OnPortChanged" },
      { typeof(_ICxHDAudioFactoryEvents_Event), "OnHeadphoneStatusChanged" },
      { typeof(_ICxHDAudioFactoryEvents_Event), "OnUninstallClose" },
      { typeof(_ICxHDAudioFactoryEvents_Event), "OnDeviceChanged" },
      { typeof(_ICxHDAudioFactoryEvents_Event), "OnPowerManagementStateChanged" },
      { typeof(_ICxHDAudioFactoryEvents_Event), "OnSessionSwitch" },
      { typeof(_ICxHDAudioFactoryEvents_Event), "OnModeChanged" },
      { typeof(_ICxHDAudioFactoryEvents_Event), "OnTaskbarCreated" },
      { typeof(_ICxHDAudioFactoryEvents_Event), "OnStartupNextInstance" },
      { typeof(_ICxHDAudioEndPointEnumeratorEvents_Event), "OnDefaultDeviceChanged" },
      { typeof(_ICxHDAudioEndPointEnumeratorEvents_Event), "OnDeviceStateChanged" },
      { typeof(_ICxHDAudioJackConfigEvents_Event), "OnJackStatusChanged" },
      { typeof(_ICxHDAudioVolumeEvents_Event), "OnVolumeChanged" },
      { typeof(_ICxHDAudioVolumeEvents_Event), "OnMuted" },
    };

    [Theory]
    [MemberData(nameof(Events))]
    public void EventReachesTheHandlersStillAddedAndDisposeUnadvisesThem(Type eventInterface, string eventName) {
      // The ComEventInterface attribute ties the _Event interface to its source interface, whose
      // GUID names the connection point, and to the provider type.
      ComEventInterfaceAttribute join = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
      EventSource source = new EventSource();
      object provider = CreateProvider(eventInterface, source);
      EventInfo ev = eventInterface.GetEvent(eventName);
      Recorder first = new Recorder(ev.EventHandlerType);
      Recorder second = new Recorder(ev.EventHandlerType);
      ev.AddEventHandler(provider, first.Handler);
      ev.AddEventHandler(provider, second.Handler);

      Guid iid = join.SourceInterface.GUID;
      // Two handlers cause only one FindConnectionPoint call, so the provider looks the point up
      // once and reuses it.
      Assert.Equal(new[] { iid }, source.AskedIids);
      ConnectionPoint point = source.Point(iid);
      // Each handler gets its own sink and cookie. Cookies count up from 1 and are kept sorted, so
      // first has cookie 1 and second has cookie 2.
      int[] cookies = point.Cookies.ToArray();
      Assert.Equal(2, cookies.Length);

      // The DispId comes from the source interface's method, which is how the stub picks the
      // method to invoke on each sink.
      int dispId = join.SourceInterface.GetMethod(eventName).GetCustomAttribute<DispIdAttribute>().Value;
      object[] args = SampleArguments(ev.EventHandlerType);
      source.Fire(iid, dispId, args);
      // Each handler was called once with the same arguments that were fired.
      Assert.Equal(args, Assert.Single(first.Calls));
      Assert.Equal(args, Assert.Single(second.Calls));

      ev.RemoveEventHandler(provider, first.Handler);
      // Removing first unadvises only its sink, leaving cookie 2.
      Assert.Equal(new[] { cookies[1] }, point.Cookies);
      source.Fire(iid, dispId, args);
      Assert.Single(first.Calls);
      Assert.Equal(2, second.Calls.Count);

      ((IDisposable)provider).Dispose();
      // Dispose reaches the cleanup, which unadvises every remaining sink even though the release
      // of the stub point throws.
      Assert.Empty(point.Cookies);
    }

    // The removal rules. No test removes the last handler: that ends in Marshal.ReleaseComObject,
    // which needs a real COM object.
    [Fact]
    public void HandlerAddedTwiceNeedsTwoRemovals() {
      EventSource source = new EventSource();
      _ICxHDAudioEndPointStateChangeEvents_Event events = (_ICxHDAudioEndPointStateChangeEvents_Event)CreateProvider(typeof(_ICxHDAudioEndPointStateChangeEvents_Event), source);
      int calls = 0;
      // Adding the same delegate twice advises two sinks, and the empty lambda advises a third.
      _ICxHDAudioEndPointStateChangeEvents_OnEndPointStateChangedEventHandler twice = (id, state) => calls++;
      events.OnEndPointStateChanged += twice;
      events.OnEndPointStateChanged += twice;
      events.OnEndPointStateChanged += (id, state) => { };
      Guid iid = typeof(_ICxHDAudioEndPointStateChangeEvents).GUID;

      // One removal drops one of the two sinks for twice. The firing then reaches the other one
      // once, so calls goes from 0 to 1.
      events.OnEndPointStateChanged -= twice;
      source.Fire(iid, 1, "endpoint", NewEndPointChange.DeviceAdded);
      Assert.Equal(1, calls);

      // After the second removal, twice no longer runs, and only the sink of the empty lambda is
      // still advised.
      events.OnEndPointStateChanged -= twice;
      source.Fire(iid, 1, "endpoint", NewEndPointChange.DeviceAdded);
      Assert.Equal(1, calls);
      Assert.Single(source.Point(iid).Cookies);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedChangesNothing() {
      EventSource source = new EventSource();
      _ICxHDAudioJackConfigEnumeratorEvents_Event events = (_ICxHDAudioJackConfigEnumeratorEvents_Event)CreateProvider(typeof(_ICxHDAudioJackConfigEnumeratorEvents_Event), source);
      List<CxSpeakerConfigType> received = new List<CxSpeakerConfigType>();
      events.OnChangeSpeakerConfig += (type, jack) => received.Add(type);
      Guid iid = typeof(_ICxHDAudioJackConfigEnumeratorEvents).GUID;
      int[] cookies = source.Point(iid).Cookies.ToArray();

      // This new lambda is a different delegate from the one added, so no sink matches, no cookie
      // is removed, and the added handler still receives QuadSpeakers.
      events.OnChangeSpeakerConfig -= (type, jack) => { };
      Assert.Equal(cookies, source.Point(iid).Cookies);
      source.Fire(iid, 1, CxSpeakerConfigType.QuadSpeakers, null);
      Assert.Equal(new[] { CxSpeakerConfigType.QuadSpeakers }, received);
    }

    // As the runtime does for a COM object: the provider named by ComEventInterface, with the
    // object as its argument.
    private static object CreateProvider(Type eventInterface, object comObject) {
      // The stub source is passed to the provider's constructor, and the provider asks it for the
      // connection point.
      return Activator.CreateInstance(eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, comObject);
    }

    private static object[] SampleArguments(Type delegateType) {
      // Builds one argument per parameter of the delegate's Invoke, using each parameter's
      // position as the index.
      return delegateType.GetMethod("Invoke").GetParameters().Select((p, i) => SampleValue(p.ParameterType, i)).ToArray();
    }

    private static object SampleValue(Type type, int index) {
      if (type.IsEnum) {
        Array values = Enum.GetValues(type);
        // Takes enum values from the end: index 0 gives the last value and index 1 the one before
        // it.
        return values.GetValue(values.Length - 1 - index);
      }
      if (type == typeof(string)) {
        return "value" + index;
      }
      if (type == typeof(double)) {
        return 0.25 + index;
      }
      if (type == typeof(int)) {
        return 3 + index;
      }
      // Any other parameter type gets a new object, which still compares equal because the same
      // instance is passed through to the handler.
      return new object();
    }

    // A handler of any event's delegate type that records the arguments of each call.
    private sealed class Recorder {

      public readonly List<object[]> Calls = new List<object[]>();

      public readonly Delegate Handler;

      public Recorder(Type delegateType) {
        // Builds one typed parameter for each parameter of the delegate's Invoke.
        ParameterExpression[] parameters = delegateType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
        // Boxes each parameter into a new object array.
        Expression arguments = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
        Expression record = Expression.Call(Expression.Constant(this.Calls), typeof(List<object[]>).GetMethod("Add"), arguments);
        // Compiling with the exact delegate type lets AddEventHandler accept it. For example, a
        // call with "value0" and a state value records an array holding those two values.
        this.Handler = Expression.Lambda(delegateType, record, parameters).Compile();
      }
    }
  }
}

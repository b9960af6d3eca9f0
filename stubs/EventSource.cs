// Stand-in for the driver's COM event source, which needs the driver's COM server on Windows. It is
// not the driver: it only hands out connection points, advises and unadvises sinks, and delivers
// an event by DispId, as the driver's IDispatch::Invoke does.
namespace CxHDAudioAPILib.Stubs {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;

  public sealed class EventSource : IConnectionPointContainer {

    private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

    // The IIDs that FindConnectionPoint was asked for, in order.
    public readonly List<Guid> AskedIids = new List<Guid>();

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
      this.AskedIids.Add(riid);
      ppCP = this.Point(riid);
    }

    public ConnectionPoint Point(Guid iid) {
      ConnectionPoint point;
      if (!this.points.TryGetValue(iid, out point)) {
        point = new ConnectionPoint(iid);
        this.points.Add(iid, point);
      }
      return point;
    }

    public void Fire(Guid iid, int dispId, params object[] args) {
      this.Point(iid).Fire(dispId, args);
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
      throw new NotImplementedException();
    }
  }

  public sealed class ConnectionPoint : IConnectionPoint {

    // CONNECT_E_CANNOTCONNECT: the sink does not implement the source interface.
    private const int CannotConnect = unchecked((int)0x80040202);

    private readonly Guid iid;

    private readonly SortedDictionary<int, KeyValuePair<object, Type>> sinks = new SortedDictionary<int, KeyValuePair<object, Type>>();

    private int lastCookie;

    internal ConnectionPoint(Guid iid) {
      this.iid = iid;
    }

    // The cookies of the sinks that are advised now.
    public IEnumerable<int> Cookies {
      get { return this.sinks.Keys.ToArray(); }
    }

    public void Advise(object pUnkSink, out int pdwCookie) {
      Type sourceInterface = pUnkSink == null ? null : pUnkSink.GetType().GetInterfaces().FirstOrDefault(i => i.GUID == this.iid);
      if (sourceInterface == null) {
        throw new COMException("The sink does not implement the source interface.", CannotConnect);
      }
      pdwCookie = ++this.lastCookie;
      this.sinks.Add(pdwCookie, new KeyValuePair<object, Type>(pUnkSink, sourceInterface));
    }

    public void Unadvise(int dwCookie) {
      this.sinks.Remove(dwCookie);
    }

    // Calls the source interface's method with this DispId on every advised sink.
    internal void Fire(int dispId, object[] args) {
      foreach (KeyValuePair<object, Type> sink in this.sinks.Values.ToArray()) {
        MethodInfo method = sink.Value.GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>() != null && m.GetCustomAttribute<DispIdAttribute>().Value == dispId);
        method.Invoke(sink.Key, args);
      }
    }

    public void GetConnectionInterface(out Guid pIID) {
      throw new NotImplementedException();
    }

    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
      throw new NotImplementedException();
    }

    public void EnumConnections(out IEnumConnections ppEnum) {
      throw new NotImplementedException();
    }
  }
}

// Stand-in for the Scanner ActiveX control's event source, for machines without Windows COM and
// the vendor's registered control. It is not the control: it only holds what the control's event
// side does for _DScannerEvents_EventProvider. As IConnectionPointContainer it hands out, for the
// _DScannerEvents interface id, a connection point built as a native COM object (a vtable of
// delegates), so that the runtime wraps it as it wraps the control's; Advise and Unadvise keep the
// sinks, and Raise calls an event on every advised sink, as the control does when it fires one.
namespace SCANNERLib
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ScannerEventSource : IConnectionPointContainer
    {
        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        private delegate int ReferenceMethod(IntPtr self);
        private delegate int AdviseMethod(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        private delegate int UnadviseMethod(IntPtr self, int dwCookie);

        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        // IUnknown, then IConnectionPoint: GetConnectionInterface, GetConnectionPointContainer, Advise,
        // Unadvise, EnumConnections. Static, so that they outlive every wrapper the runtime still has to release.
        private static readonly Delegate[] s_Slots =
        {
            new QueryInterfaceMethod(QueryInterface), new ReferenceMethod(AddRef), new ReferenceMethod(Release),
            new ReferenceMethod(NotImplemented), new ReferenceMethod(NotImplemented), new AdviseMethod(Advise),
            new UnadviseMethod(Unadvise), new ReferenceMethod(NotImplemented),
        };
        private static readonly IntPtr s_VTable = Marshal.AllocHGlobal(IntPtr.Size * s_Slots.Length);

        private readonly Dictionary<int, _DScannerEvents> m_Sinks = new Dictionary<int, _DScannerEvents>();
        private readonly IntPtr m_ConnectionPoint;
        private int m_LastCookie;

        static ScannerEventSource()
        {
            for (int i = 0; i < s_Slots.Length; i++)
            {
                Marshal.WriteIntPtr(s_VTable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(s_Slots[i]));
            }
        }

        public ScannerEventSource()
        {
            // The native object: its vtable, then a handle to this source; both last as long as the process.
            m_ConnectionPoint = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(m_ConnectionPoint, s_VTable);
            Marshal.WriteIntPtr(m_ConnectionPoint, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
        }

        // References the runtime holds on the connection point, and the sinks advised on it.
        public int References { get; private set; }

        public int SinkCount
        {
            get { return m_Sinks.Count; }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DScannerEvents).GUID)
            {
                Marshal.ThrowExceptionForHR(CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(m_ConnectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        // Fires one event on every advised sink, for example Raise(sink => sink.DirectScanedPage("page1.pdf")).
        public void Raise(Action<_DScannerEvents> fire)
        {
            foreach (_DScannerEvents sink in new List<_DScannerEvents>(m_Sinks.Values))
            {
                fire(sink);
            }
        }

        private static ScannerEventSource Of(IntPtr self)
        {
            return (ScannerEventSource)GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
        }

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (iid != IID_IUnknown && iid != typeof(IConnectionPoint).GUID)
            {
                return E_NOINTERFACE;
            }
            ppv = self;
            AddRef(self);
            return S_OK;
        }

        private static int AddRef(IntPtr self)
        {
            // This only counts; the native block stays allocated at zero, where a COM object
            // normally frees itself on its last Release.
            return ++Of(self).References;
        }

        private static int Release(IntPtr self)
        {
            return --Of(self).References;
        }

        private static int NotImplemented(IntPtr self)
        {
            return E_NOTIMPL;
        }

        private static int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
        {
            ScannerEventSource source = Of(self);
            pdwCookie = ++source.m_LastCookie;
            source.m_Sinks.Add(pdwCookie, (_DScannerEvents)Marshal.GetObjectForIUnknown(pUnkSink));
            return S_OK;
        }

        private static int Unadvise(IntPtr self, int dwCookie)
        {
            return Of(self).m_Sinks.Remove(dwCookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}

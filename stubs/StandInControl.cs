// Stand-in for the ActiveX control, a Windows COM control that these machines lack. It offers
// the control's one connection point for _DMxPEG_ActiveXEvents and, on Fire, calls the named
// event on every sink advised at that moment, as the control does when that event happens.
namespace MXPEG_ACTIVEXLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class StandInControl : IConnectionPointContainer
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid riid, out IntPtr ppv);
        private delegate int CountMethod(IntPtr self);
        private delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        private delegate int UnadviseMethod(IntPtr self, int cookie);
        private delegate int NotImplementedMethod(IntPtr self, IntPtr result);

        // The vtable's entries point at these delegates, so they must stay referenced.
        private readonly Delegate[] m_Methods;
        private readonly IntPtr m_ConnectionPoint;
        private readonly Dictionary<int, _DMxPEG_ActiveXEvents> m_Sinks = new Dictionary<int, _DMxPEG_ActiveXEvents>();
        private int m_NextCookie = 1;
        private int m_RefCount;
        // Keeps the delegates alive while the connection point is referenced, as a COM object
        // lives until its last Release.
        private GCHandle m_Self;

        public StandInControl()
        {
            NotImplementedMethod notImplemented = NotImplemented;
            // IUnknown, then IConnectionPoint: GetConnectionInterface, GetConnectionPointContainer,
            // Advise, Unadvise, EnumConnections.
            m_Methods = new Delegate[] {
                new QueryInterfaceMethod(QueryInterface), new CountMethod(AddRef), new CountMethod(Release),
                notImplemented, notImplemented, new AdviseMethod(Advise), new UnadviseMethod(Unadvise), notImplemented };
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * m_Methods.Length);
            for (int index = 0; index < m_Methods.Length; index++)
            {
                Marshal.WriteIntPtr(vtable, index * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(m_Methods[index]));
            }
            m_ConnectionPoint = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(m_ConnectionPoint, vtable);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DMxPEG_ActiveXEvents).GUID)
            {
                throw new COMException("The control has no connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(m_ConnectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Calls the _DMxPEG_ActiveXEvents method named eventName on every sink advised now.
        /// </summary>
        public void Fire(string eventName)
        {
            System.Reflection.MethodInfo method = typeof(_DMxPEG_ActiveXEvents).GetMethod(eventName);
            foreach (_DMxPEG_ActiveXEvents sink in new List<_DMxPEG_ActiveXEvents>(m_Sinks.Values))
            {
                method.Invoke(sink, null);
            }
        }

        private int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
        {
            if (riid == new Guid("00000000-0000-0000-C000-000000000046") || riid == typeof(IConnectionPoint).GUID)
            {
                AddRef(self);
                ppv = self;
                return S_OK;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        private int AddRef(IntPtr self)
        {
            if (m_RefCount++ == 0)
            {
                m_Self = GCHandle.Alloc(this);
            }
            return m_RefCount;
        }

        private int Release(IntPtr self)
        {
            if (--m_RefCount == 0)
            {
                m_Self.Free();
            }
            return m_RefCount;
        }

        private int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = m_NextCookie++;
            m_Sinks.Add(cookie, (_DMxPEG_ActiveXEvents)Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        private int Unadvise(IntPtr self, int cookie)
        {
            return m_Sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }

        private int NotImplemented(IntPtr self, IntPtr result)
        {
            return E_NOTIMPL;
        }
    }
}

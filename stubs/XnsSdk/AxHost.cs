// Stand-in for System.Windows.Forms.AxHost, whose ActiveX hosting Mono does not implement. It is
// a plain Control: for its CLSID it creates the stand-in control (the device or window control of
// this folder), hands a by-name dispatch proxy of it out through GetOcx, and calls
// AttachInterfaces and CreateSink as Windows' AxHost does.
using System;
using System.ComponentModel;
using System.Runtime.Remoting;
using System.Windows.Forms;

namespace XnsSdkStandIn
{
    public class AxHost : Control, ISupportInitialize
    {
        private readonly object _control;
        private readonly object _ocx;

        protected AxHost(string clsid)
        {
            _control = StandInControls.Create(new Guid(clsid), this);
            _ocx = _control == null ? null : new DispatchProxy(_control).GetTransparentProxy();
            AttachInterfaces();
            CreateSink();
        }

        [Browsable(false)]
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        public object GetOcx()
        {
            return _ocx;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DetachSink();
                (_control as IDisposable)?.Dispose();
            }
            base.Dispose(disposing);
        }

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            private readonly string _value;

            public ClsidAttribute(string clsid)
            {
                _value = clsid;
            }

            public string Value
            {
                get { return _value; }
            }
        }

        /// <summary>
        /// Connects an event sink to the stand-in control behind a GetOcx proxy.
        /// </summary>
        public class ConnectionPointCookie
        {
            private IEventSource _source;
            private object _sink;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                DispatchProxy proxy = RemotingServices.IsTransparentProxy(source) ? RemotingServices.GetRealProxy(source) as DispatchProxy : null;
                _source = proxy == null ? null : proxy.Target as IEventSource;
                if (_source == null || !eventInterface.IsInstanceOfType(sink))
                    throw new InvalidCastException("The control has no connection point for " + eventInterface.Name);
                _sink = sink;
                _source.Advise(sink);
            }

            public void Disconnect()
            {
                if (_source != null)
                    _source.Unadvise(_sink);
                _source = null;
            }
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base(kind + " " + name + " needs the control to be created")
            {
            }
        }
    }

    /// <summary>
    /// A stand-in control that raises events on the sinks advised to it.
    /// </summary>
    public interface IEventSource
    {
        void Advise(object sink);
        void Unadvise(object sink);
    }

    /// <summary>
    /// The stand-in controls by CLSID.
    /// </summary>
    static class StandInControls
    {
        public static readonly Guid DeviceClsid = new Guid("d3b78638-78ba-4587-88fe-0537a0825a72");
        public static readonly Guid WindowClsid = new Guid("6176d407-ae4c-4a2d-8ca9-f404a2b708d8");

        public static object Create(Guid clsid, Control host)
        {
            if (clsid == DeviceClsid)
                return new XnsSdkDeviceControl();
            if (clsid == WindowClsid)
                return new XnsSdkWindowControl(host);
            return null;
        }
    }
}

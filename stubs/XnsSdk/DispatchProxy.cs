// Part of the SDK stand-in: hands calls made through a COM dispatch interface (_DXnsSdkDevice,
// _DXnsSdkWindow) to the stand-in control's method of the same name, the way IDispatch routes a
// call by its DispId. A member the stand-in does not have raises MissingMethodException.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace XnsSdkStandIn
{
    class DispatchProxy : RealProxy, IRemotingTypeInfo
    {
        private readonly object _target;

        public DispatchProxy(object target)
            : base(typeof(MarshalByRefObject))
        {
            _target = target;
        }

        public object Target
        {
            get { return _target; }
        }

        public string TypeName
        {
            get { return _target.GetType().FullName; }
            set { }
        }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType.IsInterface || fromType.IsInstanceOfType(_target);
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = _target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == call.MethodName && m.GetParameters().Length == call.ArgCount);
            if (method == null)
                return new ReturnMessage(new MissingMethodException(_target.GetType().Name, call.MethodName), call);
            object[] args = call.Args;
            try
            {
                object result = method.Invoke(_target, args);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
        }
    }
}

// Stand-in for the VSTA runtime's proxy dispatch, which no registry serves: VSTA hands a host object to the add-in as
// an instance of one of the proxy classes (LanlaZa.Point, ...), whose own bodies throw. Each call on it is routed by
// the member's [HostMember] name and BindingFlags to the host object behind it.
using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    public class HostProxy : RealProxy
    {
        private readonly object hostObject;

        public HostProxy(Type proxyType, object hostObject) : base(proxyType)
        {
            this.hostObject = hostObject;
        }

        // The host object, handed out as an instance of the proxy class T.
        public static T Create<T>(object hostObject) where T : MarshalByRefObject
        {
            return (T)new HostProxy(typeof(T), hostObject).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            HostMemberAttribute member = (HostMemberAttribute)Attribute.GetCustomAttribute(call.MethodBase, typeof(HostMemberAttribute));
            try
            {
                if (member == null)
                {
                    throw new NotSupportedException(call.MethodName + " is not a host member");
                }
                object result = hostObject.GetType().InvokeMember(member.MemberName, member.BindingFlags, null, hostObject, call.Args);
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
            catch (Exception ex)
            {
                return new ReturnMessage(ex is TargetInvocationException ? ex.InnerException : ex, call);
            }
        }
    }
}

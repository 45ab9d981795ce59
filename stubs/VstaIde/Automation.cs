// Stand-in for the VSTA IDE's automation objects, which can't be had here. EnvDTE's interfaces are large: an
// Automation proxy shows a plain object of the IDE stand-in as one of them (or several: a Solution is also a
// Solution2) and hands each call to the object's public method of the same name and parameters (get_Name, Save, ...).
// Any other member is refused with a NotSupportedException.
using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace VstaIde
{
    public class Automation : RealProxy, IRemotingTypeInfo
    {
        private readonly object target;
        private readonly Type[] types;

        private Automation(object target, Type[] types) : base(types[0])
        {
            this.target = target;
            this.types = types;
        }

        public static T Of<T>(object target, params Type[] alsoAs)
        {
            Type[] types = new Type[alsoAs.Length + 1];
            types[0] = typeof(T);
            alsoAs.CopyTo(types, 1);
            return (T)new Automation(target, types).GetTransparentProxy();
        }

        // The stand-in's object behind an automation object.
        public static object Target(object automationObject)
        {
            return ((Automation)RemotingServices.GetRealProxy(automationObject)).target;
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            return Array.Exists(types, type => fromType.IsAssignableFrom(type));
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            Type[] parameters = Array.ConvertAll(call.MethodBase.GetParameters(), parameter => parameter.ParameterType);
            MethodInfo method = target.GetType().GetMethod(call.MethodName, parameters);
            if (method == null)
            {
                return new ReturnMessage(new NotSupportedException(string.Format("The VSTA IDE stand-in does not answer {0}.{1}",
                    call.MethodBase.DeclaringType.Name, call.MethodName)), call);
            }
            try
            {
                // No out arguments go back (null, 0), so a ref or out parameter keeps the caller's
                // value, where the IDE's objects fill it.
                return new ReturnMessage(method.Invoke(target, call.Args), null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex)
            {
                return new ReturnMessage(ex.InnerException, call);
            }
        }
    }
}

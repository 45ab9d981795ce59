// Stand-in for the IntelliCAD-style CAD application's object model, which can't be had here.
// A HostItem is one in-memory object of that model, seen through one of the proxies' interfaces: it answers only the
// members that are called, keeps the properties that are set, keeps event handlers, and runs the methods that
// the stand-in gives it. Anything else is refused with a NotSupportedException.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace LanlazaStandIn
{
    public class HostItem : RealProxy
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        private readonly Dictionary<string, Func<object[], object>> methods = new Dictionary<string, Func<object[], object>>();
        private readonly Dictionary<string, Delegate> events = new Dictionary<string, Delegate>();

        public HostItem(Type type) : base(type)
        {
        }

        // The object itself, as the host hands it out.
        public object Object
        {
            get { return GetTransparentProxy(); }
        }

        public void Set(string property, object value)
        {
            properties[property] = value;
        }

        public object Get(string property)
        {
            return properties[property];
        }

        // A method, or a property computed from the state ("get_Count").
        public void Answer(string member, Func<object[], object> body)
        {
            methods[member] = body;
        }

        public void Raise(string eventName, params object[] args)
        {
            Delegate handlers;
            if (events.TryGetValue(eventName, out handlers) && handlers != null)
            {
                handlers.DynamicInvoke(args);
            }
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            string name = call.MethodName;
            object result = null;
            Func<object[], object> body;
            Delegate handlers;
            try
            {
                if (methods.TryGetValue(name, out body))
                {
                    result = body(call.Args);
                }
                else if (name.StartsWith("get_") && call.ArgCount == 0 && properties.ContainsKey(name.Substring(4)))
                {
                    result = properties[name.Substring(4)];
                }
                else if (name.StartsWith("set_") && call.ArgCount == 1)
                {
                    properties[name.Substring(4)] = call.Args[0];
                }
                else if (name.StartsWith("add_") && call.ArgCount == 1)
                {
                    events.TryGetValue(name.Substring(4), out handlers);
                    events[name.Substring(4)] = Delegate.Combine(handlers, (Delegate)call.Args[0]);
                }
                else if (name.StartsWith("remove_") && call.ArgCount == 1)
                {
                    events.TryGetValue(name.Substring(7), out handlers);
                    events[name.Substring(7)] = Delegate.Remove(handlers, (Delegate)call.Args[0]);
                }
                else
                {
                    throw new NotSupportedException(string.Format("The CAD application stand-in does not answer {0}.{1}",
                        call.MethodBase.DeclaringType.Name, name));
                }
            }
            catch (Exception ex)
            {
                return new ReturnMessage(ex is TargetInvocationException ? ex.InnerException : ex, call);
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}

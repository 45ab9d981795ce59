// Stand-in for the VSTA runtime (Microsoft.VisualStudio.Tools.Applications.Runtime), which no registry serves:
// the attributes that map the VSTA proxies onto the host's object model, and the entry-point interfaces the host calls.
using System;
using System.Reflection;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    public enum HostEventMethodType
    {
        None,
        Add,
        Remove,
        AddHandler,
        RemoveHandler,
        Advise,
        Unadvise,
        AddEventHandler,
        RemoveEventHandler
    }

    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Class)]
    public sealed class HostTypeAttribute : Attribute
    {
        public HostTypeAttribute(string canonicalName)
        {
            CanonicalName = canonicalName;
        }

        public string CanonicalName { get; }

        public string SourceInterfaceGuid { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class HostMemberAttribute : Attribute
    {
        public HostMemberAttribute(string memberName)
        {
            MemberName = memberName;
        }

        public string MemberName { get; }

        public BindingFlags BindingFlags { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Event)]
    public sealed class HostEventAttribute : Attribute
    {
        public HostEventAttribute(int dispId)
        {
            DispId = dispId;
        }

        public int DispId { get; }

        public HostEventMethodType HostEventMethodType { get; set; }
    }

    public interface IEntryPoint
    {
        void Initialize(IServiceProvider serviceProvider);
        void InitializeDataBindings();
        void FinishInitialization();
        void OnShutdown();
    }

    public interface IExtendedEntryPoint : IEntryPoint
    {
        object GetEntryPointObject();
    }

    public interface IHostItemProvider
    {
        object GetHostObject(Type primaryType, string primaryCookie);
    }

    public interface IHostTypeProvider
    {
    }
}

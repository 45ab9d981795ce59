// Replacement for System.AddIn (not in Mono): the add-in base attribute that IBraratiaServices80's entry points carry.
using System;

namespace System.AddIn
{
}

namespace System.AddIn.Pipeline
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class AddInBaseAttribute : Attribute
    {
        public Type[] ActivatableAs { get; set; }
    }
}

// Stand-in for CoreWCF.ServiceBehaviorAttribute: service-wide settings a host reads off the service class.
using System;

namespace CoreWCF
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceBehaviorAttribute : Attribute
    {
        public bool IncludeExceptionDetailInFaults { get; set; }
    }
}

// Stand-in for CoreWCF.ServiceContractAttribute: marks an interface as a service contract.
using System;

namespace CoreWCF
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class ServiceContractAttribute : Attribute
    {
        public string Name { get; set; }

        public string Namespace { get; set; }

        public string ConfigurationName { get; set; }
    }
}

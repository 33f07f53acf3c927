// Stand-in for CoreWCF.OperationContractAttribute: marks a method as an operation of a service contract.
using System;

namespace CoreWCF
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class OperationContractAttribute : Attribute
    {
        public string Name { get; set; }

        public string Action { get; set; }

        public string ReplyAction { get; set; }

        public bool IsOneWay { get; set; }
    }
}

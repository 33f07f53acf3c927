// Stand-in for CoreWCF.InstanceContext: the service instance an incoming call runs on.
namespace CoreWCF
{
    public sealed class InstanceContext
    {
        public InstanceContext(object implementation)
        {
            Implementation = implementation;
        }

        public object Implementation { get; }
    }
}

// Stand-in for CoreWCF.Configuration.BehaviorExtensionElement: a configuration element that names a behaviour type
// and makes an instance of it.
using System;

namespace CoreWCF.Configuration
{
    public abstract class BehaviorExtensionElement
    {
        public abstract Type BehaviorType { get; }

        protected internal virtual object CreateBehavior()
        {
            return Activator.CreateInstance(BehaviorType, true);
        }
    }
}

/*
 * Service behavior that also acts as a configuration extension element; BehaviorType returns this
 * same class, so configuration creates an instance of it.
 */
using System;

using CoreWCF.Configuration;
using CoreWCF.Description;

namespace AKUZ.Server.Services.ESTS
{
    internal class ExternalSluchTreatmentServiceBehavior: BehaviorExtensionElement, IServiceBehavior
    {
        public override Type BehaviorType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return typeof(ExternalSluchTreatmentServiceBehavior);
            }
        }
    }
}

/*
 * Holds, for one instance id, sorted lookups from a bundle number or from a patient, request,
 * order or result GUID to lists of job index entries.
 */
namespace Sync.Index
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ServiceModel;
    
    
    internal class IndexCache
    {
        
        internal System.Guid InstanceId;
        
        /// <summary>
        /// Each key maps to a list, so several job index entries can share one number; SortedList
        /// keeps keys unique and in ascending order.
        /// </summary>
        internal System.Collections.Generic.SortedList<int, System.Collections.Generic.List<SortedJobModels.JobIndex>> BundlesByNumber;
        
        internal System.Collections.Generic.SortedList<System.Guid, System.Collections.Generic.List<SortedJobModels.JobIndex>> BundlesByPatient;
        
        internal System.Collections.Generic.SortedList<System.Guid, System.Collections.Generic.List<SortedJobModels.JobIndex>> BundlesByRequest;
        
        internal System.Collections.Generic.SortedList<System.Guid, System.Collections.Generic.List<SortedJobModels.JobIndex>> BundlesByOrder;
        
        internal System.Collections.Generic.SortedList<System.Guid, System.Collections.Generic.List<SortedJobModels.JobIndex>> BundlesByResult;
    }
}

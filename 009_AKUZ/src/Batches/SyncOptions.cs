/*
 * Holds a list of connection settings, a parallel flag and a maximum count as read-only fields.
 */
namespace Batches
{
    using System.Collections.Generic;
    
    
    internal class SyncOptions
    {
        
        private readonly System.Collections.Generic.List<ConnectionSettings2.ConnectionSettings3> connectionSettings;
        
        private readonly bool isParallel;
        
        private readonly int maxCount;
    }
}

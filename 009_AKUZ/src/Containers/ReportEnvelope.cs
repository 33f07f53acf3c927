/*
 * Data contract carrying an array of contact records; deserializing throws when the Items member
 * is missing.
 */
namespace Containers
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReportEnvelope {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DataContracts2.ContactRecord[] Items;
    }
}

/*
 * Data contracts for a receipt-like document (Check) and its line items (Service), serialized
 * member by member through the [DataMember] fields; a Check holds its entries in a list of
 * Service.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AKUZ.Server.Services.CashMachine
{
    [DataContract]
    public class Check
    {
        [DataMember]
        public Guid docID;
        [DataMember]
        public int docTypeCode;
        [DataMember]
        public long docNumber;
        [DataMember]
        public int operationType;
        [DataMember]
        public DateTime docDateTime;
        [DataMember]
        public DateTime comment;
        /// <summary>
        /// Data contract deserialization runs no constructors or field initializers, so this stays
        /// null when the payload omits it.
        /// </summary>
        [DataMember]
        public List<Service> Services;
    }

    [DataContract]
    public class Service
    {
        [DataMember]
        public int codeType;
        [DataMember]
        public string servCode;
        [DataMember]
        public int count;
        [DataMember]
        public decimal cost;
    }
}

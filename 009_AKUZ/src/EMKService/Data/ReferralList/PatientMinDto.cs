#pragma warning disable 1591

namespace EMKService.Data.ReferralList
{
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PatientMinDto", Namespace="http://schemas.datacontract.org/2004/07/EMKService.Data.ReferralList")]
    public class PatientMinDto : System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private EMKService.Data.Dto.AddressDto[] addressesField;
        
        private System.Nullable<System.DateTime> birthDateField;
        
        private EMKService.Data.Dto.DocumentDto[] documentsField;
        
        private string familyNameField;
        
        private string givenNameField;
        
        private byte idPrivilegeTypeField;
        
        private EMKService.Data.Dto.JobDto jobField;
        
        private string middleNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EMKService.Data.Dto.AddressDto[] Addresses
        {
            get
            {
                return this.addressesField;
            }
            set
            {
                this.addressesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BirthDate
        {
            get
            {
                return this.birthDateField;
            }
            set
            {
                this.birthDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EMKService.Data.Dto.DocumentDto[] Documents
        {
            get
            {
                return this.documentsField;
            }
            set
            {
                this.documentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FamilyName
        {
            get
            {
                return this.familyNameField;
            }
            set
            {
                this.familyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GivenName
        {
            get
            {
                return this.givenNameField;
            }
            set
            {
                this.givenNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte IdPrivilegeType
        {
            get
            {
                return this.idPrivilegeTypeField;
            }
            set
            {
                this.idPrivilegeTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EMKService.Data.Dto.JobDto Job
        {
            get
            {
                return this.jobField;
            }
            set
            {
                this.jobField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiddleName
        {
            get
            {
                return this.middleNameField;
            }
            set
            {
                this.middleNameField = value;
            }
        }
    }
}

#pragma warning restore 1591

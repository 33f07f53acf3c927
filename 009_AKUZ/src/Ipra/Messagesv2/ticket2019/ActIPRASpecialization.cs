using System;

namespace Ipra.Messagesv2.ticket2019
{
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://rosmintrud.ru/mse/eaviias/lpu/190826")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://rosmintrud.ru/mse/eaviias/lpu/190826", IsNullable = false)]
    public class tLpuTicket
    {

        private string sentOrgNameField;

        private string sentOrgOgrnField;

        private string buroNameField;

        private int buroIdField;

        private string buroAddressField;

        private string lastNameField;

        private string firstNameField;

        private string secondNameField;

        private string sNILSField;

        private System.DateTime examDateField;

        private string actNumField;

        private string mainDeseaseMKBCodeField;

        private string mainDeseaseDescField;

        private string satelliteDeseaseDescField;

        private string satelliteDeseaseMKBCodesField;

        private string mainDeseaseComplicationsField;

        private string satelliteDeseaseComplicationsField;

        private tDysfunction[] lifeDysfunctionsField;

        private tLpuTicketLifeRestrictions lifeRestrictionsField;

        private tDicRecord disabilityGroupField;

        private tDicRecord disabilityCauseField;

        private string disabilityCauseOtherField;

        private bool disabilityByVisionField;

        private bool disabilityByVisionFieldSpecified;

        private bool disabilityDueToPostvaccinalComplicationsField;

        private bool disabilityDueToPostvaccinalComplicationsFieldSpecified;

        private System.Nullable<System.DateTime> disabilityDateField;

        private System.Nullable<System.DateTime> disabilityEndDateField;

        private bool isDisabilityPermanentField;

        private bool isDisabilityPermanentFieldSpecified;

        private System.Nullable<System.DateTime> reExamDateField;

        private tLpuTicketUptDegrees uptDegreesField;

        private string noDisabilityReasonsField;

        private bool isIpraDevelopedField;

        private bool isPrpDevelopedField;

        private System.Nullable<System.DateTime> issueDateField;

        private tFIO fIOHeadField;

        private string idField;

        public string SentOrgName
        {
            get
            {
                return this.sentOrgNameField;
            }
            set
            {
                this.sentOrgNameField = value;
            }
        }

        public string SentOrgOgrn
        {
            get
            {
                return this.sentOrgOgrnField;
            }
            set
            {
                this.sentOrgOgrnField = value;
            }
        }

        public string BuroName
        {
            get
            {
                return this.buroNameField;
            }
            set
            {
                this.buroNameField = value;
            }
        }

        public int BuroId
        {
            get
            {
                return this.buroIdField;
            }
            set
            {
                this.buroIdField = value;
            }
        }

        public string BuroAddress
        {
            get
            {
                return this.buroAddressField;
            }
            set
            {
                this.buroAddressField = value;
            }
        }

        public string LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }

        public string FirstName
        {
            get
            {
                return this.firstNameField;
            }
            set
            {
                this.firstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SecondName
        {
            get
            {
                return this.secondNameField;
            }
            set
            {
                this.secondNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SNILS
        {
            get
            {
                return this.sNILSField;
            }
            set
            {
                this.sNILSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ExamDate
        {
            get
            {
                return this.examDateField;
            }
            set
            {
                this.examDateField = value;
            }
        }

        public string ActNum
        {
            get
            {
                return this.actNumField;
            }
            set
            {
                this.actNumField = value;
            }
        }

        public string MainDeseaseMKBCode
        {
            get
            {
                return this.mainDeseaseMKBCodeField;
            }
            set
            {
                this.mainDeseaseMKBCodeField = value;
            }
        }

        public string MainDeseaseDesc
        {
            get
            {
                return this.mainDeseaseDescField;
            }
            set
            {
                this.mainDeseaseDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SatelliteDeseaseDesc
        {
            get
            {
                return this.satelliteDeseaseDescField;
            }
            set
            {
                this.satelliteDeseaseDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SatelliteDeseaseMKBCodes
        {
            get
            {
                return this.satelliteDeseaseMKBCodesField;
            }
            set
            {
                this.satelliteDeseaseMKBCodesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string MainDeseaseComplications
        {
            get
            {
                return this.mainDeseaseComplicationsField;
            }
            set
            {
                this.mainDeseaseComplicationsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SatelliteDeseaseComplications
        {
            get
            {
                return this.satelliteDeseaseComplicationsField;
            }
            set
            {
                this.satelliteDeseaseComplicationsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Dysfunction", IsNullable = false)]
        public tDysfunction[] LifeDysfunctions
        {
            get
            {
                return this.lifeDysfunctionsField;
            }
            set
            {
                this.lifeDysfunctionsField = value;
            }
        }

        public tLpuTicketLifeRestrictions LifeRestrictions
        {
            get
            {
                return this.lifeRestrictionsField;
            }
            set
            {
                this.lifeRestrictionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public tDicRecord DisabilityGroup
        {
            get
            {
                return this.disabilityGroupField;
            }
            set
            {
                this.disabilityGroupField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public tDicRecord DisabilityCause
        {
            get
            {
                return this.disabilityCauseField;
            }
            set
            {
                this.disabilityCauseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string DisabilityCauseOther
        {
            get
            {
                return this.disabilityCauseOtherField;
            }
            set
            {
                this.disabilityCauseOtherField = value;
            }
        }

        public bool DisabilityByVision
        {
            get
            {
                return this.disabilityByVisionField;
            }
            set
            {
                this.disabilityByVisionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisabilityByVisionSpecified
        {
            get
            {
                return this.disabilityByVisionFieldSpecified;
            }
            set
            {
                this.disabilityByVisionFieldSpecified = value;
            }
        }

        public bool DisabilityDueToPostvaccinalComplications
        {
            get
            {
                return this.disabilityDueToPostvaccinalComplicationsField;
            }
            set
            {
                this.disabilityDueToPostvaccinalComplicationsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisabilityDueToPostvaccinalComplicationsSpecified
        {
            get
            {
                return this.disabilityDueToPostvaccinalComplicationsFieldSpecified;
            }
            set
            {
                this.disabilityDueToPostvaccinalComplicationsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> DisabilityDate
        {
            get
            {
                return this.disabilityDateField;
            }
            set
            {
                this.disabilityDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> DisabilityEndDate
        {
            get
            {
                return this.disabilityEndDateField;
            }
            set
            {
                this.disabilityEndDateField = value;
            }
        }

        public bool IsDisabilityPermanent
        {
            get
            {
                return this.isDisabilityPermanentField;
            }
            set
            {
                this.isDisabilityPermanentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDisabilityPermanentSpecified
        {
            get
            {
                return this.isDisabilityPermanentFieldSpecified;
            }
            set
            {
                this.isDisabilityPermanentFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> ReExamDate
        {
            get
            {
                return this.reExamDateField;
            }
            set
            {
                this.reExamDateField = value;
            }
        }

        public tLpuTicketUptDegrees UptDegrees
        {
            get
            {
                return this.uptDegreesField;
            }
            set
            {
                this.uptDegreesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string NoDisabilityReasons
        {
            get
            {
                return this.noDisabilityReasonsField;
            }
            set
            {
                this.noDisabilityReasonsField = value;
            }
        }

        public bool IsIpraDeveloped
        {
            get
            {
                return this.isIpraDevelopedField;
            }
            set
            {
                this.isIpraDevelopedField = value;
            }
        }

        public bool IsPrpDeveloped
        {
            get
            {
                return this.isPrpDevelopedField;
            }
            set
            {
                this.isPrpDevelopedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> IssueDate
        {
            get
            {
                return this.issueDateField;
            }
            set
            {
                this.issueDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public tFIO FIOHead
        {
            get
            {
                return this.fIOHeadField;
            }
            set
            {
                this.fIOHeadField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://rosmintrud.ru/mse/eaviias/lpu/190826")]
    public class tDysfunction
    {

        private tDicRecord nameField;

        private System.Nullable<int> pointsField;

        private bool pointsFieldSpecified;

        private tDicRecord dicValueField;

        public tDicRecord Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Points
        {
            get
            {
                return this.pointsField;
            }
            set
            {
                this.pointsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointsSpecified
        {
            get
            {
                return this.pointsFieldSpecified;
            }
            set
            {
                this.pointsFieldSpecified = value;
            }
        }

        public tDicRecord DicValue
        {
            get
            {
                return this.dicValueField;
            }
            set
            {
                this.dicValueField = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://rosmintrud.ru/mse/eaviias/lpu/190826")]
    public class tFIO
    {

        private string lastNameField;

        private string firstNameField;

        private string secondNameField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string FirstName
        {
            get
            {
                return this.firstNameField;
            }
            set
            {
                this.firstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SecondName
        {
            get
            {
                return this.secondNameField;
            }
            set
            {
                this.secondNameField = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rosmintrud.ru/mse/eaviias/lpu/190826")]
    public class tLpuTicketLifeRestrictions
    {

        private System.Nullable<int> selfCareField;

        private System.Nullable<int> movingField;

        private System.Nullable<int> orientationField;

        private System.Nullable<int> communicationField;

        private System.Nullable<int> learnField;

        private System.Nullable<int> workField;

        private System.Nullable<int> behaviorControlField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> SelfCare
        {
            get
            {
                return this.selfCareField;
            }
            set
            {
                this.selfCareField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Moving
        {
            get
            {
                return this.movingField;
            }
            set
            {
                this.movingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Orientation
        {
            get
            {
                return this.orientationField;
            }
            set
            {
                this.orientationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Communication
        {
            get
            {
                return this.communicationField;
            }
            set
            {
                this.communicationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Learn
        {
            get
            {
                return this.learnField;
            }
            set
            {
                this.learnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Work
        {
            get
            {
                return this.workField;
            }
            set
            {
                this.workField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> BehaviorControl
        {
            get
            {
                return this.behaviorControlField;
            }
            set
            {
                this.behaviorControlField = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rosmintrud.ru/mse/eaviias/lpu/190826")]
    public class tLpuTicketUptDegrees
    {

        private tLpuTicketUptDegreesDegree[] degreeField;

        [System.Xml.Serialization.XmlElementAttribute("Degree")]
        public tLpuTicketUptDegreesDegree[] Degree
        {
            get
            {
                return this.degreeField;
            }
            set
            {
                this.degreeField = value;
            }
        }
    }
}

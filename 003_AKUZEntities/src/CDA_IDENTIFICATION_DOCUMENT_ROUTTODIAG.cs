/*
 * Maps one record of AKUZ.CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG onto a typed AKUZDataObject. The
 * record has a Guid key, five scalar fields (Series, Number, IssueDate, IssueOrgName,
 * IssueOrgCode) and two reference fields, EhrRusNn5meatu5t and CdaSectionPatientRouttodiag. Every
 * property resolves its field by name through the base Fields collection: scalar getters return
 * the field object itself, and reference properties read or write that field's Value. Callers get
 * instances from the GetInstance overloads, and the base builds further instances of this class
 * through the KernelGetObject overrides.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using System.Runtime.Serialization;
using STOR.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Представление объекта CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG
	/// </summary>
	[Serializable]
	public class CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG: AKUZDataObject
	{
		#region Public constants

        /// <summary>
        /// Constants prefixed a name scalar fields, and constants prefixed p name reference fields.
        /// Both are used as keys into Fields and must match the StepString literals at the end of
        /// the class.
        /// </summary>
        public const string aCdaIdentificationDocumentRouttodiagID = "CdaIdentificationDocumentRouttodiagID";
        public const string aSeries = "Series";
        public const string aNumber = "Number";
        public const string aIssueDate = "IssueDate";
        public const string aIssueOrgName = "IssueOrgName";
        public const string aIssueOrgCode = "IssueOrgCode";
        public const string pEhrRusNn5meatu5t = "EhrRusNn5meatu5t";
        public const string pCdaSectionPatientRouttodiag = "CdaSectionPatientRouttodiag";
    
		#endregion
		
		#region PostSharp constants
		
		public const string ObjectDescription = "Документ, удостоверяющий личность";
 		/// <summary>
 		/// Both the public constructor and GetInstance use this entity name. ObjectDescription is
 		/// only the readable caption.
 		/// </summary>
 		public const string _Entity = "AKUZ.CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG";
		
		#endregion
		
        #region Constructors
         
		/// <summary>
		/// Creates the object CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG
		/// </summary>
		public CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG(): base( _Entity ) {
        }

		protected CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG(string DataName): base(DataName){
 
        }

        /// <summary>
        /// Builds an object bound to a given description, an Apartment and a primary key value.
        /// KernelGetObject below is its only caller here.
        /// </summary>
        protected CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG(IObjectDescription od,
                                Apartment apartment,
                                object pkValue): base(od, apartment, pkValue){

        }


		/// <summary>
		/// The [Serializable] attribute needs this constructor so that the runtime can rebuild the
		/// object from SerializationInfo. It only forwards to the base.
		/// </summary>
		protected CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG(SerializationInfo info, StreamingContext context): base(info, context){

		}
		        
		/// <summary>
		/// Overrides the base factory methods so that anything the base creates for this entity is
		/// a CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG rather than a plain base object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
                                        Apartment apartment,
                                        object pkValue)
        {
            return new CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG(DataName);
        }
		       
        #endregion


        #region Fields

		public GuidField CdaIdentificationDocumentRouttodiagID
		{
			get
			{
				return (GuidField)Fields[aCdaIdentificationDocumentRouttodiagID];
			}
		}
		/// <summary>
		/// Returns the field object, not its text, and has no setter: callers read and assign
		/// through the StringField. The same holds for Number, IssueOrgName and IssueOrgCode.
		/// </summary>
		public StringField Series
		{
			get
			{
				return (StringField)Fields[aSeries];
			}
		}
		public StringField Number
		{
			get
			{
				return (StringField)Fields[aNumber];
			}
		}
		/// <summary>
		/// Returns the DateTimeField object. The date value itself is read and set through it.
		/// </summary>
		public DateTimeField IssueDate
		{
			get
			{
				return (DateTimeField)Fields[aIssueDate];
			}
		}
		public StringField IssueOrgName
		{
			get
			{
				return (StringField)Fields[aIssueOrgName];
			}
		}
		public StringField IssueOrgCode
		{
			get
			{
				return (StringField)Fields[aIssueOrgCode];
			}
		}
        
        /// <summary>
        /// A reference field whose Value is cast to EHR.Entities.EHR_RUS_NN5MEATU5T. A null Value
        /// yields null, and a Value of another type throws InvalidCastException.
        /// </summary>
        public EHR.Entities.EHR_RUS_NN5MEATU5T EhrRusNn5meatu5t
        {
			get
			{
				return ((EHR.Entities.EHR_RUS_NN5MEATU5T)(Fields[pEhrRusNn5meatu5t].Value));
			}
			set{
                Fields[pEhrRusNn5meatu5t].Value = value;
            }
		}
        public CDA_SECTION_PATIENT_ROUTTODIAG CdaSectionPatientRouttodiag
        {
			get
			{
				return ((CDA_SECTION_PATIENT_ROUTTODIAG)(Fields[pCdaSectionPatientRouttodiag].Value));
			}
			set{
                Fields[pCdaSectionPatientRouttodiag].Value = value;
            }
		}


  		#endregion

        #region Getters

		/// <summary>
		/// With a null apartment the object comes from BaseObject.GetInstance; otherwise the given
		/// Apartment supplies it. A bool argument binds to this overload rather than to the
		/// primaryKey one.
		/// </summary>
		public static CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null){
			if(apartment == null) {
			    return  (CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG)BaseObject.GetInstance( _Entity, isNew );
			} else {
                return  (CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG)apartment.GetInstance( _Entity, isNew );
            }
	    } 
		
		/// <summary>
		/// A key of any type except bool reaches this overload. For example, a Guid is boxed to
		/// object and passed on with _Entity. The cast throws if the object returned is not this
		/// class.
		/// </summary>
		public static CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG GetInstance(object primaryKey, Apartment apartment = null){
			if(apartment == null) {
 			    return  (CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG)BaseObject.GetInstance( _Entity, primaryKey );
			} else {
                return  (CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG)apartment.GetInstance( _Entity, primaryKey );
            }
		}
		      
        #endregion
        #region Step
        
		/// <summary>
		/// One StepString per field, built from the same literal as the constant of the same name.
		/// </summary>
		public static readonly StepString siaCdaIdentificationDocumentRouttodiagID = new StepString("CdaIdentificationDocumentRouttodiagID");
		public static readonly StepString siaSeries = new StepString("Series");
		public static readonly StepString siaNumber = new StepString("Number");
		public static readonly StepString siaIssueDate = new StepString("IssueDate");
		public static readonly StepString siaIssueOrgName = new StepString("IssueOrgName");
		public static readonly StepString siaIssueOrgCode = new StepString("IssueOrgCode");
        public static readonly StepString sipEhrRusNn5meatu5t = new StepString("EhrRusNn5meatu5t");
        public static readonly StepString sipCdaSectionPatientRouttodiag = new StepString("CdaSectionPatientRouttodiag");		
        #endregion
    }
	
}

/*
 * Defines a persisted entity for the data of an issued incapacity certificate: dates, a number,
 * two yes/no flags and links to three entities. It also owns a child list of work-release records.
 * New instances start with both flags false. The required-attribute list always includes the
 * child-list path, and validation rejects the object when that list is empty; a non-empty list is
 * passed to the inherited Validate. Field access, factories and path constants follow the same
 * key-by-name pattern as the other entities here.
 */
using System;

using System.Linq;
using System.Runtime.Serialization;

using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable so the framework can rebuild instances through the serialization constructor.
	/// </summary>
	[Serializable]
    public class CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO : AKUZDataObject
    {
		#region Static constructor
		#endregion

		#region Field, Children, Parent 
		/// <summary>
		/// Keys into Fields for the value attributes; names such as RegistratioDate must match the
		/// stored names exactly as written.
		/// </summary>
		public const string aCdaDropoutIncapacityCertificateInfoID = @"CdaDropoutIncapacityCertificateInfoID";
        public const string aRegistratioDate = @"RegistratioDate";
        public const string aCertificateNumber = @"CertificateNumber";
        public const string aCertificateDuplicateSign = @"CertificateDuplicateSign";
        public const string aCertificateContinuationSign = @"CertificateContinuationSign";
        public const string aWorkBeginDate = @"WorkBeginDate";
        public const string aAnotherLpuAppearenceDate = @"AnotherLpuAppearenceDate";


        /// <summary>
        /// Keys for the three object references.
        /// </summary>
        public const string pEhrRusSlm365 = @"EhrRusSlm365";
        public const string pCardNote = @"CardNote";
        public const string pCdaSectionDropoutDischargeCondition = @"CdaSectionDropoutDischargeCondition";
        /// <summary>
        /// Key of the child collection; the property below reads it as a ChildList rather than a
        /// single value.
        /// </summary>
        public const string cCdaDropoutWorkReleaseInfos = @"CdaDropoutWorkReleaseInfos";
        #endregion
		#region Definitions 
		public const string ObjectDescription = "Сведения об оформленном листке нетрудоспособности";
        /// <summary>
        /// Used by both GetInstance overloads and equal to the literal given to the base
        /// constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO";
		
		#endregion

		#region Constructors

		 #region Initialization methods
		/// <summary>
		/// Fixes the data name to this entity.
		/// </summary>
		public CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO():
			base("AKUZ.CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO"){
		}
                protected CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO(string DataName):
			base(DataName){
		}
        /// <summary>
        /// Constructor used by KernelGetObject for a known description, apartment and key.
        /// </summary>
        protected CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue):
            base(od, apartment, pkValue) {
        }
        /// <summary>
        /// Deserialization constructor; the base restores the state.
        /// </summary>
        protected CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        /// <summary>
        /// Lets the base create this concrete type when it materializes an object.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO(od, apartment, pkValue);
        }

        /// <summary>
        /// Makes a blank instance that keeps the current DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO(DataName);
        }

        /// <summary>
        /// Both flag fields get false first, and then the base initialization runs after them.
        /// </summary>
        protected override void Initialize(){
			CertificateContinuationSign.Value = false;
			CertificateDuplicateSign.Value = false;
			base.Initialize();
		}
        #endregion
		#endregion

		#region Properties

		/// <summary>
		/// Typed wrappers over the stored fields; a field of another type under the same key makes
		/// the cast throw.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaDropoutIncapacityCertificateInfoID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaDropoutIncapacityCertificateInfoID]; } }
        
        public PriteTra.Common.Fields.DateTimeField RegistratioDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aRegistratioDate]; } }
        
        public PriteTra.Common.Fields.StringField CertificateNumber { get { return (PriteTra.Common.Fields.StringField)Fields[aCertificateNumber]; } }
        
        /// <summary>
        /// The two flags set in Initialize.
        /// </summary>
        public PriteTra.Common.Fields.BoolField CertificateDuplicateSign { get { return (PriteTra.Common.Fields.BoolField)Fields[aCertificateDuplicateSign]; } }
        
        public PriteTra.Common.Fields.BoolField CertificateContinuationSign { get { return (PriteTra.Common.Fields.BoolField)Fields[aCertificateContinuationSign]; } }
        
        public PriteTra.Common.Fields.DateTimeField WorkBeginDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aWorkBeginDate]; } }
        
        public PriteTra.Common.Fields.DateTimeField AnotherLpuAppearenceDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aAnotherLpuAppearenceDate]; } }
        

		/// <summary>
		/// Reference accessors: the getter casts the stored Value, and the setter replaces the
		/// linked object.
		/// </summary>
		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365 { 
			get { 
				return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; 
			}
			set { 
				Fields[pEhrRusSlm365].Value = value; 
			}
		}		
        public AKUZ.Entities.CARD_NOTE CardNote { 
			get { 
				return (AKUZ.Entities.CARD_NOTE)Fields[pCardNote].Value; 
			}
			set { 
				Fields[pCardNote].Value = value; 
			}
		}		
        public AKUZ.Entities.CDA_SECTION_DROPOUT_DISCHARGE_CONDITION CdaSectionDropoutDischargeCondition { 
			get { 
				return (AKUZ.Entities.CDA_SECTION_DROPOUT_DISCHARGE_CONDITION)Fields[pCdaSectionDropoutDischargeCondition].Value; 
			}
			set { 
				Fields[pCdaSectionDropoutDischargeCondition].Value = value; 
			}
		}		
        

        

		/// <summary>
		/// The owned records that validation requires; the Count of this list decides which
		/// validation branch runs.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaDropoutWorkReleaseInfos { get { return (ChildList)Fields[cCdaDropoutWorkReleaseInfos]; } }
        

		#endregion

		#region Methods
		/// <summary>
		/// A null apartment uses the static BaseObject factory; otherwise the apartment's factory
		/// is used.
		/// </summary>
		public static CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO GetInstance(bool isNew = true, 
			PriteTra.Common.Apartment apartment = null) {
			if (apartment == null)
				return (CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, with the same choice of store.
		/// </summary>
		public static CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO GetInstance(object primaryKey, 
			PriteTra.Common.Apartment apartment = null) {
			if (apartment == null) 
				return (CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO)apartment.GetInstance(_Entity, primaryKey);
       }

		/// <summary>
		/// Extends the base list of required paths with the child list, whatever kind of context is
		/// passed.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
			PathsCollection result = base.GetRequiredAttributes(context);
            // Wrapped in a Path before it is added to the collection.
            result.Add(new PriteTra.Expression.Path(sicCdaDropoutWorkReleaseInfos));
			return result;
		}


		/// <summary>
		/// Internal validation methods
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
            // Starts from the base errors, so the checks below only add to them.
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
            // Empty list: one required-field error is recorded against this object and the list
            // path, and Validate is not called. Two records, for example, go down the else branch.
            if (CdaDropoutWorkReleaseInfos.Count < 1) {
                errors[this, sicCdaDropoutWorkReleaseInfos] = "Обязательное поле";
            } else {
                // Passes the child-list path to the inherited Validate, which adds its results to
                // the same errors collection.
                Validate(context, sicCdaDropoutWorkReleaseInfos, errors);        
            }
			return errors;
		}


		#endregion


		#region Events

		#endregion

		#region Expression paths
		
		/// <summary>
		/// Path steps for expressions; each string equals the Fields key of the same name.
		/// </summary>
		public static readonly StepString siaCdaDropoutIncapacityCertificateInfoID = new StepString(@"CdaDropoutIncapacityCertificateInfoID");
        
        public static readonly StepString siaRegistratioDate = new StepString(@"RegistratioDate");
        
        public static readonly StepString siaCertificateNumber = new StepString(@"CertificateNumber");
        
        public static readonly StepString siaCertificateDuplicateSign = new StepString(@"CertificateDuplicateSign");
        
        public static readonly StepString siaCertificateContinuationSign = new StepString(@"CertificateContinuationSign");
        
        public static readonly StepString siaWorkBeginDate = new StepString(@"WorkBeginDate");
        
        public static readonly StepString siaAnotherLpuAppearenceDate = new StepString(@"AnotherLpuAppearenceDate");
        
        

        public static readonly StepString sipEhrRusSlm365 = new StepString(@"EhrRusSlm365");
        public static readonly StepString sipCardNote = new StepString(@"CardNote");
        public static readonly StepString sipCdaSectionDropoutDischargeCondition = new StepString(@"CdaSectionDropoutDischargeCondition");
        
        

        /// <summary>
        /// Path step of the child list; GetRequiredAttributes and InternalValidate both use it.
        /// </summary>
        public static readonly StepString sicCdaDropoutWorkReleaseInfos = new StepString(@"CdaDropoutWorkReleaseInfos");
        

		#endregion
	}
}

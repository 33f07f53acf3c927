/*
 * Defines a persisted entity for a diagnosis record with a clinical diagnosis, a date, a code, a
 * code description and extra notes. It also holds links to four other entities. Every value is
 * read from the inherited Fields collection by a string key, and the key constants, the typed
 * properties and the StepString path constants all carry the same names. The base class builds
 * instances through the KernelGetObject overrides, and callers get them through the static
 * GetInstance overloads, either from the global store or from a given apartment.
 */
using System;

using System.Runtime.Serialization;

using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable with a matching serialization constructor, so the framework can serialize and
	/// rebuild instances of this subtype.
	/// </summary>
	[Serializable]
    public class CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS : AKUZDataObject
    {
		#region Static constructor
		#endregion

		#region Field, Children, Parent 
		/// <summary>
		/// Keys for the value attributes; each one is used as the index into Fields, so a constant
		/// that differs from the stored attribute name gives a lookup for a field that does not
		/// exist.
		/// </summary>
		public const string aCdaDropoutEntranceConditionDiagnosID = @"CdaDropoutEntranceConditionDiagnosID";
        public const string aClinicalDiagnos = @"ClinicalDiagnos";
        public const string aDiagnosDate = @"DiagnosDate";
        public const string aMkbCode = @"MkbCode";
        public const string aMkbDesc = @"MkbDesc";
        public const string aAdditionalDiagnosInfo = @"AdditionalDiagnosInfo";


        /// <summary>
        /// Keys for the object references; the properties below cast the Value of these fields to
        /// the linked entity types.
        /// </summary>
        public const string pCdaSectionDropoutEntranceCondition = @"CdaSectionDropoutEntranceCondition";
        public const string pEhrRusMk291qg5ln = @"EhrRusMk291qg5ln";
        public const string pEhrRusApke6ar2v5 = @"EhrRusApke6ar2v5";
        public const string pCdaSectionDropoutDischargeCondition = @"CdaSectionDropoutDischargeCondition";
        #endregion
		#region Definitions 
		public const string ObjectDescription = "Диагноз приемного отделения";
        /// <summary>
        /// The entity name passed to the GetInstance calls; it matches the literal given to the
        /// base in the parameterless constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS";
		
		#endregion

		#region Constructors

		 #region Initialization methods
		/// <summary>
		/// Binds a new instance to this entity name.
		/// </summary>
		public CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS():
			base("AKUZ.CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS"){
		}
                /// <summary>
                /// Lets a subtype or KernelGetObject pass a different data name to the base.
                /// </summary>
                protected CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS(string DataName):
			base(DataName){
		}
        /// <summary>
        /// Used by KernelGetObject when the base creates an instance for a description, an
        /// apartment and a primary key.
        /// </summary>
        protected CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue):
            base(od, apartment, pkValue) {
        }
        /// <summary>
        /// Deserialization entry point; all state restoration is left to the base.
        /// </summary>
        protected CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        /// <summary>
        /// Factory hook, so base-class code that creates objects produces this concrete type rather
        /// than the base type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates an empty instance that keeps the current instance's DataName, not the fixed
        /// entity name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS(DataName);
        }

        #endregion
		#endregion

		#region Properties

		/// <summary>
		/// Each accessor returns the field wrapper rather than the raw value; the cast fails if the
		/// field stored under the key is of another type.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaDropoutEntranceConditionDiagnosID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaDropoutEntranceConditionDiagnosID]; } }
        
        public PriteTra.Common.Fields.StringField ClinicalDiagnos { get { return (PriteTra.Common.Fields.StringField)Fields[aClinicalDiagnos]; } }
        
        public PriteTra.Common.Fields.DateTimeField DiagnosDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDiagnosDate]; } }
        
        public PriteTra.Common.Fields.StringField MkbCode { get { return (PriteTra.Common.Fields.StringField)Fields[aMkbCode]; } }
        
        public PriteTra.Common.Fields.StringField MkbDesc { get { return (PriteTra.Common.Fields.StringField)Fields[aMkbDesc]; } }
        
        public PriteTra.Common.Fields.StringField AdditionalDiagnosInfo { get { return (PriteTra.Common.Fields.StringField)Fields[aAdditionalDiagnosInfo]; } }
        

		/// <summary>
		/// Reference accessor: the getter casts Fields[key].Value, and the setter writes a linked
		/// object into the same field.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION CdaSectionDropoutEntranceCondition { 
			get { 
				return (AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION)Fields[pCdaSectionDropoutEntranceCondition].Value; 
			}
			set { 
				Fields[pCdaSectionDropoutEntranceCondition].Value = value; 
			}
		}		
        /// <summary>
        /// Same pattern for a reference to an entity of another namespace; the name is used as it
        /// stands.
        /// </summary>
        public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln { 
			get { 
				return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; 
			}
			set { 
				Fields[pEhrRusMk291qg5ln].Value = value; 
			}
		}		
        public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5 { 
			get { 
				return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value; 
			}
			set { 
				Fields[pEhrRusApke6ar2v5].Value = value; 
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
        			

		#endregion

		#region Methods
		/// <summary>
		/// Creates or gets an instance by entity name; isNew is passed on unchanged, and the
		/// apartment decides which store answers.
		/// </summary>
		public static CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS GetInstance(bool isNew = true, 
			PriteTra.Common.Apartment apartment = null) {
			// A null apartment falls back to the static BaseObject factory; otherwise the
			// apartment's own factory is used.
			if (apartment == null)
				return (CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, with the same apartment rule as the overload above.
		/// </summary>
		public static CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS GetInstance(object primaryKey, 
			PriteTra.Common.Apartment apartment = null) {
			if (apartment == null) 
				return (CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS)apartment.GetInstance(_Entity, primaryKey);
       }


		#endregion


		#region Events

		#endregion

		#region Expression paths
		
		/// <summary>
		/// Path steps for expressions and queries; each string equals the matching Fields key
		/// above.
		/// </summary>
		public static readonly StepString siaCdaDropoutEntranceConditionDiagnosID = new StepString(@"CdaDropoutEntranceConditionDiagnosID");
        
        public static readonly StepString siaClinicalDiagnos = new StepString(@"ClinicalDiagnos");
        
        public static readonly StepString siaDiagnosDate = new StepString(@"DiagnosDate");
        
        public static readonly StepString siaMkbCode = new StepString(@"MkbCode");
        
        public static readonly StepString siaMkbDesc = new StepString(@"MkbDesc");
        
        public static readonly StepString siaAdditionalDiagnosInfo = new StepString(@"AdditionalDiagnosInfo");
        

        /// <summary>
        /// Path steps for the references, used when a path goes through a linked object.
        /// </summary>
        public static readonly StepString sipCdaSectionDropoutEntranceCondition = new StepString(@"CdaSectionDropoutEntranceCondition");
        public static readonly StepString sipEhrRusMk291qg5ln = new StepString(@"EhrRusMk291qg5ln");
        public static readonly StepString sipEhrRusApke6ar2v5 = new StepString(@"EhrRusApke6ar2v5");
        public static readonly StepString sipCdaSectionDropoutDischargeCondition = new StepString(@"CdaSectionDropoutDischargeCondition");
        

		#endregion
	}
}

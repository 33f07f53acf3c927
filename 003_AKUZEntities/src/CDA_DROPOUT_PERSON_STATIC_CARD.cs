/*
 * Defines a CDA document entity for a statistical card of a person discharged from inpatient care.
 * It is made of six section links and a card-note link. Five of the sections are required.
 * GetRequiredAttributes asks for them only under a ValidationContext, and InternalValidate records
 * a section-specific error for each one that is null. The surgery section appears only in the
 * lazily built CdaSectionsPaths list, which gives all six sections in a fixed order. Factories and
 * key constants follow the same Fields-by-name pattern as the other entities.
 */
using System;

using System.Runtime.Serialization;

using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Derives from CDA_DOCUMENT, so document-level behaviour, including the cdaSectionsPaths cache
	/// field, comes from that base.
	/// </summary>
	[Serializable]
    public class CDA_DROPOUT_PERSON_STATIC_CARD : CDA_DOCUMENT
    {
		#region Static constructor
		#endregion

		#region Field, Children, Parent 
		/// <summary>
		/// The only value attribute declared here; any others are inherited.
		/// </summary>
		public const string aCdaDropoutPersonStaticCardID = @"CdaDropoutPersonStaticCardID";


		/// <summary>
		/// Key of the card-note reference; its property is typed to a card-note class specific to
		/// this document.
		/// </summary>
		public const string pCardNote = @"CardNote";
		/// <summary>
		/// Keys of the six section links; each is also the Fields key the section properties read.
		/// </summary>
		public const string lCdaSectionDropoutPersonInfo = @"CdaSectionDropoutPersonInfo";
		public const string lCdaSectionDropoutEntranceCondition = @"CdaSectionDropoutEntranceCondition";
		public const string lCdaSectionDropoutStayInfo = @"CdaSectionDropoutStayInfo";
		public const string lCdaSectionDropoutSurgery = @"CdaSectionDropoutSurgery";
		public const string lCdaSectionDropoutDischargeCondition = @"CdaSectionDropoutDischargeCondition";
		public const string lCdaSectionDropoutVitalparam = @"CdaSectionDropoutVitalparam";
        #endregion
		#region Definitions 
		public const string ObjectDescription = "Статистическая карта выбывшего из медицинской организации, оказывающей медицинскую помощь в стационарных условиях";
        /// <summary>
        /// Used by GetInstance and equal to the literal given to the base constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DROPOUT_PERSON_STATIC_CARD";
		
		#endregion

		#region Constructors

		 #region Initialization methods
		/// <summary>
		/// Fixes the data name to this entity.
		/// </summary>
		public CDA_DROPOUT_PERSON_STATIC_CARD():
			base("AKUZ.CDA_DROPOUT_PERSON_STATIC_CARD"){
		}
                protected CDA_DROPOUT_PERSON_STATIC_CARD(string DataName):
			base(DataName){
		}
        protected CDA_DROPOUT_PERSON_STATIC_CARD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue):
            base(od, apartment, pkValue) {
        }
        protected CDA_DROPOUT_PERSON_STATIC_CARD(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        /// <summary>
        /// Factory hook, so the framework creates this concrete document type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new CDA_DROPOUT_PERSON_STATIC_CARD(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates an empty document that keeps the current DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DROPOUT_PERSON_STATIC_CARD(DataName);
        }

        #endregion
		#endregion

		#region Properties

		/// <summary>
		/// Cast to GuidField; a field of another type under this key makes it throw.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaDropoutPersonStaticCardID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaDropoutPersonStaticCardID]; } }


		/// <summary>
		/// Unlike the other entities, the card note here is cast to
		/// CN_CDA_DROPOUT_PERSON_STATIC_CARD, so a card note of another type stored here makes the
		/// getter throw.
		/// </summary>
		public AKUZ.Entities.CN_CDA_DROPOUT_PERSON_STATIC_CARD CardNote { 
			get { 
				return (AKUZ.Entities.CN_CDA_DROPOUT_PERSON_STATIC_CARD)Fields[pCardNote].Value; 
			}
			set { 
				Fields[pCardNote].Value = value; 
			}
		}		
		/// <summary>
		/// Section accessor: the getter casts the stored Value, and the setter links a section
		/// object.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_DROPOUT_PERSON_INFO CdaSectionDropoutPersonInfo { 
			get { 
				return (AKUZ.Entities.CDA_SECTION_DROPOUT_PERSON_INFO)Fields[lCdaSectionDropoutPersonInfo].Value; 
			}
			set { 
				Fields[lCdaSectionDropoutPersonInfo].Value = value; 
			}
		}		
		public AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION CdaSectionDropoutEntranceCondition { 
			get { 
				return (AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION)Fields[lCdaSectionDropoutEntranceCondition].Value; 
			}
			set { 
				Fields[lCdaSectionDropoutEntranceCondition].Value = value; 
			}
		}		
		public AKUZ.Entities.CDA_SECTION_DROPOUT_STAY_INFO CdaSectionDropoutStayInfo { 
			get { 
				return (AKUZ.Entities.CDA_SECTION_DROPOUT_STAY_INFO)Fields[lCdaSectionDropoutStayInfo].Value; 
			}
			set { 
				Fields[lCdaSectionDropoutStayInfo].Value = value; 
			}
		}		
		/// <summary>
		/// The optional section: InternalValidate does not check it, but it is still listed in
		/// CdaSectionsPaths.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_DROPOUT_SURGERY CdaSectionDropoutSurgery { 
			get { 
				return (AKUZ.Entities.CDA_SECTION_DROPOUT_SURGERY)Fields[lCdaSectionDropoutSurgery].Value; 
			}
			set { 
				Fields[lCdaSectionDropoutSurgery].Value = value; 
			}
		}		
		public AKUZ.Entities.CDA_SECTION_DROPOUT_DISCHARGE_CONDITION CdaSectionDropoutDischargeCondition { 
			get { 
				return (AKUZ.Entities.CDA_SECTION_DROPOUT_DISCHARGE_CONDITION)Fields[lCdaSectionDropoutDischargeCondition].Value; 
			}
			set { 
				Fields[lCdaSectionDropoutDischargeCondition].Value = value; 
			}
		}		
		public AKUZ.Entities.CDA_SECTION_DROPOUT_VITALPARAM CdaSectionDropoutVitalparam { 
			get { 
				return (AKUZ.Entities.CDA_SECTION_DROPOUT_VITALPARAM)Fields[lCdaSectionDropoutVitalparam].Value; 
			}
			set { 
				Fields[lCdaSectionDropoutVitalparam].Value = value; 
			}
		}		

		#endregion

		#region Methods
		/// <summary>
		/// A null apartment uses the static factory; otherwise the apartment's factory is used.
		/// </summary>
		public static CDA_DROPOUT_PERSON_STATIC_CARD GetInstance(bool isNew = true, 
			PriteTra.Common.Apartment apartment = null) {
			if (apartment == null)
				return (CDA_DROPOUT_PERSON_STATIC_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_DROPOUT_PERSON_STATIC_CARD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, with the same choice of store.
		/// </summary>
		public static CDA_DROPOUT_PERSON_STATIC_CARD GetInstance(object primaryKey, 
			PriteTra.Common.Apartment apartment = null) {
			if (apartment == null) 
				return (CDA_DROPOUT_PERSON_STATIC_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_DROPOUT_PERSON_STATIC_CARD)apartment.GetInstance(_Entity, primaryKey);
       }

		/// <summary>
		/// Adds the section paths only under validation; other contexts get just the base list.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
			PathsCollection result = base.GetRequiredAttributes(context);
			// The type test limits the additions to validation; other RequiredAttributeContext
			// kinds skip them.
			if (context is PriteTra.ValidationContext) {
				// Five paths are added, matching the five null checks in InternalValidate, and the
				// surgery path is not among them.
				result.Add(silCdaSectionDropoutPersonInfo);
				result.Add(silCdaSectionDropoutStayInfo);
				result.Add(silCdaSectionDropoutEntranceCondition);
				result.Add(silCdaSectionDropoutVitalparam);
				result.Add(silCdaSectionDropoutDischargeCondition);
			}
			return result;
		}


		/// <summary>
		/// Internal validation methods
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
			// Builds on the base errors; each missing section below adds one entry keyed by this
			// object and that section's path.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			// GetAttribute returns null when the section is not linked; with two sections missing,
			// two separate errors are recorded.
			if (GetAttribute(silCdaSectionDropoutPersonInfo) == null) { 
				errors[this, silCdaSectionDropoutPersonInfo] = "Секция \"Информация о пациенте\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionDropoutEntranceCondition) == null) { 
				errors[this, silCdaSectionDropoutEntranceCondition] = "Секция \"Состояние при поступлении\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionDropoutStayInfo) == null) { 
				errors[this, silCdaSectionDropoutStayInfo] = "Секция \"Сведения о пребывании пациента по отделениям\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionDropoutVitalparam) == null) { 
				errors[this, silCdaSectionDropoutVitalparam] = "Секция \"Витальные параметры\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionDropoutDischargeCondition) == null) { 
				errors[this, silCdaSectionDropoutDischargeCondition] = "Секция \"Состояние при выписке\" обязательна к заполнению";
			}
			return errors;
		}

		/// <summary>
		/// The document's sections in a fixed order: person info, entrance condition, stay,
		/// surgery, discharge condition, vital parameters.
		/// </summary>
		public override PathsList CdaSectionsPaths { 
			get {
				// The list is built on the first read and cached in the inherited field; later
				// reads return the same list object.
				if (cdaSectionsPaths == null) {
					// Six entries, the optional surgery section included, which is more than the
					// validation checks.
					cdaSectionsPaths =  new PathsList {
						silCdaSectionDropoutPersonInfo,
						silCdaSectionDropoutEntranceCondition,
						silCdaSectionDropoutStayInfo,
						silCdaSectionDropoutSurgery,
						silCdaSectionDropoutDischargeCondition,
						silCdaSectionDropoutVitalparam
						};
				}
				// Callers get the cached list itself, so changing it affects every later read.
				return cdaSectionsPaths;
			}
        }
	

		#endregion


		#region Events

		#endregion

		#region Expression paths
		
		/// <summary>
		/// Path step for the key attribute; the string equals its Fields key.
		/// </summary>
		public static readonly StepString siaCdaDropoutPersonStaticCardID = new StepString(@"CdaDropoutPersonStaticCardID");


		public static readonly StepString sipCardNote = new StepString(@"CardNote");
		/// <summary>
		/// Section path steps, used both as Fields keys through GetAttribute and as
		/// required-attribute paths.
		/// </summary>
		public static readonly StepString silCdaSectionDropoutPersonInfo = new StepString(@"CdaSectionDropoutPersonInfo");
		public static readonly StepString silCdaSectionDropoutEntranceCondition = new StepString(@"CdaSectionDropoutEntranceCondition");
		public static readonly StepString silCdaSectionDropoutStayInfo = new StepString(@"CdaSectionDropoutStayInfo");
		public static readonly StepString silCdaSectionDropoutSurgery = new StepString(@"CdaSectionDropoutSurgery");
		public static readonly StepString silCdaSectionDropoutDischargeCondition = new StepString(@"CdaSectionDropoutDischargeCondition");
		public static readonly StepString silCdaSectionDropoutVitalparam = new StepString(@"CdaSectionDropoutVitalparam");
		

		#endregion
	}
}

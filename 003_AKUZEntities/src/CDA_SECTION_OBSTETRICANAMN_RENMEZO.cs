/*
 * Models a second CDA section as a data object, with four scalar fields, an identifier, references
 * to other records, factory overloads and validation. Scalar properties return field objects from
 * the shared Fields map, while reference properties read and write the field's Value. Under a
 * ValidationContext, GetRequiredAttributes nests the required attributes of the three linked
 * history records and adds the two document links. InternalValidate then requires at least one of
 * those two links and calls Validate on each history record that is set.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Common.Collections;
using EHR.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Раздел СДА "Акушерский анамнез"; Table: CDA_SECTION_OBSTETRICANAMN_RENMEZO; Primary Key: CdaSectionObstetricanamnRenmezoID
	/// </summary>

	[Serializable]
	public class CDA_SECTION_OBSTETRICANAMN_RENMEZO : AKUZDataObject 
	{
		#region Constants
		
        /// <summary>
        /// Scalar keys: their properties return the field object, so callers read or set values
        /// through that field rather than through the property.
        /// </summary>
        public new const	string	aPregnancyRegDate = "PregnancyRegDate";
        public new const	string	aBirthDate = "BirthDate";
        public new const	string	aLastMenstruationFirstDay = "LastMenstruationFirstDay";
        public new const	string	aWeightBeforePregnancy = "WeightBeforePregnancy";
        public new const	string	aCdaSectionObstetricanamnRenmezoID = "CdaSectionObstetricanamnRenmezoID";
        /// <summary>
        /// These five keys hold single references. Their properties cast the field's Value on read
        /// and assign it on write. The mother and father keys share one target type but are
        /// separate fields.
        /// </summary>
        public new const	string	pEhrRusFrn469 = "EhrRusFrn469";
        public new const	string	pCdaBloodTypeRhesusAffilationRenmezoMother = "CdaBloodTypeRhesusAffilationRenmezoMother";
        public new const	string	pCdaBloodTypeRhesusAffilationRenmezoFather = "CdaBloodTypeRhesusAffilationRenmezoFather";
        public new const	string	pCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";
        public new const	string	pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
        /// <summary>
        /// These three keys are also single references, handled like the ones above. Their
        /// StepStrings are the ones GetRequiredAttributes expands with the target type's own
        /// required attributes, and two of them point at the same illness type.
        /// </summary>
        public new const	string	lCdaPreviousPregnancyRenmezo = "CdaPreviousPregnancyRenmezo";
        public new const	string	lCdaPreviousIllnessesExtragenital = "CdaPreviousIllnessesExtragenital";
        /// <summary>
        /// The same line ends with ObjectDescription, the entity's display title.
        /// </summary>
        public new const	string	lCdaPreviousIllnessesGynecological = "CdaPreviousIllnessesGynecological";public new const    string  ObjectDescription = "Акушерский анамнез";
        /// <summary>
        /// GetInstance passes _Entity to the factory. The public constructor spells the same text
        /// as a literal, so both need the same edit.
        /// </summary>
        public new const    string _Entity = "AKUZ.CDA_SECTION_OBSTETRICANAMN_RENMEZO";		
		#endregion

		#region Constructors
        public CDA_SECTION_OBSTETRICANAMN_RENMEZO () : base("AKUZ.CDA_SECTION_OBSTETRICANAMN_RENMEZO") {}
    	
		protected CDA_SECTION_OBSTETRICANAMN_RENMEZO (string DataName) : base(DataName)
    	{}

		protected CDA_SECTION_OBSTETRICANAMN_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue):
			base (od, apartment, pkValue)
		{}

		/// <summary>
		/// Has the signature .NET runtime serialization calls for custom deserialization, and hands
		/// both arguments to the base.
		/// </summary>
		protected CDA_SECTION_OBSTETRICANAMN_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base (info, context)
		{}

		/// <summary>
		/// Through virtual dispatch, any base-class call to this hook yields this class, built with
		/// the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_OBSTETRICANAMN_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a blank instance with this object's current DataName, which can differ from the
		/// fixed key when a subclass passed its own.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_OBSTETRICANAMN_RENMEZO(DataName);
		}

		#endregion

		#region properties

		public DateTimeField PregnancyRegDate
		{
			get
			{
				return (DateTimeField)Fields[aPregnancyRegDate];
			}
		}
 
		public DateTimeField BirthDate
		{
			get
			{
				return (DateTimeField)Fields[aBirthDate];
			}
		}
 
		public DateTimeField LastMenstruationFirstDay
		{
			get
			{
				return (DateTimeField)Fields[aLastMenstruationFirstDay];
			}
		}
 
		public DecimalField WeightBeforePregnancy
		{
			get
			{
				return (DecimalField)Fields[aWeightBeforePregnancy];
			}
		}
 
		public GuidField CdaSectionObstetricanamnRenmezoID
		{
			get
			{
				return (GuidField)Fields[aCdaSectionObstetricanamnRenmezoID];
			}
		}
 
		public EHR_RUS_FRN469 EhrRusFrn469
		{
			get
			{
				return (EHR_RUS_FRN469)Fields[pEhrRusFrn469].Value;
			}
			set
			{
				Fields[pEhrRusFrn469].Value = value;
			}
		}
 
		public CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO CdaBloodTypeRhesusAffilationRenmezoMother
		{
			get
			{
				return (CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO)Fields[pCdaBloodTypeRhesusAffilationRenmezoMother].Value;
			}
			set
			{
				Fields[pCdaBloodTypeRhesusAffilationRenmezoMother].Value = value;
			}
		}
 
		public CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO CdaBloodTypeRhesusAffilationRenmezoFather
		{
			get
			{
				return (CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO)Fields[pCdaBloodTypeRhesusAffilationRenmezoFather].Value;
			}
			set
			{
				Fields[pCdaBloodTypeRhesusAffilationRenmezoFather].Value = value;
			}
		}
 
		public CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo
		{
			get
			{
				return (CDA_CONSULTATION_PROTOCOL_RENMEZO)Fields[pCdaConsultationProtocolRenmezo].Value;
			}
			set
			{
				Fields[pCdaConsultationProtocolRenmezo].Value = value;
			}
		}
 
		public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo
		{
			get
			{
				return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value;
			}
			set
			{
				Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value;
			}
		}
 
		public CDA_PREVIOUS_PREGNANCY_RENMEZO CdaPreviousPregnancyRenmezo
		{
			get
			{
				return (CDA_PREVIOUS_PREGNANCY_RENMEZO)Fields[lCdaPreviousPregnancyRenmezo].Value;
			}
			set
			{
				Fields[lCdaPreviousPregnancyRenmezo].Value = value;
			}
		}
 
		public CDA_PREVIOUS_ILLNESSES_RENMEZO CdaPreviousIllnessesExtragenital
		{
			get
			{
				return (CDA_PREVIOUS_ILLNESSES_RENMEZO)Fields[lCdaPreviousIllnessesExtragenital].Value;
			}
			set
			{
				Fields[lCdaPreviousIllnessesExtragenital].Value = value;
			}
		}
 
		/// <summary>
		/// This has the same target type as the extragenital link but is a separate field with its
		/// own key.
		/// </summary>
		public CDA_PREVIOUS_ILLNESSES_RENMEZO CdaPreviousIllnessesGynecological
		{
			get
			{
				return (CDA_PREVIOUS_ILLNESSES_RENMEZO)Fields[lCdaPreviousIllnessesGynecological].Value;
			}
			set
			{
				Fields[lCdaPreviousIllnessesGynecological].Value = value;
			}
		}
		#endregion

		#region Public static methods

		/// <summary>
		/// Создает новый экземпляр CDA_SECTION_OBSTETRICANAMN_RENMEZO или вызывает существующий для редактирования
		/// </summary>
		/// <param name="isNew">Определяет нужно ли сразу создать объект в БД</param>
		/// <param name="apartment">Подразделение, на базе которого создается объект</param>
		/// <returns>Новый или открытый объект в режиме редактирования</returns>
		public new static CDA_SECTION_OBSTETRICANAMN_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            // Uses the apartment's factory when one is given, or else the static BaseObject one,
            // and casts the result. Calling GetInstance() binds here and asks for a new object
            // with isNew true.
            return apartment == null ? (CDA_SECTION_OBSTETRICANAMN_RENMEZO)BaseObject.GetInstance(_Entity, isNew)
			                                          : (CDA_SECTION_OBSTETRICANAMN_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Загружает из БД объект по идентификатору
		/// </summary>
		/// <param name="primaryKey">Идентификатор загружаемого объекта</param>
		/// <param name="apartment">Подразделение, на базе которого будет создан объект</param>
		/// <returns>Загруженный объект в режиме просмотра</returns>
		public new static CDA_SECTION_OBSTETRICANAMN_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            // A bool argument binds to the overload above, so this one is reached by passing a key
            // value such as the Guid of CdaSectionObstetricanamnRenmezoID.
            return apartment == null ? (CDA_SECTION_OBSTETRICANAMN_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey)
   			                                          :	(CDA_SECTION_OBSTETRICANAMN_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Validation support

		/// <summary>
		/// Метод возвращает список атрибутов, необходимых для выполнения операций с объектами класса.
		/// </summary>
		/// <param name="context">Контекст, для которого необходимо выполнить метод.</param>
		/// <returns>Список атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Other contexts return the base list as is; additions happen only for a
			// ValidationContext.
			PathsCollection lstAttributePath = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				// Each history link gets its target type's required attributes nested under its
				// own path, computed from that type's entity name with the same context.
				lstAttributePath.GetCollection(silCdaPreviousPregnancyRenmezo).Add(CDA_PREVIOUS_PREGNANCY_RENMEZO.GetRequiredAttributes("AKUZ.CDA_PREVIOUS_PREGNANCY_RENMEZO", context));
				lstAttributePath.GetCollection(silCdaPreviousIllnessesExtragenital).Add(CDA_PREVIOUS_ILLNESSES_RENMEZO.GetRequiredAttributes("AKUZ.CDA_PREVIOUS_ILLNESSES_RENMEZO", context));
				// The gynecological link reuses the illness entity name but gets its own
				// collection, so its nested attributes stay apart from the extragenital ones.
				lstAttributePath.GetCollection(silCdaPreviousIllnessesGynecological).Add(CDA_PREVIOUS_ILLNESSES_RENMEZO.GetRequiredAttributes("AKUZ.CDA_PREVIOUS_ILLNESSES_RENMEZO", context));
				// Both document links are listed because InternalValidate tests them for null.
				lstAttributePath.Add(sipCdaConsultationProtocolRenmezo);
				lstAttributePath.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
			}
			return lstAttributePath;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

			// At least one of the two document links must be set. With only the consultation
			// protocol set, the check passes; with neither set, one error is recorded.
			if(CdaConsultationProtocolRenmezo == null && CdaMatherinityHospDischargeEpicrisisRenmezo == null)
			{
                // The message is keyed to the maternity-discharge path, even though the
                // consultation link would equally satisfy the rule.
                errors[this, sipCdaMatherinityHospDischargeEpicrisisRenmezo] = "Отсутствует привязка к документу";
			}

			// Each history link is validated only when present, and a null link is skipped without
			// any error.
			if(CdaPreviousPregnancyRenmezo != null)
			{
			    CdaPreviousPregnancyRenmezo.Validate(context);
			}

			if(CdaPreviousIllnessesExtragenital != null)
			{
			    CdaPreviousIllnessesExtragenital.Validate(context);
			}

			if(CdaPreviousIllnessesGynecological != null)
			{
			    CdaPreviousIllnessesGynecological.Validate(context);
			}
            
            // Returns the base errors plus the document-link error when it was set.
            return errors;
        }
		#endregion
		#region Expression Steps
        
        /// <summary>
        /// These path steps mirror the constant texts. The sip and sil steps are the ones this
        /// class passes to GetCollection and Add.
        /// </summary>
        public new static readonly StepString siaPregnancyRegDate = new StepString("PregnancyRegDate");
        public new static readonly StepString siaBirthDate = new StepString("BirthDate");
        public new static readonly StepString siaLastMenstruationFirstDay = new StepString("LastMenstruationFirstDay");
        public new static readonly StepString siaWeightBeforePregnancy = new StepString("WeightBeforePregnancy");
        public new static readonly StepString siaCdaSectionObstetricanamnRenmezoID = new StepString("CdaSectionObstetricanamnRenmezoID");
        public new static readonly StepString sipEhrRusFrn469 = new StepString("EhrRusFrn469");
        public new static readonly StepString sipCdaBloodTypeRhesusAffilationRenmezoMother = new StepString("CdaBloodTypeRhesusAffilationRenmezoMother");
        public new static readonly StepString sipCdaBloodTypeRhesusAffilationRenmezoFather = new StepString("CdaBloodTypeRhesusAffilationRenmezoFather");
        public new static readonly StepString sipCdaConsultationProtocolRenmezo = new StepString("CdaConsultationProtocolRenmezo");
        public new static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString("CdaMatherinityHospDischargeEpicrisisRenmezo");
        public new static readonly StepString silCdaPreviousPregnancyRenmezo = new StepString("CdaPreviousPregnancyRenmezo");
        public new static readonly StepString silCdaPreviousIllnessesExtragenital = new StepString("CdaPreviousIllnessesExtragenital");
        public new static readonly StepString silCdaPreviousIllnessesGynecological = new StepString("CdaPreviousIllnessesGynecological");
		#endregion
	}
}

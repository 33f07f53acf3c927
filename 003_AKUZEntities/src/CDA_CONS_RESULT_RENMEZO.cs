/*
 * Declares a stored entity for a specialist consultation result: a Guid key, a completion time,
 * four text fields, seven references and three child collections, all reached by name through the
 * inherited Fields collection. Two overrides shape validation. GetRequiredAttributes nests the
 * required attributes of each child entity under its collection path when the context is a
 * ValidationContext. InternalValidate adds its own checks to the base errors: executors and
 * instrumental research services need at least one entry, while previous pregnancy pathologies are
 * checked only when present. GetInstance and KernelGetObject make the factory return this type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;
using Description = PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_CONS_RESULT_RENMEZO : AKUZDataObject
	{

	#region Описание таблицы

		public const string aCdaConsResultRenmezoID = "CdaConsResultRenmezoID";

		public const string aCompleteConsultationTime = "CompleteConsultationTime";

		public const string aResultsOrConclusion = "ResultsOrConclusion";

		public const string aProtocol = "Protocol";

		public const string aConclusion = "Conclusion";

		/// <summary>
		/// The spelling Recomendations is the key into Fields. The constant, the property and
		/// siaRecomendations all use it, so they have to change together.
		/// </summary>
		public const string aRecomendations = "Recomendations";

		public const string pEhrRusLs9r0q4vr4 = "EhrRusLs9r0q4vr4";

		public const string pEhrRusUunfhrvblk = "EhrRusUunfhrvblk";

		public const string pEhrRusC42010 = "EhrRusC42010";

		public const string pEhrRusMkb308 = "EhrRusMkb308";

		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";

		public const string pCdaSectionResconsRenmezo = "CdaSectionResconsRenmezo";

		public const string pCdaResconsNewbornRenmezo = "CdaResconsNewbornRenmezo";

		/// <summary>
		/// Constants starting with c name child collections, which are read as ChildList. Those
		/// starting with p name single references, which are read through the field's Value.
		/// </summary>
		public const string cCdaExecutorAkeneos = "CdaExecutorAkeneos";

		public const string cCdaInstrumentalResearchServices = "CdaInstrumentalResearchServices";

		public const string cCdaPreviousPregnancyPathologyAkeneos = "CdaPreviousPregnancyPathologyAkeneos";

		public const string ObjectDescription = "Консультация врача специалиста";
		#endregion

		#region Описание класса

		public const string _Entity = "AKUZ.CDA_CONS_RESULT_RENMEZO";

		#endregion

		#region Конструктор

		public CDA_CONS_RESULT_RENMEZO()
			: base("AKUZ.CDA_CONS_RESULT_RENMEZO")
		{
		}

		protected CDA_CONS_RESULT_RENMEZO(string DataName) : base(DataName)
		{
		}
		
		protected CDA_CONS_RESULT_RENMEZO(Description.IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue) 
		{
		}
		
				protected CDA_CONS_RESULT_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : 
			base(info, context) 
		{
		}
		
		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue) 
		{
			return new CDA_CONS_RESULT_RENMEZO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_CONS_RESULT_RENMEZO(DataName);
		}
		
		#endregion
		
	#region Поля

		public GuidField CdaConsResultRenmezoID
		{
			get { return (GuidField)Fields[aCdaConsResultRenmezoID]; }
		}

		public DateTimeField CompleteConsultationTime
		{
			get { return (DateTimeField)Fields[aCompleteConsultationTime]; }
		}

		public StringField ResultsOrConclusion
		{
			get { return (StringField)Fields[aResultsOrConclusion]; }
		}

		public StringField Protocol
		{
			get { return (StringField)Fields[aProtocol]; }
		}

		public StringField Conclusion
		{
			get { return (StringField)Fields[aConclusion]; }
		}

		public StringField Recomendations
		{
			get { return (StringField)Fields[aRecomendations]; }
		}

		#endregion

		#region Ссылки

		/// <summary>
		/// Reference getters cast the field's Value, so null gives null and an object of another
		/// type throws InvalidCastException. The setters store the object without a type check in
		/// this class.
		/// </summary>
		public EHR.Entities.EHR_RUS_LS9R0Q4VR4 EhrRusLs9r0q4vr4
		{
			get { return (EHR.Entities.EHR_RUS_LS9R0Q4VR4)Fields[pEhrRusLs9r0q4vr4].Value; }
			set { Fields[pEhrRusLs9r0q4vr4].Value = value; }
		}

		public EHR.Entities.EHR_RUS_UUNFHRVBLK EhrRusUunfhrvblk
		{
			get { return (EHR.Entities.EHR_RUS_UUNFHRVBLK)Fields[pEhrRusUunfhrvblk].Value; }
			set { Fields[pEhrRusUunfhrvblk].Value = value; }
		}

		public EHR.Entities.EHR_RUS_C42010 EhrRusC42010
		{
			get { return (EHR.Entities.EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
			set { Fields[pEhrRusC42010].Value = value; }
		}

		public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308
		{
			get { return (EHR.Entities.EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value; }
			set { Fields[pEhrRusMkb308].Value = value; }
		}

		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value; }
			set { Fields[pEhrRusUfv619e3su].Value = value; }
		}

		public CDA_SECTION_RESCONS_RENMEZO CdaSectionResconsRenmezo
		{
			get { return (CDA_SECTION_RESCONS_RENMEZO)Fields[pCdaSectionResconsRenmezo].Value; }
			set { Fields[pCdaSectionResconsRenmezo].Value = value; }
		}

		public CDA_RESCONS_NEWBORN_RENMEZO CdaResconsNewbornRenmezo
		{
			get { return (CDA_RESCONS_NEWBORN_RENMEZO)Fields[pCdaResconsNewbornRenmezo].Value; }
			set { Fields[pCdaResconsNewbornRenmezo].Value = value; }
		}

		#endregion

		#region Коллекции

		/// <summary>
		/// Unlike the references, a collection property casts the field itself to ChildList, and
		/// the validation below counts its entries.
		/// </summary>
		public ChildList CdaExecutorAkeneos
		{
			get { return (ChildList)Fields[cCdaExecutorAkeneos]; }
		}

		public ChildList CdaInstrumentalResearchServices
		{
			get { return (ChildList)Fields[cCdaInstrumentalResearchServices]; }
		}

		public ChildList CdaPreviousPregnancyPathologyAkeneos
		{
			get { return (ChildList)Fields[cCdaPreviousPregnancyPathologyAkeneos]; }
		}

		#endregion

		#region Path

		/// <summary>
		/// The sia, sip and sic fields repeat the constant texts as StepString paths for
		/// attributes, references and collections. Each must keep the same text as its constant.
		/// </summary>
		public static readonly StepString siaCdaConsResultRenmezoID = new StepString("CdaConsResultRenmezoID");

		public static readonly StepString siaCompleteConsultationTime = new StepString("CompleteConsultationTime");

		public static readonly StepString siaResultsOrConclusion = new StepString("ResultsOrConclusion");

		public static readonly StepString siaProtocol = new StepString("Protocol");

		public static readonly StepString siaConclusion = new StepString("Conclusion");

		public static readonly StepString siaRecomendations = new StepString("Recomendations");

		public static readonly StepString sipEhrRusLs9r0q4vr4 = new StepString("EhrRusLs9r0q4vr4");

		public static readonly StepString sipEhrRusUunfhrvblk = new StepString("EhrRusUunfhrvblk");

		public static readonly StepString sipEhrRusC42010 = new StepString("EhrRusC42010");

		public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");

		public static readonly StepString sipEhrRusUfv619e3su = new StepString("EhrRusUfv619e3su");

		public static readonly StepString sipCdaSectionResconsRenmezo = new StepString("CdaSectionResconsRenmezo");

		public static readonly StepString sipCdaResconsNewbornRenmezo = new StepString("CdaResconsNewbornRenmezo");

		public static readonly StepString sicCdaExecutorAkeneos = new StepString("CdaExecutorAkeneos");

		public static readonly StepString sicCdaInstrumentalResearchServices = new StepString("CdaInstrumentalResearchServices");

		public static readonly StepString sicCdaPreviousPregnancyPathologyAkeneos = new StepString("CdaPreviousPregnancyPathologyAkeneos");

		#endregion
		
		#region Generated
		/// <summary>
		/// Without an apartment the BaseObject factory creates or loads the object; with one, the
		/// apartment does. The result is then cast to this type.
		/// </summary>
		public new static CDA_CONS_RESULT_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_CONS_RESULT_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_CONS_RESULT_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		
		public new static CDA_CONS_RESULT_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_CONS_RESULT_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_CONS_RESULT_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Логика


        /// <summary>
        /// Begins from the base collection and changes it in place. For any context other than
        /// ValidationContext the base result is returned unchanged. For validation, each of the
        /// three collections gets the required attributes of its child entity type, named by
        /// literal, under that collection's path, including the optional pathology list.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The cast throws InvalidCastException if the base returns another kind of collection.
            var rac = (PathsCollection)base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                rac.GetCollection(sicCdaExecutorAkeneos).Add((PathsCollection)GetRequiredAttributes("AKUZ.CDA_EXECUTOR_RENMEZO", context));
                rac.GetCollection(sicCdaInstrumentalResearchServices).Add((PathsCollection)GetRequiredAttributes("AKUZ.CDA_INSTRUMENTAL_RESEARCH_SERVICE", context));
                rac.GetCollection(sicCdaPreviousPregnancyPathologyAkeneos).Add((PathsCollection)GetRequiredAttributes("AKUZ.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO", context));
            }

            return rac;
        }


        /// <summary>
        /// Base errors come first, and this method adds to the same collection. For example, no
        /// executors, two instrumental services and no pathologies give one "Обязательное поле"
        /// error keyed by this object and sicCdaExecutorAkeneos. The two services are validated
        /// through Validate, and the pathology list is skipped.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var vec = base.InternalValidate(context);

            // An empty list is reported and not validated further. A list with entries is passed
            // to Validate together with vec.
            if (CdaExecutorAkeneos.Count == 0)
                vec[this, sicCdaExecutorAkeneos] = "Обязательное поле";
            else Validate(context, sicCdaExecutorAkeneos, vec);

            if (CdaInstrumentalResearchServices.Count == 0)
                vec[this, sicCdaInstrumentalResearchServices] = "Обязательное поле";
            else Validate(context, sicCdaInstrumentalResearchServices, vec);

            // No error is set for an empty pathology list, so this collection is optional here
            // even though GetRequiredAttributes lists its children.
            if (CdaPreviousPregnancyPathologyAkeneos.Count > 0)
                Validate(context, sicCdaPreviousPregnancyPathologyAkeneos, vec);

            return vec;
        }

		#endregion

	}
}

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Server;

using EHR.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Entity for the radiotherapy refinement of an oncology treatment plan. Every property reads
	/// its value from Fields by a string key, so each constant below must match a field name in the
	/// entity description. A mismatch only shows up when that property is first read.
	/// </summary>
	[Serializable()]
	public class CONSILIUM_TRTMPLAN_RADIOTHERAPY : AKUZDataObject
	{
	#region Public Constants
        public const string aConsiliumTrtmplanRadiotherapyID = "ConsiliumTrtmplanRadiotherapyID";
        public const string aRadiotherapyBeginDate = "RadiotherapyBeginDate";
        public const string aRadiotherapyEndDate = "RadiotherapyEndDate";
        public const string aRadiotherapyCount = "RadiotherapyCount";
        public const string aSingleDose = "SingleDose";
        public const string aTotalDose = "TotalDose";
        public const string aFactionsCount = "FactionsCount";
        public const string aLocalizationDescription = "LocalizationDescription";
        public const string pEhrRusJd79mnas45 = "EhrRusJd79mnas45";
        public const string pEhrRusTrd365 = "EhrRusTrd365";
        public const string pEhrRusMrd365 = "EhrRusMrd365";
        public const string pSingleDoiseEhrRusS0JLHGTLBJ = "SingleDoiseEhrRusS0JLHGTLBJ";
        public const string pTotalDoseEhrRusS0JLHGTLBJ = "TotalDoseEhrRusS0JLHGTLBJ";
        public const string pConsiliumTrtmplanData = "ConsiliumTrtmplanData";
        public const string cDrugInstrAssertions = "DrugInstrAssertions";
	#endregion

		public const string ObjectDescription = "Уточнение лучевого метода лечения по профилю онкология";
		/// <summary>
		/// Must stay equal to the name passed to the default constructor. The factory methods look
		/// instances up by this name and cast the result to this class.
		/// </summary>
		public const string _Entity = "AKUZ.CONSILIUM_TRTMPLAN_RADIOTHERAPY";

	#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CONSILIUM_TRTMPLAN_RADIOTHERAPY() :
			base("AKUZ.CONSILIUM_TRTMPLAN_RADIOTHERAPY") 
		{
		}
        
        protected CONSILIUM_TRTMPLAN_RADIOTHERAPY(string DataName) :
            base(DataName)
        {
        }

        protected CONSILIUM_TRTMPLAN_RADIOTHERAPY(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        protected CONSILIUM_TRTMPLAN_RADIOTHERAPY(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
	#endregion

	#region Base class method overrides
        /// <summary>
        /// The framework creates instances through these overrides. Returning this concrete type is
        /// what keeps the casts in GetInstance valid.
        /// </summary>
        override protected BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CONSILIUM_TRTMPLAN_RADIOTHERAPY(od, apartment, pkValue);
        }

        override protected BaseObject KernelGetObject()
        {
            return new CONSILIUM_TRTMPLAN_RADIOTHERAPY(DataName);
        }
	#endregion

	#region Public step text constants
        /// <summary>
        /// These are path forms of the same keys, used where the framework expects a step, such as
        /// GetCollection and Validate below.
        /// </summary>
        public static readonly StepString siaConsiliumTrtmplanRadiotherapyID = new StepString(aConsiliumTrtmplanRadiotherapyID);
        public static readonly StepString siaRadiotherapyBeginDate = new StepString(aRadiotherapyBeginDate);
        public static readonly StepString siaRadiotherapyEndDate = new StepString(aRadiotherapyEndDate);
        public static readonly StepString siaRadiotherapyCount = new StepString(aRadiotherapyCount);
        public static readonly StepString siaSingleDose = new StepString(aSingleDose);
        public static readonly StepString siaTotalDose = new StepString(aTotalDose);
        public static readonly StepString siaFactionsCount = new StepString(aFactionsCount);
        public static readonly StepString siaLocalizationDescription = new StepString(aLocalizationDescription);
        public static readonly StepString sipEhrRusJd79mnas45 = new StepString(pEhrRusJd79mnas45);
        public static readonly StepString sipEhrRusTrd365 = new StepString(pEhrRusTrd365);
        public static readonly StepString sipEhrRusMrd365 = new StepString(pEhrRusMrd365);
        public static readonly StepString sipSingleDoiseEhrRusS0JLHGTLBJ = new StepString(pSingleDoiseEhrRusS0JLHGTLBJ);
        public static readonly StepString sipTotalDoseEhrRusS0JLHGTLBJ = new StepString(pTotalDoseEhrRusS0JLHGTLBJ);
        public static readonly StepString sipConsiliumTrtmplanData = new StepString(pConsiliumTrtmplanData);
        public static readonly StepString sicDrugInstrAssertions = new StepString(cDrugInstrAssertions);
	#endregion

	#region Properties
		/// <summary>
		/// PK: РСМП «Уточнение лучевого метода лечения по профилю онкология»/идентификатор печати
		/// </summary>
		public GuidField ConsiliumTrtmplanRadiotherapyID
		{
			get 
			{ 
				return ((GuidField)Fields[aConsiliumTrtmplanRadiotherapyID]); 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Дата начала проведения лучевой терапии
		/// </summary>
		public DateTimeField RadiotherapyBeginDate
		{
			get 
			{ 
				return ((DateTimeField)Fields[aRadiotherapyBeginDate]); 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Дата окончания проведения лучевой терапии
		/// </summary>
		public DateTimeField RadiotherapyEndDate
		{
			get 
			{ 
				return ((DateTimeField)Fields[aRadiotherapyEndDate]); 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Кратность проведения лучевой терапии c точностью до 0,25
		/// </summary>
		public StringField RadiotherapyCount
		{
			get 
			{ 
				return ((StringField)Fields[aRadiotherapyCount]); 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Разовая доза
		/// </summary>
		public IntField SingleDose
		{
			get 
			{ 
				return ((IntField)Fields[aSingleDose]); 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Суммарная доза
		/// </summary>
		public IntField TotalDose
		{
			get 
			{ 
				return ((IntField)Fields[aTotalDose]); 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Количество фракций
		/// </summary>
		public IntField FactionsCount
		{
			get 
			{ 
				return ((IntField)Fields[aFactionsCount]); 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Область облучения, включая телеизотопную терапию <source>RadiotherapyLocalization</source>
		/// </summary>
		public StringField LocalizationDescription
		{
			get 
			{ 
				return ((StringField)Fields[aLocalizationDescription]); 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Справочник «Орган лечения»
		/// </summary>
		public EHR_RUS_JD79MNAS45 EhrRusJd79mnas45
		{
			get 
			{ 
				// Reference getters cast the stored value directly. An unset reference yields
				// null, and a value of another type throws InvalidCastException.
				return ((EHR_RUS_JD79MNAS45)Fields[pEhrRusJd79mnas45].Value); 
			}
			set 
			{
				Fields[pEhrRusJd79mnas45].Value = value; 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Справочник «Вид лекарственного лечения»
		/// </summary>
		public EHR_RUS_TRD365 EhrRusTrd365
		{
			get 
			{ 
				return ((EHR_RUS_TRD365)Fields[pEhrRusTrd365].Value); 
			}
			set 
			{
				Fields[pEhrRusTrd365].Value = value; 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Справочник «Лекарственный препарат и другие активные вещества»
		/// </summary>
		public EHR_RUS_MRD365 EhrRusMrd365
		{
			get 
			{ 
				return ((EHR_RUS_MRD365)Fields[pEhrRusMrd365].Value); 
			}
			set 
			{
				Fields[pEhrRusMrd365].Value = value; 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Справочник «Единица измерения»
		/// </summary>
		public EHR_RUS_S0JLHGTLBJ SingleDoiseEhrRusS0JLHGTLBJ
		{
			get 
			{ 
				return ((EHR_RUS_S0JLHGTLBJ)Fields[pSingleDoiseEhrRusS0JLHGTLBJ].Value); 
			}
			set 
			{
				Fields[pSingleDoiseEhrRusS0JLHGTLBJ].Value = value; 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Справочник «Единица измерения»
		/// </summary>
		public EHR_RUS_S0JLHGTLBJ TotalDoseEhrRusS0JLHGTLBJ
		{
			get 
			{ 
				return ((EHR_RUS_S0JLHGTLBJ)Fields[pTotalDoseEhrRusS0JLHGTLBJ].Value); 
			}
			set 
			{
				Fields[pTotalDoseEhrRusS0JLHGTLBJ].Value = value; 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Ссылка на «Данные ПЛАН_ТРТМП  по профилю  Онкология»
		/// </summary>
		public CONSILIUM_TRTMPLAN_DATA ConsiliumTrtmplanData
		{
			get 
			{ 
				return ((CONSILIUM_TRTMPLAN_DATA)Fields[pConsiliumTrtmplanData].Value); 
			}
			set 
			{
				Fields[pConsiliumTrtmplanData].Value = value; 
			}
		}

		/// <summary>
		/// РСМП «Уточнение лучевого метода лечения по профилю онкология»/Ссылки на «Особенности назначения лекарственного препарата»
		/// </summary>
		public PriteTra.Common.Collections.ChildList DrugInstrAssertions
		{
			get 
			{ 
				return ((ChildList)Fields[cDrugInstrAssertions]); 
			} 
		}
    #endregion

	#region Factory methods
		/// <summary>
		/// Instance request.
		/// </summary>
		public static CONSILIUM_TRTMPLAN_RADIOTHERAPY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A plain bool argument binds to this overload, not the primary-key one, so a key that
			// is itself a bool must be passed as object. Without an apartment the base-class
			// lookup is used; otherwise the instance comes from that apartment.
			if (apartment == null)
				return (CONSILIUM_TRTMPLAN_RADIOTHERAPY)GetInstance(_Entity, isNew);

			return (CONSILIUM_TRTMPLAN_RADIOTHERAPY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Instance request. 
		/// </summary>
		/// <param name="primaryKey">Primary key.</param>
		public static CONSILIUM_TRTMPLAN_RADIOTHERAPY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CONSILIUM_TRTMPLAN_RADIOTHERAPY)GetInstance(_Entity, primaryKey);

			return (CONSILIUM_TRTMPLAN_RADIOTHERAPY)apartment.GetInstance(_Entity, primaryKey);
		}
	#endregion

	#region Overridable members
		protected override void Initialize()
		{
			base.Initialize(); 
			
			
			// Defaults both dose units to the unit record whose siaIdEHR equals 516. This query
			// runs on every initialization of the entity.
			Query query = new Query("EHR.EHR_RUS_S0JLHGTLBJ");
			query.Condition = new Criterion(EHR_RUS_S0JLHGTLBJ.siaIdEHR,new ConstOperand(516));
			// Only the first matching row is read.
			query.Top = 1;
			QueryResult result = query.Run();
			// When no record matches, or the row is not an EHR_RUS_S0JLHGTLBJ, both units stay
			// unset and no error is raised.
			if(result.Count > 0)
			{
				EHR_RUS_S0JLHGTLBJ _object = result[0] as EHR_RUS_S0JLHGTLBJ;
				if (_object != null)
				{
					// Both properties receive the same object, so the single and total dose start
					// with one shared unit. Either can be reassigned afterwards on its own.
					SingleDoiseEhrRusS0JLHGTLBJ = _object;
					TotalDoseEhrRusS0JLHGTLBJ = _object;
				}
			}
		}
	#endregion

	#region BaseObject overrides
		/// <summary>
		/// Outside a ValidationContext only the base paths are returned. During validation, the
		/// required attributes of PELVETEC.DRUG_INSTR_ASSERTION are added under the
		/// DrugInstrAssertions collection, so each child is checked against them.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				requiredAttributes.GetCollection(sicDrugInstrAssertions).Add(BaseObject.GetRequiredAttributes("AKUZ.DRUG_INSTR_ASSERTION", context));
			}
			return requiredAttributes;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context); 
			
			// The child list is validated with no count check, so an empty DrugInstrAssertions
			// list produces no error here, unlike the mandatory list in the surgical refinement.
			Validate(context, sicDrugInstrAssertions, errors); 
	
			return errors;
		}
	#endregion
	}
}

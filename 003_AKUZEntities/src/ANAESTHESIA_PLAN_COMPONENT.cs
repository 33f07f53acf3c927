using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Компонент анестезиологического пособия
	/// </summary>
	[Serializable()]
	public class ANAESTHESIA_PLAN_COMPONENT : AKUZDataObject
	{
		#region "class definition"

		/// <summary>
		/// Имя поля для атрибута AnaesthesiaPlanComponentID
		/// </summary>
		public const string aAnaesthesiaPlanComponentID = "AnaesthesiaPlanComponentID";
		/// <summary>
		/// Имя поля для атрибута Diluent
		/// </summary>
		public const string aDiluent = "Diluent";
		/// <summary>
		/// Имя поля для атрибута DiluentDose
		/// </summary>
		public const string aDiluentDose = "DiluentDose";
		/// <summary>
		/// Имя поля для атрибута ComponentDose
		/// </summary>
		public const string aComponentDose = "ComponentDose";
		/// <summary>
		/// Имя поля для атрибута RateRange
		/// </summary>
		public const string aRateRange = "RateRange";
		/// <summary>
		/// Имя поля для связи с сущностью OPERATION_ANAESTHESIA_PLAN"
		/// </summary>
		public const string pOperationAnaesthesiaPlan = "OperationAnaesthesiaPlan";
		/// <summary>
		/// Имя поля для связи с сущностью DICTIONARY_ANAESTHESIA_DRUG"
		/// </summary>
		public const string pDictionaryAnaesthesiaDrug = "DictionaryAnaesthesiaDrug";
		/// <summary>
		/// Имя поля для атрибута DoseRange
		/// </summary>
		public const string aDoseRange = "DoseRange";
		/// <summary>
		/// Имя поля для атрибута MinRange
		/// </summary>
		public const string aMinRange = "MinRange";
		/// <summary>
		/// Имя поля для атрибута MaxRange
		/// </summary>
		public const string aMaxRange = "MaxRange";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Компонент анестезиологического пособия";

		/// <summary>
		/// Сущность объекта
		/// </summary>
		public new const string _Entity = "AKUZ.ANAESTHESIA_PLAN_COMPONENT";

		/// <summary>
		/// Конструктор класса "ANAESTHESIA_PLAN_COMPONENT"
		/// </summary>
		public ANAESTHESIA_PLAN_COMPONENT() : base(_Entity) { }
		/// <summary>
		/// Конструктор класса "ANAESTHESIA_PLAN_COMPONENT"
		/// </summary>
		protected ANAESTHESIA_PLAN_COMPONENT(string DataName) : base(DataName) { }
		/// <summary>
		/// Конструктор класса "ANAESTHESIA_PLAN_COMPONENT"
		/// </summary>
		protected ANAESTHESIA_PLAN_COMPONENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected ANAESTHESIA_PLAN_COMPONENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ANAESTHESIA_PLAN_COMPONENT(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ANAESTHESIA_PLAN_COMPONENT(DataName);
		}
		#endregion
		#region "Entity Attributes"
		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField AnaesthesiaPlanComponentID
		{
			get{return (GuidField)Fields[aAnaesthesiaPlanComponentID];}
		}
		/// <summary>
		/// Растворитель
		/// </summary>
		public StringField Diluent
		{
			get{return (StringField)Fields[aDiluent];}
		}
		/// <summary>
		/// Разводка лекарственного средства
		/// </summary>
		public IntField DiluentDose
		{
			get{return (IntField)Fields[aDiluentDose];}
		}
		/// <summary>
		/// Доза компонента
		/// </summary>
		public DecimalField ComponentDose
		{
			get{return (DecimalField)Fields[aComponentDose];}
		}
		/// <summary>
		/// Диапазон скорости введения кап./мин
		/// </summary>
		public DecimalField RateRange
		{
			get{return (DecimalField)Fields[aRateRange];}
		}
		#endregion
		#region "Entity Properties"
		/// <summary>
		/// Связь OPERATION_ANAESTHESIA_PLAN->ANAESTHESIA_PLAN_COMPONENT
		/// </summary>
		public OPERATION_ANAESTHESIA_PLAN OperationAnaesthesiaPlan	
		{
			get{return (OPERATION_ANAESTHESIA_PLAN)Fields[pOperationAnaesthesiaPlan].Value;}
			set{Fields[pOperationAnaesthesiaPlan].Value = value;}
		}
		
		/// <summary>
		/// Связь DICTIONARY_ANAESTHESIA_DRUG->ANAESTHESIA_PLAN_COMPONENT
		/// </summary>
		public DICTIONARY_ANAESTHESIA_DRUG DictionaryAnaesthesiaDrug	
		{
			get{return (DICTIONARY_ANAESTHESIA_DRUG)Fields[pDictionaryAnaesthesiaDrug].Value;}
			set{Fields[pDictionaryAnaesthesiaDrug].Value = value;}
		}
		#endregion
		#region "GetInstance"
		/// <summary>
		/// Возвращает "пустой" объект
		/// </summary>
		public static ANAESTHESIA_PLAN_COMPONENT GetInstance(bool isNew = true,  PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ANAESTHESIA_PLAN_COMPONENT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (ANAESTHESIA_PLAN_COMPONENT)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает объект с определенным уник кодом
		/// </summary>
		public static ANAESTHESIA_PLAN_COMPONENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ANAESTHESIA_PLAN_COMPONENT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (ANAESTHESIA_PLAN_COMPONENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region "Custom code"
		
		/// <summary>
		/// Вычисляет запрошенный атрибут - т.е. инициализирует входной объект IObjectField of значением
		/// </summary>
		/// <param name="of">Поле</param>
		/// <param name="step">Лексема</param>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
            // The switch compares the field's description name with the constants, so aMinRange,
            // aMaxRange and aDoseRange must match the attribute names in the entity description.
            string attrName = of.Description.Name;
            switch (attrName)
            {
                // MinRange, MaxRange and DoseRange have no typed properties here; their values are
                // computed on request from expressions stored on the linked drug.
                case aMinRange:
                    // "-" is the value shown when no drug is linked or the drug has no minimum
                    // rate expression.
                    string minRate = "-";
                    if (this.DictionaryAnaesthesiaDrug != null && !this.DictionaryAnaesthesiaDrug.MinRateRange.IsEmpty)
                    {
                        // A null result, meaning evaluation failed, leaves the text as "-". A
                        // non-numeric result throws FormatException, and that is not caught here.
                        var minRateValue = EvaluteLexem(this.DictionaryAnaesthesiaDrug.MinRateRange.Value);
                        // Fixed two decimals in the current culture, for example 12.5 becomes
                        // "12.50", or "12,50" under a culture that uses a comma.
                        if (minRateValue != null)
                            minRate = Convert.ToDecimal(minRateValue).ToString("F2");
                    }
                    of.Value = minRate;
                    break;
                case aMaxRange:
                    // Same rules as the minimum, applied to the drug's maximum rate expression.
                    string maxRate = "-";
                    if (this.DictionaryAnaesthesiaDrug != null && !this.DictionaryAnaesthesiaDrug.MaxRateRange.IsEmpty)
                    {
                        var maxRateValue = EvaluteLexem(this.DictionaryAnaesthesiaDrug.MaxRateRange.Value);
                        if (maxRateValue != null)
                            maxRate = Convert.ToDecimal(maxRateValue).ToString("F2");
                    }
                    of.Value = maxRate;
                    break;
                case aDoseRange:
                    string rangeValue = "-";
                    if (this.DictionaryAnaesthesiaDrug != null && !this.DictionaryAnaesthesiaDrug.DoseRange.IsEmpty)
                    {
                        // The dose range is not converted to a number. The result's own ToString
                        // is shown as is, and a failed evaluation, returned as null, shows "-".
                        rangeValue = (EvaluteLexem(this.DictionaryAnaesthesiaDrug.DoseRange.Value) ?? "-").ToString(); 
                    }
                    of.Value = rangeValue;
                    break;
                default:
                    // Every other attribute goes to the base calculation.
                    base.CalculateAttribute(of, step);
                    break;
            }
		}
		
		/// <summary>
		/// Вычисляет лексему в строке
		/// </summary>
		private object EvaluteLexem(string lexemInString)
		{
			// Parsing runs outside the try below, so a malformed expression throws out of
			// CalculateAttribute instead of returning null.
			ILexem lexem = LexemProcessor.ParseAny(lexemInString);
            // FetchAttributes is replaced on every call, so attributes requested earlier on this
            // object are dropped and only the ones this expression needs remain.
            this.FetchAttributes = new PathsCollection();
			this.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem));
			// Loads the attributes the expression refers to before it is evaluated.
			this.Fetch(false);
			try
			{
				// The expression is evaluated against this component, so paths in it start from
				// ANAESTHESIA_PLAN_COMPONENT and not from the drug that stores it.
				return lexem.Evaluate(this);
			}
			catch (Exception)
			{ 
				// Any evaluation error becomes null; the callers above turn it into "-" for the
				// dose range and for the rates.
				return null;
			}
		}
		#endregion

		#region "Имена атрибутов и связей"

		/// <summary>
		/// Имя атрибута AnaesthesiaPlanComponentID
		/// </summary>
		public static readonly StepString siaAnaesthesiaPlanComponentID = new StepString("AnaesthesiaPlanComponentID");
		/// <summary>
		/// Имя атрибута Diluent
		/// </summary>
		public static readonly StepString siaDiluent = new StepString("Diluent");
		/// <summary>
		/// Имя атрибута DiluentDose
		/// </summary>
		public static readonly StepString siaDiluentDose = new StepString("DiluentDose");
		/// <summary>
		/// Имя атрибута ComponentDose
		/// </summary>
		public static readonly StepString siaComponentDose = new StepString("ComponentDose");
		/// <summary>
		/// Имя атрибута RateRange
		/// </summary>
		public static readonly StepString siaRateRange = new StepString("RateRange");
		/// <summary>
		/// Имя связи OperationAnaesthesiaPlan
		/// </summary>
		public static readonly StepString sipOperationAnaesthesiaPlan = new StepString("OperationAnaesthesiaPlan");
		/// <summary>
		/// Имя связи DictionaryAnaesthesiaDrug
		/// </summary>
		public static readonly StepString sipDictionaryAnaesthesiaDrug = new StepString("DictionaryAnaesthesiaDrug");
        /// <summary>
        /// Имя атрибута DoseRange
        /// </summary>
        public static readonly StepString siaDoseRange = new StepString("DoseRange");
        /// <summary>
        /// Имя атрибута MinRange
        /// </summary>
        public static readonly StepString siaMinRange = new StepString("MinRange");
        /// <summary>
        /// Имя атрибута MaxRange
        /// </summary>
        public static readonly StepString siaMaxRange = new StepString("MaxRange");
		#endregion
	}
}

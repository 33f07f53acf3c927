/*
 * Models a calculation request for a medical examination, with its own attributes, roles to users,
 * workplace, reference data, two kinds of contract and a result, and four child collections. Its
 * two cost procedures sum the matching cost of every GROUP_VALUATION in GroupValuations, so a
 * request total is the sum of its group totals. Initialize gives a new request a calculation
 * status of 0, a creation date without a time part, a name built from that date, and the current
 * user. GetRequiredAttributes makes the calculation status required, but only when validating a
 * command.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Заявка на проведение медицинского осмотра
    /// </summary>
    [Serializable()]
    public class EXAMINATION_REQUEST : AKUZDataObject
    {
        #region - определение констант-

        #region -- имен атрибутов --

        /// <summary>
        /// Each attribute name equals the text of the matching sia step below and is the key its
        /// property shortcut passes to Fields.
        /// </summary>
        public const string aExaminationRequestID = "ExaminationRequestID";

        public const string aName = "Name";

        public const string aDescription = "Description";

        public const string aCreateDate = "CreateDate";

        public const string aExelImportProperty = "ExelImportProperty";        

        #endregion

        #region -- имен выборок --

        /// <summary>
        /// Тип исследования: 1 - полное, 2 - экспресс
        /// </summary>
        public const string chExaminationType = "ExaminationType";

        /// <summary>
        /// Integer codes for the ExaminationType choice, named only by their values.
        /// </summary>
        public static class _ExaminationType
        {
            public const int _1 = 1;

            public const int _2 = 2;
        }

        /// <summary>
        /// Name of the choice field holding the calculation status; Initialize sets it to 0, and
        /// command validation requires it.
        /// </summary>
        public const string chCalculationStatus = "CalculationStatus";

        /// <summary>
        /// Codes 0 to 4 for CalculationStatus; in this file, only 0 is ever assigned.
        /// </summary>
        public static class _CalculationStatus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        /// <summary>
        /// Named values of the CalculationStatus choice, in the order the forms read them (0 open, 2 calculated, 3 complete).
        /// </summary>
        public enum _Status
        {
            /// <summary>
            /// Open through Complete carry the same numbers as _CalculationStatus._0 to _3; code 4
            /// has no member, and casting it yields an unnamed _Status value.
            /// </summary>
            Open = 0,
            Calculate = 1,
            HasBeenCalcualted = 2,
            Complete = 3
        }

        #endregion

        #region -- имен ролей --
        
        /// <summary>
        /// Each role name is the key its property uses to get or set the related object through
        /// that field's Value.
        /// </summary>
        public const string pUsers = "Users";

        public const string pWorkplace = "Workplace";

        public const string pExaminationTypeDictionary = "ExaminationTypeDictionary";

        public const string pExaminationComission = "ExaminationComission";

        public const string pLpuMain = "LpuMain";

        public const string pContract = "Contract";

        public const string pCostCategory = "CostCategory";

        public const string pOrgContract = "OrgContract";

        /// <summary>
        /// Read and written like the other roles: the ExamRequestResult property gets and sets this
        /// field's Value.
        /// </summary>
        public const string lExamRequestResult = "ExamRequestResult";

        #endregion

        #region -- имен коллекций --

        /// <summary>
        /// Исследования, доп. факторы
        /// </summary>
        public const string cGroupValuations = "GroupValuations";

        /// <summary>
        /// Услуги выборка
        /// </summary>
        public const string cExaminationServices = "ExaminationServices";

        /// <summary>
        /// Коэффициенты
        /// </summary>
        public const string cExaminationFactors = "ExaminationFactors";

        /// <summary>
        /// Выгрузка данных для экспертной оценки
        /// </summary>
        public const string cValuationFiles = "ValuationFiles";

        #endregion

        #region -- имен процедур --

        /// <summary>
        /// CalculateAttribute matches field description names against these two texts to pick the
        /// contract or current summing branch.
        /// </summary>
        public const string aCalculateContractCost = "CalculateContractCost";

        public const string aCalculateCurrentCost = "CalculateCurrentCost";

        #endregion

        #region -- имен сущностей --

        public const string ObjectDescription = "Заявка на проведение медицинского осмотра";

        /// <summary>
        /// Passed to the base by the public constructor and looked up by both GetInstance
        /// overloads.
        /// </summary>
        public const string _Entity = "AKUZ.EXAMINATION_REQUEST";
        
        #endregion

        #endregion

        #region -  определение шагов атрибутов - 

		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Идентификатор
		/// </summary>
		public static readonly StepString siaExaminationRequestID = new StepString("ExaminationRequestID");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Название
		/// </summary>
		public static readonly StepString siaName = new StepString("Name");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Описание
		/// </summary>
		public static readonly StepString siaDescription = new StepString("Description");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Дата создания
		/// </summary>
		public static readonly StepString siaCreateDate = new StepString("CreateDate");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Буфер для импорта из Excel-файла
		/// </summary>
		public static readonly StepString siaExelImportProperty = new StepString("ExelImportProperty");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Тип исследования: 1 - полное, 2 - экспресс
		/// </summary>
		public static readonly StepString sichExaminationType = new StepString("ExaminationType");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Статус расчета калькуляции
		/// </summary>
		public static readonly StepString sichCalculationStatus = new StepString("CalculationStatus");
		
		#endregion

        #region - определение шагов ролей -
        
        /// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Пользователи
		/// </summary>
		public static readonly StepString sipUsers = new StepString("Users");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Рабочее место
		/// </summary>
		public static readonly StepString sipWorkplace = new StepString("Workplace");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Нормативные данные - Типы исследований
		/// </summary>
		public static readonly StepString sipExaminationTypeDictionary = new StepString("ExaminationTypeDictionary");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Нормативные данные - Медицинские комиссии
		/// </summary>
		public static readonly StepString sipExaminationComission = new StepString("ExaminationComission");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Основное лечебное учреждение
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Договор с физическими лицами
		/// </summary>
		public static readonly StepString sipContract = new StepString("Contract");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Нормативные данные - Категория затрат
		/// </summary>
		public static readonly StepString sipCostCategory = new StepString("CostCategory");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Нормативные данные - Договор
		/// </summary>
		public static readonly StepString sipOrgContract = new StepString("OrgContract");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Результат исследование
		/// </summary>
		public static readonly StepString silExamRequestResult = new StepString("ExamRequestResult");
		
		#endregion

		#region - определение шагов коллекций -
		
        /// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Исследования, доп
		/// </summary>
		public static readonly StepString sicGroupValuations = new StepString("GroupValuations");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Услуги выборка
		/// </summary>
		public static readonly StepString sicExaminationServices = new StepString("ExaminationServices");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Коэффициенты
		/// </summary>
		public static readonly StepString sicExaminationFactors = new StepString("ExaminationFactors");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Выгрузка данных для экспертной оценки
		/// </summary>
		public static readonly StepString sicValuationFiles = new StepString("ValuationFiles");
		
		#endregion

		#region - определение шагов процедур -
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Процедура для вычисления стоимости услуг по контракту
		/// </summary>
		public static readonly StepString siaCalculateContractCost = new StepString("CalculateContractCost");
		
		/// <summary>
		/// AKUZ.EXAMINATION_REQUEST.Процедура для вычисления расчетной стоимости
		/// </summary>
		public static readonly StepString siaCalculateCurrentCost = new StepString("CalculateCurrentCost");
		
		#endregion
		
        #region - конструкторы -

        /// <summary>
        /// Создает новый экземпляр класса EXAMINATION_REQUEST
        /// </summary>
        public EXAMINATION_REQUEST() : base(_Entity) { }
        
        /// <summary>
        /// Создает новый экземпляр класса EXAMINATION_REQUEST с указанным описанием
        /// </summary>
        /// <param name="DataName"> Описание сущности данного класса </param>
        protected EXAMINATION_REQUEST(string DataName) : base(DataName) { }

        /// <summary>
        /// Создает новый экземпляр класса EXAMINATION_REQUEST с указанными параметрами
        /// </summary>
        protected EXAMINATION_REQUEST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Создает экземпляр класса EXAMINATION_REQUEST при десериализации
        /// </summary>
        protected EXAMINATION_REQUEST(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
        #region - Поля BusinessObject -

        /// <summary>
        /// Creates this class through the matching protected constructor, so objects produced
        /// through this hook are EXAMINATION_REQUEST instances.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new EXAMINATION_REQUEST(od, apartment, pkValue);

        }
        /// <summary>
        /// Reuses this instance's DataName rather than _Entity for the new object.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new EXAMINATION_REQUEST(DataName);
        }
        #endregion

        #region - определение сокращений атрибутов -

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Идентификатор
        /// </summary>
        public GuidField ExaminationRequestID
        {
            // The request key is a GuidField, while the factor and service rows in this set use
            // StringField identifiers.
            get { return (GuidField)Fields[aExaminationRequestID]; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Название
        /// </summary>
        public StringField Name
        {
            get { return (StringField)Fields[aName]; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Описание
        /// </summary>
        public StringField Description
        {
            get { return (StringField)Fields[aDescription]; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Дата создания
        /// </summary>
        public DateTimeField CreateDate
        {
            // Initialize stores a date with a zero time of day here, and the default Name is built
            // from it.
            get { return (DateTimeField)Fields[aCreateDate]; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Буфер для импорта из Excel-файла
        /// </summary>
        public StringField ExelImportProperty
        {
            get { return (StringField)Fields[aExelImportProperty]; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Тип исследования: 1 - полное, 2 - экспресс
        /// </summary>
        public ChoiceField ExaminationType
        {
            // Holds one of the _ExaminationType codes; the cast assumes the field under this key
            // is a ChoiceField.
            get { return (ChoiceField)Fields[chExaminationType]; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Статус расчета калькуляции
        /// </summary>
        public ChoiceField CalculationStatus
        {
            // Initialize writes 0 here, which lines up with _Status.Open.
            get { return (ChoiceField)Fields[chCalculationStatus]; }
        }
        
        #endregion

        #region - определение сокращений ролей -

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Пользователи
        /// </summary>
        public USERS Users
        {
            // Also assigned by Initialize from LocalConfiguration.CurrentUser; an unset role reads
            // as null.
            get { return (USERS)Fields[pUsers].Value; }
            set { Fields[pUsers].Value = value; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Рабочее место
        /// </summary>
        public WORKPLACE Workplace
        {
            get { return (WORKPLACE)Fields[pWorkplace].Value; }
            set { Fields[pWorkplace].Value = value; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Нормативные данные - Типы исследований
        /// </summary>
        public EXAMINATION_TYPE ExaminationTypeDictionary
        {
            get { return (EXAMINATION_TYPE)Fields[pExaminationTypeDictionary].Value; }
            set { Fields[pExaminationTypeDictionary].Value = value; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Нормативные данные - Медицинские комиссии
        /// </summary>
        public EXAMINATION_COMISSION ExaminationComission
        {
            get { return (EXAMINATION_COMISSION)Fields[pExaminationComission].Value; }
            set { Fields[pExaminationComission].Value = value; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Основное лечебное учреждение
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Договор с физическими лицами
        /// </summary>
        public PAID_SERVICE_CONTRACT Contract
        {
            // This role holds a PAID_SERVICE_CONTRACT, while OrgContract below holds an
            // ORG_CONTRACT; they are separate fields with separate keys.
            get { return (PAID_SERVICE_CONTRACT)Fields[pContract].Value; }
            set { Fields[pContract].Value = value; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Нормативные данные - Категория затрат
        /// </summary>
        public COST_CATEGORY CostCategory
        {
            get { return (COST_CATEGORY)Fields[pCostCategory].Value; }
            set { Fields[pCostCategory].Value = value; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Нормативные данные - Договор
        /// </summary>
        public ORG_CONTRACT OrgContract
        {
            get { return (ORG_CONTRACT)Fields[pOrgContract].Value; }
            set { Fields[pOrgContract].Value = value; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Результат исследование
        /// </summary>
        public EXAM_REQUEST_RESULT ExamRequestResult
        {
            // Keyed by lExamRequestResult; the setter stores the object as the field's Value, like
            // the other roles.
            get { return (EXAM_REQUEST_RESULT)Fields[lExamRequestResult].Value; }
            set { Fields[lExamRequestResult].Value = value; }
        }
        

        #endregion

        #region - определение сокращений коллекций -
        
        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Исследования, доп
        /// </summary>
        public ChildList GroupValuations
        {
            // Source of both cost sums in CalculateAttribute, and the set EXAMINATION_FACTORS
            // walks to gather its links.
            get { return (ChildList)Fields[cGroupValuations]; }
        }
        
        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Услуги выборка
        /// </summary>
        public ChildList ExaminationServices
        {
            get { return (ChildList)Fields[cExaminationServices]; }
        }
        
        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Коэффициенты
        /// </summary>
        public ChildList ExaminationFactors
        {
            get { return (ChildList)Fields[cExaminationFactors]; }
        }

        /// <summary>
        /// AKUZ.EXAMINATION_REQUEST.Выгрузка данных для экспертной оценки
        /// </summary>
        public ChildList ValuationFiles
        {
            get { return (ChildList)Fields[cValuationFiles]; }
        }
        
        #endregion

        #region - Методы доступа к конкретным объектам -

        /// <summary>
        /// Without an apartment, the shared BaseObject registry creates or fetches the object, and
        /// isNew defaults to true. A bool argument, or none, binds here, so a key that is itself a
        /// bool must be passed typed as object.
        /// </summary>
        public static EXAMINATION_REQUEST GetInstance(bool isNew = true, 
            Apartment apartment = null)
        {
            if (apartment == null)
                return (EXAMINATION_REQUEST)BaseObject.GetInstance(_Entity, isNew);
            else
                return (EXAMINATION_REQUEST)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same two sources, keyed by primary key; a non-null result of another type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static EXAMINATION_REQUEST GetInstance(object primaryKey, 
            Apartment apartment = null)
        {
            if (apartment == null)
                return (EXAMINATION_REQUEST)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (EXAMINATION_REQUEST)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region - Методы управления поведением сущности -

        /// <summary>
        /// Starts from the base class's required paths and appends the CalculationStatus step only
        /// for command validation; any other context gets the base collection unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection returnValue = base.GetRequiredAttributes(context);
            // The type test also matches subclasses of CommandValidationContext and is false for a
            // null context.
            if (context is CommandValidationContext)
            {
                returnValue.Add(sichCalculationStatus);
            }
            return returnValue;
        }

        #endregion

        #region - Методы вычисления атрибутов -

        /// <summary>
        /// Switches on the field description's name; only the two cost procedures are computed
        /// here, and every other name goes to the base class.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
		{
            string methodName = of.Description.Name;

            switch (methodName)
            {
				case aCalculateContractCost:
                {
					decimal value = 0;
					// Walks the GroupValuations property directly, casting each item to
					// GROUP_VALUATION. Groups with contract costs of 1000 and 250.75 give 1250.75,
					// and no groups give 0.
					foreach(GROUP_VALUATION obj in GroupValuations)
					{
						// The unboxing cast requires a boxed decimal from each group; null or
						// another numeric type throws.
						value += (decimal)obj.GetAttribute(
                            new Path(GROUP_VALUATION.siaCalculateContractCost));
					}
                    of.Value = value;
                    break;
                }
                case aCalculateCurrentCost:
                {
                    decimal value = 0;
                    // Same accumulation over the same groups, reading each group's current cost;
                    // the two totals are independent of each other.
                    foreach (GROUP_VALUATION obj in GroupValuations)
                    {
                        value += (decimal)obj.GetAttribute(
                            new Path(GROUP_VALUATION.siaCalculateCurrentCost));
                    }
                    of.Value = value;
                    break;
                }
                // Attributes not named above, including those of the base entity, are computed by
                // the base implementation.
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }


        #endregion

        #region - методы - обработчики событий -
        /// <summary>
        /// Runs the base initialization first, so its defaults exist before this method sets its
        /// own values.
        /// </summary>
        protected override void Initialize()
		{
			base.Initialize();
			CalculationStatus.Value = 0;
			// The Date property drops the time of day, so the stored value is midnight of the day
			// LocalConfiguration.GetDateTime returns.
			CreateDate.Value = LocalConfiguration.GetDateTime().Date;
			// Must come after the CreateDate assignment because it reads CreateDate.Value.
			// ToShortDateString follows the current culture's short date pattern, and nothing is
			// appended after the trailing label.
			Name.Value = $"{"Калькуляция от "}{CreateDate.Value.ToShortDateString()}{" для: "}";
			// The creating user comes from LocalConfiguration.CurrentUser through the Users role
			// setter.
			Users = LocalConfiguration.CurrentUser;
			CalculationStatus.Value = 0;
		}
		
		#endregion
    }
}

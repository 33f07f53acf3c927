using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using VCL = VCLib.Common;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

using VCLib.SDProcessing;
using VCLib.Expressions;

using EHR.Entities;
using FIAS.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;
using OBSC.Entities;
using SELSARIA.Entities;

namespace AKUZ.Entities
{
			#region CLASS CDA_ONC_CONS_STAG_PARAMS
	/// <summary>
	/// Сущность "Параметр клинической шкалы или опросника"
	/// </summary>
	[Serializable]
	public class CDA_ONC_CONS_STAG_PARAMS : AKUZDataObject
	{
		/// <summary>
		/// Binds the object to _Entity. _Entity and this class must stay in step, because both
		/// GetInstance overloads cast whatever is created for that name to
		/// CDA_ONC_CONS_STAG_PARAMS.
		/// </summary>
		public CDA_ONC_CONS_STAG_PARAMS() : base( _Entity) {}

        #region KERNEL

        /// <summary>
        /// Специальный конструктор для работы с неопределенной структурой выборки данных
        /// </summary>
        /// <param name="DataName">Имя выборки данных</param>
		protected CDA_ONC_CONS_STAG_PARAMS(string DataName) : base(DataName) {}

        /// <summary>
        /// Специальный конструктор для реализации мультитонкости
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
		protected CDA_ONC_CONS_STAG_PARAMS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Cонструктор необходимый для удаленной работы (Сереализация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
		protected CDA_ONC_CONS_STAG_PARAMS(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// Метод обеспечивает мультитонкость объектов не относящихся к описанию объекта
        /// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">квартира</param>
        /// <param name="pkValue">значение первичного ключа</param>
        /// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Each entity overrides this so that the object produced is of its own type. It passes
			// od, apartment and pkValue through unchanged, keeping the new object tied to the same
			// description, apartment and key.
			return new CDA_ONC_CONS_STAG_PARAMS(od, apartment, pkValue);
		}
        
        /// <summary>
        /// Метод обеспечивает мультитонкость объектов относящихся к описанию объекта
        /// </summary>
        /// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Carries over this object's DataName, so the new instance uses the same data
			// selection rather than the _Entity default set by the public constructor.
			return new CDA_ONC_CONS_STAG_PARAMS(this.DataName);
		}

        #endregion



		#region AKADEMFIELDS

		/// <summary>
		/// Поле объекта "CdaOncConsStagParamsID"
		/// </summary>
		public GuidField CdaOncConsStagParamsID { get { return (GuidField)Fields[aCdaOncConsStagParamsID]; } }

		/// <summary>
		/// Поле объекта "ResValue"
		/// </summary>
		public DateTimeField ResValue { get { return (DateTimeField)Fields[aResValue]; } }

		#endregion


		#region AKADEMPROPERTIES

		/// <summary>
		/// Свойство "Результат - единицы измерения"
		/// </summary>
		public EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
		{
			// Values set through this property are always of this type or null. Another type can
			// reach the field only by writing Fields directly, and this cast would then throw
			// InvalidCastException.
			get { return (EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
			set { Fields[pEhrRusEhndeh99si].Value = value; }
		}

		/// <summary>
		/// Свойство "сущность Параметр клинической шкалы или опросника - элемент Клинический диагноз, установленный в результате лечения злокачественного новообразования"
		/// </summary>
		public CDA_ONC_CONS_STAG_MAL_NEOPLASM CdaOncConsStagMalNeoplasm
		{
			get { return (CDA_ONC_CONS_STAG_MAL_NEOPLASM)Fields[pCdaOncConsStagMalNeoplasm].Value; }
			set { Fields[pCdaOncConsStagMalNeoplasm].Value = value; }
		}
		#endregion

		#region STATIC METHODS

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_STAG_PARAMS (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="isNew">если true, тогда в объекте будут установлены все параметры по умолчанию</param>
		/// <param name="apartment">Квартира в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_STAG_PARAMS</returns>
        public static CDA_ONC_CONS_STAG_PARAMS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the inherited static factory; otherwise the given
            // apartment creates the object. The two-argument call binds to the inherited method,
            // not to this overload, because a string cannot be passed as isNew. GetInstance() with
            // no arguments also lands here, since the key overload has no default.
            if (apartment == null)
                return (CDA_ONC_CONS_STAG_PARAMS)GetInstance(CDA_ONC_CONS_STAG_PARAMS._Entity, isNew);
            else
                return (CDA_ONC_CONS_STAG_PARAMS)apartment.GetInstance(CDA_ONC_CONS_STAG_PARAMS._Entity, isNew);
        }

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_STAG_PARAMS (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ экземпляра типа CDA_ONC_CONS_STAG_PARAMS</param>
		/// <param name="apartment">Квартира, в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_STAG_PARAMS</returns>
        public static CDA_ONC_CONS_STAG_PARAMS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A key held in a bool variable binds to the isNew overload above, not here. Any other
            // key, a Guid included, comes to this overload. The call below resolves to the
            // inherited method, because an object argument has no implicit conversion to
            // Apartment.
            if (apartment == null)
                return (CDA_ONC_CONS_STAG_PARAMS)GetInstance(CDA_ONC_CONS_STAG_PARAMS._Entity, primaryKey);
            else
                return (CDA_ONC_CONS_STAG_PARAMS)apartment.GetInstance(CDA_ONC_CONS_STAG_PARAMS._Entity, primaryKey);
        }
		#endregion


		#region EVDADEX COLLECTIONS
		#endregion



		#region CONSTANTS

		/// <summary>
		/// Константа = "CdaOncConsStagParamsID" - наименование поля "CdaOncConsStagParamsID"
		/// </summary>
        public const string aCdaOncConsStagParamsID = "CdaOncConsStagParamsID";

		/// <summary>
		/// Константа = "ResValue" - наименование поля "ResValue"
		/// </summary>
        public const string aResValue = "ResValue";

		/// <summary>
		/// Константа = "EhrRusEhndeh99si" - наименование поля "Результат - единицы измерения"
		/// </summary>
        public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";

		/// <summary>
		/// Константа = "CdaOncConsStagMalNeoplasm" - наименование поля "CdaOncConsStagMalNeoplasm"
		/// </summary>
        public const string pCdaOncConsStagMalNeoplasm = "CdaOncConsStagMalNeoplasm";

		/// <summary>
		/// Константа = "Параметр клинической шкалы или опросника" - описание объекта
		/// </summary>
        public const string ObjectDescription = "Параметр клинической шкалы или опросника";

		/// <summary>
		/// Константа = "AKUZ.CDA_ONC_CONS_STAG_PARAMS" - наименование объекта
		/// </summary>
        public const string _Entity = "AKUZ.CDA_ONC_CONS_STAG_PARAMS";
		#endregion


		#region PATHS

		/// <summary>
		/// Sql-Путь = "CdaOncConsStagParamsID".
		/// </summary>
		public static readonly StepString siaCdaOncConsStagParamsID = new StepString("CdaOncConsStagParamsID");

		/// <summary>
		/// Sql-Путь = "ResValue".
		/// </summary>
		public static readonly StepString siaResValue = new StepString("ResValue");


		/// <summary>
		/// Sql-Путь = "EhrRusEhndeh99si".
		/// Путь к свойству "Результат - единицы измерения"
		/// </summary>
		public static readonly StepString sipEhrRusEhndeh99si = new StepString("EhrRusEhndeh99si");

		/// <summary>
		/// Sql-Путь = "CdaOncConsStagMalNeoplasm".
		/// Путь к свойству "сущность Параметр клинической шкалы или опросника - элемент Клинический диагноз, установленный в результате лечения злокачественного новообразования"
		/// </summary>
		public static readonly StepString sipCdaOncConsStagMalNeoplasm = new StepString("CdaOncConsStagMalNeoplasm");

		#endregion

	}
	#endregion

			#region CLASS CDA_ONC_CONS_SUM_DETAIL
	/// <summary>
	/// Сущность "Сведения о проведенном лечении онкологического заболевания"
	/// </summary>
	[Serializable]
	public class CDA_ONC_CONS_SUM_DETAIL : AKUZDataObject
	{
		/// <summary>
		/// Binds the treatment record to _Entity. The casts in GetInstance rely on that name
		/// producing this type.
		/// </summary>
		public CDA_ONC_CONS_SUM_DETAIL() : base( _Entity) {}

        #region KERNEL

        /// <summary>
        /// Специальный конструктор для работы с неопределенной структурой выборки данных
        /// </summary>
        /// <param name="DataName">Имя выборки данных</param>
		protected CDA_ONC_CONS_SUM_DETAIL(string DataName) : base(DataName) {}

        /// <summary>
        /// Специальный конструктор для реализации мультитонкости
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
		protected CDA_ONC_CONS_SUM_DETAIL(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Cонструктор необходимый для удаленной работы (Сереализация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
		protected CDA_ONC_CONS_SUM_DETAIL(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// Метод обеспечивает мультитонкость объектов не относящихся к описанию объекта
        /// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">квартира</param>
        /// <param name="pkValue">значение первичного ключа</param>
        /// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return CDA_ONC_CONS_SUM_DETAIL, not a base type. Otherwise an object built this
			// way would lack the typed fields and the complication collection that validation
			// reads.
			return new CDA_ONC_CONS_SUM_DETAIL(od, apartment, pkValue);
		}
        
        /// <summary>
        /// Метод обеспечивает мультитонкость объектов относящихся к описанию объекта
        /// </summary>
        /// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Reuses this record's DataName, so the copy works against the same data selection.
			return new CDA_ONC_CONS_SUM_DETAIL(this.DataName);
		}

        #endregion



		#region AKADEMFIELDS

		/// <summary>
		/// Поле объекта "CdaOncConsSumDetailID"
		/// </summary>
		public GuidField CdaOncConsSumDetailID { get { return (GuidField)Fields[aCdaOncConsSumDetailID]; } }

		/// <summary>
		/// Поле объекта "PerformedTreatment"
		/// </summary>
		public StringField PerformedTreatment { get { return (StringField)Fields[aPerformedTreatment]; } }

		/// <summary>
		/// Поле объекта "TreatmentBeginDate"
		/// </summary>
		public DateTimeField TreatmentBeginDate { get { return (DateTimeField)Fields[aTreatmentBeginDate]; } }

		/// <summary>
		/// Поле объекта "TreatmentEndDate"
		/// </summary>
		public DateTimeField TreatmentEndDate { get { return (DateTimeField)Fields[aTreatmentEndDate]; } }

		/// <summary>
		/// Поле объекта "TreatmentStage"
		/// </summary>
		public IntField TreatmentStage { get { return (IntField)Fields[aTreatmentStage]; } }

		/// <summary>
		/// Поле объекта "UniqueMisId"
		/// </summary>
		public StringField UniqueMisId { get { return (StringField)Fields[aUniqueMisId]; } }

		/// <summary>
		/// Поле объекта "UniqueRemdId"
		/// </summary>
		public StringField UniqueRemdId { get { return (StringField)Fields[aUniqueRemdId]; } }

		#endregion


		#region AKADEMPROPERTIES

		/// <summary>
		/// Свойство "Вид противоопухолевого лечения в соответствии с классификатором"
		/// </summary>
		public EHR_RUS_C43013 EhrRusC43013
		{
			// The setter accepts only EHR_RUS_C43013 or null. A value of another type written
			// straight into Fields makes this getter throw InvalidCastException.
			get { return (EHR_RUS_C43013)Fields[pEhrRusC43013].Value; }
			set { Fields[pEhrRusC43013].Value = value; }
		}

		/// <summary>
		/// Свойство "Данные по онкологии, выявленные в результате консилиума - секция Сведения о проведенном лечении онкологического заболевания"
		/// </summary>
		public CDA_SECTION_ONC_CONS_SUM CdaSectionOncConsSum
		{
			get { return (CDA_SECTION_ONC_CONS_SUM)Fields[pCdaSectionOncConsSum].Value; }
			set { Fields[pCdaSectionOncConsSum].Value = value; }
		}
		#endregion

		#region STATIC METHODS

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_SUM_DETAIL (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="isNew">если true, тогда в объекте будут установлены все параметры по умолчанию</param>
		/// <param name="apartment">Квартира в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_SUM_DETAIL</returns>
        public static CDA_ONC_CONS_SUM_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the inherited factory is used; otherwise the apartment creates the
            // record. Because a string cannot bind to isNew, the inner call never recurses into
            // this overload.
            if (apartment == null)
                return (CDA_ONC_CONS_SUM_DETAIL)GetInstance(CDA_ONC_CONS_SUM_DETAIL._Entity, isNew);
            else
                return (CDA_ONC_CONS_SUM_DETAIL)apartment.GetInstance(CDA_ONC_CONS_SUM_DETAIL._Entity, isNew);
        }

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_SUM_DETAIL (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ экземпляра типа CDA_ONC_CONS_SUM_DETAIL</param>
		/// <param name="apartment">Квартира, в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_SUM_DETAIL</returns>
        public static CDA_ONC_CONS_SUM_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A Guid or any non-bool key selects this overload. A key typed as bool would bind to
            // the isNew overload instead.
            if (apartment == null)
                return (CDA_ONC_CONS_SUM_DETAIL)GetInstance(CDA_ONC_CONS_SUM_DETAIL._Entity, primaryKey);
            else
                return (CDA_ONC_CONS_SUM_DETAIL)apartment.GetInstance(CDA_ONC_CONS_SUM_DETAIL._Entity, primaryKey);
        }
		#endregion

		#region EVDADEX COLLECTIONS

		/// <summary>
		/// Коллекция "Осложнения лечения онкологических заболеваний" 
		/// </summary>
		public ChildList CdaOncConsSumDetailCompls { get { return (ChildList)Fields[cCdaOncConsSumDetailCompls]; } }
		#endregion


		#region GET REQUIRED ATTRIBUTES

        /// <summary>
        /// Метод получения свойств, атрибуты к полям и коллекциям объекта
        /// в зависимости от контекста
        /// </summary>
        /// <param name="context"></param>
        /// <returns>Коллекции свойств</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the inherited set so that attributes required by the base are kept. The
            // child entry is added on top of them, not in their place.
            PathsCollection result = base.GetRequiredAttributes(context);
            // Only a ValidationContext extends the set. In any other context the caller receives
            // exactly what the base class returned, with no entry for the complication collection.
            if (context is ValidationContext)
            {
                // Nests the required attributes of each complication under the collection path, so
                // validating a treatment record also demands the fields every child requires. The
                // path sicCdaOncConsSumDetailCompls and the ChildList key
                // cCdaOncConsSumDetailCompls both spell CdaOncConsSumDetailCompls, and they should
                // be kept equal when either is renamed.
                result.GetCollection(sicCdaOncConsSumDetailCompls).Add(BaseObject.GetRequiredAttributes(CDA_ONC_CONS_SUM_DETAIL_COMPL._Entity, context));
            }
            return result;
        }
		#endregion

		#region VALIDATE

		/// <summary>
		/// Метод вызывающий проверку коллекций значений свойств и полей, 
		/// включая все коллекции объекта.
		/// (Вызывается после InternalValidate(ValidationContext) каждого из подобъектов коллекций)
		/// </summary>
		/// <param name="context">Контекст при котором необходимо производить проверку</param>
		/// <returns>Результат проверки</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result;
            // Own fields are checked first. Collection errors are then appended to this same
            // result object, so the result must not be replaced by a new collection between this
            // call and the return.
            result = base.InternalValidate(context);
            // The complication collection is validated only when it holds at least one item. With
            // an empty list, base.Validate is never called for that path, so the list itself adds
            // no errors to the result.
            if (this.CdaOncConsSumDetailCompls.Count > 0)
                base.Validate(context, sicCdaOncConsSumDetailCompls, result);
			// Returns the instance produced by the base call, now carrying both the record's own
			// errors and any errors from its complications.
			return result;
		}
		#endregion
		#region CONSTANTS

		/// <summary>
		/// Константа = "CdaOncConsSumDetailID" - наименование поля "CdaOncConsSumDetailID"
		/// </summary>
        public const string aCdaOncConsSumDetailID = "CdaOncConsSumDetailID";

		/// <summary>
		/// Константа = "PerformedTreatment" - наименование поля "PerformedTreatment"
		/// </summary>
        public const string aPerformedTreatment = "PerformedTreatment";

		/// <summary>
		/// Константа = "TreatmentBeginDate" - наименование поля "TreatmentBeginDate"
		/// </summary>
        public const string aTreatmentBeginDate = "TreatmentBeginDate";

		/// <summary>
		/// Константа = "TreatmentEndDate" - наименование поля "TreatmentEndDate"
		/// </summary>
        public const string aTreatmentEndDate = "TreatmentEndDate";

		/// <summary>
		/// Константа = "TreatmentStage" - наименование поля "TreatmentStage"
		/// </summary>
        public const string aTreatmentStage = "TreatmentStage";

		/// <summary>
		/// Константа = "UniqueMisId" - наименование поля "UniqueMisId"
		/// </summary>
        public const string aUniqueMisId = "UniqueMisId";

		/// <summary>
		/// Константа = "UniqueRemdId" - наименование поля "UniqueRemdId"
		/// </summary>
        public const string aUniqueRemdId = "UniqueRemdId";

		/// <summary>
		/// Константа = "EhrRusC43013" - наименование поля "Вид противоопухолевого лечения в соответствии с классификатором"
		/// </summary>
        public const string pEhrRusC43013 = "EhrRusC43013";

		/// <summary>
		/// Константа = "CdaSectionOncConsSum" - наименование поля "CdaSectionOncConsSum"
		/// </summary>
        public const string pCdaSectionOncConsSum = "CdaSectionOncConsSum";

		/// <summary>
		/// Константа = "CdaOncConsSumDetailCompls" - наименование коллекции "Осложнения лечения онкологических заболеваний"
		/// </summary>
        public const string cCdaOncConsSumDetailCompls = "CdaOncConsSumDetailCompls";

		/// <summary>
		/// Константа = "Сведения о проведенном лечении онкологического заболевания" - описание объекта
		/// </summary>
        public const string ObjectDescription = "Сведения о проведенном лечении онкологического заболевания";

		/// <summary>
		/// Константа = "AKUZ.CDA_ONC_CONS_SUM_DETAIL" - наименование объекта
		/// </summary>
        public const string _Entity = "AKUZ.CDA_ONC_CONS_SUM_DETAIL";
		#endregion


		#region PATHS

		/// <summary>
		/// Sql-Путь = "CdaOncConsSumDetailID".
		/// </summary>
		public static readonly StepString siaCdaOncConsSumDetailID = new StepString("CdaOncConsSumDetailID");

		/// <summary>
		/// Sql-Путь = "PerformedTreatment".
		/// </summary>
		public static readonly StepString siaPerformedTreatment = new StepString("PerformedTreatment");

		/// <summary>
		/// Sql-Путь = "TreatmentBeginDate".
		/// </summary>
		public static readonly StepString siaTreatmentBeginDate = new StepString("TreatmentBeginDate");

		/// <summary>
		/// Sql-Путь = "TreatmentEndDate".
		/// </summary>
		public static readonly StepString siaTreatmentEndDate = new StepString("TreatmentEndDate");

		/// <summary>
		/// Sql-Путь = "TreatmentStage".
		/// </summary>
		public static readonly StepString siaTreatmentStage = new StepString("TreatmentStage");

		/// <summary>
		/// Sql-Путь = "UniqueMisId".
		/// </summary>
		public static readonly StepString siaUniqueMisId = new StepString("UniqueMisId");

		/// <summary>
		/// Sql-Путь = "UniqueRemdId".
		/// </summary>
		public static readonly StepString siaUniqueRemdId = new StepString("UniqueRemdId");


		/// <summary>
		/// Sql-Путь = "EhrRusC43013".
		/// Путь к свойству "Вид противоопухолевого лечения в соответствии с классификатором"
		/// </summary>
		public static readonly StepString sipEhrRusC43013 = new StepString("EhrRusC43013");

		/// <summary>
		/// Sql-Путь = "CdaSectionOncConsSum".
		/// Путь к свойству "Данные по онкологии, выявленные в результате консилиума - секция Сведения о проведенном лечении онкологического заболевания"
		/// </summary>
		public static readonly StepString sipCdaSectionOncConsSum = new StepString("CdaSectionOncConsSum");

		/// <summary>
		/// Sql-Путь = "CdaOncConsSumDetailCompls".
		/// К коллекции сущностей "Осложнения лечения онкологических заболеваний"
		/// </summary>
		public static readonly StepString sicCdaOncConsSumDetailCompls = new StepString("CdaOncConsSumDetailCompls");

		#endregion

	}
	#endregion

			#region CLASS CDA_ONC_CONS_SUM_DETAIL_COMPL
	/// <summary>
	/// Сущность "Осложнения лечения онкологических заболеваний"
	/// </summary>
	[Serializable]
	public class CDA_ONC_CONS_SUM_DETAIL_COMPL : AKUZDataObject
	{
		/// <summary>
		/// Binds the complication to _Entity. CDA_ONC_CONS_SUM_DETAIL.GetRequiredAttributes looks
		/// this name up to build the requirements of its collection, so renaming it changes what
		/// the parent demands.
		/// </summary>
		public CDA_ONC_CONS_SUM_DETAIL_COMPL() : base( _Entity) {}

        #region KERNEL

        /// <summary>
        /// Специальный конструктор для работы с неопределенной структурой выборки данных
        /// </summary>
        /// <param name="DataName">Имя выборки данных</param>
		protected CDA_ONC_CONS_SUM_DETAIL_COMPL(string DataName) : base(DataName) {}

        /// <summary>
        /// Специальный конструктор для реализации мультитонкости
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
		protected CDA_ONC_CONS_SUM_DETAIL_COMPL(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Cонструктор необходимый для удаленной работы (Сереализация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
		protected CDA_ONC_CONS_SUM_DETAIL_COMPL(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// Метод обеспечивает мультитонкость объектов не относящихся к описанию объекта
        /// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">квартира</param>
        /// <param name="pkValue">значение первичного ключа</param>
        /// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns the exact complication type, so objects made through the description keep
			// the typed properties used below.
			return new CDA_ONC_CONS_SUM_DETAIL_COMPL(od, apartment, pkValue);
		}
        
        /// <summary>
        /// Метод обеспечивает мультитонкость объектов относящихся к описанию объекта
        /// </summary>
        /// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// The new instance keeps this object's DataName instead of the _Entity default.
			return new CDA_ONC_CONS_SUM_DETAIL_COMPL(this.DataName);
		}

        #endregion



		#region AKADEMFIELDS

		/// <summary>
		/// Поле объекта "CdaOncConsSumDetailComplID"
		/// </summary>
		public GuidField CdaOncConsSumDetailComplID { get { return (GuidField)Fields[aCdaOncConsSumDetailComplID]; } }

		/// <summary>
		/// Поле объекта "ComplicationDescription"
		/// </summary>
		public StringField ComplicationDescription { get { return (StringField)Fields[aComplicationDescription]; } }

		#endregion


		#region AKADEMPROPERTIES

		/// <summary>
		/// Свойство "Классификация расхождений диагнозов по результатам патологоанатомического и клинического исследований и их обоснований"
		/// </summary>
		public EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n
		{
			// Only values of type EHR_RUS_RVU1ATM49N or null come in through the setter. Anything
			// else placed in the field makes this cast throw.
			get { return (EHR_RUS_RVU1ATM49N)Fields[pEhrRusRvu1atm49n].Value; }
			set { Fields[pEhrRusRvu1atm49n].Value = value; }
		}

		/// <summary>
		/// Свойство "Сведения о проведенном лечении онкологического заболевания - сущность Сведения о проведенном лечении онкологического заболевания"
		/// </summary>
		public CDA_ONC_CONS_SUM_DETAIL CdaOncConsSumDetail
		{
			// CDA_ONC_CONS_SUM_DETAIL is a class, so a null field value comes back as null here
			// instead of throwing. This is the reverse side of CdaOncConsSumDetailCompls on the
			// treatment record, whose validation also runs over this entity.
			get { return (CDA_ONC_CONS_SUM_DETAIL)Fields[pCdaOncConsSumDetail].Value; }
			set { Fields[pCdaOncConsSumDetail].Value = value; }
		}
		#endregion

		#region STATIC METHODS

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_SUM_DETAIL_COMPL (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="isNew">если true, тогда в объекте будут установлены все параметры по умолчанию</param>
		/// <param name="apartment">Квартира в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_SUM_DETAIL_COMPL</returns>
        public static CDA_ONC_CONS_SUM_DETAIL_COMPL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the inherited static factory; otherwise the apartment creates
            // the object. The inner two-argument call cannot bind to this overload, because its
            // first argument is a string.
            if (apartment == null)
                return (CDA_ONC_CONS_SUM_DETAIL_COMPL)GetInstance(CDA_ONC_CONS_SUM_DETAIL_COMPL._Entity, isNew);
            else
                return (CDA_ONC_CONS_SUM_DETAIL_COMPL)apartment.GetInstance(CDA_ONC_CONS_SUM_DETAIL_COMPL._Entity, isNew);
        }

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_SUM_DETAIL_COMPL (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ экземпляра типа CDA_ONC_CONS_SUM_DETAIL_COMPL</param>
		/// <param name="apartment">Квартира, в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_SUM_DETAIL_COMPL</returns>
        public static CDA_ONC_CONS_SUM_DETAIL_COMPL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Bool keys go to the isNew overload; every other key type arrives here. The cast
            // assumes the factory returns this type for the complication entity name.
            if (apartment == null)
                return (CDA_ONC_CONS_SUM_DETAIL_COMPL)GetInstance(CDA_ONC_CONS_SUM_DETAIL_COMPL._Entity, primaryKey);
            else
                return (CDA_ONC_CONS_SUM_DETAIL_COMPL)apartment.GetInstance(CDA_ONC_CONS_SUM_DETAIL_COMPL._Entity, primaryKey);
        }
		#endregion


		#region EVDADEX COLLECTIONS
		#endregion



		#region CONSTANTS

		/// <summary>
		/// Константа = "CdaOncConsSumDetailComplID" - наименование поля "CdaOncConsSumDetailComplID"
		/// </summary>
        public const string aCdaOncConsSumDetailComplID = "CdaOncConsSumDetailComplID";

		/// <summary>
		/// Константа = "ComplicationDescription" - наименование поля "ComplicationDescription"
		/// </summary>
        public const string aComplicationDescription = "ComplicationDescription";

		/// <summary>
		/// Константа = "EhrRusRvu1atm49n" - наименование поля "Классификация расхождений диагнозов по результатам патологоанатомического и клинического исследований и их обоснований"
		/// </summary>
        public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";

		/// <summary>
		/// Константа = "CdaOncConsSumDetail" - наименование поля "CdaOncConsSumDetail"
		/// </summary>
        public const string pCdaOncConsSumDetail = "CdaOncConsSumDetail";

		/// <summary>
		/// Константа = "Осложнения лечения онкологических заболеваний" - описание объекта
		/// </summary>
        public const string ObjectDescription = "Осложнения лечения онкологических заболеваний";

		/// <summary>
		/// Константа = "AKUZ.CDA_ONC_CONS_SUM_DETAIL_COMPL" - наименование объекта
		/// </summary>
        public const string _Entity = "AKUZ.CDA_ONC_CONS_SUM_DETAIL_COMPL";
		#endregion


		#region PATHS

		/// <summary>
		/// Sql-Путь = "CdaOncConsSumDetailComplID".
		/// </summary>
		public static readonly StepString siaCdaOncConsSumDetailComplID = new StepString("CdaOncConsSumDetailComplID");

		/// <summary>
		/// Sql-Путь = "ComplicationDescription".
		/// </summary>
		public static readonly StepString siaComplicationDescription = new StepString("ComplicationDescription");


		/// <summary>
		/// Sql-Путь = "EhrRusRvu1atm49n".
		/// Путь к свойству "Классификация расхождений диагнозов по результатам патологоанатомического и клинического исследований и их обоснований"
		/// </summary>
		public static readonly StepString sipEhrRusRvu1atm49n = new StepString("EhrRusRvu1atm49n");

		/// <summary>
		/// Sql-Путь = "CdaOncConsSumDetail".
		/// Путь к свойству "Сведения о проведенном лечении онкологического заболевания - сущность Сведения о проведенном лечении онкологического заболевания"
		/// </summary>
		public static readonly StepString sipCdaOncConsSumDetail = new StepString("CdaOncConsSumDetail");

		#endregion

	}
	#endregion

			#region CLASS CDA_ONC_CONS_SUR_DETAIL
	/// <summary>
	/// Сущность "Сведения о проведенной хирургической операции"
	/// </summary>
	[Serializable]
	public class CDA_ONC_CONS_SUR_DETAIL : AKUZDataObject
	{
		/// <summary>
		/// Binds the surgery record to _Entity. Both GetInstance overloads cast the result for that
		/// name to CDA_ONC_CONS_SUR_DETAIL.
		/// </summary>
		public CDA_ONC_CONS_SUR_DETAIL() : base( _Entity) {}

        #region KERNEL

        /// <summary>
        /// Специальный конструктор для работы с неопределенной структурой выборки данных
        /// </summary>
        /// <param name="DataName">Имя выборки данных</param>
		protected CDA_ONC_CONS_SUR_DETAIL(string DataName) : base(DataName) {}

        /// <summary>
        /// Специальный конструктор для реализации мультитонкости
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
		protected CDA_ONC_CONS_SUR_DETAIL(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Cонструктор необходимый для удаленной работы (Сереализация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
		protected CDA_ONC_CONS_SUR_DETAIL(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// Метод обеспечивает мультитонкость объектов не относящихся к описанию объекта
        /// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">квартира</param>
        /// <param name="pkValue">значение первичного ключа</param>
        /// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Keeps the produced object of the surgery type, so that Post, the anatomical area and
			// the section link stay reachable through typed properties.
			return new CDA_ONC_CONS_SUR_DETAIL(od, apartment, pkValue);
		}
        
        /// <summary>
        /// Метод обеспечивает мультитонкость объектов относящихся к описанию объекта
        /// </summary>
        /// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// The copy keeps this object's DataName, so it reads the same data selection.
			return new CDA_ONC_CONS_SUR_DETAIL(this.DataName);
		}

        #endregion



		#region AKADEMFIELDS

		/// <summary>
		/// Поле объекта "CdaOncConsSurID"
		/// </summary>
		public GuidField CdaOncConsSurID { get { return (GuidField)Fields[aCdaOncConsSurID]; } }

		/// <summary>
		/// Поле объекта "ProcBeginDate"
		/// </summary>
		public DateTimeField ProcBeginDate { get { return (DateTimeField)Fields[aProcBeginDate]; } }

		/// <summary>
		/// Поле объекта "ProcEndDate"
		/// </summary>
		public DateTimeField ProcEndDate { get { return (DateTimeField)Fields[aProcEndDate]; } }

		/// <summary>
		/// Поле объекта "SurgProcedure"
		/// </summary>
		public StringField SurgProcedure { get { return (StringField)Fields[aSurgProcedure]; } }

		/// <summary>
		/// Поле объекта "UniqueMisId"
		/// </summary>
		public StringField UniqueMisId { get { return (StringField)Fields[aUniqueMisId]; } }

		/// <summary>
		/// Поле объекта "UniqueRemdId"
		/// </summary>
		public StringField UniqueRemdId { get { return (StringField)Fields[aUniqueRemdId]; } }

		#endregion


		#region AKADEMPROPERTIES

		/// <summary>
		/// Свойство "Квалификация врача - элемент Должность медицинского работника"
		/// </summary>
		public POST Post
		{
			// The setter only takes POST or null. A value of another type put into Fields directly
			// would make this cast throw InvalidCastException.
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		/// <summary>
		/// Свойство "Анатомические области тела"
		/// </summary>
		public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			// Same rule as Post: the cast fails only if something other than EHR_RUS_5P7QT9V2NB or
			// null was written into the field outside this property.
			get { return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}

		/// <summary>
		/// Свойство "Данные по онкологии, выявленные в результате консилиума - секция Сведения о проведенной хирургической операции"
		/// </summary>
		public CDA_SECTION_ONC_CONS_SUR CdaSectionOncConsSur
		{
			get { return (CDA_SECTION_ONC_CONS_SUR)Fields[pCdaSectionOncConsSur].Value; }
			set { Fields[pCdaSectionOncConsSur].Value = value; }
		}
		#endregion

		#region STATIC METHODS

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_SUR_DETAIL (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="isNew">если true, тогда в объекте будут установлены все параметры по умолчанию</param>
		/// <param name="apartment">Квартира в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_SUR_DETAIL</returns>
        public static CDA_ONC_CONS_SUR_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Falls back to the inherited factory when no apartment is given. A string first
            // argument rules out recursion into this overload.
            if (apartment == null)
                return (CDA_ONC_CONS_SUR_DETAIL)GetInstance(CDA_ONC_CONS_SUR_DETAIL._Entity, isNew);
            else
                return (CDA_ONC_CONS_SUR_DETAIL)apartment.GetInstance(CDA_ONC_CONS_SUR_DETAIL._Entity, isNew);
        }

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_SUR_DETAIL (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ экземпляра типа CDA_ONC_CONS_SUR_DETAIL</param>
		/// <param name="apartment">Квартира, в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_SUR_DETAIL</returns>
        public static CDA_ONC_CONS_SUR_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A key typed as bool binds to the isNew overload. Guid and other keys come here and
            // are passed on as object.
            if (apartment == null)
                return (CDA_ONC_CONS_SUR_DETAIL)GetInstance(CDA_ONC_CONS_SUR_DETAIL._Entity, primaryKey);
            else
                return (CDA_ONC_CONS_SUR_DETAIL)apartment.GetInstance(CDA_ONC_CONS_SUR_DETAIL._Entity, primaryKey);
        }
		#endregion


		#region EVDADEX COLLECTIONS
		#endregion



		#region CONSTANTS

		/// <summary>
		/// Константа = "CdaOncConsSurID" - наименование поля "CdaOncConsSurID"
		/// </summary>
        public const string aCdaOncConsSurID = "CdaOncConsSurID";

		/// <summary>
		/// Константа = "ProcBeginDate" - наименование поля "ProcBeginDate"
		/// </summary>
        public const string aProcBeginDate = "ProcBeginDate";

		/// <summary>
		/// Константа = "ProcEndDate" - наименование поля "ProcEndDate"
		/// </summary>
        public const string aProcEndDate = "ProcEndDate";

		/// <summary>
		/// Константа = "SurgProcedure" - наименование поля "SurgProcedure"
		/// </summary>
        public const string aSurgProcedure = "SurgProcedure";

		/// <summary>
		/// Константа = "UniqueMisId" - наименование поля "UniqueMisId"
		/// </summary>
        public const string aUniqueMisId = "UniqueMisId";

		/// <summary>
		/// Константа = "UniqueRemdId" - наименование поля "UniqueRemdId"
		/// </summary>
        public const string aUniqueRemdId = "UniqueRemdId";

		/// <summary>
		/// Константа = "Post" - наименование поля "Квалификация врача - элемент Должность медицинского работника"
		/// </summary>
        public const string pPost = "Post";

		/// <summary>
		/// Константа = "EhrRus5p7qt9v2nb" - наименование поля "Анатомические области тела"
		/// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

		/// <summary>
		/// Константа = "CdaSectionOncConsSur" - наименование поля "CdaSectionOncConsSur"
		/// </summary>
        public const string pCdaSectionOncConsSur = "CdaSectionOncConsSur";

		/// <summary>
		/// Константа = "Сведения о проведенной хирургической операции" - описание объекта
		/// </summary>
        public const string ObjectDescription = "Сведения о проведенной хирургической операции";

		/// <summary>
		/// Константа = "AKUZ.CDA_ONC_CONS_SUR_DETAIL" - наименование объекта
		/// </summary>
        public const string _Entity = "AKUZ.CDA_ONC_CONS_SUR_DETAIL";
		#endregion


		#region PATHS

		/// <summary>
		/// Sql-Путь = "CdaOncConsSurID".
		/// </summary>
		public static readonly StepString siaCdaOncConsSurID = new StepString("CdaOncConsSurID");

		/// <summary>
		/// Sql-Путь = "ProcBeginDate".
		/// </summary>
		public static readonly StepString siaProcBeginDate = new StepString("ProcBeginDate");

		/// <summary>
		/// Sql-Путь = "ProcEndDate".
		/// </summary>
		public static readonly StepString siaProcEndDate = new StepString("ProcEndDate");

		/// <summary>
		/// Sql-Путь = "SurgProcedure".
		/// </summary>
		public static readonly StepString siaSurgProcedure = new StepString("SurgProcedure");

		/// <summary>
		/// Sql-Путь = "UniqueMisId".
		/// </summary>
		public static readonly StepString siaUniqueMisId = new StepString("UniqueMisId");

		/// <summary>
		/// Sql-Путь = "UniqueRemdId".
		/// </summary>
		public static readonly StepString siaUniqueRemdId = new StepString("UniqueRemdId");


		/// <summary>
		/// Sql-Путь = "Post".
		/// Путь к свойству "Квалификация врача - элемент Должность медицинского работника"
		/// </summary>
		public static readonly StepString sipPost = new StepString("Post");

		/// <summary>
		/// Sql-Путь = "EhrRus5p7qt9v2nb".
		/// Путь к свойству "Анатомические области тела"
		/// </summary>
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");

		/// <summary>
		/// Sql-Путь = "CdaSectionOncConsSur".
		/// Путь к свойству "Данные по онкологии, выявленные в результате консилиума - секция Сведения о проведенной хирургической операции"
		/// </summary>
		public static readonly StepString sipCdaSectionOncConsSur = new StepString("CdaSectionOncConsSur");

		#endregion

	}
	#endregion

			#region CLASS CDA_ONC_CONS_TREATMENT_PARAM
	/// <summary>
	/// Сущность "Параметр клинической шкалы или опросника (динамика процесса, ответ на лечение)"
	/// </summary>
	[Serializable]
	public class CDA_ONC_CONS_TREATMENT_PARAM : AKUZDataObject
	{
		/// <summary>
		/// Binds the response parameter to _Entity. This name must yield this type, or the casts in
		/// GetInstance fail.
		/// </summary>
		public CDA_ONC_CONS_TREATMENT_PARAM() : base( _Entity) {}

        #region KERNEL

        /// <summary>
        /// Специальный конструктор для работы с неопределенной структурой выборки данных
        /// </summary>
        /// <param name="DataName">Имя выборки данных</param>
		protected CDA_ONC_CONS_TREATMENT_PARAM(string DataName) : base(DataName) {}

        /// <summary>
        /// Специальный конструктор для реализации мультитонкости
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
		protected CDA_ONC_CONS_TREATMENT_PARAM(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Cонструктор необходимый для удаленной работы (Сереализация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
		protected CDA_ONC_CONS_TREATMENT_PARAM(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// Метод обеспечивает мультитонкость объектов не относящихся к описанию объекта
        /// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">квартира</param>
        /// <param name="pkValue">значение первичного ключа</param>
        /// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must construct CDA_ONC_CONS_TREATMENT_PARAM itself, so objects built through the
			// description keep the typed unit and diagnosis links.
			return new CDA_ONC_CONS_TREATMENT_PARAM(od, apartment, pkValue);
		}
        
        /// <summary>
        /// Метод обеспечивает мультитонкость объектов относящихся к описанию объекта
        /// </summary>
        /// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Carries this object's DataName into the new instance instead of the _Entity default.
			return new CDA_ONC_CONS_TREATMENT_PARAM(this.DataName);
		}

        #endregion



		#region AKADEMFIELDS

		/// <summary>
		/// Поле объекта "CdaOncConsTreatmentParamID"
		/// </summary>
		public GuidField CdaOncConsTreatmentParamID { get { return (GuidField)Fields[aCdaOncConsTreatmentParamID]; } }

		/// <summary>
		/// Поле объекта "ResultDate"
		/// </summary>
		public DateTimeField ResultDate { get { return (DateTimeField)Fields[aResultDate]; } }

		#endregion


		#region AKADEMPROPERTIES

		/// <summary>
		/// Свойство "Результат параметра - единицы измерения"
		/// </summary>
		public EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
		{
			// Uses the same field name, EhrRusEhndeh99si, and the same type as the unit on
			// CDA_ONC_CONS_STAG_PARAMS. Paths built from either class's sipEhrRusEhndeh99si
			// therefore have the same text, and which entity they apply to depends on the object
			// the path starts from.
			get { return (EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
			set { Fields[pEhrRusEhndeh99si].Value = value; }
		}

		/// <summary>
		/// Свойство "сущность Параметр клинической шкалы или опросника (динамика процесса, ответ на лечение) - элемент Установление диагноза"
		/// </summary>
		public CDA_ONC_CONS_DGN_DETAIL CdaOncConsDgnDetail
		{
			// CDA_ONC_CONS_TREATMENT_PARAM and CDA_ONC_CONS_TUMOR_TOPOGRAPHY both point to
			// CDA_ONC_CONS_DGN_DETAIL through a field named CdaOncConsDgnDetail. A change to that
			// name has to be made in both entities.
			get { return (CDA_ONC_CONS_DGN_DETAIL)Fields[pCdaOncConsDgnDetail].Value; }
			set { Fields[pCdaOncConsDgnDetail].Value = value; }
		}
		#endregion

		#region STATIC METHODS

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_TREATMENT_PARAM (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="isNew">если true, тогда в объекте будут установлены все параметры по умолчанию</param>
		/// <param name="apartment">Квартира в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_TREATMENT_PARAM</returns>
        public static CDA_ONC_CONS_TREATMENT_PARAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the inherited factory creates the object; otherwise the apartment
            // does. The inner call never selects this overload, since a string cannot be passed as
            // isNew.
            if (apartment == null)
                return (CDA_ONC_CONS_TREATMENT_PARAM)GetInstance(CDA_ONC_CONS_TREATMENT_PARAM._Entity, isNew);
            else
                return (CDA_ONC_CONS_TREATMENT_PARAM)apartment.GetInstance(CDA_ONC_CONS_TREATMENT_PARAM._Entity, isNew);
        }

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_TREATMENT_PARAM (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ экземпляра типа CDA_ONC_CONS_TREATMENT_PARAM</param>
		/// <param name="apartment">Квартира, в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_TREATMENT_PARAM</returns>
        public static CDA_ONC_CONS_TREATMENT_PARAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool-typed key would bind to the isNew overload above; any other key comes here.
            if (apartment == null)
                return (CDA_ONC_CONS_TREATMENT_PARAM)GetInstance(CDA_ONC_CONS_TREATMENT_PARAM._Entity, primaryKey);
            else
                return (CDA_ONC_CONS_TREATMENT_PARAM)apartment.GetInstance(CDA_ONC_CONS_TREATMENT_PARAM._Entity, primaryKey);
        }
		#endregion


		#region EVDADEX COLLECTIONS
		#endregion



		#region CONSTANTS

		/// <summary>
		/// Константа = "CdaOncConsTreatmentParamID" - наименование поля "CdaOncConsTreatmentParamID"
		/// </summary>
        public const string aCdaOncConsTreatmentParamID = "CdaOncConsTreatmentParamID";

		/// <summary>
		/// Константа = "ResultDate" - наименование поля "ResultDate"
		/// </summary>
        public const string aResultDate = "ResultDate";

		/// <summary>
		/// Константа = "EhrRusEhndeh99si" - наименование поля "Результат параметра - единицы измерения"
		/// </summary>
        public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";

		/// <summary>
		/// Константа = "CdaOncConsDgnDetail" - наименование поля "CdaOncConsDgnDetail"
		/// </summary>
        public const string pCdaOncConsDgnDetail = "CdaOncConsDgnDetail";

		/// <summary>
		/// Константа = "Параметр клинической шкалы или опросника (динамика процесса, ответ на лечение)" - описание объекта
		/// </summary>
        public const string ObjectDescription = "Параметр клинической шкалы или опросника (динамика процесса, ответ на лечение)";

		/// <summary>
		/// Константа = "AKUZ.CDA_ONC_CONS_TREATMENT_PARAM" - наименование объекта
		/// </summary>
        public const string _Entity = "AKUZ.CDA_ONC_CONS_TREATMENT_PARAM";
		#endregion


		#region PATHS

		/// <summary>
		/// Sql-Путь = "CdaOncConsTreatmentParamID".
		/// </summary>
		public static readonly StepString siaCdaOncConsTreatmentParamID = new StepString("CdaOncConsTreatmentParamID");

		/// <summary>
		/// Sql-Путь = "ResultDate".
		/// </summary>
		public static readonly StepString siaResultDate = new StepString("ResultDate");


		/// <summary>
		/// Sql-Путь = "EhrRusEhndeh99si".
		/// Путь к свойству "Результат параметра - единицы измерения"
		/// </summary>
		public static readonly StepString sipEhrRusEhndeh99si = new StepString("EhrRusEhndeh99si");

		/// <summary>
		/// Sql-Путь = "CdaOncConsDgnDetail".
		/// Путь к свойству "сущность Параметр клинической шкалы или опросника (динамика процесса, ответ на лечение) - элемент Установление диагноза"
		/// </summary>
		public static readonly StepString sipCdaOncConsDgnDetail = new StepString("CdaOncConsDgnDetail");

		#endregion

	}
	#endregion

			#region CLASS CDA_ONC_CONS_TUMOR_TOPOGRAPHY
	/// <summary>
	/// Сущность "Топография опухоли"
	/// </summary>
	[Serializable]
	public class CDA_ONC_CONS_TUMOR_TOPOGRAPHY : AKUZDataObject
	{
		/// <summary>
		/// Binds the tumour topography to _Entity. GetInstance casts what is created for that name
		/// to this type.
		/// </summary>
		public CDA_ONC_CONS_TUMOR_TOPOGRAPHY() : base( _Entity) {}

        #region KERNEL

        /// <summary>
        /// Специальный конструктор для работы с неопределенной структурой выборки данных
        /// </summary>
        /// <param name="DataName">Имя выборки данных</param>
		protected CDA_ONC_CONS_TUMOR_TOPOGRAPHY(string DataName) : base(DataName) {}

        /// <summary>
        /// Специальный конструктор для реализации мультитонкости
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
		protected CDA_ONC_CONS_TUMOR_TOPOGRAPHY(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Cонструктор необходимый для удаленной работы (Сереализация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
		protected CDA_ONC_CONS_TUMOR_TOPOGRAPHY(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// Метод обеспечивает мультитонкость объектов не относящихся к описанию объекта
        /// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">квартира</param>
        /// <param name="pkValue">значение первичного ключа</param>
        /// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns the exact topography type, so laterality, localisation and the diagnosis
			// link stay available on objects built through the description.
			return new CDA_ONC_CONS_TUMOR_TOPOGRAPHY(od, apartment, pkValue);
		}
        
        /// <summary>
        /// Метод обеспечивает мультитонкость объектов относящихся к описанию объекта
        /// </summary>
        /// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// The copy keeps this object's DataName, so it uses the same data selection.
			return new CDA_ONC_CONS_TUMOR_TOPOGRAPHY(this.DataName);
		}

        #endregion



		#region AKADEMFIELDS

		/// <summary>
		/// Поле объекта "CdaOncConsTumorTopographyID"
		/// </summary>
		public GuidField CdaOncConsTumorTopographyID { get { return (GuidField)Fields[aCdaOncConsTumorTopographyID]; } }

		#endregion


		#region AKADEMPROPERTIES

		/// <summary>
		/// Свойство "Латерализация"
		/// </summary>
		public EHR_RUS_M9JU40C9NC EhrRusM9JU40C9NC
		{
			// Only EHR_RUS_M9JU40C9NC or null can be assigned through the setter. A foreign value
			// placed in Fields directly makes this cast throw.
			get { return (EHR_RUS_M9JU40C9NC)Fields[pEhrRusM9JU40C9NC].Value; }
			set { Fields[pEhrRusM9JU40C9NC].Value = value; }
		}

		/// <summary>
		/// Свойство "Локализация опухоли"
		/// </summary>
		public EHR_RUS_HERNVL27B8 EhrRusHernvl27b8
		{
			get { return (EHR_RUS_HERNVL27B8)Fields[pEhrRusHernvl27b8].Value; }
			set { Fields[pEhrRusHernvl27b8].Value = value; }
		}

		/// <summary>
		/// Свойство "Топография опухоли - элемент Установление и обоснование раннего диагноза (диагностические мероприятия)"
		/// </summary>
		public CDA_ONC_CONS_DGN_DETAIL CdaOncConsDgnDetail
		{
			// Shares the field name CdaOncConsDgnDetail and the target type with
			// CDA_ONC_CONS_TREATMENT_PARAM, so both entities hang under the same diagnosis
			// element.
			get { return (CDA_ONC_CONS_DGN_DETAIL)Fields[pCdaOncConsDgnDetail].Value; }
			set { Fields[pCdaOncConsDgnDetail].Value = value; }
		}
		#endregion

		#region STATIC METHODS

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_TUMOR_TOPOGRAPHY (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="isNew">если true, тогда в объекте будут установлены все параметры по умолчанию</param>
		/// <param name="apartment">Квартира в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_TUMOR_TOPOGRAPHY</returns>
        public static CDA_ONC_CONS_TUMOR_TOPOGRAPHY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment selects the inherited static factory. The string first argument
            // keeps the inner call from binding back to this overload.
            if (apartment == null)
                return (CDA_ONC_CONS_TUMOR_TOPOGRAPHY)GetInstance(CDA_ONC_CONS_TUMOR_TOPOGRAPHY._Entity, isNew);
            else
                return (CDA_ONC_CONS_TUMOR_TOPOGRAPHY)apartment.GetInstance(CDA_ONC_CONS_TUMOR_TOPOGRAPHY._Entity, isNew);
        }

		/// <summary>
		/// Метод получения экземпляра объекта типа CDA_ONC_CONS_TUMOR_TOPOGRAPHY (для совместимости со старыми версиями)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ экземпляра типа CDA_ONC_CONS_TUMOR_TOPOGRAPHY</param>
		/// <param name="apartment">Квартира, в которой создастся объект</param>
		/// <returns>Объект типа CDA_ONC_CONS_TUMOR_TOPOGRAPHY</returns>
        public static CDA_ONC_CONS_TUMOR_TOPOGRAPHY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Keys typed as bool go to the isNew overload; all other keys, Guid included, are
            // handled here.
            if (apartment == null)
                return (CDA_ONC_CONS_TUMOR_TOPOGRAPHY)GetInstance(CDA_ONC_CONS_TUMOR_TOPOGRAPHY._Entity, primaryKey);
            else
                return (CDA_ONC_CONS_TUMOR_TOPOGRAPHY)apartment.GetInstance(CDA_ONC_CONS_TUMOR_TOPOGRAPHY._Entity, primaryKey);
        }
		#endregion


		#region EVDADEX COLLECTIONS
		#endregion



		#region CONSTANTS

		/// <summary>
		/// Константа = "CdaOncConsTumorTopographyID" - наименование поля "CdaOncConsTumorTopographyID"
		/// </summary>
        public const string aCdaOncConsTumorTopographyID = "CdaOncConsTumorTopographyID";

		/// <summary>
		/// Константа = "EhrRusM9JU40C9NC" - наименование поля "Латерализация"
		/// </summary>
        public const string pEhrRusM9JU40C9NC = "EhrRusM9JU40C9NC";

		/// <summary>
		/// Константа = "EhrRusHernvl27b8" - наименование поля "Локализация опухоли"
		/// </summary>
        public const string pEhrRusHernvl27b8 = "EhrRusHernvl27b8";

		/// <summary>
		/// Константа = "CdaOncConsDgnDetail" - наименование поля "CdaOncConsDgnDetail"
		/// </summary>
        public const string pCdaOncConsDgnDetail = "CdaOncConsDgnDetail";

		/// <summary>
		/// Константа = "Топография опухоли" - описание объекта
		/// </summary>
        public const string ObjectDescription = "Топография опухоли";

		/// <summary>
		/// Константа = "AKUZ.CDA_ONC_CONS_TUMOR_TOPOGRAPHY" - наименование объекта
		/// </summary>
        public const string _Entity = "AKUZ.CDA_ONC_CONS_TUMOR_TOPOGRAPHY";
		#endregion


		#region PATHS

		/// <summary>
		/// Sql-Путь = "CdaOncConsTumorTopographyID".
		/// </summary>
		public static readonly StepString siaCdaOncConsTumorTopographyID = new StepString("CdaOncConsTumorTopographyID");


		/// <summary>
		/// Sql-Путь = "EhrRusM9JU40C9NC".
		/// Путь к свойству "Латерализация"
		/// </summary>
		public static readonly StepString sipEhrRusM9JU40C9NC = new StepString("EhrRusM9JU40C9NC");

		/// <summary>
		/// Sql-Путь = "EhrRusHernvl27b8".
		/// Путь к свойству "Локализация опухоли"
		/// </summary>
		public static readonly StepString sipEhrRusHernvl27b8 = new StepString("EhrRusHernvl27b8");

		/// <summary>
		/// Sql-Путь = "CdaOncConsDgnDetail".
		/// Путь к свойству "Топография опухоли - элемент Установление и обоснование раннего диагноза (диагностические мероприятия)"
		/// </summary>
		public static readonly StepString sipCdaOncConsDgnDetail = new StepString("CdaOncConsDgnDetail");

		#endregion

	}
	#endregion
}

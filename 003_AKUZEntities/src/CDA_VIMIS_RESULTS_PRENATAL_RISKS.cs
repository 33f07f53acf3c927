using System;
using System.Xml.Serialization;
using System.Resources;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс представляет собой сущность "CDA_VIMIS_RESULTS_PRENATAL_RISKS"
	/// </summary>
	[Serializable]
	public class CDA_VIMIS_RESULTS_PRENATAL_RISKS : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Имя атрибута сущности "CDA_VIMIS_RESULTS_PRENATAL_RISKS"
		/// </summary>
		public const string aCdaVimisResultsPrenatalRisksID = "CdaVimisResultsPrenatalRisksID";
		/// <summary>
		/// Имя ссылки на сущность "VIMIS_PRENATAL_RISKS_CALCULATION" Программный расчет пренатальных рисков
		/// </summary>
		public const string pVimisPrenatalRisksCalculation = "VimisPrenatalRisksCalculation";
		/// <summary>
		/// Имя ссылки на сущность "CDA_VIMIS_SCREENING_CODING" Кодирование результатов скрининга хромосомных аберраций
		/// </summary>
		public const string lCdaVimisScreeningCoding = "CdaVimisScreeningCoding";
		/// <summary>
		/// Имя ссылки на сущность "CDA_VIMIS_SCREENING_PREGNANCY" Скрининг беременности
		/// </summary>
		public const string lCdaVimisScreeningPregnancy = "CdaVimisScreeningPregnancy";

		/// <summary>
		/// Литерал для поисковой библиотеки - имени сущности "CDA_VIMIS_RESULTS_PRENATAL_RISKS"
		/// </summary>
		public const string ObjectDescription = "Результаты программного расчета пренатальных рисков";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VIMIS_RESULTS_PRENATAL_RISKS";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		public CDA_VIMIS_RESULTS_PRENATAL_RISKS() : base("AKUZ.CDA_VIMIS_RESULTS_PRENATAL_RISKS") {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_RESULTS_PRENATAL_RISKS(string DataName) : base(DataName) {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_RESULTS_PRENATAL_RISKS(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue) {}
		
		
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_RESULTS_PRENATAL_RISKS(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#endregion

		#region Перегрузка методов BaseObject
		/// <summary>
		/// Возвращает класс
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
			Apartment apartment, object pkValue)
		{
			// Builds a fresh object of this exact class from the description, apartment and key
			// passed in.
			return new CDA_VIMIS_RESULTS_PRENATAL_RISKS(od, apartment, pkValue);
		}

		/// <summary>
		/// Возвращает класс
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Creates an object of this class under the current DataName, so a subclass keeps its
			// own name.
			return new CDA_VIMIS_RESULTS_PRENATAL_RISKS(DataName);			
		}
		#endregion

		#region Поля доступа
		/// <summary>
		/// Идентификатор результатов программного расчета пренатальных рисков
		/// </summary>
		public GuidField CdaVimisResultsPrenatalRisksID
		{
			// Indexed by aCdaVimisResultsPrenatalRisksID. A field that is not a GuidField makes
			// the cast throw.
			get { return (GuidField)Fields[aCdaVimisResultsPrenatalRisksID]; }
		}

		/// <summary>
		/// Программный расчет пренатальных рисков
		/// </summary>
        public VIMIS_PRENATAL_RISKS_CALCULATION VimisPrenatalRisksCalculation
		{
            // Null when no calculation is linked. Another type throws InvalidCastException on the
            // cast.
            get { return ((VIMIS_PRENATAL_RISKS_CALCULATION)(Fields[pVimisPrenatalRisksCalculation].Value)); }
            set { Fields[pVimisPrenatalRisksCalculation].Value = value; }
		}
		/// <summary>
		/// Кодирование результатов скрининга хромосомных аберраций
		/// </summary>
        public CDA_VIMIS_SCREENING_CODING CdaVimisScreeningCoding
		{
            // CDA_VIMIS_SCREENING_CODING links back here through its own
            // CdaVimisResultsPrenatalRisks property.
            get { return ((CDA_VIMIS_SCREENING_CODING)(Fields[lCdaVimisScreeningCoding].Value)); }
            set { Fields[lCdaVimisScreeningCoding].Value = value; }
		}
		/// <summary>
		/// Скрининг беременности
		/// </summary>
        public CDA_VIMIS_SCREENING_PREGNANCY CdaVimisScreeningPregnancy
		{
            get { return ((CDA_VIMIS_SCREENING_PREGNANCY)(Fields[lCdaVimisScreeningPregnancy].Value)); }
            set { Fields[lCdaVimisScreeningPregnancy].Value = value; }
		}
		#endregion

		#region Методы

		/// <summary>
		/// Возвращает ссылку на экземпляр сущности
		/// </summary>
		/// <param name="isNew">true - экземпляр сущности добавляется в коллекцию буфера, нельзя добавлять в коллекцию, если этот экземпляр уже существует, и у него уже есть первичный ключ</param>
		public static CDA_VIMIS_RESULTS_PRENATAL_RISKS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static base lookup. A differently typed result
			// under _Entity throws on the cast.
			if (apartment == null)
			    return ((CDA_VIMIS_RESULTS_PRENATAL_RISKS)(GetInstance(_Entity, isNew)));
			return ((CDA_VIMIS_RESULTS_PRENATAL_RISKS)(apartment.GetInstance(_Entity, isNew)));
		}
        
		/// <summary>
		/// Возвращает ссылку на экземпляр сущности CDA_VIMIS_RESULTS_PRENATAL_RISKS. Если экземпляра с таким первичным ключом в коллекции нет, то создает новый экземпляр с этим значением первичного ключа
		/// </summary>
		public static CDA_VIMIS_RESULTS_PRENATAL_RISKS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Arguments of static type bool bind to the isNew overload, never to this key lookup.
			if (apartment == null)
				return ((CDA_VIMIS_RESULTS_PRENATAL_RISKS)(GetInstance(_Entity, primaryKey)));
			return ((CDA_VIMIS_RESULTS_PRENATAL_RISKS)(apartment.GetInstance(_Entity, primaryKey)));
		}
		#endregion

        #region Validation

        /// <summary>
        /// Each step string must keep the exact text of its constant. The two "sil" steps are also
        /// the paths reported as required below.
        /// </summary>
        public static readonly StepString siaCdaVimisResultsPrenatalRisksID = new StepString("CdaVimisResultsPrenatalRisksID");
        public static readonly StepString sipVimisPrenatalRisksCalculation = new StepString("VimisPrenatalRisksCalculation");
        public static readonly StepString silCdaVimisScreeningCoding = new StepString("CdaVimisScreeningCoding");
        public static readonly StepString silCdaVimisScreeningPregnancy = new StepString("CdaVimisScreeningPregnancy");

        /// <summary>
        /// The two screening links count as required only for a ValidationContext. Any other
        /// RequiredAttributeContext gets just the base list.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Uses a type test, so a context class derived from ValidationContext also gets the
            // two extra paths.
            if (context is ValidationContext) 
            {
                paths.Add(silCdaVimisScreeningCoding);
                paths.Add(silCdaVimisScreeningPregnancy);
            }
            return paths;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection errColl = base.InternalValidate(context);
            // Pregnancy errors are joined first and coding errors after. A null pregnancy link
            // adds no error in this method.
            if (CdaVimisScreeningPregnancy != null) 
                errColl.Join(CdaVimisScreeningPregnancy.Validate(context));
            // A missing coding link records one "Обязательное поле" error against the coding step.
            // When the link is set, the coding object's own errors are merged in instead.
            if (CdaVimisScreeningCoding == null) 
                errColl[this, silCdaVimisScreeningCoding] = "Обязательное поле";
            else 
                errColl.Join(CdaVimisScreeningCoding.Validate(context));
            return errColl;
        }

        #endregion Validation
	}
}

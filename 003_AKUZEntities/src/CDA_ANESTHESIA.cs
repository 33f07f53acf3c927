using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

// Анестезия
namespace AKUZ.Entities
{
	// Класс объекта "Анестезия"
	[Serializable]
	public class CDA_ANESTHESIA : AKUZDataObject
	{
		#region Constants
		/// <summary> Анестезия. Идентификатор </summary>
		public const string aCdaAnesthesiaID = "CdaAnesthesiaID";

		// Свойства
		/// <summary> Хирургические вмешательства </summary>
		public const string pCdaSurgicalInterventions = "CdaSurgicalInterventions";
		/// <summary> Перечень медицинских услуг ЛПУ </summary>
		public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";

		// Ссылки
		/// <summary> Хирургические операции при беременности </summary>
		public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";

		/// <summary> Описание объекта </summary>
		public const string ObjectDescription = "Анестезия";
		/// <summary> Имя объекта в базе данных </summary>
		public new const string _Entity = "AKUZ.CDA_ANESTHESIA";
		#endregion Constants

		#region Constructors
		#region Конструкторы для создания объекта
		/// <summary> Создает экземпляр объекта
		/// </summary>
		public CDA_ANESTHESIA() : base(_Entity) {}

		/// <summary> Создает экземпляр объекта, обращаясь для описания объекта к Kernel
		/// </summary>
		/// <remarks> Вызывается из GetInstance(string DataName) 
		/// </remarks>
		protected CDA_ANESTHESIA(string DataName) : base(DataName) {}
		#endregion Конструкторы для создания объекта

		#region Конструкторы для сериализации
		/// <summary> Создает экземпляр объекта, используя заданное описание объекта
		/// </summary>
		/// <param name="od">        Описание объекта </param>
		/// <param name="apartment"> Квартира, в которой создается объект </param>
		/// <param name="pkValue">   Значения полей первичного ключа, разделенные запятыми </param>
		/// <remarks> Вызывается из KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		/// </remarks>
		protected CDA_ANESTHESIA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary> Создает экземпляр объекта при десериализации объекта
		/// </summary>
		protected CDA_ANESTHESIA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion Конструкторы для сериализации
		#endregion Constructors

		#region Protected Methods
		/// <summary> Создает порожденный класс для данного объекта, используя заданное описание объекта
		/// </summary>
		/// <param name="od">        Описание объекта </param>
		/// <param name="apartment"> Квартира, в которой создается объект </param>
		/// <param name="pkValue">   Значения полей первичного ключа, разделенные запятыми </param>
		/// <returns> Новый экземпляр порожденного объекта
		/// </returns>
		/// <remarks> Вызывается из BaseObject.GetObjects(OQLCommandEnumeratorKernel с_кернелом)
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must build this exact class. The static GetInstance methods cast results to
			// CDA_ANESTHESIA, and any other type fails that cast with InvalidCastException.
			return new CDA_ANESTHESIA(od, apartment, pkValue);
		}

		/// <summary> Создает порожденный класс для данного объекта, используя Kernel для инициализации 
		/// атрибутов объекта, в частности полей 	
		/// </summary>
		/// <returns> Новый экземпляр порожденного объекта
		/// </returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName, not _Entity, so an instance created under a different data
			// name produces new instances under that same name.
			return new CDA_ANESTHESIA(this.DataName);
		}
		#endregion Protected Methods

		#region Public Properties

		#region Текущего класса
		// Атрибуты
		/// <summary> Атрибут "Анестезия. Идентификатор" </summary>
		public GuidField CdaAnesthesiaID 		{ get { return (GuidField) Fields[aCdaAnesthesiaID]; } }

		// Свойства
		/// <summary> Свойство "Хирургические вмешательства" </summary>
		public CDA_SURGICAL_INTERVENTIONS CdaSurgicalInterventions {
			// This is a reference cast: null passes through, and a stored value of another type
			// throws InvalidCastException on read.
			get { return (CDA_SURGICAL_INTERVENTIONS) Fields[pCdaSurgicalInterventions].Value; }
			// The key constant pCdaSurgicalInterventions also builds sipCdaSurgicalInterventions,
			// so both lookups change together if the string is edited.
			set { Fields[pCdaSurgicalInterventions].Value = value; }
		}
		/// <summary> Свойство "Перечень медицинских услуг ЛПУ" </summary>
		public EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm {
			// The type lives in EHR.Entities, so this class needs that namespace referenced to
			// compile. The cast rule above applies here as well.
			get { return (EHR.Entities.EHR_RUS_EC7L1A1ICM) Fields[pEhrRusEc7l1a1icm].Value; }
			set { Fields[pEhrRusEc7l1a1icm].Value = value; }
		}

		// Ссылки
		/// <summary> Ссылка "Хирургические операции при беременности" </summary>
		public CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy 		{
			// Reading an unset link gives null, so callers test for null before following it.
			get { return (CDA_SURGERY_PREGNANCY) Fields[pCdaSurgeryPregnancy].Value; }
			// This class overrides neither GetRequiredAttributes nor InternalValidate. None of its
			// three links is made required or validated in depth by this class itself.
			set { Fields[pCdaSurgeryPregnancy].Value = value; }
		}
		#endregion Текущего класса

		#endregion Public Properties

		#region Public Methods
		/// <summary> Создает или получает объект с типом "Анестезия" без первичного ключа
		/// </summary>
		/// <param name="isNew">     Создать новый экземпляр объекта then true,
		///							 else взять этот экземпляр из пула объектов, если он там
		///							 существует, иначе - создать новый
		/// </param>
		/// <param name="apartment"> Квартира, из которой нужно взять ссылку на объект,
		///							 если не задана, то используется главная квартира
		/// </param>
		/// <returns> Объект с типом "Анестезия"
		/// </returns>
		public static CDA_ANESTHESIA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance. The bare call binds to this
			// overload with isNew true, so it asks for a new instance. A bool literal always lands
			// here, never on the key overload.
			if (apartment == null) return (CDA_ANESTHESIA) BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_ANESTHESIA) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Создает или получает объект с типом "Анестезия" с первичным ключом primaryKey
		/// </summary>
		/// <param name="primaryKey"> Значение первичного ключа получаемого объекта </param>
		/// <param name="apartment">  Квартира, из которой нужно взять ссылку на объект,
		///							  если не задана, то используется главная квартира
		/// </param>
		/// <returns> Объект с типом "Анестезия" с заданным первичным ключом
		/// </returns>
		public static CDA_ANESTHESIA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null key binds here, since null has no conversion to bool. The result is cast
			// directly, so an object of another type throws instead of giving null.
			if (apartment == null) return (CDA_ANESTHESIA) BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_ANESTHESIA) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepsIdentification
		#region относящиеся к этому объекту
		/// <summary> Шаг, относящийся к атрибуту "Анестезия. Идентификатор" </summary>
		public static readonly PriteTra.Expression.StepString siaCdaAnesthesiaID = new PriteTra.Expression.StepString(aCdaAnesthesiaID);

		/// <summary> Шаг, относящийся к свойству "Хирургические вмешательства" </summary>
		public static readonly PriteTra.Expression.StepString sipCdaSurgicalInterventions = new PriteTra.Expression.StepString(pCdaSurgicalInterventions);
		/// <summary> Шаг, относящийся к свойству "Перечень медицинских услуг ЛПУ" </summary>
		public static readonly PriteTra.Expression.StepString sipEhrRusEc7l1a1icm = new PriteTra.Expression.StepString(pEhrRusEc7l1a1icm);

		/// <summary> Шаг, относящийся к ссылке "Хирургические операции при беременности" </summary>
		public static readonly PriteTra.Expression.StepString sipCdaSurgeryPregnancy = new PriteTra.Expression.StepString(pCdaSurgeryPregnancy);
		#endregion относящиеся к этому объекту
		#endregion StepsIdentification
	}
}

using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

// СЕКЦИЯ:  Анамнез заболевания
namespace AKUZ.Entities
{
	// Класс объекта "СЕКЦИЯ:  Анамнез заболевания"
	[Serializable]
	public class CDA_ANAM_STAGE_EPICRISIS : AKUZDataObject
	{
		#region Constants
		/// <summary> Анамнез заболевания. Идентификатор </summary>
		public const string aCdaAnamStageEpicrisisID = "CdaAnamStageEpicrisisID";
		/// <summary> Анамнез заболевания. Данные </summary>
		public const string aMedicalHistory = "MedicalHistory";

		// Ссылки
		/// <summary> Стационарный патологоанатомический эпикриз </summary>
		public const string pCdaSectionHospStageEpicrisis = "CdaSectionHospStageEpicrisis";

		/// <summary> Описание объекта </summary>
		public const string ObjectDescription = "СЕКЦИЯ:  Анамнез заболевания";
		/// <summary> Имя объекта в базе данных </summary>
		public new const string _Entity = "AKUZ.CDA_ANAM_STAGE_EPICRISIS";
		#endregion Constants

		#region Constructors
		#region Конструкторы для создания объекта
		/// <summary> Создает экземпляр объекта
		/// </summary>
		public CDA_ANAM_STAGE_EPICRISIS() : base(_Entity) {}

		/// <summary> Создает экземпляр объекта, обращаясь для описания объекта к Kernel
		/// </summary>
		/// <remarks> Вызывается из GetInstance(string DataName) 
		/// </remarks>
		protected CDA_ANAM_STAGE_EPICRISIS(string DataName) : base(DataName) {}
		#endregion Конструкторы для создания объекта

		#region Конструкторы для сериализации
		/// <summary> Создает экземпляр объекта, используя заданное описание объекта
		/// </summary>
		/// <param name="od">        Описание объекта </param>
		/// <param name="apartment"> Квартира, в которой создается объект </param>
		/// <param name="pkValue">   Значения полей первичного ключа, разделенные запятыми </param>
		/// <remarks> Вызывается из KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		/// </remarks>
		protected CDA_ANAM_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary> Создает экземпляр объекта при десериализации объекта
		/// </summary>
		protected CDA_ANAM_STAGE_EPICRISIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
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
			// CDA_ANAM_STAGE_EPICRISIS, and any other type fails that cast with
			// InvalidCastException.
			return new CDA_ANAM_STAGE_EPICRISIS(od, apartment, pkValue);
		}

		/// <summary> Создает порожденный класс для данного объекта, используя Kernel для инициализации 
		/// атрибутов объекта, в частности полей 	
		/// </summary>
		/// <returns> Новый экземпляр порожденного объекта
		/// </returns>
		protected override BaseObject KernelGetObject()
		{
			// Uses this.DataName rather than _Entity, so the new instance keeps the data name of
			// the instance it was made from.
			return new CDA_ANAM_STAGE_EPICRISIS(this.DataName);
		}
		#endregion Protected Methods

		#region Public Properties

		#region Текущего класса
		// Атрибуты
		/// <summary> Атрибут "Анамнез заболевания. Идентификатор" </summary>
		public GuidField CdaAnamStageEpicrisisID 		{ get { return (GuidField) Fields[aCdaAnamStageEpicrisisID]; } }
		/// <summary> Атрибут "Анамнез заболевания. Данные" </summary>
		public StringField MedicalHistory 		{ get { return (StringField) Fields[aMedicalHistory]; } }

		// Ссылки
		/// <summary> Ссылка "Стационарный патологоанатомический эпикриз" </summary>
		public CDA_SECTION_HOSP_STAGE_EPICRISIS CdaSectionHospStageEpicrisis 		{
			// This is a reference cast only: null passes through, and a stored value of another
			// type throws InvalidCastException. The key constant also builds
			// sipCdaSectionHospStageEpicrisis, so editing it moves field access and path
			// expressions together.
			get { return (CDA_SECTION_HOSP_STAGE_EPICRISIS) Fields[pCdaSectionHospStageEpicrisis].Value; }
			// This class overrides neither GetRequiredAttributes nor InternalValidate. Whatever is
			// assigned here, null included, gets no required-path or nested check from this class
			// itself.
			set { Fields[pCdaSectionHospStageEpicrisis].Value = value; }
		}
		#endregion Текущего класса

		#endregion Public Properties

		#region Public Methods
		/// <summary> Создает или получает объект с типом "СЕКЦИЯ:  Анамнез заболевания" без первичного ключа
		/// </summary>
		/// <param name="isNew">     Создать новый экземпляр объекта then true,
		///							 else взять этот экземпляр из пула объектов, если он там
		///							 существует, иначе - создать новый
		/// </param>
		/// <param name="apartment"> Квартира, из которой нужно взять ссылку на объект,
		///							 если не задана, то используется главная квартира
		/// </param>
		/// <returns> Объект с типом "СЕКЦИЯ:  Анамнез заболевания"
		/// </returns>
		public static CDA_ANAM_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance. A call with no arguments or with
			// a bool literal binds to this overload, and isNew defaults to true, so the bare call
			// asks for a new instance instead of a pooled one.
			if (apartment == null) return (CDA_ANAM_STAGE_EPICRISIS) BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_ANAM_STAGE_EPICRISIS) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Создает или получает объект с типом "СЕКЦИЯ:  Анамнез заболевания" с первичным ключом primaryKey
		/// </summary>
		/// <param name="primaryKey"> Значение первичного ключа получаемого объекта </param>
		/// <param name="apartment">  Квартира, из которой нужно взять ссылку на объект,
		///							  если не задана, то используется главная квартира
		/// </param>
		/// <returns> Объект с типом "СЕКЦИЯ:  Анамнез заболевания" с заданным первичным ключом
		/// </returns>
		public static CDA_ANAM_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null key binds here, since null has no conversion to bool. A key that is itself a
			// bool would need a cast to object to reach this overload rather than the isNew one.
			if (apartment == null) return (CDA_ANAM_STAGE_EPICRISIS) BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_ANAM_STAGE_EPICRISIS) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepsIdentification
		#region относящиеся к этому объекту
		/// <summary> Шаг, относящийся к атрибуту "Анамнез заболевания. Идентификатор" </summary>
		public static readonly PriteTra.Expression.StepString siaCdaAnamStageEpicrisisID = new PriteTra.Expression.StepString(aCdaAnamStageEpicrisisID);
		/// <summary> Шаг, относящийся к атрибуту "Анамнез заболевания. Данные" </summary>
		public static readonly PriteTra.Expression.StepString siaMedicalHistory = new PriteTra.Expression.StepString(aMedicalHistory);

		/// <summary> Шаг, относящийся к ссылке "Стационарный патологоанатомический эпикриз" </summary>
		public static readonly PriteTra.Expression.StepString sipCdaSectionHospStageEpicrisis = new PriteTra.Expression.StepString(pCdaSectionHospStageEpicrisis);
		#endregion относящиеся к этому объекту
		#endregion StepsIdentification
	}
}

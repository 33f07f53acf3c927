using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region Описание класса AKUZ.CDA_SECTION_PRESCRIBED_DRUGS
	/// <summary>
	/// Класс для AKUZ.CDA_SECTION_PRESCRIBED_DRUGS: Назначенные препараты
	/// </summary>
	[System.Serializable]
	public class CDA_SECTION_PRESCRIBED_DRUGS : AKUZDataObject
	{

		#region Имена значимых и ссылочных атрибутов
		/// <summary>
		/// Имя атрибута CdaSectionPrescribedDrugsID: Секция 'Назначенные препараты'
		/// </summary>
		public const string aCdaSectionPrescribedDrugsID = "CdaSectionPrescribedDrugsID";

		/// <summary>
		/// Имя атрибута CdaSectionAppointment: Секция 'Назначения'
		/// </summary>
		public const string pCdaSectionAppointment = "CdaSectionAppointment";

		/// <summary>
		/// Имя атрибута CdaPrescribedDrugInfos: Сведения о назначении препарата
		/// </summary>
		public const string cCdaPrescribedDrugInfos = "CdaPrescribedDrugInfos";
		/// <summary>
		/// Краткое описание класса
		/// </summary>
		public const string ObjectDescription = "Назначенные препараты";
		/// <summary>
		/// Имя сущности в системе данных
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PRESCRIBED_DRUGS";
		#endregion

		// Конструктор. Создаётся через GetInstance.
		/// <summary>
		/// Конструктор. Создаётся через BaseObject.GetInstance
		/// </summary>
		public CDA_SECTION_PRESCRIBED_DRUGS() : base(_Entity) {}

		// Конструктор для наследования. Класс наследник должен реализовать метод KernelGetObject() без параметров.
		/// <summary>
		/// Конструктор для наследования. Класс-наследник должен реализовать метод KernelGetObject() без параметров.
		/// </summary>
		protected CDA_SECTION_PRESCRIBED_DRUGS(string DataName) : base(DataName) {}

		protected CDA_SECTION_PRESCRIBED_DRUGS(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor that only forwards to the base.
		/// </summary>
		protected CDA_SECTION_PRESCRIBED_DRUGS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override that makes the base produce this concrete type. The casts in
		/// GetInstance depend on it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_PRESCRIBED_DRUGS(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns this class even for a subclass's DataName, so a subclass must override it.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_PRESCRIBED_DRUGS(DataName);
		}

		#region Значимые поля
		/// <summary>
		/// Секция 'Назначенные препараты'
		/// </summary>
		public GuidField CdaSectionPrescribedDrugsID
		{
			get { return (GuidField) Fields[aCdaSectionPrescribedDrugsID]; }
		}
		#endregion

		#region Unary связь (pull)
		/// <summary>
		/// Секция 'Назначения'
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_APPOINTMENTS CdaSectionAppointment
		{
			// The getter casts the field's Value. A null Value yields null, and the setter stores
			// the object as is.
			get { return (AKUZ.Entities.CDA_SECTION_APPOINTMENTS) Fields[pCdaSectionAppointment].Value; }
			set { Fields[pCdaSectionAppointment].Value = value; }
		}
		#endregion

		#region Aggregation
		/// <summary>
		/// Сведения о назначении препарата
		/// </summary>
		public ChildList CdaPrescribedDrugInfos
		{
			// This class overrides neither GetRequiredAttributes nor InternalValidate.
			// Requirements and checks, including for the drug info children, therefore come from
			// the base alone.
			get { return (ChildList) Fields[cCdaPrescribedDrugInfos]; }
		}
		#endregion

		#region Статические методы
		/// <summary>
		/// Создание экземпляра AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS
		/// </summary>
		new public static CDA_SECTION_PRESCRIBED_DRUGS GetInstance(bool isNew=true, Apartment apartment = null)
		{
			// Without an apartment the static base factory is used, otherwise the apartment. The
			// cast fails if the object made for _Entity is not this class.
			return apartment == null
				? (CDA_SECTION_PRESCRIBED_DRUGS) GetInstance(_Entity, isNew)
				: (CDA_SECTION_PRESCRIBED_DRUGS) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS по первичному ключу
		/// </summary>
		new public static CDA_SECTION_PRESCRIBED_DRUGS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (CDA_SECTION_PRESCRIBED_DRUGS) GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_PRESCRIBED_DRUGS) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

        #region Steps
		/// <summary>
		/// Step names follow the attribute constants, so renaming a constant changes these paths.
		/// </summary>
		public static readonly StepString siaCdaSectionPrescribedDrugsID = new StepString(aCdaSectionPrescribedDrugsID);
		public static readonly StepString sipCdaSectionAppointment = new StepString(pCdaSectionAppointment);
		public static readonly StepString sicCdaPrescribedDrugInfos = new StepString(cCdaPrescribedDrugInfos);
		#endregion
	}
	#endregion

}

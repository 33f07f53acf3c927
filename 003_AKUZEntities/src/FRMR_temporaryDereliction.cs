using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// A period in which a medical worker did not perform their duties. This type adds no checks of
	/// its own, so neither date is required here and no order between beginDate and endDate is
	/// enforced.
	/// </summary>
	[Serializable]
	public class FRMR_temporaryDereliction : AKUZDataObject
	{

		#region Constants
    		/// <summary>
		/// Атрибут "Идентификатор неисполнения функциональных обязанностей"
		/// </summary>
		public const string aFrmrTemporaryDerelictionID = "FrmrTemporaryDerelictionID";

		/// <summary>
		/// Атрибут "Код причины неисполнения функциональных обязанностей медицинского работника"
		/// </summary>
		public const string areasonId = "reasonId";

		/// <summary>
		/// Атрибут "Дата начала неисполнения обязанностей"
		/// </summary>
		public const string abeginDate = "beginDate";

		/// <summary>
		/// Атрибут "Дата окончания неисполнения функциональных обязанностей"
		/// </summary>
		public const string aendDate = "endDate";

		/// <summary>
		/// Предикат "Персонифицированный учёт медицинского обслуживания ФРМР"
		/// </summary>
		public const string pFrmrPersonCard = "FrmrPersonCard";

		/// <summary>
		/// Предикат "Причина неисполнения функциональных обязанностей медицинского работника"
		/// </summary>
		public const string preason = "reason";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Временное неисполнение функциональных обязанностей";

		/// <summary>
		/// Полное имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.FRMR_temporaryDereliction";
		#endregion  Constants

		#region Constructors
    		/// <summary>
		/// Конструктор для дочернего объекта
		/// </summary>
		public FRMR_temporaryDereliction():base("AKUZ.FRMR_temporaryDereliction")
		{
		}

    		/// <summary>
    		/// Конструктор для потомка - дочернего объекта
    		/// </summary>
    		protected FRMR_temporaryDereliction(string DataName):base(DataName){}

    		/// <summary>
		/// Конструктор при создании объекта
		/// </summary>
		/// <param name="od">описание примененного типа объекта</param>
		/// <param name="apartment">квартира</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected FRMR_temporaryDereliction(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}

		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		protected FRMR_temporaryDereliction(SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context){}
		#endregion  Constructors

		#region XProperties
		#endregion  XProperties

		#region CustomMethods
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return this concrete type, or the casts in GetInstance throw
			// InvalidCastException.
			return new FRMR_temporaryDereliction(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so a name given through the protected constructor is
			// kept.
			return new FRMR_temporaryDereliction(DataName);
		}
		#endregion CustomMethods

		#region Properties
		/// <summary>
		/// Атрибут "Идентификатор неисполнения функциональных обязанностей"
		/// </summary>
		public GuidField FrmrTemporaryDerelictionID
		{
			get { return (GuidField)Fields[aFrmrTemporaryDerelictionID]; }
		}

		/// <summary>
		/// Атрибут "Код причины неисполнения функциональных обязанностей медицинского работника"
		/// </summary>
		public IntField reasonId
		{
			// The reason is stored as an integer code in reasonId.
			get { return (IntField)Fields[areasonId]; }
		}

		/// <summary>
		/// Атрибут "Дата начала неисполнения обязанностей"
		/// </summary>
		public DateTimeField beginDate
		{
			get { return (DateTimeField)Fields[abeginDate]; }
		}

		/// <summary>
		/// Атрибут "Дата окончания неисполнения функциональных обязанностей"
		/// </summary>
		public DateTimeField endDate
		{
			// endDate is a separate field from beginDate. Setting one never adjusts the other.
			get { return (DateTimeField)Fields[aendDate]; }
		}

		/// <summary>
		/// Предикат "Персонифицированный учёт медицинского обслуживания ФРМР"
		/// </summary>
		public FRMR_person_card FrmrPersonCard
		{
			// An unlinked person card reads as null, because casting a null reference does not
			// throw.
			get { return (FRMR_person_card)Fields[pFrmrPersonCard].Value; }
			set { Fields[pFrmrPersonCard].Value = value; }
		}
		#endregion Properties

		#region Steps
		/// <summary>
		/// Step text must match its constant exactly. The literals are written twice, so a rename
		/// has to change both places.
		/// </summary>
		public static readonly StepString siaFrmrTemporaryDerelictionID = new StepString("FrmrTemporaryDerelictionID");
		public static readonly StepString siareasonId = new StepString("reasonId");
		public static readonly StepString siabeginDate = new StepString("beginDate");
		public static readonly StepString siaendDate = new StepString("endDate");
		public static readonly StepString sipFrmrPersonCard = new StepString("FrmrPersonCard");
		public static readonly StepString sipreason = new StepString("reason");
		#endregion Steps

		#region Methods
		/// <summary>
		/// GetInstance() and GetInstance(bool) bind here. A null apartment uses the shared
		/// BaseObject store.
		/// </summary>
		public static FRMR_temporaryDereliction GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_temporaryDereliction)BaseObject.GetInstance(_Entity, isNew);
			return (FRMR_temporaryDereliction)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A null key or any non-bool key binds here, because null does not convert to bool.
		/// </summary>
		public static FRMR_temporaryDereliction GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMR_temporaryDereliction)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRMR_temporaryDereliction)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Methods
	}
}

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
	/// A comorbid disease attached to a tuberculosis register record. There is no InternalValidate
	/// override, so none of the fields is required at this level.
	/// </summary>
	[Serializable]
	public class FRBT_ASSOCIATED_DISEASE : AKUZDataObject
	{

		#region Constants
    		/// <summary>
		/// Атрибут "Идентификатор сопутствующего заболевания ФРБТ"
		/// </summary>
		public const string aFrbtAssociatedDiseaseID = "FrbtAssociatedDiseaseID";

		/// <summary>
		/// Атрибут "Заболевание"
		/// </summary>
		public const string aDisease = "Disease";

		/// <summary>
		/// Атрибут "Дата установления заболевания"
		/// </summary>
		public const string aDiseaseDate = "DiseaseDate";

		/// <summary>
		/// Атрибут "Установление оснований"
		/// </summary>
		public const string aDiseaseDescription = "DiseaseDescription";

		/// <summary>
		/// Предикат "Регистрационная запись ФРБТ"
		/// </summary>
		public const string pFrbtRegistrationRecord = "FrbtRegistrationRecord";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Сопутствующие заболевания ФРБТ";

		/// <summary>
		/// Полное имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_ASSOCIATED_DISEASE";
		#endregion  Constants

		#region Constructors
    		/// <summary>
		/// Конструктор для дочернего объекта
		/// </summary>
		public FRBT_ASSOCIATED_DISEASE():base("AKUZ.FRBT_ASSOCIATED_DISEASE")
		{
		}

    		/// <summary>
    		/// Конструктор для потомка - дочернего объекта
    		/// </summary>
    		protected FRBT_ASSOCIATED_DISEASE(string DataName):base(DataName){}

    		/// <summary>
		/// Конструктор при создании объекта
		/// </summary>
		/// <param name="od">описание примененного типа объекта</param>
		/// <param name="apartment">квартира</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected FRBT_ASSOCIATED_DISEASE(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}

		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		protected FRBT_ASSOCIATED_DISEASE(SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context){}
		#endregion  Constructors

		#region XProperties
		#endregion  XProperties

		#region CustomMethods
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return this concrete type, or the casts in GetInstance throw
			// InvalidCastException.
			return new FRBT_ASSOCIATED_DISEASE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so a name given through the protected constructor is
			// kept.
			return new FRBT_ASSOCIATED_DISEASE(DataName);
		}
		#endregion CustomMethods

		#region Properties
		/// <summary>
		/// Атрибут "Идентификатор сопутствующего заболевания ФРБТ"
		/// </summary>
		public GuidField FrbtAssociatedDiseaseID
		{
			get { return (GuidField)Fields[aFrbtAssociatedDiseaseID]; }
		}

		/// <summary>
		/// Атрибут "Заболевание"
		/// </summary>
		public StringField Disease
		{
			// The disease is held as a string, not as a link to a reference object, so no lookup
			// constrains its value here.
			get { return (StringField)Fields[aDisease]; }
		}

		/// <summary>
		/// Атрибут "Дата установления заболевания"
		/// </summary>
		public DateTimeField DiseaseDate
		{
			// DiseaseDate is independent of the linked record. Nothing here compares it with any
			// date on that record.
			get { return (DateTimeField)Fields[aDiseaseDate]; }
		}

		/// <summary>
		/// Атрибут "Установление оснований"
		/// </summary>
		public StringField DiseaseDescription
		{
			get { return (StringField)Fields[aDiseaseDescription]; }
		}

		/// <summary>
		/// Предикат "Регистрационная запись ФРБТ"
		/// </summary>
		public FRBT_REGISTRATION_RECORD FrbtRegistrationRecord
		{
			// An unlinked record reads as null. Assigning null clears the link.
			get { return (FRBT_REGISTRATION_RECORD)Fields[pFrbtRegistrationRecord].Value; }
			set { Fields[pFrbtRegistrationRecord].Value = value; }
		}
		#endregion Properties

		#region Steps
		/// <summary>
		/// Step text must match its constant exactly. The literals are written twice, so a rename
		/// has to change both.
		/// </summary>
		public static readonly StepString siaFrbtAssociatedDiseaseID = new StepString("FrbtAssociatedDiseaseID");
		public static readonly StepString siaDisease = new StepString("Disease");
		public static readonly StepString siaDiseaseDate = new StepString("DiseaseDate");
		public static readonly StepString siaDiseaseDescription = new StepString("DiseaseDescription");
		public static readonly StepString sipFrbtRegistrationRecord = new StepString("FrbtRegistrationRecord");
		#endregion Steps

		#region Methods
		/// <summary>
		/// GetInstance() and GetInstance(bool) resolve here. A null apartment falls back to
		/// BaseObject.GetInstance.
		/// </summary>
		public static FRBT_ASSOCIATED_DISEASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRBT_ASSOCIATED_DISEASE)BaseObject.GetInstance(_Entity, isNew);
			return (FRBT_ASSOCIATED_DISEASE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Non-bool keys, including a literal null, resolve here.
		/// </summary>
		public static FRBT_ASSOCIATED_DISEASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRBT_ASSOCIATED_DISEASE)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRBT_ASSOCIATED_DISEASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Methods
	}
}

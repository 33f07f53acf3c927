using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Контингент пациента для ВИЧ
	/// </summary>
	[Serializable]
	public  class PATIENT_HIV_CONTINGENT : AKUZDataObject
	{
		#region Константы для имён атрибутов и цепочек 


		/// <summary>
		/// Коды контингентов пациентов
		/// </summary>
		public const string aPatientContingentID = "PatientContingentID";
		/// <summary>
		/// Код контингента пациента
		/// </summary>
		public const string aCode = "Code";
		/// <summary>
		/// Описание контингента пациента
		/// </summary>
		public const string aName = "Name";



















		public const string ObjectDescription = "Контингент пациента для ВИЧ";
		#endregion Константы для имён атрибутов и цепочек 

		#region Конструкторы

		/// <summary>
		/// Keep equal to _Entity; GetInstance resolves by that constant.
		/// </summary>
		public PATIENT_HIV_CONTINGENT() : base("AKUZ.PATIENT_HIV_CONTINGENT") {}

		protected PATIENT_HIV_CONTINGENT(string DataName) : base(DataName) {}

		protected PATIENT_HIV_CONTINGENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}








		/// <summary>
		/// Serialization constructor for the [Serializable] type; the base class restores all
		/// state.
		/// </summary>
		protected PATIENT_HIV_CONTINGENT(SerializationInfo info, StreamingContext context) : base(info, context) {		}

		#endregion Конструкторы

		#region Свойства 


		/// <summary>
		/// Коды контингентов пациентов
		/// </summary>
		public GuidField  PatientContingentID => (GuidField)Fields[aPatientContingentID];
		/// <summary>
		/// Код контингента пациента
		/// </summary>
		public StringField  Code => (StringField)Fields[aCode];
		/// <summary>
		/// Описание контингента пациента
		/// </summary>
		public StringField  Name => (StringField)Fields[aName];









		#endregion Свойства

		#region Методы


		#region Создание нового объекта

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Override so loads by key yield PATIENT_HIV_CONTINGENT; GetInstance casts the result
			// to this type and throws otherwise.
			return new PATIENT_HIV_CONTINGENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Reuses DataName, so the blank copy keeps the entity name.
			return new PATIENT_HIV_CONTINGENT(DataName);
		}

		#endregion


		#region GetInstance

		/// <summary>
		/// Получить объект PATIENT_HIV_CONTINGENT
		/// </summary>
		/// <param name="isNew">Признак того, что объект будет новым</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Новый объект PATIENT_HIV_CONTINGENT</returns>
		public static PATIENT_HIV_CONTINGENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the call goes to BaseObject.GetInstance; otherwise the apartment
			// creates or loads the object.
			if (apartment == null)
				return (PATIENT_HIV_CONTINGENT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PATIENT_HIV_CONTINGENT)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить объект PATIENT_HIV_CONTINGENT
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Существующий объект PATIENT_HIV_CONTINGENT с первичным ключом primaryKey</returns>
		public static PATIENT_HIV_CONTINGENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload instead; pass a boolean key as object.
			if (apartment == null)
				return (PATIENT_HIV_CONTINGENT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_HIV_CONTINGENT)apartment.GetInstance(_Entity, primaryKey);
		} 
		#endregion


		#endregion Методы


		public const string _Entity = "AKUZ.PATIENT_HIV_CONTINGENT";

		#region SQO

		/// <summary>
		/// siaCode has the same literal as in PAYMENT_TYPE and PROFILE, where Code is an IntField;
		/// here Code is a StringField, so values are not interchangeable.
		/// </summary>
		public static readonly StepString siaPatientContingentID = new StepString("PatientContingentID");
		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString siaName = new StepString("Name");


		#endregion
	}
}

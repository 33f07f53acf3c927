using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор моделей пациента при оказании высокотехнологичной медицинской помощи
	/// </summary>
	[System.Serializable]
	public class V022_PATIENT_MODEL : AKUZDataObject
	{
		#region Constants
				
		/// <summary>
		/// Поле 'Идентификатор' (IDMPAC)
		/// </summary>
		public const string aIDMPAC = "IDMPAC";
				
		/// <summary>
		/// Поле 'Наименование' (MPACNAME)
		/// </summary>
		public const string aMPACNAME = "MPACNAME";
				
		/// <summary>
		/// Поле 'Дата начала действия записи' (DATEBEG)
		/// </summary>
		public const string aDATEBEG = "DATEBEG";
				
		/// <summary>
		/// Поле 'Дата окончания действия записи' (DATEEND)
		/// </summary>
		public const string aDATEEND = "DATEEND";

		/// <summary>
		/// Объект схемы 'Классификатор моделей пациента при оказании высокотехнологичной медицинской помощи'
		/// </summary>
		public const string ObjectDescription = "Классификатор моделей пациента при оказании высокотехнологичной медицинской помощи";

		/// <summary>
		/// Объект схемы 'Классификатор моделей пациента при оказании высокотехнологичной медицинской помощи (AKUZ.V022_PATIENT_MODEL)'
		/// </summary>
		public const string _Entity = "AKUZ.V022_PATIENT_MODEL";
				
		#endregion
		#region Constructors
		
		/// <summary>
		/// Конструктор V022_PATIENT_MODEL
		/// </summary>
		public V022_PATIENT_MODEL() : base(_Entity) 
		{
		}
		
		/// <summary>
		/// Конструктор V022_PATIENT_MODEL
		/// </summary>
		protected V022_PATIENT_MODEL(string DataName) : base(DataName) 
		{
		}
		
		/// <summary>
		/// Конструктор V022_PATIENT_MODEL
		/// </summary>
		protected V022_PATIENT_MODEL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}
		
		/// <summary>
		/// Конструктор V022_PATIENT_MODEL
		/// </summary>
		protected V022_PATIENT_MODEL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V022_PATIENT_MODEL
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must build V022_PATIENT_MODEL. GetInstance casts the result to this type, and the
			// cast throws InvalidCastException otherwise.
			return new V022_PATIENT_MODEL(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V022_PATIENT_MODEL
		/// </summary>
		protected override BaseObject KernelGetObject() 
		{
			// Uses the current DataName, so the new object keeps a data name set through the
			// protected constructor instead of _Entity.
			return new V022_PATIENT_MODEL(DataName);
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор (IDMPAC)
		/// </summary>
		public IntField IDMPAC
		{
			// IDMPAC is an IntField. The cast throws InvalidCastException if the schema gives
			// another field type.
			get{ return (IntField)Fields[aIDMPAC]; }
		}
		
		/// <summary>
		/// Наименование (MPACNAME)
		/// </summary>
		public StringField MPACNAME
		{
			get{ return (StringField)Fields[aMPACNAME]; }
		}
		
		/// <summary>
		/// Дата начала действия записи (DATEBEG)
		/// </summary>
		public DateTimeField DATEBEG
		{
			// Returns the field, not the date. This class does not enforce DATEBEG at or before
			// DATEEND.
			get{ return (DateTimeField)Fields[aDATEBEG]; }
		}
		
		/// <summary>
		/// Дата окончания действия записи (DATEEND)
		/// </summary>
		public DateTimeField DATEEND
		{
			get{ return (DateTimeField)Fields[aDATEEND]; }
		}
		
		/// <summary>
		/// Возвращает или создает экземпляр объекта.
		/// </summary>
		public static new V022_PATIENT_MODEL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static BaseObject.GetInstance is used. With one, the
			// apartment resolves the instance.
			if (apartment == null)
			return (V022_PATIENT_MODEL)BaseObject.GetInstance(V022_PATIENT_MODEL._Entity, isNew);
			return (V022_PATIENT_MODEL)apartment.GetInstance(V022_PATIENT_MODEL._Entity, isNew);
		}
	
		/// <summary>
		/// Возвращает экземпляр объекта по PrimaryKey
		/// </summary>
		public static new V022_PATIENT_MODEL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// An int key such as GetInstance(2) binds here, as int does not convert to bool.
			// GetInstance() binds to the bool overload and gets isNew true.
			if (apartment == null)
			return (V022_PATIENT_MODEL)BaseObject.GetInstance(V022_PATIENT_MODEL._Entity, primaryKey);
			return (V022_PATIENT_MODEL)apartment.GetInstance(V022_PATIENT_MODEL._Entity, primaryKey);
		}
		#endregion

		#region StepInfo
				
		/// <summary>
		/// Данные шага 'Идентификатор'
		/// </summary>
		public static readonly StepString siaIDMPAC = new StepString("IDMPAC");
				
		/// <summary>
		/// Данные шага 'Наименование'
		/// </summary>
		public static readonly StepString siaMPACNAME = new StepString("MPACNAME");
				
		/// <summary>
		/// Данные шага 'Дата начала действия записи'
		/// </summary>
		public static readonly StepString siaDATEBEG = new StepString("DATEBEG");
				
		/// <summary>
		/// Данные шага 'Дата окончания действия записи'
		/// </summary>
		public static readonly StepString siaDATEEND = new StepString("DATEEND");
		#endregion
	}
}

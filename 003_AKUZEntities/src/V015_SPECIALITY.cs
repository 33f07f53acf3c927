using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор медицинских специальностей
	/// </summary>
	[System.Serializable]
	public class V015_SPECIALITY : AKUZDataObject
	{
		#region Constants
				
		/// <summary>
		/// Поле 'Идентификатор' (RECID)
		/// </summary>
		public const string aRECID = "RECID";
				
		/// <summary>
		/// Поле 'Код специальности (V-015)' (CODE)
		/// </summary>
		public const string aCODE = "CODE";
				
		/// <summary>
		/// Поле 'Наименование специальности' (NAME)
		/// </summary>
		public const string aNAME = "NAME";
				
		/// <summary>
		/// Поле 'Код специальности (по ОКСО)' (OKSO)
		/// </summary>
		public const string aOKSO = "OKSO";
				
		/// <summary>
		/// Поле 'Дата начала действия записи' (DATEBEG)
		/// </summary>
		public const string aDATEBEG = "DATEBEG";
				
		/// <summary>
		/// Поле 'Дата окончания действия записи' (DATEEND)
		/// </summary>
		public const string aDATEEND = "DATEEND";
				
		/// <summary>
		/// Поле 'Код специальности (по ОКСО, старой версии)' (HIGH)
		/// </summary>
		public const string pHIGH = "HIGH";
				
		/// <summary>
		/// Поле 'V015Specialitys' (V015Specialitys)
		/// </summary>
		public const string cV015Specialitys = "V015Specialitys";

		/// <summary>
		/// Объект схемы 'Классификатор медицинских специальностей'
		/// </summary>
		public const string ObjectDescription = "Классификатор медицинских специальностей";

		/// <summary>
		/// Объект схемы 'Классификатор медицинских специальностей (AKUZ.V015_SPECIALITY)'
		/// </summary>
		public const string _Entity = "AKUZ.V015_SPECIALITY";
				
		#endregion
		#region Constructors
		
		/// <summary>
		/// Конструктор V015_SPECIALITY
		/// </summary>
		public V015_SPECIALITY() : base(_Entity) 
		{
		}
		
		/// <summary>
		/// Конструктор V015_SPECIALITY
		/// </summary>
		protected V015_SPECIALITY(string DataName) : base(DataName) 
		{
		}
		
		/// <summary>
		/// Конструктор V015_SPECIALITY
		/// </summary>
		protected V015_SPECIALITY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}
		
		/// <summary>
		/// Конструктор V015_SPECIALITY
		/// </summary>
		protected V015_SPECIALITY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V015_SPECIALITY
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must build this class, not a base type. GetInstance casts instances of this entity
			// to V015_SPECIALITY, and that cast throws InvalidCastException for any other type.
			return new V015_SPECIALITY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V015_SPECIALITY
		/// </summary>
		protected override BaseObject KernelGetObject() 
		{
			// Passes DataName, not _Entity, so the new object takes this instance's data name,
			// which can differ from _Entity when the protected constructor was used.
			return new V015_SPECIALITY(DataName);
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор (RECID)
		/// </summary>
		public IntField RECID
		{
			// Returns the field object, not its value. The cast throws InvalidCastException if the
			// schema gives RECID another field type.
			get{ return (IntField)Fields[aRECID]; }
		}
		
		/// <summary>
		/// Код специальности (V-015) (CODE)
		/// </summary>
		public IntField CODE
		{
			// CODE is an IntField, while the V016 and V024 identifiers are StringFields, so keys
			// do not share one type across classifiers.
			get{ return (IntField)Fields[aCODE]; }
		}
		
		/// <summary>
		/// Наименование специальности (NAME)
		/// </summary>
		public StringField NAME
		{
			get{ return (StringField)Fields[aNAME]; }
		}
		
		/// <summary>
		/// Код специальности (по ОКСО) (OKSO)
		/// </summary>
		public IntField OKSO
		{
			get{ return (IntField)Fields[aOKSO]; }
		}
		
		/// <summary>
		/// Дата начала действия записи (DATEBEG)
		/// </summary>
		public DateTimeField DATEBEG
		{
			// Nothing in this class checks DATEBEG against DATEEND. Filtering by validity is left
			// to callers.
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
		/// Код специальности (по ОКСО, старой версии) (HIGH)
		/// </summary>
		public V015_SPECIALITY HIGH
		{
			// HIGH refers to another record of this same classifier. A null Value casts to null,
			// so a record without one returns null instead of throwing.
			get{ return (V015_SPECIALITY)Fields[pHIGH].Value; }
			// Stores the reference as given, and null is not rejected here.
			set{ Fields[pHIGH].Value = value; }
		}
		
		/// <summary>
		/// There is no setter, so the list held by the field cannot be replaced through this
		/// property.
		/// </summary>
		public ChildList V015Specialitys
		{
			get{ return ((ChildList)Fields[cV015Specialitys]); }
		}
		
		/// <summary>
		/// Возвращает или создает экземпляр объекта.
		/// </summary>
		public static new V015_SPECIALITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static BaseObject.GetInstance serves the request. With one,
			// the apartment does.
			if (apartment == null)
			return (V015_SPECIALITY)BaseObject.GetInstance(V015_SPECIALITY._Entity, isNew);
			return (V015_SPECIALITY)apartment.GetInstance(V015_SPECIALITY._Entity, isNew);
		}
	
		/// <summary>
		/// Возвращает экземпляр объекта по PrimaryKey
		/// </summary>
		public static new V015_SPECIALITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance() and GetInstance(false) bind to the bool overload. A key such as
			// GetInstance(5) binds here, because int does not convert to bool.
			if (apartment == null)
			return (V015_SPECIALITY)BaseObject.GetInstance(V015_SPECIALITY._Entity, primaryKey);
			return (V015_SPECIALITY)apartment.GetInstance(V015_SPECIALITY._Entity, primaryKey);
		}
		#endregion

		#region StepInfo
				
		/// <summary>
		/// Данные шага 'Идентификатор'
		/// </summary>
		public static readonly StepString siaRECID = new StepString("RECID");
				
		/// <summary>
		/// Данные шага 'Код специальности (V-015)'
		/// </summary>
		public static readonly StepString siaCODE = new StepString("CODE");
				
		/// <summary>
		/// Данные шага 'Наименование специальности'
		/// </summary>
		public static readonly StepString siaNAME = new StepString("NAME");
				
		/// <summary>
		/// Данные шага 'Код специальности (по ОКСО)'
		/// </summary>
		public static readonly StepString siaOKSO = new StepString("OKSO");
				
		/// <summary>
		/// Данные шага 'Дата начала действия записи'
		/// </summary>
		public static readonly StepString siaDATEBEG = new StepString("DATEBEG");
				
		/// <summary>
		/// Данные шага 'Дата окончания действия записи'
		/// </summary>
		public static readonly StepString siaDATEEND = new StepString("DATEEND");
				
		/// <summary>
		/// Данные шага 'Код специальности (по ОКСО, старой версии)'
		/// </summary>
		public static readonly StepString sipHIGH = new StepString("HIGH");
				
		/// <summary>
		/// Данные шага 'V015Specialitys'
		/// </summary>
		public static readonly StepString sicV015Specialitys = new StepString("V015Specialitys");
		#endregion
	}
}

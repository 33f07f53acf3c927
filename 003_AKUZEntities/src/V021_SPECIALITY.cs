using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор медицинских специальностей (V021)
	/// </summary>
	[System.Serializable]
	public class V021_SPECIALITY : AKUZDataObject
	{
		#region Constants
				
		/// <summary>
		/// Поле 'Id' (Id)
		/// </summary>
		public const string aId = "Id";
				
		/// <summary>
		/// Поле 'Name' (Name)
		/// </summary>
		public const string aName = "Name";
				
		/// <summary>
		/// Поле 'DateBegin' (DateBegin)
		/// </summary>
		public const string aDateBegin = "DateBegin";
				
		/// <summary>
		/// Поле 'DateEnd' (DateEnd)
		/// </summary>
		public const string aDateEnd = "DateEnd";
				
		/// <summary>
		/// Поле '' (V021SpecialityID)
		/// </summary>
		public const string aV021SpecialityID = "V021SpecialityID";
				
		/// <summary>
		/// Поле '' (POSTNAME)
		/// </summary>
		public const string aPOSTNAME = "POSTNAME";
				
		/// <summary>
		/// Поле '' (IDPOST_MZ)
		/// </summary>
		public const string aIDPOST_MZ = "IDPOST_MZ";

		/// <summary>
		/// Объект схемы 'Классификатор медицинских специальностей (V021)'
		/// </summary>
		public const string ObjectDescription = "Классификатор медицинских специальностей (V021)";

		/// <summary>
		/// Объект схемы 'Классификатор медицинских специальностей (V021) (AKUZ.V021_SPECIALITY)'
		/// </summary>
		public const string _Entity = "AKUZ.V021_SPECIALITY";
				
		#endregion
		#region Constructors
		
		/// <summary>
		/// Конструктор V021_SPECIALITY
		/// </summary>
		public V021_SPECIALITY() : base(_Entity) 
		{
		}
		
		/// <summary>
		/// Конструктор V021_SPECIALITY
		/// </summary>
		protected V021_SPECIALITY(string DataName) : base(DataName) 
		{
		}
		
		/// <summary>
		/// Конструктор V021_SPECIALITY
		/// </summary>
		protected V021_SPECIALITY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}
		
		/// <summary>
		/// Конструктор V021_SPECIALITY
		/// </summary>
		protected V021_SPECIALITY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V021_SPECIALITY
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must return V021_SPECIALITY. The explicit casts in GetInstance throw
			// InvalidCastException for any other type.
			return new V021_SPECIALITY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V021_SPECIALITY
		/// </summary>
		protected override BaseObject KernelGetObject() 
		{
			// Carries over DataName rather than _Entity, so the data name chosen through the
			// protected constructor is kept.
			return new V021_SPECIALITY(DataName);
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Id (Id)
		/// </summary>
		public IntField Id
		{
			// Id is an IntField, while V021SpecialityID is a GuidField, so this record has two
			// identifier-like values of different types.
			get{ return (IntField)Fields[aId]; }
		}
		
		/// <summary>
		/// Name (Name)
		/// </summary>
		public StringField Name
		{
			get{ return (StringField)Fields[aName]; }
		}
		
		/// <summary>
		/// DateBegin (DateBegin)
		/// </summary>
		public DateTimeField DateBegin
		{
			// This classifier names its validity fields DateBegin and DateEnd, not DATEBEG and
			// DATEEND, so code shared across classifiers cannot use one field name.
			get{ return (DateTimeField)Fields[aDateBegin]; }
		}
		
		/// <summary>
		/// DateEnd (DateEnd)
		/// </summary>
		public DateTimeField DateEnd
		{
			get{ return (DateTimeField)Fields[aDateEnd]; }
		}
		
		/// <summary>
		/// V021SpecialityID ()
		/// </summary>
		public GuidField V021SpecialityID
		{
			// The cast throws InvalidCastException if the schema gives this field a type other
			// than GuidField.
			get{ return (GuidField)Fields[aV021SpecialityID]; }
		}
		
		/// <summary>
		/// POSTNAME ()
		/// </summary>
		public StringField POSTNAME
		{
			get{ return (StringField)Fields[aPOSTNAME]; }
		}
		
		/// <summary>
		/// IDPOST_MZ ()
		/// </summary>
		public IntField IDPOST_MZ
		{
			// IDPOST_MZ is an IntField. Its value is not tied to Id by anything in this class.
			get{ return (IntField)Fields[aIDPOST_MZ]; }
		}
		
		/// <summary>
		/// Возвращает или создает экземпляр объекта.
		/// </summary>
		public static new V021_SPECIALITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject.GetInstance.
			if (apartment == null)
			return (V021_SPECIALITY)BaseObject.GetInstance(V021_SPECIALITY._Entity, isNew);
			return (V021_SPECIALITY)apartment.GetInstance(V021_SPECIALITY._Entity, isNew);
		}
	
		/// <summary>
		/// Возвращает экземпляр объекта по PrimaryKey
		/// </summary>
		public static new V021_SPECIALITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A Guid or int key binds here, since neither converts to bool. GetInstance() with no
			// arguments binds to the bool overload with isNew true.
			if (apartment == null)
			return (V021_SPECIALITY)BaseObject.GetInstance(V021_SPECIALITY._Entity, primaryKey);
			return (V021_SPECIALITY)apartment.GetInstance(V021_SPECIALITY._Entity, primaryKey);
		}
		#endregion

		#region StepInfo
				
		/// <summary>
		/// Данные шага 'Id'
		/// </summary>
		public static readonly StepString siaId = new StepString("Id");
				
		/// <summary>
		/// Данные шага 'Name'
		/// </summary>
		public static readonly StepString siaName = new StepString("Name");
				
		/// <summary>
		/// Данные шага 'DateBegin'
		/// </summary>
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
				
		/// <summary>
		/// Данные шага 'DateEnd'
		/// </summary>
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
				
		/// <summary>
		/// Данные шага ''
		/// </summary>
		public static readonly StepString siaV021SpecialityID = new StepString("V021SpecialityID");
				
		/// <summary>
		/// Данные шага ''
		/// </summary>
		public static readonly StepString siaPOSTNAME = new StepString("POSTNAME");
				
		/// <summary>
		/// Данные шага ''
		/// </summary>
		public static readonly StepString siaIDPOST_MZ = new StepString("IDPOST_MZ");
		#endregion
	}
}

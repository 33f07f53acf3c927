using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	/// Метод диагностического исследования
	/// </summary>
	[System.Serializable]
	public class V029_RESEARCH_METHOD : AKUZDataObject
	{
		#region Constants
				
		/// <summary>
		/// Поле 'Идентификатор' (IDMET)
		/// </summary>
		public const string aIDMET = "IDMET";
				
		/// <summary>
		/// Поле 'Метод диагностического исследования' (N_MET)
		/// </summary>
		public const string aN_MET = "N_MET";
				
		/// <summary>
		/// Поле 'Дата начала действия записи' (DATEBEG)
		/// </summary>
		public const string aDATEBEG = "DATEBEG";
				
		/// <summary>
		/// Поле 'Дата окончания действия записи' (DATEEND)
		/// </summary>
		public const string aDATEEND = "DATEEND";

		/// <summary>
		/// Объект схемы 'Метод диагностического исследования'
		/// </summary>
		public const string ObjectDescription = "Метод диагностического исследования";

		/// <summary>
		/// Объект схемы 'Метод диагностического исследования (AKUZ.V029_RESEARCH_METHOD)'
		/// </summary>
		public const string _Entity = "AKUZ.V029_RESEARCH_METHOD";
				
		#endregion
		#region Constructors
		
		/// <summary>
		/// Конструктор V029_RESEARCH_METHOD
		/// </summary>
		public V029_RESEARCH_METHOD() : base(_Entity) 
		{
		}
		
		/// <summary>
		/// Конструктор V029_RESEARCH_METHOD
		/// </summary>
		protected V029_RESEARCH_METHOD(string DataName) : base(DataName) 
		{
		}
		
		/// <summary>
		/// Конструктор V029_RESEARCH_METHOD
		/// </summary>
		protected V029_RESEARCH_METHOD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}
		
		/// <summary>
		/// Конструктор V029_RESEARCH_METHOD
		/// </summary>
		protected V029_RESEARCH_METHOD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V029_RESEARCH_METHOD
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must return V029_RESEARCH_METHOD. The explicit casts in GetInstance throw
			// InvalidCastException for any other type.
			return new V029_RESEARCH_METHOD(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V029_RESEARCH_METHOD
		/// </summary>
		protected override BaseObject KernelGetObject() 
		{
			// Passes the current DataName, which can differ from _Entity when the protected string
			// constructor was used.
			return new V029_RESEARCH_METHOD(DataName);
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор (IDMET)
		/// </summary>
		public IntField IDMET
		{
			// IDMET is an IntField. The cast throws InvalidCastException if the schema gives the
			// field another type.
			get{ return (IntField)Fields[aIDMET]; }
		}
		
		/// <summary>
		/// Метод диагностического исследования (N_MET)
		/// </summary>
		public StringField N_MET
		{
			get{ return (StringField)Fields[aN_MET]; }
		}
		
		/// <summary>
		/// Дата начала действия записи (DATEBEG)
		/// </summary>
		public DateTimeField DATEBEG
		{
			// Returns the field, not the date. No rule here keeps DATEBEG at or before DATEEND.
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
		public static new V029_RESEARCH_METHOD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject.GetInstance.
			if (apartment == null)
			return (V029_RESEARCH_METHOD)BaseObject.GetInstance(V029_RESEARCH_METHOD._Entity, isNew);
			return (V029_RESEARCH_METHOD)apartment.GetInstance(V029_RESEARCH_METHOD._Entity, isNew);
		}
	
		/// <summary>
		/// Возвращает экземпляр объекта по PrimaryKey
		/// </summary>
		public static new V029_RESEARCH_METHOD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// An int key like GetInstance(6) binds to this overload because int does not convert
			// to bool. A call with no arguments binds to the bool overload with isNew true.
			if (apartment == null)
			return (V029_RESEARCH_METHOD)BaseObject.GetInstance(V029_RESEARCH_METHOD._Entity, primaryKey);
			return (V029_RESEARCH_METHOD)apartment.GetInstance(V029_RESEARCH_METHOD._Entity, primaryKey);
		}
		#endregion

		#region StepInfo
				
		/// <summary>
		/// Данные шага 'Идентификатор'
		/// </summary>
		public static readonly StepString siaIDMET = new StepString("IDMET");
				
		/// <summary>
		/// Данные шага 'Метод диагностического исследования'
		/// </summary>
		public static readonly StepString siaN_MET = new StepString("N_MET");
				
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

using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	/// Профиль койки (V020)
	/// </summary>
	[System.Serializable]
	public class V020_STRUCTURE_BED : AKUZDataObject
	{
		#region Constants
				
		/// <summary>
		/// Поле 'Идентификатор' (IDK_PR)
		/// </summary>
		public const string aIDK_PR = "IDK_PR";
				
		/// <summary>
		/// Поле 'Наименование' (K_PRNAME)
		/// </summary>
		public const string aK_PRNAME = "K_PRNAME";
				
		/// <summary>
		/// Поле 'Дата начала действия записи' (DATEBEG)
		/// </summary>
		public const string aDATEBEG = "DATEBEG";
				
		/// <summary>
		/// Поле 'Дата окончания действия записи' (DATEEND)
		/// </summary>
		public const string aDATEEND = "DATEEND";

		/// <summary>
		/// Объект схемы 'Профиль койки (V020)'
		/// </summary>
		public const string ObjectDescription = "Профиль койки (V020)";

		/// <summary>
		/// Объект схемы 'Профиль койки (V020) (AKUZ.V020_STRUCTURE_BED)'
		/// </summary>
		public const string _Entity = "AKUZ.V020_STRUCTURE_BED";
				
		#endregion
		#region Constructors
		
		/// <summary>
		/// Конструктор V020_STRUCTURE_BED
		/// </summary>
		public V020_STRUCTURE_BED() : base(_Entity) 
		{
		}
		
		/// <summary>
		/// Конструктор V020_STRUCTURE_BED
		/// </summary>
		protected V020_STRUCTURE_BED(string DataName) : base(DataName) 
		{
		}
		
		/// <summary>
		/// Конструктор V020_STRUCTURE_BED
		/// </summary>
		protected V020_STRUCTURE_BED(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}
		
		/// <summary>
		/// Конструктор V020_STRUCTURE_BED
		/// </summary>
		protected V020_STRUCTURE_BED(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V020_STRUCTURE_BED
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must produce V020_STRUCTURE_BED. The casts in GetInstance throw InvalidCastException
			// for any other type.
			return new V020_STRUCTURE_BED(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V020_STRUCTURE_BED
		/// </summary>
		protected override BaseObject KernelGetObject() 
		{
			// Passes the current DataName, which may differ from _Entity when the protected string
			// constructor was used.
			return new V020_STRUCTURE_BED(DataName);
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор (IDK_PR)
		/// </summary>
		public IntField IDK_PR
		{
			// IDK_PR is an IntField. The cast throws InvalidCastException if the schema declares
			// the field with another type.
			get{ return (IntField)Fields[aIDK_PR]; }
		}
		
		/// <summary>
		/// Наименование (K_PRNAME)
		/// </summary>
		public StringField K_PRNAME
		{
			get{ return (StringField)Fields[aK_PRNAME]; }
		}
		
		/// <summary>
		/// Дата начала действия записи (DATEBEG)
		/// </summary>
		public DateTimeField DATEBEG
		{
			// Only the field is returned. Whether DATEBEG precedes DATEEND is not checked in this
			// class.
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
		public static new V020_STRUCTURE_BED GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes the call to the static BaseObject.GetInstance instead of an
			// apartment.
			if (apartment == null)
			return (V020_STRUCTURE_BED)BaseObject.GetInstance(V020_STRUCTURE_BED._Entity, isNew);
			return (V020_STRUCTURE_BED)apartment.GetInstance(V020_STRUCTURE_BED._Entity, isNew);
		}
	
		/// <summary>
		/// Возвращает экземпляр объекта по PrimaryKey
		/// </summary>
		public static new V020_STRUCTURE_BED GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key like GetInstance(7) binds to this overload because int does not convert to
			// bool. A bool argument, or no argument, picks the other one.
			if (apartment == null)
			return (V020_STRUCTURE_BED)BaseObject.GetInstance(V020_STRUCTURE_BED._Entity, primaryKey);
			return (V020_STRUCTURE_BED)apartment.GetInstance(V020_STRUCTURE_BED._Entity, primaryKey);
		}
		#endregion

		#region StepInfo
				
		/// <summary>
		/// Данные шага 'Идентификатор'
		/// </summary>
		public static readonly StepString siaIDK_PR = new StepString("IDK_PR");
				
		/// <summary>
		/// Данные шага 'Наименование'
		/// </summary>
		public static readonly StepString siaK_PRNAME = new StepString("K_PRNAME");
				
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

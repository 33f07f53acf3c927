using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор типов диспансеризации
	/// </summary>
	[System.Serializable]
	public class V016_DISP_TYPE : AKUZDataObject
	{
		#region Constants
				
		/// <summary>
		/// Поле 'Идентификатор' (IDDT)
		/// </summary>
		public const string aIDDT = "IDDT";
				
		/// <summary>
		/// Поле 'Наименование' (DTNAME)
		/// </summary>
		public const string aDTNAME = "DTNAME";
				
		/// <summary>
		/// Поле 'Дата начала действия записи' (DATEBEG)
		/// </summary>
		public const string aDATEBEG = "DATEBEG";
				
		/// <summary>
		/// Поле 'Дата окончания действия записи' (DATEEND)
		/// </summary>
		public const string aDATEEND = "DATEEND";
				
		/// <summary>
		/// Поле 'Правила объема диспансеризации' (DTRULE)
		/// </summary>
		public const string aDTRULE = "DTRULE";

		/// <summary>
		/// Объект схемы 'Классификатор типов диспансеризации'
		/// </summary>
		public const string ObjectDescription = "Классификатор типов диспансеризации";

		/// <summary>
		/// Объект схемы 'Классификатор типов диспансеризации (AKUZ.V016_DISP_TYPE)'
		/// </summary>
		public const string _Entity = "AKUZ.V016_DISP_TYPE";
				
		#endregion
		#region Constructors
		
		/// <summary>
		/// Конструктор V016_DISP_TYPE
		/// </summary>
		public V016_DISP_TYPE() : base(_Entity) 
		{
		}
		
		/// <summary>
		/// Конструктор V016_DISP_TYPE
		/// </summary>
		protected V016_DISP_TYPE(string DataName) : base(DataName) 
		{
		}
		
		/// <summary>
		/// Конструктор V016_DISP_TYPE
		/// </summary>
		protected V016_DISP_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}
		
		/// <summary>
		/// Конструктор V016_DISP_TYPE
		/// </summary>
		protected V016_DISP_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V016_DISP_TYPE
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must return V016_DISP_TYPE. The explicit casts in GetInstance throw
			// InvalidCastException on any other type.
			return new V016_DISP_TYPE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V016_DISP_TYPE
		/// </summary>
		protected override BaseObject KernelGetObject() 
		{
			// Uses the current DataName, so an instance built under a different data name passes
			// it on instead of _Entity.
			return new V016_DISP_TYPE(DataName);
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор (IDDT)
		/// </summary>
		public StringField IDDT
		{
			// IDDT is a StringField, unlike the integer identifiers of V017 and V020. The cast
			// throws if the schema declares another type.
			get{ return (StringField)Fields[aIDDT]; }
		}
		
		/// <summary>
		/// Наименование (DTNAME)
		/// </summary>
		public StringField DTNAME
		{
			get{ return (StringField)Fields[aDTNAME]; }
		}
		
		/// <summary>
		/// Дата начала действия записи (DATEBEG)
		/// </summary>
		public DateTimeField DATEBEG
		{
			// Returns the field, not the date. Nothing here keeps DATEBEG at or before DATEEND.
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
		/// Правила объема диспансеризации (DTRULE)
		/// </summary>
		public StringField DTRULE
		{
			// DTRULE is held as plain text, and this class does not parse or check it.
			get{ return (StringField)Fields[aDTRULE]; }
		}
		
		/// <summary>
		/// Возвращает или создает экземпляр объекта.
		/// </summary>
		public static new V016_DISP_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject.GetInstance.
			if (apartment == null)
			return (V016_DISP_TYPE)BaseObject.GetInstance(V016_DISP_TYPE._Entity, isNew);
			return (V016_DISP_TYPE)apartment.GetInstance(V016_DISP_TYPE._Entity, isNew);
		}
	
		/// <summary>
		/// Возвращает экземпляр объекта по PrimaryKey
		/// </summary>
		public static new V016_DISP_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A string key such as GetInstance("1") binds to this overload. GetInstance() with no
			// arguments binds to the bool overload with isNew true.
			if (apartment == null)
			return (V016_DISP_TYPE)BaseObject.GetInstance(V016_DISP_TYPE._Entity, primaryKey);
			return (V016_DISP_TYPE)apartment.GetInstance(V016_DISP_TYPE._Entity, primaryKey);
		}
		#endregion

		#region StepInfo
				
		/// <summary>
		/// Данные шага 'Идентификатор'
		/// </summary>
		public static readonly StepString siaIDDT = new StepString("IDDT");
				
		/// <summary>
		/// Данные шага 'Наименование'
		/// </summary>
		public static readonly StepString siaDTNAME = new StepString("DTNAME");
				
		/// <summary>
		/// Данные шага 'Дата начала действия записи'
		/// </summary>
		public static readonly StepString siaDATEBEG = new StepString("DATEBEG");
				
		/// <summary>
		/// Данные шага 'Дата окончания действия записи'
		/// </summary>
		public static readonly StepString siaDATEEND = new StepString("DATEEND");
				
		/// <summary>
		/// Данные шага 'Правила объема диспансеризации'
		/// </summary>
		public static readonly StepString siaDTRULE = new StepString("DTRULE");
		#endregion
	}
}

using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор результатов диспансеризации
	/// </summary>
	[System.Serializable]
	public class V017_DISP_RESULT : AKUZDataObject
	{
		#region Constants
				
		/// <summary>
		/// Поле 'Идентификатор' (IDDR)
		/// </summary>
		public const string aIDDR = "IDDR";
				
		/// <summary>
		/// Поле 'Наименование' (DRNAME)
		/// </summary>
		public const string aDRNAME = "DRNAME";
				
		/// <summary>
		/// Поле 'Дата начала действия записи' (DATEBEG)
		/// </summary>
		public const string aDATEBEG = "DATEBEG";
				
		/// <summary>
		/// Поле 'Дата окончания действия записи' (DATEEND)
		/// </summary>
		public const string aDATEEND = "DATEEND";

		/// <summary>
		/// Объект схемы 'Классификатор результатов диспансеризации'
		/// </summary>
		public const string ObjectDescription = "Классификатор результатов диспансеризации";

		/// <summary>
		/// Объект схемы 'Классификатор результатов диспансеризации (AKUZ.V017_DISP_RESULT)'
		/// </summary>
		public const string _Entity = "AKUZ.V017_DISP_RESULT";
				
		#endregion
		#region Constructors
		
		/// <summary>
		/// Конструктор V017_DISP_RESULT
		/// </summary>
		public V017_DISP_RESULT() : base(_Entity) 
		{
		}
		
		/// <summary>
		/// Конструктор V017_DISP_RESULT
		/// </summary>
		protected V017_DISP_RESULT(string DataName) : base(DataName) 
		{
		}
		
		/// <summary>
		/// Конструктор V017_DISP_RESULT
		/// </summary>
		protected V017_DISP_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}
		
		/// <summary>
		/// Конструктор V017_DISP_RESULT
		/// </summary>
		protected V017_DISP_RESULT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V017_DISP_RESULT
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must return V017_DISP_RESULT, because GetInstance casts the result to this type and
			// would throw InvalidCastException otherwise.
			return new V017_DISP_RESULT(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V017_DISP_RESULT
		/// </summary>
		protected override BaseObject KernelGetObject() 
		{
			// Keeps the current DataName rather than _Entity, so objects made from an instance
			// under another data name carry that name.
			return new V017_DISP_RESULT(DataName);
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор (IDDR)
		/// </summary>
		public IntField IDDR
		{
			// IDDR is an IntField here, while V016 uses a StringField for its identifier. The cast
			// throws if the schema gives another type.
			get{ return (IntField)Fields[aIDDR]; }
		}
		
		/// <summary>
		/// Наименование (DRNAME)
		/// </summary>
		public StringField DRNAME
		{
			get{ return (StringField)Fields[aDRNAME]; }
		}
		
		/// <summary>
		/// Дата начала действия записи (DATEBEG)
		/// </summary>
		public DateTimeField DATEBEG
		{
			// Returns the field object. No rule in this class ties DATEBEG to DATEEND.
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
		public static new V017_DISP_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject.GetInstance is used. Otherwise the given
			// apartment supplies the object.
			if (apartment == null)
			return (V017_DISP_RESULT)BaseObject.GetInstance(V017_DISP_RESULT._Entity, isNew);
			return (V017_DISP_RESULT)apartment.GetInstance(V017_DISP_RESULT._Entity, isNew);
		}
	
		/// <summary>
		/// Возвращает экземпляр объекта по PrimaryKey
		/// </summary>
		public static new V017_DISP_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// An int key such as GetInstance(3) binds here, since int has no implicit conversion
			// to bool. GetInstance() binds to the bool overload.
			if (apartment == null)
			return (V017_DISP_RESULT)BaseObject.GetInstance(V017_DISP_RESULT._Entity, primaryKey);
			return (V017_DISP_RESULT)apartment.GetInstance(V017_DISP_RESULT._Entity, primaryKey);
		}
		#endregion

		#region StepInfo
				
		/// <summary>
		/// Данные шага 'Идентификатор'
		/// </summary>
		public static readonly StepString siaIDDR = new StepString("IDDR");
				
		/// <summary>
		/// Данные шага 'Наименование'
		/// </summary>
		public static readonly StepString siaDRNAME = new StepString("DRNAME");
				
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

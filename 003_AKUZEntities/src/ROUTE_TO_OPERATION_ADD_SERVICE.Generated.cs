using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{	
	/// <summary>
	/// Дополнительные оперативные вмешательства при направлении на операцию. 
	/// </summary>
	[System.Serializable]
	public class ROUTE_TO_OPERATION_ADD_SERVICE : AKUZDataObject
	{
		#region Constants
	
		
		
		/// <summary>
		/// Имя поля объекта RouteToOperationAddServiceID.
		/// </summary>
		public const string aRouteToOperationAddServiceID = "RouteToOperationAddServiceID";
		/// <summary>
		/// Описание поля объекта RouteToOperation.
		/// </summary>
		public const string pRouteToOperation = "RouteToOperation";
		
		/// <summary>
		/// Описание поля объекта MedicalService.
		/// </summary>
		public const string pMedicalService = "MedicalService";
		#endregion Constants
		
		#region Static constructor
		/// <summary>
		/// Имя объекта в описании данных.
		/// </summary>
		public const string ObjectDescription = "Дополнительная операция";
		/// <summary>
		/// Полное имя объекта (включая имя подсистемы).
		/// </summary>
		public new const string _Entity = "AKUZ.ROUTE_TO_OPERATION_ADD_SERVICE";
		#endregion
		
		#region Constructors & related methods
		/// <summary>
		/// Конструктор по умолчанию. 
		/// </summary>
		/// <remarks>
		/// Для получения экземпляра объекта следует вызывать <see cref="PriteTra.Common.BaseObject.GetInstance(string,bool)" /> метод.
		/// </remarks>
		public ROUTE_TO_OPERATION_ADD_SERVICE(): base(_Entity){}
		
		/// <summary>
		/// Конструктор, используемый для объектов-описаний. 
		/// </summary>
		/// <param name="DataName">Имя объекта, определяемое в описании метаданных.</param>
		protected ROUTE_TO_OPERATION_ADD_SERVICE(string DataName): base(DataName){}
		
		/// <summary>
		/// Служебный конструктор. Не вызывать!
		/// </summary>
		/// <remarks>
		/// Для получения экземпляра объекта следует вызывать <see cref="PriteTra.Common.BaseObject.GetInstance(string,bool)" /> метод.
		/// </remarks>
		protected ROUTE_TO_OPERATION_ADD_SERVICE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {}

		/// <summary>
		/// Конструктор для десериализации. Не вызывать.
		/// </summary>
		protected ROUTE_TO_OPERATION_ADD_SERVICE(SerializationInfo info, StreamingContext context)
			: base(info, context){}
		
		#region Factory Methods
		/// <summary>
		/// For internal use only.
		/// </summary>
		/// 
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This is the framework hook that creates instances. A subclass that does not override
			// it still gets ROUTE_TO_OPERATION_ADD_SERVICE objects.
			return new ROUTE_TO_OPERATION_ADD_SERVICE(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить описывающий объект. For internal use only.
		/// </summary>
		/// 
		protected override BaseObject KernelGetObject()
		{
			// This is the description object for DataName, built through the protected
			// constructor.
			return new ROUTE_TO_OPERATION_ADD_SERVICE(DataName);
		}
		
		#endregion Factory Methods
		#endregion Constructors & related methods

		#region Public Properties
		#region GuidField RouteToOperationAddServiceID
		/// <summary>
		/// Внутренний идентификатор услуги.
		/// </summary>
		
		public PriteTra.Common.Fields.GuidField RouteToOperationAddServiceID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aRouteToOperationAddServiceID]; }
		}
		#endregion
		
		#region ROUTE_TO_OPERATION RouteToOperation
		/// <summary>
		/// Назначение на операцию.
		/// </summary>
		
		public ROUTE_TO_OPERATION RouteToOperation
		{
			// This is the owning referral. Its RouteToOperationAddServices child list holds these
			// entries.
			get { return (ROUTE_TO_OPERATION)Fields[pRouteToOperation].Value; }
			set { Fields[pRouteToOperation].Value = value; }
		}
		#endregion
		
		#region MEDICAL_SERVICE MedicalService
		/// <summary>
		/// Медицинская услуга.
		/// </summary>
		
		public MEDICAL_SERVICE MedicalService
		{
			// This may be null. The referral's SummaryOperationName skips entries without a
			// service, and a list where no entry has a service adds no brackets.
			get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
		}
		#endregion
		#endregion Public Properties

		#region Methods & Functions
		#region IEntity interface implementation

		/// <summary>
		/// Получить экземпляр объекта в рамках квартиры. For internal use only.
		/// </summary>
		/// 
		public static new ROUTE_TO_OPERATION_ADD_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the global factory is used. Otherwise the object belongs to the
			// given apartment. The as cast gives null rather than throwing when the result is
			// another type.
			if (apartment == null)
			{
				return PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) as ROUTE_TO_OPERATION_ADD_SERVICE;
			}
			else
			{
				return apartment.GetInstance(_Entity, isNew) as ROUTE_TO_OPERATION_ADD_SERVICE;
			}
		}
		
		/// <summary>
		/// Получить экземпляр объекта в рамках квартиры. For internal use only.
		/// </summary>
		/// 
		public static new ROUTE_TO_OPERATION_ADD_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The factory is chosen the same way when loading an existing entry by primary key.
			if (apartment == null)
			{
				return PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) as ROUTE_TO_OPERATION_ADD_SERVICE;
			}
			else
			{
				return apartment.GetInstance(_Entity, primaryKey) as ROUTE_TO_OPERATION_ADD_SERVICE;
			}
		}		
		#endregion
		
		#endregion Methods & Functions

		#region Step Class
		#region Public Static Steps
		
		/// <summary>
		/// Экземпляр класса Step для поля RouteToOperationAddServiceID.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaRouteToOperationAddServiceID = new PriteTra.Expression.StepString("RouteToOperationAddServiceID");
		/// <summary>
		/// Экземпляр класса Step для поля RouteToOperation.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipRouteToOperation = new PriteTra.Expression.StepString("RouteToOperation");
		/// <summary>
		/// Экземпляр класса Step для поля MedicalService.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipMedicalService = new PriteTra.Expression.StepString("MedicalService");
		#endregion Public Static Steps
		#endregion Step Class
	}
}

using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;

using Base = PriteTra.Common;
using Config = PriteTra.Common.LocalConfiguration;
using Description = PriteTra.Description;
using Expression = PriteTra.Expression;

namespace AKUZ.Entities
{
	#region AKUZ.DAY_OPERATION_PLAN
	/// <summary>
	/// Day plan for one operating room. It links the room, its operating block and the division's
	/// day plan, and owns the PLANNED_OPERATION rows.
	/// </summary>
	[Serializable]
	public class DAY_OPERATION_PLAN : AKUZDataObject 
	{
		//Имена атрибутов
		/// <summary>
		/// Имя атрибута объекта класса DAY_OPERATION_PLAN
		/// </summary>
		public const string aDayOperationPlanID = "DayOperationPlanID";

		/// <summary>
		/// Имя параметра объекта класса DAY_OPERATION_PLAN
		/// </summary>
		public const string pOperationRoom = "OperationRoom";	
		/// <summary>
		/// Имя параметра объекта класса DAY_OPERATION_PLAN
		/// </summary>
		public const string pOperationBlock = "OperationBlock";	
		/// <summary>
		/// Имя параметра объекта класса DAY_OPERATION_PLAN
		/// </summary>
		public const string pDivisionDayOperationPlan = "DivisionDayOperationPlan";	

		/// <summary>
		/// Имя дочернего объекта класса DAY_OPERATION_PLAN
		/// </summary>
		public const string cPlannedOperations = "PlannedOperations";	

		/// <summary>
		/// Описание объекта класса DAY_OPERATION_PLAN
		/// </summary>
		public const string ObjectDescription = "План операций на день";

		/// <summary>
		/// Имя объекта в БД
		/// </summary>
		public const string _Entity = "AKUZ.DAY_OPERATION_PLAN";	

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		public DAY_OPERATION_PLAN(): 
		   base(_Entity)
		{
   }

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		protected DAY_OPERATION_PLAN(string DataName): 
		   base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected DAY_OPERATION_PLAN (Description.IObjectDescription od, Base.Apartment apartment, object pkValue) :
			base (od, apartment, pkValue)
		{
		}
    
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected DAY_OPERATION_PLAN(SerializationInfo info, StreamingContext context)
      : base(info, context) {
		}
    /// <summary>
    /// Загрузить объект из БД
    /// </summary>
    protected override Base.BaseObject KernelGetObject (Description.IObjectDescription od, Base.Apartment apartment, object pkValue)
		{
			// Returns this class so that the GetInstance casts hold for loaded plans.
			return new DAY_OPERATION_PLAN (od, apartment, pkValue);      
		}
   
    /// <summary>
    /// Создать объект
    /// </summary>
    protected override Base.BaseObject KernelGetObject()
    {
       // The new object keeps the DataName of this instance.
       return new DAY_OPERATION_PLAN(base.DataName);
		}

		//-----------------
		// поля данных
		//------------------
		/// <summary>
		/// Идентификатор DAY_OPERATION_PLAN
		/// </summary>
		public Base.Fields.GuidField DayOperationPlanID
		{
			get
			{
				return (Base.Fields.GuidField) Fields[aDayOperationPlanID];
			}
		}

		/// <summary>
		/// Операционная
		/// </summary>
		public OPERATION_ROOM OperationRoom
		{
			get
			{
				// An unset link reads as null, and a value of another type throws on the cast.
				return (OPERATION_ROOM) Fields[pOperationRoom].Value;
			}
			set
			{
				Fields[pOperationRoom].Value = value;
			}
		}
		
		/// <summary>
		/// Операционный блок
		/// </summary>
		public OPERATION_BLOCK OperationBlock
		{
			get
			{
				// Room and block are set through separate links, each setter writing only its own
				// field. Keep the two consistent when changing either.
				return (OPERATION_BLOCK) Fields[pOperationBlock].Value;
			}
			set
			{
				Fields[pOperationBlock].Value = value;
			}
		}
		
		/// <summary>
		/// План оперативных вмешательств на день, в операционном блоке, по подразделению  
		/// </summary>
		public DIVISION_DAY_OPERATION_PLAN DivisionDayOperationPlan
		{
			get
			{
				// The parent division plan. This setter writes only this link and does not touch
				// the parent's own data.
				return (DIVISION_DAY_OPERATION_PLAN) Fields[pDivisionDayOperationPlan].Value;
			}
			set
			{
				Fields[pDivisionDayOperationPlan].Value = value;
			}
		}
		
	    /// <summary>
	    /// Дочерние объекты
	    /// </summary>

		#region PlannedOperations
		/// <summary>
		/// PLANNED_OPERATION - список PLANNED_OPERATION, связанных с DAY_OPERATION_PLAN по OperaionDayPlan
		/// </summary>
		public Base.Collections.ChildList PlannedOperations
		{
			get
			{
				// This returns the field itself as a ChildList of PLANNED_OPERATION rows, not a
				// field value.
				return (Base.Collections.ChildList) Fields[cPlannedOperations];
			}
		}
    #endregion

		#region Indexer

		/// <summary>
		/// Получить экземпляр объекта по идентификатору из БД
		/// </summary>
		/// <param name="primaryKey">Идентификатор объекта</param>
		/// <param name="apartment">В какой области создать. По умолчанию null</param>
		/// <returns>Экземпляр объекта</returns>
		public static new DAY_OPERATION_PLAN GetInstance (object primaryKey, Base.Apartment apartment = null)
		{
			// A null apartment uses the global lookup; otherwise the given apartment resolves the
			// key.
			if (apartment == null)
				return (DAY_OPERATION_PLAN) Base.BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (DAY_OPERATION_PLAN) apartment.GetInstance (_Entity, primaryKey);
		}

    /// <summary>
    /// Получить экземпляр объекта по условию (в параметре или скраптом в бд)
    /// </summary>
    /// <param name="isNew">Требуется ли добавление объекта</param>
    /// <param name="apartment">В какой области создать. По умолчанию null</param>
    /// <returns>Экземпляр объекта</returns>
		public static new DAY_OPERATION_PLAN GetInstance (bool isNew = true, Base.Apartment apartment = null)
		{
			// isNew defaults to true, so a bare call asks for a new plan.
			if (apartment == null)
				return (DAY_OPERATION_PLAN) Base.BaseObject.GetInstance(_Entity, isNew);
			else
				return (DAY_OPERATION_PLAN) apartment.GetInstance(_Entity, isNew);
		}
		#endregion

		#region Setters

    #endregion

    #region Setters

    /// <summary>
    /// Вызывается сразу после вставки объекта в базу данных
    /// </summary>
    protected override void Initialize()
    {
      // Adds no defaults of its own, so a new plan starts with whatever base initialization sets.
      base.Initialize();
    }
    #endregion
	    	
    #region Вычисляемые / обратные параметры

    #endregion

		#region CGenerator

		#endregion		
	
		#region Actions

		#endregion	

		#region Static
		/// <summary>
		/// Атрибут STEP для DayOperationPlanID
		/// </summary>
		public static readonly Expression.StepString siaDayOperationPlanID = new Expression.StepString ("DayOperationPlanID");


		/// <summary>
		/// Параметр STEP для OperationRoom
		/// </summary>
		public static readonly Expression.StepString sipOperationRoom = new Expression.StepString ("OperationRoom");
		/// <summary>
		/// Параметр STEP для OperationBlock
		/// </summary>
		public static readonly Expression.StepString sipOperationBlock = new Expression.StepString ("OperationBlock");
		/// <summary>
		/// Параметр STEP для DivisionDayOperationPlan
		/// </summary>
		public static readonly Expression.StepString sipDivisionDayOperationPlan = new Expression.StepString ("DivisionDayOperationPlan");
		/// <summary>
		/// Параметр STEP для PlannedOperations
		/// </summary>
		public static readonly Expression.StepString sicPlannedOperations = new Expression.StepString ("PlannedOperations");
		#endregion
	}

	#endregion
}

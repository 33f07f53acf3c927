namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	
	//Тело класса

	/// <summary>
	///План вакцинопрофилактики
	/// </summary>
	[System.SerializableAttribute()]
	public class VACCINATION_PLAN : AKUZDataObject
	{
		
		#region Константы
		/// <summary>
		///VaccinationPlanID
		/// </summary>
		public const string aVaccinationPlanID = "VaccinationPlanID";
		
		/// <summary>
		///YearMin
		/// </summary>
		public const string aYearMin = "YearMin";
		
		/// <summary>
		///YearMax
		/// </summary>
		public const string aYearMax = "YearMax";
		
		/// <summary>
		///MonthMin
		/// </summary>
		public const string aMonthMin = "MonthMin";
		
		/// <summary>
		///MonthMax
		/// </summary>
		public const string aMonthMax = "MonthMax";
		
		/// <summary>
		///DayMin
		/// </summary>
		public const string aDayMin = "DayMin";
		
		/// <summary>
		///DayMax
		/// </summary>
		public const string aDayMax = "DayMax";
		
		/// <summary>
		///Name
		/// </summary>
		public const string aName = "Name";
		
		/// <summary>
		///Code
		/// </summary>
		public const string aCode = "Code";
		
		/// <summary>
		///IsCompulsory
		/// </summary>
		public const string aIsCompulsory = "IsCompulsory";
		
		
		#endregion
		
		#region Константы ссылочных полей
		/// <summary>
		///VaccineType
		/// </summary>
		public const string pVaccineType = "VaccineType";
		
		/// <summary>
		///VaccineLibrary
		/// </summary>
		public const string pVaccineLibrary = "VaccineLibrary";
		
		#endregion
		#region Константы описания объекта
		
		/// <summary>
		///План вакцинопрофилактики
		/// </summary>
		public const string ObjectDescription = "План вакцинопрофилактики";
		#endregion
		
		#region Entity
		
		/// <summary>
		///Имя Entity для добавления в коллекцию сущностей PriteTra.Common.BaseObject 
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATION_PLAN" ;
		#endregion
		
		
		
		
		#region Жизненный цикл
		/// <summary>Стандартный конструктор</summary>
		public VACCINATION_PLAN() : base("AKUZ.VACCINATION_PLAN")
		{}
		
		/// <summary>Конструктор создания для наследника</summary>
		protected VACCINATION_PLAN(System.String DataName) : base (DataName)
		{}
		/// <summary>Конструктор копирования</summary>
		protected VACCINATION_PLAN(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
		/// <summary>Конструктор десериализации</summary>
		protected VACCINATION_PLAN(SerializationInfo info, StreamingContext context) :	base(info, context)
		{}
		
		#region KernelGet
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Overrides the base so objects built for this entity are of type VACCINATION_PLAN.
			return new VACCINATION_PLAN(od, apartment, pkValue) ;
		}
		
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so an object created by a subclass copy uses the same
			// data name.
			return new VACCINATION_PLAN(this.DataName) ;
		}
		#endregion
		#endregion
		
		#region Поля
		
		/// <summary>
		///Поле VaccinationPlanID отвечает за идентификатор плана
		/// </summary>
		public GuidField VaccinationPlanID
		{
			get { return (GuidField)this.Fields[aVaccinationPlanID];}
		}
		
		/// <summary>
		///Поле YearMin отвечает за минимальный год
		/// </summary>
		public IntField YearMin
		{
			// The age band is stored as separate integer limits for years, months and days rather
			// than as one span. Each limit is a field of its own and can be set or left empty
			// independently.
			get { return (IntField)this.Fields[aYearMin];}
		}
		
		/// <summary>
		///Поле YearMax отвечает за максимальный год
		/// </summary>
		public IntField YearMax
		{
			// Upper limit in years. It pairs with MonthMax and DayMax, which are kept in their own
			// fields.
			get { return (IntField)this.Fields[aYearMax];}
		}
		
		/// <summary>
		///Поле MonthMin отвечает за минимальный месяц
		/// </summary>
		public IntField MonthMin
		{
			// Lower limit in months, held apart from YearMin. The three lower limits together
			// describe the start of the band.
			get { return (IntField)this.Fields[aMonthMin];}
		}
		
		/// <summary>
		///Поле MonthMax отвечает за максимальный месяц
		/// </summary>
		public IntField MonthMax
		{
			get { return (IntField)this.Fields[aMonthMax];}
		}
		
		/// <summary>
		///Поле DayMin отвечает за минимальный день
		/// </summary>
		public IntField DayMin
		{
			// Lower limit in days, the finest part of the lower bound.
			get { return (IntField)this.Fields[aDayMin];}
		}
		
		/// <summary>
		///Поле DayMax отвечает за максимальный день
		/// </summary>
		public IntField DayMax
		{
			get { return (IntField)this.Fields[aDayMax];}
		}
		
		/// <summary>
		///Поле Name отвечает за название
		/// </summary>
		public StringField Name
		{
			get { return (StringField)this.Fields[aName];}
		}
		
		/// <summary>
		///Поле Code отвечает за код
		/// </summary>
		public StringField Code
		{
			get { return (StringField)this.Fields[aCode];}
		}
		
		/// <summary>
		///Поле IsCompulsory отвечает за планируемая вакцинация является обязательной
		/// </summary>
		public BoolField IsCompulsory
		{
			// A BoolField flag that marks whether the planned vaccination is compulsory.
			get { return (BoolField)this.Fields[aIsCompulsory];}
		}
		
		#endregion
		
		#region Ссылочные поля
		
		#region VaccineType
		/// <summary>
		///Поле  ссылающееся на VACCINE_TYPE
		/// </summary>
		public VACCINE_TYPE VaccineType
		{
			// The plan refers to a VACCINE_TYPE. The cast throws InvalidCastException if another
			// type is stored.
			get { return (VACCINE_TYPE)this.Fields[pVaccineType].Value;}
			set { this.Fields[pVaccineType].Value =value;}
		}
		#endregion
		#region VaccineLibrary
		/// <summary>
		///Поле  ссылающееся на VACCINE_LIBRARY
		/// </summary>
		public VACCINE_LIBRARY VaccineLibrary
		{
			// The plan also refers to a VACCINE_LIBRARY entry, kept in a field separate from
			// VaccineType.
			get { return (VACCINE_LIBRARY)this.Fields[pVaccineLibrary].Value;}
			set { this.Fields[pVaccineLibrary].Value =value;}
		}
		#endregion
		#endregion
		
		#region Статические методы
		/// <summary>
		/// Получить объект заполненный данными из базы по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static VACCINATION_PLAN	GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null )
		{
			// A null apartment uses the static BaseObject.GetInstance. Otherwise the object is
			// loaded through the given apartment.
			if (apartment == null) 
			{
				return (VACCINATION_PLAN)BaseObject.GetInstance(_Entity,primaryKey);
			}
			return (VACCINATION_PLAN)apartment.GetInstance(_Entity,primaryKey);
		}

        /// <summary>
        /// Получить объект
        /// </summary>
        /// <param name="isNew">Новый объект</param>
        public static VACCINATION_PLAN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A call with no arguments lands here because primaryKey is required in the other
            // overload. isNew then defaults to true.
            if (apartment == null)
            {
                return (VACCINATION_PLAN) BaseObject.GetInstance(_Entity, isNew);
            }
            return (VACCINATION_PLAN)apartment.GetInstance(_Entity, isNew);
        }
		#endregion

		#region ShortInfoAtoms

		/// <summary>
		///Атом VaccinationPlanID для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaVaccinationPlanID = new PriteTra.Expression.StepString("VaccinationPlanID");
		
		/// <summary>
		///Атом YearMin для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaYearMin = new PriteTra.Expression.StepString("YearMin");
		
		/// <summary>
		///Атом YearMax для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaYearMax = new PriteTra.Expression.StepString("YearMax");
		
		/// <summary>
		///Атом MonthMin для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaMonthMin = new PriteTra.Expression.StepString("MonthMin");
		
		/// <summary>
		///Атом MonthMax для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaMonthMax = new PriteTra.Expression.StepString("MonthMax");
		
		/// <summary>
		///Атом DayMin для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDayMin = new PriteTra.Expression.StepString("DayMin");
		
		/// <summary>
		///Атом DayMax для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDayMax = new PriteTra.Expression.StepString("DayMax");
		
		/// <summary>
		///Атом Name для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
		
		/// <summary>
		///Атом Code для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString("Code");
		
		/// <summary>
		///Атом IsCompulsory для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaIsCompulsory = new PriteTra.Expression.StepString("IsCompulsory");
		
		
		#region Атомы полей перечислений
		
		#endregion
		
		#region Атомы ссылочных полей

		/// <summary>
		///Атом VaccineType для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipVaccineType = new PriteTra.Expression.StepString("VaccineType");
		
		/// <summary>
		///Атом VaccineLibrary для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipVaccineLibrary = new PriteTra.Expression.StepString("VaccineLibrary");
		
		#endregion

		#endregion
		

	}
}

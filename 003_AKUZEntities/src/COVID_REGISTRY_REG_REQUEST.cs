using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;



namespace AKUZ.Entities
{
	///<summary>Запрос на обновление информации о регистровой записи в регистре COVID-19</summary>
	[Serializable]
	public class COVID_REGISTRY_REG_REQUEST : COVID_REGISTRY_BASE_REQUEST
	{
	
		#region Declaration



		// Капшены атрибутов


		// Капшены свойств
		public const string chActionType = "ActionType";
		/// <summary>
		/// The allowed values of ActionType and PersonChangeType are listed in _ActionType and
		/// _PersonChangeType below.
		/// </summary>
		public const string chPersonChangeType = "PersonChangeType";


		// Капшены ссылок
		public const string pCovidRegistryReg = "CovidRegistryReg";



		// Капшены коллекций


		// Версия Description
		public const string ObjectDescription = "Запрос на обновление информации о регистровой записи в регистре COVID-19";


		// Имя Entity
		public const string _Entity = "AKUZ.COVID_REGISTRY_REG_REQUEST";


		#endregion



		#region Constructor



		///<summary>Конструктор COVID_REGISTRY_REG_REQUEST</summary>
		public COVID_REGISTRY_REG_REQUEST() : base(_Entity)
		{
		}


		///<summary>Конструктор COVID_REGISTRY_REG_REQUEST с заданным описанием</summary>
		///<param name="DataName">Имя экземпляра информационного объекта</param>
		protected COVID_REGISTRY_REG_REQUEST(string DataName) : base(DataName)
		{
		
		}


		///<summary>Конструктор COVID_REGISTRY_REG_REQUEST с заданным описанием</summary>
		///<param name="od">Описание информационного объекта</param>
		///<param name="apartment">Коллекция, частью которой будет информационный объект</param>
		///<param name="pkValue">Значение первичного ключа</param>
		protected COVID_REGISTRY_REG_REQUEST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){
		}


		///<summary>Конструктор COVID_REGISTRY_REG_REQUEST для десериализации</summary>
		///<param name="info">Данные десериализации</param>
		///<param name="context">Контекст сериализации</param>
		protected COVID_REGISTRY_REG_REQUEST(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		///<summary>Создание экземпляра объекта c заданным описанием</summary>
		///<param name="od">Описание информационного объекта</param>
		///<param name="apartment">Коллекция, частью которой будет информационный объект</param>
		///<param name="pkValue">Значение первичного ключа</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The framework builds request objects through this factory, so it must return this
			// class; description, apartment and key pass unchanged to the base constructor.
			return new COVID_REGISTRY_REG_REQUEST(od, apartment, pkValue);
		}


		///<summary>Создание экземпляра объекта c тем же именем экземпляра объекта</summary>
		protected override BaseObject KernelGetObject()
		{
			// The new instance keeps the instance name of the current object.
			return new COVID_REGISTRY_REG_REQUEST(this.DataName);
		}


		#endregion

        #region Constraints
        public static class _ActionType //Тип запроса
        {
            /// <summary>
            /// Action types start at 1, so 0 is not a defined request type.
            /// </summary>
            public const int _1 = 1; //1.Добавить
            public const int _2 = 2; //2.Удалить
            public const int _3 = 3; //3.Изменить
        }
        public static class _PersonChangeType //Тип изменений о пациенте
		{
			/// <summary>
			/// Here 0 is a defined value, so a zero PersonChangeType does not mean the field is
			/// unset.
			/// </summary>
			public const int _0 = 0; //"0"  "0.Перед регистрацией (корректировка)"
			public const int _1 = 1; //"1"  "1.После регистрации"
		}

        #endregion

        #region Accessors (Attributes)
        #endregion

        #region Accessors (Properties)



        ///<summary>Свойство для свойства ActionType</summary>
        public ChoiceField ActionType
		{
			get
			{
				return (ChoiceField)base.Fields[chActionType];
			}
		}
		
		
		///<summary>Свойство для свойства PersonChangeType</summary>
		public ChoiceField PersonChangeType
		{
			get
			{
				return (ChoiceField)base.Fields[chPersonChangeType];
			}
		}
		

		#endregion



		#region Accessors (Links)


		///<summary>Доступное свойство для ссылки CovidRegistryReg</summary>
		public COVID_REGISTRY_REG CovidRegistryReg
		{
			get
			{
				// The link's Value is cast to COVID_REGISTRY_REG; any other object type in that
				// field throws InvalidCastException.
				return (COVID_REGISTRY_REG)base.Fields[pCovidRegistryReg].Value;
			}
			set
			{
				base.Fields[pCovidRegistryReg].Value = value;
			}
		}
		

		#endregion
		
		
		
		#region Accessors (Collections)
		#endregion



		#region Static



		///<summary>Создать экземпляр объекта</summary>
		public static COVID_REGISTRY_REG_REQUEST GetInstance( bool isNew = true, Apartment apartment = null)
		{
			// Passing an apartment makes the new request part of that collection; otherwise it is
			// created by entity name alone.
			if (apartment == null) {
				return (COVID_REGISTRY_REG_REQUEST)COVID_REGISTRY_REG_REQUEST.GetInstance(_Entity, isNew);
			} else {
				return (COVID_REGISTRY_REG_REQUEST)apartment.GetInstance(_Entity, isNew);
			}
		}


		///<summary>Получить экземпляр объекта</summary>
		///<param name="primaryKey">Значение первичного ключа объекта</param>
		///<param name="apartment">Коллекция объекта</param>
		public static COVID_REGISTRY_REG_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (COVID_REGISTRY_REG_REQUEST)COVID_REGISTRY_REG_REQUEST.GetInstance(_Entity, primaryKey);
			} else {
				return (COVID_REGISTRY_REG_REQUEST)apartment.GetInstance(_Entity, primaryKey);
			}
		}



		#endregion No steps


		#region Custom


        #endregion No custom steps



        #region Steps



        // Шаги атрибутов



        // Шаги свойств
        public static readonly StepString sichActionType = new StepString("ActionType");
		/// <summary>
		/// Step strings must match the property and link captions above, since both name the same
		/// fields.
		/// </summary>
		public static readonly StepString sichPersonChangeType = new StepString("PersonChangeType");



		// Шаги ссылок
		public static readonly StepString sipCovidRegistryReg = new StepString("CovidRegistryReg");



		// Шаги коллекций


		#endregion No steps
	}
}

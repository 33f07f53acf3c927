using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using EHR.Entities;
using PriteTra;

namespace AKUZ.Entities
{
	// Статья: Врачебный кабинет
	// Тип статьи: Зарегистрированный (с полноценной сквозной идентификацией)
	// Версия транслятора: PriteTra.Expression (версия 3.93.3)
	// Тег: 3A6EB033-9353-4e88-BCAA-9CBC3685DF10

	/// <summary>
	/// AKUZ.FRMO_room (Врачебный кабинет)
	/// 
	/// REFERENCES:
	/// 
	/// AKUZ
	///     FRMO_departReg Подразделения, структурные подразделения, филиалы, оказывающие медицинские услуги и (или) осуществляющие деятельность, связанную с оборотом наркотических средств и психотропных веществ
	/// 	<see cref="AKUZ.Entities.FRMO_departReg"/>
	///     FRMO_healthCareProfile Врачебные кабинеты группы здания
	/// 	<see cref="AKUZ.Entities.FRMO_healthCareProfile"/>
	///     FRMO_service Связка, медицинские услуги, оказываемые подразделением
	/// 	<see cref="AKUZ.Entities.FRMO_service"/>
	/// EHR
	///     EHR_RUS_KG386 Специализация подразделений субъекта Российской Федерации
	/// 	<see cref="EHR.Entities.EHR_RUS_KG386"/>
	/// </summary>
	[Serializable]
	public class FRMO_room : AKUZDataObject
	{
		/// <summary>
		/// The c-constants key child lists rather than single references. FrmoServices,
		/// FrmoHealthCareProfiles and FrmoBuildings are all read as ChildList.
		/// </summary>
		public const string aFrmoRoomID = "FrmoRoomID";
		public const string aOID = "OID";
		public const string pFrmoDepartReg = "FrmoDepartReg";
		public const string psubdivisionId = "subdivisionId";
		public const string cFrmoServices = "FrmoServices";
		public const string cFrmoHealthCareProfiles = "FrmoHealthCareProfiles";
		public const string cFrmoBuildings = "FrmoBuildings";

		public const string ObjectDescription = "Врачебный кабинет";
		public const string _Entity = "AKUZ.FRMO_room";
		public FRMO_room() : base("AKUZ.FRMO_room") { }
		protected FRMO_room(string DataName) : base(DataName) { }
		protected FRMO_room(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected FRMO_room(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The base class creates instances through these overrides, so each must return FRMO_room.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new FRMO_room(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new FRMO_room(DataName); }

		#region "Поля данной статьи:"
        /// <summary>
        /// Атрибут: Id
        /// </summary>
        public GuidField FrmoRoomID
		{
			get { return (GuidField)Fields[aFrmoRoomID]; }
		}
        /// <summary>
        /// Атрибут: ОИД справочника
        /// </summary>
        public StringField OID
		{
			get { return (StringField)Fields[aOID]; }
		}
        /// <summary>
        /// Свойство: FrmoRoomID
        /// Путь до свойства: "FrmoRoomID"
        /// </summary>
        public static readonly StepString siaFrmoRoomID = new StepString("FrmoRoomID");
        /// <summary>
        /// Свойство: OID
        /// Путь до свойства: "OID"
        /// </summary>
        public static readonly StepString siaOID = new StepString("OID");
        public static readonly StepString sipFrmoDepartReg = new StepString("FrmoDepartReg");
        public static readonly StepString sipsubdivisionId = new StepString("subdivisionId");
        public static readonly StepString sicFrmoServices = new StepString("FrmoServices");
        public static readonly StepString sicFrmoHealthCareProfiles = new StepString("FrmoHealthCareProfiles");
        public static readonly StepString sicFrmoBuildings = new StepString("FrmoBuildings");
        #endregion

		#region "Вспомогательные методы для обращения к ассоциированным статьям:"
        public FRMO_departReg FrmoDepartReg
        {
            get { return (FRMO_departReg)Fields[pFrmoDepartReg].Value; }
            set { Fields[pFrmoDepartReg].Value = value; }
        }
        public EHR_RUS_KG386 subdivisionId
        {
			get { return (EHR_RUS_KG386)Fields[psubdivisionId].Value; }
			set { Fields[psubdivisionId].Value = value; }
        }
        /// <summary>
        /// The getter returns the field object itself cast to ChildList. Changes made through it
        /// are changes to this record's field.
        /// </summary>
        public ChildList FrmoServices
        {
            get { return (ChildList)Fields[cFrmoServices]; }
        }
        public ChildList FrmoHealthCareProfiles
        {
            get { return (ChildList)Fields[cFrmoHealthCareProfiles]; }
        }
        public ChildList FrmoBuildings
        {
            get { return (ChildList)Fields[cFrmoBuildings]; }
        }

		#endregion

		#region "Фабричные методы:"
		/// <summary>
		/// Создает экземпляр новой статьи
		/// </summary>
		/// <param name="isNew">Устанавливает флаг создания новой статьи</param>
		/// <param name="apartment">Область данных, в которой содается новая статья</param>
		/// <example>
		/// Для создания статьи применительно к текущей области данных: 
		/// <code>FRMO_room FRMO_room = FRMO_room.GetInstance();</code>
		/// Для создания статьи применительно к другой области данных:
		/// <code>FRMO_room FRMO_room = FRMO_room.GetInstance(true, <i>apartment</i>);</code>
		/// </example>
		public static FRMO_room GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the current data area is used. isNew defaults to true.
			return apartment == null ? 
			  (FRMO_room)BaseObject.GetInstance(_Entity, isNew) : 
			  (FRMO_room)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает экземпляр существующей статьи
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа статьи</param>
		/// <param name="apartment">Область данных, в которой содается новая статья</param>
		/// <example>
		/// Для создания применительно к текущей области данных: 
		/// <code>FRMO_room FRMO_room = FRMO_room.GetInstance(123<i>primarykey</i>);</code>
		/// Для создания применительно к другой области данных:
		/// <code>FRMO_room FRMO_room = FRMO_room.GetInstance(123<i>primarykey</i>, <i>apartment</i>);</code>
		/// </example>
		public static FRMO_room GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? 
			  (FRMO_room)BaseObject.GetInstance(_Entity, primaryKey) : 
			  (FRMO_room)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

        /// <summary>
        /// Starts from an empty collection instead of the base result and never reads context. Only
        /// the four checks below produce errors, and they run even for a null context.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = new ValidateErrorsCollection();

            if (OID.IsNull)
                result[this, siaOID] = "Обязательное поле";

            // An empty list is an error, and a single linked service is enough to pass.
            if (FrmoServices.Count == 0)
                result[this, sicFrmoServices] = "Обязательное поле";

            // Null means no subdivision reference is set.
            if (subdivisionId == null)
                result[this, sipsubdivisionId] = "Обязательное поле";

            // Same rule as services: at least one building must be linked. FrmoHealthCareProfiles
            // is not checked and may be empty.
            if (FrmoBuildings.Count == 0)
                result[this, sicFrmoBuildings] = "Обязательное поле";

            return result;
        }
	}
}

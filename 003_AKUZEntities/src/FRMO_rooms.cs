using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	// Статья: Данные о помещениях, расположенных в здании
	// Тип статьи: Зарегистрированный (с полноценной сквозной идентификацией)
	// Версия транслятора: PriteTra.Expression (версия 3.93.3)
	// Тег: 9084832A-DE11-4301-BBE5-53E6A03B1B49

	/// <summary>
	/// AKUZ.FRMO_rooms (Данные о помещениях, расположенных в здании)
	/// 
	/// REFERENCES:
	/// 
	/// AKUZ
	///     FRMO_equipment_depart Связка, оборудование, необходимое для обследования и лечения
	/// 	<see cref="AKUZ.Entities.FRMO_equipment_depart"/>
	///     FRMO_floor Этажи здания
	/// 	<see cref="AKUZ.Entities.FRMO_floor"/>
	/// </summary>
	[Serializable]
	public class FRMO_rooms : AKUZDataObject
	{
		public const string aFrmoRoomsID = "FrmoRoomsID";
		public const string aroomId = "roomId";
		public const string aroomName = "roomName";
		/// <summary>
		/// roomArea is a DecimalField and is not among the required checks, so it may stay unset.
		/// </summary>
		public const string aroomArea = "roomArea";
		public const string pFrmoEquipmentDepart = "FrmoEquipmentDepart";
		public const string pFrmoFloor = "FrmoFloor";

		public const string ObjectDescription = "Данные о помещениях, расположенных в здании";
		public const string _Entity = "AKUZ.FRMO_rooms";
		public FRMO_rooms() : base("AKUZ.FRMO_rooms") { }
		protected FRMO_rooms(string DataName) : base(DataName) { }
		protected FRMO_rooms(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected FRMO_rooms(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The base class creates instances through these overrides, so each must return
		/// FRMO_rooms.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new FRMO_rooms(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new FRMO_rooms(DataName); }

		#region "Поля данной статьи:"
        /// <summary>
        /// Атрибут: Id
        /// </summary>
        public GuidField FrmoRoomsID
		{
			get { return (GuidField)Fields[aFrmoRoomsID]; }
		}
        /// <summary>
        /// Атрибут: Id помещения в справочнике
        /// </summary>
        public StringField roomId
		{
			get { return (StringField)Fields[aroomId]; }
		}
        /// <summary>
        /// Атрибут: Наименование комнаты
        /// </summary>
        public StringField roomName
		{
			get { return (StringField)Fields[aroomName]; }
		}
        /// <summary>
        /// Атрибут: Площадь помещения
        /// </summary>
        public DecimalField roomArea
		{
			get { return (DecimalField)Fields[aroomArea]; }
		}
        /// <summary>
        /// Свойство: FrmoRoomsID
        /// Путь до свойства: "FrmoRoomsID"
        /// </summary>
        public static readonly StepString siaFrmoRoomsID = new StepString("FrmoRoomsID");
        /// <summary>
        /// Свойство: roomId
        /// Id помещения в справочнике 
        /// Путь до свойства: "roomId"
        /// </summary>
        public static readonly StepString siaroomId = new StepString("roomId");
        /// <summary>
        /// Свойство: roomName
        /// Наименование комнаты 
        /// Путь до свойства: "roomName"
        /// </summary>
        public static readonly StepString siaroomName = new StepString("roomName");
        /// <summary>
        /// Свойство: roomArea
        /// Площадь помещения 
        /// Путь до свойства: "roomArea"
        /// </summary>
        public static readonly StepString siaroomArea = new StepString("roomArea");
        /// <summary>
        /// These step paths repeat the reference key strings as literals, so keep each in step with
        /// its constant.
        /// </summary>
        public static readonly StepString sipFrmoEquipmentDepart = new StepString("FrmoEquipmentDepart");
        public static readonly StepString sipFrmoFloor = new StepString("FrmoFloor");
        #endregion

		#region "Вспомогательные методы для обращения к ассоциированным статьям:"
        /// <summary>
        /// Both references return null until set. Neither is required by this class's validation.
        /// </summary>
        public FRMO_equipment_depart FrmoEquipmentDepart
        {
            get { return (FRMO_equipment_depart)Fields[pFrmoEquipmentDepart].Value; }
            set { Fields[pFrmoEquipmentDepart].Value = value; }
        }
        public FRMO_floor FrmoFloor
        {
            get { return (FRMO_floor)Fields[pFrmoFloor].Value; }
            set { Fields[pFrmoFloor].Value = value; }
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
		/// <code>FRMO_rooms FRMO_rooms = FRMO_rooms.GetInstance();</code>
		/// Для создания статьи применительно к другой области данных:
		/// <code>FRMO_rooms FRMO_rooms = FRMO_rooms.GetInstance(true, <i>apartment</i>);</code>
		/// </example>
		public static FRMO_rooms GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the current data area is used. Otherwise the given apartment
			// creates the instance.
			return apartment == null ? 
			  (FRMO_rooms)BaseObject.GetInstance(_Entity, isNew) : 
			  (FRMO_rooms)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает экземпляр существующей статьи
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа статьи</param>
		/// <param name="apartment">Область данных, в которой содается новая статья</param>
		/// <example>
		/// Для создания применительно к текущей области данных: 
		/// <code>FRMO_rooms FRMO_rooms = FRMO_rooms.GetInstance(123<i>primarykey</i>);</code>
		/// Для создания применительно к другой области данных:
		/// <code>FRMO_rooms FRMO_rooms = FRMO_rooms.GetInstance(123<i>primarykey</i>, <i>apartment</i>);</code>
		/// </example>
		public static FRMO_rooms GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? 
			  (FRMO_rooms)BaseObject.GetInstance(_Entity, primaryKey) : 
			  (FRMO_rooms)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

        /// <summary>
        /// Marks roomName and roomId as required only for a ValidationContext. Other contexts get
        /// the base list unchanged. The same two paths must appear in InternalValidate.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributeCollection = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                requiredAttributeCollection.Add(siaroomName);
                requiredAttributeCollection.Add(siaroomId);
            }
            return requiredAttributeCollection;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are kept. A null context skips both checks and returns only the base
            // result.
            ValidateErrorsCollection result = base.InternalValidate(context);
            if (context != null)
            {
                // IsNull tests whether the string field holds a value at all, not whether it is a
                // null reference.
                if (roomName.IsNull)
                    result[this, siaroomName] = "Обязательное поле";

                if (roomId.IsNull)
                    result[this, siaroomId] = "Обязательное поле";
            }
            return result;
        }
	}
}

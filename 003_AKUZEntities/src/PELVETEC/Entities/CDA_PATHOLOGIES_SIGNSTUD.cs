using System;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
    /// Выявленные патологии
	/// </summary>
	[Serializable]
    public class CDA_PATHOLOGIES_SIGNSTUD : CDA_PATIENTAPPEALSMEDORG_CHILD
	{
		#region Ассоциации
         /// <summary>
         /// The only association this subclass adds; the identifier and all other fields come from
         /// CDA_PATIENTAPPEALSMEDORG_CHILD.
         /// </summary>
         public const string pCdaResinfoSignstuds = "CdaResinfoSignstuds";
		#endregion Ассоциации

		#region Определения
		/// <summary>
		/// Declared with new, so it hides any inherited member of the same name; a reference typed
		/// as the base class reaches the inherited one.
		/// </summary>
		public static readonly new StepString sipCdaResinfoSignstuds = new StepString(pCdaResinfoSignstuds);
		#endregion Определения

        #region Описание объекта
        public const string ObjectDescription = "Выявленные патологии";
        public const string _Entity = "AKUZ.CDA_PATHOLOGIES_SIGNSTUD";
        #endregion Описание объекта
        
		/// <summary>
		/// Статический конструктор
		/// </summary>
        static CDA_PATHOLOGIES_SIGNSTUD()
		{
		}

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
        public CDA_PATHOLOGIES_SIGNSTUD()
            : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор со связыванием с источником данных
		/// </summary>
		/// <param name="DataName">Описание объекта</param>
        protected CDA_PATHOLOGIES_SIGNSTUD(string DataName)
            : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор со связыванием с источником данных и заполнением полей сущности согласно первичному ключу
		/// </summary>
		/// <param name="od">Декорированное представление об объекте</param>
		/// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение первичного ключа. один объект: значение первичного ключа. набор объектов: пары: Guid-ключ
        /// 0-собственный ключ объекта
        /// 1-ключ хранилища
        /// 2-номер текущего объекта</param>
        protected CDA_PATHOLOGIES_SIGNSTUD(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		 : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Конструктор сериализации
        /// </summary>
        protected CDA_PATHOLOGIES_SIGNSTUD(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		#region Реализация интерфейса IBaseObjectBuilder
		/// <summary>
		/// Создает заполненный и привязанный к источнику данных объект класса CDA_PATHOLOGIES_SIGNSTUD
		/// </summary>
		/// <param name="od">Декорированное представление об объекте</param>
		/// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение первичного ключа. один объект: значение первичного ключа. набор объектов: пары: Guid-ключ
        /// 0-собственный ключ объекта
        /// 1-ключ хранилища
        /// 2-номер текущего объекта</param>
        /// <returns>Объект класса CDA_PATHOLOGIES_SIGNSTUD</returns>
        protected override BaseObject KernelGetObject(
            PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
            // Returns this concrete class, which the casts in GetInstance expect.
            return new CDA_PATHOLOGIES_SIGNSTUD(od, apartment, pkValue);
		}

		/// <summary>
        /// Создает сущность класса CDA_PATHOLOGIES_SIGNSTUD, не привязанную к источнику данных
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
            // Reuses this instance's DataName so the unbound copy keeps the same entity name.
            return new CDA_PATHOLOGIES_SIGNSTUD(DataName);
		}
        #endregion Реализация интерфейса IBaseObjectBuilder

        #region Методы доступа к полям и коллекциям сущности
        #endregion Методы доступа к полям и коллекциям сущности

        #region Свойства ассоциаци
        /// <summary>
        /// Despite the plural name, holds a single CDA_RESINFO_SIGNSTUD, and null while unassigned.
        /// </summary>
        public CDA_RESINFO_SIGNSTUD CdaResinfoSignstuds
        {
            get { return ((CDA_RESINFO_SIGNSTUD)(Fields[pCdaResinfoSignstuds].Value)); }
            set { Fields[pCdaResinfoSignstuds].Value = value; }
        }
        #endregion Свойства ассоциаци

        #region Методы фабрики
		/// <summary>
        /// Создает и возвращает сущность класса CDA_PATHOLOGIES_SIGNSTUD
		/// </summary>
        /// <param name="isNew">
		/// Задает будет ли возвращаемый объект считаться только что созданным false - 
		/// если мы хотим получить сущность с заполненными полями согласно первичному ключу.</param>
		/// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PATHOLOGIES_SIGNSTUD</returns>
        public static CDA_PATHOLOGIES_SIGNSTUD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the class-level factory; otherwise the given apartment creates
            // the instance. The cast throws if the entity name maps to another class.
            return apartment == null
                ? (CDA_PATHOLOGIES_SIGNSTUD)GetInstance(_Entity, isNew)
                : (CDA_PATHOLOGIES_SIGNSTUD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Создает и возвращает сущность класса CDA_PATHOLOGIES_SIGNSTUD
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемой сущности</param>
		/// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PATHOLOGIES_SIGNSTUD</returns>
        public static CDA_PATHOLOGIES_SIGNSTUD GetInstance(object primaryKey, Apartment apartment = null)
		{
            return apartment == null
                ? (CDA_PATHOLOGIES_SIGNSTUD)GetInstance(_Entity, primaryKey)
                : (CDA_PATHOLOGIES_SIGNSTUD)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion Методы фабрики

	}
}

using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Description;
using AKUZ.Entities;
using EHR.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{  
    /// <summary>
    /// Consultation case. It is a DISEASE_EVENT whose only field of its own is the consultant's post. It
    /// differs otherwise in its type name and in the purpose set by Initialize.
    /// </summary>
    [Serializable]
    public class CONSULTATION_EVENT : DISEASE_EVENT
    {
        /// <summary>Наименование сущности</summary>
        public const string ObjectDescription = "Консультационный случай";
        /// <summary>Наименование типа</summary>
        public const string _Entity = "AKUZ.CONSULTATION_EVENT";
        /// <summary>Имя параметра "Post" (должность консультанта; OperatorClientModule copies it to the examination)</summary>
        public const string pPost = "Post";
        public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(pPost);

        /// <summary>Должность</summary>
        public POST Post
        {
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }

        /// <summary>Конструктор по умолчанию</summary>
        public CONSULTATION_EVENT() : base("AKUZ.CONSULTATION_EVENT")
        {
        }
        /// <summary>Конструктор класса </summary>
        /// <param name="DataName">Название типа</param>
        protected CONSULTATION_EVENT(string DataName)
            : base(DataName)
        {
        }
        /// <summary>Конструктор класса </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Коллекция для поиска</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CONSULTATION_EVENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        /// <summary>Конструктор класса для сериализации</summary>
        protected CONSULTATION_EVENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }
        /// <summary>Спецификация метода загрузки объекта из базы данных</summary>
        /// <param name="od">Дескриптор загружаемого объекта</param>
        /// <param name="apartment">Коллекция для поиска объекта</param>
        /// <param name="pkValue">Первичный ключ запрашиваемого объекта</param>
        /// <returns>Загруженный объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Makes the base load records of this type as this class, so the casts in GetInstance
            // hold.
            return new CONSULTATION_EVENT(od, apartment, pkValue);
        }
        /// <summary>Спецификация метода загрузки объекта из базы данных</summary>
        /// <returns>Загруженный объект</returns>
        protected override BaseObject KernelGetObject()
        {
            return new CONSULTATION_EVENT(DataName);
        }

        /// <summary>
        /// isNew defaults to true, so a bare call creates a new case.
        /// </summary>
        public static CONSULTATION_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONSULTATION_EVENT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CONSULTATION_EVENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key. Without an apartment the lookup goes through BaseObject.
        /// </summary>
        public static CONSULTATION_EVENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONSULTATION_EVENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CONSULTATION_EVENT)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            // Base first, so the purpose set below wins over any value the base assigns.
            base.Initialize();
            // The enumeration name is a literal here, not a constant. It must match the registered
            // name exactly, and a mismatch shows only at run time. The code is 2, the same one
            // CONSULTANT_LIST.Initialize uses.
            this.EventPerpose = BaseEnumHolder.CurrentHolder["DirectionPerpose", 2, this.Apartment];
        }
    }
}

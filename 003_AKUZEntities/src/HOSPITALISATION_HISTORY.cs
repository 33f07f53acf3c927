using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сокращения, используемые при названии классов и их элементов (по мере необходимости добавлять новые сокращения):
    /// 
    /// Классы:
    /// 
    /// apop_ - отчуждаемое имущество.
    /// auto_ - автотранспорт.
    /// enlp_ - энергонесущие ресурсы.
    /// gmat_ - материал.
    /// lnd_ - земля.
    /// mtrl_ - материалы.
    /// otag_ - объекты территориального агентства.
    /// sbdn_ - строение.
    /// str_ - сооружения.
    /// vmat_ - мягкий инвентарь.
    /// vpr_ - объекты внешнего благоустройства.
    /// pot_ - объекты потребительской сферы.
    /// voen_ - воинский учет
    /// let_ - сведения о строительстве жилья за счет средств ФБ
    /// Другие классы:
    /// 
    /// apart_ - план квартиры.
    /// Nsi_ - справочники НСИ.
    /// ndg_ - договор найма.
    /// org_ - подразделение.
    /// plan_ - план дома.
    /// div_ - раздел/часть объекта.
    /// </summary>
    [Serializable]
    public class HOSPITALISATION_HISTORY : AMBULANCE_CARD_RECORD
    {
        #region Определения

        /// <summary>
        /// These are the keys into Fields and the source of the paths below. "HospitalType" is the
        /// same key string used by HOSPITALISATION.
        /// </summary>
        public const string aDayLeft = "DayLeft";
        public const string aDinamics = "Dinamics";
        public const string aDiagnosis = "Diagnosis";
        public const string aMkb = "Mkb";
        public const string pHospitalType = "HospitalType";
        public const string pLpuMain = "LpuMain";

        /// <summary>
        /// Название сущности.
        /// </summary>
        public const string ObjectDescription = "История госпитализаций";
        /// <summary>
        /// Сущность.
        /// </summary>
        public const string _Entity = "AKUZ.HOSPITALISATION_HISTORY";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструкоторы BaseObject.
        /// </summary>
        public HOSPITALISATION_HISTORY() : base(_Entity) { } //  конструктор для создания нового объекта
        /// <summary>
        /// Keeps the DataName it is given, so an instance built here can carry an entity name other
        /// than _Entity.
        /// </summary>
        protected HOSPITALISATION_HISTORY(String DataName) : base(DataName) { } //  (этот - для совместимости при десериализации при передаче данных на клиент)

        //  конструктор для создания нового объекта с другим именем
        protected HOSPITALISATION_HISTORY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// This is the constructor the ISerializable pattern needs. Constructors are not inherited,
        /// so this class declares its own.
        /// </summary>
        protected HOSPITALISATION_HISTORY(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HOSPITALISATION_HISTORY(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            // The new object takes this object's DataName, not _Entity, so a different entity name
            // carries over to it.
            return new HOSPITALISATION_HISTORY(this.DataName);
        }

        #endregion

        #region Свойства

        /// <summary>
        /// This class enforces no range on the day count.
        /// </summary>
        public IntField DayLeft
        {
            get { return (IntField)Fields[aDayLeft]; }
        }

        public StringField Dinamics
        {
            get { return (StringField)Fields[aDinamics]; }
        }

        public StringField Diagnosis
        {
            get { return (StringField)Fields[aDiagnosis]; }
        }

        /// <summary>
        /// Mkb is kept as separate text beside Diagnosis, and no check in this class ties the two
        /// together.
        /// </summary>
        public StringField Mkb
        {
            get { return (StringField)Fields[aMkb]; }
        }

        public ENUMS HospitalType
        {
            get { return (ENUMS)Fields[pHospitalType].Value; }
            set { Fields[pHospitalType].Value = value; }
        }

        /// <summary>
        /// The getter and setter go straight through Fields. The cast throws if the stored value is
        /// not a LPU_MAIN.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }
        
        #endregion

        #region Методы экземпляра

        /// <summary>
        /// Статический метод, создающий экземпляр объекта.
        /// </summary>
        /// <param name="isNew"> true, если необходимо создать новый экземпляр объекта в памяти, false, если метод должен 
        /// вернуть объект из проиндексированной в памяти коллекции объектов. В параметре, равном false,  передается имя сущности.
        /// </param>
        /// <param name="apartment">Квартира</param>
        /// <returns>Возвращает экземпляр объекта.</returns>
        public static HOSPITALISATION_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the shared static lookup is used. Otherwise the object is created
            // or found inside the given apartment.
            if (apartment == null)
                return (HOSPITALISATION_HISTORY)GetInstance(_Entity, isNew);
            return (HOSPITALISATION_HISTORY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Статический метод, создающий экземпляр объекта.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта.</param>
        /// <param name="apartment">Квартира</param>
        /// <returns>Возвращает экземпляр объекта.</returns>
        public static HOSPITALISATION_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSPITALISATION_HISTORY)GetInstance(_Entity, primaryKey);
            return (HOSPITALISATION_HISTORY)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Пути

        /// <summary>
        /// The paths are built from the same constants, so path expressions and field lookups
        /// always use the same attribute names.
        /// </summary>
        public static readonly StepString siaDayLeft = new StepString(aDayLeft);
        public static readonly StepString siaDinamics = new StepString(aDinamics);
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        public static readonly StepString siaMkb = new StepString(aMkb);
        public static readonly StepString sipHospitalType = new StepString(pHospitalType);
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);

        #endregion


    }
}

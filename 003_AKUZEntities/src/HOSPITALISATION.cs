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
    public class HOSPITALISATION : AKUZDataObject
    {
        #region Определения

        /// <summary>
        /// These are the keys into Fields and the source of the paths below. "HospitalType" is the
        /// same key string used by HOSPITALISATION_HISTORY.
        /// </summary>
        public const string aHospitalisationID = "HospitalisationID";
        public const string aDayLeftInHosp = "DayLeftInHosp";
        public const string aDateBegin = "DateBegin";
        public const string aDateEnd = "DateEnd";
        public const string pHospitalType = "HospitalType";
        public const string pMedicalCertificate = "MedicalCertificate";

        /// <summary>
        /// Название сущности.
        /// </summary>
        public const string ObjectDescription = "Внеамбулаторное лечение за период ВН (устаревшая сущность)";
        /// <summary>
        /// Сущность.
        /// </summary>
        public const string _Entity = "AKUZ.HOSPITALISATION";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструкоторы BaseObject.
        /// </summary>
        public HOSPITALISATION() : base(_Entity) { } //  конструктор для создания нового объекта
        /// <summary>
        /// Keeps the DataName it is given, so an instance built here can carry an entity name other
        /// than _Entity.
        /// </summary>
        protected HOSPITALISATION(String DataName) : base(DataName) { } //  (этот - для совместимости при десериализации при передаче данных на клиент)

        //  конструктор для создания нового объекта с другим именем
        protected HOSPITALISATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// This is the constructor the ISerializable pattern needs. Constructors are not inherited,
        /// so this class declares its own.
        /// </summary>
        protected HOSPITALISATION(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HOSPITALISATION(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            // The new object takes this object's DataName, not _Entity, so a different entity name
            // carries over to it.
            return new HOSPITALISATION(this.DataName);
        }

        #endregion

        #region Свойства

        public GuidField HospitalisationID
        {
            get { return (GuidField)Fields[aHospitalisationID]; }
        }

        /// <summary>
        /// The day count is stored apart from DateBegin and DateEnd. Nothing in this class derives
        /// it from them, so callers keep the three consistent.
        /// </summary>
        public IntField DayLeftInHosp
        {
            get { return (IntField)Fields[aDayLeftInHosp]; }
        }

        public DateTimeField DateBegin
        {
            get { return (DateTimeField)Fields[aDateBegin]; }
        }

        public DateTimeField DateEnd
        {
            get { return (DateTimeField)Fields[aDateEnd]; }
        }

        /// <summary>
        /// The getter and setter go straight through Fields. The cast throws if the stored value is
        /// not an ENUMS.
        /// </summary>
        public ENUMS HospitalType
        {
            get { return (ENUMS)Fields[pHospitalType].Value; }
            set { Fields[pHospitalType].Value = value; }
        }

        /// <summary>
        /// This is a reference to a MEDICAL_CERTIFICATE object held in the field. The setter stores
        /// the given value and the getter casts it back.
        /// </summary>
        public MEDICAL_CERTIFICATE MedicalCertificate
        {
            get { return (MEDICAL_CERTIFICATE)Fields[pMedicalCertificate].Value; }
            set { Fields[pMedicalCertificate].Value = value; }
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
        public static HOSPITALISATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the shared static lookup is used. Otherwise the object is created
            // or found inside the given apartment.
            if (apartment == null)
                return (HOSPITALISATION)GetInstance(_Entity, isNew);
            return (HOSPITALISATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Статический метод, создающий экземпляр объекта.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта.</param>
        /// <param name="apartment">Квартира</param>
        /// <returns>Возвращает экземпляр объекта.</returns>
        public static HOSPITALISATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSPITALISATION)GetInstance(_Entity, primaryKey);
            return (HOSPITALISATION)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Пути

        /// <summary>
        /// The paths are built from the same constants, so path expressions and field lookups
        /// always use the same attribute names.
        /// </summary>
        public static readonly StepString siaHospitalisationID = new StepString(aHospitalisationID);
        public static readonly StepString siaDayLeftInHosp = new StepString(aDayLeftInHosp);
        public static readonly StepString siaDateBegin = new StepString(aDateBegin);
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);
        public static readonly StepString sipHospitalType = new StepString(pHospitalType);
        public static readonly StepString sipMedicalCertificate = new StepString(pMedicalCertificate);

        #endregion


    }
}

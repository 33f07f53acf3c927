/*
 * Maps one newborn record of the FRVICH register onto the name-keyed Fields collection of
 * AKUZDataObject. It holds data about the mother, the birth and the child, plus two child lists.
 * Each field name is a string constant. The typed properties fetch fields by those names and
 * either return the field object or cast and assign its Value, and a StepString static mirrors
 * every name. Instances come from the GetInstance overloads, through the global registry or a
 * given Apartment, and the KernelGetObject overrides produce this concrete type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о новорожденном в регистре ФРВИЧ
    /// </summary>
    [Serializable]
    public class FRVICH_NEWBORN_DATA : AKUZDataObject
    {
        // Наименования
        public const string aFrvichNewbornDataID = "FrvichNewbornDataID"; // p
        /// <summary>
        /// The mother's name is split over three string fields that are read and set independently;
        /// nothing here joins them into a full name.
        /// </summary>
        public const string aMomLastName = "MomLastName";
        public const string aMomFirstName = "MomFirstName";
        public const string aMomPatronymic = "MomPatronymic";
        /// <summary>
        /// Dates are held as DateTimeField objects, so callers read and write them through Value.
        /// </summary>
        public const string aMomBirthDate = "MomBirthDate";
        public const string aFirstVisitDate = "FirstVisitDate";
        public const string aConsultationRegistered = "ConsultationRegistered";
        public const string aHivDate = "HivDate";
        /// <summary>
        /// DeliveryPeriod is a plain integer field, separate from the RegistrationPeriod choice
        /// field below.
        /// </summary>
        public const string aDeliveryPeriod = "DeliveryPeriod";
        public const string aCaesarian = "Caesarian";
        /// <summary>
        /// BirthWeight and BirthHeight are integer fields, and this class fixes no unit for them.
        /// </summary>
        public const string aBirthWeight = "BirthWeight";
        public const string aBirthHeight = "BirthHeight";
        public const string aBreastFeeding = "BreastFeeding";
        public const string aAbandonedChild = "AbandonedChild";
        /// <summary>
        /// Choice-field keys; their permitted integers are listed in the nested
        /// _RegistrationPeriod, _ChildStatus and _ChildLivingPlace classes.
        /// </summary>
        public const string chRegistrationPeriod = "RegistrationPeriod";
        public const string chChildStatus = "ChildStatus";
        public const string chChildLivingPlace = "ChildLivingPlace";
        /// <summary>
        /// VisitMoOid and BirthMoOid share the type EHR_RUS_MDR308 but are separate fields, so one
        /// record can hold two different objects of that type.
        /// </summary>
        public const string pVisitMoOid = "VisitMoOid";
        public const string pBirthMoOid = "BirthMoOid";
        /// <summary>
        /// Both address keys hold FRVICH_ADDRESS references in separate fields, so setting one
        /// property does not set the other.
        /// </summary>
        public const string pMomRegAddress = "MomRegAddress";
        public const string pMomLocAddress = "MomLocAddress";
        public const string pInfectionPathId = "InfectionPathId";
        /// <summary>
        /// Child-list keys; both lists are exposed only as ChildList field objects, with no setter.
        /// </summary>
        public const string cFrvichPreventions = "FrvichPreventions";
        public const string cFrvichNewbornDeseases = "FrvichNewbornDeseases";
        public const string ObjectDescription = "Сведения о новорожденном в регистре ФРВИЧ";
        /// <summary>
        /// GetInstance uses this entity name, and it must stay equal to the public constructor
        /// literal.
        /// </summary>
        public const string _Entity = "AKUZ.FRVICH_NEWBORN_DATA";
        /// <summary>
        /// Конструктор
        /// </summary>
        public FRVICH_NEWBORN_DATA()
            : base("AKUZ.FRVICH_NEWBORN_DATA")
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя типа</param>
        protected FRVICH_NEWBORN_DATA(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объекта</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected FRVICH_NEWBORN_DATA(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="info">Данные для сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected FRVICH_NEWBORN_DATA(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }


        /// <summary>
        /// Returns a new FRVICH_NEWBORN_DATA through the matching protected constructor, so objects
        /// produced through this hook keep this type and its properties.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new FRVICH_NEWBORN_DATA(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a new instance that carries this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new FRVICH_NEWBORN_DATA(DataName);
        }

        #region Properties

        /// <summary>
        /// Returns the GuidField object; the identifier itself is its Value.
        /// </summary>
        public GuidField FrvichNewbornDataID
        {
            get { return (GuidField)Fields[aFrvichNewbornDataID]; }
        }
        public StringField MomLastName
        {
            get { return (StringField)Fields[aMomLastName]; }
        }
        public StringField MomFirstName
        {
            get { return (StringField)Fields[aMomFirstName]; }
        }
        public StringField MomPatronymic
        {
            get { return (StringField)Fields[aMomPatronymic]; }
        }
        public DateTimeField MomBirthDate
        {
            get { return (DateTimeField)Fields[aMomBirthDate]; }
        }
        public DateTimeField FirstVisitDate
        {
            get { return (DateTimeField)Fields[aFirstVisitDate]; }
        }
        /// <summary>
        /// Flags like this are BoolField objects. This class has no Initialize override, so it sets
        /// no default for them, unlike FRVICH_HIV_EXAM with its IsNewObj.
        /// </summary>
        public BoolField ConsultationRegistered
        {
            get { return (BoolField)Fields[aConsultationRegistered]; }
        }
        public DateTimeField HivDate
        {
            get { return (DateTimeField)Fields[aHivDate]; }
        }
        public IntField DeliveryPeriod
        {
            get { return (IntField)Fields[aDeliveryPeriod]; }
        }
        public BoolField Caesarian
        {
            get { return (BoolField)Fields[aCaesarian]; }
        }
        public IntField BirthWeight
        {
            get { return (IntField)Fields[aBirthWeight]; }
        }
        public IntField BirthHeight
        {
            get { return (IntField)Fields[aBirthHeight]; }
        }
        public BoolField BreastFeeding
        {
            get { return (BoolField)Fields[aBreastFeeding]; }
        }
        public BoolField AbandonedChild
        {
            get { return (BoolField)Fields[aAbandonedChild]; }
        }
        /// <summary>
        /// Compare its Value with the _RegistrationPeriod constants.
        /// </summary>
        public ChoiceField RegistrationPeriod
        {
            get { return (ChoiceField)Fields[chRegistrationPeriod]; }
        }
        /// <summary>
        /// Compare its Value with the _ChildStatus constants.
        /// </summary>
        public ChoiceField ChildStatus
        {
            get { return (ChoiceField)Fields[chChildStatus]; }
        }
        /// <summary>
        /// Compare its Value with the _ChildLivingPlace constants.
        /// </summary>
        public ChoiceField ChildLivingPlace
        {
            get { return (ChoiceField)Fields[chChildLivingPlace]; }
        }
        /// <summary>
        /// The getter casts Value to EHR_RUS_MDR308, so null comes back as null and an object of
        /// another type throws when read; the setter stores what it is given.
        /// </summary>
        public EHR_RUS_MDR308 VisitMoOid
        {
            get { return ((EHR_RUS_MDR308)(Fields[pVisitMoOid].Value)); }
            set { Fields[pVisitMoOid].Value = value; }
        }
        public EHR_RUS_MDR308 BirthMoOid
        {
            get { return ((EHR_RUS_MDR308)(Fields[pBirthMoOid].Value)); }
            set { Fields[pBirthMoOid].Value = value; }
        }
        /// <summary>
        /// The registration address reference is cast to FRVICH_ADDRESS on read and written through
        /// Value.
        /// </summary>
        public FRVICH_ADDRESS MomRegAddress
        {
            get { return ((FRVICH_ADDRESS)(Fields[pMomRegAddress].Value)); }
            set { Fields[pMomRegAddress].Value = value; }
        }
        public FRVICH_ADDRESS MomLocAddress
        {
            get { return ((FRVICH_ADDRESS)(Fields[pMomLocAddress].Value)); }
            set { Fields[pMomLocAddress].Value = value; }
        }
        /// <summary>
        /// The getter casts Value to EHR_RUS_HVR674, with the same null and wrong-type behaviour as
        /// the other reference properties.
        /// </summary>
        public EHR_RUS_HVR674 InfectionPathId
        {
            get { return ((EHR_RUS_HVR674)(Fields[pInfectionPathId].Value)); }
            set { Fields[pInfectionPathId].Value = value; }
        }
        /// <summary>
        /// There is no setter, so callers add to or remove from the returned list rather than
        /// replacing it.
        /// </summary>
        public ChildList FrvichPreventions
        {
            get { return (ChildList)Fields[cFrvichPreventions]; }
        }
        /// <summary>
        /// FRVICH_NEWBORN_DESEASE declares a FrvichNewbornData reference of this class's type, next
        /// to this list of the same name stem.
        /// </summary>
        public ChildList FrvichNewbornDeseases
        {
            get { return (ChildList)Fields[cFrvichNewbornDeseases]; }
        }
        #endregion

        #region Static methods

        /// <summary>
        /// Возвращает экземпляр объекта, заполняя его поля по заданному ключу
        /// </summary>
        public static FRVICH_NEWBORN_DATA GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment uses the global BaseObject registry, otherwise the given Apartment.
            // A call with no arguments binds here with isNew true, because the key overload
            // requires primaryKey.
            if (apartment == null)
                return (FRVICH_NEWBORN_DATA)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (FRVICH_NEWBORN_DATA)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта, заполняя его поля по заданному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст получаемого объекта, по умолчанию - глобальный контекст</param>
        public static FRVICH_NEWBORN_DATA GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads by key under the same apartment rule; an argument typed as bool binds to the
            // isNew overload instead.
            if (apartment == null)
                return (FRVICH_NEWBORN_DATA)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (FRVICH_NEWBORN_DATA)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Constants / Enums
        /// <summary>
        /// Значения перечня "Проживание ребенка"
        /// </summary>
        public static class _ChildLivingPlace
        {
            /// <summary>
            /// Permitted ChildLivingPlace values run from 1 to 4; only the numbers are defined
            /// here.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        /// <summary>
        /// Значения перечня "Статус ребенка"
        /// </summary>
        public static class _ChildStatus
        {
            /// <summary>
            /// Permitted ChildStatus values run from 1 to 3.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        /// <summary>
        /// Значения перечня "Сроки регистрации"
        /// </summary>
        public static class _RegistrationPeriod
        {
            /// <summary>
            /// Permitted RegistrationPeriod values run from 1 to 4.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        #endregion

        #region Static initialization

        /// <summary>
        /// Инициализация полей объекта для механизма стэйтов
        /// </summary>
        public static readonly StepString siaFrvichNewbornDataID = new StepString("FrvichNewbornDataID");
        /// <summary>
        /// Each StepString repeats one field constant's text, twenty-four in all, child lists
        /// included; add or rename both together.
        /// </summary>
        public static readonly StepString siaMomLastName = new StepString("MomLastName");
        public static readonly StepString siaMomFirstName = new StepString("MomFirstName");
        public static readonly StepString siaMomPatronymic = new StepString("MomPatronymic");
        public static readonly StepString siaMomBirthDate = new StepString("MomBirthDate");
        public static readonly StepString siaFirstVisitDate = new StepString("FirstVisitDate");
        public static readonly StepString siaConsultationRegistered = new StepString("ConsultationRegistered");
        public static readonly StepString siaHivDate = new StepString("HivDate");
        public static readonly StepString siaDeliveryPeriod = new StepString("DeliveryPeriod");
        public static readonly StepString siaCaesarian = new StepString("Caesarian");
        public static readonly StepString siaBirthWeight = new StepString("BirthWeight");
        public static readonly StepString siaBirthHeight = new StepString("BirthHeight");
        public static readonly StepString siaBreastFeeding = new StepString("BreastFeeding");
        public static readonly StepString siaAbandonedChild = new StepString("AbandonedChild");
        public static readonly StepString sichRegistrationPeriod = new StepString("RegistrationPeriod");
        public static readonly StepString sichChildStatus = new StepString("ChildStatus");
        public static readonly StepString sichChildLivingPlace = new StepString("ChildLivingPlace");
        public static readonly StepString sipVisitMoOid = new StepString("VisitMoOid");
        public static readonly StepString sipBirthMoOid = new StepString("BirthMoOid");
        public static readonly StepString sipMomRegAddress = new StepString("MomRegAddress");
        public static readonly StepString sipMomLocAddress = new StepString("MomLocAddress");
        public static readonly StepString sipInfectionPathId = new StepString("InfectionPathId");
        public static readonly StepString sicFrvichPreventions = new StepString("FrvichPreventions");
        public static readonly StepString sicFrvichNewbornDeseases = new StepString("FrvichNewbornDeseases");

        #endregion
    }
}

/*
 * Models a record of type AKUZ.CONSULTANT_LIST, built on REFERRAL. It adds text fields, two dates,
 * a commission-head link and three child lists. Text and date fields come back as the field
 * objects stored in Fields under the a-prefixed constants. The CommissionHead link is read and
 * written through its field's Value. The c-prefixed constants name fields that are cast to
 * ChildList. Instances come from the GetInstance overloads, which use the given Apartment or fall
 * back to BaseObject. The Initialize override runs the REFERRAL setup first and then replaces the
 * inherited DirectionPerpose, so a list that goes through it starts with that fixed entry.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using EHR.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{  
    /// <summary>
    /// Every constructor forwards straight to REFERRAL. The default one passes a literal that must
    /// stay equal to _Entity, because GetInstance resolves the type by _Entity. The
    /// SerializationInfo/StreamingContext constructor is the shape .NET deserialization calls for
    /// ISerializable types.
    /// </summary>
    [Serializable]
    public class CONSULTANT_LIST : REFERRAL
    {
        /// <summary>Анамнез</summary>
        public const string aAnamnesis = "Anamnesis";
        /// <summary>Жалобы</summary>
        public const string aComplaints = "Complaints";
        /// <summary>Объективные данные</summary>
        public const string aObjectiveData = "ObjectiveData";
        /// <summary>Экспертный анамнез</summary>
        public const string aExpertAnamnesis = "ExpertAnamnesis";
        /// <summary>Дата заседания комиссии</summary>
        public const string aCommissionDate = "CommissionDate";
        /// <summary>Обобщенное заключение (по всем организованным исследованиям)</summary>
        public const string aSummaryPrescription = "SummaryPrescription";
        /// <summary>Дата выдачи</summary>
        public const string aIssueDate = "IssueDate";
        /// <summary>Номер</summary>
        public const string aNumber = "Number";
        public const string cConsultantServices = "ConsultantServices";
        public const string cConsultantListCommissions = "ConsultantListCommissions";
        public const string cConsultantListFiles = "ConsultantListFiles";
        public const string pCommissionHead = "CommissionHead";

        /// <summary>Наименование сущности</summary>
        public const string ObjectDescription = "Лист консультанта";
        /// <summary>Наименование типа</summary>
        public const string _Entity = "AKUZ.CONSULTANT_LIST";

        /// <summary>Конструктор по умолчанию</summary>
        public CONSULTANT_LIST() : base("AKUZ.CONSULTANT_LIST")
        {
        }
        /// <summary>Конструктор класса </summary>
        /// <param name="DataName">Название типа</param>
        protected CONSULTANT_LIST(string DataName)
            : base(DataName)
        {
        }

        /// <summary>Конструктор класса </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Коллекция для поиска</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CONSULTANT_LIST(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        /// <summary>Конструктор класса для сериализации</summary>
        protected CONSULTANT_LIST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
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
            // Overriding this factory is what makes an object created through the descriptor,
            // Apartment and key a CONSULTANT_LIST instead of a plain REFERRAL.
            return new CONSULTANT_LIST(od, apartment, pkValue);
        }
        /// <summary>Спецификация метода загрузки объекта из базы данных</summary>
        /// <returns>Загруженный объект</returns>
        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName, so the new object carries the same type name as this
            // one, even one given through the protected DataName constructor.
            return new CONSULTANT_LIST(DataName);
        }

        /// <summary>Анамнез</summary>
        public StringField Anamnesis
        {
            get
            {
                // Hands back the StringField itself and there is no setter; callers work with the
                // returned field object. The cast throws InvalidCastException if the field is of
                // another kind.
                return (StringField)Fields[aAnamnesis];
            }
        }
        /// <summary>Жалобы</summary>
        public StringField Complaints
        {
            get
            {
                return (StringField)Fields[aComplaints];
            }
        }
        /// <summary>Объективные данные</summary>
        public StringField ObjectiveData
        {
            get
            {
                return (StringField)Fields[aObjectiveData];
            }
        }
        /// <summary>Экспертный анамнез</summary>
        public StringField ExpertAnamnesis
        {
            get
            {
                return (StringField)Fields[aExpertAnamnesis];
            }
        }
        /// <summary>Дата заседания комиссии</summary>
        public DateTimeField CommissionDate
        {
            get
            {
                // CommissionDate and IssueDate are both DateTimeField lookups. Reading one does
                // not depend on the other.
                return (DateTimeField)Fields[aCommissionDate];
            }
        }
        /// <summary>Обобщенное заключение (по всем организованным исследованиям)</summary>
        public StringField SummaryPrescription
        {
            get
            {
                return (StringField)Fields[aSummaryPrescription];
            }
        }
        /// <summary>Дата выдачи</summary>
        public DateTimeField IssueDate
        {
            get
            {
                return (DateTimeField)Fields[aIssueDate];
            }
        }
        /// <summary>Номер</summary>
        public StringField Number
        {
            get
            {
                return (StringField)Fields[aNumber];
            }
        }
        
        /// <summary>Председатель комиссии</summary>
        public POST CommissionHead
        {
            get
            {
                // Unwraps the field's Value and casts it to POST. An unset value gives null, and
                // any other type throws InvalidCastException.
                return (POST)Fields[pCommissionHead].Value;
            }
            set
            {
                // Stores the POST object in the field's Value. Null is accepted by this setter,
                // and no check is made on this side.
                Fields[pCommissionHead].Value = value;
            }
        }
        public ChildList ConsultantServices
        {
            get
            {
                // Looked up in Fields on each read with no caching in this class. The cast throws
                // if the field is not a ChildList.
                return (ChildList)Fields[cConsultantServices];
            }
        }
        public ChildList ConsultantListCommissions
        {
            get
            {
                // Same lookup pattern as ConsultantServices, under cConsultantListCommissions.
                // CONSULTANT_LIST_COMMISSION, declared alongside, holds a ConsultantList reference
                // of this type.
                return (ChildList)Fields[cConsultantListCommissions];
            }
        }
        public ChildList ConsultantListFiles
        {
            get
            {
                // Same lookup pattern, under cConsultantListFiles.
                return (ChildList)Fields[cConsultantListFiles];
            }
        }

        /// <summary>
        /// With no arguments this overload is chosen and isNew is true. Apartment null routes to
        /// the static BaseObject factory, and any other Apartment uses its own factory.
        /// </summary>
        public static CONSULTANT_LIST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONSULTANT_LIST)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CONSULTANT_LIST)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// The key goes through as object to whichever factory is chosen. The result is cast to
        /// CONSULTANT_LIST, so a non-matching object throws.
        /// </summary>
        public static CONSULTANT_LIST GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONSULTANT_LIST)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CONSULTANT_LIST)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// base.Initialize must run first; the assignment below would otherwise be replaced by
        /// anything REFERRAL sets during its own setup.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Asks the current BaseEnumHolder for the entry under the pDirectionPerpose name with
            // value 2, resolved within this object's Apartment, and stores it in the inherited
            // DirectionPerpose.
            this.DirectionPerpose = BaseEnumHolder.CurrentHolder[pDirectionPerpose, 2, this.Apartment];
        }

       /// <summary>
       /// Built once at type initialisation, one StepString for each field-name constant of this
       /// class, including the three child-list names.
       /// </summary>
       public static readonly StepString siaAnamnesis = new StepString(aAnamnesis);
       public static readonly StepString siaComplaints = new StepString(aComplaints);
       public static readonly StepString siaObjectiveData = new StepString(aObjectiveData);
       public static readonly StepString siaExpertAnamnesis = new StepString(aExpertAnamnesis);
       public static readonly StepString siaCommissionDate = new StepString(aCommissionDate);
       public static readonly StepString siaSummaryPrescription = new StepString(aSummaryPrescription);
       public static readonly StepString siaIssueDate = new StepString(aIssueDate);
       public static readonly StepString siaNumber = new StepString(aNumber);
       public static readonly StepString sipCommissionHead = new StepString(pCommissionHead);
       public static readonly StepString sicConsultantServices = new StepString(cConsultantServices);
       public static readonly StepString sicConsultantListCommissions = new StepString(cConsultantListCommissions);
       public static readonly StepString sicConsultantListFiles = new StepString(cConsultantListFiles);
    }
}

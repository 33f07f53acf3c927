using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Processes;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    //Хирургические операции
    [Serializable]
    public class CDA_ONKO_SUR_OPERATION: AKUZDataObject
    {
        #region Действия
        #endregion

        #region Атрибуты объекта
        /// <summary>
        /// GUID объекта
        /// </summary>
        public const string aCdaOnkoSurOperationID = "CdaOnkoSurOperationID";
        /// <summary>
        /// Идентификатор в справочнике «Медицинские организации»
        /// </summary>
        public const string aMedicalOrganisationID = "MedicalOrganisationID";
        /// <summary>
        /// Описание проведенных этапов операции
        /// </summary>
        public const string aOperationDescription = "OperationDescription";
        /// <summary>
        /// Дата и время проведения операции
        /// </summary>
        public const string aOperationDateTime = "OperationDateTime";
        /// <summary>
        /// Ссылка на дополнительный(ые) документ(ы), регламентирующий(ие) порядок проведения операции – протокол операции
        /// </summary>
        public const string aOperationProtocolLink = "OperationProtocolLink";
        /// <summary>
        /// Дата и время окончания операции
        /// </summary>
        public const string aOperationEndDateTime = "OperationEndDateTime";
        /// <summary>
        /// Характер операции, в том числе техника выполнения оперативного лечения
        /// </summary>
        public const string aOperationProgress = "OperationProgress";
        /// <summary>
        /// Наименования лекарственных препаратов, эндопротезов и хирургических материалов
        /// </summary>
        public const string aDescriptionDrug = "DescriptionDrug";
        #endregion

        #region Поля объекта
        /// <summary>
        /// Ссылка на родительский объект
        /// </summary>
        public const string pCdaOnkoSectionSur = "CdaOnkoSectionSur";
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public const string pEhrRusNk0465 = "EhrRusNk0465";
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public const string pEhrRusC42001 = "EhrRusC42001";
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public const string pEhrRusUb1vf1jiui = "EhrRusUb1vf1jiui";
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public const string pEhrRus1kqrr908p1 = "EhrRus1kqrr908p1";
        #endregion

        #region коллекции объекта
        /// <summary>
        /// Коллекция ЭКВИПМЕНТ по операции

        /// </summary>
        public const string cCdaOnkoOperationEquipmentLinks = "CdaOnkoOperationEquipmentLinks";
        /// <summary>
        /// Коллекция МЕДИЦИНСКИЕ ИЗДЕЛИЯ-всех типов

        /// </summary>
        public const string cCdaOnkoOperationMedicalDevicesLinks = "CdaOnkoOperationMedicalDevicesLinks";
        /// <summary>
        /// Коллекция ПОСТОВ по операции

        /// </summary>
        public const string cCdaOnkoOperationPostLinks = "CdaOnkoOperationPostLinks";
        /// <summary>
        /// Коллекция ОСЛОЖНЕНИЯ ХОД

        /// </summary>
        public const string cCdaOnkoOperationComplicationLinks = "CdaOnkoOperationComplicationLinks";

        #endregion

        #region Свойства объекта

        /// <summary>
        /// Идентификатор доменного объекта
        /// </summary>
        public const string ObjectDescription = "Хирургические операции";

        /// <summary>
        /// Идентификатор сущности инфраструктуры
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_SUR_OPERATION";
        #endregion

        #region Конструкторы класса
        /// <summary>
        /// Хирургические операции
        /// </summary>
        public CDA_ONKO_SUR_OPERATION() : base("AKUZ.CDA_ONKO_SUR_OPERATION") { }

        /// <summary>
        /// Хирургические операции
        /// </summary>
        protected CDA_ONKO_SUR_OPERATION(string DataName) : base(DataName) { }

        /// <summary>
        /// Хирургические операции
        /// </summary>
        protected CDA_ONKO_SUR_OPERATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Хирургические операции
        /// </summary>
        protected CDA_ONKO_SUR_OPERATION(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region GetObject
        /// <summary>
        /// Создает экземпляр объекта типа CDA_ONKO_SUR_OPERATION c заданными параметрами

        /// </summary>
        /// <param name="od">Описание создаваемого объекта</param>

        /// <param name="apartment">Помещение, которому принадлежит объект</param>

        /// <param name="pkValue">Значения ключа</param>

        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Lets the framework build this concrete type when it creates an object from a
            // description and key. The casts in the GetInstance methods below throw
            // InvalidCastException if the object produced is of another class.
            return new CDA_ONKO_SUR_OPERATION(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает новый экземпляр объекта типа CDA_ONKO_SUR_OPERATION
        /// </summary>

        protected override BaseObject KernelGetObject()
        {
            // Passes on the inherited DataName instead of the fixed entity name. The new instance
            // therefore carries the same data name as this one, including a name given through the
            // protected string constructor.
            return new CDA_ONKO_SUR_OPERATION(base.DataName);
        }
        #endregion
	
        #region Обертки 

        /// <summary>
        /// GUID объекта
        /// </summary>
        public GuidField CdaOnkoSurOperationID
        {
            get
            {
                // Attribute wrappers return the field object itself, not its value, so callers
                // read and write through the field. The cast throws if the entry under this name
                // is not a GuidField.
                return ((GuidField)(Fields[aCdaOnkoSurOperationID]));
            }
		
        }
	
        /// <summary>
        /// Идентификатор в справочнике «Медицинские организации»
        /// </summary>
        public StringField MedicalOrganisationID
        {
            get
            {
                return ((StringField)(Fields[aMedicalOrganisationID]));
            }
		
        }
	
        /// <summary>
        /// Описание проведенных этапов операции
        /// </summary>
        public StringField OperationDescription
        {
            get
            {
                return ((StringField)(Fields[aOperationDescription]));
            }
		
        }
	
        /// <summary>
        /// Дата и время проведения операции
        /// </summary>
        public DateTimeField OperationDateTime
        {
            get
            {
                return ((DateTimeField)(Fields[aOperationDateTime]));
            }
		
        }
	
        /// <summary>
        /// Ссылка на дополнительный(ые) документ(ы), регламентирующий(ие) порядок
        /// проведения операции – протокол операции
        /// </summary>
        public StringField OperationProtocolLink
        {
            get
            {
                return ((StringField)(Fields[aOperationProtocolLink]));
            }
		
        }
	
        /// <summary>
        /// Дата и время окончания операции
        /// </summary>
        public DateTimeField OperationEndDateTime
        {
            get
            {
                return ((DateTimeField)(Fields[aOperationEndDateTime]));
            }
		
        }
	
        /// <summary>
        /// Характер операции, в том числе техника выполнения оперативного лечения
        /// </summary>
        public StringField OperationProgress
        {
            get
            {
                return ((StringField)(Fields[aOperationProgress]));
            }
		
        }
	
        /// <summary>
        /// Наименования лекарственных препаратов, эндопротезов и хирургических материалов
        /// </summary>
        public StringField DescriptionDrug
        {
            get
            {
                return ((StringField)(Fields[aDescriptionDrug]));
            }
		
        }
	
        /// <summary>
        /// Ссылка на родительский объект
        /// </summary>
        public AKUZ.Entities.CDA_ONKO_SECTION_SUR CdaOnkoSectionSur
        {
            get
            {
                // Unlike the attribute wrappers, reference wrappers unwrap Value. The getter
                // yields null when no parent section is set, and the cast throws if the stored
                // object is not a CDA_ONKO_SECTION_SUR.
                return ((AKUZ.Entities.CDA_ONKO_SECTION_SUR)(Fields[pCdaOnkoSectionSur].Value));
            }
            set
            {
                Fields[pCdaOnkoSectionSur].Value = value;
            }
        }
	
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                // Follows the same rule as the parent link: null when nothing is linked, and an
                // InvalidCastException if the stored object is of another type.
                return ((EHR.Entities.EHR_RUS_5P7QT9V2NB)(Fields[pEhrRus5p7qt9v2nb].Value));
            }
            set
            {
                Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }
	
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public EHR.Entities.EHR_RUS_NK0465 EhrRusNk0465
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_NK0465)(Fields[pEhrRusNk0465].Value));
            }
            set
            {
                Fields[pEhrRusNk0465].Value = value;
            }
        }
	
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_C42001)(Fields[pEhrRusC42001].Value));
            }
            set
            {
                Fields[pEhrRusC42001].Value = value;
            }
        }
	
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public EHR.Entities.EHR_RUS_UB1VF1JIUI EhrRusUb1vf1jiui
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_UB1VF1JIUI)(Fields[pEhrRusUb1vf1jiui].Value));
            }
            set
            {
                Fields[pEhrRusUb1vf1jiui].Value = value;
            }
        }
	
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_EC7L1A1ICM)(Fields[pEhrRusEc7l1a1icm].Value));
            }
            set
            {
                Fields[pEhrRusEc7l1a1icm].Value = value;
            }
        }
	
        /// <summary>
        /// Ссылка на объект
        /// </summary>
        public EHR.Entities.EHR_RUS_1KQRR908P1 EhrRus1kqrr908p1
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_1KQRR908P1)(Fields[pEhrRus1kqrr908p1].Value));
            }
            set
            {
                Fields[pEhrRus1kqrr908p1].Value = value;
            }
        }
	
        /// <summary>
        /// Коллекция ЭКВИПМЕНТ по операции
        /// </summary>
        public ChildList CdaOnkoOperationEquipmentLinks
        {
            get
            {
                // Child collections have no setter. The list stays owned by the entity, and
                // callers add items to it or remove them instead of replacing it.
                return ((ChildList)(Fields[cCdaOnkoOperationEquipmentLinks]));
            }
        }
	
        /// <summary>
        /// Коллекция МЕДИЦИНСКИЕ ИЗДЕЛИЯ-всех типов
        /// </summary>
        public ChildList CdaOnkoOperationMedicalDevicesLinks
        {
            get
            {
                return ((ChildList)(Fields[cCdaOnkoOperationMedicalDevicesLinks]));
            }
        }
	
        /// <summary>
        /// Коллекция ПОСТОВ по операции
        /// </summary>
        public ChildList CdaOnkoOperationPostLinks
        {
            get
            {
                return ((ChildList)(Fields[cCdaOnkoOperationPostLinks]));
            }
        }
	
        /// <summary>
        /// Коллекция ОСЛОЖНЕНИЯ ХОД
        /// </summary>
        public ChildList CdaOnkoOperationComplicationLinks
        {
            get
            {
                return ((ChildList)(Fields[cCdaOnkoOperationComplicationLinks]));
            }
        }
	
        #endregion

        #region Статические методы
        /// <summary>
        /// Возвращает экземпляр класса с помощью ключа раздела памяти
        /// </summary>
        /// <param name="isNew">Признак создания новой сущности</param>
        /// <param name="apartment">Помещение БД</param>
        public static new AKUZ.Entities.CDA_ONKO_SUR_OPERATION GetInstance(bool isNew=true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, the type's static lookup is used; otherwise the given apartment
            // creates or returns the entity. isNew defaults to true, so a bare GetInstance()
            // yields a new operation record.
            if (apartment == null) return (AKUZ.Entities.CDA_ONKO_SUR_OPERATION)GetInstance(_Entity, isNew);
            return (CDA_ONKO_SUR_OPERATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр класса с помощью значения ключа и раздела памяти
        /// </summary>
        public static new AKUZ.Entities.CDA_ONKO_SUR_OPERATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload above and never to this one, so a key
            // cannot be passed here as a bool.
            if (apartment == null) return (AKUZ.Entities.CDA_ONKO_SUR_OPERATION)GetInstance(_Entity, primaryKey);
            return (CDA_ONKO_SUR_OPERATION)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Методы объекта

        #region Методы доменного объекта

        /// <summary>
        /// For validation only, adds each child link type's required paths under its collection
        /// step, so a path reported for an item starts with the collection name. Other contexts get
        /// only the base paths.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection kernel = base.GetRequiredAttributes(context);


            if (context is PriteTra.ValidationContext)
            {
                // These type names must match the _Entity constants of the link classes, in the
                // same "AKUZ." form as this class's own _Entity.
                kernel.GetCollection(sicCdaOnkoOperationComplicationLinks).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_OPERATION_COMPLICATION_LINK", context));
                kernel.GetCollection(sicCdaOnkoOperationEquipmentLinks).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_OPERATION_EQUIPMENT_LINK", context));
                kernel.GetCollection(sicCdaOnkoOperationMedicalDevicesLinks).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK", context));
                kernel.GetCollection(sicCdaOnkoOperationPostLinks).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_OPERATION_POST_LINK", context));
            }

            return kernel;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first. Each child item is then validated in its own right and its
            // errors are joined into the same collection, in the same collection order as
            // GetRequiredAttributes.
            ValidateErrorsCollection kernel = base.InternalValidate(context);


            // The typed foreach casts every element, so an item of another type in this list
            // throws InvalidCastException instead of being skipped. Empty collections add no
            // errors, so an operation with no links passes this step.
            foreach (CDA_ONKO_OPERATION_COMPLICATION_LINK item in CdaOnkoOperationComplicationLinks)
                kernel.Join(item.Validate(context));

            foreach (CDA_ONKO_OPERATION_EQUIPMENT_LINK item in CdaOnkoOperationEquipmentLinks)
                kernel.Join(item.Validate(context));

            foreach (CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK item in CdaOnkoOperationMedicalDevicesLinks)
                kernel.Join(item.Validate(context));

            foreach (CDA_ONKO_OPERATION_POST_LINK item in CdaOnkoOperationPostLinks)
                kernel.Join(item.Validate(context));


            return kernel;
        }

        #endregion

        #endregion
    
        #region Поля
        /// <summary>
        /// Поле навигации к атрибуту "CdaOnkoSurOperationID"

        /// </summary>
        public readonly static StepString siaCdaOnkoSurOperationID = new StepString("CdaOnkoSurOperationID");
        /// <summary>
        /// Поле навигации к атрибуту "MedicalOrganisationID"

        /// </summary>
        public readonly static StepString siaMedicalOrganisationID = new StepString("MedicalOrganisationID");
        /// <summary>
        /// Поле навигации к атрибуту "OperationDescription"

        /// </summary>
        public readonly static StepString siaOperationDescription = new StepString("OperationDescription");
        /// <summary>
        /// Поле навигации к атрибуту "OperationDateTime"

        /// </summary>
        public readonly static StepString siaOperationDateTime = new StepString("OperationDateTime");
        /// <summary>
        /// Поле навигации к атрибуту "OperationProtocolLink"

        /// </summary>
        public readonly static StepString siaOperationProtocolLink = new StepString("OperationProtocolLink");
        /// <summary>
        /// Поле навигации к атрибуту "OperationEndDateTime"

        /// </summary>
        public readonly static StepString siaOperationEndDateTime = new StepString("OperationEndDateTime");
        /// <summary>
        /// Поле навигации к атрибуту "OperationProgress"

        /// </summary>
        public readonly static StepString siaOperationProgress = new StepString("OperationProgress");
        /// <summary>
        /// Поле навигации к атрибуту "DescriptionDrug"

        /// </summary>
        public readonly static StepString siaDescriptionDrug = new StepString("DescriptionDrug");
        /// <summary>
        /// Поле навигации к полю "CdaOnkoSectionSur"

        /// </summary>
        public readonly static StepString sipCdaOnkoSectionSur = new StepString("CdaOnkoSectionSur");
        /// <summary>
        /// Поле навигации к полю "EhrRus5p7qt9v2nb"

        /// </summary>
        public readonly static StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
        /// <summary>
        /// Поле навигации к полю "EhrRusNk0465"

        /// </summary>
        public readonly static StepString sipEhrRusNk0465 = new StepString("EhrRusNk0465");
        /// <summary>
        /// Поле навигации к полю "EhrRusC42001"

        /// </summary>
        public readonly static StepString sipEhrRusC42001 = new StepString("EhrRusC42001");
        /// <summary>
        /// Поле навигации к полю "EhrRusUb1vf1jiui"

        /// </summary>
        public readonly static StepString sipEhrRusUb1vf1jiui = new StepString("EhrRusUb1vf1jiui");
        /// <summary>
        /// Поле навигации к полю "EhrRusEc7l1a1icm"

        /// </summary>
        public readonly static StepString sipEhrRusEc7l1a1icm = new StepString("EhrRusEc7l1a1icm");
        /// <summary>
        /// Поле навигации к полю "EhrRus1kqrr908p1"

        /// </summary>
        public readonly static StepString sipEhrRus1kqrr908p1 = new StepString("EhrRus1kqrr908p1");
        /// <summary>
        /// Поле навигации к коллекции "CdaOnkoOperationEquipmentLinks"
        /// </summary>
        public readonly static StepString sicCdaOnkoOperationEquipmentLinks = new StepString("CdaOnkoOperationEquipmentLinks");
        /// <summary>
        /// Поле навигации к коллекции "CdaOnkoOperationMedicalDevicesLinks"
        /// </summary>
        public readonly static StepString sicCdaOnkoOperationMedicalDevicesLinks = new StepString("CdaOnkoOperationMedicalDevicesLinks");
        /// <summary>
        /// Поле навигации к коллекции "CdaOnkoOperationPostLinks"
        /// </summary>
        public readonly static StepString sicCdaOnkoOperationPostLinks = new StepString("CdaOnkoOperationPostLinks");
        /// <summary>
        /// Поле навигации к коллекции "CdaOnkoOperationComplicationLinks"
        /// </summary>
        public readonly static StepString sicCdaOnkoOperationComplicationLinks = new StepString("CdaOnkoOperationComplicationLinks");
        #endregion
    }
}

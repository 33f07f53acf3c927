using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>

    /// Сущность: Prescribed drug<br></br>
    /// Назначенный препарат<br></br>

    /// <b>Main table:</b> CDA_PRESCRIBED_DRUG<br></br>

    /// </summary>

    [Serializable()]
    public  class CDA_PRESCRIBED_DRUG : AKUZDataObject
    {

        /// <summary>

        /// Синоним: CdaPrescribedDrugID<br></br>
        /// Identifier<br></br>
        /// Идентификатор

        /// </summary>
        public const string aCdaPrescribedDrugID  = "CdaPrescribedDrugID";
        /// <summary>

        /// Синоним: Planned start date of the drug<br></br>
        /// Планируемая дата начала препарата

        /// </summary>
        public const string aPlannedSstartDrug  = "PlannedSstartDrug";
        /// <summary>

        /// Синоним: The planned end date of the drug<br></br>
        /// Планируемая дата окончания препарата

        /// </summary>
        public const string aPlannedEndDrug  = "PlannedEndDrug";
        /// <summary>

        /// Синоним: Prescribed drug treatment<br></br>
        /// Назначенное лечение препаратом

        /// </summary>
        public const string pCdaDataPlannedTreatment  = "CdaDataPlannedTreatment";
        /// <summary>

        /// Синоним: МНН лекартсвенного препарата для медицинского применения<br></br>
        /// МНН лекартсвенного препарата для медицинского применения

        /// </summary>
        public const string pEhrRus9a9g09e8kl  = "EhrRus9a9g09e8kl";
        /// <summary>

        /// Синоним: Instructions for the use of the drug<br></br>
        /// Инструкция по применению лекарственного препарата

        /// </summary>
        public const string cCdaInstructionsUsePreparations  = "CdaInstructionsUsePreparations";

        /// <summary>
        /// Display string only; every lookup in this class goes through _Entity.
        /// </summary>
        public const string ObjectDescription = "Назначенный препарат";
        /// <summary>
        /// Registry key passed to the base constructor and to both GetInstance lookups. Those
        /// lookups cast to CDA_PRESCRIBED_DRUG, so the name must resolve to this class or the cast
        /// throws.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PRESCRIBED_DRUG";
        /// <summary>

        /// Конструктор

        /// </summary>

        /// <example>

        /// Example of using this constructor:

        /// <code>

        /// CDA_PRESCRIBED_DRUG obj = new CDA_PRESCRIBED_DRUG();

        /// </code>

        /// </example>

        public CDA_PRESCRIBED_DRUG() : base(_Entity) { }

        /// <summary>

        /// Конструктор 

        /// </summary>

        protected CDA_PRESCRIBED_DRUG(string DataName)
            : base(DataName)
        {
        }

        /// <summary>

        /// Конструктор 

        /// </summary>

        protected CDA_PRESCRIBED_DRUG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>

        /// Конструктор 

        /// </summary>

        protected CDA_PRESCRIBED_DRUG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Создание нового объекта сущности
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Объект сущности</returns>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds this subclass from the description, apartment and key, passed on unchanged,
            // so objects made through this hook expose the typed properties declared here.
            return new CDA_PRESCRIBED_DRUG(od, apartment, pkValue);

        }
        /// <summary>

        /// Создание нового объекта сущности

        /// </summary>
        /// <returns>Объект сущности</returns>

        protected override BaseObject KernelGetObject()
        {
            // Reuses this instance's DataName, not _Entity, so an object created under another
            // data name keeps that name in the new instance.
            return new CDA_PRESCRIBED_DRUG(this.DataName);

        }

        /// <summary>

        /// Синоним: CdaPrescribedDrugID<br></br>
        /// Identifier<br></br>
        /// Идентификатор

        /// </summary>

        public PriteTra.Common.Fields.GuidField CdaPrescribedDrugID { get { return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaPrescribedDrugID])); } }

        /// <summary>

        /// Синоним: PlannedSstartDrug<br></br>
        /// Планируемая дата начала препарата

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField PlannedSstartDrug { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aPlannedSstartDrug])); } }

        /// <summary>

        /// Синоним: PlannedEndDrug<br></br>
        /// Планируемая дата окончания препарата

        /// </summary>

        public PriteTra.Common.Fields.DateTimeField PlannedEndDrug { get { return ((PriteTra.Common.Fields.DateTimeField)(Fields[aPlannedEndDrug])); } }


        /// <summary>

        /// Синоним: CdaDataPlannedTreatment<br></br>
        /// Назначенное лечение препаратом

        /// </summary>

        public CDA_DATA_PLANNED_TREATMENT CdaDataPlannedTreatment { get { return ((CDA_DATA_PLANNED_TREATMENT)(this.Fields[pCdaDataPlannedTreatment].Value)); } set { this.Fields[pCdaDataPlannedTreatment].Value = value; } }

        /// <summary>

        /// Синоним: EhrRus9a9g09e8kl<br></br>
        /// МНН лекартсвенного препарата для медицинского применения

        /// </summary>

        public EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl { get { return ((EHR.Entities.EHR_RUS_9A9G09E8KL)(this.Fields[pEhrRus9a9g09e8kl].Value)); } set { this.Fields[pEhrRus9a9g09e8kl].Value = value; } }


        /// <summary>

        /// Синоним: CdaInstructionsUsePreparations<br></br>
        /// Инструкция по применению лекарственного препарата

        /// </summary>

        public PriteTra.Common.Collections.ChildList CdaInstructionsUsePreparations  { get { return ((PriteTra.Common.Collections.ChildList)(base.Fields[cCdaInstructionsUsePreparations])); } }


        /// <summary>

        /// Метод класса, возвращающий типизированный объект

        /// </summary>
        /// <param name="isNew">Создаетcя ли объект "новым" (отличным от объекта БД)</param>
        /// <param name="apartment">Квартира</param>
        /// <returns></returns>
        public new static CDA_PRESCRIBED_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the inherited static lookup; otherwise the object comes from
            // that apartment. isNew defaults to true, so a bare call asks for a new object.
            return apartment == null ? (CDA_PRESCRIBED_DRUG)GetInstance(_Entity, isNew) : (CDA_PRESCRIBED_DRUG)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>

        /// Метод класса, возвращающий типизированный объект

        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Квартира</param>
        /// <returns></returns>
        public new static CDA_PRESCRIBED_DRUG GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Lookup by primary key, with the same apartment rule as above. A bool argument binds
            // to the other overload instead.
            return apartment == null ? (CDA_PRESCRIBED_DRUG)GetInstance(_Entity, primaryKey) : (CDA_PRESCRIBED_DRUG)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>

        /// Метод, возвращающий список необходимых для контекста atts

        /// </summary>
        /// <param name="context">type: PriteTra.RequiredAttributeContext</param>
        /// <returns>type: PriteTra.Expression.PathsCollection</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            // Only validation pulls in the instruction items' required attributes. Every other
            // context gets the base paths alone.
            if (context is PriteTra.ValidationContext)
            {
                // This entity name must match the items held in CdaInstructionsUsePreparations,
                // the collection that InternalValidate descends into.
                paths.GetCollection(sicCdaInstructionsUsePreparations).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_INSTRUCTIONS_USE_PREPARATION", context));
            }
            return paths;
        }
        
        /// <summary>

        /// Метод проверки полей объекта согласно документации типа

        /// </summary>
        /// <param name="context">Контекст проверки типизируемый</param>
        /// <returns>Тип: коллекция ошибок проверки <see cref="PriteTra.Common.ValidateErrorsCollection"/></returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            var errors = base.InternalValidate(context);
            // Instructions are mandatory. An empty list records "Обязательное поле" against that
            // path instead of being skipped, so a drug with no instruction never validates. A
            // non-empty list has each item checked.
            if (CdaInstructionsUsePreparations.Count > 0)
                Validate(context, sicCdaInstructionsUsePreparations, errors);
            else
                errors[this, sicCdaInstructionsUsePreparations] = "Обязательное поле";
            // Base errors and instruction errors are returned together in one collection. Failure
            // is shown by its contents, not by an exception.
            return errors;
        }


        /// <summary>

        /// Синоним: CdaPrescribedDrugID<br></br>
        /// Identifier<br></br>
        /// Идентификатор

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaCdaPrescribedDrugID = new PriteTra.Expression.StepString(aCdaPrescribedDrugID);
        /// <summary>

        /// Синоним: PlannedSstartDrug<br></br>
        /// Планируемая дата начала препарата

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaPlannedSstartDrug = new PriteTra.Expression.StepString(aPlannedSstartDrug);
        /// <summary>

        /// Синоним: PlannedEndDrug<br></br>
        /// Планируемая дата окончания препарата

        /// </summary>

        public static readonly PriteTra.Expression.StepString siaPlannedEndDrug = new PriteTra.Expression.StepString(aPlannedEndDrug);


        /// <summary>

        /// Синоним: CdaDataPlannedTreatment<br></br>
        /// Назначенное лечение препаратом

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipCdaDataPlannedTreatment = new PriteTra.Expression.StepString(pCdaDataPlannedTreatment);
        /// <summary>

        /// Синоним: EhrRus9a9g09e8kl<br></br>
        /// МНН лекартсвенного препарата для медицинского применения

        /// </summary>

        public static readonly PriteTra.Expression.StepString sipEhrRus9a9g09e8kl = new PriteTra.Expression.StepString(pEhrRus9a9g09e8kl);

        /// <summary>

        /// Синоним: CdaInstructionsUsePreparations<br></br>
        /// Инструкция по применению лекарственного препарата

        /// </summary>

        public static readonly PriteTra.Expression.StepString sicCdaInstructionsUsePreparations = new PriteTra.Expression.StepString(cCdaInstructionsUsePreparations);
    }
}

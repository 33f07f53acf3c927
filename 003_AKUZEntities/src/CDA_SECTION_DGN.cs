/*
 * Defines the diagnoses section entity. It links to a CDA_DISPANSERISATION or a
 * CDA_REF_MEDICAL_SERVICES document and owns a child list, CdaDgns, whose required attributes come
 * from the CDA_DGN entity. For a ValidationContext, GetRequiredAttributes requests both document
 * links and, under the child list, the attributes CDA_DGN itself needs. InternalValidate then
 * requires at least one document link and at least one diagnosis, and it hands the children to
 * Validate only when the list is not empty.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_DGN : AKUZDataObject
    {
        #region Аттрибуты типа Step

        /// <summary>
        /// Step key for the section's GUID field.
        /// </summary>
        public static readonly StepString siaCdaSectionDgnID = new StepString(aCdaSectionDgnID);

        #endregion
        #region Сопоставление pascal-именований полей

        public const string aCdaSectionDgnID = "CdaSectionDgnID";

        #endregion

        public const string ObjectDescription = "Диагнозы";
        public const string _Entity = "AKUZ.CDA_SECTION_DGN";

        #region Properties (1)

        /// <summary>
        /// Returns the GuidField object itself; the cast expects a GuidField stored under
        /// aCdaSectionDgnID.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDgnID
        {
            get
            {
                return (GuidField)Fields[aCdaSectionDgnID];
            }
        }

        #endregion

        /// <summary>
        /// Binds the object to this entity name. The protected DataName overload lets
        /// KernelGetObject() keep an existing instance's data name.
        /// </summary>
        public CDA_SECTION_DGN()
            : base(_Entity)
        {

        }

        protected CDA_SECTION_DGN(string DataName)
            : base(DataName)
        {

        }

        /// <summary>
        /// Returns this class, so objects built from a description, an apartment and a key get the
        /// diagnoses rules.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_DGN(od, apartment, pkValue);
        }

        /// <summary>
        /// Вызывается из Kernel-ов, для создания нового объекта того же класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_DGN(base.DataName);
        }

        protected CDA_SECTION_DGN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Десериализация объекта
        /// </summary>
        protected CDA_SECTION_DGN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #region Сопоставление pascal-именований полей типа ExternalLink

        /// <summary>
        /// Names of the two document links. InternalValidate accepts the section when at least one
        /// of them is set.
        /// </summary>
        public const string pCdaDispanserisation = "CdaDispanserisation";
        public const string pCdaRefMedicalServices = "CdaRefMedicalServices";

        #endregion
        #region Сопоставление pascal-именований полей типа InternalLink

        /// <summary>
        /// Name of the child list of diagnoses; it backs CdaDgns and the sicCdaDgns step.
        /// </summary>
        public const string cCdaDgns = "CdaDgns";

        #endregion
        #region Аттрибуты типа StepPath

        public static readonly StepString sipCdaDispanserisation = new StepString(pCdaDispanserisation);
        public static readonly StepString sipCdaRefMedicalServices = new StepString(pCdaRefMedicalServices);

        #endregion
        #region Аттрибуты типа StepStep

        /// <summary>
        /// Step key for the child list. GetRequiredAttributes uses it to open a nested collection,
        /// and InternalValidate uses it both as an error target and in the Validate call.
        /// </summary>
        public static readonly StepString sicCdaDgns = new StepString(cCdaDgns);

        #endregion
        #region Properties (3)

        /// <summary>
        /// Link properties get and set the linked document through the field's Value. Null means
        /// the link is not set.
        /// </summary>
        public CDA_DISPANSERISATION CdaDispanserisation
        {
            get
            {
                return (CDA_DISPANSERISATION)Fields[pCdaDispanserisation].Value;
            }
            set
            {
                Fields[pCdaDispanserisation].Value = value;
            }
        }

        public CDA_REF_MEDICAL_SERVICES CdaRefMedicalServices
        {
            get
            {
                return (CDA_REF_MEDICAL_SERVICES)Fields[pCdaRefMedicalServices].Value;
            }
            set
            {
                Fields[pCdaRefMedicalServices].Value = value;
            }
        }

        /// <summary>
        /// Returns the ChildList field object, whose Count InternalValidate checks.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaDgns
        {
            get
            {
                return (ChildList)Fields[cCdaDgns];
            }
        }

        #endregion

        #region Паблик Статические функции

        /// <summary>
        /// Создает пустой экземпляр объекта
        /// </summary>
        /// <param name="isNew">Дает возможность создать обычный экземпляр объекта или Null-объект</param>
        /// <param name="apartment">Квартира</param>
        public static CDA_SECTION_DGN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Uses the static BaseObject factory without an apartment and the apartment's factory
            // otherwise, keyed by _Entity.
            return apartment == null ? (CDA_SECTION_DGN)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DGN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр объекта на основе <see cref="PriteTra.Common.Kernel.EntityKernel.DefaultKernel" />
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Квартира</param>
        public static CDA_SECTION_DGN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return apartment == null ? (CDA_SECTION_DGN)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DGN)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// Возвращает коллекцию Path атрибутов зависимостей текущего объекта
        /// </summary>
        /// <param name="context">Контекст в котором вычисляются зависимости</param>
        /// <returns>Коллекция атрибутов зависимостей текущего объекта</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Keeps the parent's attributes; other context types get only those.
            PathsCollection attributes = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // Gets the nested collection for the child list and fills it with the attributes
                // BaseObject computes for the CDA_DGN entity in the same context, so each child's
                // own checks have what they read.
                attributes.GetCollection(sicCdaDgns).Add(BaseObject.GetRequiredAttributes(CDA_DGN._Entity, context));
                attributes.Add(sipCdaDispanserisation);
                attributes.Add(sipCdaRefMedicalServices);
            }

            return attributes;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context); //Вызов проверки родительской секции

            #region Логика проверки

            // An error only when both links are null. The message is always attached to the
            // CdaRefMedicalServices step, even for a section meant for a dispanserisation
            // document.
            if (CdaDispanserisation == null && CdaRefMedicalServices == null)
            {
                errors[this, sipCdaRefMedicalServices] = "Отсутствует привязка к документу";
            }

            // An empty list is reported and child validation is skipped. With one or more items,
            // Validate runs on the child list step and writes into the same errors collection.
            if (CdaDgns.Count == 0)
            {
                errors[this, sicCdaDgns] = "Количество диагнозов должно быть больше нуля";
            }
            else
            {
                this.Validate(context, sicCdaDgns, errors);
            }

            #endregion

            return errors;
        }
    }
}

/*
 * Defines an autopsy diagnoses section entity that links to one CDA_AUTOPSY and owns a child list
 * named CdaDiagnUkazAutopsy. For a ValidationContext, GetRequiredAttributes requests only the
 * child list step. InternalValidate adds one rule to the parent's checks: the list must hold at
 * least one item. Unlike CDA_SECTION_DGN, it does not call Validate on the children here and does
 * not check whether the autopsy link is set.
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
    public class CDA_SECTION_DGN_AUTOPSY : AKUZDataObject
    {
        #region Аттрибуты типа Step

        /// <summary>
        /// Step key for the section's GUID field.
        /// </summary>
        public static readonly StepString siaCdaSectionDgnAutopsyID = new StepString(aCdaSectionDgnAutopsyID);

        #endregion
        #region Сопоставление pascal-именований полей

        public const string aCdaSectionDgnAutopsyID = "CdaSectionDgnAutopsyID";

        #endregion

        public const string ObjectDescription = "Диагнозы";
        /// <summary>
        /// ObjectDescription matches CDA_SECTION_DGN, but this _Entity string is what the
        /// constructor and GetInstance use, so the two sections stay separate entities.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DGN_AUTOPSY";

        #region Properties (1)

        /// <summary>
        /// Returns the GuidField object itself, cast from the field stored under
        /// aCdaSectionDgnAutopsyID.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDgnAutopsyID
        {
            get
            {
                return (GuidField)Fields[aCdaSectionDgnAutopsyID];
            }
        }

        #endregion

        /// <summary>
        /// Binds the object to this entity name. The protected DataName overload lets
        /// KernelGetObject() keep an existing instance's data name.
        /// </summary>
        public CDA_SECTION_DGN_AUTOPSY()
            : base(_Entity)
        {

        }

        protected CDA_SECTION_DGN_AUTOPSY(string DataName)
            : base(DataName)
        {

        }

        /// <summary>
        /// Returns this class, so objects created from a description, an apartment and a key carry
        /// the autopsy rule.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_DGN_AUTOPSY(od, apartment, pkValue);
        }

        /// <summary>
        /// Вызывается из Kernel-ов, для создания нового объекта того же класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_DGN_AUTOPSY(base.DataName);
        }

        protected CDA_SECTION_DGN_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Десериализация объекта
        /// </summary>
        protected CDA_SECTION_DGN_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #region Сопоставление pascal-именований полей типа ExternalLink

        /// <summary>
        /// Name of the link to a CDA_AUTOPSY. Neither GetRequiredAttributes nor InternalValidate
        /// uses it.
        /// </summary>
        public const string pCdaAutopsy = "CdaAutopsy";

        #endregion
        #region Сопоставление pascal-именований полей типа InternalLink

        /// <summary>
        /// Name of the child list of diagnoses, used by CdaDiagnUkazAutopsy and its step key.
        /// </summary>
        public const string cCdaDiagnUkazAutopsy = "CdaDiagnUkazAutopsy";

        #endregion
        #region Аттрибуты типа StepPath

        public static readonly StepString sipCdaAutopsy = new StepString(pCdaAutopsy);

        #endregion
        #region Аттрибуты типа StepStep

        /// <summary>
        /// Step key for the child list. GetRequiredAttributes requests it, and InternalValidate
        /// uses it as the error target.
        /// </summary>
        public static readonly StepString sicCdaDiagnUkazAutopsy = new StepString(cCdaDiagnUkazAutopsy);

        #endregion
        #region Properties (2)

        /// <summary>
        /// Gets and sets the linked autopsy through the field's Value; null means no link.
        /// </summary>
        public CDA_AUTOPSY CdaAutopsy
        {
            get
            {
                return (CDA_AUTOPSY)Fields[pCdaAutopsy].Value;
            }
            set
            {
                Fields[pCdaAutopsy].Value = value;
            }
        }

        /// <summary>
        /// Returns the ChildList field object, whose Count is the only value InternalValidate
        /// reads.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaDiagnUkazAutopsy
        {
            get
            {
                return (ChildList)Fields[cCdaDiagnUkazAutopsy];
            }
        }

        #endregion

        #region Паблик Статические функции

        /// <summary>
        /// Создает пустой экземпляр объекта
        /// </summary>
        /// <param name="isNew">Дает возможность создать обычный экземпляр объекта или Null-объект</param>
        /// <param name="apartment">Квартира</param>
        public static CDA_SECTION_DGN_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Uses the static BaseObject factory without an apartment and the apartment's factory
            // otherwise, keyed by _Entity.
            return apartment == null ? (CDA_SECTION_DGN_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DGN_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр объекта на основе <see cref="PriteTra.Common.Kernel.EntityKernel.DefaultKernel" />
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Квартира</param>
        public static CDA_SECTION_DGN_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return apartment == null ? (CDA_SECTION_DGN_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DGN_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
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
                // Requests only the list step itself, not attributes of its items, because the
                // check below reads only Count.
                attributes.Add(sicCdaDiagnUkazAutopsy);
            }

            return attributes;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The parent's errors come first, and the rule below adds to the same collection.
            ValidateErrorsCollection errors = base.InternalValidate(context); //Вызов проверки родительской секции

            #region Логика проверки

            // An empty list is the only failure here. The error is attached to the child list step
            // rather than to a field of the section.
            if (CdaDiagnUkazAutopsy.Count == 0)
            {
                errors[this, sicCdaDiagnUkazAutopsy] = "Необходимо внести хотя бы один диагноз";
            }

            return errors;
            #endregion
        }
    }
}

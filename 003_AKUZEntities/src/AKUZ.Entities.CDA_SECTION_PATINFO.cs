/*
 * Maps a patient-information section owned by a poisoning notification onto the AKUZDataObject
 * framework under the entity name in _Entity. Besides its GUID key it holds a reference to an
 * EHR.Entities record and to the notification, read through each field's Value, and a child list
 * of workplaces exposed as the field itself. During validation, GetRequiredAttributes adds the
 * workplace entity's required attributes under the child-list step. InternalValidate validates the
 * workplace children through the base only when the list is not empty. GetInstance and the factory
 * overrides follow the shared entity pattern.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;


using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;


using VCLib.Expressions;
using VCLib.Entities;
using PriteTra;



namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_PATINFO : AKUZDataObject
    {
        #region Константы и переменные

        public const string aCdaSectionPatinfoID = "CdaSectionPatinfoID";
        public const string pEhrRusCtz557 = "EhrRusCtz557";
        public const string pCdaPoisoningNotification = "CdaPoisoningNotification";
        /// <summary>
        /// The c prefix marks a child collection; its property returns the field cast to ChildList
        /// rather than a Value.
        /// </summary>
        public const string cCdaWorkplaces = "CdaWorkplaces";

        /// <summary>
        /// Псевдоним объекта в метаописании
        /// </summary>
        public const string ObjectDescription = "Информация о пациенте";
        /// <summary>
        /// Имя объекта в метаописании
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PATINFO";

        #endregion Константы и переменные

        #region Конструкторы

        /// <summary>
        /// Base receives the literal entity name, which must match _Entity.
        /// </summary>
        public CDA_SECTION_PATINFO()
            : base("AKUZ.CDA_SECTION_PATINFO")
        {
        }

        /// <summary>
        /// Used by KernelGetObject() with the current DataName.
        /// </summary>
        protected CDA_SECTION_PATINFO(string DataName)
            : base(DataName)
        {
        }

        protected CDA_SECTION_PATINFO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor forwarding to the base.
        /// </summary>
        protected CDA_SECTION_PATINFO(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        #endregion Конструкторы

        #region Переопределенные IProduceObject для наследников

        /// <summary>
        /// Builds this class, which GetInstance's casts require.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATINFO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATINFO(DataName);
        }

        #endregion Переопределенные IProduceObject для наследников

        #region Поля объекта


        public PriteTra.Common.Fields.GuidField CdaSectionPatinfoID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionPatinfoID]; }
        }


        /// <summary>
        /// Fully qualified type, since this file does not import EHR.Entities.
        /// </summary>
        public EHR.Entities.EHR_RUS_CTZ557 EhrRusCtz557
        {
            get { return ((EHR.Entities.EHR_RUS_CTZ557)(Fields[pEhrRusCtz557].Value)); }
            set { Fields[pEhrRusCtz557].Value = value; }
        }


        public CDA_POISONING_NOTIFICATION CdaPoisoningNotification
        {
            get { return ((CDA_POISONING_NOTIFICATION)(Fields[pCdaPoisoningNotification].Value)); }
            set { Fields[pCdaPoisoningNotification].Value = value; }
        }

        /// <summary>
        /// The collection itself is returned, so callers add or remove workplaces through it and
        /// there is no setter.
        /// </summary>
        public ChildList CdaWorkplaces
        {
            get { return (ChildList)Fields[cCdaWorkplaces]; }
        }

        #endregion Поля объекта

        #region Методы объекта

        #region Статические методы

        /// <summary>
        /// Apartment-scoped when an apartment is given, otherwise through the static BaseObject
        /// factory.
        /// </summary>
        public static CDA_SECTION_PATINFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PATINFO)BaseObject.GetInstance(CDA_SECTION_PATINFO._Entity, isNew);
            else
                return (CDA_SECTION_PATINFO)apartment.GetInstance(CDA_SECTION_PATINFO._Entity, isNew);
        }

        public static CDA_SECTION_PATINFO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PATINFO)BaseObject.GetInstance(CDA_SECTION_PATINFO._Entity, primaryKey);
            else
                return (CDA_SECTION_PATINFO)apartment.GetInstance(CDA_SECTION_PATINFO._Entity, primaryKey);
        }

        #endregion Статические методы

        #region Переопределения методов объекта

        /// <summary>
        /// Only a ValidationContext gets the extra workplace requirements; other contexts receive
        /// the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection reqAttr = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // The CDA_WORKPLACE requirements are nested under the child-list step, so they
                // apply to each workplace rather than to this section.
                reqAttr.GetCollection(sicCdaWorkplaces).Add(GetRequiredAttributes("AKUZ.CDA_WORKPLACE", context));
            }

            return reqAttr;
        }

        /// <summary>
        /// Starts from the base errors and hands that same collection to the child validation.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection validateErrors = base.InternalValidate(context);

            // With zero workplaces the child validation call is skipped, so an empty list gives
            // only the base errors.
            if (this.CdaWorkplaces.Count > 0)
                base.Validate(context, sicCdaWorkplaces, validateErrors);

            return validateErrors;
        }

        #endregion Переопределения методов объекта


        #endregion Методы объекта

        #region Навигационные проперти для IExprResolver

        #region Атрибуты

        public static readonly StepString siaCdaSectionPatinfoID = new StepString("CdaSectionPatinfoID");

        #endregion Атрибуты


        #region Ссылочные объекты

        public static readonly StepString sipEhrRusCtz557 = new StepString("EhrRusCtz557");

        public static readonly StepString sipCdaPoisoningNotification = new StepString("CdaPoisoningNotification");

        #endregion Ссылочные объекты


        #region Массивы ссылок

        #endregion Массивы ссылок


        #region Массивы детейлов

        /// <summary>
        /// Child-collection step, used as the key for both the required attributes and the child
        /// validation call.
        /// </summary>
        public static readonly StepString sicCdaWorkplaces = new StepString("CdaWorkplaces");

        #endregion Массивы детейлов

        #endregion Навигационные проперти для IExprResolver
    }
}

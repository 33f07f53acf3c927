/*
 * Defines a concomitant-diagnosis entity for the autopsy pathology section. It narrows two
 * inherited parent references to specific types and extends the checks on three inherited child
 * collections. Instances come from the static GetInstance overloads, which look up the _Entity
 * name either in the global BaseObject registry or in a given Apartment. Initialize applies the
 * base defaults and then clears IsUnderlyingTumor. For validation, GetRequiredAttributes adds the
 * paths that the child collections need, and InternalValidate then checks only the collections
 * that have entries, adding their errors to the collection the base returned.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using OBSC.Entities;
using VCLib.Entities;
using FIAS.Entities;
using STOR.Entities;
using VMP.Entities;
using SELSARIA.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Диагноз сопутствующий
    /// </summary>
    [Serializable()]
    public class CDA_PATHANATDGN_CON_PATH_AUTOPSY : CDA_DGN_CONCOM_PATH_AUTOPSY
    {
        /// <summary>
        /// Path step for the parent section reference. It is built from a const, so it gets the
        /// right text even though the const is declared further down.
        /// </summary>
        public static readonly StepString sipCdaSectionPathanatdgnPathAutopsy = new StepString(pCdaSectionPathanatdgnPathAutopsy);
        #region Parents and collections

        /// <summary>
        /// Секция: Основной диагноз и первичная опухоль
        /// </summary>
        public const string pCdaSectionPathanatdgnPathAutopsy = "CdaSectionPathanatdgnPathAutopsy";
        /// <summary>
        /// Path step for the CdaPathanatdgnChild reference. It is paired with the string key that
        /// the property below uses to index Fields.
        /// </summary>
        public static readonly StepString sipCdaPathanatdgnChild = new StepString(pCdaPathanatdgnChild);
        public const string pCdaPathanatdgnChild = "CdaPathanatdgnChild";
        #endregion
        public const string ObjectDescription = "Диагноз сопутствующий";
        /// <summary>
        /// Entity name passed to the base by the public constructor and used by both GetInstance
        /// overloads, so registry lookups depend on this exact text.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PATHANATDGN_CON_PATH_AUTOPSY";

        /// <summary>
        /// Инициализация
        /// </summary>
        public CDA_PATHANATDGN_CON_PATH_AUTOPSY()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="DataName">Наименование</param>
        protected CDA_PATHANATDGN_CON_PATH_AUTOPSY(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="od">Описатель</param>
        /// <param name="apartment">Сегмент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_PATHANATDGN_CON_PATH_AUTOPSY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        protected CDA_PATHANATDGN_CON_PATH_AUTOPSY(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #region Get instance

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="od">Описатель</param>
        /// <param name="apartment">Сегмент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Returns an object of this class rather than the base type, so a caller of this
            // virtual factory gets an instance that this class's casts accept.
            return new CDA_PATHANATDGN_CON_PATH_AUTOPSY(od, apartment, pkValue);
        }

        /// <summary>
        /// Получить пустой объект
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes this instance's DataName, so the empty object carries the same entity name.
            return new CDA_PATHANATDGN_CON_PATH_AUTOPSY(DataName);
        }
        #endregion
        #region Partent

        /// <summary>
        /// Секция: Основной диагноз и первичная опухоль
        /// </summary>
        public new CDA_SECTION_PATHANATDGN_PATH_AUTOPSY CdaSectionPathanatdgnPathAutopsy
        {
            // The field stores the value as object. The cast gives null when nothing is set and
            // throws InvalidCastException if a value of another type was stored. The new modifier
            // hides the inherited member of the same name, so code typed as this class sees the
            // narrower type.
            get { return (CDA_SECTION_PATHANATDGN_PATH_AUTOPSY)Fields[pCdaSectionPathanatdgnPathAutopsy].Value; }
            set { Fields[pCdaSectionPathanatdgnPathAutopsy].Value = value; }
        }
        /// <summary>
        /// Hides the inherited member in the same way and narrows it to CDA_PATHANATDGN_CHILD. The
        /// setter writes into the field without checking the type, so a wrong type only fails
        /// later, in the getter's cast.
        /// </summary>
        public new CDA_PATHANATDGN_CHILD CdaPathanatdgnChild
        {
            get { return (CDA_PATHANATDGN_CHILD)Fields[pCdaPathanatdgnChild].Value; }
            set { Fields[pCdaPathanatdgnChild].Value = value; }
        }
        #endregion
        #region Get instance
        
        /// <summary>
        /// Получить экземпляр
        /// </summary>
        public static new CDA_PATHANATDGN_CON_PATH_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, the global BaseObject registry is used; otherwise the given
            // apartment is used. isNew defaults to true.
            if (apartment == null) return (CDA_PATHANATDGN_CON_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_PATHANATDGN_CON_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр
        /// </summary>
        public static new CDA_PATHANATDGN_CON_PATH_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Follows the same apartment-or-global split but looks the object up by primary key.
            // The direct cast throws if the result is not this class.
            if (apartment == null) return (CDA_PATHANATDGN_CON_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PATHANATDGN_CON_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Default values

        /// <summary>
        /// Приватная инициализация
        /// </summary>
        protected override void Initialize()
        {
            // Base defaults run first so that they cannot overwrite the value set next.
            base.Initialize();
            // Every object of this kind starts with IsUnderlyingTumor set to false.
            IsUnderlyingTumor.Value = false;
        }
        #endregion
        #region Validation

        /// <summary>
        /// Получить коллекцию путей ключевых полей и всех полей необходимых для проведения валидации
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rc = base.GetRequiredAttributes(context);
            // Only a ValidationContext gets the extra paths. For any other
            // RequiredAttributeContext, the base result is returned unchanged.
            if (context is ValidationContext)
            {
                // Under each child collection's path, adds the attributes that the child entity
                // requires, looked up by entity name. This puts the paths needed to validate those
                // children into the result.
                rc.GetCollection(sicConsiliumDgnStagingSystems).Add(GetRequiredAttributes("AKUZ.CONSILIUM_DGN_STAGING_SYSTEM", context));
                rc.GetCollection(sicConsiliumDgnDgu0h3gbk1Links).Add(GetRequiredAttributes("AKUZ.CONSILIUM_DGN_DGU0H3GBK1_LINK", context));
                rc.GetCollection(sicConsiliumDgnNk0444Links).Add(GetRequiredAttributes("AKUZ.CONSILIUM_DGN_NK0444_LINK", context));
            }
            return rc;
        }

        /// <summary>
        /// Проверить корректность экземпляра
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Starts from the base errors and appends to the same collection, so base findings are
            // kept.
            ValidateErrorsCollection vec = base.InternalValidate(context);
            // Empty collections are skipped, so having no entries here is not an error. A
            // collection with, for example, two entries is passed to Validate with its path, and
            // any errors are written into vec.
            if (ConsiliumDgnStagingSystems.Count > 0)
            {
                Validate(context, sicConsiliumDgnStagingSystems, vec);
            }
            if (ConsiliumDgnDgu0h3gbk1Links.Count > 0)
            {
                Validate(context, sicConsiliumDgnDgu0h3gbk1Links, vec);
            }
            if (ConsiliumDgnNk0444Links.Count > 0)
            {
                Validate(context, sicConsiliumDgnNk0444Links, vec);
            }
            return vec;
        }
        #endregion
    }
}

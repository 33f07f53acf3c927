/*
 * Defines a main-disease entity for the autopsy pathology section. It narrows two inherited parent
 * references to specific types and extends the checks on three inherited child collections.
 * GetInstance creates or loads instances by the _Entity name through the global registry or a
 * given Apartment. Initialize applies the base defaults and then sets MainTumorSign to false.
 * During validation, GetRequiredAttributes adds the paths that the CdaDgnStadingMalPathAutopsys,
 * CdaDgnMetasLocPathAutopsys and CdaDgnDisMetasPathAutopsys children need. InternalValidate then
 * validates each of those collections only when it has entries.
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
using VMP.Entities;
using VCLib.Entities;
using FIAS.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Основное заболевание
    /// </summary>
    [Serializable()]
    public class CDA_PATHANATDGN_MAIN_PATH_AUTOPSY : CDA_DGN_MAIN_PATH_AUTOPSY
    {
        /// <summary>
        /// Path step for the parent section reference. A const initializer works even though the
        /// const is declared below.
        /// </summary>
        public static readonly StepString sipCdaSectionPathanatdgnPathAutopsy = new StepString(pCdaSectionPathanatdgnPathAutopsy);
        #region Parents and collections

        /// <summary>
        /// Секция: Основной диагноз и первичная опухоль
        /// </summary>
        public const string pCdaSectionPathanatdgnPathAutopsy = "CdaSectionPathanatdgnPathAutopsy";
        /// <summary>
        /// Path step paired with the key that the CdaPathanatdgnChild property uses to index
        /// Fields.
        /// </summary>
        public static readonly StepString sipCdaPathanatdgnChild = new StepString(pCdaPathanatdgnChild);
        public const string pCdaPathanatdgnChild = "CdaPathanatdgnChild";
        #endregion
        public const string ObjectDescription = "Основное заболевание";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads. It must
        /// match the name the registry knows for this class.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PATHANATDGN_MAIN_PATH_AUTOPSY";

        /// <summary>
        /// Инициализация
        /// </summary>
        public CDA_PATHANATDGN_MAIN_PATH_AUTOPSY()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="DataName">Наименование</param>
        protected CDA_PATHANATDGN_MAIN_PATH_AUTOPSY(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="od">Описатель</param>
        /// <param name="apartment">Сегмент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_PATHANATDGN_MAIN_PATH_AUTOPSY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        protected CDA_PATHANATDGN_MAIN_PATH_AUTOPSY(SerializationInfo info, StreamingContext context)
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
            // Creates this exact subclass, so code that calls the virtual factory does not end up
            // with the base type.
            return new CDA_PATHANATDGN_MAIN_PATH_AUTOPSY(od, apartment, pkValue);
        }

        /// <summary>
        /// Получить пустой объект
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // The empty object keeps this instance's DataName.
            return new CDA_PATHANATDGN_MAIN_PATH_AUTOPSY(DataName);
        }
        #endregion
        #region Partent

        /// <summary>
        /// Секция: Основной диагноз и первичная опухоль
        /// </summary>
        public new CDA_SECTION_PATHANATDGN_PATH_AUTOPSY CdaSectionPathanatdgnPathAutopsy
        {
            // The cast yields null when the field is unset and throws InvalidCastException if
            // another type was stored. The new modifier hides the inherited property so code typed
            // as this class sees the narrower type.
            get { return (CDA_SECTION_PATHANATDGN_PATH_AUTOPSY)Fields[pCdaSectionPathanatdgnPathAutopsy].Value; }
            set { Fields[pCdaSectionPathanatdgnPathAutopsy].Value = value; }
        }
        /// <summary>
        /// Hides the inherited member in the same way. The setter does no type check, so a wrong
        /// value only fails in the getter.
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
        public static new CDA_PATHANATDGN_MAIN_PATH_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With a null apartment, the global BaseObject registry creates or returns the object;
            // otherwise the apartment does.
            if (apartment == null) return (CDA_PATHANATDGN_MAIN_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_PATHANATDGN_MAIN_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр
        /// </summary>
        public static new CDA_PATHANATDGN_MAIN_PATH_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads the object by primary key with the same apartment rule. The direct cast throws
            // if the registry returns another class.
            if (apartment == null) return (CDA_PATHANATDGN_MAIN_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PATHANATDGN_MAIN_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Default values

        /// <summary>
        /// Приватная инициализация
        /// </summary>
        protected override void Initialize()
        {
            // Runs the base defaults first so that they cannot replace the flag set below.
            base.Initialize();
            // New main-disease objects start with MainTumorSign set to false.
            MainTumorSign.Value = false;
        }
        #endregion
        #region Validation

        /// <summary>
        /// Получить коллекцию путей ключевых полей и всех полей необходимых для проведения валидации
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rc = base.GetRequiredAttributes(context);
            // Other RequiredAttributeContext kinds get only the base paths.
            if (context is ValidationContext)
            {
                // Fetches, by entity name, the attributes each child type requires and nests them
                // under that collection's path. This keeps them in the path set used for
                // validation.
                rc.GetCollection(sicCdaDgnStadingMalPathAutopsys).Add(GetRequiredAttributes("AKUZ.CDA_DGN_STADING_MAL_PATH_AUTOPSY", context));
                rc.GetCollection(sicCdaDgnMetasLocPathAutopsys).Add(GetRequiredAttributes("AKUZ.CDA_DGN_METAS_LOC_PATH_AUTOPSY", context));
                rc.GetCollection(sicCdaDgnDisMetasPathAutopsys).Add(GetRequiredAttributes("AKUZ.CDA_DGN_DIS_METAS_PATH_AUTOPSY", context));
            }
            return rc;
        }

        /// <summary>
        /// Проверить корректность экземпляра
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are kept, and new ones are appended to the same collection.
            ValidateErrorsCollection vec = base.InternalValidate(context);
            // An empty collection is skipped and raises no error, so none of these three is
            // required. For example, two staging entries and no metastasis entries validate only
            // the staging path.
            if (CdaDgnStadingMalPathAutopsys.Count > 0)
            {
                Validate(context, sicCdaDgnStadingMalPathAutopsys, vec);
            }
            if (CdaDgnMetasLocPathAutopsys.Count > 0)
            {
                Validate(context, sicCdaDgnMetasLocPathAutopsys, vec);
            }
            if (CdaDgnDisMetasPathAutopsys.Count > 0)
            {
                Validate(context, sicCdaDgnDisMetasPathAutopsys, vec);
            }
            return vec;
        }
        #endregion
    }
}

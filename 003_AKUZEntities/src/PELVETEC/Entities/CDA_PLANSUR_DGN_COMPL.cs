/*
 * Defines a complication-of-main-disease entity for diagnoses recorded before surgery. It inherits
 * from the autopsy complication class and adds two settable parent references, one to
 * CDA_PLANSUR_DGN_LINK and one to CDA_SECTION_DGN_SUR_PROTOCOL. Each reference pairs a string key
 * with a StepString path, and the properties read and write Fields by those keys. Instances are
 * created or loaded by the _Entity name through the global registry or a given Apartment. Defaults
 * and validation come from the base class unchanged.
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

namespace AKUZ.Entities
{
    /// <summary>
    /// Осложнение основного заболевания
    /// </summary>
    [Serializable()]
    public class CDA_PLANSUR_DGN_COMPL : CDA_DGN_COML_PATH_AUTOPSY
    {
        #region Parents and collections

        /// <summary>
        /// Диагноз до оперативного лечения
        /// </summary>
        public static readonly StepString sipCdaPlansurDgnLink = new StepString(pCdaPlansurDgnLink);

        /// <summary>
        /// Диагноз до оперативного лечения
        /// </summary>
        public const string pCdaPlansurDgnLink = "CdaPlansurDgnLink";
        /// <summary>
        /// Path step paired with the key that the CdaSectionDgnSurProtocol property uses to index
        /// Fields.
        /// </summary>
        public static readonly StepString sipCdaSectionDgnSurProtocol = new StepString(pCdaSectionDgnSurProtocol);

        /// <summary>
        /// Секция: Данные диагноза
        /// </summary>
        public const string pCdaSectionDgnSurProtocol = "CdaSectionDgnSurProtocol";
        #endregion
        public const string ObjectDescription = "Осложнение основного заболевания";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads. It differs
        /// from the base class's name, so this class is looked up under its own entry.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PLANSUR_DGN_COMPL";

        /// <summary>
        /// Инициализация
        /// </summary>
        public CDA_PLANSUR_DGN_COMPL()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="DataName">Наименование</param>
        protected CDA_PLANSUR_DGN_COMPL(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="od">Описатель</param>
        /// <param name="apartment">Сегмент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_PLANSUR_DGN_COMPL(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        protected CDA_PLANSUR_DGN_COMPL(SerializationInfo info, StreamingContext context)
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
            // Returns this exact subclass rather than the inherited complication type.
            return new CDA_PLANSUR_DGN_COMPL(od, apartment, pkValue);
        }

        /// <summary>
        /// Получить пустой объект
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // The empty object keeps this instance's DataName.
            return new CDA_PLANSUR_DGN_COMPL(DataName);
        }
        #endregion
        #region Partent

        /// <summary>
        /// Диагноз до оперативного лечения
        /// </summary>
        public CDA_PLANSUR_DGN_LINK CdaPlansurDgnLink
        {
            // The cast yields null when the field is unset and throws InvalidCastException for a
            // value of another type. The setter does no type check.
            get { return (CDA_PLANSUR_DGN_LINK)Fields[pCdaPlansurDgnLink].Value; }
            set { Fields[pCdaPlansurDgnLink].Value = value; }
        }
        public CDA_SECTION_DGN_SUR_PROTOCOL CdaSectionDgnSurProtocol
        {
            // Behaves like the link reference above, using the section key instead.
            get { return (CDA_SECTION_DGN_SUR_PROTOCOL)Fields[pCdaSectionDgnSurProtocol].Value; }
            set { Fields[pCdaSectionDgnSurProtocol].Value = value; }
        }
        #endregion
        #region Get instance
        
        /// <summary>
        /// Получить экземпляр
        /// </summary>
        public static CDA_PLANSUR_DGN_COMPL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, the global BaseObject registry is used; otherwise the given
            // apartment is used. isNew defaults to true.
            if (apartment == null) return (CDA_PLANSUR_DGN_COMPL)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_PLANSUR_DGN_COMPL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр
        /// </summary>
        public static CDA_PLANSUR_DGN_COMPL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Looks the object up by primary key with the same apartment rule. The direct cast
            // throws if the result is not this class.
            if (apartment == null) return (CDA_PLANSUR_DGN_COMPL)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PLANSUR_DGN_COMPL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}

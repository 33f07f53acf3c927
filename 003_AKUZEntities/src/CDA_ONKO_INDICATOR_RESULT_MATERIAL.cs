/*
 * Maps one research-material record, linked to a CDA_ONKO_INDICATOR_RESULT, onto the PriteTra
 * object model. Every field and link is reached by a string key into the inherited Fields
 * collection, and each key is kept both as a const string and as a StepString. Scalar properties
 * return the typed field object itself, while link properties read and write that field's Value.
 * Instances come from the static GetInstance overloads, either through a given Apartment or
 * through BaseObject. The KernelGetObject overrides make any base code that creates objects
 * through them produce this type.
 */
using System;


using PriteTra.Common;
using PriteTra.Expression;

using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Материал исследования
    /// </summary>
    [Serializable]
    public class CDA_ONKO_INDICATOR_RESULT_MATERIAL : AKUZDataObject 
    {
        #region Описатели полей объекта
        /// <summary>
        /// Идентификатор
        /// </summary>
        public const string aCdaOnkoIndicatorResultMaterialID = "CdaOnkoIndicatorResultMaterialID";
        /// <summary>
        /// The const and its StepString twin are matched by text only. The getters below index
        /// Fields with the const, so both copies must change together or expressions built from the
        /// StepString name a different field than the property reads.
        /// </summary>
        public static readonly StepString siaCdaOnkoIndicatorResultMaterialID = new StepString("CdaOnkoIndicatorResultMaterialID");
        /// <summary>
        /// Вид материала
        /// </summary>
        public const string aMaterialID = "MaterialID";
        public static readonly StepString siaMaterialID = new StepString("MaterialID");
        /// <summary>
        /// Количество материала
        /// </summary>
        public const string aQuantity = "Quantity";
        public static readonly StepString siaQuantity = new StepString("Quantity");
        /// <summary>
        /// Способ описания материала
        /// </summary>
        public const string aResearchMaterialDescription = "ResearchMaterialDescription";
        public static readonly StepString siaResearchMaterialDescription = new StepString("ResearchMaterialDescription");
        #endregion 

        #region Описатели ссылок
        /// <summary>
        /// Вид материала
        /// </summary>
        public const string pResearchMaterial = "ResearchMaterial";
        /// <summary>
        /// Link keys carry the p prefix and field keys the a prefix. The link properties below use
        /// these same keys but expose the stored Value rather than the field object.
        /// </summary>
        public static readonly StepString sipResearchMaterial = new StepString("ResearchMaterial");
        /// <summary>
        /// Единицы измерения
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        /// <summary>
        /// Only this string is used for the lookup, so renaming the EhrRusS0JLHGTLBJ property alone
        /// does not change which field it reads.
        /// </summary>
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
        /// <summary>
        /// Материал исследования
        /// </summary>
        public const string pCdaOnkoIndicatorResult = "CdaOnkoIndicatorResult";
        /// <summary>
        /// CDA_ONKO_INDICATOR_RESULT_POST_LINK uses this same key text for its own link to the
        /// result.
        /// </summary>
        public static readonly StepString sipCdaOnkoIndicatorResult = new StepString("CdaOnkoIndicatorResult");
        #endregion 

        #region Описание объекта
        /// <summary>
        /// Назначение объекта
        /// </summary>
        public const string ObjectDescription = "Материал исследования";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_INDICATOR_RESULT_MATERIAL";
        #endregion 

        #region Конструкторы. Получение экземпляра.

        public CDA_ONKO_INDICATOR_RESULT_MATERIAL()
            :
            base(_Entity)
        {
        }

        protected CDA_ONKO_INDICATOR_RESULT_MATERIAL(string DataName)
            :
            base(DataName)
        {
        }

        protected CDA_ONKO_INDICATOR_RESULT_MATERIAL(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// This is the signature that formatter-based deserialization calls for a [Serializable]
        /// type. It adds no state of its own, so all restored data comes from the base.
        /// </summary>
        protected CDA_ONKO_INDICATOR_RESULT_MATERIAL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :
            base(info, context)
        {
        }

        /// <summary>
        /// Because this factory calls this class's constructor, objects the base creates through it
        /// are CDA_ONKO_INDICATOR_RESULT_MATERIAL, and the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_INDICATOR_RESULT_MATERIAL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // This passes the current instance's DataName, not _Entity: an object built with the
            // name X yields a new object also named X.
            return new CDA_ONKO_INDICATOR_RESULT_MATERIAL(DataName);
        }
        #endregion

        #region Описание полей сущности
        /// <summary>
        /// Идентификатор
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaOnkoIndicatorResultMaterialID
        {
            // Returns the field object and has no setter, so callers change the identifier through
            // the GuidField. If a field of another type is stored under this key, the cast throws
            // InvalidCastException.
            get { return (PriteTra.Common.Fields.GuidField)Fields[CDA_ONKO_INDICATOR_RESULT_MATERIAL.aCdaOnkoIndicatorResultMaterialID]; }
        }
        /// <summary>
        /// Вид материала
        /// </summary>
        public PriteTra.Common.Fields.StringField MaterialID
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[CDA_ONKO_INDICATOR_RESULT_MATERIAL.aMaterialID]; }
        }
        /// <summary>
        /// Количество материала
        /// </summary>
        public PriteTra.Common.Fields.DecimalField Quantity
        {
            get { return (PriteTra.Common.Fields.DecimalField)Fields[CDA_ONKO_INDICATOR_RESULT_MATERIAL.aQuantity]; }
        }
        /// <summary>
        /// Способ описания материала
        /// </summary>
        public PriteTra.Common.Fields.StringField ResearchMaterialDescription
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[CDA_ONKO_INDICATOR_RESULT_MATERIAL.aResearchMaterialDescription]; }
        }
        #endregion 

        #region Описание ссылок сущности
        /// <summary>
        /// Вид материала
        /// </summary>
        public EHR.Entities.EHR_RUS_NBPEONSBP4 ResearchMaterial
        {
            // Unlike the scalar properties, link properties unwrap Value and cast it to the
            // referenced entity, and assigning writes the object into that same field's Value.
            get { return (EHR.Entities.EHR_RUS_NBPEONSBP4)Fields[CDA_ONKO_INDICATOR_RESULT_MATERIAL.pResearchMaterial].Value; }

            set { Fields[CDA_ONKO_INDICATOR_RESULT_MATERIAL.pResearchMaterial].Value = value; }
        }
        /// <summary>
        /// Единицы измерения
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[CDA_ONKO_INDICATOR_RESULT_MATERIAL.pEhrRusS0JLHGTLBJ].Value; }

            set { Fields[CDA_ONKO_INDICATOR_RESULT_MATERIAL.pEhrRusS0JLHGTLBJ].Value = value; }
        }
        /// <summary>
        /// Материал исследования
        /// </summary>
        public CDA_ONKO_INDICATOR_RESULT CdaOnkoIndicatorResult
        {
            get { return (CDA_ONKO_INDICATOR_RESULT)Fields[CDA_ONKO_INDICATOR_RESULT_MATERIAL.pCdaOnkoIndicatorResult].Value; }

            set { Fields[CDA_ONKO_INDICATOR_RESULT_MATERIAL.pCdaOnkoIndicatorResult].Value = value; }
        }
        #endregion 

        #region Получение объекта по его первичному ключу или создание нового объекта.
        /// <summary>
        /// Создание или получение новой сущности. 
        /// На основе описания, ассоциированного с данной сущностью получается новый или существующий объект. 
        /// Если указан аргумент isNew = True, то будет создан новый объект.
        /// </summary>
        /// <param name="isNew">Признак необходимости создания нового объекта.</param>
        /// <param name="apartment">Раздел данных.</param>
        public static CDA_ONKO_INDICATOR_RESULT_MATERIAL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A non-null apartment takes precedence; with null, the static BaseObject.GetInstance
            // is used. A call with no arguments binds to this overload because all its parameters
            // are optional, so it requests a new object outside any apartment.
            if (apartment != null)
                return (CDA_ONKO_INDICATOR_RESULT_MATERIAL)apartment.GetInstance(_Entity, isNew);
            else
                return (CDA_ONKO_INDICATOR_RESULT_MATERIAL)BaseObject.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение существующей сущности по первичному ключу.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Раздел данных.</param>
        public static CDA_ONKO_INDICATOR_RESULT_MATERIAL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The overload is chosen by static type: GetInstance(someGuid) lands here, but
            // GetInstance(true) picks the isNew overload, so a bool key must be passed typed as
            // object.
            if (apartment != null)
                return (CDA_ONKO_INDICATOR_RESULT_MATERIAL)apartment.GetInstance(_Entity, primaryKey);
            else
                return (CDA_ONKO_INDICATOR_RESULT_MATERIAL)BaseObject.GetInstance(_Entity, primaryKey);
        }
        #endregion 

        #region Свойства объекта

        #endregion
    }
}

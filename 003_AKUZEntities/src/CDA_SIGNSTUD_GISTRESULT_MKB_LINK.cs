using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Class CDA_SIGNSTUD_GISTRESULT_MKB_LINK.<br /> Связка результата прижизненного ПАИ с МКБ
    /// </summary>
    [Serializable]
    public class CDA_SIGNSTUD_GISTRESULT_MKB_LINK : 
        AKUZDataObject
        {
        #region Название полей и параметров


        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT_MKB_LINK.CDA_SIGNSTUD_GISTRESULT_MKB_LINK_ID
        /// </summary>
        public const string aCdaSignstudGistresultMkbLinkID = "CdaSignstudGistresultMkbLinkID";
        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT_MKB_LINK.MKB_CODE
        /// </summary>
        public const string aMkbCode = "MkbCode";
        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT_MKB_LINK.MKB_DESC
        /// </summary>
        public const string aMkbDesc = "MkbDesc";
        /// <summary>
        /// Parent CDA_SIGNSTUD_GISTRESULT_MKB_LINK.CDA_SIGNSTUD_GISTRESULT
        /// </summary>
        public const string pCdaSignstudGistresult = "CdaSignstudGistresult";

                /// <summary>
        /// Object DESCRIPTION attribute.
        /// </summary>
        public const string ObjectDescription = "Связка результата прижизненного ПАИ с МКБ";

        /// <summary>
        /// Object CDA_SIGNSTUD_GISTRESULT_MKB_LINK entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SIGNSTUD_GISTRESULT_MKB_LINK";

        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT_MKB_LINK.CDA_SIGNSTUD_GISTRESULT_MKB_LINK_ID
        /// </summary>
        public static readonly StepString siaCdaSignstudGistresultMkbLinkID = new StepString(aCdaSignstudGistresultMkbLinkID);
        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT_MKB_LINK.MKB_CODE
        /// </summary>
        public static readonly StepString siaMkbCode = new StepString(aMkbCode);
        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT_MKB_LINK.MKB_DESC
        /// </summary>
        public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);
        /// <summary>
        /// Объект родитель CDA_SIGNSTUD_GISTRESULT_MKB_LINK.CDA_SIGNSTUD_GISTRESULT
        /// </summary>
        public static readonly StepString sipCdaSignstudGistresult = new StepString(pCdaSignstudGistresult);
        #endregion Инициализация

        #region Конструкторы и фабрики

        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SIGNSTUD_GISTRESULT_MKB_LINK() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Название типа данных</param>
        protected CDA_SIGNSTUD_GISTRESULT_MKB_LINK(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описатель (описание) объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_SIGNSTUD_GISTRESULT_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_SIGNSTUD_GISTRESULT_MKB_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Создать объект на основе описателя
        /// </summary>
        /// <param name="od">Описатель (описание) объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Объект BaseObject</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this link class, so the casts in GetInstance hold when an object is built
            // from a descriptor, an apartment and a primary key.
            return new CDA_SIGNSTUD_GISTRESULT_MKB_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Создать объект на основе описателя
        /// </summary>
        /// <returns>Объект BaseObject</returns>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName rather than _Entity, so an object built from a subclass
            // keeps its own data name.
            return new CDA_SIGNSTUD_GISTRESULT_MKB_LINK(DataName);
        }
        #endregion  Конструкторы и фабрики

        #region Поля

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT_MKB_LINK.CDA_SIGNSTUD_GISTRESULT_MKB_LINK_ID
        /// </summary>
        public GuidField CdaSignstudGistresultMkbLinkID 
        {
            // Looked up by the attribute constant; the cast throws InvalidCastException if the
            // field under that key is not a GuidField.
            get { return (GuidField)Fields[aCdaSignstudGistresultMkbLinkID]; }
        }

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT_MKB_LINK.MKB_CODE
        /// </summary>
        public StringField MkbCode 
        {
            // The code is held as a plain string field beside its description, not as a reference
            // to another entity, so nothing here ties MkbCode to MkbDesc.
            get { return (StringField)Fields[aMkbCode]; }
        }

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT_MKB_LINK.MKB_DESC
        /// </summary>
        public StringField MkbDesc 
        {
            // The field object is returned; callers read and write MkbDesc.Value.
            get { return (StringField)Fields[aMkbDesc]; }
        }

        #endregion


        #region Parents

        /// <summary>
        /// Parent CDA_SIGNSTUD_GISTRESULT_MKB_LINK.CDA_SIGNSTUD_GISTRESULT
        /// </summary>
        public CDA_SIGNSTUD_GISTRESULT CdaSignstudGistresult
        {
            // This is the owning result, which requires at least one link of this kind; the getter
            // reads null while unset and throws if a value of another type was stored.
            get { return (CDA_SIGNSTUD_GISTRESULT)Fields[pCdaSignstudGistresult].Value; }
            // No check is made here, so assigning null detaches the link from its result.
            set { Fields[pCdaSignstudGistresult].Value = value; }
        }

        #endregion



        #region Children
#endregion

        #region Collections


#endregion

        #region GetInstance

        /// <summary>
        /// Получить экземпляр Entity
        /// </summary>
        public static new CDA_SIGNSTUD_GISTRESULT_MKB_LINK GetInstance(bool isNew = true, Apartment apartment=null)
        {
            // A null apartment uses the shared BaseObject.GetInstance, otherwise the apartment's;
            // isNew defaults to true, and the cast throws if the object returned for _Entity is of
            // another type.
            return apartment == null ? (CDA_SIGNSTUD_GISTRESULT_MKB_LINK)BaseObject.GetInstance(_Entity, isNew) : (CDA_SIGNSTUD_GISTRESULT_MKB_LINK)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получить экземпляр Entity
        /// </summary>
        public static new CDA_SIGNSTUD_GISTRESULT_MKB_LINK GetInstance(object primaryKey, Apartment apartment=null)
        {
            // This is the lookup by primary key, with the same apartment fallback and cast rule.
            return apartment == null ? (CDA_SIGNSTUD_GISTRESULT_MKB_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SIGNSTUD_GISTRESULT_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }

}

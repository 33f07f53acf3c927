using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using AKUZ;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Class CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.<br />
    /// Связка результата прижизненного ПАИ с справочником МКБ Онкология
    /// </summary>
    [Serializable]
    public class CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK : 
        AKUZDataObject
        {
        #region Название полей и параметров


        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK_ID
        /// </summary>
        public const string aCdaSignstudGistresult5ghj6na301LinkID = "CdaSignstudGistresult5ghj6na301LinkID";
        /// <summary>
        /// Parent CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.CDA_SIGNSTUD_GISTRESULT
        /// </summary>
        public const string pCdaSignstudGistresult = "CdaSignstudGistresult";
        /// <summary>
        /// Parent CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.EHR_RUS_5GHJ6NA301
        /// </summary>
        public const string pEhrRus5ghj6na301 = "EhrRus5ghj6na301";

                /// <summary>
        /// Object DESCRIPTION attribute.
        /// </summary>
        public const string ObjectDescription = "Связка результата прижизненного ПАИ с справочником МКБ Онкология";

        /// <summary>
        /// Object CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK";

        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK_ID
        /// </summary>
        public static readonly StepString siaCdaSignstudGistresult5ghj6na301LinkID = new StepString(aCdaSignstudGistresult5ghj6na301LinkID);
        /// <summary>
        /// Объект родитель CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.CDA_SIGNSTUD_GISTRESULT
        /// </summary>
        public static readonly StepString sipCdaSignstudGistresult = new StepString(pCdaSignstudGistresult);
        /// <summary>
        /// Объект родитель CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.EHR_RUS_5GHJ6NA301
        /// </summary>
        public static readonly StepString sipEhrRus5ghj6na301 = new StepString(pEhrRus5ghj6na301);
        #endregion Инициализация

        #region Конструкторы и фабрики

        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Название типа данных</param>
        protected CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описатель (описание) объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
            return new CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Создать объект на основе описателя
        /// </summary>
        /// <returns>Объект BaseObject</returns>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName rather than _Entity, so an object built from a subclass
            // keeps its own data name.
            return new CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK(DataName);
        }
        #endregion  Конструкторы и фабрики

        #region Поля

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK_ID
        /// </summary>
        public GuidField CdaSignstudGistresult5ghj6na301LinkID 
        {
            // Looked up by the attribute constant; the cast throws InvalidCastException if the
            // field under that key is not a GuidField.
            get { return (GuidField)Fields[aCdaSignstudGistresult5ghj6na301LinkID]; }
        }

        #endregion


        #region Parents

        /// <summary>
        /// Parent CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.CDA_SIGNSTUD_GISTRESULT
        /// </summary>
        public CDA_SIGNSTUD_GISTRESULT CdaSignstudGistresult
        {
            // This is the owning result, whose 5ghj6na301 collection holds this link; it reads
            // null while unset, and the cast throws if a value of another type was stored.
            get { return (CDA_SIGNSTUD_GISTRESULT)Fields[pCdaSignstudGistresult].Value; }
            // No check is made here, so assigning null detaches the link from its result.
            set { Fields[pCdaSignstudGistresult].Value = value; }
        }

        /// <summary>
        /// Parent CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.EHR_RUS_5GHJ6NA301
        /// </summary>
        public EHR.Entities.EHR_RUS_5GHJ6NA301 EhrRus5ghj6na301
        {
            // The parent type comes from EHR.Entities; the getter returns null while unset and
            // throws InvalidCastException if a value of another type was stored under
            // pEhrRus5ghj6na301.
            get { return (EHR.Entities.EHR_RUS_5GHJ6NA301)Fields[pEhrRus5ghj6na301].Value; }
            set { Fields[pEhrRus5ghj6na301].Value = value; }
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
        public static new CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK GetInstance(bool isNew = true, Apartment apartment=null)
        {
            // A null apartment uses the shared BaseObject.GetInstance, otherwise the apartment's;
            // isNew defaults to true, and the cast throws if the object returned for _Entity is of
            // another type.
            return apartment == null ? (CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK)BaseObject.GetInstance(_Entity, isNew) : (CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получить экземпляр Entity
        /// </summary>
        public static new CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK GetInstance(object primaryKey, Apartment apartment=null)
        {
            // This is the lookup by primary key, with the same apartment fallback and cast rule.
            return apartment == null ? (CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }

}

using System;


using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Связка лабораторного показателя и исполнителя
    /// </summary>
    [Serializable]
    public class CDA_ONKO_INDICATOR_RESULT_POST_LINK : AKUZDataObject 
    {
        #region Описатели полей объекта
        /// <summary>
        /// Связка лабораторного показателя и исполнителя
        /// </summary>
        public const string aCdaOnkoIndicatorResultPostLinkID = "CdaOnkoIndicatorResultPostLinkID";
        /// <summary>
        /// The link's own key is its only value field. Apart from it the row is just the pair of
        /// references below.
        /// </summary>
        public static readonly StepString siaCdaOnkoIndicatorResultPostLinkID = new StepString("CdaOnkoIndicatorResultPostLinkID");
        #endregion 

        #region Описатели ссылок
        /// <summary>
        /// Исполнитель медицинской услуги
        /// </summary>
        public const string pPost = "Post";
        public static readonly StepString sipPost = new StepString("Post");
        /// <summary>
        /// Результат лабораторного показателя
        /// </summary>
        public const string pCdaOnkoIndicatorResult = "CdaOnkoIndicatorResult";
        public static readonly StepString sipCdaOnkoIndicatorResult = new StepString("CdaOnkoIndicatorResult");
        #endregion 

        #region Описание объекта
        /// <summary>
        /// Назначение объекта
        /// </summary>
        public const string ObjectDescription = "Связка лабораторного показателя и исполнителя";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_INDICATOR_RESULT_POST_LINK";
        #endregion 

        #region Конструкторы. Получение экземпляра.

        public CDA_ONKO_INDICATOR_RESULT_POST_LINK()
            :
            base(_Entity)
        {
        }

        protected CDA_ONKO_INDICATOR_RESULT_POST_LINK(string DataName)
            :
            base(DataName)
        {
        }

        protected CDA_ONKO_INDICATOR_RESULT_POST_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// The serialization constructor only forwards to the base, which restores the state.
        /// </summary>
        protected CDA_ONKO_INDICATOR_RESULT_POST_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :
            base(info, context)
        {
        }

        /// <summary>
        /// This must construct this class, so the casts in GetInstance receive a
        /// CDA_ONKO_INDICATOR_RESULT_POST_LINK.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_INDICATOR_RESULT_POST_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// This keeps the current DataName rather than _Entity for the new object.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_INDICATOR_RESULT_POST_LINK(DataName);
        }
        #endregion

        #region Описание полей сущности
        /// <summary>
        /// Связка лабораторного показателя и исполнителя
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaOnkoIndicatorResultPostLinkID
        {
            // The cast assumes the description defines this key as a GuidField. Otherwise it
            // throws InvalidCastException.
            get { return (PriteTra.Common.Fields.GuidField)Fields[CDA_ONKO_INDICATOR_RESULT_POST_LINK.aCdaOnkoIndicatorResultPostLinkID]; }
        }
        #endregion 

        #region Описание ссылок сущности
        /// <summary>
        /// Исполнитель медицинской услуги
        /// </summary>
        public POST Post
        {
            // This is null when no staff member is linked. Nothing here stops two links from
            // holding the same Post and the same result.
            get { return (POST)Fields[CDA_ONKO_INDICATOR_RESULT_POST_LINK.pPost].Value; }

            set { Fields[CDA_ONKO_INDICATOR_RESULT_POST_LINK.pPost].Value = value; }
        }
        /// <summary>
        /// Результат лабораторного показателя
        /// </summary>
        public CDA_ONKO_INDICATOR_RESULT CdaOnkoIndicatorResult
        {
            // This is the parent lab result. An unset reference gives null.
            get { return (CDA_ONKO_INDICATOR_RESULT)Fields[CDA_ONKO_INDICATOR_RESULT_POST_LINK.pCdaOnkoIndicatorResult].Value; }

            set { Fields[CDA_ONKO_INDICATOR_RESULT_POST_LINK.pCdaOnkoIndicatorResult].Value = value; }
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
        public static CDA_ONKO_INDICATOR_RESULT_POST_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the object comes from BaseObject. Otherwise it is created or
            // fetched within the given apartment.
            if (apartment != null)
                return (CDA_ONKO_INDICATOR_RESULT_POST_LINK)apartment.GetInstance(_Entity, isNew);
            else
                return (CDA_ONKO_INDICATOR_RESULT_POST_LINK)BaseObject.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение существующей сущности по первичному ключу.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Раздел данных.</param>
        public static CDA_ONKO_INDICATOR_RESULT_POST_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the other overload, so GetInstance(false) does not look up
            // a key of false. Pass a primary key typed as object to reach this method.
            if (apartment != null)
                return (CDA_ONKO_INDICATOR_RESULT_POST_LINK)apartment.GetInstance(_Entity, primaryKey);
            else
                return (CDA_ONKO_INDICATOR_RESULT_POST_LINK)BaseObject.GetInstance(_Entity, primaryKey);
        }
        #endregion 

        #region Свойства объекта

        #endregion
    }
}

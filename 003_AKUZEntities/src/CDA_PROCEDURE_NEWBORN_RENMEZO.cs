using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;

#region RENLANEX-AKUZ version 3.2.0.0


namespace AKUZ.Entities
{

    #region CDAProcedureNewbornRenmezoObject
    /// <summary>
    /// Секция: Медицинские процедуры (новорожденный).<br></br>
    /// <para>Таблица [dbo].[CDA_PROCEDURE_NEWBORN_RENMEZO]</para>
    /// </summary>
    [Serializable]
    public class CDA_PROCEDURE_NEWBORN_RENMEZO : AKUZDataObject //модификатор
    {

        #region Attributes
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public const String aCdaProcedureNewbornRenmezoID = "CdaProcedureNewbornRenmezoID";

        #endregion

        #region Relations
        /// <summary>
        /// Секция: Рождение
        /// </summary>
        public const String pCdaNewbornRenmezo = "CdaNewbornRenmezo";

        #endregion

        #region Collections
        /// <summary>
        /// Медицинские процедуры
        /// </summary>
        public const String cCdaProcedureAkeneos = "CdaProcedureAkeneos";
        #endregion

        #region Constructors
        /// <summary>Public constructor</summary>
        public CDA_PROCEDURE_NEWBORN_RENMEZO() : base(_Entity)
        {
        }

        /// <summary>Serialization constructor</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_PROCEDURE_NEWBORN_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        /// <summary>Protected constructor</summary>
        /// <param name="DataName">Имя сущности</param>
        protected  CDA_PROCEDURE_NEWBORN_RENMEZO(String DataName) : base(DataName)
        {
        }

        /// <summary>Internal build constructor</summary>
        /// <param name="od">Description</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="pkValue">Primary key value</param>
        protected CDA_PROCEDURE_NEWBORN_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Факторный метод Builder.
        /// </summary>
        /// <param name="od">Description</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="pkValue">Primary key value</param>
        /// <returns>Возвращает экземпляр типизированного класса Builder.</returns>
        override protected PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Overrides the builder hook so that objects created from a description, apartment and
            // key come back as this concrete type. The casts in GetInstance throw
            // InvalidCastException otherwise.
            return new CDA_PROCEDURE_NEWBORN_RENMEZO(od, apartment, pkValue);
        }
        /// <summary>
        /// Фабричный метод Builder.
        /// </summary>
        /// <returns>Возвращает экземпляр типизированного класса Builder.</returns>
        override protected PriteTra.Common.BaseObject KernelGetObject()
        {
            // Uses this instance's DataName rather than _Entity, so the copy keeps the name the
            // instance was built with.
            return new CDA_PROCEDURE_NEWBORN_RENMEZO(this.DataName);
        }

        #endregion

        #region Propeties
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public GuidField CdaProcedureNewbornRenmezoID
        {
            get { return (GuidField)Fields[aCdaProcedureNewbornRenmezoID]; }
        }

        /// <summary>
        /// Секция: Рождение
        /// </summary>
        public CDA_NEWBORN_RENMEZO CdaNewbornRenmezo
        {
            // The birth section relation is not required by any code in this class.
            get { return (CDA_NEWBORN_RENMEZO)Fields[pCdaNewbornRenmezo].Value; }
            set { Fields[pCdaNewbornRenmezo].Value = value; }
        }

        /// <summary>
        /// Медицинские процедуры
        /// </summary>
        public ChildList CdaProcedureAkeneos
        {
            // This class overrides neither GetRequiredAttributes nor InternalValidate, so only
            // base rules apply to it. A CDA_PROCEDURE_RENMEZO whose CdaProcedureNewbornRenmezo
            // refers to a section of this type needs at least one executor to pass its own
            // validation.
            get { return (ChildList)Fields[cCdaProcedureAkeneos]; }
        }

        #endregion

        #region Entity
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const String ObjectDescription = "Секция: Медицинские процедуры (новорожденный)";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const String _Entity = "AKUZ.CDA_PROCEDURE_NEWBORN_RENMEZO";
        #endregion

        #region Factories

        /// <summary>
        /// Метод фабрики
        /// </summary>
        /// <param name="isNew">если true, то новая копия, иначе - ссылка</param>
        /// <param name="apartment">Апартамент</param>
        static public CDA_PROCEDURE_NEWBORN_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, the global BaseObject factory is used; otherwise the given
            // apartment creates the object. GetInstance() with no arguments binds here with isNew
            // = true.
            if (apartment == null)
                return (CDA_PROCEDURE_NEWBORN_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_PROCEDURE_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод фабрики
        /// </summary>
        /// <param name="primaryKey">ключ объекта в базе данных</param>
        /// <param name="apartment">Апартамент</param>
        static public CDA_PROCEDURE_NEWBORN_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument always binds to the other overload, so GetInstance(false) asks for a
            // referenced instance rather than for the object with key false.
            if (apartment == null)
                return (CDA_PROCEDURE_NEWBORN_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PROCEDURE_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Statit Paths
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public readonly static StepString siaCdaProcedureNewbornRenmezoID = new StepString(aCdaProcedureNewbornRenmezoID);

        /// <summary>
        /// Секция: Рождение
        /// </summary>
        public readonly static StepString sipCdaNewbornRenmezo = new StepString(pCdaNewbornRenmezo);

        /// <summary>
        /// Медицинские процедуры
        /// </summary>
        public readonly static StepString sicCdaProcedureAkeneos = new StepString(cCdaProcedureAkeneos);
        #endregion
    }
    #endregion
}
#endregion

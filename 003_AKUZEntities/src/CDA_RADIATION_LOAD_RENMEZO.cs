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

    #region CDARadiationLoadRenmezoObject
    /// <summary>
    /// Лучевая нагрузка.<br></br>
    /// <para>Таблица [dbo].[CDA_RADIATION_LOAD_RENMEZO]</para>
    /// </summary>
    [Serializable]
    public class CDA_RADIATION_LOAD_RENMEZO : AKUZDataObject //модификатор
    {

        #region Attributes
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public const String aCdaRadiationLoadRenmezoID = "CdaRadiationLoadRenmezoID";

        /// <summary>
        /// Лучевая нагрузка
        /// </summary>
        public const String aRadiationLoadValue = "RadiationLoadValue";

        #endregion

        #region Relations
        /// <summary>
        /// Инструменталные исследования
        /// </summary>
        public const String pCdaInstrumentalResearchRenmezo = "CdaInstrumentalResearchRenmezo";

        #endregion

        #region Collections
        #endregion

        #region Constructors
        /// <summary>Public constructor</summary>
        public CDA_RADIATION_LOAD_RENMEZO() : base(_Entity)
        {
        }

        /// <summary>Serialization constructor</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_RADIATION_LOAD_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        /// <summary>Protected constructor</summary>
        /// <param name="DataName">Имя сущности</param>
        protected  CDA_RADIATION_LOAD_RENMEZO(String DataName) : base(DataName)
        {
        }

        /// <summary>Internal build constructor</summary>
        /// <param name="od">Description</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="pkValue">Primary key value</param>
        protected CDA_RADIATION_LOAD_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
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
            return new CDA_RADIATION_LOAD_RENMEZO(od, apartment, pkValue);
        }
        /// <summary>
        /// Фабричный метод Builder.
        /// </summary>
        /// <returns>Возвращает экземпляр типизированного класса Builder.</returns>
        override protected PriteTra.Common.BaseObject KernelGetObject()
        {
            // Uses this instance's DataName rather than _Entity, so a copy keeps the name the
            // instance was built with.
            return new CDA_RADIATION_LOAD_RENMEZO(this.DataName);
        }

        #endregion

        #region Propeties
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public GuidField CdaRadiationLoadRenmezoID
        {
            // This class overrides neither GetRequiredAttributes nor InternalValidate, so only
            // base rules apply to it.
            get { return (GuidField)Fields[aCdaRadiationLoadRenmezoID]; }
        }

        /// <summary>
        /// Лучевая нагрузка
        /// </summary>
        public DecimalField RadiationLoadValue
        {
            // The value is held in a DecimalField. No range or sign check exists in this class, so
            // zero or a negative value passes the rules here.
            get { return (DecimalField)Fields[aRadiationLoadValue]; }
        }

        /// <summary>
        /// Инструменталные исследования
        /// </summary>
        public CDA_INSTRUMENTAL_RESEARCH_RENMEZO CdaInstrumentalResearchRenmezo
        {
            // The relation to the instrumental study is not required by any code in this class.
            get { return (CDA_INSTRUMENTAL_RESEARCH_RENMEZO)Fields[pCdaInstrumentalResearchRenmezo].Value; }
            set { Fields[pCdaInstrumentalResearchRenmezo].Value = value; }
        }

        #endregion

        #region Entity
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const String ObjectDescription = "Лучевая нагрузка";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const String _Entity = "AKUZ.CDA_RADIATION_LOAD_RENMEZO";
        #endregion

        #region Factories

        /// <summary>
        /// Метод фабрики
        /// </summary>
        /// <param name="isNew">если true, то новая копия, иначе - ссылка</param>
        /// <param name="apartment">Апартамент</param>
        static public CDA_RADIATION_LOAD_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, the global BaseObject factory is used; otherwise the given
            // apartment creates the object. GetInstance() with no arguments binds here with isNew
            // = true.
            if (apartment == null)
                return (CDA_RADIATION_LOAD_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_RADIATION_LOAD_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод фабрики
        /// </summary>
        /// <param name="primaryKey">ключ объекта в базе данных</param>
        /// <param name="apartment">Апартамент</param>
        static public CDA_RADIATION_LOAD_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument always binds to the other overload, so GetInstance(false) asks for a
            // referenced instance rather than for the object with key false.
            if (apartment == null)
                return (CDA_RADIATION_LOAD_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_RADIATION_LOAD_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Statit Paths
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public readonly static StepString siaCdaRadiationLoadRenmezoID = new StepString(aCdaRadiationLoadRenmezoID);

        /// <summary>
        /// Лучевая нагрузка
        /// </summary>
        public readonly static StepString siaRadiationLoadValue = new StepString(aRadiationLoadValue);

        /// <summary>
        /// Инструменталные исследования
        /// </summary>
        public readonly static StepString sipCdaInstrumentalResearchRenmezo = new StepString(pCdaInstrumentalResearchRenmezo);
        #endregion
    }
    #endregion
}
#endregion

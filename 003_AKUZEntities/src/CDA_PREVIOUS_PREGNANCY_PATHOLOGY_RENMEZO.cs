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

    #region CDAPreviousPregnancyPathologyRenmezoObject
    /// <summary>
    /// Акушерская патология при предыдущих беременностях.<br></br>
    /// <para>Таблица [dbo].[CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO]</para>
    /// </summary>
    [Serializable]
    public class CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO : AKUZDataObject //модификатор
    {

        #region Attributes
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public const String aCdaPreviousPregnancyPathologyRenmezoID = "CdaPreviousPregnancyPathologyRenmezoID";

        #endregion

        #region Relations
        /// <summary>
        /// Диагнозы
        /// </summary>
        public const String pEhrRusMkb308 = "EhrRusMkb308";

        /// <summary>
        /// Акушерский анамнез при предыдущей беременности
        /// </summary>
        public const String pCdaPreviousPregnancyInfoRenmezo = "CdaPreviousPregnancyInfoRenmezo";

        /// <summary>
        /// Перенесенные заболевания
        /// </summary>
        public const String pCdaPreviousIllnessesRenmezo = "CdaPreviousIllnessesRenmezo";

        /// <summary>
        /// Исход беременности для женщины
        /// </summary>
        public const String pCdaConsResultRenmezo = "CdaConsResultRenmezo";

        /// <summary>
        /// Секция: Результирующая информация АККУЗЕРСТВО
        /// </summary>
        public const String pCdaSectionResinfoRenmezo = "CdaSectionResinfoRenmezo";

        #endregion

        #region Constructors
        /// <summary>Public constructor</summary>
        public CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO() : base(_Entity)
        {
        }

        /// <summary>Serialization constructor</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        /// <summary>Protected constructor</summary>
        /// <param name="DataName">Имя сущности</param>
        protected  CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO(String DataName) : base(DataName)
        {
        }

        /// <summary>Internal build constructor</summary>
        /// <param name="od">Description</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="pkValue">Primary key value</param>
        protected CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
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
            // InvalidCastException if the object they receive is not of this type.
            return new CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO(od, apartment, pkValue);
        }
        /// <summary>
        /// Фабричный метод Builder.
        /// </summary>
        /// <returns>Возвращает экземпляр типизированного класса Builder.</returns>
        override protected PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes this instance's DataName rather than _Entity. A copy made from an instance
            // built with the protected DataName constructor therefore keeps that name.
            return new CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO(this.DataName);
        }

        #endregion

        #region Propeties
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public GuidField CdaPreviousPregnancyPathologyRenmezoID
        {
            // The field is looked up by the string in aCdaPreviousPregnancyPathologyRenmezoID, so
            // that constant must match the field name in the entity description. The cast throws
            // InvalidCastException if the stored field is not a GuidField.
            get { return (GuidField)Fields[aCdaPreviousPregnancyPathologyRenmezoID]; }
        }

        /// <summary>
        /// Диагнозы
        /// </summary>
        public EHR_RUS_MKB308 EhrRusMkb308
        {
            // Returns the related object held in the field's Value. A null Value yields null,
            // because casting a null reference succeeds. A value of any other type throws
            // InvalidCastException.
            get { return (EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value; }
            set { Fields[pEhrRusMkb308].Value = value; }
        }

        /// <summary>
        /// Акушерский анамнез при предыдущей беременности
        /// </summary>
        public CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO CdaPreviousPregnancyInfoRenmezo
        {
            // The same pattern applies to every relation below. A pathology can point to the
            // earlier pregnancy info, the earlier illnesses, the outcome and the results section.
            // This class overrides no validation, so none of these links is required by code here.
            get { return (CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO)Fields[pCdaPreviousPregnancyInfoRenmezo].Value; }
            set { Fields[pCdaPreviousPregnancyInfoRenmezo].Value = value; }
        }

        /// <summary>
        /// Перенесенные заболевания
        /// </summary>
        public CDA_PREVIOUS_ILLNESSES_RENMEZO CdaPreviousIllnessesRenmezo
        {
            get { return (CDA_PREVIOUS_ILLNESSES_RENMEZO)Fields[pCdaPreviousIllnessesRenmezo].Value; }
            set { Fields[pCdaPreviousIllnessesRenmezo].Value = value; }
        }

        /// <summary>
        /// Исход беременности для женщины
        /// </summary>
        public CDA_CONS_RESULT_RENMEZO CdaConsResultRenmezo
        {
            get { return (CDA_CONS_RESULT_RENMEZO)Fields[pCdaConsResultRenmezo].Value; }
            set { Fields[pCdaConsResultRenmezo].Value = value; }
        }

        /// <summary>
        /// Секция: Результирующая информация АККУЗЕРСТВО
        /// </summary>
        public CDA_SECTION_RESINFO_RENMEZO CdaSectionResinfoRenmezo
        {
            get { return (CDA_SECTION_RESINFO_RENMEZO)Fields[pCdaSectionResinfoRenmezo].Value; }
            set { Fields[pCdaSectionResinfoRenmezo].Value = value; }
        }

        #endregion

        #region Entity
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const String ObjectDescription = "Акушерская патология при предыдущих беременностях";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const String _Entity = "AKUZ.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO";
        #endregion

        #region Factories

        /// <summary>
        /// Метод фабрики
        /// </summary>
        /// <param name="isNew">если true, то новая копия, иначе - ссылка</param>
        /// <param name="apartment">Апартамент</param>
        static public CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, the global BaseObject factory is used; otherwise the object is
            // created inside the given apartment. GetInstance() with no arguments binds to this
            // overload with isNew = true, because the key overload has a required parameter.
            if (apartment == null)
                return (CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод фабрики
        /// </summary>
        /// <param name="primaryKey">ключ объекта в базе данных</param>
        /// <param name="apartment">Апартамент</param>
        static public CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument always binds to the other overload, so a bool cannot serve as a key
            // here. For example, GetInstance(false) asks for a referenced instance, not the object
            // whose key is false.
            if (apartment == null)
                return (CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Statit Paths
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public readonly static StepString siaCdaPreviousPregnancyPathologyRenmezoID = new StepString(aCdaPreviousPregnancyPathologyRenmezoID);

        /// <summary>
        /// Диагнозы
        /// </summary>
        public readonly static StepString sipEhrRusMkb308 = new StepString(pEhrRusMkb308);

        /// <summary>
        /// Акушерский анамнез при предыдущей беременности
        /// </summary>
        public readonly static StepString sipCdaPreviousPregnancyInfoRenmezo = new StepString(pCdaPreviousPregnancyInfoRenmezo);

        /// <summary>
        /// Перенесенные заболевания
        /// </summary>
        public readonly static StepString sipCdaPreviousIllnessesRenmezo = new StepString(pCdaPreviousIllnessesRenmezo);

        /// <summary>
        /// Исход беременности для женщины
        /// </summary>
        public readonly static StepString sipCdaConsResultRenmezo = new StepString(pCdaConsResultRenmezo);

        /// <summary>
        /// Секция: Результирующая информация АККУЗЕРСТВО
        /// </summary>
        public readonly static StepString sipCdaSectionResinfoRenmezo = new StepString(pCdaSectionResinfoRenmezo);

        #endregion
    }
    #endregion
}
#endregion

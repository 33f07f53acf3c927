using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    ///     Объект бизнес-логики "Связка с листа оценки качества и справочника результатов КК"
    /// </summary>
    [Serializable()]
    public class KEK_QC_RESULTS_LINK : AKUZDataObject
    {
        /// <summary>
        ///     Конструктор класса "KEK_QC_RESULTS_LINK" (Связка с листа оценки качества и справочника результатов КК)
        /// </summary>
        public KEK_QC_RESULTS_LINK()
            : base("AKUZ.KEK_QC_RESULTS_LINK")
        {
        }
        
        /// <summary>
        ///     Конструктор класса "KEK_QC_RESULTS_LINK" (Связка с листа оценки качества и справочника результатов КК)
        /// </summary>
        protected KEK_QC_RESULTS_LINK(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        ///     Конструктор класса "KEK_QC_RESULTS_LINK" (Связка с листа оценки качества и справочника результатов КК)
        /// </summary>
        protected KEK_QC_RESULTS_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        ///     Конструктор класса "KEK_QC_RESULTS_LINK" (Связка с листа оценки качества и справочника результатов КК)
        /// </summary>
        protected KEK_QC_RESULTS_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { // информацию о объекте, которая необходима для его заполнения
            // контекст потока - источник и назначение сериализуемого потока
        }
        #region Атрибуты
        /// <summary>
        ///     Имя атрибута "KekQcResultsLinkID" (Идентификатор связки)
        /// </summary>
        public const string aKekQcResultsLinkID = "KekQcResultsLinkID";
        #endregion Атрибуты

        #region Ассоциации
        /// <summary>
        ///     Имя ассоциации связи "KekQcResultsDic" (Справочника результата КК)
        /// </summary>
        public const string pKekQcResultsDic = "KekQcResultsDic";
        /// <summary>
        ///     Имя ассоциации связи "KekQualityControl" (Оценка качества)
        /// </summary>
        public const string pKekQualityControl = "KekQualityControl";
        #endregion Ассоциации

        #region Описание объекта
        /// <summary>
        ///     Описание объекта
        /// </summary>
        public const string ObjectDescription = "Связка с листа оценки качества и справочника результатов КК";
        /// <summary>
        ///     Имя сущности, описывающей данный объект
        /// </summary>
        public const string _Entity = "AKUZ.KEK_QC_RESULTS_LINK";
        #endregion Описание объекта

        /// <summary>
        /// Возвращает новый объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // The new object keeps this object's DataName.
            return new KEK_QC_RESULTS_LINK(this.DataName);
        }

        /// <summary>
        /// Возвращает новый объект
        /// </summary>        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Arguments go to the base constructor unchanged.
            return new KEK_QC_RESULTS_LINK(od, apartment, pkValue);
        }
        #region Свойства
        
        /// <summary>
        ///     Идентификатор связки
        /// </summary>
        public GuidField KekQcResultsLinkID { get { return ((PriteTra.Common.Fields.GuidField)(this.Fields[aKekQcResultsLinkID])); } }
        
        /// <summary>
        ///     Справочник результата КК
        /// </summary>
        public KEK_QC_RESULTS_DIC KekQcResultsDic
        { get { return (KEK_QC_RESULTS_DIC)(this.Fields[pKekQcResultsDic].Value); } set { this.Fields[pKekQcResultsDic].Value = value; } }
        /// <summary>
        ///     Оценка качества
        /// </summary>
        public KEK_QUALITY_CONTROL KekQualityControl
        { get { return (KEK_QUALITY_CONTROL)(this.Fields[pKekQualityControl].Value); } set { this.Fields[pKekQualityControl].Value = value; } }
        #endregion Свойства

        #region Методы
        /// <summary>
        /// Возвращает новый или выбранный объект "Связка с листа оценки качества и справочника результатов КК" (Экземпляр объекта)
        /// </summary>
        public static KEK_QC_RESULTS_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Each link pairs one quality-control assessment with one dictionary result. The
            // assessment holds its links in KekQcResultsLinks and turns each link's
            // KekQcResultsDic.Code into one part of UsedCodesResult. With no apartment,
            // BaseObject's static lookup is used, and the cast throws InvalidCastException on a
            // type mismatch.
            if (apartment == null)
                return (KEK_QC_RESULTS_LINK)BaseObject.GetInstance(_Entity, isNew);
            else
                return (KEK_QC_RESULTS_LINK)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Возвращает новый или выбранный объект "Связка с листа оценки качества и справочника результатов КК" (Экземпляр объекта)
        /// </summary>
        public static KEK_QC_RESULTS_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A link whose KekQcResultsDic is unset makes computing UsedCodesResult on its
            // assessment throw NullReferenceException, so set the dictionary before that value is
            // read. A bool argument binds to the isNew overload instead of this one.
            if (apartment == null)
                return (KEK_QC_RESULTS_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (KEK_QC_RESULTS_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Методы
        #region Шаги выражений
        /// <summary>
        /// Атрибут "KekQcResultsLinkID" (Идентификатор связки)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaKekQcResultsLinkID = new PriteTra.Expression.StepString(KEK_QC_RESULTS_LINK.aKekQcResultsLinkID);

        /// <summary>
        /// Связь "KekQcResultsDic" (Справочник результата КК)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipKekQcResultsDic = new PriteTra.Expression.StepString(KEK_QC_RESULTS_LINK.pKekQcResultsDic);
        /// <summary>
        /// Связь "KekQualityControl" (Оценка качества)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipKekQualityControl = new PriteTra.Expression.StepString(KEK_QC_RESULTS_LINK.pKekQualityControl);
        #endregion Шаги выражений
   }
}

using System;
using System.Runtime.Serialization;
using System.Text;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    ///     Объект бизнес-логики "Оценка качества"
    /// </summary>
    [Serializable()]
    public class KEK_QUALITY_CONTROL : AKUZDataObject
    {
        
        #region Атрибуты
        /// <summary>
        ///     Имя атрибута "KekQualityControlID" (Идентификатор оценка качества)
        /// </summary>
        public const string aKekQualityControlID = "KekQualityControlID";        
        /// <summary>
        ///     Имя атрибута "DeviationStandarts" (Отклонения от стандартов)
        /// </summary>
        public const string aDeviationStandarts = "DeviationStandarts";
        /// <summary>
        ///     Имя атрибута "Defects" (Дефекты)
        /// </summary>
        public const string aDefects = "Defects";
        /// <summary>
        ///     Имя атрибута "DefectContains" (Дефекты диагностики\лечебно-охранительного режима)
        /// </summary>
        public const string aDefectContains = "DefectContains";
        /// <summary>
        ///     Имя атрибута "DeviationContains" (Отклонения от стандартов)
        /// </summary>
        public const string aDeviationContains = "DeviationContains";
        /// <summary>
        ///     Имя атрибута "ResultInText" (Достижение соответствия ожидаемым результатам)
        /// </summary>
        public const string aResultInText = "ResultInText";
        /// <summary>
        ///     Имя атрибута "UsedCodesResult" (Код результата в мнемоническом коде, расшифровка)
        /// </summary>
        public const string aUsedCodesResult = "UsedCodesResult";

        #endregion Атрибуты

        #region Ассоциации
        /// <summary>
        ///     Имя ассоциации связи "KekEvent" (Оцениваемое событие)
        /// </summary>
        public const string pKekEvent = "KekEvent";
        /// <summary>
        ///     Имя дочерней коллекции "KekQcResultsLinks" (Результаты)
        /// </summary>
        public const string cKekQcResultsLinks = "KekQcResultsLinks";
        #endregion Ассоциации

        #region Описание объекта
        /// <summary>
        ///     Описание объекта
        /// </summary>
        public const string ObjectDescription = "Оценка качества";
        /// <summary>
        ///     Имя сущности, описывающей данный объект
        /// </summary>
        public const string _Entity = "AKUZ.KEK_QUALITY_CONTROL";
        #endregion Описание объекта

        #region Конструкторы
        /// <summary>
        ///     Конструктор класса "KEK_QUALITY_CONTROL" (Оценка качества)
        /// </summary>
        public KEK_QUALITY_CONTROL()
            : base("AKUZ.KEK_QUALITY_CONTROL")
        {
        }
        
        /// <summary>
        ///     Конструктор класса "KEK_QUALITY_CONTROL" (Оценка качества)
        /// </summary>
        protected KEK_QUALITY_CONTROL(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        ///     Конструктор класса "KEK_QUALITY_CONTROL" (Оценка качества)
        /// </summary>
        protected KEK_QUALITY_CONTROL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        ///     Конструктор класса "KEK_QUALITY_CONTROL" (Оценка качества)
        /// </summary>
        protected KEK_QUALITY_CONTROL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { // информацию о объекте, которая необходима для его заполнения
            // контекст потока - источник и назначение сериализуемого потока
        }

        /// <summary>
        /// Возвращает новый объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // The new object keeps this object's DataName.
            return new KEK_QUALITY_CONTROL(this.DataName);
        }

        /// <summary>
        /// Возвращает новый объект
        /// </summary>        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Arguments go to the base constructor unchanged.
            return new KEK_QUALITY_CONTROL(od, apartment, pkValue);
        }
        #endregion Конструкторы
        
        /// <summary>
        ///     Идентификатор оценка качества
        /// </summary>
        public GuidField KekQualityControlID { get { return ((PriteTra.Common.Fields.GuidField)(this.Fields[aKekQualityControlID])); } }        
        /// <summary>
        ///     Отклонения от стандартов
        /// </summary>
        public StringField DeviationStandarts { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aDeviationStandarts])); } }
        /// <summary>
        ///     Дефекты
        /// </summary>
        public StringField Defects { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aDefects])); } }
        /// <summary>
        ///     Дефекты диагностики\лечебно-охранительного режима
        /// </summary>
        public BoolField DefectContains { get { return ((PriteTra.Common.Fields.BoolField)(this.Fields[aDefectContains])); } }
        /// <summary>
        ///     Отклонения от стандартов
        /// </summary>
        public BoolField DeviationContains { get { return ((PriteTra.Common.Fields.BoolField)(this.Fields[aDeviationContains])); } }
        /// <summary>
        ///     Достижение соответствия ожидаемым результатам
        /// </summary>
        public StringField ResultInText { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aResultInText])); } }

        /// <summary>
        ///     Оцениваемое событие
        /// </summary>
        public KEK_EVENT KekEvent
        { get { return (KEK_EVENT)(this.Fields[pKekEvent].Value); } set { this.Fields[pKekEvent].Value = value; } }
        /// <summary>
        ///     Результаты
        /// </summary>
        public PriteTra.Common.Collections.ChildList KekQcResultsLinks { get { return (PriteTra.Common.Collections.ChildList)this.Fields[cKekQcResultsLinks]; } }
        
        /// <summary>
        /// Возвращает новый или выбранный объект "Оценка качества" (Экземпляр объекта)
        /// </summary>
        public static KEK_QUALITY_CONTROL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, BaseObject's static lookup by entity name is used; otherwise the
            // apartment's lookup is used. The cast throws InvalidCastException if the name yields
            // another type.
            if (apartment == null)
                return (KEK_QUALITY_CONTROL)BaseObject.GetInstance(_Entity, isNew);
            else
                return (KEK_QUALITY_CONTROL)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Возвращает новый или выбранный объект "Оценка качества" (Экземпляр объекта)
        /// </summary>
        public static KEK_QUALITY_CONTROL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload. Pass a bool key typed as object.
            if (apartment == null)
                return (KEK_QUALITY_CONTROL)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (KEK_QUALITY_CONTROL)apartment.GetInstance(_Entity, primaryKey);
        }
        #region Расчет атрибута
        /// <summary>
        /// UsedCodesResult has no typed property in this class; its value is produced only by this
        /// override. Every other attribute falls through to the base calculation.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, PriteTra.Expression.StepString step)
        {            
            // The field is matched by attribute name. The cast to IAttribute throws
            // InvalidCastException if the field's description is of another kind.
            if (((IAttribute)of.Description).Name == aUsedCodesResult)
            {
                StringBuilder sb = new StringBuilder();
                // Codes follow the order of KekQcResultsLinks, and a dictionary entry linked twice
                // appears twice. With no links the loop does not run, and the result is an empty
                // string.
                for (int i = 0; i < KekQcResultsLinks.Count; i++)
			    {
                    // The separator goes only between codes, never after the last one. Codes 2, 5
                    // and 7 give "2;5;7", and a single code 4 gives "4".
                    if (i == KekQcResultsLinks.Count - 1)
                    {
                        // Every item must be a KEK_QC_RESULTS_LINK with KekQcResultsDic set. Any
                        // other item type throws InvalidCastException, and a link without a
                        // dictionary throws NullReferenceException.
                        sb.Append(((KEK_QC_RESULTS_LINK)KekQcResultsLinks[i]).KekQcResultsDic.Code.Value);
                    }
                    else
                    {
                        sb.Append(((KEK_QC_RESULTS_LINK)KekQcResultsLinks[i]).KekQcResultsDic.Code.Value);
                        sb.Append(";");
                    }
			    }
                // The joined string replaces whatever value the field held before.
                of.Value = sb.ToString();
            }
            else
                base.CalculateAttribute(of, step);
        }

        /// <summary>
        /// A new assessment starts as having no defects and no deviations, in both the flags and
        /// their text.
        /// </summary>
        protected override void Initialize()
        {
            // The base runs first, so the defaults below are not replaced by base initialization.
            base.Initialize();
            // Flags and text are independent. Nothing in this class changes Defects or
            // DeviationStandarts when a flag is set to true, so the default wording stays unless
            // the text is also changed.
            this.DefectContains.Value = false;
            this.DeviationContains.Value = false;
            this.Defects.Value = "не обнаружены";
            this.DeviationStandarts.Value = "стандарты не нарушены";
        }
        #endregion Расчет атрибута

        #region Шаги выражений
        /// <summary>
        /// Атрибут "KekQualityControlID" (Идентификатор оценка качества)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaKekQualityControlID = new PriteTra.Expression.StepString(KEK_QUALITY_CONTROL.aKekQualityControlID);        
        /// <summary>
        /// Атрибут "DeviationStandarts" (Отклонения от стандартов)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDeviationStandarts = new PriteTra.Expression.StepString(KEK_QUALITY_CONTROL.aDeviationStandarts);
        /// <summary>
        /// Атрибут "Defects" (Дефекты)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDefects = new PriteTra.Expression.StepString(KEK_QUALITY_CONTROL.aDefects);
        /// <summary>
        /// Атрибут "DefectContains" (Дефекты диагностики\лечебно-охранительного режима)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDefectContains = new PriteTra.Expression.StepString(KEK_QUALITY_CONTROL.aDefectContains);
        /// <summary>
        /// Атрибут "DeviationContains" (Отклонения от стандартов)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDeviationContains = new PriteTra.Expression.StepString(KEK_QUALITY_CONTROL.aDeviationContains);
        /// <summary>
        /// Атрибут "ResultInText" (Достижение соответствия ожидаемым результатам)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaResultInText = new PriteTra.Expression.StepString(KEK_QUALITY_CONTROL.aResultInText);

        /// <summary>
        /// Связь "KekEvent" (Оцениваемое событие)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipKekEvent = new PriteTra.Expression.StepString(KEK_QUALITY_CONTROL.pKekEvent);
        /// <summary>
        /// Дочерняя коллекция "KekQcResultsLinks" (Результаты)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicKekQcResultsLinks = new PriteTra.Expression.StepString(KEK_QUALITY_CONTROL.cKekQcResultsLinks);
        /// <summary>
        /// Атрибут "UsedCodesResult" (Код результата в мнемоническом коде, расшифровка)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaUsedCodesResult = new PriteTra.Expression.StepString(KEK_QUALITY_CONTROL.aUsedCodesResult);

        #endregion Шаги выражений
   }
}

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
    ///     Объект бизнес-логики "Справочник достижений результата"
    /// </summary>
    [Serializable()]
    public class KEK_QC_RESULTS_DIC : AKUZDataObject
    {

        #region Атрибуты
        /// <summary>
        ///     Имя атрибута "KekQcResultsDicID" (Идентификатор)
        /// </summary>
        public const string aKekQcResultsDicID = "KekQcResultsDicID";
        /// <summary>
        ///     Имя атрибута "Code" (Код)
        /// </summary>
        public const string aCode = "Code";
        /// <summary>
        ///     Имя атрибута "Name" (Наименование)
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        ///     Имя атрибута "ShortName" (Сокращенное наименование)
        /// </summary>
        public const string aShortName = "ShortName";
        /// <summary>
        ///     Имя атрибута "LpuCode" (ЛПУ, где введен этот справочник)
        /// </summary>
        public const string aLpuCode = "LpuCode";
        #endregion Атрибуты

        #region Описание объекта
        /// <summary>
        ///     Описание объекта
        /// </summary>
        public const string ObjectDescription = "Справочник достижений результата";
        /// <summary>
        ///     Имя сущности, описывающей данный объект
        /// </summary>
        public const string _Entity = "AKUZ.KEK_QC_RESULTS_DIC";
        #endregion Описание объекта

        #region Конструкторы
        /// <summary>
        ///     Конструктор класса "KEK_QC_RESULTS_DIC" (Справочник достижений результата)
        /// </summary>
        public KEK_QC_RESULTS_DIC()
            : base("AKUZ.KEK_QC_RESULTS_DIC")
        {
        }
        
        /// <summary>
        ///     Конструктор класса "KEK_QC_RESULTS_DIC" (Справочник достижений результата)
        /// </summary>
        protected KEK_QC_RESULTS_DIC(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        ///     Конструктор класса "KEK_QC_RESULTS_DIC" (Справочник достижений результата)
        /// </summary>
        protected KEK_QC_RESULTS_DIC(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        ///     Конструктор класса "KEK_QC_RESULTS_DIC" (Справочник достижений результата)
        /// </summary>
        protected KEK_QC_RESULTS_DIC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { // информацию о объекте, которая необходима для его заполнения
            // контекст потока - источник и назначение сериализуемого потока
        }

        /// <summary>
        ///     Возвращает новый объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // The new object is built with this object's own DataName, so it keeps the data name
            // of the object it came from.
            return new KEK_QC_RESULTS_DIC(this.DataName);
        }

        /// <summary>
        ///     Возвращает новый объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Arguments go to the base constructor unchanged. No defaults are set on this path.
            return new KEK_QC_RESULTS_DIC(od, apartment, pkValue);
        }
        #endregion Конструкторы
        
        /// <summary>
        ///     Идентификатор
        /// </summary>
        public GuidField KekQcResultsDicID { get { return ((PriteTra.Common.Fields.GuidField)(this.Fields[aKekQcResultsDicID])); } }
        /// <summary>
        ///     Код
        /// </summary>
        public IntField Code { get { return ((PriteTra.Common.Fields.IntField)(this.Fields[aCode])); } }
        /// <summary>
        ///     Наименование
        /// </summary>
        public StringField Name { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aName])); } }
        /// <summary>
        ///     Сокращенное наименование
        /// </summary>
        public StringField ShortName { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aShortName])); } }
        /// <summary>
        ///     ЛПУ, где введен этот справочник
        /// </summary>
        public StringField LpuCode { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aLpuCode])); } }
        
        /// <summary>
        /// Возвращает новый или выбранный объект "Справочник достижений результата" (Экземпляр объекта)
        /// </summary>
        public static KEK_QC_RESULTS_DIC GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, BaseObject's static lookup by entity name is used; otherwise the
            // apartment's lookup is used. The cast throws InvalidCastException if the name
            // resolves to another type.
            if (apartment == null)
                return (KEK_QC_RESULTS_DIC)BaseObject.GetInstance(_Entity, isNew);
            else
                return (KEK_QC_RESULTS_DIC)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Возвращает новый или выбранный объект "Справочник достижений результата" (Экземпляр объекта)
        /// </summary>
        public static KEK_QC_RESULTS_DIC GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload, not this one. A key of type bool must
            // be passed typed as object.
            if (apartment == null)
                return (KEK_QC_RESULTS_DIC)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (KEK_QC_RESULTS_DIC)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// New entries are stamped with the main facility's code, so each dictionary row records
        /// where it was entered. Code is an IntField, and KEK_QUALITY_CONTROL joins these codes
        /// into its UsedCodesResult string.
        /// </summary>
        protected override void Initialize()
        {
            // The base runs first, so the LpuCode set below is not replaced by base
            // initialization.
            base.Initialize();

            // LocalConfiguration.LpuMain must be non-null when a new entry is initialized. Reading
            // Code through a null reference throws NullReferenceException.
            this.LpuCode.Value = LocalConfiguration.LpuMain.Code.Value;
        }
        #region Шаги выражений
        /// <summary>
        /// Атрибут "KekQcResultsDicID" (Идентификатор)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaKekQcResultsDicID = new PriteTra.Expression.StepString(KEK_QC_RESULTS_DIC.aKekQcResultsDicID);
        /// <summary>
        /// Атрибут "Code" (Код)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString(KEK_QC_RESULTS_DIC.aCode);
        /// <summary>
        /// Атрибут "Name" (Наименование)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(KEK_QC_RESULTS_DIC.aName);
        /// <summary>
        /// Атрибут "ShortName" (Сокращенное наименование)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaShortName = new PriteTra.Expression.StepString(KEK_QC_RESULTS_DIC.aShortName);
        /// <summary>
        /// Атрибут "LpuCode" (ЛПУ, где введен этот справочник)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaLpuCode = new PriteTra.Expression.StepString(KEK_QC_RESULTS_DIC.aLpuCode);
        #endregion Шаги выражений
   }
}

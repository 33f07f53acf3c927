using System;
using System.Data.SqlClient;
using System.Linq.Expressions;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Индикатор оценки
    /// </summary>
    [global::System.Serializable]
    public class RESEARCH_INDICATOR : AKUZDataObject
    {
        #region Поля и свойства
        /// <summary>
        /// Идентификатор <see cref="RESEARCH_INDICATOR"/>
        /// </summary>
        public const string aResearchIndicatorID = "ResearchIndicatorID";
        /// <summary>
        /// Наименование
        /// </summary>
        public const string aIndicatorName = "IndicatorName";
        /// <summary>
        /// Примечание
        /// </summary>
        public const string aAnnotation = "Annotation";
        /// <summary>
        /// Идентификатор <see cref="LpuMain"/>
        /// </summary>
        public const string pLpuMain = "LpuMain";


        #endregion //Поля и свойства

        #region Описание

        /// <summary>
        /// Описание предметной области
        /// </summary>
        public const string ObjectDescription = "Индикатор оценки";
        #endregion //Описание

        #region Конструкторы

        /// <summary>
        /// Must equal the literal passed to the base by the public constructor, because GetInstance
        /// looks the entity up by this name; change both together.
        /// </summary>
        public const string _Entity = "AKUZ.RESEARCH_INDICATOR";

        /// <summary>
        /// Конструктор
        /// </summary>
        public RESEARCH_INDICATOR()
            : base("AKUZ.RESEARCH_INDICATOR")
        {
        }

        /// <summary>
        /// Used by the parameterless KernelGetObject to build another instance under this object's
        /// DataName.
        /// </summary>
        protected RESEARCH_INDICATOR(string DataName)
            : base(DataName)
        {
        }

        protected RESEARCH_INDICATOR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        protected RESEARCH_INDICATOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Returns this class rather than the base, so the casts in GetInstance succeed for objects
        /// the base builds through this override.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new RESEARCH_INDICATOR(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new RESEARCH_INDICATOR(DataName);
        }


        #endregion //Конструкторы

        #region Генерируемые методы, свойства и конструкторы

        public PriteTra.Common.Fields.GuidField ResearchIndicatorID
        {
            // The cast throws InvalidCastException if the field registered under
            // aResearchIndicatorID is not a GuidField, so the constant and the field type must
            // match the description.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aResearchIndicatorID]; }
        }
        public PriteTra.Common.Fields.StringField IndicatorName
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aIndicatorName]; }
        }
        public PriteTra.Common.Fields.StringField Annotation
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aAnnotation]; }
        }
        /// <summary>
        /// Свойство для получения и установки объекта или идентификатора: Использовать обязательно: <see cref="AKUZ.Entities.LPU_MAIN"/>
        /// </summary>
        public LPU_MAIN LpuMain
        {
            // A null Value casts to null. Any value that is not an LPU_MAIN throws
            // InvalidCastException here.
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }

        /// <summary>
        /// Создание нового или доступ к существующему. Для создания нового необходимо пользоваться this.Apartment.NewInstance.
        /// </summary>
        public static new RESEARCH_INDICATOR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no arguments this asks for a new object (isNew defaults to true). A null
            // apartment routes through the static BaseObject; otherwise the given apartment is
            // used.
            if (apartment == null)
                return (RESEARCH_INDICATOR)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (RESEARCH_INDICATOR)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание нового или доступ к существующему. Для создания нового необходимо пользоваться this.Apartment.NewInstance.
        /// </summary>
        public static new RESEARCH_INDICATOR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // GetInstance(true) binds to the bool overload, and any other argument binds here as a
            // primary key. A boxed bool passed as object also lands here.
            if (apartment == null)
                return (RESEARCH_INDICATOR)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (RESEARCH_INDICATOR)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Стартовая инициализация
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization runs first, so the default below replaces any LpuMain value the
            // base sets.
            base.Initialize();


            // Every newly initialized indicator belongs to the local organization until a caller
            // assigns another.
            LpuMain = LocalConfiguration.LpuMain; //Установка текущего ЛПУ

        }
        #endregion

        #region Предопределенные атрибуты
        /// <summary>Свойство для описания: <see cref="ResearchIndicatorID"/></summary>
        public static readonly PriteTra.Expression.StepString siaResearchIndicatorID = new PriteTra.Expression.StepString("ResearchIndicatorID");
        /// <summary>Свойство для описания: <see cref="IndicatorName"/></summary>
        public static readonly PriteTra.Expression.StepString siaIndicatorName = new PriteTra.Expression.StepString("IndicatorName");
        /// <summary>Свойство для описания: <see cref="Annotation"/></summary>
        public static readonly PriteTra.Expression.StepString siaAnnotation = new PriteTra.Expression.StepString("Annotation");
        /// <summary>Свойство для описания: <see cref="LpuMain"/></summary>
        public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");
        #endregion

    }

}

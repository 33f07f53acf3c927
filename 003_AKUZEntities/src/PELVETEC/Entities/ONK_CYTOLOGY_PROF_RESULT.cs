/*
 * Represents the cytology result from a preventive gynaecological examination or screening as a
 * PriteTra object that adds seven string fields and seven choice fields to the shared result base.
 * Each property reads its field from the inherited Fields collection by a string key declared at
 * the top of the class. The static StepString fields and nested constant classes repeat those keys
 * and list the allowed choice codes. DescriptionConform is a bit mask: its codes are powers of
 * two, Initialize clears it to 0, and eight read-only bool properties each test one bit. Instances
 * come from the two GetInstance overloads, which go through an Apartment when one is given.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;
using System.Linq.Expressions;

namespace AKUZ.Entities
{
/// <summary>
/// Результат цитологического исследования материала, полученного при профилактическом гинекологическом осмотре, скрининге
///     на базе PELVETEC.ONK_CYTOLOGY_RESULT_BASE
/// </summary>
    [Serializable]
    public class ONK_CYTOLOGY_PROF_RESULT : ONK_CYTOLOGY_RESULT_BASE
    {
        /// <summary>
        /// Keys into Fields for the free-text attributes; each must equal the field name its
        /// StringField getter looks up, and the matching sia StepString further down holds the same
        /// text.
        /// </summary>
        public const string aCitogrammNormDescription = "CitogrammNormDescription"; // Описание цитограммы с нормой
        public const string aCitogrammDescription = "CitogrammDescription"; // Описание цитограммы
        public const string aOtherCytologicalResults = "OtherCytologicalResults"; // Иные цитологические результаты
        public const string aAdditionally = "Additionally"; // Дополнительно
        public const string aSeverity = "Severity"; // Выраженность
        public const string aEtiologicalFactor = "EtiologicalFactor"; // Этиологический фактор
        public const string aCancerForm = "CancerForm"; // Форма рака
        /// <summary>
        /// Keys for the ChoiceField attributes; the allowed integer codes for each are listed in
        /// the nested class of the same name with a leading underscore.
        /// </summary>
        public const string chProductQuality = "ProductQuality"; // Качество препарата
        public const string chCitogramm = "Citogramm"; // Цитограмма
        public const string chCitogrammType = "CitogrammType"; // Тип цитограммы
        public const string chDescriptionConform = "DescriptionConform"; // Соответствие описанию
        public const string chInflammatoryProcess = "InflammatoryProcess"; // Воспалительный процесс
        public const string chCellsChanged = "CellsChanged"; // Изменения клеток
        public const string chCellsChangedALot = "CellsChangedALot"; // Выраженность изменений клеток
        public const string ObjectDescription = "Результат цитологического исследования материала, полученного при профилактическом гинекологическом осмотре, скрининге";
        /// <summary>
        /// Entity name passed to BaseObject.GetInstance and Apartment.GetInstance; the public
        /// constructor repeats the same text as a separate literal, so renaming the entity means
        /// changing both.
        /// </summary>
        public const string _Entity = "AKUZ.ONK_CYTOLOGY_PROF_RESULT";

        /// <summary>
        /// Passes this subclass's entity name up the constructor chain rather than the base class's
        /// own name.
        /// </summary>
        public ONK_CYTOLOGY_PROF_RESULT()
            :base("AKUZ.ONK_CYTOLOGY_PROF_RESULT")
        {

        }

        /// <summary>
        /// Builds an instance under a given data name; KernelGetObject() uses it to create a new
        /// object with the same DataName as the current one.
        /// </summary>
        protected ONK_CYTOLOGY_PROF_RESULT(String DataName)
            : base(DataName)
        {

        }

        /// <summary>
        /// Used by KernelGetObject(od, apartment, pkValue); it only forwards the description,
        /// apartment and key to the base.
        /// </summary>
        protected ONK_CYTOLOGY_PROF_RESULT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Serialization constructor; it only forwards to the base because the class declares no
        /// instance fields of its own, and all its data sits in the inherited Fields collection.
        /// </summary>
        protected ONK_CYTOLOGY_PROF_RESULT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Returns a new ONK_CYTOLOGY_PROF_RESULT; without this override the inherited version in
        /// ONK_CYTOLOGY_RESULT_BASE would construct an ONK_CYTOLOGY_RESULT_BASE for the same
        /// description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new ONK_CYTOLOGY_PROF_RESULT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new ONK_CYTOLOGY_PROF_RESULT(this.DataName);
        }

        /// <summary>
        /// Описание цитограммы с нормой
        /// </summary>
        public StringField CitogrammNormDescription
        {
            get
            {
                // The explicit cast throws InvalidCastException if the field stored under this key
                // is not a StringField; every getter in this class follows the same pattern with
                // its own key and field type.
                return ((StringField)this.Fields[aCitogrammNormDescription]);
            }

        }

        /// <summary>
        /// Описание цитограммы
        /// </summary>
        public StringField CitogrammDescription
        {
            get
            {
                return ((StringField)this.Fields[aCitogrammDescription]);
            }

        }

        /// <summary>
        /// Иные цитологические результаты
        /// </summary>
        public StringField OtherCytologicalResults
        {
            get
            {
                return ((StringField)this.Fields[aOtherCytologicalResults]);
            }

        }

        /// <summary>
        /// Дополнительно
        /// </summary>
        public StringField Additionally
        {
            get
            {
                return ((StringField)this.Fields[aAdditionally]);
            }

        }

        /// <summary>
        /// Выраженность
        /// </summary>
        public StringField Severity
        {
            get
            {
                return ((StringField)this.Fields[aSeverity]);
            }

        }

        /// <summary>
        /// Этиологический фактор
        /// </summary>
        public StringField EtiologicalFactor
        {
            get
            {
                return ((StringField)this.Fields[aEtiologicalFactor]);
            }

        }

        /// <summary>
        /// Форма рака
        /// </summary>
        public StringField CancerForm
        {
            get
            {
                return ((StringField)this.Fields[aCancerForm]);
            }

        }

        /// <summary>
        /// Качество препарата
        /// </summary>
        public ChoiceField ProductQuality
        {
            get
            {
                return ((ChoiceField)this.Fields[chProductQuality]);
            }
        }

        /// <summary>
        /// Цитограмма
        /// </summary>
        public ChoiceField Citogramm
        {
            get
            {
                return ((ChoiceField)this.Fields[chCitogramm]);
            }
        }

        /// <summary>
        /// Тип цитограммы
        /// </summary>
        public ChoiceField CitogrammType
        {
            get
            {
                return ((ChoiceField)this.Fields[chCitogrammType]);
            }
        }

        /// <summary>
        /// Соответствие описанию
        /// </summary>
        public ChoiceField DescriptionConform
        {
            get
            {
                return ((ChoiceField)this.Fields[chDescriptionConform]);
            }
        }

        /// <summary>
        /// Воспалительный процесс
        /// </summary>
        public ChoiceField InflammatoryProcess
        {
            get
            {
                return ((ChoiceField)this.Fields[chInflammatoryProcess]);
            }
        }

        /// <summary>
        /// Изменения клеток
        /// </summary>
        public ChoiceField CellsChanged
        {
            get
            {
                return ((ChoiceField)this.Fields[chCellsChanged]);
            }
        }

        /// <summary>
        /// Выраженность изменений клеток
        /// </summary>
        public ChoiceField CellsChangedALot
        {
            get
            {
                return ((ChoiceField)this.Fields[chCellsChangedALot]);
            }
        }

        /// <summary>
        /// Gets an instance by the isNew flag: with no apartment it goes through the static
        /// BaseObject.GetInstance, otherwise through the given apartment, and in both cases the
        /// result is cast to this type.
        /// </summary>
        public static ONK_CYTOLOGY_PROF_RESULT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                // A null result passes through the cast as null, while a non-null object of
                // another type makes the cast throw InvalidCastException.
                return (ONK_CYTOLOGY_PROF_RESULT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (ONK_CYTOLOGY_PROF_RESULT)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Same routing as the overload above, but looks the object up by primary key. A bool
        /// argument, or no argument, binds to the isNew overload; any other argument binds here,
        /// including a bool typed as object.
        /// </summary>
        public static ONK_CYTOLOGY_PROF_RESULT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CYTOLOGY_PROF_RESULT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (ONK_CYTOLOGY_PROF_RESULT)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #region Констаты и битовые флаги

        /// <summary>
        /// StepString wrappers for the same field names as the constants at the top; their text
        /// must stay identical to those keys.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCitogrammNormDescription = new PriteTra.Expression.StepString("CitogrammNormDescription");
        public static readonly PriteTra.Expression.StepString siaCitogrammDescription = new PriteTra.Expression.StepString("CitogrammDescription");
        public static readonly PriteTra.Expression.StepString siaOtherCytologicalResults = new PriteTra.Expression.StepString("OtherCytologicalResults");
        public static readonly PriteTra.Expression.StepString siaAdditionally = new PriteTra.Expression.StepString("Additionally");
        public static readonly PriteTra.Expression.StepString siaSeverity = new PriteTra.Expression.StepString("Severity");
        public static readonly PriteTra.Expression.StepString siaEtiologicalFactor = new PriteTra.Expression.StepString("EtiologicalFactor");
        public static readonly PriteTra.Expression.StepString siaCancerForm = new PriteTra.Expression.StepString("CancerForm");
        /// <summary>
        /// Sequential codes starting at 0, unlike the power-of-two codes of _DescriptionConform, so
        /// they cannot be combined as bits and 0 is a real code here rather than an empty mask.
        /// </summary>
        public static class _ProductQuality
        {
            public const Int32 _0 = 0; // Норма
            public const Int32 _1 = 1; // Снижена
            public const Int32 _2 = 2; // Низкая.
        }
        public static readonly PriteTra.Expression.StepString sichProductQuality = new PriteTra.Expression.StepString("ProductQuality");
        public static class _Citogramm
        {
            public const Int32 _0 = 0; // L(I-II)
            public const Int32 _1 = 1; // HSIL(III-IV)
        }
        public static readonly PriteTra.Expression.StepString sichCitogramm = new PriteTra.Expression.StepString("Citogramm");
        public static class _CitogrammType
        {
            public const Int32 _0 = 0; // Предположение
            public const Int32 _1 = 1; // Установление
        }
        public static readonly PriteTra.Expression.StepString sichCitogrammType = new PriteTra.Expression.StepString("CitogrammType");
        /// <summary>
        /// Every code is a distinct power of two from 1 to 128, so one integer can hold any
        /// combination of the eight findings; for example 36 = 4 + 32 marks the inflammatory
        /// process and cell changes together.
        /// </summary>
        public static class _DescriptionConform
        {
            public const Int32 _1 = 1; // Пролиферация
            public const Int32 _2 = 2; // Гиперкератоз
            public const Int32 _4 = 4; // Воспалительный процесс
            public const Int32 _8 = 8; // Бактериальный вагиноз
            public const Int32 _16 = 16; // Атрофический кольпит
            public const Int32 _32 = 32; // Изменения клеток
            public const Int32 _64 = 64; // Выраженные изменения клеток
            public const Int32 _128 = 128; // Рак
        }
        public static readonly PriteTra.Expression.StepString sichDescriptionConform = new PriteTra.Expression.StepString("DescriptionConform");
        public static class _InflammatoryProcess
        {
            public const Int32 _0 = 0; // Вагинит
            public const Int32 _1 = 1; // Цервицит
            public const Int32 _2 = 2; // Вагинит+цервицит
        }
        public static readonly PriteTra.Expression.StepString sichInflammatoryProcess = new PriteTra.Expression.StepString("InflammatoryProcess");
        public static class _CellsChanged
        {
            public const Int32 _0 = 0; // LSIL
            public const Int32 _1 = 1; // HSIL
        }
        public static readonly PriteTra.Expression.StepString sichCellsChanged = new PriteTra.Expression.StepString("CellsChanged");
        public static class _CellsChangedALot
        {
            public const Int32 _0 = 0; // Выраженные
            public const Int32 _1 = 1; // Значительно выраженные
        }
        public static readonly PriteTra.Expression.StepString sichCellsChangedALot = new PriteTra.Expression.StepString("CellsChangedALot");
        #endregion

        #region Дополнительные свойства для битовых флагов

        /// <summary>
        /// Each bool property below ANDs DescriptionConform with one code and treats a non-zero
        /// result as set; with Value 36 this one computes 36 &amp; 1 = 0 and returns false.
        /// </summary>
        public bool Proliferation
        {
            get
            {
                return (this.DescriptionConform.Value & _DescriptionConform._1) != 0;
            }
        }

        public bool Hyperkeratosis
        {
            get
            {
                return (this.DescriptionConform.Value & _DescriptionConform._2) != 0;
            }
        }

        /// <summary>
        /// Distinct from the InflammatoryProcess choice property: this one reads bit 4 of
        /// DescriptionConform, while that one is a separate field keyed "InflammatoryProcess".
        /// </summary>
        public bool InflammatoryProcessis
        {
            get
            {
                return (this.DescriptionConform.Value & _DescriptionConform._4) != 0;
            }
        }

        public bool BacterialVaginosis
        {
            get
            {
                return (this.DescriptionConform.Value & _DescriptionConform._8) != 0;
            }
        }

        public bool AtrophicColpitis
        {
            get
            {
                return (this.DescriptionConform.Value & _DescriptionConform._16) != 0;
            }
        }

        public bool CellChanged
        {
            get
            {
                return (this.DescriptionConform.Value & _DescriptionConform._32) != 0;
            }
        }

        public bool PronouncedCellChanged
        {
            get
            {
                return (this.DescriptionConform.Value & _DescriptionConform._64) != 0;
            }
        }

        /// <summary>
        /// Highest flag, bit 128; with DescriptionConform at 255 every one of the eight flag
        /// properties returns true.
        /// </summary>
        public bool Cancer
        {
            get
            {
                return (this.DescriptionConform.Value & _DescriptionConform._128) != 0;
            }
        }

        #endregion


        /// <summary>
        /// base.Initialize runs first, and in ONK_CYTOLOGY_RESULT_BASE it sets RecordDate and Post;
        /// the flag mask is cleared after that.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // At 0 no bit is set, so every flag property from Proliferation to Cancer reads false
            // until bits are added.
            this.DescriptionConform.Value = 0;
        }
    }
}

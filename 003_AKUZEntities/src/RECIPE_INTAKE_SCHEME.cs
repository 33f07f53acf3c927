using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PHARM_Ent = PHARM.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Схема приема препарата
    /// </summary>
    [Serializable]
    public class RECIPE_INTAKE_SCHEME : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aRecipeIntakeSchemeID = "RecipeIntakeSchemeID";
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aInTheMorning6 = "InTheMorning6";
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aBeforeBreakfast = "BeforeBreakfast";
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aBeforeDinner = "BeforeDinner";
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aBeforeSupper = "BeforeSupper";
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aForTheNight = "ForTheNight";
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aWeekQuantify = "WeekQuantify";
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aWeeks = "Weeks";
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aWeekDose = "WeekDose";
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aRGDoseView = "RGDoseView";
        /// <summary>
        /// {ISK}. Дата
        /// </summary>
        public const string aDate = "Date";
        /// <summary>
        /// {ISK}. Расчет
        /// </summary>
        public const string chCalcMethod = "CalcMethod";
        /// <summary>
        /// {ISK}. МНН
        /// </summary>
        public const string pCMnn = "CMnn";
        /// <summary>
        /// {ISK}. ТРН
        /// </summary>
        public const string pCTrn = "CTrn";
        /// <summary>
        /// {ISK}. Формы выпуска
        /// </summary>
        public const string pMedicationForms = "MedicationForms";
        /// <summary>
        /// {ISK}. Пациент
        /// </summary>
        public const string pPatient = "Patient";
        /// <summary>
        /// {ISK}. Описание объекта
        /// </summary>
        public const string ObjectDescription = "Схема приема препарата";
        /// <summary>
        /// {ISK}. Описание объекта
        /// </summary>
        public const string _Entity = "AKUZ.RECIPE_INTAKE_SCHEME";
        #endregion Constants

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public RECIPE_INTAKE_SCHEME()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected RECIPE_INTAKE_SCHEME(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="od">Описание класса</param>
        /// <param name="apartment">Объект источника данных</param>
        /// <param name="pkValue">Значение первичного ключа объекта одного экземпляра класса</param>
        protected RECIPE_INTAKE_SCHEME(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор копии класса
        /// </summary>
        protected RECIPE_INTAKE_SCHEME(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Возвращает правильный тип экземпляра класса объекта приложения
        /// </summary>
        /// <param name="od">Описание класса</param>
        /// <param name="apartment">Объект источника данных</param>
        /// <param name="pkValue">Значение первичного ключа объекта одного экземпляра класса</param>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returning this class is what lets objects of this entity be built as
            // RECIPE_INTAKE_SCHEME, and the casts in GetInstance rely on that.
            return new RECIPE_INTAKE_SCHEME(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает правильный тип экземпляра класса объекта приложения
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new RECIPE_INTAKE_SCHEME(DataName);
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public GuidField RecipeIntakeSchemeID
        {
            get
            {
                // The cast requires the field named by aRecipeIntakeSchemeID to be a GuidField. A
                // field of another type makes every read throw InvalidCastException. The same
                // holds for each typed getter below.
                return (GuidField)Fields[aRecipeIntakeSchemeID];
            }
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public DecimalField InTheMorning6
        {
            get
            {
                return (DecimalField)Fields[aInTheMorning6];
            }
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public DecimalField BeforeBreakfast
        {
            get
            {
                return (DecimalField)Fields[aBeforeBreakfast];
            }
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public DecimalField BeforeDinner
        {
            get
            {
                return (DecimalField)Fields[aBeforeDinner];
            }
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public DecimalField BeforeSupper
        {
            get
            {
                return (DecimalField)Fields[aBeforeSupper];
            }
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public DecimalField ForTheNight
        {
            get
            {
                return (DecimalField)Fields[aForTheNight];
            }
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public IntField WeekQuantify
        {
            get
            {
                // WeekQuantify, Weeks and WeekDose are integer fields, while the five daily slots
                // are decimal. So only a daily slot can hold a fractional dose such as 0.5, and a
                // weekly value like 1.5 cannot be stored.
                return (IntField)Fields[aWeekQuantify];
            }
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public IntField Weeks
        {
            get
            {
                return (IntField)Fields[aWeeks];
            }
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public IntField WeekDose
        {
            get
            {
                return (IntField)Fields[aWeekDose];
            }
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public StringField RGDoseView
        {
            get
            {
                return (StringField)Fields[aRGDoseView];
            }
        }

        /// <summary>
        /// {ISK}. Дата
        /// </summary>
        public DateTimeField Date
        {
            get
            {
                return (DateTimeField)Fields[aDate];
            }
        }

        /// <summary>
        /// {ISK}. Расчет
        /// </summary>
        public ChoiceField CalcMethod
        {
            get
            {
                return (ChoiceField)Fields[chCalcMethod];
            }
        }

        /// <summary>
        /// {ISK}. МНН
        /// </summary>
        public PHARM_Ent.C_MNN CMnn
        {
            get
            {
                // A null field value comes back as null. A stored object of another type throws
                // InvalidCastException here.
                return (PHARM_Ent.C_MNN)Fields[pCMnn].Value;
            }
            set
            {
                Fields[pCMnn].Value = value;
            }
        }
        /// <summary>
        /// {ISK}. ТРН
        /// </summary>
        public PHARM_Ent.C_TRN CTrn
        {
            get
            {
                return (PHARM_Ent.C_TRN)Fields[pCTrn].Value;
            }
            set
            {
                Fields[pCTrn].Value = value;
            }
        }
        /// <summary>
        /// {ISK}. Формы выпуска
        /// </summary>
        public PHARM_Ent.MEDICATION_FORMS MedicationForms
        {
            get
            {
                return (PHARM_Ent.MEDICATION_FORMS)Fields[pMedicationForms].Value;
            }
            set
            {
                Fields[pMedicationForms].Value = value;
            }
        }
        /// <summary>
        /// {ISK}. Пациент
        /// </summary>
        public PATIENT Patient
        {
            get
            {
                return (PATIENT)Fields[pPatient].Value;
            }
            set
            {
                Fields[pPatient].Value = value;
            }
        }

        /// <summary>
        /// Создает новый экземпляр класса объекта приложения. Зарегистрированный ранее объект описания с именем
        /// "AKUZ.RECIPE_INTAKE_SCHEME" используется для создания нового объекта.
        /// </summary>
        /// <param name="isNew">Истина - вернуть новый экземпляр объекта, ложь - найти уже существующий экземпляр объекта в
        /// указанном источнике данных, если при этом ничего не будет найдено, то вернуть новый экземпляр объекта.</param>
        /// <param name="apartment">Объект источника данных, в котором хранится данный экземпляр объекта приложения, если
        /// <c>null</c>, то используется источник данных, указанный в свойстве <c>BaseObject.DefaultApartment</c>.</param>
        /// <returns>Экземпляр объекта или <c>null</c>.</returns>
        public static RECIPE_INTAKE_SCHEME GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the static BaseObject.GetInstance is used, which falls back to
            // BaseObject.DefaultApartment. The direct cast passes null through unchanged but
            // throws InvalidCastException if the entity name yields an object of another class.
            if (apartment == null)
            {
                return (RECIPE_INTAKE_SCHEME)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (RECIPE_INTAKE_SCHEME)apartment.GetInstance(_Entity, isNew);
        }        

        /// <summary>
        /// Выполняет поиск объекта приложения по значению ключа и в случае успеха связывает его с текущим объектом. Зарегистрированный ранее объект описания с
        /// именем "AKUZ.RECIPE_INTAKE_SCHEME" используется для поиска объекта приложения.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ. Может быть простым типом, массивом простых типов,
        /// <c>HashTable</c>, наследником класса <c>AKUZDataObject</c>, наследником интерфейса
        /// <c>IEnumerable(<AKUZDataObject>)</c>.</param>
        /// <param name="apartment">Объект источника данных, если <c>null</c>, то размер источник данных, указанный в
        /// свойстве <c>BaseObject.DefaultApartment</c>.</param>
        /// <returns>Экземпляр объекта или <c>null</c>.</returns>
        public static RECIPE_INTAKE_SCHEME GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A key whose static type is bool binds to the isNew overload. To look up by such a
            // key it has to be passed as object. A call with no arguments never lands here,
            // because primaryKey has no default.
            if (apartment == null)
            {
                return (RECIPE_INTAKE_SCHEME)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (RECIPE_INTAKE_SCHEME)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Выполняет инициализацию экземпляра класса объекта приложения значениями по умолчанию соответственно его описанию
        /// </summary>
        protected override void Initialize()
        {
 	        // This runs first so that the explicit zeros and calc method below are the values that
 	        // remain. If they were assigned before it, the description's defaults could replace
 	        // them.
 	        base.Initialize();
            // Инициализируем для нормальной работы сохранения дневной схемы
            InTheMorning6.Value = 0;
            BeforeBreakfast.Value = 0;
            BeforeDinner.Value = 0;
            BeforeSupper.Value = 0;
            ForTheNight.Value = 0;
            // И недельной схемы
            WeekQuantify.Value = 0;
            Weeks.Value = 0;
            WeekDose.Value = 0;
            // Метод расчета по умолчанию количество таблеток
            CalcMethod.Value = _CalcMethod._2;
        }
        /// <summary>
        /// Копируем данные из рецепта
        /// </summary>
        /// <param name="copy"></param>
        public void CopyFromRecipe(RECIPE_GENERAL copy)
        {
            // copy and copy.AmbulanceCard must both be non-null, or this line throws
            // NullReferenceException. Patient is assigned first, so an exception on a later line
            // leaves the scheme partly filled.
            Patient = copy.AmbulanceCard.Patient;
            Date.Value = copy.RecipeDate.Value;
            // From here on each .Value is taken from the recipe as it is. The zeros and the
            // default method 2 set in Initialize survive only where the recipe itself holds those
            // values.
            CalcMethod.Value = copy.CalcMethod.Value;
            InTheMorning6.Value = copy.InTheMorning6.Value;
            BeforeBreakfast.Value = copy.BeforeBreakfast.Value;
            BeforeDinner.Value = copy.BeforeDinner.Value;
            BeforeSupper.Value = copy.BeforeSupper.Value;
            ForTheNight.Value = copy.ForTheNight.Value;
            WeekQuantify.Value = copy.WeekQuantify.Value;
            Weeks.Value = copy.Weeks.Value;
            WeekDose.Value = copy.WeekDose.Value;
            #region GET_RECIPE_DATA
            CMnn = copy.CMnn;
            MedicationForms = copy.MedicationForms;
            RGDoseView.Value = copy.RGDoseView.Value;
            // CTrn is copied only when the recipe has one and its ProductType is 1. Otherwise this
            // scheme's CTrn is left as it was, not cleared, so a scheme filled from two recipes in
            // turn can keep the CTrn of the first. The null test must stay on the left of &&,
            // because it is what stops ProductType being read from a null CTrn.
            if (copy.CTrn != null && copy.CTrn.ProductType.Value == 1)
            {
                CTrn = copy.CTrn;
            }
            #endregion GET_RECIPE_DATA
        }

        /// <summary>
        /// Each StepString repeats a name from the Constants region, so renaming a field means
        /// changing both places.
        /// </summary>
        public static readonly StepString siaRecipeIntakeSchemeID = new StepString("RecipeIntakeSchemeID");
        public static readonly StepString siaInTheMorning6 = new StepString("InTheMorning6");
        public static readonly StepString siaBeforeBreakfast = new StepString("BeforeBreakfast");
        public static readonly StepString siaBeforeDinner = new StepString("BeforeDinner");
        public static readonly StepString siaBeforeSupper = new StepString("BeforeSupper");
        public static readonly StepString siaForTheNight = new StepString("ForTheNight");
        public static readonly StepString siaWeekQuantify = new StepString("WeekQuantify");
        public static readonly StepString siaWeeks = new StepString("Weeks");
        public static readonly StepString siaWeekDose = new StepString("WeekDose");
        public static readonly StepString siaRGDoseView = new StepString("RGDoseView");
        public static readonly StepString siaDate = new StepString("Date");
        public static readonly StepString sichCalcMethod = new StepString("CalcMethod");
        public static readonly StepString sipCMnn = new StepString("CMnn");
        public static readonly StepString sipCTrn = new StepString("CTrn");
        public static readonly StepString sipMedicationForms = new StepString("MedicationForms");
        public static readonly StepString sipPatient = new StepString("Patient");

        /// <summary>
        /// Метод расчета. Количество таблеток на прием
        /// </summary>
        public static class _CalcMethod
        {
            /// <summary>
            /// Количество
            /// </summary>
            public const int _1 = 1; // Количество
            /// <summary>
            /// Количество таблеток на прием
            /// </summary>
            public const int _2 = 2; // Количество таблеток на прием
            /// <summary>
            /// Курс
            /// </summary>
            public const int _3 = 3; // Курс
        }
    }
}

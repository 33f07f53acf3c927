/*
 * Defines the data object for the entity AKUZ.UNLOADING_ATTACHED_HEADER. It holds version, date,
 * year, month, file-name and status fields, references to an INSURANCE_COMPANY and an LPU_MAIN
 * object, and the child list UnloadingAttachedDatas. Properties read typed fields from the
 * inherited Fields collection by name constant, and the static GetInstance overloads obtain
 * instances from the inherited lookup or from a given Apartment. Initialize runs the base
 * initialisation and then fills in defaults: VERSION "1.0", DATA from
 * LocalConfiguration.GetDateTime(), Status 0 and LpuMain from LocalConfiguration.LpuMain. The
 * nested _MONTH and _Status classes list the integer values of the two choice fields.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
    /// <summary>
    /// <para>Класс объекта</para>
    /// </summary>
    [Serializable]
    public class UNLOADING_ATTACHED_HEADER : AKUZDataObject {
        #region Имена атрибутов
        /// <summary>
        /// UnloadingAttachedHeaderID
        /// </summary>
        public const string aUnloadingAttachedHeaderID = "UnloadingAttachedHeaderID";

        /// <summary>
        /// VERSION
        /// </summary>
        public const string aVERSION = "VERSION";

        /// <summary>
        /// DATA
        /// </summary>
        public const string aDATA = "DATA";

        /// <summary>
        /// YEAR
        /// </summary>
        public const string aYEAR = "YEAR";

        /// <summary>
        /// MONTH
        /// </summary>
        public const string chMONTH = "MONTH";

        /// <summary>
        /// FILENAME
        /// </summary>
        public const string aFILENAME = "FILENAME";

        /// <summary>
        /// Status
        /// </summary>
        public const string chStatus = "Status";

        /// <summary>
        /// InsuranceCompany
        /// </summary>
        public const string pInsuranceCompany = "InsuranceCompany";

        /// <summary>
        /// LpuMain
        /// </summary>
        public const string pLpuMain = "LpuMain";

        /// <summary>
        /// UnloadingAttachedDatas
        /// </summary>
        public const string cUnloadingAttachedDatas = "UnloadingAttachedDatas";
        #endregion

        #region Описание объекта
        /// <summary>
        /// Выгрузка прикрепленных заголовок
        /// </summary>
        public const string ObjectDescription = "Выгрузка прикрепленных заголовок";
        /// <summary>
        /// AKUZ.UNLOADING_ATTACHED_HEADER
        /// </summary>
        public const string _Entity = "AKUZ.UNLOADING_ATTACHED_HEADER";
        #endregion

        #region МЕТОДЫ
        /// <summary>
        /// Binds a new object to the literal entity name, which is the same text as _Entity.
        /// </summary>
        public UNLOADING_ATTACHED_HEADER ()               
          : base ("AKUZ.UNLOADING_ATTACHED_HEADER") {
        }
        /// <summary>
        /// KernelGetObject() calls this constructor to create an object with this object's
        /// DataName.
        /// </summary>
        protected UNLOADING_ATTACHED_HEADER (string DataName)
          : base (DataName) {
        }
        /// <summary>
        /// KernelGetObject(od, apartment, pkValue) calls this constructor to create an object for a
        /// description, an apartment and a key.
        /// </summary>
        protected UNLOADING_ATTACHED_HEADER (IObjectDescription od, Apartment apartment, object pkValue)
          : base (od, apartment, pkValue) {
        }
        protected UNLOADING_ATTACHED_HEADER (SerializationInfo info, StreamingContext context)
          : base (info, context) {
        }
    
        /// <summary>
        /// Метод для размещения кода создания класса на основе другого объекта
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
        // Returns this class, so the casts in GetInstance succeed for objects built from a
        // description and key.
        return new UNLOADING_ATTACHED_HEADER(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Метод для размещения кода создания класса
        /// </summary>
        protected override BaseObject KernelGetObject() {
        // The new object keeps this object's DataName.
        return new UNLOADING_ATTACHED_HEADER(DataName);
        }
        #endregion

        #region Доступ к полям объекта
        #region UnloadingAttachedHeaderID
        public GuidField UnloadingAttachedHeaderID {
            get { return (GuidField)Fields[aUnloadingAttachedHeaderID]; }
        }
        #endregion
        #region VERSION
        /// <summary>
        /// VERSION is a StringField, which is why Initialize sets it to the text "1.0".
        /// </summary>
        public StringField VERSION {
            get { return (StringField)Fields[aVERSION]; }
        }
        #endregion
        #region DATA
        /// <summary>
        /// DATA is a DateTimeField that Initialize fills from LocalConfiguration.GetDateTime().
        /// </summary>
        public DateTimeField DATA {
            get { return (DateTimeField)Fields[aDATA]; }
        }
        #endregion
        #region YEAR
        /// <summary>
        /// YEAR is a plain IntField, while MONTH is a ChoiceField limited to the values in _MONTH.
        /// </summary>
        public IntField YEAR {
            get { return (IntField)Fields[aYEAR]; }
        }
        #endregion
        #region MONTH
        public ChoiceField MONTH {
            get { return (ChoiceField)Fields[chMONTH]; }
        }
        #endregion
        #region FILENAME
        public StringField FILENAME {
            get { return (StringField)Fields[aFILENAME]; }
        }
        #endregion
        #region Status
        /// <summary>
        /// Status is a ChoiceField with the values in _Status; Initialize sets it to 0.
        /// </summary>
        public ChoiceField Status {
            get { return (ChoiceField)Fields[chStatus]; }
        }
        #endregion
        #region InsuranceCompany
        /// <summary>
        /// The getter casts the field's Value to INSURANCE_COMPANY, so a null Value yields null;
        /// the setter stores the object itself.
        /// </summary>
        public INSURANCE_COMPANY InsuranceCompany {
            get { return (INSURANCE_COMPANY) Fields[pInsuranceCompany].Value; }
            set { Fields[pInsuranceCompany].Value = value; }
        }
        #endregion
        #region LpuMain
        /// <summary>
        /// Initialize fills this reference from LocalConfiguration.LpuMain through the setter,
        /// which writes the object into the pLpuMain field's Value.
        /// </summary>
        public LPU_MAIN LpuMain {
            get { return (LPU_MAIN) Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }
        #endregion
        #region UnloadingAttachedDatas
        /// <summary>
        /// Returns the ChildList field itself, so callers work on the list in place.
        /// </summary>
        public ChildList UnloadingAttachedDatas {
            get { return (ChildList) Fields[cUnloadingAttachedDatas]; }
        }
        #endregion
        #endregion

        #region Статические методы
        /// <summary>
        /// A call with no arguments binds here with isNew true, while null or any non-bool argument
        /// binds to the primary-key overload.
        /// </summary>
        public static UNLOADING_ATTACHED_HEADER GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) {
                // Without an apartment, the inherited static lookup by _Entity is used, and the
                // cast requires it to return this class.
                return (UNLOADING_ATTACHED_HEADER)GetInstance(_Entity, isNew);
            } else {
                return (UNLOADING_ATTACHED_HEADER)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        ///  инициализация объекта по первичному ключу
        /// </summary>
        public static UNLOADING_ATTACHED_HEADER GetInstance (object primaryKey, Apartment apartment = null) {
            // Looks up by key through the apartment when one is given, otherwise through the
            // inherited static lookup.
            if (apartment == null) {
                return (UNLOADING_ATTACHED_HEADER) GetInstance(_Entity, primaryKey);
            } else {
                return (UNLOADING_ATTACHED_HEADER) apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion

        #region Элементы для построения запросов

        #region UnloadingAttachedHeaderID
        /// <summary>
        /// UnloadingAttachedHeaderID
        /// </summary>
        public static readonly StepString siaUnloadingAttachedHeaderID = new StepString(aUnloadingAttachedHeaderID);
        #endregion
        #region VERSION
        /// <summary>
        /// VERSION
        /// </summary>
        public static readonly StepString siaVERSION = new StepString(aVERSION);
        #endregion
        #region DATA
        /// <summary>
        /// DATA
        /// </summary>
        public static readonly StepString siaDATA = new StepString(aDATA);
        #endregion
        #region YEAR
        /// <summary>
        /// YEAR
        /// </summary>
        public static readonly StepString siaYEAR = new StepString(aYEAR);
        #endregion
        #region MONTH
        /// <summary>
        /// MONTH
        /// </summary>
        public static readonly StepString sichMONTH = new StepString(chMONTH);
        #region MONTH
        /// <summary>
        /// Integer values 1 through 12 for the MONTH choice; each constant is named after its
        /// value.
        /// </summary>
        public static class _MONTH {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
            public const int _10 = 10;
            public const int _11 = 11;
            public const int _12 = 12;
        }
        #endregion
        #endregion
        #region FILENAME
        /// <summary>
        /// FILENAME
        /// </summary>
        public static readonly StepString siaFILENAME = new StepString(aFILENAME);
        #endregion
        #region Status
        /// <summary>
        /// Status
        /// </summary>
        public static readonly StepString sichStatus = new StepString(chStatus);
        #region Status
        /// <summary>
        /// Integer values 0 to 3 for the Status choice; declaring them in the order 3, 1, 2, 0 does
        /// not change any value.
        /// </summary>
        public static class _Status {
            public const int _3 = 3;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _0 = 0;
        }
        #endregion
        #endregion
        #region InsuranceCompany
        /// <summary>
        /// InsuranceCompany
        /// </summary>
        public static readonly StepString sipInsuranceCompany = new StepString(pInsuranceCompany);
        #endregion
        #region LpuMain
        /// <summary>
        /// LpuMain
        /// </summary>
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        #endregion
        #region UnloadingAttachedDatas
        /// <summary>
        /// UnloadingAttachedDatas
        /// </summary>
        public static readonly StepString sicUnloadingAttachedDatas = new StepString(cUnloadingAttachedDatas);
        #endregion
        #endregion

        #region Методы для атрибутов журнала
        #region Initialize
        /// <summary>
        /// Устанавливает специфические для журнала значения по умолчанию для атрибутов 
        /// </summary>
        protected override void Initialize() {
            // The base defaults are applied first, so the four assignments below overwrite
            // whatever the base sets for these fields.
            base.Initialize();
            VERSION.Value = "1.0";
            // The timestamp comes from LocalConfiguration.GetDateTime() rather than from DateTime
            // directly.
            DATA.Value = LocalConfiguration.GetDateTime();
            // The value 0 here is the one declared as _Status._0.
            Status.Value = 0;
            // Assigns through the LpuMain property, so the configured LPU_MAIN object becomes the
            // Value of the pLpuMain field.
            LpuMain = LocalConfiguration.LpuMain;
        }
        #endregion
        #endregion
    }
}

using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.SDProcessing;

namespace AKUZ.Entities {
    /// <summary>Свободные плановые койки</summary>
    [Serializable]
    public class PERMANENT_BED_FREE : AKUZDataObject {
        #region Описание свойств объекта
        /// <summary>Поле: PermanentBedFreeID</summary>
        public static readonly StepString siaPermanentBedFreeID = new StepString(aPermanentBedFreeID);
        /// <summary>Поле: Date</summary>
        public static readonly StepString siaDate = new StepString(aDate);
        /// <summary>Поле: Count</summary>
        public static readonly StepString siaCount = new StepString(aCount);
        /// <summary>Ссылка на объект типа DIVISION_LINK_STRUCTURE_BED (М-1)</summary>
        public static readonly StepString sipDivisionLinkStructureBed = new StepString(pDivisionLinkStructureBed);
        /// <summary>Ссылка на объект типа BED_PARAMETERS (М-1)</summary>
        public static readonly StepString sipBedParameters = new StepString(pBedParameters);
        #endregion

        #region Константы описания объекта
        /// <summary>Первичный ключ</summary>
        public const String aPermanentBedFreeID = "PermanentBedFreeID";
        /// <summary>Дата</summary>
        public const String aDate = "Date";
        /// <summary>Число свободных коек</summary>
        public const String aCount = "Count";
        /// <summary>Описание структуры коек в профиле отделения</summary>
        public const String pDivisionLinkStructureBed = "DivisionLinkStructureBed";
        /// <summary>Описание кодов профиля коек и специальностей медицинских работников</summary>
        public const String pBedParameters = "BedParameters";
        /// <summary>Описание типа объекта</summary>
        public const String ObjectDescription = "Свободные плановые койки";
        /// <summary>Идентификатор сущности</summary>
        public const String _Entity = "AKUZ.PERMANENT_BED_FREE";
        #endregion

        #region Конструкторы
        /// <summary>Default constructor</summary>
        public PERMANENT_BED_FREE()
            : base(_Entity) {
        }

        /// <summary>Special constructor</summary>
        /// <param name="DataName">Entity description identifier</param>
        protected PERMANENT_BED_FREE(String DataName)
            : base(DataName) {
        }

        /// <summary>Special constructor</summary>
        /// <param name="od">Entity description identifier</param>
        /// <param name="apartment">Contains result of this invocation</param>
        /// <param name="pkValue">Primary key value</param>
        protected PERMANENT_BED_FREE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>Constructor for serialization</summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected PERMANENT_BED_FREE(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>Creates object instance</summary>
        /// <param name="od">Entity description identifier</param>
        /// <param name="apartment">Contains result of this invocation</param>
        /// <param name="pkValue">Primary key value</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) {
            // This returns the concrete type so the framework builds PERMANENT_BED_FREE objects
            // for this description.
            return new PERMANENT_BED_FREE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            // The current DataName is kept for the new object.
            return new PERMANENT_BED_FREE(this.DataName);
        }
        #endregion

        #region Доступ к полям
        /// <summary>Поле: Первичный ключ</summary>
        public GuidField PermanentBedFreeID {
            // This is the primary key. The cast throws if the description maps this name to
            // another field type.
            get { return (GuidField )this.Fields[aPermanentBedFreeID]; }
        }

        /// <summary>Поле: Дата</summary>
        public DateTimeField Date {
            // The date of the count. Initialize gives it no default, so a new record has no date
            // until one is set.
            get { return (DateTimeField )this.Fields[aDate]; }
        }

        /// <summary>Поле: Число свободных коек</summary>
        public IntField Count {
            // This is the number of free beds as an integer. Nothing here checks the range, so
            // negative values are not rejected by this class.
            get { return (IntField )this.Fields[aCount]; }
        }
        #endregion

        #region Ссылка на объект типа DIVISION_LINK_STRUCTURE_BED
        /// <summary>Ссылка на объект типа DIVISION_LINK_STRUCTURE_BED (М-1)</summary>
        public DIVISION_LINK_STRUCTURE_BED DivisionLinkStructureBed {
            // This reference ties the count to a bed structure in a division. An empty reference
            // returns null through the cast.
            get { return (DIVISION_LINK_STRUCTURE_BED )this.Fields[pDivisionLinkStructureBed].Value; }
            set { this.Fields[pDivisionLinkStructureBed].Value = value; }
        }

        /// <summary>Ссылка на объект типа BED_PARAMETERS (М-1)</summary>
        public BED_PARAMETERS BedParameters {
            // This reference holds the bed profile codes. An empty reference returns null.
            get { return (BED_PARAMETERS )this.Fields[pBedParameters].Value; }
            set { this.Fields[pBedParameters].Value = value; }
        }
        #endregion

        #region Фабричные методы
        /// <summary>Метод порождения сущностей</summary>
        public static PERMANENT_BED_FREE GetInstance(Boolean isNew = true, Apartment apartment = null) {
            // Without an apartment, the global factory is used. isNew defaults to true.
            return (apartment == null ? (PERMANENT_BED_FREE )BaseObject.GetInstance(_Entity, isNew) :
                (PERMANENT_BED_FREE )apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>Метод порождения сущностей</summary>
        public static PERMANENT_BED_FREE GetInstance(Object primaryKey, Apartment apartment = null) {
            // This loads by primary key, either globally or inside the given apartment.
            return (apartment == null ? (PERMANENT_BED_FREE )BaseObject.GetInstance(_Entity, primaryKey) :
                (PERMANENT_BED_FREE )apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion
        /// <summary>Свойства по умолчанию, включая инициализацию.</summary>
        protected override void Initialize() {
            // The base defaults run first, so the zero below overrides anything the base sets on
            // Count.
            base.Initialize();
            // A new record starts at zero free beds rather than empty, so sums over records need
            // no null check for new entries.
            this.Count.Value = 0;
        }
    }
}

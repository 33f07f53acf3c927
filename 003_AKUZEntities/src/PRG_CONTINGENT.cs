/*
 * Defines a contingent entity whose Guid identifier, Name, Code, Period and PeriodMantoux are read
 * by name from the inherited Fields collection. Instances come from GetInstance, either through
 * the inherited lookup or through a given Apartment. Initialize sets Period to 12 once base setup
 * has run.
 */
namespace AKUZ.Entities {
    using System;
    using System.Runtime;
    using System.Drawing;
    using System.Runtime.Serialization;

    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using AKUZ.Entities;

    /// <summary>
    /// The parameterless constructor passes the same literal as _Entity; keep the two equal so
    /// construction and GetInstance refer to one entity.
    /// </summary>
    [Serializable]
    public class PRG_CONTINGENT : AKUZDataObject {
        #region Имена полей
        /// <summary>
        /// Keys into Fields for the properties below; a name that does not match the model's field
        /// fails only at run time.
        /// </summary>
        public const string aPrgContingentID = "PrgContingentID";
        public const string aName = "Name";
        public const string aCode = "Code";
        public const string aPeriod = "Period";
        public const string aPeriodMantoux = "PeriodMantoux";
        #endregion


        #region Описание объекта
        /// <summary>
        /// The new modifier hides the base's ObjectDescription and _Entity for code that reads them
        /// through PRG_CONTINGENT.
        /// </summary>
        public new const string ObjectDescription = "Контингент ";
        public new const string _Entity = "AKUZ.PRG_CONTINGENT";

        #endregion


        #region Constructors
        public PRG_CONTINGENT()
            : base("AKUZ.PRG_CONTINGENT") {
        }

        protected PRG_CONTINGENT(string DataName)
            : base(DataName) {
        }


        protected PRG_CONTINGENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }
        #endregion


        /// <summary>
        /// Factory hook that returns a new PRG_CONTINGENT with the same DataName, so the concrete
        /// type is kept; no field values are copied.
        /// </summary>
        protected override BaseObject KernelGetObject() {
             return new PRG_CONTINGENT(this.DataName);
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new PRG_CONTINGENT(od, apartment, pkValue);
        }

        protected PRG_CONTINGENT(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }


        #region Fld поля полей
        public static readonly StepString siaPrgContingentID = new StepString("PrgContingentID");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaCode = new StepString("Code");
        public static readonly StepString siaPeriod = new StepString("Period");
        public static readonly StepString siaPeriodMantoux = new StepString("PeriodMantoux");
        #endregion


        #region Image property definition

        /// <summary>
        /// The identifier is exposed as the GuidField object, and its value is read and written
        /// through Value.
        /// </summary>
        public GuidField PrgContingentID {
            get {
                return (GuidField)Fields[aPrgContingentID];
            }
        }

        public StringField Name {
            get {
                return (StringField)Fields[aName];
            }
        }

        public StringField Code {
            get {
                return (StringField)Fields[aCode];
            }
        }

        /// <summary>
        /// Period and PeriodMantoux are both IntField, but only Period gets a default in
        /// Initialize.
        /// </summary>
        public IntField Period {
            get {
                return (IntField)Fields[aPeriod];
            }
        }

        public IntField PeriodMantoux {
            get {
                return (IntField)Fields[aPeriodMantoux];
            }
        }
        #endregion


        #region GetInstance methods

        /// <summary>
        /// With a null apartment, the lookup uses the inherited static GetInstance; otherwise it
        /// uses apartment.GetInstance, and the result is cast to PRG_CONTINGENT.
        /// </summary>
        public new static PRG_CONTINGENT GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) {
                return (PRG_CONTINGENT)GetInstance(_Entity, isNew);
            } else {
                return (PRG_CONTINGENT)apartment.GetInstance(_Entity, isNew);
            }
        }

        public new static PRG_CONTINGENT GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) {
                return (PRG_CONTINGENT)GetInstance(_Entity, primaryKey);
            } else {
                return (PRG_CONTINGENT)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion



        #region Initialize
        /// <summary>
        /// Base initialization runs first, so the Period default of 12 is applied on top of it.
        /// </summary>
        protected override void Initialize() {
            base.Initialize();

            this.Period.Value = 12;
        }
        #endregion
    }
}

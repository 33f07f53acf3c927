/*
 * Defines an equipment downtime entity with a Guid identifier, start and end times, a choice-coded
 * NameDowntime and a reference to a PRG_DEVICE, all looked up by name in the inherited Fields
 * collection. GetInstance resolves it through the inherited lookup or a given Apartment. The class
 * does not override Initialize, so it sets no defaults of its own.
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
    /// Downtime entity derived from AKUZDataObject. The parameterless constructor and _Entity carry
    /// the same literal and must stay equal.
    /// </summary>
    [Serializable]
    public class PRG_DEVICE_DOWNTIME : AKUZDataObject {
        #region Имена полей
        /// <summary>
        /// Keys into Fields; each property below reads its field through one of these.
        /// </summary>
        public const string aPrgDeviceDowntimeID = "PrgDeviceDowntimeID";
        public const string aDownTimeStart = "DownTimeStart";
        public const string aDownTimeEnd = "DownTimeEnd";
        public const string chNameDowntime = "NameDowntime";
        public const string pPrgDevice = "PrgDevice";
        #endregion


        #region Описание объекта
        /// <summary>
        /// The new modifier hides the base's ObjectDescription and _Entity for code that reads them
        /// through PRG_DEVICE_DOWNTIME.
        /// </summary>
        public new const string ObjectDescription = "Причина простоя оборудования";
        public new const string _Entity = "AKUZ.PRG_DEVICE_DOWNTIME";

        #endregion


        #region Constructors
        public PRG_DEVICE_DOWNTIME()
            : base("AKUZ.PRG_DEVICE_DOWNTIME") {
        }

        protected PRG_DEVICE_DOWNTIME(string DataName)
            : base(DataName) {
        }


        protected PRG_DEVICE_DOWNTIME(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }
        #endregion


        /// <summary>
        /// Factory hook that returns a new PRG_DEVICE_DOWNTIME with the same DataName, keeping the
        /// concrete type; no field values are copied.
        /// </summary>
        protected override BaseObject KernelGetObject() {
             return new PRG_DEVICE_DOWNTIME(this.DataName);
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new PRG_DEVICE_DOWNTIME(od, apartment, pkValue);
        }

        protected PRG_DEVICE_DOWNTIME(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }


        #region Fld поля полей
        public static readonly StepString siaPrgDeviceDowntimeID = new StepString("PrgDeviceDowntimeID");
        public static readonly StepString siaDownTimeStart = new StepString("DownTimeStart");
        public static readonly StepString siaDownTimeEnd = new StepString("DownTimeEnd");
        public static readonly StepString sichNameDowntime = new StepString("NameDowntime");
        public static readonly StepString sipPrgDevice = new StepString("PrgDevice");
        #endregion


        #region Image property definition

        public GuidField PrgDeviceDowntimeID {
            get {
                return (GuidField)Fields[aPrgDeviceDowntimeID];
            }
        }

        public DateTimeField DownTimeStart {
            get {
                return (DateTimeField)Fields[aDownTimeStart];
            }
        }

        public DateTimeField DownTimeEnd {
            get {
                return (DateTimeField)Fields[aDownTimeEnd];
            }
        }

        /// <summary>
        /// Holds one of the integer codes in _NameDowntime. With no Initialize override, this class
        /// assigns it no default.
        /// </summary>
        public ChoiceField NameDowntime {
            get {
                return (ChoiceField)Fields[chNameDowntime];
            }
        }

        /// <summary>
        /// The getter casts Value to PRG_DEVICE, so an empty reference yields null and another type
        /// throws InvalidCastException; the setter stores the device as given.
        /// </summary>
        public PRG_DEVICE PrgDevice {
            get {
                return (PRG_DEVICE)Fields[pPrgDevice].Value;
            }
            set {
                  Fields[pPrgDevice].Value = value;
            }
        }
        #endregion


        #region GetInstance methods

        /// <summary>
        /// With a null apartment, the inherited static GetInstance resolves _Entity; otherwise the
        /// apartment does. The result is cast to PRG_DEVICE_DOWNTIME, and isNew defaults to true.
        /// </summary>
        public new static PRG_DEVICE_DOWNTIME GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) {
                return (PRG_DEVICE_DOWNTIME)GetInstance(_Entity, isNew);
            } else {
                return (PRG_DEVICE_DOWNTIME)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Primary-key lookup, routed the same way as the isNew overload.
        /// </summary>
        public new static PRG_DEVICE_DOWNTIME GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) {
                return (PRG_DEVICE_DOWNTIME)GetInstance(_Entity, primaryKey);
            } else {
                return (PRG_DEVICE_DOWNTIME)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion



        #region Choice классы
        /// <summary>
        /// Integer codes 0, 1 and 2 for NameDowntime.
        /// </summary>
        public static class _NameDowntime {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion
    }
}

/*
 * Defines the prescription record entity on the PriteTra object model. Each field is looked up by
 * name in the inherited Fields collection, and the typed properties cast either the stored field
 * object or its Value. Callers get instances through the static GetInstance overloads, which
 * resolve the entity name either through the inherited lookup or through a given Apartment. The
 * KernelGetObject overrides and the protected constructors let the base build objects of this
 * concrete type. Initialize runs after base setup and gives Priority its default.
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
    /// Prescription record derived from AMBULANCE_RECORD. The parameterless constructor passes the
    /// same literal that _Entity holds, so the two must change together; otherwise direct
    /// construction and GetInstance would name different entities.
    /// </summary>
    [Serializable]
    public class PRESCRIPTION_RECORD : AMBULANCE_RECORD {
        #region Имена полей
        /// <summary>
        /// These are the keys into Fields, and every property below reads its field through one of
        /// them, so a value that does not match the model's field name fails only at run time. The
        /// prefix follows how the field is read: a for typed value fields, ch for choice fields, p
        /// and l for fields whose Value holds another object, and c for child lists.
        /// </summary>
        public const string aRouteDate = "RouteDate";
        public const string aInDesign = "InDesign";
        public const string aRefferalComment = "RefferalComment";
        public const string aTicketDateTime = "TicketDateTime";
        public const string aStudyPurpose = "StudyPurpose";
        public const string aMkb = "Mkb";
        public const string aDiagnosis = "Diagnosis";
        public const string chPriority = "Priority";
        public const string chResultExits = "ResultExits";
        public const string pResource = "Resource";
        public const string pRoutingDivision = "RoutingDivision";
        public const string pPaymentType = "PaymentType";
        public const string pEntryAmbulance = "EntryAmbulance";
        public const string pEntryAmbulanceQV = "EntryAmbulanceQV";
        public const string lRouteToDiagnosticsAddInfo = "RouteToDiagnosticsAddInfo";
        public const string cPrescriptionRecordLinkIndicators = "PrescriptionRecordLinkIndicators";
        #endregion


        #region Описание объекта
        /// <summary>
        /// The new modifier hides the base constants of the same name. Code that reads
        /// PRESCRIPTION_RECORD.ObjectDescription or _Entity gets these values, not those of
        /// AMBULANCE_RECORD.
        /// </summary>
        public new const string ObjectDescription = "Назначение";
        public new const string _Entity = "AKUZ.PRESCRIPTION_RECORD";

        #endregion


        #region Constructors
        public PRESCRIPTION_RECORD()
            : base("AKUZ.PRESCRIPTION_RECORD") {
        }

        /// <summary>
        /// Passes a caller-chosen data name to the base; KernelGetObject() uses this constructor to
        /// build an object with the current DataName.
        /// </summary>
        protected PRESCRIPTION_RECORD(string DataName)
            : base(DataName) {
        }


        protected PRESCRIPTION_RECORD(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }
        #endregion


        /// <summary>
        /// Factory hook that returns a new PRESCRIPTION_RECORD with the same DataName, so objects
        /// built through it keep the concrete type. No field values are copied here.
        /// </summary>
        protected override BaseObject KernelGetObject() {
             return new PRESCRIPTION_RECORD(this.DataName);
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new PRESCRIPTION_RECORD(od, apartment, pkValue);
        }

        /// <summary>
        /// Deserialization constructor. It only forwards SerializationInfo and StreamingContext, so
        /// all field state is restored by the base.
        /// </summary>
        protected PRESCRIPTION_RECORD(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }


        #region Fld поля полей
        /// <summary>
        /// There is one StepString per name constant, each built from the same literal; when a
        /// field is added or renamed, keep both lists in step.
        /// </summary>
        public static readonly StepString siaRouteDate = new StepString("RouteDate");
        public static readonly StepString siaInDesign = new StepString("InDesign");
        public static readonly StepString siaRefferalComment = new StepString("RefferalComment");
        public static readonly StepString siaTicketDateTime = new StepString("TicketDateTime");
        public static readonly StepString siaStudyPurpose = new StepString("StudyPurpose");
        public static readonly StepString siaMkb = new StepString("Mkb");
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        public static readonly StepString sichPriority = new StepString("Priority");
        public static readonly StepString sichResultExits = new StepString("ResultExits");
        public static readonly StepString sipResource = new StepString("Resource");
        public static readonly StepString sipRoutingDivision = new StepString("RoutingDivision");
        public static readonly StepString sipPaymentType = new StepString("PaymentType");
        public static readonly StepString sipEntryAmbulance = new StepString("EntryAmbulance");
        public static readonly StepString sipEntryAmbulanceQV = new StepString("EntryAmbulanceQV");
        public static readonly StepString silRouteToDiagnosticsAddInfo = new StepString("RouteToDiagnosticsAddInfo");
        public static readonly StepString sicPrescriptionRecordLinkIndicators = new StepString("PrescriptionRecordLinkIndicators");
        #endregion


        #region Image property definition

        /// <summary>
        /// Value-field properties return the field object itself, not its value, so callers read
        /// and write through its Value. The cast throws InvalidCastException if the model gives the
        /// field another type.
        /// </summary>
        public DateTimeField RouteDate {
            get {
                return (DateTimeField)Fields[aRouteDate];
            }
        }

        public BoolField InDesign {
            get {
                return (BoolField)Fields[aInDesign];
            }
        }

        public StringField RefferalComment {
            get {
                return (StringField)Fields[aRefferalComment];
            }
        }

        public DateTimeField TicketDateTime {
            get {
                return (DateTimeField)Fields[aTicketDateTime];
            }
        }

        public StringField StudyPurpose {
            get {
                return (StringField)Fields[aStudyPurpose];
            }
        }

        public StringField Mkb {
            get {
                return (StringField)Fields[aMkb];
            }
        }

        public StringField Diagnosis {
            get {
                return (StringField)Fields[aDiagnosis];
            }
        }

        public ChoiceField Priority {
            get {
                return (ChoiceField)Fields[chPriority];
            }
        }

        /// <summary>
        /// Reference properties unwrap Value. The getter casts it, so an empty reference yields
        /// null and an object of another type throws InvalidCastException; the setter stores the
        /// object as given.
        /// </summary>
        public RESOURCE Resource {
            get {
                return (RESOURCE)Fields[pResource].Value;
            }
            set {
                  Fields[pResource].Value = value;
            }
        }

        public DIVISION RoutingDivision {
            get {
                return (DIVISION)Fields[pRoutingDivision].Value;
            }
            set {
                  Fields[pRoutingDivision].Value = value;
            }
        }

        public VCLib.Entities.ENUMS PaymentType {
            get {
                return (VCLib.Entities.ENUMS)Fields[pPaymentType].Value;
            }
            set {
                  Fields[pPaymentType].Value = value;
            }
        }

        public ROUTE_TO_DIAGNOSTICS_ADD_INFO RouteToDiagnosticsAddInfo {
            get {
                return (ROUTE_TO_DIAGNOSTICS_ADD_INFO)Fields[lRouteToDiagnosticsAddInfo].Value;
            }
            set {
                  Fields[lRouteToDiagnosticsAddInfo].Value = value;
            }
        }

        /// <summary>
        /// Returns the child-list field object itself, cast to ChildList, rather than a copy of its
        /// items.
        /// </summary>
        public ChildList PrescriptionRecordLinkIndicators {
            get {
                return (ChildList)Fields[cPrescriptionRecordLinkIndicators];
            }
        }
        #endregion


        #region GetInstance methods

        /// <summary>
        /// With no apartment, the entity name is resolved through the inherited static GetInstance;
        /// otherwise it goes through that apartment. In both cases the result is cast to
        /// PRESCRIPTION_RECORD, and isNew defaults to true.
        /// </summary>
        public new static PRESCRIPTION_RECORD GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) {
                return (PRESCRIPTION_RECORD)GetInstance(_Entity, isNew);
            } else {
                return (PRESCRIPTION_RECORD)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Primary-key lookup, routed the same way as the isNew overload; a null result stays null
        /// through the cast.
        /// </summary>
        public new static PRESCRIPTION_RECORD GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) {
                return (PRESCRIPTION_RECORD)GetInstance(_Entity, primaryKey);
            } else {
                return (PRESCRIPTION_RECORD)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion



        #region Initialize
        /// <summary>
        /// Calls base first so that the default is written after base initialization. Priority then
        /// starts at _Priority._2, the integer 2.
        /// </summary>
        protected override void Initialize() {
            base.Initialize();
            this.Priority.Value = _Priority._2;
        }
        #endregion


        #region Choice классы
        /// <summary>
        /// Integer codes held by choice fields: Priority takes 1 or 2, and ResultExits takes 0, 1
        /// or 2.
        /// </summary>
        public static class _Priority {
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public static class _ResultExits {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion
    }
}

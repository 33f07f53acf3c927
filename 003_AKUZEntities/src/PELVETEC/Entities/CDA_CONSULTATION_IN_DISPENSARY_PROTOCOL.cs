/*
 * Defines a consultation protocol entity as a CDA document: typed accessors over the inherited
 * Fields store, factory hooks, lookups and validation rules. Each reference property casts
 * Fields[key].Value to its section type and writes back under the same key. The string constants
 * are the only source of those keys, and the StepString fields at the end of the class wrap the
 * same strings for building paths. GetRequiredAttributes names four sections and the patient's OMS
 * policy form, and InternalValidate adds an error message when any of these is missing.
 * CdaSectionsPaths lists all eight sections and caches the list on first read.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities {
  /// <summary>
  /// Serializable CDA_DOCUMENT subclass whose only extra state lives in Fields and in the inherited
  /// cdaSectionsPaths cache.
  /// </summary>
  [Serializable]
  public class CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL : CDA_DOCUMENT {
      /// <summary>
      /// Field keys: each string indexes this.Fields in a property below and is wrapped by the
      /// matching StepString at the end of the class, so changing a value changes the key for both
      /// the accessor and every Path built from it.
      /// </summary>
      public const string aCdaConsultationInDispensaryProtocolID = "CdaConsultationInDispensaryProtocolID";
      public const string pCardNote = "CardNote";
      public const string lCdaSectionDocinfoConsDisp = "CdaSectionDocinfoConsDisp";
      public const string lCdaSectionBenefitsConsV4 = "CdaSectionBenefitsConsV4";
      public const string lCdaSectionAnam = "CdaSectionAnam";
      public const string lCdaSectionVitalparamConsDisp = "CdaSectionVitalparamConsDisp";
      public const string lCdaSectionResconsConsDisp = "CdaSectionResconsConsDisp";
      public const string lCdaSectionLinkdocs = "CdaSectionLinkdocs";
      public const string lCdaSectionServicesRenmezo = "CdaSectionServicesRenmezo";
      public const string lCdaSectionLanam = "CdaSectionLanam";
      public const string ObjectDescription = "Протокол консультации в рамках диспансерного наблюдения";
      /// <summary>
      /// Entity name passed to the static GetInstance calls; the parameterless constructor repeats
      /// the same literal, so the two must be kept equal.
      /// </summary>
      public const string _Entity = "AKUZ.CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL";

      public CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL()
        : base("AKUZ.CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL") {
      }

      /// <summary>
      /// Used by KernelGetObject() to create a blank instance under this object's DataName.
      /// </summary>
      protected CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL(string DataName)
        : base(DataName) {
      }

      /// <summary>
      /// Used by the three-argument KernelGetObject to build an instance bound to a description, an
      /// apartment and a primary key.
      /// </summary>
      protected CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue) 
        : base(od, apartment, pkValue) {
      }

      /// <summary>
      /// Deserialization constructor; it only defers to the base, and this class declares no
      /// instance fields of its own to restore.
      /// </summary>
      protected CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL(SerializationInfo info, StreamingContext context) 
        : base(info, context) {
      }

      /// <summary>
      /// Returns this concrete type rather than a base type, so objects made through this hook can
      /// be cast to CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.
      /// </summary>
      protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
        return new CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL(od, apartment, pkValue);
      }

      /// <summary>
      /// Passes this.DataName rather than _Entity, so the new instance keeps whatever data name
      /// this one was built with.
      /// </summary>
      protected override BaseObject KernelGetObject() {
        return new CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL(this.DataName);
      }

      /// <summary>
      /// Returns the GuidField object itself, not its value, and has no setter; callers read or
      /// assign the key through the field.
      /// </summary>
      public GuidField CdaConsultationInDispensaryProtocolID {
        get {
          return ((GuidField)this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.aCdaConsultationInDispensaryProtocolID]);
        }
      }

      /// <summary>
      /// A reference cast of Fields[pCardNote].Value, so an unset link reads as null;
      /// InternalValidate reaches the ambulance card and patient through this property.
      /// </summary>
      public CN_CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL CardNote {
        get {
          return ((CN_CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.pCardNote].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.pCardNote].Value = value;
        }
      }

      /// <summary>
      /// All eight section properties follow one pattern: the getter casts the stored Value to the
      /// section type and the setter writes it back under the same key with no checks, so whether a
      /// section is required is decided only in GetRequiredAttributes and InternalValidate.
      /// </summary>
      public CDA_SECTION_DOCINFO_CONS_DISP CdaSectionDocinfoConsDisp {
        get {
          return ((CDA_SECTION_DOCINFO_CONS_DISP)this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionDocinfoConsDisp].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionDocinfoConsDisp].Value = value;
        }
      }

      /// <summary>
      /// Listed in CdaSectionsPaths but not added by GetRequiredAttributes, so leaving it unset
      /// raises no validation error here.
      /// </summary>
      public CDA_SECTION_BENEFITS_CONS_V4 CdaSectionBenefitsConsV4 {
        get {
          return ((CDA_SECTION_BENEFITS_CONS_V4)this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionBenefitsConsV4].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionBenefitsConsV4].Value = value;
        }
      }

      public CDA_SECTION_ANAM CdaSectionAnam {
        get {
          return ((CDA_SECTION_ANAM)this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionAnam].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionAnam].Value = value;
        }
      }

      public CDA_SECTION_VITALPARAM_CONS_DISP CdaSectionVitalparamConsDisp {
        get {
          return ((CDA_SECTION_VITALPARAM_CONS_DISP)this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionVitalparamConsDisp].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionVitalparamConsDisp].Value = value;
        }
      }

      public CDA_SECTION_RESCONS_CONS_DISP CdaSectionResconsConsDisp {
        get {
          return ((CDA_SECTION_RESCONS_CONS_DISP)this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionResconsConsDisp].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionResconsConsDisp].Value = value;
        }
      }

      public CDA_SECTION_LINKDOCS CdaSectionLinkdocs {
        get {
          return ((CDA_SECTION_LINKDOCS)this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionLinkdocs].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionLinkdocs].Value = value;
        }
      }

      public CDA_SECTION_SERVICES_RENMEZO CdaSectionServicesRenmezo {
        get {
          return ((CDA_SECTION_SERVICES_RENMEZO)this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionServicesRenmezo].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionServicesRenmezo].Value = value;
        }
      }

      public CDA_SECTION_LANAM CdaSectionLanam {
        get {
          return ((CDA_SECTION_LANAM)this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionLanam].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionLanam].Value = value;
        }
      }

      /// <summary>
      /// With no apartment the inherited static GetInstance resolves _Entity, otherwise the given
      /// apartment does; passing a bool literal selects this overload, so true is never taken as a
      /// primary key.
      /// </summary>
      public static CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null) {
        if (apartment == null) {
          return (CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)GetInstance(_Entity, isNew);
        }
        else {
          return (CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)apartment.GetInstance(_Entity, isNew);
        }
      }

      /// <summary>
      /// Routed the same way as the overload above; the key's compile-time type decides the
      /// overload, and the cast throws InvalidCastException if the returned object is of another
      /// non-null type.
      /// </summary>
      public static CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null) {
        if (apartment == null) {
          return (CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)GetInstance(_Entity, primaryKey);
        }
        else {
          return (CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
        }
      }

      /// <summary>
      /// The extra paths are added only for a ValidationContext; any other context gets the base
      /// collection unchanged.
      /// </summary>
      public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
        PathsCollection result = base.GetRequiredAttributes(context);
        if (context is ValidationContext) {
          // Walks CardNote, then AmbulanceCard, Patient, PolicyOMS and PolicyForm, the same route
          // InternalValidate follows for the OMS policy check.
          result.Add(new Path(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
          // The four sections added here are the same four that InternalValidate checks.
          result.Add(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionAnam);
          result.Add(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionDocinfoConsDisp);
          result.Add(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionLanam);
          result.Add(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionResconsConsDisp);
        }
        return result;
      }

      /// <summary>
      /// Each check adds its own error and none returns early, so one pass reports every missing
      /// section. CdaSectionBenefitsConsV4, CdaSectionVitalparamConsDisp, CdaSectionLinkdocs and
      /// CdaSectionServicesRenmezo are not checked.
      /// </summary>
      protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
        // Starts from the base result so inherited errors are kept; every check below only adds
        // entries.
        ValidateErrorsCollection result = base.InternalValidate(context);
        // GetAttribute returning null counts as the section being absent.
        if (this.GetAttribute(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionAnam) == null) {
          result[this, CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionAnam] = "Секция \"Анамнез заболевания\" обязательна к заполнению";
        }
        if (this.GetAttribute(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionDocinfoConsDisp) == null) {
          result[this, CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionDocinfoConsDisp] = "Секция \"Сведения о документе\" обязательна к заполнению";
        }
        if (this.GetAttribute(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionLanam) == null) {
          result[this, CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionLanam] = "Секция \"Анамнез жизни\" обязательна к заполнению";
        }
        if (this.GetAttribute(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionResconsConsDisp) == null) {
          result[this, CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionResconsConsDisp] = "Секция \"Консультации врачей спецалистов\" обязательна к заполнению";
        }
        // With no ambulance card both policy checks are skipped and no policy error is added.
        if (this.CardNote.AmbulanceCard != null) {
          // The ?. makes Policy null when Patient is null, and as yields null for any value that
          // is not an OMS_POLICY; so a card with no patient ends in the "no OMS policy" message
          // below rather than an exception.
          OMS_POLICY Policy = this.CardNote.AmbulanceCard.Patient?.GetAttribute(new Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
          if (Policy != null) {
            if (Policy.PolicyForm.IsNull) {
              // Both policy messages are keyed on CardNote with the AmbulanceCard step, not on
              // this document; the branches exclude each other, so at most one is written.
              result[this.CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан вид полиса ОМС!";
            }
          }
          else {
            result[this.CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан полис ОМС!";
          }
        }
        return result;
      }

      /// <summary>Получает список путей к секциям, включенным в документ</summary>
      public override PathsList CdaSectionsPaths {
        get {
          // Built on first read and stored in the inherited cdaSectionsPaths field; later reads
          // return that same list object in the order given here.
          if (this.cdaSectionsPaths == null) {
            cdaSectionsPaths = new PathsList()
                        {
            CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionDocinfoConsDisp,
            CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionBenefitsConsV4,
            CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionAnam,
            CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionVitalparamConsDisp,
            CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionResconsConsDisp,
            CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionLinkdocs,
            CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionServicesRenmezo,
            CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.silCdaSectionLanam
            };
          }
          return this.cdaSectionsPaths;
        }
      }
    
      /// <summary>
      /// Path steps wrapping the key constants; GetRequiredAttributes, InternalValidate and
      /// CdaSectionsPaths use these rather than the raw strings.
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaCdaConsultationInDispensaryProtocolID = new StepString(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.aCdaConsultationInDispensaryProtocolID);
      public static readonly PriteTra.Expression.StepString sipCardNote = new StepString(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.pCardNote);
      public static readonly PriteTra.Expression.StepString silCdaSectionDocinfoConsDisp = new StepString(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionDocinfoConsDisp);
      public static readonly PriteTra.Expression.StepString silCdaSectionBenefitsConsV4 = new StepString(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionBenefitsConsV4);
      public static readonly PriteTra.Expression.StepString silCdaSectionAnam = new StepString(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionAnam);
      public static readonly PriteTra.Expression.StepString silCdaSectionVitalparamConsDisp = new StepString(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionVitalparamConsDisp);
      public static readonly PriteTra.Expression.StepString silCdaSectionResconsConsDisp = new StepString(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionResconsConsDisp);
      public static readonly PriteTra.Expression.StepString silCdaSectionLinkdocs = new StepString(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionLinkdocs);
      public static readonly PriteTra.Expression.StepString silCdaSectionServicesRenmezo = new StepString(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionServicesRenmezo);
      public static readonly PriteTra.Expression.StepString silCdaSectionLanam = new StepString(CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL.lCdaSectionLanam);
    }
}

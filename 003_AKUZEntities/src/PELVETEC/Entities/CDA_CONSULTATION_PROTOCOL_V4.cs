/*
 * Defines the V4 consultation protocol as a CDA document entity: typed accessors over the
 * inherited Fields store, factory hooks and validation. Section properties read and write Fields
 * by the string keys declared at the top, and the StepString fields at the bottom wrap the same
 * keys for use in paths. GetRequiredAttributes names four sections and two patient paths, one to
 * the OMS policy form and one to the SNILS value. InternalValidate emits messages only for the
 * four sections and the policy. CdaSectionsPaths returns all eight sections and caches the list
 * after the first read.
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
  /// Shares several sections with CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL but uses its own
  /// DocinfoConsProtV4 and ResconsConsProtV4 section types.
  /// </summary>
  [Serializable]
  public class CDA_CONSULTATION_PROTOCOL_V4 : CDA_DOCUMENT {
      /// <summary>
      /// Keys into this.Fields; each also feeds a StepString below, so a key and its step must
      /// change together.
      /// </summary>
      public const string aCdaConsultationProtocolV4ID = "CdaConsultationProtocolV4ID";
      public const string pCardNote = "CardNote";
      public const string lCdaSectionDocinfoConsProtV4 = "CdaSectionDocinfoConsProtV4";
      public const string lCdaSectionBenefitsConsV4 = "CdaSectionBenefitsConsV4";
      public const string lCdaSectionLanam = "CdaSectionLanam";
      public const string lCdaSectionVitalparamConsDisp = "CdaSectionVitalparamConsDisp";
      public const string lCdaSectionResconsConsProtV4 = "CdaSectionResconsConsProtV4";
      public const string lCdaSectionLinkdocs = "CdaSectionLinkdocs";
      public const string lCdaSectionServicesRenmezo = "CdaSectionServicesRenmezo";
      public const string lCdaSectionAnam = "CdaSectionAnam";
      public const string ObjectDescription = "Протокол консультации (редакция 4)";
      /// <summary>
      /// Same literal as the one passed by the parameterless constructor; GetInstance relies on
      /// this name to produce this type.
      /// </summary>
      public const string _Entity = "AKUZ.CDA_CONSULTATION_PROTOCOL_V4";

      public CDA_CONSULTATION_PROTOCOL_V4()
        : base("AKUZ.CDA_CONSULTATION_PROTOCOL_V4") {
      }

      /// <summary>
      /// Lets KernelGetObject() create a blank copy under the current DataName.
      /// </summary>
      protected CDA_CONSULTATION_PROTOCOL_V4(string DataName)
        : base(DataName) {
      }

      /// <summary>
      /// Lets the three-argument KernelGetObject bind a new instance to a description, apartment
      /// and key.
      /// </summary>
      protected CDA_CONSULTATION_PROTOCOL_V4(IObjectDescription od, Apartment apartment, object pkValue) 
        : base(od, apartment, pkValue) {
      }

      /// <summary>
      /// Deserialization constructor that only forwards to the base; no instance fields are
      /// declared here.
      /// </summary>
      protected CDA_CONSULTATION_PROTOCOL_V4(SerializationInfo info, StreamingContext context) 
        : base(info, context) {
      }

      /// <summary>
      /// Returning this concrete type keeps the casts in GetInstance valid for objects created
      /// through this hook.
      /// </summary>
      protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
        return new CDA_CONSULTATION_PROTOCOL_V4(od, apartment, pkValue);
      }

      /// <summary>
      /// Uses this.DataName, not _Entity, so the copy inherits this instance's data name.
      /// </summary>
      protected override BaseObject KernelGetObject() {
        return new CDA_CONSULTATION_PROTOCOL_V4(this.DataName);
      }

      /// <summary>
      /// Exposes the GuidField rather than a Guid value; there is no setter, so the key is changed
      /// only through the field object.
      /// </summary>
      public GuidField CdaConsultationProtocolV4ID {
        get {
          return ((GuidField)this.Fields[CDA_CONSULTATION_PROTOCOL_V4.aCdaConsultationProtocolV4ID]);
        }
      }

      /// <summary>
      /// Casts the stored Value, so an unset card note reads as null; the policy checks in
      /// InternalValidate start from here.
      /// </summary>
      public CN_CDA_CONSULTATION_PROTOCOL_V4 CardNote {
        get {
          return ((CN_CDA_CONSULTATION_PROTOCOL_V4)this.Fields[CDA_CONSULTATION_PROTOCOL_V4.pCardNote].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_PROTOCOL_V4.pCardNote].Value = value;
        }
      }

      /// <summary>
      /// Getter and setter pass straight through Fields under one key with no checks; the seven
      /// section properties below work the same way.
      /// </summary>
      public CDA_SECTION_DOCINFO_CONS_PROT_V4 CdaSectionDocinfoConsProtV4 {
        get {
          return ((CDA_SECTION_DOCINFO_CONS_PROT_V4)this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionDocinfoConsProtV4].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionDocinfoConsProtV4].Value = value;
        }
      }

      /// <summary>
      /// Not among the required paths, so an unset value produces no validation message.
      /// </summary>
      public CDA_SECTION_BENEFITS_CONS_V4 CdaSectionBenefitsConsV4 {
        get {
          return ((CDA_SECTION_BENEFITS_CONS_V4)this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionBenefitsConsV4].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionBenefitsConsV4].Value = value;
        }
      }

      public CDA_SECTION_LANAM CdaSectionLanam {
        get {
          return ((CDA_SECTION_LANAM)this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionLanam].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionLanam].Value = value;
        }
      }

      public CDA_SECTION_VITALPARAM_CONS_DISP CdaSectionVitalparamConsDisp {
        get {
          return ((CDA_SECTION_VITALPARAM_CONS_DISP)this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionVitalparamConsDisp].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionVitalparamConsDisp].Value = value;
        }
      }

      public CDA_SECTION_RESCONS_CONS_PROT_V4 CdaSectionResconsConsProtV4 {
        get {
          return ((CDA_SECTION_RESCONS_CONS_PROT_V4)this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionResconsConsProtV4].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionResconsConsProtV4].Value = value;
        }
      }

      public CDA_SECTION_LINKDOCS CdaSectionLinkdocs {
        get {
          return ((CDA_SECTION_LINKDOCS)this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionLinkdocs].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionLinkdocs].Value = value;
        }
      }

      public CDA_SECTION_SERVICES_RENMEZO CdaSectionServicesRenmezo {
        get {
          return ((CDA_SECTION_SERVICES_RENMEZO)this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionServicesRenmezo].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionServicesRenmezo].Value = value;
        }
      }

      public CDA_SECTION_ANAM CdaSectionAnam {
        get {
          return ((CDA_SECTION_ANAM)this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionAnam].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionAnam].Value = value;
        }
      }

      /// <summary>
      /// Without an apartment the inherited static lookup is used, otherwise the apartment's; a
      /// bool argument always binds here, never to the primary-key overload.
      /// </summary>
      public static CDA_CONSULTATION_PROTOCOL_V4 GetInstance(bool isNew = true, Apartment apartment = null) {
        if (apartment == null) {
          return (CDA_CONSULTATION_PROTOCOL_V4)GetInstance(_Entity, isNew);
        }
        else {
          return (CDA_CONSULTATION_PROTOCOL_V4)apartment.GetInstance(_Entity, isNew);
        }
      }

      /// <summary>
      /// A reference cast, so a null result passes through and an object of another type throws
      /// InvalidCastException.
      /// </summary>
      public static CDA_CONSULTATION_PROTOCOL_V4 GetInstance(object primaryKey, Apartment apartment = null) {
        if (apartment == null) {
          return (CDA_CONSULTATION_PROTOCOL_V4)GetInstance(_Entity, primaryKey);
        }
        else {
          return (CDA_CONSULTATION_PROTOCOL_V4)apartment.GetInstance(_Entity, primaryKey);
        }
      }

      /// <summary>
      /// Only a ValidationContext receives the extra paths; other contexts see just the base
      /// collection.
      /// </summary>
      public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
        PathsCollection result = base.GetRequiredAttributes(context);
        if (context is ValidationContext) {
          // Same patient route as the policy check in InternalValidate, ending at PolicyForm.
          result.Add(new Path(CDA_CONSULTATION_PROTOCOL_V4.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
          // Second patient route ending at the SNILS value; InternalValidate reads no SNILS value,
          // so an unset one adds no message of its own here.
          result.Add(new Path(CDA_CONSULTATION_PROTOCOL_V4.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
          // These four sections match the four null checks in InternalValidate.
          result.Add(CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionDocinfoConsProtV4);
          result.Add(CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionLanam);
          result.Add(CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionAnam);
          result.Add(CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionResconsConsProtV4);
        }
        return result;
      }

      /// <summary>
      /// Each check adds its own error and none returns early, so one pass reports every missing
      /// section. CdaSectionBenefitsConsV4, CdaSectionVitalparamConsDisp, CdaSectionLinkdocs and
      /// CdaSectionServicesRenmezo are not checked.
      /// </summary>
      protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
        // Keeps the base errors and appends to them; no check returns early.
        ValidateErrorsCollection result = base.InternalValidate(context);
        // A null GetAttribute result is read as the section not being filled in.
        if (this.GetAttribute(CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionDocinfoConsProtV4) == null) {
          result[this, CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionDocinfoConsProtV4] = "Секция \"Сведения о документе\" обязательна к заполнению";
        }
        if (this.GetAttribute(CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionLanam) == null) {
          result[this, CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionLanam] = "Секция \"Анамнез жизни\" обязательна к заполнению";
        }
        if (this.GetAttribute(CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionAnam) == null) {
          result[this, CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionAnam] = "Секция \"Анамнез заболевания\" обязательна к заполнению";
        }
        if (this.GetAttribute(CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionResconsConsProtV4) == null) {
          result[this, CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionResconsConsProtV4] = "Секция \"Консультации врачей специалистов\" обязательна к заполнению";
        }
        // No ambulance card means no policy checks and no policy message.
        if (this.CardNote.AmbulanceCard != null) {
          // Policy becomes null both when Patient is null (through ?.) and when the attribute is
          // not an OMS_POLICY (through as); either case leads to the "no OMS policy" message.
          OMS_POLICY Policy = this.CardNote.AmbulanceCard.Patient?.GetAttribute(new Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
          if (Policy != null) {
            if (Policy.PolicyForm.IsNull) {
              // Keyed on CardNote and the AmbulanceCard step; the two policy messages share this
              // key but only one branch runs per pass.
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
          // Filled once and kept in the inherited cdaSectionsPaths field; every later read returns
          // the same list object with the sections in this order.
          if (this.cdaSectionsPaths == null) {
            cdaSectionsPaths = new PathsList()
                        {
            CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionDocinfoConsProtV4,
            CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionBenefitsConsV4,
            CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionLanam,
            CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionVitalparamConsDisp,
            CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionResconsConsProtV4,
            CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionLinkdocs,
            CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionServicesRenmezo,
            CDA_CONSULTATION_PROTOCOL_V4.silCdaSectionAnam
            };
          }
          return this.cdaSectionsPaths;
        }
      }
    
      /// <summary>
      /// Path steps built once at type initialization from the key constants and used wherever this
      /// class builds paths or writes errors.
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaCdaConsultationProtocolV4ID = new StepString(CDA_CONSULTATION_PROTOCOL_V4.aCdaConsultationProtocolV4ID);
      public static readonly PriteTra.Expression.StepString sipCardNote = new StepString(CDA_CONSULTATION_PROTOCOL_V4.pCardNote);
      public static readonly PriteTra.Expression.StepString silCdaSectionDocinfoConsProtV4 = new StepString(CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionDocinfoConsProtV4);
      public static readonly PriteTra.Expression.StepString silCdaSectionBenefitsConsV4 = new StepString(CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionBenefitsConsV4);
      public static readonly PriteTra.Expression.StepString silCdaSectionLanam = new StepString(CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionLanam);
      public static readonly PriteTra.Expression.StepString silCdaSectionVitalparamConsDisp = new StepString(CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionVitalparamConsDisp);
      public static readonly PriteTra.Expression.StepString silCdaSectionResconsConsProtV4 = new StepString(CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionResconsConsProtV4);
      public static readonly PriteTra.Expression.StepString silCdaSectionLinkdocs = new StepString(CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionLinkdocs);
      public static readonly PriteTra.Expression.StepString silCdaSectionServicesRenmezo = new StepString(CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionServicesRenmezo);
      public static readonly PriteTra.Expression.StepString silCdaSectionAnam = new StepString(CDA_CONSULTATION_PROTOCOL_V4.lCdaSectionAnam);
    }
}

/*
 * Defines a consultation result record as a plain AKUZDataObject, not a CDA document. It holds a
 * date-time, a conclusion, MKBCode and MKBDesc strings, a POST reference and a reference to a
 * CDA_SECTION_RESCONS_MED_CERT. Validation covers only Post: GetRequiredAttributes names the path
 * from Post to its EhrRus7pjsam6gjm value, and InternalValidate reports either a missing Post or a
 * Post without that value.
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
  [Serializable]
  public class CDA_CONSULTATION_RESULT_MED_CERT : AKUZDataObject {
      /// <summary>
      /// Keys into this.Fields, each also wrapped by a StepString at the end of the class, so a
      /// renamed key changes both the accessor and its path.
      /// </summary>
      public const string aCdaConsultationResultMedCertID = "CdaConsultationResultMedCertID";
      public const string aConsultationDateTime = "ConsultationDateTime";
      public const string aConclusion = "Conclusion";
      public const string aMKBCode = "MKBCode";
      public const string aMKBDesc = "MKBDesc";
      public const string pPost = "Post";
      public const string pCdaSectionResconsMedCert = "CdaSectionResconsMedCert";
      public const string ObjectDescription = "Результат консультации";
      /// <summary>
      /// Must equal the literal passed by the parameterless constructor, since GetInstance looks
      /// the entity up by this name.
      /// </summary>
      public const string _Entity = "AKUZ.CDA_CONSULTATION_RESULT_MED_CERT";

      public CDA_CONSULTATION_RESULT_MED_CERT()
        : base("AKUZ.CDA_CONSULTATION_RESULT_MED_CERT") {
      }

      /// <summary>
      /// Used by KernelGetObject() to create a blank instance with this object's DataName.
      /// </summary>
      protected CDA_CONSULTATION_RESULT_MED_CERT(string DataName)
        : base(DataName) {
      }

      /// <summary>
      /// Used by the three-argument KernelGetObject to bind an instance to a description, apartment
      /// and primary key.
      /// </summary>
      protected CDA_CONSULTATION_RESULT_MED_CERT(IObjectDescription od, Apartment apartment, object pkValue) 
        : base(od, apartment, pkValue) {
      }

      /// <summary>
      /// Deserialization constructor that forwards everything to the base.
      /// </summary>
      protected CDA_CONSULTATION_RESULT_MED_CERT(SerializationInfo info, StreamingContext context) 
        : base(info, context) {
      }

      /// <summary>
      /// Returns this concrete type so the casts in GetInstance hold for objects created here.
      /// </summary>
      protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
        return new CDA_CONSULTATION_RESULT_MED_CERT(od, apartment, pkValue);
      }

      protected override BaseObject KernelGetObject() {
        return new CDA_CONSULTATION_RESULT_MED_CERT(this.DataName);
      }

      public GuidField CdaConsultationResultMedCertID {
        get {
          return ((GuidField)this.Fields[CDA_CONSULTATION_RESULT_MED_CERT.aCdaConsultationResultMedCertID]);
        }
      }

      /// <summary>
      /// Value attributes return the typed field object, unlike Post and CdaSectionResconsMedCert,
      /// which unwrap Value; callers read and set data through the field.
      /// </summary>
      public DateTimeField ConsultationDateTime {
        get {
          return ((DateTimeField)this.Fields[CDA_CONSULTATION_RESULT_MED_CERT.aConsultationDateTime]);
        }
      }

      public StringField Conclusion {
        get {
          return ((StringField)this.Fields[CDA_CONSULTATION_RESULT_MED_CERT.aConclusion]);
        }
      }

      public StringField MKBCode {
        get {
          return ((StringField)this.Fields[CDA_CONSULTATION_RESULT_MED_CERT.aMKBCode]);
        }
      }

      public StringField MKBDesc {
        get {
          return ((StringField)this.Fields[CDA_CONSULTATION_RESULT_MED_CERT.aMKBDesc]);
        }
      }

      /// <summary>
      /// A reference cast of the stored Value, so an unset employee position reads as null, the
      /// first case InternalValidate checks.
      /// </summary>
      public POST Post {
        get {
          return ((POST)this.Fields[CDA_CONSULTATION_RESULT_MED_CERT.pPost].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_RESULT_MED_CERT.pPost].Value = value;
        }
      }

      /// <summary>
      /// Same unwrap-and-cast pattern as Post; no validation here looks at this reference.
      /// </summary>
      public CDA_SECTION_RESCONS_MED_CERT CdaSectionResconsMedCert {
        get {
          return ((CDA_SECTION_RESCONS_MED_CERT)this.Fields[CDA_CONSULTATION_RESULT_MED_CERT.pCdaSectionResconsMedCert].Value);
        }
        set {
          this.Fields[CDA_CONSULTATION_RESULT_MED_CERT.pCdaSectionResconsMedCert].Value = value;
        }
      }

      /// <summary>
      /// Without an apartment the inherited static lookup resolves _Entity, otherwise the apartment
      /// does; a bool argument always selects this overload.
      /// </summary>
      public static CDA_CONSULTATION_RESULT_MED_CERT GetInstance(bool isNew = true, Apartment apartment = null) {
        if (apartment == null) {
          return (CDA_CONSULTATION_RESULT_MED_CERT)GetInstance(_Entity, isNew);
        }
        else {
          return (CDA_CONSULTATION_RESULT_MED_CERT)apartment.GetInstance(_Entity, isNew);
        }
      }

      /// <summary>
      /// Key lookup routed like the overload above; a non-null result of another type makes the
      /// cast throw InvalidCastException.
      /// </summary>
      public static CDA_CONSULTATION_RESULT_MED_CERT GetInstance(object primaryKey, Apartment apartment = null) {
        if (apartment == null) {
          return (CDA_CONSULTATION_RESULT_MED_CERT)GetInstance(_Entity, primaryKey);
        }
        else {
          return (CDA_CONSULTATION_RESULT_MED_CERT)apartment.GetInstance(_Entity, primaryKey);
        }
      }

      /// <summary>
      /// The Post path is added only for a ValidationContext; other contexts get the base
      /// collection unchanged.
      /// </summary>
      public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
        PathsCollection result = base.GetRequiredAttributes(context);
        if (context is ValidationContext) {
          // Post then its EhrRus7pjsam6gjm value, the same two levels InternalValidate inspects.
          result.Add(new Path(CDA_CONSULTATION_RESULT_MED_CERT.sipPost, POST.sipEhrRus7pjsam6gjm));
        }
        return result;
      }

      protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
        // Base errors are kept and at most one Post error is added.
        ValidateErrorsCollection result = base.InternalValidate(context);
        // Checked first so the EhrRus7pjsam6gjm check below never dereferences a null Post; e.g.
        // no Post gives "required field", while a Post whose EhrRus7pjsam6gjm is null gives the
        // directory message, both under the sipPost key.
        if (Post == null)
          result[this, CDA_CONSULTATION_RESULT_MED_CERT.sipPost] = "Обязательное поле";
        else if (Post.EhrRus7pjsam6gjm == null) {
          result[this, CDA_CONSULTATION_RESULT_MED_CERT.sipPost] = "У данного сотрудника не установлено значение из справочника \"Должности работников организаций медицинского и фармацевтического профиля\"";
        }
        return result;
      }
      
      /// <summary>
      /// Path steps wrapping the key constants; sipPost is the key used both for the required path
      /// and for the validation errors.
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaCdaConsultationResultMedCertID = new StepString(CDA_CONSULTATION_RESULT_MED_CERT.aCdaConsultationResultMedCertID);
      public static readonly PriteTra.Expression.StepString siaConsultationDateTime = new StepString(CDA_CONSULTATION_RESULT_MED_CERT.aConsultationDateTime);
      public static readonly PriteTra.Expression.StepString siaConclusion = new StepString(CDA_CONSULTATION_RESULT_MED_CERT.aConclusion);
      public static readonly PriteTra.Expression.StepString siaMKBCode = new StepString(CDA_CONSULTATION_RESULT_MED_CERT.aMKBCode);
      public static readonly PriteTra.Expression.StepString siaMKBDesc = new StepString(CDA_CONSULTATION_RESULT_MED_CERT.aMKBDesc);
      public static readonly PriteTra.Expression.StepString sipPost = new StepString(CDA_CONSULTATION_RESULT_MED_CERT.pPost);
      public static readonly PriteTra.Expression.StepString sipCdaSectionResconsMedCert = new StepString(CDA_CONSULTATION_RESULT_MED_CERT.pCdaSectionResconsMedCert);
    }
}

/*
 * Defines the persisted entity for a medical certificate (a CDA document). It exposes a
 * certificate number, an ID, a card-note pointer and seven section links, all read from and
 * written to the inherited Fields collection by name. The framework creates instances through the
 * two KernelGetObject factories, and callers do the same through the static GetInstance overloads.
 * During validation, GetRequiredAttributes marks five section links and the number as required,
 * and InternalValidate reports an error for each of those five sections that is still empty.
 * CdaSectionsPaths builds the ordered list of all seven section links once and caches it.
 */
using System;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Entities;

using FIAS;
using EHR;
using SELSARIA.Entities;
using STOR.Entities;
using PHARM.Entities;
using VMP.Entities;

namespace AKUZ.Entities 
{
  /// <summary>
  /// Медицинская справка (врачебное профессионально-консультативное заключение)
  /// </summary>
  [Serializable]
  public class CDA_MEDICAL_CERTIFICATE : CDA_DOCUMENT
  {
    /// <summary>
    /// _Entity must match the literal passed by the parameterless constructor, because GetInstance
    /// resolves objects of this class by that name.
    /// </summary>
    public const string ObjectDescription = "Медицинская справка (врачебное профессионально-консультативное заключение)";
    public const string _Entity = "AKUZ.CDA_MEDICAL_CERTIFICATE";

    /// <summary>
    /// The public constructor binds a new object to the fixed entity name
    /// "AKUZ.CDA_MEDICAL_CERTIFICATE".
    /// </summary>
    public CDA_MEDICAL_CERTIFICATE() : base("AKUZ.CDA_MEDICAL_CERTIFICATE") { }

    /// <summary>
    /// Subclasses pass their own data name here, and KernelGetObject() reuses the current DataName
    /// through this constructor.
    /// </summary>
    protected CDA_MEDICAL_CERTIFICATE(string DataName)
      : base(DataName) { }

    protected CDA_MEDICAL_CERTIFICATE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue) { }

    /// <summary>
    /// Required for [Serializable]: the base restores the object's state from the serialization
    /// info.
    /// </summary>
    protected CDA_MEDICAL_CERTIFICATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context) { }

    /// <summary>
    /// The framework calls this factory to create an object of this exact subtype for a given
    /// description, apartment and primary key. Without the override, loaded rows would not come
    /// back as CDA_MEDICAL_CERTIFICATE.
    /// </summary>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
      return new CDA_MEDICAL_CERTIFICATE(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject() {
      return new CDA_MEDICAL_CERTIFICATE(DataName);
    }




    #region Attributes

    /// <summary>
    /// These constants are the keys into Fields. Each matching StepString is built from the same
    /// literal, so a rename has to change both to keep validation paths and field lookups aligned.
    /// </summary>
    public const string aMedicalCertificateNumer = "MedicalCertificateNumer";
    public const string aCdaMedicalCertificateID = "CdaMedicalCertificateID";

    public static readonly StepString siaMedicalCertificateNumer = new StepString("MedicalCertificateNumer");
    public static readonly StepString siaCdaMedicalCertificateID = new StepString("CdaMedicalCertificateID");

    #region Attribute fields

    /// <summary>
    /// Returns the field object itself rather than its value, so callers read and assign the number
    /// through IntField. The cast fails if the registered field has another type.
    /// </summary>
    public IntField MedicalCertificateNumer {
      get {
        return (IntField)Fields[aMedicalCertificateNumer];
      }
    }

    public GuidField CdaMedicalCertificateID {
      get {
        return (GuidField)Fields[aCdaMedicalCertificateID];
      }
    }

    #endregion

    #endregion

    #region Pointers

    /// <summary>
    /// CardNote is a pointer stored as the Value of the "CardNote" field. The getter casts that
    /// value to CN_CDA_MEDICAL_CERTIFICATE, so a null value comes back as null and a value of any
    /// other type throws.
    /// </summary>
    public const string pCardNote = "CardNote";
    public static readonly StepString sipCardNote = new StepString(pCardNote);
    public CN_CDA_MEDICAL_CERTIFICATE CardNote {
      get {
        return (CN_CDA_MEDICAL_CERTIFICATE)Fields[pCardNote].Value;
      }
      set {
        Fields[pCardNote].Value = value;
      }
    }

    #endregion
    #region Links

    /// <summary>
    /// Each section link below follows the same pattern: a name constant, a StepString path used by
    /// validation and CdaSectionsPaths, and a property that casts Fields[name].Value to the section
    /// type and assigns it on set.
    /// </summary>
    public const string lCdaSectionWorkMedCertificate = "CdaSectionWorkMedCertificate";
    public static readonly StepString silCdaSectionWorkMedCertificate = new StepString(lCdaSectionWorkMedCertificate);
    /// <summary>
    /// Секция документа. Клинический документ в формате CDA
    /// </summary>
    public CDA_SECTION_WORK_MED_CERTIFICATE CdaSectionWorkMedCertificate {
      get {
        return (CDA_SECTION_WORK_MED_CERTIFICATE)Fields[lCdaSectionWorkMedCertificate].Value;
      }
      set {
        Fields[lCdaSectionWorkMedCertificate].Value = value;
      }
    }

    public const string lCdaSectionPrvds = "CdaSectionPrvds";
    public static readonly StepString silCdaSectionPrvds = new StepString(lCdaSectionPrvds);
    /// <summary>
    /// Секция документа. Клинический документ в формате CDA
    /// </summary>
    public CDA_SECTION_PRVDS CdaSectionPrvds {
      get {
        return (CDA_SECTION_PRVDS)Fields[lCdaSectionPrvds].Value;
      }
      set {
        Fields[lCdaSectionPrvds].Value = value;
      }
    }

    public const string lCdaSectionImmMedCert = "CdaSectionImmMedCert";
    public static readonly StepString silCdaSectionImmMedCert = new StepString(lCdaSectionImmMedCert);
    /// <summary>
    /// Секция документа. Клинический документ в формате CDA
    /// </summary>
    public CDA_SECTION_IMM_MED_CERT CdaSectionImmMedCert {
      get {
        return (CDA_SECTION_IMM_MED_CERT)Fields[lCdaSectionImmMedCert].Value;
      }
      set {
        Fields[lCdaSectionImmMedCert].Value = value;
      }
    }

    public const string lCdaSectionResconsMedCert = "CdaSectionResconsMedCert";
    public static readonly StepString silCdaSectionResconsMedCert = new StepString(lCdaSectionResconsMedCert);
    /// <summary>
    /// Секция документа. Клинический документ в формате CDA
    /// </summary>
    public CDA_SECTION_RESCONS_MED_CERT CdaSectionResconsMedCert {
      get {
        return (CDA_SECTION_RESCONS_MED_CERT)Fields[lCdaSectionResconsMedCert].Value;
      }
      set {
        Fields[lCdaSectionResconsMedCert].Value = value;
      }
    }

    public const string lCdaSectionResinstrMedCert = "CdaSectionResinstrMedCert";
    public static readonly StepString silCdaSectionResinstrMedCert = new StepString(lCdaSectionResinstrMedCert);
    /// <summary>
    /// Секция документа. Клинический документ в формате CDA
    /// </summary>
    public CDA_SECTION_RESINSTR_MED_CERT CdaSectionResinstrMedCert {
      get {
        return (CDA_SECTION_RESINSTR_MED_CERT)Fields[lCdaSectionResinstrMedCert].Value;
      }
      set {
        Fields[lCdaSectionResinstrMedCert].Value = value;
      }
    }

    public const string lCdaSectionReslabMedCert = "CdaSectionReslabMedCert";
    public static readonly StepString silCdaSectionReslabMedCert = new StepString(lCdaSectionReslabMedCert);
    /// <summary>
    /// Секция документа. Клинический документ в формате CDA
    /// </summary>
    public CDA_SECTION_RESLAB_MED_CERT CdaSectionReslabMedCert {
      get {
        return (CDA_SECTION_RESLAB_MED_CERT)Fields[lCdaSectionReslabMedCert].Value;
      }
      set {
        Fields[lCdaSectionReslabMedCert].Value = value;
      }
    }

    public const string lCdaSectionResinfoMedCert = "CdaSectionResinfoMedCert";
    public static readonly StepString silCdaSectionResinfoMedCert = new StepString(lCdaSectionResinfoMedCert);
    /// <summary>
    /// Секция документа. Клинический документ в формате CDA
    /// </summary>
    public CDA_SECTION_RESINFO_MED_CERT CdaSectionResinfoMedCert {
      get {
        return (CDA_SECTION_RESINFO_MED_CERT)Fields[lCdaSectionResinfoMedCert].Value;
      }
      set {
        Fields[lCdaSectionResinfoMedCert].Value = value;
      }
    }
    #endregion

    #region Other
    /// <summary>
    /// With no apartment, the call goes to the inherited static GetInstance by entity name;
    /// otherwise the given apartment creates or fetches the object. Either way the result is cast
    /// to this class.
    /// </summary>
    public static new CDA_MEDICAL_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null) {
      if (apartment == null) return (CDA_MEDICAL_CERTIFICATE)GetInstance(_Entity, isNew);
      return (CDA_MEDICAL_CERTIFICATE)apartment.GetInstance(_Entity, isNew);
    }
    public static new CDA_MEDICAL_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null) {
      if (apartment == null) return (CDA_MEDICAL_CERTIFICATE)GetInstance(_Entity, primaryKey);
      return (CDA_MEDICAL_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion



    #region Additional methods
    /// <summary>
    /// Adds entries only when the context is a ValidationContext; any other context gets the base
    /// list unchanged. The six added paths are the number and five sections; CdaSectionPrvds and
    /// CdaSectionImmMedCert are not added.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
      PriteTra.Expression.PathsCollection requiredAttr = base.GetRequiredAttributes(context);
      if (context is PriteTra.ValidationContext) {
        requiredAttr.Add(silCdaSectionResconsMedCert);
        requiredAttr.Add(silCdaSectionResinfoMedCert);
        requiredAttr.Add(silCdaSectionResinstrMedCert);
        requiredAttr.Add(silCdaSectionReslabMedCert);
        requiredAttr.Add(siaMedicalCertificateNumer);
        requiredAttr.Add(silCdaSectionWorkMedCertificate);
      }
      return requiredAttr;
    }

    /// <summary>
    /// Runs the base checks first, then adds one message per missing section, keyed by this object
    /// and the section path. The five sections checked are consultations, conclusion, instrumental
    /// results, laboratory results and workplace. The certificate number is only listed as required
    /// and has no separate check here.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
      ValidateErrorsCollection retErrors = base.InternalValidate(context);

      if (GetAttribute(silCdaSectionResconsMedCert) == null) retErrors[this, silCdaSectionResconsMedCert] = "Секция \"Консультации врачей специалистов\" обязательна к заполнению";
      if (GetAttribute(silCdaSectionResinfoMedCert) == null) retErrors[this, silCdaSectionResinfoMedCert] = "Секция \"Заключение\" обязательна к заполнению";
      if (GetAttribute(silCdaSectionResinstrMedCert) == null) retErrors[this, silCdaSectionResinstrMedCert] = "Секция \"Результаты инструментальных исследований\" обязательна к заполнению";
      if (GetAttribute(silCdaSectionReslabMedCert) == null) retErrors[this, silCdaSectionReslabMedCert] = "Секция \"Результаты лабораторных исследований\" обязательна к заполнению";
      if (GetAttribute(silCdaSectionWorkMedCertificate) == null) retErrors[this, silCdaSectionWorkMedCertificate] = "Секция \"Место работы и должность\" обязательна к заполнению";
      return retErrors;
    }

    /// <summary>
    /// Registers three commands in every collection: create through a list-create process for this
    /// DataName, delete, and open-form as the object's default command. Each command uses an icon
    /// resource from VCLib.Client.
    /// </summary>
    public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType) {
      collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
      collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
      collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
    }


    #region Cda sections (from XSD)
    /// <summary>
    /// Builds the list lazily in the inherited cdaSectionsPaths field and returns the same instance
    /// on later calls. The order of the seven Add calls sets the section order: workplace,
    /// issued-document info, medical measures, consultations, instrumental results, laboratory
    /// results, conclusion.
    /// </summary>
    public override PriteTra.Expression.PathsList CdaSectionsPaths {
      get {
        if (cdaSectionsPaths == null) {
          cdaSectionsPaths = new PriteTra.Expression.PathsList();
          #region Секция документа. Медицинская справка (врачебное профессионально-консультативное заключение)
          cdaSectionsPaths.Add(silCdaSectionWorkMedCertificate);
          #endregion
          #region Секция документа. Сведения о выдаваемом документе
          cdaSectionsPaths.Add(silCdaSectionPrvds);
          #endregion
          #region Секция документа. Медицинские мероприятия
          cdaSectionsPaths.Add(silCdaSectionImmMedCert);
          #endregion
          #region Секция документа. Консультации врачей-специалистов
          cdaSectionsPaths.Add(silCdaSectionResconsMedCert);
          #endregion
          #region Секция документа. Результаты инструментальных методов обследования
          cdaSectionsPaths.Add(silCdaSectionResinstrMedCert);
          #endregion
          #region Секция документа. Результаты лабораторных методов исследования
          cdaSectionsPaths.Add(silCdaSectionReslabMedCert);
          #endregion
          #region Секция документа. Заключение
          cdaSectionsPaths.Add(silCdaSectionResinfoMedCert);
          #endregion
        }
        return cdaSectionsPaths;
      }
    }
    #endregion

    #endregion
  }
}

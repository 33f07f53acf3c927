/*
 * Defines a persisted record of a pathology found during a medical examination. It holds an ID, a
 * diagnosis text and an Mkb string as typed fields. It also holds two EHR pointers and a pointer
 * to the parent MEDICAL_EXAMINATION, each read and written through Fields[name].Value. Instances
 * are created through the KernelGetObject factories and the static GetInstance overloads. Unlike
 * the document classes, it derives from AKUZDataObject and defines no validation, commands or CDA
 * sections.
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
  /// Выявленная патология на медицинском осмотре
  /// </summary>
  [Serializable]
  public class CDA_MEDICAL_EXAMINATION_DIAGNOSIS : AKUZDataObject
  {
    public const string ObjectDescription = "Выявленная патология на медицинском осмотре";
    public const string _Entity = "AKUZ.CDA_MEDICAL_EXAMINATION_DIAGNOSIS";

    /// <summary>
    /// Binds a new object to the entity name that _Entity also holds, which GetInstance depends on.
    /// </summary>
    public CDA_MEDICAL_EXAMINATION_DIAGNOSIS() : base("AKUZ.CDA_MEDICAL_EXAMINATION_DIAGNOSIS") { }

    protected CDA_MEDICAL_EXAMINATION_DIAGNOSIS(string DataName)
      : base(DataName) { }

    protected CDA_MEDICAL_EXAMINATION_DIAGNOSIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue) { }

    protected CDA_MEDICAL_EXAMINATION_DIAGNOSIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context) { }

    /// <summary>
    /// The framework's factory for loaded objects, so rows come back as this subtype rather than as
    /// the base class.
    /// </summary>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
      return new CDA_MEDICAL_EXAMINATION_DIAGNOSIS(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject() {
      return new CDA_MEDICAL_EXAMINATION_DIAGNOSIS(DataName);
    }

    #region Attributes

    /// <summary>
    /// Each name is a key into Fields and is paired with a StepString built from the same literal;
    /// both have to change together.
    /// </summary>
    public const string aCdaMedicalExaminationDiagnosisID = "CdaMedicalExaminationDiagnosisID";
    public const string aDiagnosis = "Diagnosis";
    public const string aMkb = "Mkb";

    public static readonly StepString siaCdaMedicalExaminationDiagnosisID = new StepString("CdaMedicalExaminationDiagnosisID");

    public static readonly StepString siaDiagnosis = new StepString("Diagnosis");

    public static readonly StepString siaMkb = new StepString("Mkb");

    #region Attribute fields

    public GuidField CdaMedicalExaminationDiagnosisID {
      get {
        return (GuidField)Fields[aCdaMedicalExaminationDiagnosisID];
      }
    }

    public StringField Diagnosis {
      get {
        return (StringField)Fields[aDiagnosis];
      }
    }

    public StringField Mkb {
      get {
        return (StringField)Fields[aMkb];
      }
    }

    #endregion

    #endregion
    #region Pointers

    /// <summary>
    /// The getters cast the stored value to the declared entity type, so null passes through and a
    /// value of another type throws. Setters store the value without a check.
    /// </summary>
    public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
    public static readonly StepString sipEhrRusApke6ar2v5 = new StepString(pEhrRusApke6ar2v5);
    public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5 {
      get {
        return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value;
      }
      set {
        Fields[pEhrRusApke6ar2v5].Value = value;
      }
    }

    public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
    public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
    public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln {
      get {
        return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value;
      }
      set {
        Fields[pEhrRusMk291qg5ln].Value = value;
      }
    }

    /// <summary>
    /// Links the diagnosis to the MEDICAL_EXAMINATION it was recorded on.
    /// </summary>
    public const string pMedicalExamination = "MedicalExamination";
    public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
    public MEDICAL_EXAMINATION MedicalExamination {
      get {
        return (MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value;
      }
      set {
        Fields[pMedicalExamination].Value = value;
      }
    }

    #endregion

    #region Other
    /// <summary>
    /// Without an apartment, the call goes to the inherited static lookup; with one, the apartment
    /// resolves the object.
    /// </summary>
    public static new CDA_MEDICAL_EXAMINATION_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null) {
      if (apartment == null) return (CDA_MEDICAL_EXAMINATION_DIAGNOSIS)GetInstance(_Entity, isNew);
      return (CDA_MEDICAL_EXAMINATION_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
    }
    public static new CDA_MEDICAL_EXAMINATION_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null) {
      if (apartment == null) return (CDA_MEDICAL_EXAMINATION_DIAGNOSIS)GetInstance(_Entity, primaryKey);
      return (CDA_MEDICAL_EXAMINATION_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
    }
    /// <summary>
    /// Adds no setup of its own; the base initialization runs unchanged.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
    }
    #endregion
  }
}

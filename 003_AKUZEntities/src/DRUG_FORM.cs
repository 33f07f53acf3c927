/*
 * Defines the drug-form entity: attribute names and paths, typed accessors, factories, a
 * calculated Latin name, a colour style, a text key that identifies a form by its parts, and two
 * ways to read the stock remainder. NameLat and the colour depend on the runtime subtype:
 * MNN_FORMS takes the name from Mnn, TRN_FORMS from Trn and is coloured BLUE. GetKey joins codes
 * and values with no separators, adding weight and volume only when their view codes are above 1.
 * Both GetRest versions ask for Rest with the same four parameters in the same order and return -1
 * when the value is null.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using VCLib.Entities;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PHARM.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Serializable, with the protected SerializationInfo constructor below for .NET serialization.
  /// </summary>
  [Serializable]
  public class DRUG_FORM : AKUZDataObject
  {
    /// <summary>
    /// Name constants are keys into Fields and the source of the StepString paths; a, p and c mark
    /// plain attributes, references and child lists.
    /// </summary>
    public const String aDose = "Dose";
    public const String aDoseCount = "DoseCount";
    public const String aDoses = "Doses";
    public const String aWeigth = "Weigth";
    public const String aVolume = "Volume";
    public const String aCode = "Code";
    public const String aDateAddFederal = "DateAddFederal";
    public const String aDateRemoveFederal = "DateRemoveFederal";
    public const String aDateAddSN = "DateAddSN";
    public const String aDateRemoveSN = "DateRemoveSN";
    public const String aBenefitCode = "BenefitCode";
    public const String aDateAddRegional = "DateAddRegional";
    public const String aDateRemoveRegional = "DateRemoveRegional";
    public const String aIsMI = "IsMI";
    public const String aLSFO = "LSFO";
    public const String aRest = "Rest";
    public const String aRRL = "RRL";
    public const String pMnn = "Mnn";
    public const String pMedicationForms = "MedicationForms";
    public const String pDoseView = "DoseView";
    public const String pVolumeView = "VolumeView";
    public const String pWeightView = "WeightView";
    public const String pDrugRequestList = "DrugRequestList";
    public const String pDrugFormLim = "DrugFormLim";
    public const String cDrugFormLims = "DrugFormLims";
    public const String cDrugFormSpposts = "DrugFormSpposts";
    public readonly static StepString siaDose = new StepString(aDose);
    public readonly static StepString siaDoseCount = new StepString(aDoseCount);
    public readonly static StepString siaDoses = new StepString(aDoses);
    public readonly static StepString siaWeigth = new StepString(aWeigth);
    public readonly static StepString siaVolume = new StepString(aVolume);
    public readonly static StepString siaCode = new StepString(aCode);
    public readonly static StepString siaDateAddFederal = new StepString(aDateAddFederal);
    public readonly static StepString siaDateRemoveFederal = new StepString(aDateRemoveFederal);
    public readonly static StepString siaDateAddSN = new StepString(aDateAddSN);
    public readonly static StepString siaDateRemoveSN = new StepString(aDateRemoveSN);
    public readonly static StepString siaBenefitCode = new StepString(aBenefitCode);
    public readonly static StepString siaDateAddRegional = new StepString(aDateAddRegional);
    public readonly static StepString siaDateRemoveRegional = new StepString(aDateRemoveRegional);
    public readonly static StepString siaIsMI = new StepString(aIsMI);
    public readonly static StepString siaLSFO = new StepString(aLSFO);
    public readonly static StepString siaRest = new StepString(aRest);
    public readonly static StepString siaRRL = new StepString(aRRL);
    public readonly static StepString sipMnn = new StepString(pMnn);
    public readonly static StepString sipMedicationForms = new StepString(pMedicationForms);
    public readonly static StepString sipDoseView = new StepString(pDoseView);
    public readonly static StepString sipVolumeView = new StepString(pVolumeView);
    public readonly static StepString sipWeightView = new StepString(pWeightView);
    public readonly static StepString sipDrugRequestList = new StepString(pDrugRequestList);
    public readonly static StepString sipDrugFormLim = new StepString(pDrugFormLim);
    public readonly static StepString sicDrugFormLims = new StepString(cDrugFormLims);
    public readonly static StepString sicDrugFormSpposts = new StepString(cDrugFormSpposts);
    /// <summary>
    /// NameLat has no typed property; its value is produced by CalculateAttribute.
    /// </summary>
    public const String aNameLat = "NameLat";
    public readonly static StepString siaNameLat = new StepString(aNameLat);
    public const String ObjectDescription = "Форма выпуска лекарственного средства";
    /// <summary>
    /// Entity name passed to the base class and to every GetInstance call.
    /// </summary>
    public const String _Entity = "AKUZ.DRUG_FORM";
    public DRUG_FORM() : base(_Entity) { }

    protected DRUG_FORM(String DataName) : base(DataName) { }
    protected DRUG_FORM(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue) { }
    protected DRUG_FORM(SerializationInfo info, StreamingContext context)
      : base(info, context) { }

    /// <summary>
    /// Factories the base class uses to create instances of this exact type, either loaded by key
    /// or empty with the same DataName.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
      return (BaseObject)new DRUG_FORM(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject() { return (BaseObject)new DRUG_FORM(DataName); }

    /// <summary>
    /// Accessors look up Fields by name constant and cast to the field type; DoseView, VolumeView
    /// and WeightView all hold DOSE_VIEW objects.
    /// </summary>
    public StringField Dose { get { return (StringField)Fields[aDose]; } }
    public IntField DoseCount { get { return (IntField)Fields[aDoseCount]; } }
    public DecimalField Doses { get { return (DecimalField)Fields[aDoses]; } }
    public DecimalField Weigth { get { return (DecimalField)Fields[aWeigth]; } }
    public DecimalField Volume { get { return (DecimalField)Fields[aVolume]; } }
    public IntField Code { get { return (IntField)Fields[aCode]; } }
    public DateTimeField DateAddFederal { get { return (DateTimeField)Fields[aDateAddFederal]; } }
    public DateTimeField DateRemoveFederal { get { return (DateTimeField)Fields[aDateRemoveFederal]; } }
    public DateTimeField DateAddSN { get { return (DateTimeField)Fields[aDateAddSN]; } }
    public DateTimeField DateRemoveSN { get { return (DateTimeField)Fields[aDateRemoveSN]; } }
    public StringField BenefitCode { get { return (StringField)Fields[aBenefitCode]; } }
    public DateTimeField DateAddRegional { get { return (DateTimeField)Fields[aDateAddRegional]; } }
    public DateTimeField DateRemoveRegional { get { return (DateTimeField)Fields[aDateRemoveRegional]; } }
    public BoolField IsMI { get { return (BoolField)Fields[aIsMI]; } }
    public IntField LSFO { get { return (IntField)Fields[aLSFO]; } }
    public DecimalField Rest { get { return (DecimalField)Fields[aRest]; } }
    public BoolField RRL { get { return (BoolField)Fields[aRRL]; } }
    /// <summary>
    /// Reference setters write the field's Value and getters cast it back, so an unset reference
    /// returns null.
    /// </summary>
    public MNN Mnn { 
      get { return (MNN)Fields[pMnn].Value; }
      set { Fields[pMnn].Value = value; }
    }
    public MEDICATION_FORMS MedicationForms { 
      get { return (MEDICATION_FORMS)Fields[pMedicationForms].Value; }
      set { Fields[pMedicationForms].Value = value; }
    }
    public DOSE_VIEW DoseView { 
      get { return (DOSE_VIEW)Fields[pDoseView].Value; }
      set { Fields[pDoseView].Value = value; }
    }
    public DOSE_VIEW VolumeView { 
      get { return (DOSE_VIEW)Fields[pVolumeView].Value; }
      set { Fields[pVolumeView].Value = value; }
    }
    public DOSE_VIEW WeightView { 
      get { return (DOSE_VIEW)Fields[pWeightView].Value; }
      set { Fields[pWeightView].Value = value; }
    }
    public DRUG_REQUEST_LIST DrugRequestList { 
      get { return (DRUG_REQUEST_LIST)Fields[pDrugRequestList].Value; }
      set { Fields[pDrugRequestList].Value = value; }
    }
    public DRUG_FORM_LIM DrugFormLim { 
      get { return (DRUG_FORM_LIM)Fields[pDrugFormLim].Value; }
      set { Fields[pDrugFormLim].Value = value; }
    }
    public ChildList DrugFormLims { 
      get { return (ChildList)Fields[cDrugFormLims]; }
    }
    public ChildList DrugFormSpposts { 
      get { return (ChildList)Fields[cDrugFormSpposts]; }
    }
    
    /// <summary>
    /// Without an apartment the base class's static GetInstance is used, otherwise the apartment's;
    /// the first overload creates, the second loads by primary key.
    /// </summary>
    public static DRUG_FORM GetInstance(bool isNew = true, Apartment apartment = null) {
      if (apartment == null)
        return (DRUG_FORM)GetInstance(_Entity, isNew);
      else
        return (DRUG_FORM)apartment.GetInstance(_Entity, isNew);
    }
    public static DRUG_FORM GetInstance(object primaryKey, Apartment apartment = null) {
      if (apartment == null)
        return (DRUG_FORM)GetInstance(_Entity, primaryKey);
      else
        return (DRUG_FORM)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Only NameLat is computed here; every other calculated attribute goes to the base
    /// implementation.
    /// </summary>
    protected override void CalculateAttribute(IObjectField of, StepString step) {
      if (of.Description.Name == aNameLat) {
        string s;
        // The Latin name comes from Mnn for MNN_FORMS and from the trade name Trn for TRN_FORMS;
        // any other type throws with a message to contact the developers, so plain DRUG_FORM
        // instances cannot supply it.
        if (this is MNN_FORMS)
          s = this.Mnn.NameLat.Value;
        else if (this is TRN_FORMS)
          s = (this as TRN_FORMS).Trn.NameLat.Value;
        else
          throw new Exception("Нарушены правила выписки рецептов. Обратитесь к разработчикам");
        of.Value = s;
      }
      else
        base.CalculateAttribute(of, step);
    }

    /// <summary>
    /// Forms of the TRN_FORMS subtype get BLUE for COLOR_TYPE; every other case uses the base
    /// style.
    /// </summary>
    public override String GetStyle(String styleType, String context) {
      if (styleType == "COLOR_TYPE" && this is TRN_FORMS)
        return "BLUE";
      return base.GetStyle(styleType, context);
    }

    /// <summary>
    /// Collects this form's values for the static GetKey: Trn only for TRN_FORMS, otherwise null,
    /// and null Doses, Weigth or Volume become 0.
    /// </summary>
    public string GetKey() {
      TRN trn = this is TRN_FORMS ? (this as TRN_FORMS).Trn : null;
      decimal doses = this.Doses.IsNull ? 0 : this.Doses.Value;
      decimal weight = this.Weigth.IsNull ? 0 : this.Weigth.Value;
      decimal volume = this.Volume.IsNull ? 0 : this.Volume.Value;
      return GetKey(this.Mnn, trn, this.MedicationForms, this.DoseView, this.Dose.Value, this.DoseCount.Value, doses, weight, volume, 
                    this.WeightView, this.VolumeView);
    }
    /// <summary>
    /// Builds a key by concatenating the parts with no separators; Mnn, MedForm and DoseView must
    /// be non-null because their Code is read unconditionally, while Trn, WeightView and VolumeView
    /// may be null.
    /// </summary>
    public static string GetKey(MNN Mnn, TRN Trn, MEDICATION_FORMS MedForm, DOSE_VIEW DoseView, string Dose, int DoseCount, 
      decimal Doses, decimal Weight, decimal Volume, DOSE_VIEW WeightView, DOSE_VIEW VolumeView) {
      System.Text.StringBuilder key = new System.Text.StringBuilder();
      key.Append(Mnn.Code.Value);
      if (Trn != null)
        key.Append(Trn.Code.Value);
      key.Append(MedForm.Code.Value);
      key.Append(DoseView.Code.Value);
      key.Append(Dose);
      key.Append(DoseCount);
      // Doses is truncated to an integer, so 2.9 contributes 2.
      key.Append((int)Doses);
      // Weight is part of the key only when WeightView exists and its code is greater than 1.
      if (WeightView != null && WeightView.Code.Value > 1) {
        key.Append(WeightView.Code.Value);
        string w = Weight.ToString();
        // Trailing zeros are trimmed only when the formatted number contains a comma, as it does
        // under a culture with a comma decimal separator: 2,500 becomes 2,5 and 3,000 becomes 3
        // after the dangling comma is dropped.
        if (w.Contains(",")) {
          w = w.TrimEnd('0');
          if (w.EndsWith(","))
            w = w.TrimEnd(',');
        }
        key.Append(w);
      }
      // Same rule for volume: it is included only for a VolumeView code above 1, with the same
      // trimming.
      if (VolumeView != null && VolumeView.Code.Value > 1) {
        key.Append(VolumeView.Code.Value);
        string v = Volume.ToString();
        if (v.Contains(",")) {
          v = v.TrimEnd('0');
          if (v.EndsWith(","))
            v = v.TrimEnd(',');
        }
        key.Append(v);
      }
      return key.ToString();
    }
    /// <summary>
    /// Replaces FetchAttributes with a single Rest path whose parameters are recipe date, request
    /// type, pharmacy code and LPU id in that order, then fetches it under the given isolation
    /// level; pharmacy and lpu must be non-null.
    /// </summary>
    public decimal GetRest(PHARMACY pharmacy, DateTime recipeDate, LPU_MAIN lpu, int requestType, System.Data.IsolationLevel isolationLevel) {
      base.FetchAttributes = new PathsCollection();
      base.FetchAttributes.Add(new StepString(aRest, new LexemList(new ConstOperand(recipeDate), new ConstOperand(requestType), new ConstOperand(pharmacy.Code.Value), new ConstOperand(lpu.LpuID.Value))));
      this.Fetch(true, false, isolationLevel);
      // A null Rest is returned as -1, so callers can tell "no value" apart from a zero remainder.
      if (Rest.IsNull)
        return -1;
      else
        return (decimal)Rest.Value;
    }
    /// <summary>
    /// Static version that queries the entity by drug Code and reads the same parameterized Rest
    /// path in one query, without loading an object.
    /// </summary>
    public static decimal GetRest(long drugCode, PHARMACY pharmacy, DateTime recipeDate, LPU_MAIN lpu, int requestType) {
      QueryValue qrv = new QueryValue();
      qrv.EntityName = _Entity;
      qrv.Condition = new Criterion(siaCode, new ConstOperand(drugCode));
      qrv.Value = new StepString(aRest, new LexemList(new ConstOperand(recipeDate), new ConstOperand(requestType), new ConstOperand(pharmacy.Code.Value), new ConstOperand(lpu.LpuID.Value)));
      QueryValueResult result = qrv.Run();
      // The code must match exactly one row; none or several both throw with a "drug not found"
      // message.
      if (result.Count != 1)
        throw new Exception("Препарат не найден.");
      // The single cell holds the remainder; a null cell gives -1, as in the instance method.
      if (result[0, 0] != null)
        return (decimal)result[0, 0];
      return -1;
    }
  }
}

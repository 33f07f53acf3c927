/*
 * Defines the persisted drug-demand entity of a drug request: its attribute names, typed accessors
 * over the base object's Fields, factory methods, default values, calculated monthly totals,
 * styling and validation. The twelve Mont attributes hold no stored value; CalculateAttribute
 * fills each one by summing the same-named attribute over the PharmacyDrugDemands child list.
 * GetRequiredAttributes tells the base object which paths to load for a given context, so that
 * GetStyle and InternalValidate find Comment, ExistsComment and RequestCatalog already available
 * when they read them.
 */
using System;
using System.Runtime.Serialization;

using VCLib.Entities;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
  /// Serializable, with the protected SerializationInfo constructor below, so instances can go
  /// through .NET serialization.
  /// </summary>
  [Serializable]
  public class DRUG_DEMAND : AKUZDataObject
  {
    /// <summary>
    /// Attribute names used as keys into Fields and as the source text for the StepString paths
    /// below; the a, p and c prefixes separate plain attributes, references to other objects and
    /// child lists.
    /// </summary>
    public const String aDrugDemandID = "DrugDemandID";
    public const String aDemandOnPeriod = "DemandOnPeriod";
    public const String aRequestQuantity = "RequestQuantity";
    public const String aRequestCode = "RequestCode";
    public const String aLSFO = "LSFO";
    public const String aComment = "Comment";
    public const String aSum = "Sum";
    public const String aSectionCode = "SectionCode";
    public const String aPersRequest = "PersRequest";
    public const String aExistsComment = "ExistsComment";
    public const String acDisplayName = "cDisplayName";
    public const String aTRN = "TRN";
    public const String aPrice = "Price";
    public const String pDrugRequest = "DrugRequest";
    public const String pBaseDrugRequestItem = "BaseDrugRequestItem";
    public const String pRequestCatalog = "RequestCatalog";
    public const String cPharmacyDrugDemands = "PharmacyDrugDemands";
    public const String cDrugRequestCommentss = "DrugRequestCommentss";
    /// <summary>
    /// Month attributes with no typed property here; their values come only from
    /// CalculateAttribute, and the order of the constants does not matter because the switch
    /// matches by name.
    /// </summary>
    public const String aMont1 = "Mont1";
    public const String aMont2 = "Mont2";
    public const String aMont3 = "Mont3";
    public const String aMont4 = "Mont4";
    public const String aMont5 = "Mont5";
    public const String aMont6 = "Mont6";
    public const String aMont8 = "Mont8";
    public const String aMont9 = "Mont9";
    public const String aMont10 = "Mont10";
    public const String aMont11 = "Mont11";
    public const String aMont12 = "Mont12";
    public const String aMont7 = "Mont7";
    /// <summary>
    /// Paths built once from the name constants, for use in GetAttribute, required-attribute lists
    /// and validation error keys.
    /// </summary>
    public readonly static StepString siaDrugDemandID = new StepString(aDrugDemandID);
    public readonly static StepString siaDemandOnPeriod = new StepString(aDemandOnPeriod);
    public readonly static StepString siaRequestQuantity = new StepString(aRequestQuantity);
    public readonly static StepString siaRequestCode = new StepString(aRequestCode);
    public readonly static StepString siaLSFO = new StepString(aLSFO);
    public readonly static StepString siaComment = new StepString(aComment);
    public readonly static StepString siaSum = new StepString(aSum);
    public readonly static StepString siaSectionCode = new StepString(aSectionCode);
    public readonly static StepString siaPersRequest = new StepString(aPersRequest);
    public readonly static StepString siaExistsComment = new StepString(aExistsComment);
    public readonly static StepString siacDisplayName = new StepString(acDisplayName);
    public readonly static StepString siaTRN = new StepString(aTRN);
    public readonly static StepString siaPrice = new StepString(aPrice);
    public readonly static StepString sipDrugRequest = new StepString(pDrugRequest);
    public readonly static StepString sipBaseDrugRequestItem = new StepString(pBaseDrugRequestItem);
    public readonly static StepString sipRequestCatalog = new StepString(pRequestCatalog);
    public readonly static StepString sicPharmacyDrugDemands = new StepString(cPharmacyDrugDemands);
    public readonly static StepString sicDrugRequestCommentss = new StepString(cDrugRequestCommentss);
    public readonly static StepString siaMont1 = new StepString(aMont1);
    public readonly static StepString siaMont2 = new StepString(aMont2);
    public readonly static StepString siaMont3 = new StepString(aMont3);
    public readonly static StepString siaMont4 = new StepString(aMont4);
    public readonly static StepString siaMont5 = new StepString(aMont5);
    public readonly static StepString siaMont6 = new StepString(aMont6);
    public readonly static StepString siaMont8 = new StepString(aMont8);
    public readonly static StepString siaMont9 = new StepString(aMont9);
    public readonly static StepString siaMont10 = new StepString(aMont10);
    public readonly static StepString siaMont11 = new StepString(aMont11);
    public readonly static StepString siaMont12 = new StepString(aMont12);
    public readonly static StepString siaMont7 = new StepString(aMont7);
    public const String ObjectDescription = "Потребность в препарате по заявке";
    /// <summary>
    /// Entity name passed to the base class and to every GetInstance call, tying this class to its
    /// description.
    /// </summary>
    public const String _Entity = "AKUZ.DRUG_DEMAND";
    public DRUG_DEMAND() : base(_Entity) { }

    /// <summary>
    /// Constructors for the base framework: by data name, by description, apartment and key when
    /// loading an existing row, and for deserialization.
    /// </summary>
    protected DRUG_DEMAND(String DataName) : base(DataName) { }
    protected DRUG_DEMAND(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue) { }
    protected DRUG_DEMAND(SerializationInfo info, StreamingContext context)
      : base(info, context) { }

    /// <summary>
    /// Factory the base class calls to create a new instance of this exact type for a description,
    /// apartment and primary key.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
      return (BaseObject)new DRUG_DEMAND(od, apartment, pkValue);
    }
    /// <summary>
    /// Factory for an empty instance that reuses this object's DataName.
    /// </summary>
    protected override BaseObject KernelGetObject() { return (BaseObject)new DRUG_DEMAND(DataName); }

    /// <summary>
    /// Each accessor looks up Fields by its name constant and casts to the field type; a name
    /// missing from the description or a different field type makes the lookup or the cast fail.
    /// </summary>
    public GuidField DrugDemandID { get { return (GuidField)Fields[aDrugDemandID]; } }
    public DecimalField DemandOnPeriod { get { return (DecimalField)Fields[aDemandOnPeriod]; } }
    public DecimalField RequestQuantity { get { return (DecimalField)Fields[aRequestQuantity]; } }
    public IntField RequestCode { get { return (IntField)Fields[aRequestCode]; } }
    public IntField LSFO { get { return (IntField)Fields[aLSFO]; } }
    public StringField Comment { get { return (StringField)Fields[aComment]; } }
    public StringField SectionCode { get { return (StringField)Fields[aSectionCode]; } }
    public BoolField PersRequest { get { return (BoolField)Fields[aPersRequest]; } }
    /// <summary>
    /// Reference setters store the object in the field's Value; getters cast it back, so a field
    /// never set returns null.
    /// </summary>
    public DRUG_REQUEST DrugRequest { 
      get { return (DRUG_REQUEST)Fields[pDrugRequest].Value; }
      set { Fields[pDrugRequest].Value = value; }
    }
    public BASE_DRUG_REQUEST_ITEM BaseDrugRequestItem { 
      get { return (BASE_DRUG_REQUEST_ITEM)Fields[pBaseDrugRequestItem].Value; }
      set { Fields[pBaseDrugRequestItem].Value = value; }
    }
    public REQUEST_CATALOG RequestCatalog { 
      get { return (REQUEST_CATALOG)Fields[pRequestCatalog].Value; }
      set { Fields[pRequestCatalog].Value = value; }
    }
    /// <summary>
    /// Child collections exposed as ChildList with no setter; PharmacyDrugDemands is the source of
    /// the monthly totals.
    /// </summary>
    public ChildList PharmacyDrugDemands { 
      get { return (ChildList)Fields[cPharmacyDrugDemands]; }
    }
    public ChildList DrugRequestCommentss { 
      get { return (ChildList)Fields[cDrugRequestCommentss]; }
    }
    
    /// <summary>
    /// Without an apartment the base class's static GetInstance is used, otherwise the apartment
    /// creates the object; isNew is passed through unchanged.
    /// </summary>
    public static DRUG_DEMAND GetInstance(bool isNew = true, Apartment apartment = null) {
      if (apartment == null)
        return (DRUG_DEMAND)GetInstance(_Entity, isNew);
      else
        return (DRUG_DEMAND)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Same routing as above, but loads by primary key instead of creating.
    /// </summary>
    public static DRUG_DEMAND GetInstance(object primaryKey, Apartment apartment = null) {
      if (apartment == null)
        return (DRUG_DEMAND)GetInstance(_Entity, primaryKey);
      else
        return (DRUG_DEMAND)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Runs after the base initialization so these defaults are not overwritten: quantities start
    /// at zero and PersRequest at false.
    /// </summary>
    protected override void Initialize() {
      base.Initialize();
      DemandOnPeriod.Value = 0M;
      RequestQuantity.Value = 0M;
      PersRequest.Value = false;
    }

    /// <summary>
    /// Called by the framework when a calculated attribute is requested; the field is chosen by its
    /// description name, and any name other than Mont1 to Mont12 goes to the base implementation.
    /// </summary>
    protected override void CalculateAttribute(IObjectField of, StepString step) {
      switch (of.Description.Name) {
        case (aMont1): 
          // Example: asking for Mont1 sums Mont1 over every pharmacy demand, so children holding
          // 10 and 5 give 15.
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont1);
          break;
        case (aMont2): 
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont2);
          break;
        case (aMont3):
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont3);
          break;
        case (aMont4):
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont4);
          break;
        case (aMont5):
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont5);
          break;
        case (aMont6):
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont6);
          break;
        case (aMont7):
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont7);
          break;
        case (aMont8):
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont8);
          break;
        case (aMont9):
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont9);
          break;
        case (aMont10):
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont10);
          break;
        case (aMont11):
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont11);
          break;
        case (aMont12):
          of.Value = GetMonth(PHARMACY_DRUG_DEMAND.siaMont12);
          break;
        default:
          base.CalculateAttribute(of, step);
          break;
      }
    }

    /// <summary>
    /// Walks the PharmacyDrugDemands children and adds each child's value for the given month path;
    /// with no children the result is zero.
    /// </summary>
    private decimal GetMonth(Step month) {
      decimal summ = default(decimal);
      foreach (PHARMACY_DRUG_DEMAND pdd in PharmacyDrugDemands) {
        summ += (decimal)pdd.GetAttribute(month);
      }
      return summ;
    }

    /// <summary>
    /// Extends the base list of paths to preload; the additions depend on whether the request comes
    /// from styling or validation.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
      PathsCollection prs = base.GetRequiredAttributes(context);
      if (context is StyleContext) {
        // GetStyle reads both Comment and ExistsComment, so both are loaded for a style context.
        prs.Add(siaComment);
        prs.Add(new Path(siaExistsComment));
      }
      else if (context is ValidationContext) {
        // InternalValidate checks RequestCatalog, so the reference is loaded before validation
        // runs.
        prs.Add(new Path(sipRequestCatalog));
      }
      return prs;
    }

    public override string GetStyle(string styleType, string context) {
      // A null ExistsComment counts as false.
      bool ExistsComment = ((bool?)GetAttribute(siaExistsComment)).GetValueOrDefault();
      // True only for an object that is already stored and has either a non-empty Comment or
      // ExistsComment set; a new object never qualifies.
      bool isEditable = !IsNew && (!String.IsNullOrEmpty(Comment.Value) || ExistsComment);
      // Only the COLOR_TYPE style is overridden, and only with RED; every other case falls through
      // to the base style.
      if (styleType == "COLOR_TYPE" && isEditable)
        return "RED";

      return base.GetStyle(styleType, context);
    }

    /// <summary>
    /// A demand without RequestCatalog fails validation, and the error is recorded under the
    /// RequestCatalog path.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
      // Errors from the base validation are kept, and the RequestCatalog check is added to the
      // same collection.
      ValidateErrorsCollection errors = base.InternalValidate(context);
      if (RequestCatalog == null) {
        errors[this, sipRequestCatalog] = "Обязательное поле";
      }
      return errors;
    }
  }
}

/*
 * Defines the request-catalog item entity, which extends BASE_DRUG_REQUEST_ITEM with dose,
 * concentration, packaging and activity fields, references to classification and drug reference
 * entities, and two child lists. New objects start with IsActive set to true. GetRest runs the
 * named server process GetRequestItemRest with this item's keys and returns its two decimal
 * outputs as a Rest value. isOverRequestAllowed reads a per-LPU value of the OverRequestAllowed
 * attribute. GetAnalogCriteria builds a reusable EXISTS filter that selects catalog items whose
 * MNN has a trade name sharing an Atc code with a trade name of a given MNN.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Common;
using VCLib.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using FIAS.Entities;
using STOR.Entities;
using VCLib.Expressions;
using PHARM.Entities;
using VMP.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Inherits from BASE_DRUG_REQUEST_ITEM, which supplies the BaseDrugRequestItemID field that
  /// GetRest sends as RequestCatalogId.
  /// </summary>
  [Serializable]
	public class REQUEST_CATALOG: BASE_DRUG_REQUEST_ITEM
	{
    /// <summary>
    /// aOverRequestAllowed has no field property in this class. It is read only through the
    /// parameterized GetAttribute call in isOverRequestAllowed. The c-prefixed names are child
    /// collections exposed as ChildList.
    /// </summary>
    public const string aCreateDate = "CreateDate";
    public const string aDoseView = "DoseView";
    public const string aOverRequestAllowed = "OverRequestAllowed";
    public const string aConcentration = "Concentration";
    public const string aPackQuantity = "PackQuantity";
    public const string aAdditionalConcentration = "AdditionalConcentration";
    public const string aIsActive = "IsActive";
    public const string aSectionCode = "SectionCode";
    public const string aComment = "Comment";
    public const string aDoseCount = "DoseCount";
    public const string pGroupsOfDrugsClassification = "GroupsOfDrugsClassification";
    public const string pCMnn = "CMnn";
    public const string pCTrn = "CTrn";
    public const string pMeasureUnit = "MeasureUnit";
    public const string pAdditionalMeasureUnit = "AdditionalMeasureUnit";
    public const string pBenefitType = "BenefitType";
    public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
    public const string pEhrRus6kiqts8t99 = "EhrRus6kiqts8t99";
    public const string pEhrRusH17F8UTS3N = "EhrRusH17F8UTS3N";
    public const string cLpuOverRequests = "LpuOverRequests";
    public const string cAdditionalFactorsRequestCatalogs = "AdditionalFactorsRequestCatalogs";

    /// <summary>
    /// sipCMnn is reused in GetAnalogCriteria to refer to the outer query's CMnn.
    /// </summary>
    public static readonly StepString siaCreateDate = new StepString(aCreateDate);
    public static readonly StepString siaDoseView = new StepString(aDoseView);
    public static readonly StepString siaOverRequestAllowed = new StepString(aOverRequestAllowed);
    public static readonly StepString siaConcentration = new StepString(aConcentration);
    public static readonly StepString siaPackQuantity = new StepString(aPackQuantity);
    public static readonly StepString siaAdditionalConcentration = new StepString(aAdditionalConcentration);
    public static readonly StepString siaIsActive = new StepString(aIsActive);
    public static readonly StepString siaSectionCode = new StepString(aSectionCode);
    public static readonly StepString siaComment = new StepString(aComment);
    public static readonly StepString siaDoseCount = new StepString(aDoseCount);
    public static readonly StepString sipGroupsOfDrugsClassification = new StepString(pGroupsOfDrugsClassification);
    public static readonly StepString sipCMnn = new StepString(pCMnn);
    public static readonly StepString sipCTrn = new StepString(pCTrn);
    public static readonly StepString sipMeasureUnit = new StepString(pMeasureUnit);
    public static readonly StepString sipAdditionalMeasureUnit = new StepString(pAdditionalMeasureUnit);
    public static readonly StepString sipBenefitType = new StepString(pBenefitType);
    public static readonly StepString sipEhrRus9a9g09e8kl = new StepString(pEhrRus9a9g09e8kl);
    public static readonly StepString sipEhrRus6kiqts8t99 = new StepString(pEhrRus6kiqts8t99);
    public static readonly StepString sipEhrRusH17F8UTS3N = new StepString(pEhrRusH17F8UTS3N);
    public static readonly StepString sicLpuOverRequests = new StepString(cLpuOverRequests);
    public static readonly StepString sicAdditionalFactorsRequestCatalogs = new StepString(cAdditionalFactorsRequestCatalogs);

    public const string ObjectDescription = "Заявочный каталог";

    public const string _Entity = "AKUZ.REQUEST_CATALOG";

		public REQUEST_CATALOG(): base(_Entity)
		{
		}
		protected REQUEST_CATALOG(string DataName): base(DataName)
		{
		}
    protected REQUEST_CATALOG(IObjectDescription od, Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    {
    }
    protected REQUEST_CATALOG(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    /// <summary>
    /// Factory overrides the base calls to create REQUEST_CATALOG objects. The parameterless one
    /// keeps the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new REQUEST_CATALOG(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
        return new REQUEST_CATALOG(DataName);
    }

    /// <summary>
    /// Field properties cast the stored field object, so a type mismatch with the entity
    /// description throws on access.
    /// </summary>
    public DateTimeField CreateDate
    {
      get { return (DateTimeField)Fields[aCreateDate]; }
    }
    public StringField DoseView
    {
      get { return (StringField)Fields[aDoseView]; }
    }
    public DecimalField Concentration
    {
      get { return (DecimalField)Fields[aConcentration]; }
    }
    public IntField PackQuantity
    {
      get { return (IntField)Fields[aPackQuantity]; }
    }
    public DecimalField AdditionalConcentration
    {
      get { return (DecimalField)Fields[aAdditionalConcentration]; }
    }
    public BoolField IsActive
    {
      get { return (BoolField)Fields[aIsActive]; }
    }
    public StringField SectionCode
    {
      get { return (StringField)Fields[aSectionCode]; }
    }
    public StringField Comment
    {
      get { return (StringField)Fields[aComment]; }
    }
    public DecimalField DoseCount
    {
      get { return (DecimalField)Fields[aDoseCount]; }
    }
    /// <summary>
    /// Reference properties return the referenced entity cast from the field's Value, and their
    /// setters assign the entity directly.
    /// </summary>
    public GROUPS_OF_DRUGS_CLASSIFICATION GroupsOfDrugsClassification
    {
      get { return (GROUPS_OF_DRUGS_CLASSIFICATION)Fields[pGroupsOfDrugsClassification].Value; }
      set { Fields[pGroupsOfDrugsClassification].Value = value; }
    }
    public C_MNN CMnn
    {
      get { return (C_MNN)Fields[pCMnn].Value; }
      set { Fields[pCMnn].Value = value; }
    }
    public C_TRN CTrn
    {
      get { return (C_TRN)Fields[pCTrn].Value; }
      set { Fields[pCTrn].Value = value; }
    }
    /// <summary>
    /// MeasureUnit and AdditionalMeasureUnit are two separate references to DOSE_VIEW, stored under
    /// different names.
    /// </summary>
    public DOSE_VIEW MeasureUnit
    {
      get { return (DOSE_VIEW)Fields[pMeasureUnit].Value; }
      set { Fields[pMeasureUnit].Value = value; }
    }
    public DOSE_VIEW AdditionalMeasureUnit
    {
      get { return (DOSE_VIEW)Fields[pAdditionalMeasureUnit].Value; }
      set { Fields[pAdditionalMeasureUnit].Value = value; }
    }
    public ENUMS BenefitType
    {
      get { return (ENUMS)Fields[pBenefitType].Value; }
      set { Fields[pBenefitType].Value = value; }
    }
    public EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
    {
      get { return (EHR_RUS_9A9G09E8KL)Fields[pEhrRus9a9g09e8kl].Value; }
      set { Fields[pEhrRus9a9g09e8kl].Value = value; }
    }
    public EHR_RUS_6KIQTS8T99 EhrRus6kiqts8t99
    {
      get { return (EHR_RUS_6KIQTS8T99)Fields[pEhrRus6kiqts8t99].Value; }
      set { Fields[pEhrRus6kiqts8t99].Value = value; }
    }
    public EHR_RUS_H17F8UTS3N EhrRusH17F8UTS3N
    {
      get { return (EHR_RUS_H17F8UTS3N)Fields[pEhrRusH17F8UTS3N].Value; }
      set { Fields[pEhrRusH17F8UTS3N].Value = value; }
    }
    /// <summary>
    /// Immutable pair of decimals filled from the RestOnDate and RestOnYear outputs of the process
    /// named by GetProcessName.
    /// </summary>
    public struct Rest
    {
      public const string GetProcessName = "GetRequestItemRest";

      public readonly decimal OnDate;
      public readonly decimal OnYear;

      public Rest(decimal onDate, decimal onYear)
      {
        OnDate = onDate;
        OnYear = onYear;
      }
    }
    /// <summary>
    /// Child lists are returned as the field object itself, not its Value.
    /// </summary>
    public ChildList LpuOverRequests
    {
      get { return (ChildList)Fields[cLpuOverRequests]; }
    }
    public ChildList AdditionalFactorsRequestCatalogs
    {
      get { return (ChildList)Fields[cAdditionalFactorsRequestCatalogs]; }
    }

    /// <summary>
    /// A null apartment selects the global BaseObject factory, otherwise the apartment's. isNew
    /// defaults to true.
    /// </summary>
    public static REQUEST_CATALOG GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null) return (REQUEST_CATALOG)BaseObject.GetInstance(_Entity, isNew);
        return (REQUEST_CATALOG)apartment.GetInstance(_Entity, isNew);
    }

    public static REQUEST_CATALOG GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null) return (REQUEST_CATALOG)BaseObject.GetInstance(_Entity, primaryKey);
        return (REQUEST_CATALOG)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Calls base.Initialize() first so the field set exists before IsActive is defaulted to true
    /// for this object.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
      IsActive.Value = true;
    }

    /// <summary>
    /// lm must not be null because its PrimaryKey is always read, while pat and br are optional.
    /// Both outputs are unboxed with (decimal), so if the process returns null or another numeric
    /// type for either key, the call throws InvalidCastException or NullReferenceException.
    /// </summary>
    public Rest GetRest(DateTime date, LPU_MAIN lm, PATIENT pat, BRANCH br)
    {
      Process proc = new Process(Rest.GetProcessName);

      // Sends two identifiers: RequestItemID is this object's PrimaryKey, and RequestCatalogId is
      // BaseDrugRequestItemID from the base class.
      proc.SetParameterValue("RequestItemID", PrimaryKey);
      proc.SetParameterValue("OnDate", date);
      proc.SetParameterValue("LpuID", lm.PrimaryKey);
      proc.SetParameterValue("RequestCatalogId", BaseDrugRequestItemID.Value);

      if (pat != null)
        proc.SetParameterValue("PatientID", pat.PrimaryKey);
      // BranchID is sent only when a branch is given and the LPU setting RecipePrescriptionControl
      // equals 2. For example, if the setting is 1 and a branch is given, the branch is still not
      // passed.
      if (br != null && LocalConfiguration.LpuSettings.RecipePrescriptionControl.Value == 2)
        proc.SetParameterValue("BranchID", br.PrimaryKey);
      ProcessOutput output = proc.Run();
      return new Rest((decimal)output["RestOnDate"], (decimal)output["RestOnYear"]);
    }

    /// <summary>
    /// Passes the LPU's primary key as a ConstOperand parameter to the OverRequestAllowed
    /// attribute. The result is unboxed to int and compared with zero, so any positive value means
    /// allowed, while 0 or a negative value means not allowed. A null or non-int result throws.
    /// </summary>
    public bool isOverRequestAllowed(LPU_MAIN lm)
    {
      return (int)GetAttribute(new StepString(aOverRequestAllowed, new LexemList(new ConstOperand(lm.PrimaryKey)))) > 0;
    }

    /// <summary>
    /// Builds criteria meant to be applied to REQUEST_CATALOG queries: an EXISTS over PHARM.C_TRN
    /// rows correlated to the outer row's CMnn and filtered by Atc code. For example, if mnn has a
    /// trade name with Atc code X, a catalog item with MNN N matches when some C_TRN of N also has
    /// Atc code X.
    /// </summary>
    public static Criteria GetAnalogCriteria(C_MNN mnn)
    {
      Criteria conditions = new Criteria();
      CriterionExists where = new CriterionExists();

      where.EntityName = "PHARM.C_TRN";
      Criteria trnLinkCond = new Criteria();

      // OwnerQueryLevel = 1 resolves sipCMnn in the enclosing query, the catalog row, rather than
      // in C_TRN. This correlates the subquery, and without it the condition would compare C_TRN
      // with itself.
      trnLinkCond.Add(new Criterion(new Path(C_TRN.sipCMnn), new Path(sipCMnn) { OwnerQueryLevel = 1 }));

      // Inner value list: the Atc codes (CodeEHR of EHR_RUS_M00002) of all C_TRN rows whose CMnn
      // is the given mnn, plus an extra criterion on the Atc reference.
      QueryValue trnQVal = new QueryValue();
      trnQVal.EntityName = "PHARM.C_TRN";
      trnQVal.Value = new Path(new ILexem[] { C_TRN.sipAtc, EHR.Entities.EHR_RUS_M00002.siaCodeEHR });
      Criteria trnCond = new Criteria();

      trnCond.Add(new Criterion(new Path(C_TRN.sipCMnn), new BaseObjectOperand(mnn)));
      trnCond.Add(new Criterion(new Path(C_TRN.sipAtc), new BaseObjectOperand("EHR.EHR_RUS_M00002"), true));
      trnQVal.Condition = trnCond;

      // Requires the correlated C_TRN's Atc code to be one of the inner list's codes, and then
      // attaches the combined condition to the EXISTS.
      trnLinkCond.Add(new Criterion(new Path(C_TRN.sipAtc, EHR.Entities.EHR_RUS_M00002.siaCodeEHR),
        new LexemList(trnQVal), CriterionOperator.In));
      where.Condition = trnLinkCond;
      conditions.Add(where);
      return conditions;
    }
	}
}

/*
 * Defines the CDA_DRUG_SUR_PROTOCOL entity, whose values live in the inherited Fields store keyed
 * by the string constants declared below, with static StepString copies of the same names for
 * building paths. Instances come from GetInstance, either from a given apartment or from
 * BaseObject, and the KernelGetObject overrides make objects of this exact class. During
 * validation the entity requires at least one item in its CdaDrugInstructions child list and
 * passes validation on to those children.
 */
using System;

namespace AKUZ.Entities
{
///<summary>Назначенный препарат</summary>
[Serializable]
public class CDA_DRUG_SUR_PROTOCOL : AKUZDataObject
{
/// <summary>
/// The public constructor passes the _Entity name to the base; the protected ones forward a data
/// name, a description with apartment and primary key, or serialization data unchanged.
/// </summary>
public CDA_DRUG_SUR_PROTOCOL() : base(_Entity) {}


protected
CDA_DRUG_SUR_PROTOCOL(string DataName) : base(DataName) {}
protected
CDA_DRUG_SUR_PROTOCOL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
protected
CDA_DRUG_SUR_PROTOCOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) { return new CDA_DRUG_SUR_PROTOCOL(od, apartment, pkValue); }
protected override PriteTra.Common.BaseObject KernelGetObject() { return new CDA_DRUG_SUR_PROTOCOL(DataName); }

/// <summary>
/// Each static StepString wraps the matching constant name, so the property and its path both
/// depend on that one constant.
/// </summary>
public static readonly PriteTra.Expression.StepString siaCdaDrugSurProtocolID = new PriteTra.Expression.StepString(aCdaDrugSurProtocolID);
public PriteTra.Common.Fields.GuidField CdaDrugSurProtocolID { get {return (PriteTra.Common.Fields.GuidField)Fields[aCdaDrugSurProtocolID]; } }

public static readonly PriteTra.Expression.StepString siaTreatmentStartDate = new PriteTra.Expression.StepString(aTreatmentStartDate);
public PriteTra.Common.Fields.DateTimeField TreatmentStartDate { get {return (PriteTra.Common.Fields.DateTimeField)Fields[aTreatmentStartDate]; } }

public static readonly PriteTra.Expression.StepString siaTreatmentEndDate = new PriteTra.Expression.StepString(aTreatmentEndDate);
public PriteTra.Common.Fields.DateTimeField TreatmentEndDate { get {return (PriteTra.Common.Fields.DateTimeField)Fields[aTreatmentEndDate]; } }

public static readonly PriteTra.Expression.StepString sipCdaSectionDrugSurProtocol = new PriteTra.Expression.StepString(pCdaSectionDrugSurProtocol);
/// <summary>
/// Reference properties read and write the Value of the field rather than the field object, and
/// cast it to the linked entity type.
/// </summary>
public CDA_SECTION_DRUG_SUR_PROTOCOL CdaSectionDrugSurProtocol { get {return (CDA_SECTION_DRUG_SUR_PROTOCOL)Fields[pCdaSectionDrugSurProtocol].Value; } set { Fields[pCdaSectionDrugSurProtocol].Value = value;} }

public static readonly PriteTra.Expression.StepString sipEhrRus9a9g09e8kl = new PriteTra.Expression.StepString(pEhrRus9a9g09e8kl);
public EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl { get {return (EHR.Entities.EHR_RUS_9A9G09E8KL)Fields[pEhrRus9a9g09e8kl].Value; } set { Fields[pEhrRus9a9g09e8kl].Value = value;} }

public static readonly PriteTra.Expression.StepString sicCdaDrugInstructions = new PriteTra.Expression.StepString(cCdaDrugInstructions);
public PriteTra.Common.Collections.ChildList CdaDrugInstructions { get {return (PriteTra.Common.Collections.ChildList)Fields[cCdaDrugInstructions]; } }

public const string aCdaDrugSurProtocolID = "CdaDrugSurProtocolID";
public const string aTreatmentStartDate = "TreatmentStartDate";
public const string aTreatmentEndDate = "TreatmentEndDate";

public const string pCdaSectionDrugSurProtocol = "CdaSectionDrugSurProtocol";
public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";

public const string cCdaDrugInstructions = "CdaDrugInstructions";

public const string ObjectDescription = "Назначенный препарат";
public const string _Entity = "AKUZ.CDA_DRUG_SUR_PROTOCOL";

/// <summary>
/// With no apartment the object comes from BaseObject.GetInstance; otherwise the given apartment
/// supplies it. Both use the same _Entity name, and isNew is forwarded as is.
/// </summary>
public static CDA_DRUG_SUR_PROTOCOL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
{
   if(apartment == null)
      return (CDA_DRUG_SUR_PROTOCOL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
   else
      return (CDA_DRUG_SUR_PROTOCOL)apartment.GetInstance(_Entity, isNew);
}
public static CDA_DRUG_SUR_PROTOCOL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
{
   if(apartment == null)
      return (CDA_DRUG_SUR_PROTOCOL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
   else
      return (CDA_DRUG_SUR_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
}

/// <summary>
/// Only a ValidationContext adds anything here: the required attributes of CDA_DRUG_INSTRUCTION are
/// nested under the CdaDrugInstructions path, so the children's required data is listed along with
/// this object's.
/// </summary>
public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
{
   PriteTra.Expression.PathsCollection ret = base.GetRequiredAttributes(context);
   if (context is PriteTra.ValidationContext)
   {
      ret.GetCollection((PriteTra.Expression.Step)sicCdaDrugInstructions).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(CDA_DRUG_INSTRUCTION._Entity, context));
   }
   return ret;
}
protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
{
   PriteTra.Common.ValidateErrorsCollection ret = base.InternalValidate(context);
   // An empty child list gives the error text for a required field on that path and skips child
   // validation. With one or more items, Validate checks the children and adds their errors to
   // ret.
   if(CdaDrugInstructions.Count == 0)
   {
      ret[this, sicCdaDrugInstructions] = "Обязательное поле";
   }
   else Validate(context, sicCdaDrugInstructions, ret);
   return ret;
}
}}

/*
 * Defines the CDA_DSIPANDPMO_EPICRIS document entity, a CDA_DOCUMENT that holds its own GUID key,
 * a CardNote reference and ten section links, each read and written through the inherited Fields
 * store by the string constants below. Five of the ten sections are required
 * (CdaSectionLanamDsipandpmo, CdaSectionDocinfoDsipandpmo, CdaSectionMedexaminfoDsipandpmo,
 * CdaSectionRiskfactorsDsipandpmo and CdaSectionDgnDsipandpmo): GetRequiredAttributes lists their
 * paths for a validation context, and InternalValidate reports each one that is null.
 * CdaSectionsPaths gives callers all ten section paths as one list, built once per object and then
 * reused. Instances come from GetInstance, either from a given apartment or from BaseObject.
 */
using System;

namespace AKUZ.Entities
{
///<summary>Эпикриз по результатам диспансеризации / ПМО</summary>
[Serializable]
public class CDA_DSIPANDPMO_EPICRIS : CDA_DOCUMENT
{
/// <summary>
/// The public constructor passes _Entity to CDA_DOCUMENT; the protected ones forward a data name, a
/// description with apartment and primary key, or serialization data unchanged.
/// </summary>
public CDA_DSIPANDPMO_EPICRIS() : base(_Entity) {}


protected
CDA_DSIPANDPMO_EPICRIS(string DataName) : base(DataName) {}
protected
CDA_DSIPANDPMO_EPICRIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
protected
CDA_DSIPANDPMO_EPICRIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

/// <summary>
/// Both overrides return a new CDA_DSIPANDPMO_EPICRIS, so any object made through them has this
/// type, with its overrides of GetRequiredAttributes, InternalValidate and CdaSectionsPaths.
/// </summary>
protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) { return new CDA_DSIPANDPMO_EPICRIS(od, apartment, pkValue); }
protected override PriteTra.Common.BaseObject KernelGetObject() { return new CDA_DSIPANDPMO_EPICRIS(DataName); }

public static readonly PriteTra.Expression.StepString siaCdaDsipandpmoEpicrisID = new PriteTra.Expression.StepString(aCdaDsipandpmoEpicrisID);
public PriteTra.Common.Fields.GuidField CdaDsipandpmoEpicrisID { get {return (PriteTra.Common.Fields.GuidField)Fields[aCdaDsipandpmoEpicrisID]; } }

/// <summary>
/// CardNote is typed as CN_CDA_DSIPANDPMO_EPICRIS. It is neither validated here nor listed among
/// the section paths.
/// </summary>
public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString(pCardNote);
public CN_CDA_DSIPANDPMO_EPICRIS CardNote { get {return (CN_CDA_DSIPANDPMO_EPICRIS)Fields[pCardNote].Value; } set { Fields[pCardNote].Value = value;} }

/// <summary>
/// The l-prefixed constants and StepStrings name the section links. A section added here needs an
/// entry in CdaSectionsPaths to be listed there, and entries in both GetRequiredAttributes and
/// InternalValidate if it must be filled.
/// </summary>
public static readonly PriteTra.Expression.StepString silCdaSectionBenefitsDsipandpmo = new PriteTra.Expression.StepString(lCdaSectionBenefitsDsipandpmo);
public CDA_SECTION_BENEFITS_DSIPANDPMO CdaSectionBenefitsDsipandpmo { get {return (CDA_SECTION_BENEFITS_DSIPANDPMO)Fields[lCdaSectionBenefitsDsipandpmo].Value; } set { Fields[lCdaSectionBenefitsDsipandpmo].Value = value;} }

public static readonly PriteTra.Expression.StepString silCdaSectionLanamDsipandpmo = new PriteTra.Expression.StepString(lCdaSectionLanamDsipandpmo);
public CDA_SECTION_LANAM_DSIPANDPMO CdaSectionLanamDsipandpmo { get {return (CDA_SECTION_LANAM_DSIPANDPMO)Fields[lCdaSectionLanamDsipandpmo].Value; } set { Fields[lCdaSectionLanamDsipandpmo].Value = value;} }

public static readonly PriteTra.Expression.StepString silCdaSectionDocinfoDsipandpmo = new PriteTra.Expression.StepString(lCdaSectionDocinfoDsipandpmo);
public CDA_SECTION_DOCINFO_DSIPANDPMO CdaSectionDocinfoDsipandpmo { get {return (CDA_SECTION_DOCINFO_DSIPANDPMO)Fields[lCdaSectionDocinfoDsipandpmo].Value; } set { Fields[lCdaSectionDocinfoDsipandpmo].Value = value;} }

public static readonly PriteTra.Expression.StepString silCdaSectionScoresDocvisit = new PriteTra.Expression.StepString(lCdaSectionScoresDocvisit);
public CDA_SECTION_SCORES_DOCVISIT CdaSectionScoresDocvisit { get {return (CDA_SECTION_SCORES_DOCVISIT)Fields[lCdaSectionScoresDocvisit].Value; } set { Fields[lCdaSectionScoresDocvisit].Value = value;} }

public static readonly PriteTra.Expression.StepString silCdaSectionProcDsipandpmo = new PriteTra.Expression.StepString(lCdaSectionProcDsipandpmo);
public CDA_SECTION_PROC_DSIPANDPMO CdaSectionProcDsipandpmo { get {return (CDA_SECTION_PROC_DSIPANDPMO)Fields[lCdaSectionProcDsipandpmo].Value; } set { Fields[lCdaSectionProcDsipandpmo].Value = value;} }

public static readonly PriteTra.Expression.StepString silCdaSectionMedexaminfoDsipandpmo = new PriteTra.Expression.StepString(lCdaSectionMedexaminfoDsipandpmo);
public CDA_SECTION_MEDEXAMINFO_DSIPANDPMO CdaSectionMedexaminfoDsipandpmo { get {return (CDA_SECTION_MEDEXAMINFO_DSIPANDPMO)Fields[lCdaSectionMedexaminfoDsipandpmo].Value; } set { Fields[lCdaSectionMedexaminfoDsipandpmo].Value = value;} }

public static readonly PriteTra.Expression.StepString silCdaSectionRiskfactorsDsipandpmo = new PriteTra.Expression.StepString(lCdaSectionRiskfactorsDsipandpmo);
public CDA_SECTION_RISKFACTORS_DSIPANDPMO CdaSectionRiskfactorsDsipandpmo { get {return (CDA_SECTION_RISKFACTORS_DSIPANDPMO)Fields[lCdaSectionRiskfactorsDsipandpmo].Value; } set { Fields[lCdaSectionRiskfactorsDsipandpmo].Value = value;} }

public static readonly PriteTra.Expression.StepString silCdaSectionDgnDsipandpmo = new PriteTra.Expression.StepString(lCdaSectionDgnDsipandpmo);
public CDA_SECTION_DGN_DSIPANDPMO CdaSectionDgnDsipandpmo { get {return (CDA_SECTION_DGN_DSIPANDPMO)Fields[lCdaSectionDgnDsipandpmo].Value; } set { Fields[lCdaSectionDgnDsipandpmo].Value = value;} }

public static readonly PriteTra.Expression.StepString silCdaSectionRegimeDsipandpmo = new PriteTra.Expression.StepString(lCdaSectionRegimeDsipandpmo);
public CDA_SECTION_REGIME_DSIPANDPMO CdaSectionRegimeDsipandpmo { get {return (CDA_SECTION_REGIME_DSIPANDPMO)Fields[lCdaSectionRegimeDsipandpmo].Value; } set { Fields[lCdaSectionRegimeDsipandpmo].Value = value;} }

public static readonly PriteTra.Expression.StepString silCdaSectionLinkdocsVmpsmp = new PriteTra.Expression.StepString(lCdaSectionLinkdocsVmpsmp);
public CDA_SECTION_LINKDOCS_VMPSMP CdaSectionLinkdocsVmpsmp { get {return (CDA_SECTION_LINKDOCS_VMPSMP)Fields[lCdaSectionLinkdocsVmpsmp].Value; } set { Fields[lCdaSectionLinkdocsVmpsmp].Value = value;} }

public const string aCdaDsipandpmoEpicrisID = "CdaDsipandpmoEpicrisID";

public const string pCardNote = "CardNote";

public const string lCdaSectionBenefitsDsipandpmo = "CdaSectionBenefitsDsipandpmo";
public const string lCdaSectionLanamDsipandpmo = "CdaSectionLanamDsipandpmo";
public const string lCdaSectionDocinfoDsipandpmo = "CdaSectionDocinfoDsipandpmo";
public const string lCdaSectionScoresDocvisit = "CdaSectionScoresDocvisit";
public const string lCdaSectionProcDsipandpmo = "CdaSectionProcDsipandpmo";
public const string lCdaSectionMedexaminfoDsipandpmo = "CdaSectionMedexaminfoDsipandpmo";
public const string lCdaSectionRiskfactorsDsipandpmo = "CdaSectionRiskfactorsDsipandpmo";
public const string lCdaSectionDgnDsipandpmo = "CdaSectionDgnDsipandpmo";
public const string lCdaSectionRegimeDsipandpmo = "CdaSectionRegimeDsipandpmo";
public const string lCdaSectionLinkdocsVmpsmp = "CdaSectionLinkdocsVmpsmp";

/// <summary>
/// ObjectDescription holds the Russian display title, the same text as the class summary. _Entity
/// is the name passed to the base constructor and to every GetInstance call.
/// </summary>
public const string ObjectDescription = "Эпикриз по результатам диспансеризации / ПМО";
public const string _Entity = "AKUZ.CDA_DSIPANDPMO_EPICRIS";

/// <summary>
/// Without an apartment, BaseObject.GetInstance resolves _Entity; with one, the apartment does. In
/// either case the result is cast to this class.
/// </summary>
public static CDA_DSIPANDPMO_EPICRIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
{
   if(apartment == null)
      return (CDA_DSIPANDPMO_EPICRIS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
   else
      return (CDA_DSIPANDPMO_EPICRIS)apartment.GetInstance(_Entity, isNew);
}
/// <summary>
/// Makes the same choice of source as above, but loads by primary key instead of taking an isNew
/// flag.
/// </summary>
public static CDA_DSIPANDPMO_EPICRIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
{
   if(apartment == null)
      return (CDA_DSIPANDPMO_EPICRIS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
   else
      return (CDA_DSIPANDPMO_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
}
/// <summary>
/// Outside a ValidationContext this returns only the base paths. Inside one it appends the five
/// required section paths, the same five that InternalValidate checks.
/// </summary>
public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
{
   PriteTra.Expression.PathsCollection ret = base.GetRequiredAttributes(context);
   if (context is PriteTra.ValidationContext)
   {
      ret.Add((PriteTra.Expression.Step)silCdaSectionLanamDsipandpmo);
      ret.Add((PriteTra.Expression.Step)silCdaSectionDocinfoDsipandpmo);
      ret.Add((PriteTra.Expression.Step)silCdaSectionMedexaminfoDsipandpmo);
      ret.Add((PriteTra.Expression.Step)silCdaSectionRiskfactorsDsipandpmo);
      ret.Add((PriteTra.Expression.Step)silCdaSectionDgnDsipandpmo);
   }
   return ret;
}
/// <summary>
/// Runs the base checks first, then adds one error per missing required section, keyed by that
/// section's path; each message names the section in Russian. For example, a document with only the
/// Dgn section set gets four errors from this override, for the Lanam, Docinfo, Medexaminfo and
/// Riskfactors paths. The other five sections may stay null.
/// </summary>
protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
{
   PriteTra.Common.ValidateErrorsCollection ret = base.InternalValidate(context);
   if(CdaSectionLanamDsipandpmo == null)
   {
      ret[this, silCdaSectionLanamDsipandpmo] = "Для формирования документа необходимо заполнить секцию \"Анамнез жизни\"";
   }
   if(CdaSectionDocinfoDsipandpmo == null)
   {
      ret[this, silCdaSectionDocinfoDsipandpmo] = "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"";
   }
   if(CdaSectionMedexaminfoDsipandpmo == null)
   {
      ret[this, silCdaSectionMedexaminfoDsipandpmo] = "Для формирования документа необходимо заполнить секцию \"Мероприятия\"";
   }
   if(CdaSectionRiskfactorsDsipandpmo == null)
   {
      ret[this, silCdaSectionRiskfactorsDsipandpmo] = "Для формирования документа необходимо заполнить секцию \"Выявленные факторы риска\"";
   }
   if(CdaSectionDgnDsipandpmo == null)
   {
      ret[this, silCdaSectionDgnDsipandpmo] = "Для формирования документа необходимо заполнить секцию \"Выявленные заболевания\"";
   }
   return ret;
}
/// <summary>
/// The list is built on the first read and stored in cdaSectionsPaths, so later reads return the
/// same list object. The ten paths keep the order in which they are added.
/// </summary>
public override PriteTra.Expression.PathsList CdaSectionsPaths
{get { if(cdaSectionsPaths == null) { var src = this; PriteTra.Expression.PathsList ret = new PriteTra.Expression.PathsList();
      ret.Add(silCdaSectionBenefitsDsipandpmo);
      ret.Add(silCdaSectionLanamDsipandpmo);
      ret.Add(silCdaSectionDocinfoDsipandpmo);
      ret.Add(silCdaSectionScoresDocvisit);
      ret.Add(silCdaSectionProcDsipandpmo);
      ret.Add(silCdaSectionMedexaminfoDsipandpmo);
      ret.Add(silCdaSectionRiskfactorsDsipandpmo);
      ret.Add(silCdaSectionDgnDsipandpmo);
      ret.Add(silCdaSectionRegimeDsipandpmo);
      ret.Add(silCdaSectionLinkdocsVmpsmp);
      // Assigning through src is the same as assigning through this. After this line the null
      // check fails, so the getter stops rebuilding the list.
      src.cdaSectionsPaths = ret;} return cdaSectionsPaths;}}
}}

/*
 * Defines the hospital-stay section entity as typed accessors over the base object's name-keyed
 * Fields store, with a StepString per name for building Paths and GetInstance helpers that create
 * or load instances through an apartment or the static lookup. GetRequiredAttributes lists, for
 * any ValidationContext, the paths that InternalValidate later reads: the outgoing division's LPU
 * chain, each diagnosis link's type and kind, and the document references. InternalValidate adds
 * its rules only when the base validation found nothing. It then requires a document link and
 * applies one of two rule sets: a VIMIS epicrisis needs only EhrRusPrk373, otherwise the diagnosis
 * links and the hospitalisation reason are checked.
 */
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra;
using PriteTra.Common;
using VCLib.Expressions;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using VCLib.SDProcessing;
using VCLib.Entities;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Marked serializable; the protected constructor taking SerializationInfo and StreamingContext
    /// is the matching deserialization hook.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_HOSP : AKUZDataObject
    {
        #region Constructors

        /// <summary>
        /// Names with the a prefix key plain attribute fields in Fields, the p prefix keys
        /// reference fields and the c prefix keys the child collection; each has an si-prefixed
        /// StepString twin used as a step in Paths.
        /// </summary>
        public const string aDateBegin = "DateBegin";
        public const string aDateEnd = "DateEnd";
        public const string aReasonHospitalisation = "ReasonHospitalisation";
        public const string aDeathDate = "DeathDate";
        public const string aDeathTime = "DeathTime";
        public const string aIsMrtPerformedWithDwi = "IsMrtPerformedWithDwi";
        public const string aIsMrtPerfusionTechPerformed = "IsMrtPerfusionTechPerformed";
        public const string aCdaSectionHospID = "CdaSectionHospID";
        public const string pDivisionIncoming = "DivisionIncoming";
        public const string pDivisionOutComing = "DivisionOutComing";
        public const string pEhrRusVcnvg4b5fg = "EhrRusVcnvg4b5fg";
        public const string pEhrRusVrs365 = "EhrRusVrs365";
        public const string pEhrRusVimisssz59 = "EhrRusVimisssz59";
        public const string pEhrRusPrk373 = "EhrRusPrk373";
        public const string pEhrRus3ijqmdlvaj = "EhrRus3ijqmdlvaj";
        public const string pEhrRusChaecq68tq = "EhrRusChaecq68tq";
        public const string pCdaHospitalEpicris = "CdaHospitalEpicris";
        public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";
        public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
        public const string cCdaSectionLinkDiagnosiss = "CdaSectionLinkDiagnosiss";

        public const string ObjectDescription = "Общие данные о госпитализации";
        /// <summary>
        /// Entity name passed to the base constructor and to both GetInstance lookups, so new and
        /// loaded objects are tied to the same registered description.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_HOSP";
        public CDA_SECTION_HOSP()
            : base(_Entity)
        { }

        /// <summary>
        /// Lets subclasses pass their own entity name, which the parameterless KernelGetObject
        /// reuses through DataName.
        /// </summary>
        protected CDA_SECTION_HOSP(string DataName)
            : base(DataName)
        { }

        protected CDA_SECTION_HOSP(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected CDA_SECTION_HOSP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context)
        { }

        /// <summary>
        /// Factory hooks the base class calls to build this concrete type, either bound to a
        /// description, apartment and key or as a bare object with the same DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_HOSP(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_HOSP(this.DataName);
        }

        #endregion

        #region Fields
        /// <summary>
        /// Each field property casts the entry in Fields to its typed field, so a stored field of
        /// another type makes the getter throw InvalidCastException.
        /// </summary>
        public DateTimeField DateBegin { get { return (DateTimeField)Fields[aDateBegin]; } }
        public DateTimeField DateEnd { get { return (DateTimeField)Fields[aDateEnd]; } }
        public static readonly StepString siaDateBegin = new StepString(aDateBegin);
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);
        #endregion

        #region Fields
        public StringField ReasonHospitalisation { get { return (StringField)Fields[aReasonHospitalisation]; } }
        public static readonly StepString siaReasonHospitalisation = new StepString(aReasonHospitalisation);
        #endregion

        #region Fields

        public DateTimeField DeathDate { get { return (DateTimeField)Fields[aDeathDate]; } }
        public DateTimeField DeathTime { get { return (DateTimeField)Fields[aDeathTime]; } }
        public static readonly StepString siaDeathDate = new StepString(aDeathDate);
        public static readonly StepString siaDeathTime = new StepString(aDeathTime);

        #endregion

        #region Fields
        public BoolField IsMrtPerformedWithDwi { get { return (BoolField)Fields[aIsMrtPerformedWithDwi]; } }
        public BoolField IsMrtPerfusionTechPerformed { get { return (BoolField)Fields[aIsMrtPerfusionTechPerformed]; } }
        public static readonly StepString siaIsMrtPerformedWithDwi = new StepString(aIsMrtPerformedWithDwi);
        public static readonly StepString siaIsMrtPerfusionTechPerformed = new StepString(aIsMrtPerfusionTechPerformed);
        #endregion

        #region Fields
        public GuidField CdaSectionHospID { get { return (GuidField)Fields[aCdaSectionHospID]; } }
        public static readonly StepString siaCdaSectionHospID = new StepString(aCdaSectionHospID);
        #endregion

        #region Ссылки
        /// <summary>
        /// Reference properties go through the field's Value; an unset reference casts to null,
        /// which is what InternalValidate tests for, and the setter stores the given object as is.
        /// </summary>
        public DIVISION DivisionIncoming { get { return ((DIVISION)Fields[pDivisionIncoming].Value); } set { Fields[pDivisionIncoming].Value = value; } }
        public DIVISION DivisionOutComing { get { return ((DIVISION)Fields[pDivisionOutComing].Value); } set { Fields[pDivisionOutComing].Value = value; } }
        public EHR_RUS_VCNVG4B5FG EhrRusVcnvg4b5fg { get { return ((EHR_RUS_VCNVG4B5FG)Fields[pEhrRusVcnvg4b5fg].Value); } set { Fields[pEhrRusVcnvg4b5fg].Value = value; } }
        public EHR_RUS_VRS365 EhrRusVrs365 { get { return ((EHR_RUS_VRS365)Fields[pEhrRusVrs365].Value); } set { Fields[pEhrRusVrs365].Value = value; } }
        public EHR_RUS_VIMISSSZ59 EhrRusVimisssz59 { get { return ((EHR_RUS_VIMISSSZ59)Fields[pEhrRusVimisssz59].Value); } set { Fields[pEhrRusVimisssz59].Value = value; } }
        public EHR_RUS_PRK373 EhrRusPrk373 { get { return ((EHR_RUS_PRK373)Fields[pEhrRusPrk373].Value); } set { Fields[pEhrRusPrk373].Value = value; } }
        public EHR_RUS_3IJQMDLVAJ EhrRus3ijqmdlvaj { get { return ((EHR_RUS_3IJQMDLVAJ)Fields[pEhrRus3ijqmdlvaj].Value); } set { Fields[pEhrRus3ijqmdlvaj].Value = value; } }
        public EHR_RUS_CHAECQ68TQ EhrRusChaecq68tq { get { return ((EHR_RUS_CHAECQ68TQ)Fields[pEhrRusChaecq68tq].Value); } set { Fields[pEhrRusChaecq68tq].Value = value; } }
        public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris { get { return ((CDA_HOSPITAL_EPICRIS)Fields[pCdaHospitalEpicris].Value); } set { Fields[pCdaHospitalEpicris].Value = value; } }
        public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris { get { return ((CDA_MATERINITY_EPICRIS)Fields[pCdaMaterinityEpicris].Value); } set { Fields[pCdaMaterinityEpicris].Value = value; } }
        public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis { get { return ((VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value); } set { Fields[pVimisHospitalEpicrisis].Value = value; } }
        public static readonly StepString sipDivisionIncoming = new StepString(pDivisionIncoming);
        public static readonly StepString sipDivisionOutComing = new StepString(pDivisionOutComing);
        public static readonly StepString sipEhrRusVcnvg4b5fg = new StepString(pEhrRusVcnvg4b5fg);
        public static readonly StepString sipEhrRusVrs365 = new StepString(pEhrRusVrs365);
        public static readonly StepString sipEhrRusVimisssz59 = new StepString(pEhrRusVimisssz59);
        public static readonly StepString sipEhrRusPrk373 = new StepString(pEhrRusPrk373);
        public static readonly StepString sipEhrRus3ijqmdlvaj = new StepString(pEhrRus3ijqmdlvaj);
        public static readonly StepString sipEhrRusChaecq68tq = new StepString(pEhrRusChaecq68tq);
        public static readonly StepString sipCdaHospitalEpicris = new StepString(pCdaHospitalEpicris);
        public static readonly StepString sipCdaMaterinityEpicris = new StepString(pCdaMaterinityEpicris);
        public static readonly StepString sipVimisHospitalEpicrisis = new StepString(pVimisHospitalEpicrisis);
        #endregion

        #region Коллекции
        /// <summary>
        /// Child list of diagnosis links; InternalValidate iterates it as
        /// CDA_SECTION_LINK_DIAGNOSIS items, so an entry of another type would fail the foreach
        /// cast.
        /// </summary>
        public ChildList CdaSectionLinkDiagnosiss { get { return (ChildList)Fields[cCdaSectionLinkDiagnosiss]; } }
        public static readonly StepString sicCdaSectionLinkDiagnosiss = new StepString(cCdaSectionLinkDiagnosiss);
        #endregion

        #region Методы

        /// <summary>
        /// Creates or fetches an instance through the given apartment, or through the static
        /// GetInstance when apartment is null, and casts the result to this type.
        /// </summary>
        public static CDA_SECTION_HOSP GetInstance(
            bool isNew = true,
            Apartment apartment = null
            )
        {
            return (CDA_SECTION_HOSP)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Loads by primary key, choosing between the apartment and the static lookup the same way
        /// as the overload above.
        /// </summary>
        public static CDA_SECTION_HOSP GetInstance(
            object primaryKey,
            Apartment apartment = null
            )
        {
            return (CDA_SECTION_HOSP)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion

        /// <summary>
        /// Runs the base setup first, then sets both MRT flags to false so each initialized object
        /// starts with an explicit value rather than an unset one.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            IsMrtPerformedWithDwi.Value = false;
            IsMrtPerfusionTechPerformed.Value = false;
        }

        /// <summary>
        /// The added paths are only used when the context is a ValidationContext, which includes
        /// the VimisHospValidationContext subclass; any other context gets only the base paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // Full chain from the outgoing division to the LPU's EhrRusMdr308 reference and
                // both of its names, which the first check in InternalValidate reads to build its
                // message.
                res.Add(new Path(sipDivisionOutComing, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308));
                res.Add(new Path(sipDivisionOutComing, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaNameFull));
                res.Add(new Path(sipDivisionOutComing, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));

                // For every diagnosis link, the name and IdEHR of both referenced entries, which
                // the duplicate check and the final-diagnosis check use as the group key and
                // value.
                res.Add(new Path(sicCdaSectionLinkDiagnosiss, CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusApke6ar2v5, EHR_RUS_APKE6AR2V5.siaNameEHR));
                res.Add(new Path(sicCdaSectionLinkDiagnosiss, CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusApke6ar2v5, EHR_RUS_APKE6AR2V5.siaIdEHR));

                res.Add(new Path(sicCdaSectionLinkDiagnosiss, CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusMk291qg5ln, EHR_RUS_MK291QG5LN.siaIdEHR));
                res.Add(new Path(sicCdaSectionLinkDiagnosiss, CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusMk291qg5ln, EHR_RUS_MK291QG5LN.siaNameEHR));

                res.Add(new Path(siaReasonHospitalisation));
                res.Add(new Path(sipDivisionIncoming));
                res.Add(new Path(sipEhrRusPrk373));
                // These three references are added as single steps; InternalValidate needs at
                // least one of them to be set.
                res.Add(sipCdaHospitalEpicris);
                res.Add(sipCdaMaterinityEpicris);
                res.Add(sipVimisHospitalEpicrisis);
            }
            return res;
        }

        /// <summary>
        /// If the base validation reports anything, that collection is returned unchanged;
        /// otherwise this section's rules add to the same collection.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection err = base.InternalValidate(context);

            if (err.Count == 0)
            {
                //проверка наличия заполнения справочников EhrRusMdr308
                if (DivisionOutComing != null && DivisionOutComing.Branch?.LpuMain?.EhrRusMdr308 == null)
                {
                    // The LPU name for the message falls back from Name to NameFull to empty; with
                    // an empty name the message simply ends in a period.
                    string name = DivisionOutComing.Branch?.LpuMain?.Name?.Value ?? DivisionOutComing.Branch?.LpuMain?.NameFull?.Value ?? string.Empty;
                    err[this, sipDivisionOutComing] = "Справочник EhrRusMdr308 должен быть заполнен" + (string.IsNullOrEmpty(name) ? "." : " для ЛПУ: " + name);
                }

                //Обязательна привязка к одному из документов
                if (CdaHospitalEpicris == null && CdaMaterinityEpicris == null && VimisHospitalEpicrisis == null)
                    err[this, sipCdaMaterinityEpicris] = "Отсутствует привязка к документу";

                // With a VIMIS epicrisis only EhrRusPrk373 is required, and neither the diagnosis
                // links nor ReasonHospitalisation are checked here.
                if (VimisHospitalEpicrisis != null)
                {
                    if (EhrRusPrk373 == null)
                        err[this, sipEhrRusPrk373] = "Обязательное поле";
                }
                else
                {
                    //проверка коллекции (на заполненность)
                    if (CdaSectionLinkDiagnosiss.Count >= 1)
                    {
                        // The child links are validated first; any error they add also makes the
                        // err.Count test below skip the final-diagnosis checks.
                        Validate(context, sicCdaSectionLinkDiagnosiss, err);
                        // Проверка одного типа на дубликат
                        Dictionary<string, List<int>> dictTypeDiagnosticGroups = new Dictionary<string, List<int>>();

                        // Builds a map from each link's EhrRusApke6ar2v5 NameEHR to the distinct
                        // EhrRusMk291qg5ln IdEHR values under it. Example: links (A,1), (A,2),
                        // (B,1) give A→[1,2] and B→[1], and a further (A,2) would be reported as a
                        // duplicate.
                        foreach (CDA_SECTION_LINK_DIAGNOSIS obj1 in CdaSectionLinkDiagnosiss)
                        {
                            // A link without its type or kind is reported on that link and left out of the groups.
                            if (obj1.EhrRusApke6ar2v5 == null)
                                err[obj1, CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusApke6ar2v5] = "Обязательное поле";
                            if (obj1.EhrRusMk291qg5ln == null)
                                err[obj1, CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusMk291qg5ln] = "Обязательное поле";
                            if (obj1.EhrRusApke6ar2v5 == null || obj1.EhrRusMk291qg5ln == null)
                                continue;
                            List<int> lstIdEHR;
                            // The first link with a given name creates that name's list, and later
                            // links with the same name reuse it.
                            if (!dictTypeDiagnosticGroups.TryGetValue(obj1.EhrRusApke6ar2v5.NameEHR.Value, out lstIdEHR))
                            {
                                lstIdEHR = new List<int>();
                                dictTypeDiagnosticGroups.Add(obj1.EhrRusApke6ar2v5.NameEHR.Value, lstIdEHR);
                            }
                            if (!lstIdEHR.Contains(obj1.EhrRusMk291qg5ln.IdEHR.Value))
                            {
                                lstIdEHR.Add(obj1.EhrRusMk291qg5ln.IdEHR.Value);
                            }
                            else
                            {
                                // Only the first duplicate is reported; break ends the scan, so
                                // links after it are not grouped.
                                err[this, sicCdaSectionLinkDiagnosiss] = "Количество сопутствующих диагнозов типа " + obj1.EhrRusMk291qg5ln.NameEHR.Value + " у " + obj1.EhrRusApke6ar2v5.NameEHR.Value + " не может быть больше одного.";
                                break;
                            }

                        }
                        // Counts every error so far, including the outgoing-division and
                        // document-link errors above, so any one of them skips the checks below.
                        if (err.Count == 0)
                        {
                            // The final clinical diagnosis group must exist, matched by this exact
                            // NameEHR text.
                            string ZKD = "Заключительный клинический диагноз";
                            if (!dictTypeDiagnosticGroups.ContainsKey(ZKD))
                            {
                                err[this, sicCdaSectionLinkDiagnosiss] = ZKD + " должен быть заполнен.";
                                // Returns at once, so ReasonHospitalisation is not checked when
                                // this group is missing.
                                return err;
                            }
                            // Every group must contain IdEHR 1, and only the first group found
                            // without it is reported. Example: A→[1,2], B→[2] reports B.
                            foreach (KeyValuePair<string, List<int>> kv in dictTypeDiagnosticGroups)
                            {
                                if (!kv.Value.Contains(1))
                                {
                                    err[this, sicCdaSectionLinkDiagnosiss] = "Не заполнено основное заболевание у " + kv.Key;
                                    break;
                                }
                            }
                        }
                    }
                    else
                        err[this, sicCdaSectionLinkDiagnosiss] = "Недостаточное количество заполненых случаев (Обязательное заполнение заключительного диагноза, предварительный диагноз - необязателен).";

                    // Checked for both empty and non-empty link lists, but not after the early
                    // return when the final diagnosis is missing.
                    if (ReasonHospitalisation.IsNull)
                        err[this, siaReasonHospitalisation] = "Обязательное поле";
                }

            }
            return err;
        }
    }
}

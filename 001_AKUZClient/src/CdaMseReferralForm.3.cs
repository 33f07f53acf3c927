/*
 * Part of the CDA_MSE_REFERRAL editing form. It copies the sections of an earlier referral into
 * the current one, and it keeps the referral's lifetime updated from a timer. It also opens a
 * separate editor form for each section. Every section button follows the same path: clone
 * CdaMseReferral, make sure the section exists in the clone, open an editor on that section, and
 * only on an accepted result merge the clone back, refresh the controls and mark the form dirty.
 * Because the editor works on the clone, cancelling it leaves the live referral untouched.
 * PrefillReferral creates any missing target section in the referral's Apartment before writing,
 * so it can run on a freshly created referral.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Exceptions;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using AKUZ.Processes;
using EHR.Entities;
using VCLib.Common;
using VCLib.Diagnostics.Logging;

namespace AKUZ.Client
{
	public partial class CdaMseReferralForm : AKUZDataForm
    {
        /// <summary>
        /// Copies each section that cmrFrom holds into CdaMseReferral, one block per section. A
        /// section that GetAttribute returns as null in the source is skipped, and the matching
        /// target section is left as it is. Scalar fields are assigned through .Value, and linked
        /// objects through their properties. Child collections are extended with AddNewChild rather
        /// than cleared first, so the copied rows are appended after any rows the target already
        /// has.
        /// </summary>
        private void PrefillReferral(CDA_MSE_REFERRAL cmrFrom)
        {
            // GetAttribute reads the section by its sil key and is cast to the concrete section
            // type. The null check below decides whether this whole block runs.
            var cmrscSourse = (CDA_MSE_REFERRAL_SECTION_SCOPORG)cmrFrom.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg);
            if (cmrscSourse != null)
            {
                // The target section is created on demand in the same Apartment as the referral,
                // so the assignments below always have an object to write into.
                if (CdaMseReferral.CdaMseReferralSectionScoporg == null)
                {
                    CdaMseReferral.CdaMseReferralSectionScoporg = CDA_MSE_REFERRAL_SECTION_SCOPORG.GetInstance(true, CdaMseReferral.Apartment);
                }
                var cmrsc = CdaMseReferral.CdaMseReferralSectionScoporg;

                // IssueDate is only defaulted, never overwritten. When it is empty it takes the
                // PostingDate of the referral's CardNote. The cast requires CardNote to be an
                // AMBULANCE_CARD_RECORD; any other type throws InvalidCastException.
                if (cmrsc.IssueDate.IsNull)
                {
                    cmrsc.IssueDate.Value = ((AMBULANCE_CARD_RECORD)(CdaMseReferral.CardNote)).PostingDate.Value;
                }

                // These fields are copied unconditionally. An empty source value therefore
                // replaces whatever the target had.
                cmrsc.CdaMseReferralScoporgReprOrg = cmrscSourse.CdaMseReferralScoporgReprOrg;
                cmrsc.TreatmentProcedure = cmrscSourse.TreatmentProcedure;
                cmrsc.ProtocolNumber.Value = cmrscSourse.ProtocolNumber.Value;
                cmrsc.ProtocolDate.Value = cmrscSourse.ProtocolDate.Value;
                cmrsc.ExpertPlace.Value = cmrscSourse.ExpertPlace.Value;
                cmrsc.PalliativeNeeded.Value = cmrscSourse.PalliativeNeeded.Value;
                cmrsc.LocationType = cmrscSourse.LocationType;

                // Purposes are not copied as objects. The IdEHR of each source purpose goes into a
                // LexemList, and one In criterion on siaIdEHR fetches the matching records through
                // GetEhrs. Each record returned becomes a new purpose child. For example, source
                // purposes with IdEHR 3 and 7 give the criterion "IdEHR In (3, 7)", and each
                // record found for those ids adds one child.
                LexemList ll = new LexemList();
                foreach (var p in cmrscSourse.CdaMseReferralScoporgPurposes)
                {
                    var cmrscp = (CDA_MSE_REFERRAL_SCOPORG_PURPOSE)p;
                    ll.Add(new ConstOperand(cmrscp.Purpose.IdEHR.Value));
                }
                Criteria c = new Criteria { new Criterion(EHR_RUS_3UC5BB3Q1B.siaIdEHR, ll, CriterionOperator.In) };
                foreach (var purpose in EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.CDA_MSE_REFERRAL_SCOPORG_PURPOSE", "Purpose", c))
                {
                    ((CDA_MSE_REFERRAL_SCOPORG_PURPOSE)cmrsc.CdaMseReferralScoporgPurposes.AddNewChild()).Purpose = (EHR_RUS_3UC5BB3Q1B)purpose;
                }

                // Citizenship and military duty are copied after the purposes, with no emptiness
                // check.
                cmrsc.CitizenshipCategories = cmrscSourse.CitizenshipCategories;
                cmrsc.MilitaryDuty = cmrscSourse.MilitaryDuty;
            }


            // Work section. WorkName, MainProfession and OrgAddress are always overwritten.
            // Qualification, JobExperience and WorkConditions are copied only when the source has
            // a value, so an existing target value survives an empty source.
            var cmrsSourse = (CDA_MSE_REFERRAL_SECTION_WORK)cmrFrom.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionWork);
            if (cmrsSourse != null)
            {
                if (CdaMseReferral.CdaMseReferralSectionWork == null)
                {
                    CdaMseReferral.CdaMseReferralSectionWork = CDA_MSE_REFERRAL_SECTION_WORK.GetInstance(true, CdaMseReferral.Apartment);
                }
                CDA_MSE_REFERRAL_SECTION_WORK cmrs = CdaMseReferral.CdaMseReferralSectionWork;
                cmrs.WorkName.Value = cmrsSourse.WorkName.Value;
                cmrs.MainProfession.Value = cmrsSourse.MainProfession.Value;
                if (!cmrsSourse.Qualification.IsEmpty)
                {
                    cmrs.Qualification.Value = cmrsSourse.Qualification.Value;
                }
                if (!cmrsSourse.JobExperience.IsEmpty)
                {
                    cmrs.JobExperience.Value = cmrsSourse.JobExperience.Value;
                }
                if (!cmrsSourse.WorkConditions.IsEmpty)
                {
                    cmrs.WorkConditions.Value = cmrsSourse.WorkConditions.Value;
                }
                cmrs.OrgAddress = cmrsSourse.OrgAddress;
                // Every source current-job row produces a new target row, even when all three of
                // its fields are empty. In that case the new row stays blank, because each field
                // is copied only when it is non-empty.
                foreach (var wc in cmrsSourse.CdaMseReferralWorkCurrentjobs)
                {
                    var cmrwcSourse = (CDA_MSE_REFERRAL_WORK_CURRENTJOB)wc;
                    var cmrwc = (CDA_MSE_REFERRAL_WORK_CURRENTJOB)cmrs.CdaMseReferralWorkCurrentjobs.AddNewChild();
                    if (!cmrwcSourse.Post.IsEmpty)
                    {
                        cmrwc.Post.Value = cmrwcSourse.Post.Value;
                    }
                    if (!cmrwcSourse.Profession.IsEmpty)
                    {
                        cmrwc.Profession.Value = cmrwcSourse.Profession.Value;
                    }
                    if (!cmrwcSourse.Speciality.IsEmpty)
                    {
                        cmrwc.Speciality.Value = cmrwcSourse.Speciality.Value;
                    }
                }
            }


            // Education section. Organization is always overwritten. OrgAddress is assigned only
            // when the source has one, unlike the work section, which assigns OrgAddress even when
            // it is null.
            var cmrseSourse = (CDA_MSE_REFERRAL_SECTION_EDU)cmrFrom.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu);
            if (cmrseSourse != null)
            {
                if (CdaMseReferral.CdaMseReferralSectionEdu == null)
                {
                    CdaMseReferral.CdaMseReferralSectionEdu = CDA_MSE_REFERRAL_SECTION_EDU.GetInstance(true, CdaMseReferral.Apartment);
                }

                var cmrse = CdaMseReferral.CdaMseReferralSectionEdu;

                cmrse.Organization.Value = cmrseSourse.Organization.Value;

                if (cmrseSourse.OrgAddress != null)
                {
                    cmrse.OrgAddress = cmrseSourse.OrgAddress;
                }
                if (!cmrseSourse.Course.IsEmpty)
                {
                    cmrse.Course.Value = cmrseSourse.Course.Value;
                }
                if (!cmrseSourse.Profession.IsEmpty)
                {
                    cmrse.Profession.Value = cmrseSourse.Profession.Value;
                }
            }

            // Social anamnesis section. It holds a nested disability object, a start year,
            // disability rate rows, the anamnesis texts, and the rehabilitation program fields.
            var cmrssSourse = (CDA_MSE_REFERRAL_SECTION_SOCANAM)cmrFrom.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam);
            if (cmrssSourse != null)
            {
                if (CdaMseReferral.CdaMseReferralSectionSocanam == null)
                {
                    CdaMseReferral.CdaMseReferralSectionSocanam = CDA_MSE_REFERRAL_SECTION_SOCANAM.GetInstance(true, CdaMseReferral.Apartment);
                }

                var cmrss = CdaMseReferral.CdaMseReferralSectionSocanam;

                // The disability is rebuilt as a new instance in the target section's Apartment,
                // with its five fields copied over. Assigning it replaces any disability object
                // the target already had.
                if (cmrssSourse.CdaMseReferralSocanamDisability != null)
                {
                    var cmrsdSourse = cmrssSourse.CdaMseReferralSocanamDisability;
                    var cmrsd = CDA_MSE_REFERRAL_SOCANAM_DISABILITY.GetInstance(true, cmrss.Apartment);
                    cmrsd.DisabilityGroup = cmrsdSourse.DisabilityGroup;
                    cmrsd.DisabilityDetermOrder = cmrsdSourse.DisabilityDetermOrder;
                    cmrsd.DisabilityCause = cmrsdSourse.DisabilityCause;
                    cmrsd.DisabilityTerm = cmrsdSourse.DisabilityTerm;
                    cmrsd.AllPrevDisabPeriod = cmrsdSourse.AllPrevDisabPeriod;
                    cmrss.CdaMseReferralSocanamDisability = cmrsd;
                }

                // The start year is copied only when the source has one, so an existing target
                // year is kept otherwise.
                if (!cmrssSourse.StartYearObservation.IsNull)
                {
                    cmrss.StartYearObservation.Value = cmrssSourse.StartYearObservation.Value;
                }

                // Each source rate is appended as a new row. EndDate is optional; TermOfLoss and
                // PercentOfLoss are always copied into the new row.
                foreach (var cmrrrateSourse in cmrssSourse.CdaMseReferralDisabilityRates)
                {
                    var cmrrrateSoursel = (CDA_MSE_REFERRAL_DISABILITY_RATE)cmrrrateSourse;
                    var cmrsr = (CDA_MSE_REFERRAL_DISABILITY_RATE)cmrss.CdaMseReferralDisabilityRates.AddNewChild();
                    if (!cmrrrateSoursel.EndDate.IsNull)
                    {
                        cmrsr.EndDate.Value = cmrrrateSoursel.EndDate.Value;
                    }

                    cmrsr.TermOfLoss = cmrrrateSoursel.TermOfLoss;
                    cmrsr.PercentOfLoss.Value = cmrrrateSoursel.PercentOfLoss.Value;
                }

                // Both anamnesis texts are overwritten without an emptiness check, so an empty
                // source clears them.
                cmrss.DiseaseAnamnesis.Value = cmrssSourse.DiseaseAnamnesis.Value;
                cmrss.LifeAnamnesis.Value = cmrssSourse.LifeAnamnesis.Value;

                // IpraNum, ProtocolNum, ProtocolDate and ResultIpraText are copied only when
                // present. The two function links below are always assigned.
                if (!cmrssSourse.IpraNum.IsEmpty)
                {
                    cmrss.IpraNum.Value = cmrssSourse.IpraNum.Value;
                }

                if (!cmrssSourse.ProtocolNum.IsEmpty)
                {
                    cmrss.ProtocolNum.Value = cmrssSourse.ProtocolNum.Value;
                }

                if (!cmrssSourse.ProtocolDate.IsNull)
                {
                    cmrss.ProtocolDate.Value = cmrssSourse.ProtocolDate.Value;
                }

                cmrss.RecoveryImpairedFunctions = cmrssSourse.RecoveryImpairedFunctions;
                cmrss.CompensationLostFunctions = cmrssSourse.CompensationLostFunctions;

                if (!cmrssSourse.ResultIpraText.IsEmpty)
                {
                    cmrss.ResultIpraText.Value = cmrssSourse.ResultIpraText.Value;
                }
            }

            // Current state section. The only field copied is State, and it is overwritten
            // unconditionally.
            var cmrscurSourse = (CDA_MSE_REFERRAL_SECTION_STATECUR)cmrFrom.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionStatecur);
            if (cmrscurSourse != null)
            {
                if (CdaMseReferral.CdaMseReferralSectionStatecur == null)
                {
                    CdaMseReferral.CdaMseReferralSectionStatecur = CDA_MSE_REFERRAL_SECTION_STATECUR.GetInstance(true, CdaMseReferral.Apartment);
                }

                CdaMseReferral.CdaMseReferralSectionStatecur.State.Value = cmrscurSourse.State.Value;
            }

            // Diagnosis section. DegreeValidityDiagnosis is overwritten, and every source
            // diagnosis is appended as a new row.
            var cmrDGNSourse = (CDA_MSE_REFERRAL_SECTION_DGN)cmrFrom.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn);
            if (cmrDGNSourse != null)
            {
                if (CdaMseReferral.CdaMseReferralSectionDgn == null)
                {
                    CdaMseReferral.CdaMseReferralSectionDgn = CDA_MSE_REFERRAL_SECTION_DGN.GetInstance(true, CdaMseReferral.Apartment);
                }

                // Despite its name, DGNSourse holds the target section of CdaMseReferral;
                // cmrDGNSourse is the source.
                CDA_MSE_REFERRAL_SECTION_DGN DGNSourse = CdaMseReferral.CdaMseReferralSectionDgn;
                DGNSourse.DegreeValidityDiagnosis = cmrDGNSourse.DegreeValidityDiagnosis;

                // Each row carries NosUnitsDiagTypes, MkbCode, DiagDesc and DoctorDesc, all copied
                // without checks.
                foreach (var di in cmrDGNSourse.CdaMseReferralDgnDiagnosiss)
                {
                    var cmrdgnSourse = (CDA_MSE_REFERRAL_DGN_DIAGNOSIS)di;
                    var cmrdgn = (CDA_MSE_REFERRAL_DGN_DIAGNOSIS)DGNSourse.CdaMseReferralDgnDiagnosiss.AddNewChild();
                    cmrdgn.NosUnitsDiagTypes = cmrdgnSourse.NosUnitsDiagTypes;
                    cmrdgn.MkbCode.Value = cmrdgnSourse.MkbCode.Value;
                    cmrdgn.DiagDesc.Value = cmrdgnSourse.DiagDesc.Value;
                    cmrdgn.DoctorDesc.Value = cmrdgnSourse.DoctorDesc.Value;
                }
            }

            // Scores section. The three prognosis and potential links are assigned directly.
            var cmrsscoresSourse = (CDA_MSE_REFERRAL_SECTION_SCORES)cmrFrom.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScores);
            if (cmrsscoresSourse != null)
            {
                if (CdaMseReferral.CdaMseReferralSectionScores == null)
                {
                    CdaMseReferral.CdaMseReferralSectionScores = CDA_MSE_REFERRAL_SECTION_SCORES.GetInstance(true, CdaMseReferral.Apartment);
                }

                CDA_MSE_REFERRAL_SECTION_SCORES cmrsscores = CdaMseReferral.CdaMseReferralSectionScores;
                cmrsscores.ClinicalPrognosis = cmrsscoresSourse.ClinicalPrognosis;
                cmrsscores.RehabilitationPotential = cmrsscoresSourse.RehabilitationPotential;
                cmrsscores.RehabilitationPrognosis = cmrsscoresSourse.RehabilitationPrognosis;
            }

            // Regime section. Regime rows and drug rows are appended, and MedicalDevices is
            // overwritten.
            var cmrsregimeSourse = (CDA_MSE_REFERRAL_SECTION_REGIME)cmrFrom.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime);
            if (cmrsregimeSourse != null)
            {
                if (CdaMseReferral.CdaMseReferralSectionRegime == null)
                {
                    CdaMseReferral.CdaMseReferralSectionRegime = CDA_MSE_REFERRAL_SECTION_REGIME.GetInstance(true, CdaMseReferral.Apartment);
                }

                CDA_MSE_REFERRAL_SECTION_REGIME cmrR = CdaMseReferral.CdaMseReferralSectionRegime;
                foreach (var rg in cmrsregimeSourse.CdaMseReferralRegimeRegimes)
                {
                    var cmrrgSourse = (CDA_MSE_REFERRAL_REGIME_REGIME)rg;
                    var cmrrg = (CDA_MSE_REFERRAL_REGIME_REGIME)cmrR.CdaMseReferralRegimeRegimes.AddNewChild();
                    cmrrg.RecommendationType.Value = cmrrgSourse.RecommendationType.Value;
                    cmrrg.Recommendation.Value = cmrrgSourse.Recommendation.Value;
                }

                foreach (var dg in cmrsregimeSourse.CdaMseReferralRegimeDrugs)
                {
                    var cmrdgSourse = (CDA_MSE_REFERRAL_REGIME_DRUG)dg;
                    var cmrdg = (CDA_MSE_REFERRAL_REGIME_DRUG)cmrR.CdaMseReferralRegimeDrugs.AddNewChild();
                    // The drug reference is not reused from the source. It is fetched again with
                    // GetEhr by the source record's CodeEHR value, so the target points to
                    // whatever record that code resolves to now. This line reads CodeEHR through
                    // the source reference, so it needs that reference to be set.
                    cmrdg.EhrRus9a9g09e8kl = (EHR_RUS_9A9G09E8KL)GetEhrProcess.GetEhr("AKUZ.CDA_MSE_REFERRAL_REGIME_DRUG", "EhrRus9a9g09e8kl", cmrdgSourse.EhrRus9a9g09e8kl.CodeEHR.Value);
                    cmrdg.Duration.Value = cmrdgSourse.Duration.Value;
                    cmrdg.CoursesMultiplicity.Value = cmrdgSourse.CoursesMultiplicity.Value;
                    cmrdg.TakingMultiplicity.Value = cmrdgSourse.TakingMultiplicity.Value;
                }

                cmrR.MedicalDevices.Value = cmrsregimeSourse.MedicalDevices.Value;
            }
        }

        /// <summary>
        /// On each timer tick, this passes the referral's ID to
        /// CdaMseReferralUpdateTimeLifeProcess. It relies on CdaMseReferralID holding a value while
        /// the timer runs.
        /// </summary>
        private void LifeTimer_Tick(object sender, EventArgs e)
        {
            CdaMseReferralUpdateTimeLifeProcess.Run(this.CdaMseReferral.CdaMseReferralID.Value);
        }

        /// <summary>
        /// Edits the section selected by silCdaMseReferralSectionScoporg. It also keeps that
        /// section's IssueDate and the card note's PostingDate in step.
        /// </summary>
        private void DirectionButton_Click(object sender, EventArgs e)
        {
            // The editor works on a clone, so cancelling leaves CdaMseReferral unchanged. Changes
            // reach the live referral only through MergeFrom.
            CDA_MSE_REFERRAL cmr = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();
            if (cmr.CdaMseReferralSectionScoporg == null)
            {
                cmr.CdaMseReferralSectionScoporg = CDA_MSE_REFERRAL_SECTION_SCOPORG.GetInstance(true, CdaMseReferral.Apartment);
            }
            CDA_MSE_REFERRAL_SECTION_SCOPORG section = cmr.CdaMseReferralSectionScoporg;
            // The issue date is defaulted in the clone before the editor opens, so the user sees
            // the card's PostingDate as the starting value.
            if (section.IssueDate.IsNull)
            {
                section.IssueDate.Value = ((AMBULANCE_CARD_RECORD)(cmr.CardNote)).PostingDate.Value;
            }
            bool save;
            // The result of OpenFormProcess.Run is cast with "as", so an unexpected return type
            // gives null and counts as not saved. The save flag reports whether the user accepted
            // the edit, and ForceReadOnly is passed through to the editor.
            section = OpenFormProcess.Run(section, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg), out save, this.ForceReadOnly) as CDA_MSE_REFERRAL_SECTION_SCOPORG;
            if (section != null && save)
            {
                // The merge happens first, and only then is the date pushed back to the card note.
                // The write-back happens only when IssueDate was edited in the dialog, so an
                // untouched default does not rewrite PostingDate.
                CdaMseReferral.MergeFrom(cmr);
                if (section.IssueDate.WasEdited)
                {
                    ((AMBULANCE_CARD_RECORD)(CdaMseReferral.CardNote)).PostingDate.Value = section.IssueDate.Value;
                }
                // RefreshData runs after the merge so the form shows the merged values, and
                // SetDirty marks the form as needing a save.
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Same clone, edit and merge path for the work section. The "is" test both checks the
        /// returned type and discards the object, because the edits already live inside cmr.
        /// </summary>
        private void WorkButton_Click(object sender, EventArgs e)
        {
            CDA_MSE_REFERRAL cmr = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();
            if (cmr.CdaMseReferralSectionWork == null)
            {
                cmr.CdaMseReferralSectionWork = CDA_MSE_REFERRAL_SECTION_WORK.GetInstance(true, CdaMseReferral.Apartment);
            }
            bool save;
            if (OpenFormProcess.Run(cmr.CdaMseReferralSectionWork, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionWork), out save, this.ForceReadOnly) is CDA_MSE_REFERRAL_SECTION_WORK && save)
            {
                CdaMseReferral.MergeFrom(cmr);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Education section editor, following the same clone, edit and merge path.
        /// </summary>
        private void EduButton_Click(object sender, EventArgs e)
        {
            CDA_MSE_REFERRAL cmr = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();
            if (cmr.CdaMseReferralSectionEdu == null)
            {
                cmr.CdaMseReferralSectionEdu = CDA_MSE_REFERRAL_SECTION_EDU.GetInstance(true, CdaMseReferral.Apartment);
            }
            bool save;
            if (OpenFormProcess.Run(cmr.CdaMseReferralSectionEdu, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu), out save, this.ForceReadOnly) is CDA_MSE_REFERRAL_SECTION_EDU && save)
            {
                CdaMseReferral.MergeFrom(cmr);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// This call uses the Run overload without the out save flag. The merge therefore happens
        /// whenever a CDA_MSE_REFERRAL_SECTION_SOCANAM is returned, with no separate accept check.
        /// </summary>
        private void AnamnesisButton_Click(object sender, EventArgs e)
        {
            CDA_MSE_REFERRAL cmr = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();
            if (cmr.CdaMseReferralSectionSocanam == null)
            {
                cmr.CdaMseReferralSectionSocanam = CDA_MSE_REFERRAL_SECTION_SOCANAM.GetInstance(true, CdaMseReferral.Apartment);
            }
            if (OpenFormProcess.Run(cmr.CdaMseReferralSectionSocanam, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam), this.ForceReadOnly) is CDA_MSE_REFERRAL_SECTION_SOCANAM)
            {
                CdaMseReferral.MergeFrom(cmr);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Vital parameter section editor. PrefillReferral never fills this section, so its content
        /// comes only from this editor.
        /// </summary>
        private void VitalParamButton_Click(object sender, EventArgs e)
        {
            CDA_MSE_REFERRAL cmr = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();
            if (cmr.CdaMseReferralSectionVitalparam == null)
            {
                cmr.CdaMseReferralSectionVitalparam = CDA_MSE_REFERRAL_SECTION_VITALPARAM.GetInstance(true, CdaMseReferral.Apartment);
            }
            bool save;
            if (OpenFormProcess.Run(cmr.CdaMseReferralSectionVitalparam, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionVitalparam), out save, this.ForceReadOnly) is CDA_MSE_REFERRAL_SECTION_VITALPARAM && save)
            {
                CdaMseReferral.MergeFrom(cmr);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Current state section editor. It merges only when the editor returns the section and
        /// save is true.
        /// </summary>
        private void StatecurButton_Click(object sender, EventArgs e)
        {
            CDA_MSE_REFERRAL cmr = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();
            if (cmr.CdaMseReferralSectionStatecur == null)
            {
                cmr.CdaMseReferralSectionStatecur = CDA_MSE_REFERRAL_SECTION_STATECUR.GetInstance(true, CdaMseReferral.Apartment);
            }
            bool save;
            if (OpenFormProcess.Run(cmr.CdaMseReferralSectionStatecur, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionStatecur), out save, this.ForceReadOnly) is CDA_MSE_REFERRAL_SECTION_STATECUR && save)
            {
                CdaMseReferral.MergeFrom(cmr);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Procedure section editor. Like the vital parameters, this section is not touched by
        /// PrefillReferral.
        /// </summary>
        private void ProcButton_Click(object sender, EventArgs e)
        {
            CDA_MSE_REFERRAL cmr = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();
            if (cmr.CdaMseReferralSectionProc == null)
            {
                cmr.CdaMseReferralSectionProc = CDA_MSE_REFERRAL_SECTION_PROC.GetInstance(true, CdaMseReferral.Apartment);
            }
            bool save;
            if (OpenFormProcess.Run(cmr.CdaMseReferralSectionProc, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionProc), out save, this.ForceReadOnly) is CDA_MSE_REFERRAL_SECTION_PROC && save)
            {
                CdaMseReferral.MergeFrom(cmr);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Diagnosis section editor, following the same clone, edit and merge path as the other
        /// buttons.
        /// </summary>
        private void DiagnosesButton_Click(object sender, EventArgs e)
        {
            CDA_MSE_REFERRAL cmr = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();
            if (cmr.CdaMseReferralSectionDgn == null)
            {
                cmr.CdaMseReferralSectionDgn = CDA_MSE_REFERRAL_SECTION_DGN.GetInstance(true, CdaMseReferral.Apartment);
            }
            bool save;
            if (OpenFormProcess.Run(cmr.CdaMseReferralSectionDgn, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn), out save, this.ForceReadOnly) is CDA_MSE_REFERRAL_SECTION_DGN && save)
            {
                CdaMseReferral.MergeFrom(cmr);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// This button edits the scores section (silCdaMseReferralSectionScores), the same section
        /// PrefillReferral copies from the source's scores.
        /// </summary>
        private void ObjConditionButton_Click(object sender, EventArgs e)
        {
            CDA_MSE_REFERRAL cmr = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();
            if (cmr.CdaMseReferralSectionScores == null)
            {
                cmr.CdaMseReferralSectionScores = CDA_MSE_REFERRAL_SECTION_SCORES.GetInstance(true, CdaMseReferral.Apartment);
            }
            bool save;
            if (OpenFormProcess.Run(cmr.CdaMseReferralSectionScores, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionScores), out save, this.ForceReadOnly) is CDA_MSE_REFERRAL_SECTION_SCORES && save)
            {
                CdaMseReferral.MergeFrom(cmr);
                RefreshData();
                SetDirty();
            }
        }
    }
}

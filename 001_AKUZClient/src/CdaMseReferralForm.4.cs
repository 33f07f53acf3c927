/*
 * Handlers on the MSE referral form that add, edit and remove optional sections and linked records
 * of CdaMseReferral, plus a helper that shows whether its addresses carry a FIAS AOGUID. Edit
 * handlers clone the referral, create any missing part on the clone, open its form through
 * OpenFormProcess.Run, and merge the clone back with overwrite only when the dialog returns the
 * expected type and isOk is true. Delete handlers need the section to exist and the user to
 * confirm. They then load and empty the section's child collections, detach the section, and call
 * RefreshData and SetDirty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Expressions;
using AKUZ.Entities;
using EHR.Entities;
using EHR.Client;
using GInterop;
using VCLib.WinForms.Controls;
using VCLib.Crypto;
using VCLib.SDProcessing;
using AKUZ.Setting;
using PriteTra.Processes.Domain;
using PriteTra.Processes.UI;
using PriteTra.Processes.QueryModel;
using System.Security.Cryptography.X509Certificates;
using PriteTra.Processes.Reports;
using PriteTra.Common.RPIClient;
using VCLib.Entities;
using AKUZ.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using STOR.Entities;
using STOR.Client;
using PriteTra.Database;
using PriteTra.Common.Exceptions;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using PriteTra.Processes.Validation;
using VCLib.Client;
using PriteTra.Processes.Attachments.Files;
using PriteTra.Processes;
using AKUZ.Client.Properties;
using Resources = AKUZ.Client.Properties.Resources;
using PriteTra.Processes.Assignments;
using AKUZ.Common.AKUZWS;
using System.Security;
using AKUZ.Common.Validation.ClientSide;
using AKUZ.Client;
using AKUZ.Client.Data;

namespace AKUZ.Client
{
    #region CdaMseReferralForm
    public partial class CdaMseReferralForm : AKUZDataForm
    {
        private void RegimeButton_Click(object sender, EventArgs e)
        {
            // The dialog edits this clone, so its changes reach CdaMseReferral only through the
            // MergeFrom call below; when the dialog is not confirmed the clone is simply dropped.
            CDA_MSE_REFERRAL obj = (CDA_MSE_REFERRAL)(CdaMseReferral.Clone());
            // A missing section is created on the clone with the live referral's Apartment, so the
            // editor always receives a non-null section object.
            if (obj.CdaMseReferralSectionRegime == null)
                obj.CdaMseReferralSectionRegime = CDA_MSE_REFERRAL_SECTION_REGIME.GetInstance(true, CdaMseReferral.Apartment);

            bool isOk;
            // Both checks gate the merge: the object returned by Run must be a regime section and
            // isOk must be true. ForceReadOnly is passed on unchanged.
            if (OpenFormProcess.Run(obj.CdaMseReferralSectionRegime, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime), out isOk, ForceReadOnly) is CDA_MSE_REFERRAL_SECTION_REGIME && isOk)
            {
                // Overwrite mode lets the clone's values replace those on the live referral.
                // RefreshData redraws the form and SetDirty marks it modified, in that order.
                CdaMseReferral.MergeFrom(obj, MergeOverwriteMode.Overwrite);
                RefreshData(); SetDirty();
            }
        }

        private void OutspecmedcareButton_Click(object sender, EventArgs e)
        {
            // Follows the regime handler step for step, for the out-of-specialist medical care
            // section.
            CDA_MSE_REFERRAL obj = (CDA_MSE_REFERRAL)(CdaMseReferral.Clone());
            if (obj.CdaMseReferralSectionOutspecmedcare == null)
                obj.CdaMseReferralSectionOutspecmedcare = CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE.GetInstance(true, CdaMseReferral.Apartment);

            bool isOk;

            // The result must be an outspecmedcare section and isOk true before anything is
            // merged.
            if (OpenFormProcess.Run(obj.CdaMseReferralSectionOutspecmedcare, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionOutspecmedcare), out isOk, ForceReadOnly) is CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE && isOk)
            {
                CdaMseReferral.MergeFrom(obj, MergeOverwriteMode.Overwrite);
                RefreshData(); SetDirty();
            }
        }

        private void LinkdocsButton_Click(object sender, EventArgs e)
        {
            // Follows the same clone, create, open and merge steps for the linked documents
            // section.
            CDA_MSE_REFERRAL obj = (CDA_MSE_REFERRAL)(CdaMseReferral.Clone());
            if (obj.CdaMseReferralSectionLinkdocs == null)
                obj.CdaMseReferralSectionLinkdocs = CDA_MSE_REFERRAL_SECTION_LINKDOCS.GetInstance(true, CdaMseReferral.Apartment);

            bool isOk;
            // The result must be a linkdocs section and isOk true before the clone is merged.
            if (OpenFormProcess.Run(obj.CdaMseReferralSectionLinkdocs, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionLinkdocs), out isOk, ForceReadOnly) is CDA_MSE_REFERRAL_SECTION_LINKDOCS && isOk)
            {
                CdaMseReferral.MergeFrom(obj, MergeOverwriteMode.Overwrite);
                RefreshData(); SetDirty();
            }
        }

        private void DeleteDirectionButton_Click(object sender, EventArgs e)
        {
            // When the referral has no scoporg section, the handler does nothing, not even show
            // the prompt.
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CDA_MSE_REFERRAL_SECTION_SCOPORG _sectionScoporg = (CDA_MSE_REFERRAL_SECTION_SCOPORG)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg);
                    // Queues the purposes collection so that Fetch loads it before it is emptied
                    // below.
                    _sectionScoporg.FetchAttributes.Add(CDA_MSE_REFERRAL_SECTION_SCOPORG.sicCdaMseReferralScoporgPurposes);
                    _sectionScoporg.Fetch(false);

                    // Children are emptied while the section is still attached; only afterwards is
                    // the section reference on the referral cleared.
                    _sectionScoporg.CdaMseReferralScoporgPurposes.RemoveAll();

                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, null);

                    RefreshData(); SetDirty();
                }
            }
        }

        private void DeleteWorkButton_Click(object sender, EventArgs e)
        {
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionWork) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CDA_MSE_REFERRAL_SECTION_WORK _sectionWork= (CDA_MSE_REFERRAL_SECTION_WORK)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionWork);
                    // The current jobs list is queued, loaded and emptied before the work section
                    // is detached.
                    _sectionWork.FetchAttributes.Add(CDA_MSE_REFERRAL_SECTION_WORK.sicCdaMseReferralWorkCurrentjobs);
                    _sectionWork.Fetch(false);
                    _sectionWork.CdaMseReferralWorkCurrentjobs.RemoveAll();

                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionWork, null);

                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void DeleteEduButton_Click(object sender, EventArgs e)
        {
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CDA_MSE_REFERRAL_SECTION_EDU _sectionEdu= (CDA_MSE_REFERRAL_SECTION_EDU)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu);

                    // No child collection is handled for the education section, so it is detached
                    // directly.
                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu, null);

                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void DeleteAnamnesisButton_Click(object sender, EventArgs e)
        {
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CDA_MSE_REFERRAL_SECTION_SOCANAM _sectionSocanam = (CDA_MSE_REFERRAL_SECTION_SOCANAM)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam);
                    
                    // No fetch is queued here. The temporary disability list is emptied and the
                    // disability reference cleared on the section as it is already loaded.
                    _sectionSocanam.CdaMseReferralSocanamTempDisabs.RemoveAll();
                    _sectionSocanam.CdaMseReferralSocanamDisability = null;


                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam, null);

                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void DeleteVitalParamButton_Click(object sender, EventArgs e)
        {
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionVitalparam) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CDA_MSE_REFERRAL_SECTION_VITALPARAM _sectionVitalparam= (CDA_MSE_REFERRAL_SECTION_VITALPARAM)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionVitalparam);

                    // The vital parameters section is detached without touching any children.
                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionVitalparam, null);

                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void DeleteStatecurButton_Click(object sender, EventArgs e)
        {
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionStatecur) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CDA_MSE_REFERRAL_SECTION_STATECUR _sectionStatecur= (CDA_MSE_REFERRAL_SECTION_STATECUR)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionStatecur);

                    // The current state section is likewise detached with no child handling.
                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionStatecur, null);

                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void DeleteProcButton_Click(object sender, EventArgs e)
        {
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionProc) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CDA_MSE_REFERRAL_SECTION_PROC _sectionProc = (CDA_MSE_REFERRAL_SECTION_PROC)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionProc);
                    // Assigning a new PathsCollection drops any paths queued earlier, so this
                    // Fetch loads only the three paths added next.
                    _sectionProc.FetchAttributes = new PathsCollection();
                    _sectionProc.FetchAttributes.Add(CDA_MSE_REFERRAL_SECTION_PROC.sicCdaMseReferralProcResconss);
                    // These two-step paths reach one level deeper: the card note association of
                    // each instrumental result, and the indicators of each lab result.
                    _sectionProc.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sicCdaMseReferralProcResinstrs, CDA_MSE_REFERRAL_PROC_RESINSTR.sipCardNoteAssociation));
                    _sectionProc.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sicCdaMseReferralProcReslabs, CDA_MSE_REFERRAL_PROC_RESLAB.sicCdaMseReferralReslabIndicators));
                    _sectionProc.Fetch(false);

                    //Перед удалением проц результата инструментального исслед связанного связь с других объектов
                    foreach (CDA_MSE_REFERRAL_PROC_RESINSTR procResinstr in _sectionProc.CdaMseReferralProcResinstrs)
                        if (procResinstr.CardNoteAssociation != null)
                            ((AKUZ.Entities.CARD_NOTE)CdaMseReferral.CardNote).CardNoteAssociations.Remove(procResinstr.CardNoteAssociation);

                    // Consultation and instrumental results are emptied after the association
                    // loop, which needs the instrumental list still filled to find what to unlink
                    // from the card note.
                    _sectionProc.CdaMseReferralProcResconss.RemoveAll();
                    _sectionProc.CdaMseReferralProcResinstrs.RemoveAll();
                    // The guard skips the loop when the lab list is null or empty. Each lab
                    // result's indicators are emptied before the lab list itself.
                    if (_sectionProc.CdaMseReferralProcReslabs != null && _sectionProc.CdaMseReferralProcReslabs.Count > 0)
                        foreach (CDA_MSE_REFERRAL_PROC_RESLAB procReslab in _sectionProc.CdaMseReferralProcReslabs)
                            procReslab.CdaMseReferralReslabIndicators.RemoveAll();

                    _sectionProc.CdaMseReferralProcReslabs.RemoveAll();

                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionProc, null);

                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void DeleteDiagnosesButton_Click(object sender, EventArgs e)
        {
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CDA_MSE_REFERRAL_SECTION_DGN _sectionDgn= (CDA_MSE_REFERRAL_SECTION_DGN)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn);
                    // Queues the diagnoses list so that Fetch loads it before it is emptied and
                    // the section is detached.
                    _sectionDgn.FetchAttributes.Add(CDA_MSE_REFERRAL_SECTION_DGN.sicCdaMseReferralDgnDiagnosiss);
                    _sectionDgn.Fetch(false);
                    _sectionDgn.CdaMseReferralDgnDiagnosiss.RemoveAll();

                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn, null);

                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void DeleteObjConditionButton_Click(object sender, EventArgs e)
        {
            // This handler works on the scores section, which is detached without loading or
            // emptying any children.
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScores) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CDA_MSE_REFERRAL_SECTION_SCORES _sectionScores= (CDA_MSE_REFERRAL_SECTION_SCORES)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScores);

                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScores, null);

                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void DeleteRegimeButton_Click(object sender, EventArgs e)
        {
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CDA_MSE_REFERRAL_SECTION_REGIME _sectionRegime= (CDA_MSE_REFERRAL_SECTION_REGIME)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime);
                    // A fresh PathsCollection limits this Fetch to the regimes and drugs lists,
                    // and both are emptied before the section is detached.
                    _sectionRegime.FetchAttributes = new PathsCollection();
                    _sectionRegime.FetchAttributes.Add(CDA_MSE_REFERRAL_SECTION_REGIME.sicCdaMseReferralRegimeRegimes);
                    _sectionRegime.FetchAttributes.Add(CDA_MSE_REFERRAL_SECTION_REGIME.sicCdaMseReferralRegimeDrugs);
                    _sectionRegime.Fetch(false);

                    _sectionRegime.CdaMseReferralRegimeRegimes.RemoveAll();
                    _sectionRegime.CdaMseReferralRegimeDrugs.RemoveAll();

                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime, null);

                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void DeleteOutspecmedcareButton_Click(object sender, EventArgs e)
        {
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionOutspecmedcare) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The out-of-specialist care section is detached without handling any
                    // children.
                    CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE _sectionOutspecmedcare = (CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionOutspecmedcare);

                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionOutspecmedcare, null);

                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void DeleteLinkdocsButton_Click(object sender, EventArgs e)
        {
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionLinkdocs) != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CDA_MSE_REFERRAL_SECTION_LINKDOCS _sectionLinkdocs= (CDA_MSE_REFERRAL_SECTION_LINKDOCS)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionLinkdocs);
                    // Queues the documents list of the linked documents section so that Fetch
                    // loads it before it is emptied.
                    _sectionLinkdocs.FetchAttributes.Add(CDA_MSE_REFERRAL_SECTION_LINKDOCS.sicCdaMseReferralLinkdocsDocs);
                    _sectionLinkdocs.Fetch(false);

                    _sectionLinkdocs.CdaMseReferralLinkdocsDocs.RemoveAll();

                    CdaMseReferral.SetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionLinkdocs, null);

                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void SourcePaymentLinkLabel_Click(object sender, EventArgs e)
        {
            // Uses the same clone and merge gate, but accepts any BaseObject as the dialog result
            // and does not call RefreshData.
            CDA_MSE_REFERRAL obj = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();

            if (obj.CdaMseReferralSourcePayment == null)
            {
                // A missing source of payment is created by type name through the clone's
                // Apartment. It is then pointed back at the clone, so the editor sees its owning
                // referral.
                obj.CdaMseReferralSourcePayment = (CDA_MSE_REFERRAL_SOURCE_PAYMENT)obj.Apartment.GetInstance("AKUZ.CDA_MSE_REFERRAL_SOURCE_PAYMENT", true);
                obj.CdaMseReferralSourcePayment.CdaMseReferral = obj;
            }

            bool isOk;
            if (OpenFormProcess.Run(obj.CdaMseReferralSourcePayment, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSourcePayment), out isOk, ForceReadOnly) is BaseObject && isOk)
            {
                CdaMseReferral.MergeFrom(obj, MergeOverwriteMode.Overwrite);

                // Showing the delete link after a merge keeps it in step with the source of
                // payment that now exists.
                DeleteSourcePaymentLinkLabel.Visible = true;
                SetDirty();
            }
        }

        private void CdaMseReferralGuardianLinkLabel_Click(object sender, EventArgs e)
        {
            CDA_MSE_REFERRAL obj = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();

            if (obj.CdaMseReferralGuardian == null)
            {
                // A missing guardian is created by type name on the clone's Apartment and linked
                // back to the clone before its form opens.
                obj.CdaMseReferralGuardian = (CDA_MSE_REFERRAL_GUARDIAN)obj.Apartment.GetInstance("AKUZ.CDA_MSE_REFERRAL_GUARDIAN", true);
                obj.CdaMseReferralGuardian.CdaMseReferral = obj;
            }
            bool isOk;
            if (OpenFormProcess.Run(obj.CdaMseReferralGuardian, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralGuardian),out isOk, ForceReadOnly) is BaseObject && isOk)
            {
                CdaMseReferral.MergeFrom(obj, MergeOverwriteMode.Overwrite);

                // Once a guardian has been merged, its delete link becomes visible.
                DeleteCdaMseReferralGuardianLinkLabel.Visible = true;
                SetDirty();
            }
        }

        private void DeleteCdaMseReferralGuardianLinkLabel_Click(object sender, EventArgs e)
        {
            // This handler uses an OK/Cancel prompt rather than Yes/No, and it acts on the live
            // referral directly, with no clone.
            if (MessageBox.Show("Вы действительно хотите удалить сведения о законном представителе гражданина?", "Направление на МСЭ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Queues the guardian's contacts so that Fetch loads them before they are emptied.
                CdaMseReferral.CdaMseReferralGuardian.FetchAttributes.Add(CDA_MSE_REFERRAL_GUARDIAN.sicCdaMseReferralGuardianContacts);
                CdaMseReferral.CdaMseReferralGuardian.Fetch(false);

                CdaMseReferral.CdaMseReferralGuardian.CdaMseReferralGuardianContacts.RemoveAll();
                // Clearing the guardian and hiding its delete link together keep the label in step
                // with the data; SetDirty then marks the form modified.
                CdaMseReferral.CdaMseReferralGuardian = null;
                DeleteCdaMseReferralGuardianLinkLabel.Visible = false;
                SetDirty();
            }
        }

        private void IdentityDocLinkLabel_Click(object sender, EventArgs e)
        {
            CDA_MSE_REFERRAL obj = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();

            if (obj.CdaMseReferralPatientIdentityDoc == null)
            {
                // A missing identity document is created through the static GetInstance with the
                // clone's Apartment and linked back to the clone.
                obj.CdaMseReferralPatientIdentityDoc = CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC.GetInstance(true, obj.Apartment);
                obj.CdaMseReferralPatientIdentityDoc.CdaMseReferral = obj;
            }

            bool isOk;
            // On success the identity document is merged and the form marked dirty. No delete
            // label is toggled here.
            if (OpenFormProcess.Run(obj.CdaMseReferralPatientIdentityDoc, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralPatientIdentityDoc), out isOk, ForceReadOnly) is BaseObject && isOk)
            {
                CdaMseReferral.MergeFrom(obj, MergeOverwriteMode.Overwrite);

                SetDirty();
            }
        }

        /// <summary>
        /// Смена текста кнопки в зависимости от наличия AOGUID
        /// </summary>
        private void ChangeButtonText()
        {
            // Each address is handled only when present; a null address leaves its label, image
            // and button as they were. Example: a RealAddress whose AOGUID is set gets the found
            // text and the ok3 image, and its check button is hidden. One whose AOGUID is null
            // gets the not-found text and Warning16x16, and its check button is shown.
            if (CdaMseReferral.RealAddress != null)
            {
                FindFIASRealAddressLabel.Text = !CdaMseReferral.RealAddress.AOGUID.IsNull ? "Найден в ФИАС" : "Не найден в ФИАС";
                RealAddressPictureBox.BackgroundImage = !CdaMseReferral.RealAddress.AOGUID.IsNull ? Resources.ok3 : Resources.Warning16x16;
                CheckFIASDataRealAddressButton.Visible = CdaMseReferral.RealAddress.AOGUID.IsNull;
            }
            if (CdaMseReferral.LegalAddress != null)
            {
                // The legal address controls follow the same rule, driven by LegalAddress.AOGUID.
                FindFIASLegalAddressLabel.Text = !CdaMseReferral.LegalAddress.AOGUID.IsNull ? "Найден в ФИАС" : "Не найден в ФИАС";
                LegalAddressPictureBox.BackgroundImage = !CdaMseReferral.LegalAddress.AOGUID.IsNull ? Resources.ok3 : Resources.Warning16x16;
                CheckFIASDataLegalAddressButton.Visible = CdaMseReferral.LegalAddress.AOGUID.IsNull;
            }
        }
    }
    #endregion
}

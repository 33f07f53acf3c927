/*
 * Shows the planned incoming hospitalisation referrals of the current division in two lists. The
 * upper list holds current and future referrals with their status, operation, sending
 * organisation, bed profile and phone; the lower list holds overdue ones. GetData rebuilds both
 * lists through IncomingPatientView, which runs one query, drops cancelled referrals on the client
 * side and places each row by its hospitalisation date. Selecting a row in either list stores its
 * referral in SelectedObject. A double-click then re-fetches that referral and opens its form, and
 * both that and toggling the cancelled-referrals checkbox reload the data through RefreshPattern.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Core;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static AKUZ.Client.UpperMenuActions;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    /// <summary>
    /// Which rows land in which list is decided only in IncomingPatientView; the handlers below
    /// only read the referral stored in each row's Tag.
    /// </summary>
    public class PlannedIncomingPatientsPattern : MainPattern
    {
        #region Local fields
        private IContainer components;
        /// <summary>
        /// Upper list: referrals whose hospitalisation date is today or later, or not set. Each
        /// row's nine subitems must follow the column order set in InitializeComponent.
        /// </summary>
        private ScallableListView IncomingPatientButtonlistView;
        private ColumnHeader HospRefStatusColumnHeader;
        private ColumnHeader HospRefFioColumnHeader;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader HospRefHospDateColumnHeader;
        private ColumnHeader HospRefOperationDateColumnHeader;
        private ColumnHeader HospRefMOColumnHeader;
        private ColumnHeader HospRefStructureBedColumnHeader;
        private ColumnHeader HospRefPhoneNumberColumnHeader;
        /// <summary>
        /// Lower list of overdue referrals: those with a past hospitalisation date that are not yet
        /// hospitalised, plus those with no date at all, which also appear in the upper list.
        /// </summary>
        private ScallableListView SIncomingPatientButtonlistView;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private Label label4;
        /// <summary>
        /// When unchecked, referrals that have a cancellation are skipped while the lists are
        /// built; the query itself still returns them.
        /// </summary>
        private WinUICheckBox OtmenacheckBox;
        /// <summary>
        /// Gets its searchable columns from the upper list each time RefreshPattern runs.
        /// </summary>
        private SearchControl searchControl1;

        #endregion Local fields

        #region Local properties
        private POST CurrentPost
        {
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }
        private DateTime CurrentDate
        {
            // Treated as today: the 30-day cutoff in the query and the split between the upper and
            // lower lists are both measured from it. The unboxing cast throws if the attribute is
            // missing or is not a DateTime.
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }
        private DateTime CurrentDateTime
        {
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
        }
        private DIVISION CurrentDivision
        {
            // Only referrals of this division are queried.
            get { return (DIVISION)GetArmAttribute("CurrentDivision"); }
        }
        #endregion Local properties
        #region Constructors
        public PlannedIncomingPatientsPattern()
        {
            this.InitializeComponent();
        }
        #endregion Constructors

        #region Local methods
        /// <summary>
        /// Rebuilds both lists before the base runs its own GetData.
        /// </summary>
        public override void GetData()
        {
            this.IncomingPatientView(true);
            base.GetData();
        }
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // Set after the base refresh so the search control works over the upper list as it
            // stands at that point.
            searchControl1.SetSearchTypesCollection(this.IncomingPatientButtonlistView);
        }
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Gathers every action item of every upper-menu group together with its directly
            // included items. Only one level is gathered, not deeper nesting. The two action types
            // below are then enabled after the base has set enablement.
            List<ActionItem> actionItems = new List<ActionItem>();

            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> groupItem in UpperMenu.Groups)
            {
                foreach (ActionItem item in groupItem.Value.Items)
                {
                    actionItems.Add(item);

                    if (item.IncludeItems != null)
                        actionItems.AddRange(item.IncludeItems);
                }
            }
            foreach (ActionItem item in actionItems)
            {
                // The comparison is by exact type, so subclasses of these actions are not enabled
                // here.
                if (item.Type == typeof(SettingsDivisionAction) || item.Type == typeof(PrintOperationPlanAction))
                    item.Enabled = true;
            }
        }
        /// <summary>
        /// With needRefresh false nothing happens and both lists keep their current rows.
        /// </summary>
        private void IncomingPatientView(bool needRefresh = true)
        {
            if (needRefresh)
            {
                IncomingPatientButtonlistView.Items.Clear();
                SIncomingPatientButtonlistView.Items.Clear();
                // Each BeginUpdate is paired with the EndUpdate after the loop, so the lists
                // repaint once instead of per row.
                IncomingPatientButtonlistView.BeginUpdate();
                SIncomingPatientButtonlistView.BeginUpdate();

                Query query = new Query("AKUZ.HOSPITALIZATION_REFERRAL");

                QueryResult queryResult;

                Criteria criteria = new Criteria();
                // First condition: the referral's division equals CurrentDivision.
                Criterion criterion1 = new Criterion(
                    (ILexem)new Path((Step)REFERRAL.sipDivision),
                    (ILexem)new BaseObjectOperand((BaseObject)CurrentDivision, (string)null));
                criteria.Add((ILexem)criterion1);
                // OR group: the hospitalisation date or the approved hospitalisation date is at
                // most 30 days before CurrentDate. For example, a referral whose hospitalisation
                // date is 40 days back still passes if its approved date is 10 days back.
                Criteria subCriteria1 = new Criteria(ConditionType.Or);
                subCriteria1.Add((ILexem)new Criterion(
                    (ILexem)new Path((Step)HOSPITALIZATION_REFERRAL.siaHospitalisationDate), 
                    (ILexem)new ConstOperand((object)CurrentDate.AddDays(-30.0)), 
                    CriterionOperator.GreaterOrEqual));
                subCriteria1.Add((ILexem)new Criterion(new Path((Step)HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate), (ILexem)new ConstOperand((object)CurrentDate.AddDays(-30.0)), CriterionOperator.GreaterOrEqual));
                criteria.Add((ILexem)subCriteria1);
                // Second OR group: the referral needs no consilium sign, or it needs one and also
                // meets the condition on its consilium decision link in the nested AND group.
                Criteria subCriteria2 = new Criteria(ConditionType.Or);
                subCriteria2.Add((ILexem)new Criterion((ILexem)new Path((Step)HOSPITALIZATION_REFERRAL.siaNeedConsiliumSign), (ILexem)new ConstOperand((object)false)));
                Criteria subCriteria3 = new Criteria(ConditionType.And);
                subCriteria3.Add((ILexem)new Criterion((ILexem)HOSPITALIZATION_REFERRAL.siaNeedConsiliumSign, (ILexem)new ConstOperand((object)true)));
                subCriteria3.Add((ILexem)new Criterion((ILexem)AMBULANCE_CARD_RECORD.silConsiliumDecisionLink, (ILexem)new ConstOperand((ConstOperand)null), true));
                subCriteria2.Add((ILexem)subCriteria3);
                criteria.Add((ILexem)subCriteria2);
                query.Condition = (ILexem)criteria;

                // These return attributes load the values the loop below reads, including paths
                // through the patient, the emergency event, the post's organisation and the
                // research links.
                query.ReturnAttributes = new PathsCollection();
                query.ReturnAttributes.Add(new Path((Step)HOSPITALIZATION_REFERRAL.siaPhone));
                query.ReturnAttributes.Add(new Path((Step)REFERRAL.sipDivision));
                query.ReturnAttributes.Add(new Path((Step)REFERRAL.siaDiagnosis));
                query.ReturnAttributes.Add(new Path((Step)HOSPITALIZATION_REFERRAL.siaReferralNumber));
                query.ReturnAttributes.Add(new Path((Step)HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
                query.ReturnAttributes.Add(new Path((Step)HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate));
                query.ReturnAttributes.Add(new Path(new ILexem[2]
                {
                    REFERRAL.sipLpu,
                    (ILexem) LPU_MAIN.siaName
                }));
                query.ReturnAttributes.Add(new Path((Step)HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
                query.ReturnAttributes.Add(new Path(new ILexem[5]
                {
                    MEDICAL_RECORD.sipPost,
                    RESOURCE.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.sipLpuMain,
                    (ILexem) LPU_MAIN.siaName
                }));
                query.ReturnAttributes.Add(new Path(new ILexem[2]
                {
                    HOSPITALIZATION_REFERRAL.sipStructureBed,
                    (ILexem) BaseObject.SSDisplayName
                }));
                query.ReturnAttributes.Add(new Path(new ILexem[3]
                {
                    HOSPITALIZATION_REFERRAL.sipBranch,
                    BRANCH.sipLpuMain,
                    (ILexem) BaseObject.SSDisplayName
                }));
                query.ReturnAttributes.Add(new Path(new ILexem[3]
                {
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siacFIO
                }));
                query.ReturnAttributes.Add(new Path(new ILexem[3]
                {
                    HOSPITALIZATION_REFERRAL.sipEmergencyEvent,
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient
                }));
                query.ReturnAttributes.Add(new Path(new ILexem[2]
                {
                    HOSPITALIZATION_REFERRAL.sipEmergencyEvent,
                    EMERGENCY_EVENT.siaCalcNumberIB,
                }));
                query.ReturnAttributes.Add(new Path(new ILexem[2]
                {
                    HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs,
                    HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaPlannedDate
                }));
                query.ReturnAttributes.Add(new Path(new ILexem[2]
                {
                    HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs,
                    HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaBaseOperation
                }));
                query.ReturnAttributes.Add(new Path(new ILexem[3]
                {
                    HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs,
                    HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService,
                    BaseObject.SSDisplayName
                }));

                queryResult = query.Run();
                // Rows are added in hospitalisation-date order, so both lists show that order.
                queryResult.Sort(new LexemList((ILexem)HOSPITALIZATION_REFERRAL.siaHospitalisationDate));

                foreach (HOSPITALIZATION_REFERRAL item in queryResult)
                {
                    // Cancelled referrals are dropped here, on the client, unless the checkbox is
                    // checked.
                    if (!OtmenacheckBox.Checked && item.CancelHospitalizationReferral != null)
                    {
                        continue;
                    }

                    EMERGENCY_EVENT emergencyEvent = (EMERGENCY_EVENT)item.GetAttribute((Step)HOSPITALIZATION_REFERRAL.sipEmergencyEvent);
                    ListViewItem itemListView = new ListViewItem();
                    // Set only for the hospitalised status; it keeps a past-dated referral out of
                    // the overdue list.
                    bool navethospitalized = false;
                    // Status priority is: cancelled first, then hospitalised (registration present
                    // and a non-empty calculated case number), then an emergency event without
                    // those, then no event at all.
                    if (item.CancelHospitalizationReferral != null)
                    {
                        itemListView = new ListViewItem("Отменено");
                    }
                    else
                    {
                        if (emergencyEvent != null)
                        {
                            if (emergencyEvent.MedicalcardRegistration != null && !string.IsNullOrEmpty(emergencyEvent.GetAttributeAsString((Step)EMERGENCY_EVENT.siaCalcNumberIB)))
                            {
                                itemListView = new ListViewItem("Госпитализирован");
                                navethospitalized = true;
                            }
                            else
                            {
                                itemListView = new ListViewItem("В ПДО");
                            }
                        }
                        else
                        {
                            itemListView = new ListViewItem("Ожидание госпитализации");
                        }
                    }

                    itemListView.SubItems.Add(item.AmbulanceCard.Patient.cFIO);
                    // The lower row starts with the name because that list has no status column.
                    ListViewItem itemSlistView = new ListViewItem(item.AmbulanceCard.Patient.cFIO);


                    if (!item.Diagnosis.IsNull)
                    {
                        itemListView.SubItems.Add(item.Diagnosis.Value);
                        itemSlistView.SubItems.Add(item.Diagnosis.Value);
                    }
                    else
                    {
                        itemListView.SubItems.Add("---");
                        itemSlistView.SubItems.Add("---");
                    }

                    // Only the first link marked as the base operation that also has a medical
                    // service supplies the operation name.
                    foreach (HOSPITALISATION_REFFERAL_LINK_RESEARCH hospLink in item.HospitalisationRefferalLinkResearchs)
                    {
                        if (hospLink.BaseOperation.Value && hospLink.MedicalService != null)
                        {
                            itemListView.SubItems.Add(hospLink.MedicalService.DisplayName);
                            itemSlistView.SubItems.Add(hospLink.MedicalService.DisplayName);
                            break;
                        }
                    }

                    // When no link supplied the operation, the placeholder is added here, so the
                    // columns that follow keep their places.
                    if (itemSlistView.SubItems.Count == 2)
                    {
                        itemListView.SubItems.Add("---");
                        itemSlistView.SubItems.Add("---");
                    }

                    // Holds the upper row's planned operation date, taken from the same first
                    // matching link. It stays "---" when no link matches or the link has no
                    // planned date.
                    string plannedOperationStr = "---";

                    // Repeats the first loop's selection so the lower row gets the planned date
                    // right after its operation name.
                    foreach (HOSPITALISATION_REFFERAL_LINK_RESEARCH hospLink in item.HospitalisationRefferalLinkResearchs)
                    {
                        if (hospLink.BaseOperation.Value && hospLink.MedicalService != null)
                        {
                            if (!hospLink.PlannedDate.IsNull)
                            {
                                itemSlistView.SubItems.Add(hospLink.PlannedDate.Value.ToString("dd.MM.yyyy"));
                                plannedOperationStr = hospLink.PlannedDate.Value.ToString("dd.MM.yyyy");
                                break;
                            }
                            else
                            {
                                itemSlistView.SubItems.Add("---");
                                break;
                            }
                        }
                    }

                    // Three subitems mean no link matched above, so the lower row gets a
                    // placeholder date and keeps its column count.
                    if (itemSlistView.SubItems.Count == 3)
                    {
                        itemSlistView.SubItems.Add("---");
                    }

                    if (!item.HospitalisationDate.IsNull)
                    {
                        itemListView.SubItems.Add(item.HospitalisationDate.Value.ToString("dd.MM.yyyy"));
                        itemSlistView.SubItems.Add(item.HospitalisationDate.Value.ToString("dd.MM.yyyy"));
                    }
                    else
                    {
                        itemListView.SubItems.Add("---");
                        itemSlistView.SubItems.Add("---");
                    }

                    // From here the upper row gets: planned operation date, the sending
                    // organisation's name, bed profile and phone, matching the remaining upper
                    // columns.
                    itemListView.SubItems.Add(plannedOperationStr);
                    // The organisation name is read through the post, division, branch and main
                    // organisation loaded by the query.
                    itemListView.SubItems.Add(item.Post.Division.Branch.LpuMain.Name.Value);
                    if (item.StructureBed != null)
                    {
                        itemListView.SubItems.Add(item.StructureBed.DisplayName);
                    }
                    else
                    {
                        itemListView.SubItems.Add("---");
                    }

                    if (!item.Phone.IsNull)
                    {
                        itemListView.SubItems.Add(item.Phone.Value);
                    }
                    else
                    {
                        itemListView.SubItems.Add("---");
                    }

                    // Both rows keep the referral itself so the selection and double-click
                    // handlers can read it back.
                    itemListView.Tag = item;
                    itemSlistView.Tag = item;

                    // A referral without a hospitalisation date goes into both lists.
                    if (item.HospitalisationDate.IsNull)
                    {
                        SIncomingPatientButtonlistView.Items.Add(itemSlistView);
                        IncomingPatientButtonlistView.Items.Add(itemListView);
                    }
                    else if (!item.HospitalisationDate.IsNull)
                    {
                        // A past date with no hospitalisation means overdue, so the row goes to
                        // the lower list only. A past date with hospitalisation puts it in neither
                        // list. Today or later puts it in the upper list only. For example, a
                        // referral dated yesterday with an emergency event but no case number
                        // lands in the lower list; the same referral marked hospitalised is not
                        // shown.
                        if (item.HospitalisationDate.Value.Date < CurrentDate && !navethospitalized)
                        {
                            SIncomingPatientButtonlistView.Items.Add(itemSlistView);
                        }
                        else
                        {
                            if (item.HospitalisationDate.Value.Date >= CurrentDate)
                            {
                                IncomingPatientButtonlistView.Items.Add(itemListView);
                            }
                        }
                    }
                    else
                    {
                        if (item.ApprovedHospitalDate.Value.Date < CurrentDate && !navethospitalized)
                        {
                            SIncomingPatientButtonlistView.Items.Add(itemSlistView);
                        }
                        else
                        {
                            if (item.ApprovedHospitalDate.Value.Date >= CurrentDate)
                            {
                                IncomingPatientButtonlistView.Items.Add(itemListView);
                            }
                        }
                    }
                }

                // Ends the batch started before the query, so both lists repaint once.
                IncomingPatientButtonlistView.EndUpdate();
                SIncomingPatientButtonlistView.EndUpdate();
            }
        }

        /// <summary>
        /// Shared by both lists. SelectedObject is cleared first, so a multi-row selection or a row
        /// without an object leaves nothing selected.
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedObject = null;
            ListView item = sender as ListView;
            if (item.SelectedItems.Count == 0)
                SelectedObject = null;
            else if (item.SelectedItems.Count == 1 && item.SelectedItems[0].Tag is BaseObject)
                SelectedObject = item.SelectedItems[0].Tag as BaseObject;

            if (this.SelectedObject != null)
            {
                HOSPITALIZATION_REFERRAL hospitalization_Referral = this.SelectedObject as HOSPITALIZATION_REFERRAL;
                // Only a referral is kept and shown in the main form's info panel; any other
                // object clears the selection.
                if (hospitalization_Referral != null)
                {
                    this.SelectedObject = (BaseObject)hospitalization_Referral;
                    this.ARMMainForm.SetInfoPanel((BaseObject)hospitalization_Referral);
                }
                else
                    this.SelectedObject = null;
            }
            // needGetData is false here, while the double-click and checkbox handlers pass true.
            this.RefreshPattern(false, true);
        }

        /// <summary>
        /// Acts on the referral stored by the selection handler, not on the clicked row directly.
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            HOSPITALIZATION_REFERRAL hospitalization_referral = this.SelectedObject as HOSPITALIZATION_REFERRAL;
            if (hospitalization_referral != null)
            {
                // The consilium flag and the cancellation's date, reason, description and user
                // were not among the query's return attributes, so they are added to the fetch
                // list before Fetch.
                hospitalization_referral.FetchAttributes.Add(new Path(new ILexem[3]
                {
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siacFIO
                }));
                hospitalization_referral.FetchAttributes.Add(new Path((Step)HOSPITALIZATION_REFERRAL.siaNeedConsiliumSign));
                hospitalization_referral.FetchAttributes.Add(new Path(new ILexem[2]
                {
                    HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                    CANCEL_HOSPITALIZATION_REFERRAL.siaDateCancel
                }));
                hospitalization_referral.FetchAttributes.Add(new Path(new ILexem[2]
                {
                    HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                    CANCEL_HOSPITALIZATION_REFERRAL.siaDescr
                }));
                hospitalization_referral.FetchAttributes.Add(new Path(new ILexem[2]
                {
                    HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                    CANCEL_HOSPITALIZATION_REFERRAL.sichReasonCancel
                }));
                hospitalization_referral.FetchAttributes.Add(new Path(new ILexem[3]
                {
                    HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                    CANCEL_HOSPITALIZATION_REFERRAL.sipUsers,
                    BaseObject.SSDisplayName
                }));
                hospitalization_referral.FetchAttributes.Add(new Path((Step)AMBULANCE_CARD_RECORD.silConsiliumDecisionLink));
                hospitalization_referral.Fetch(false);
                // The form opens when no consilium sign is needed, or when one is needed and there
                // is a decision link or a cancellation; otherwise only a message is shown. A
                // cancelled referral first gets a message with its cancellation details and then
                // still opens.
                if (!hospitalization_referral.NeedConsiliumSign.Value || hospitalization_referral.NeedConsiliumSign.Value && (hospitalization_referral.ConsiliumDecisionLink != null || hospitalization_referral.CancelHospitalizationReferral != null))
                {
                    if (hospitalization_referral.CancelHospitalizationReferral != null)
                        MessageBox.Show(string.Format("Данное направление отменено.\nДата отмены: {0}\nПричина отмены: {1}\n", (object)hospitalization_referral.CancelHospitalizationReferral.DateCancel.Date, (object)hospitalization_referral.CancelHospitalizationReferral.GetAttributeAsString((Step)CANCEL_HOSPITALIZATION_REFERRAL.sichReasonCancel)) + string.Format("Описание: {0}\nПользователь,отменивший направление: {1}", (object)hospitalization_referral.CancelHospitalizationReferral.Descr.Value, (object)hospitalization_referral.CancelHospitalizationReferral.Users), hospitalization_referral.AmbulanceCard.Patient.cFIO ?? "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    hospitalization_referral = OpenFormProcess.Run((object)hospitalization_referral, true, "HospitalRefferalNew") as HOSPITALIZATION_REFERRAL;
                }
                else
                    MessageBox.Show("Направление требует подтверждения консилиумом", hospitalization_referral.AmbulanceCard.Patient.cFIO ?? "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reloads both lists with data after either branch.
                this.RefreshPattern(true, true);
            }
        }

        private void OtmenacheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads with data because the cancelled filter is applied while rows are built, not
            // in the query.
            this.RefreshPattern(true, true);
        }
        #endregion Local methods
        #region InitializeComponent

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: both lists share the same selection and double-click handlers. The
        /// upper list stretches on all sides, while the lower list, label and checkbox stay
        /// anchored to the bottom. The column order set here is the subitem order that
        /// IncomingPatientView fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.IncomingPatientButtonlistView = new ScallableListView();
            this.HospRefStatusColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.HospRefFioColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.HospRefHospDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.HospRefOperationDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.HospRefMOColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.HospRefStructureBedColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.HospRefPhoneNumberColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SIncomingPatientButtonlistView = new ScallableListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.OtmenacheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.SuspendLayout();
            // 
            // IncomingPatientButtonlistView
            // 
            this.IncomingPatientButtonlistView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IncomingPatientButtonlistView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IncomingPatientButtonlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
            {
            this.HospRefStatusColumnHeader,
            this.HospRefFioColumnHeader,
            this.columnHeader2,
            this.columnHeader3,
            this.HospRefHospDateColumnHeader,
            this.HospRefOperationDateColumnHeader,
            this.HospRefMOColumnHeader,
            this.HospRefStructureBedColumnHeader,
            this.HospRefPhoneNumberColumnHeader});
            this.IncomingPatientButtonlistView.EditorMode = false;
            this.IncomingPatientButtonlistView.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IncomingPatientButtonlistView.FullRowSelect = true;
            this.IncomingPatientButtonlistView.GridLines = true;
            this.IncomingPatientButtonlistView.GroupItemByColor = false;
            this.IncomingPatientButtonlistView.HideSelection = false;
            this.IncomingPatientButtonlistView.Location = new System.Drawing.Point(3, 33);
            this.IncomingPatientButtonlistView.MultiSelect = false;
            this.IncomingPatientButtonlistView.Name = "IncomingPatientButtonlistView";
            this.IncomingPatientButtonlistView.OwnerDraw = true;
            this.IncomingPatientButtonlistView.ShowItemToolTips = true;
            this.IncomingPatientButtonlistView.Size = new System.Drawing.Size(1080, 365);
            this.IncomingPatientButtonlistView.TabIndex = 1;
            this.IncomingPatientButtonlistView.UseCompatibleStateImageBehavior = false;
            this.IncomingPatientButtonlistView.View = System.Windows.Forms.View.Details;
            this.IncomingPatientButtonlistView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.IncomingPatientButtonlistView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // HospRefStatusColumnHeader
            // 
            this.HospRefStatusColumnHeader.Text = "Статус";
            this.HospRefStatusColumnHeader.Width = 217;
            // 
            // HospRefFioColumnHeader
            // 
            this.HospRefFioColumnHeader.Text = "ФИО";
            this.HospRefFioColumnHeader.Width = 242;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Диагноз";
            this.columnHeader2.Width = 169;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Операция";
            this.columnHeader3.Width = 195;
            // 
            // HospRefHospDateColumnHeader
            // 
            this.HospRefHospDateColumnHeader.Text = "Дата госпитализации";
            this.HospRefHospDateColumnHeader.Width = 140;
            // 
            // HospRefOperationDateColumnHeader
            // 
            this.HospRefOperationDateColumnHeader.Text = "Дата операции по операционному плану";
            this.HospRefOperationDateColumnHeader.Width = 113;
            // 
            // HospRefMOColumnHeader
            // 
            this.HospRefMOColumnHeader.Text = "Направившее МО";
            this.HospRefMOColumnHeader.Width = 197;
            // 
            // HospRefStructureBedColumnHeader
            // 
            this.HospRefStructureBedColumnHeader.Text = "Профиль койки";
            this.HospRefStructureBedColumnHeader.Width = 186;
            // 
            // HospRefPhoneNumberColumnHeader
            // 
            this.HospRefPhoneNumberColumnHeader.Text = "Телефон";
            this.HospRefPhoneNumberColumnHeader.Width = 147;
            // 
            // SIncomingPatientButtonlistView
            // 
            this.SIncomingPatientButtonlistView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SIncomingPatientButtonlistView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SIncomingPatientButtonlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
            {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.SIncomingPatientButtonlistView.EditorMode = false;
            this.SIncomingPatientButtonlistView.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SIncomingPatientButtonlistView.FullRowSelect = true;
            this.SIncomingPatientButtonlistView.GridLines = true;
            this.SIncomingPatientButtonlistView.GroupItemByColor = false;
            this.SIncomingPatientButtonlistView.HideSelection = false;
            this.SIncomingPatientButtonlistView.Location = new System.Drawing.Point(3, 431);
            this.SIncomingPatientButtonlistView.MultiSelect = false;
            this.SIncomingPatientButtonlistView.Name = "SIncomingPatientButtonlistView";
            this.SIncomingPatientButtonlistView.OwnerDraw = true;
            this.SIncomingPatientButtonlistView.ShowItemToolTips = true;
            this.SIncomingPatientButtonlistView.Size = new System.Drawing.Size(1080, 163);
            this.SIncomingPatientButtonlistView.TabIndex = 3;
            this.SIncomingPatientButtonlistView.UseCompatibleStateImageBehavior = false;
            this.SIncomingPatientButtonlistView.View = System.Windows.Forms.View.Details;
            this.SIncomingPatientButtonlistView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.SIncomingPatientButtonlistView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ФИО";
            this.columnHeader5.Width = 154;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Диагноз";
            this.columnHeader6.Width = 170;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Операция";
            this.columnHeader7.Width = 194;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Назначенная дата";
            this.columnHeader8.Width = 212;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.label4.Location = new System.Drawing.Point(3, 408);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(191, 19);
            this.label4.TabIndex = 4;
            this.label4.Text = "Просроченные направления";
            // 
            // OtmenacheckBox
            // 
            this.OtmenacheckBox.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(184)))));
            this.OtmenacheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.OtmenacheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OtmenacheckBox.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OtmenacheckBox.Location = new System.Drawing.Point(838, 404);
            this.OtmenacheckBox.Name = "OtmenacheckBox";
            this.OtmenacheckBox.Size = new System.Drawing.Size(245, 24);
            this.OtmenacheckBox.TabIndex = 5;
            this.OtmenacheckBox.Text = "Показывать отмененные направления";
            this.OtmenacheckBox.UseVisualStyleBackColor = true;
            this.OtmenacheckBox.CheckedChanged += new System.EventHandler(this.OtmenacheckBox_CheckedChanged);
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(1086, 27);
            this.searchControl1.TabIndex = 14;
            // 
            // PlannedIncomingPatientsPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.OtmenacheckBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SIncomingPatientButtonlistView);
            this.Controls.Add(this.IncomingPatientButtonlistView);
            this.Name = "PlannedIncomingPatientsPattern";
            this.Size = new System.Drawing.Size(1086, 597);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}

/*
 * Edits one DRUG_DEMAND record: the drug item it requests, its per-pharmacy monthly demand rows,
 * comments and the personalized-request flag. CustomInitControls binds each control to an
 * attribute path, and GetRequiredAttributes adds the extra paths this form's own code reads, so a
 * new path read in code usually needs an entry in both. The static
 * DrugRequestClientModule.OldRequest switch decides, in each method, whether the drug link targets
 * BaseDrugRequestItem or RequestCatalog, and all those branches must agree. Events wired in
 * InitializeComponent recompute totals when pharmacy rows change, narrow the drug search before a
 * pick, and copy codes from the picked item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.SystemObjects;
using PriteTra.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public class DrugDemandForm : AKUZDataForm
    {       
        //----------------------------------------------------------------------
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label3;
        /// <summary>
        /// One row per pharmacy with fourteen columns; its OnAdded, OnOpened and OnDeleted events
        /// all end in CalcDemandOnPeriod.
        /// </summary>
        private PriteTra.UI.VCLibListView PharmacyDemandsListView;
        /// <summary>
        /// Picks the drug item; which attribute it writes and which object type it searches depend
        /// on DrugRequestClientModule.OldRequest.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox DrugFormLinkBox;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Read-only in the designer; its value is the sum written by CalcDemandOnPeriod, not user
        /// input.
        /// </summary>
        private PriteTra.UI.DbcNumBox DemandOnPeriodNumBox;
        private PriteTra.UI.DbcNumBox RequestQuantityNumBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader PharmacyColumnHeader;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
        private System.Windows.Forms.LinkLabel DelLinkLabel;
        private System.Windows.Forms.ColumnHeader RequestColumnHeader;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        /// <summary>
        /// Holds the pharmacy tab and the comments tab; RefreshData removes the comments tab when
        /// the approval setting is off.
        /// </summary>
        private System.Windows.Forms.TabControl PreparatTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage CommentsTabPage;
        private PriteTra.UI.DbcTextBox CommentTextBox;
        private PriteTra.UI.DbcNumBox SumNumBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private VCLibListView CommentsListView;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private System.Windows.Forms.ColumnHeader columnHeader47;
        /// <summary>
        /// Bound to DRUG_DEMAND PersRequest; visibility and read-only state are set in RefreshData
        /// and DrugFormLinkBox_OnEdited.
        /// </summary>
        private PriteTra.UI.DbcCheckBox PersReqDbcCheckBox;
        //----------------------------------------------------------------------
        private AKUZ.Entities.DRUG_DEMAND DrugDemand
        {
            // Explicit cast, so a bound object of another type throws InvalidCastException, while
            // a null object yields null and fails later at the first member access.
            get { return (AKUZ.Entities.DRUG_DEMAND)this.DataObjectAtPath; }
        }
        //----------------------------------------------------------------------
        public DrugDemandForm()
		{
			// Only builds the designer controls; data paths and search settings are attached in
			// CustomInitControls.
			this.InitializeComponent();

		}
        //---------------------------------------------------------------------
        protected override void CustomInitControls()
        {
            this.DemandOnPeriodNumBox.SetDataPath(AKUZ.Entities.DRUG_DEMAND.siaDemandOnPeriod);
            this.Connect(this.DemandOnPeriodNumBox);

            this.CommentTextBox.SetDataPath(AKUZ.Entities.DRUG_DEMAND.siaComment);
            this.Connect(this.CommentTextBox);

            this.RequestQuantityNumBox.SetDataPath(AKUZ.Entities.DRUG_DEMAND.siaRequestQuantity);
            this.Connect(this.RequestQuantityNumBox);

            this.SumNumBox.SetDataPath(AKUZ.Entities.DRUG_DEMAND.siaSum);
            this.Connect(this.SumNumBox);

            // The same local is reused: it holds the link box search paths first, then is replaced
            // for each list view.
            PathsList sPaths = new PathsList();
            if (DrugRequestClientModule.OldRequest)
            {                

                // Old mode: the link writes sipBaseDrugRequestItem and searches items cast by
                // StepAs to AKUZ.DRUG_REQUEST_LIST, matching on their siaNameRus.
                this.DrugFormLinkBox.SetDataPath(AKUZ.Entities.DRUG_DEMAND.sipBaseDrugRequestItem);
                sPaths.Add(new Path(new ILexem[]
                    {
                        new StepAs("AKUZ.DRUG_REQUEST_LIST"),
                        AKUZ.Entities.DRUG_REQUEST_LIST.siaNameRus                        
                    }));
                this.DrugFormLinkBox.SetSearchPath((PathsCollection)sPaths);
                this.DrugFormLinkBox.DisplayLexem = new Path(AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaPreparation);

                // PersRequest is fetched together with the chosen item because RefreshData and
                // DrugFormLinkBox_OnEdited read it right after a pick.
                this.DrugFormLinkBox.FetchAttributes = new PathsCollection();
                this.DrugFormLinkBox.FetchAttributes.Add(new Path(AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaPreparation));
                this.DrugFormLinkBox.FetchAttributes.Add(new Path(AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaPersRequest)); 
                this.Connect(this.DrugFormLinkBox);
            }
            else
            {
                // New mode: the link writes sipRequestCatalog, and typed text can match either the
                // C_MNN name or the C_TRN name of a catalog entry.
                this.DrugFormLinkBox.SetDataPath(AKUZ.Entities.DRUG_DEMAND.sipRequestCatalog);
                sPaths.Add(new Path(new ILexem[]
                    {
                        AKUZ.Entities.REQUEST_CATALOG.sipCMnn,
                        PHARM.Entities.C_MNN.siaNameRus
                    }));
                sPaths.Add(new Path(new ILexem[]
                    {
                        AKUZ.Entities.REQUEST_CATALOG.sipCTrn,
                        PHARM.Entities.C_TRN.siaNameRus
                    }));
                this.DrugFormLinkBox.SetSearchPath((PathsCollection)sPaths);
                // The generic display name is shown here, whereas old mode shows siaPreparation.
                this.DrugFormLinkBox.DisplayLexem = new Path(BaseObject.SSDisplayName);

                this.DrugFormLinkBox.FetchAttributes = new PathsCollection();
                this.DrugFormLinkBox.FetchAttributes.Add(new Path(AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaPersRequest));
                this.Connect(this.DrugFormLinkBox);                
            }

            // The fourteen paths below line up with the fourteen designer columns in order:
            // pharmacy, requested quantity, then months 1 to 12. Adding or removing a path without
            // a matching column shifts every later column.
            this.PharmacyDemandsListView.SetDataPath(AKUZ.Entities.DRUG_DEMAND.sicPharmacyDrugDemands);
            sPaths = new PathsList();
            sPaths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.PHARMACY_DRUG_DEMAND.sipPharmacy,
                    BaseObject.SSDisplayName
                }));
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaRequestQuantity);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont1);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont2);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont3);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont4);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont5);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont6);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont7);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont8);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont9);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont10);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont11);
            sPaths.Add(AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaMont12);
            this.PharmacyDemandsListView.Attributes = (PathsCollection)sPaths;
            // The Add and Delete link labels act on this list; the list then raises OnAdded or
            // OnDeleted, which recompute the totals.
            this.PharmacyDemandsListView.SetAddButton(this.AddLinkLabel);
            this.PharmacyDemandsListView.SetDelButton(this.DelLinkLabel);
            // Rows are sorted by column 0, the pharmacy name.
            this.PharmacyDemandsListView.ListViewItemSorter = new ListViewSorter(this.PharmacyDemandsListView, 0);
            this.Connect(this.PharmacyDemandsListView);

            // Three paths for three columns; the designer sets CanAddObjects and CanDeleteObjects
            // to false, so this list is display only.
            this.CommentsListView.SetDataPath(AKUZ.Entities.DRUG_DEMAND.sicDrugRequestCommentss);
            sPaths = new PathsList();
            sPaths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.DRUG_REQUEST_COMMENTS.sipRequestCatalog,
                    BaseObject.SSDisplayName
                }));
            sPaths.Add(AKUZ.Entities.DRUG_REQUEST_COMMENTS.siaComment);
            sPaths.Add(AKUZ.Entities.DRUG_REQUEST_COMMENTS.siaWorker);
            this.CommentsListView.Attributes = (PathsCollection)sPaths;
            this.CommentsListView.ListViewItemSorter = new ListViewSorter(this.CommentsListView, 0);
            this.CommentsListView.SmallImageList = null;
            this.Connect(this.CommentsListView);

            this.PersReqDbcCheckBox.SetDataPath(AKUZ.Entities.DRUG_DEMAND.siaPersRequest);
            this.Connect(this.PersReqDbcCheckBox);
        }
        //--------------------------------------------------------------------------
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base list and adds the paths this form's code reads beyond the bound
            // controls.
            PathsCollection paths = base.GetRequiredAttributes(context);            
            // Status, BeginPeriod, EndPeriod and RequestType of the parent request are read by
            // RefreshData and DrugFormLinkBox_OnSelecting.
            paths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.DRUG_DEMAND.sipDrugRequest,
                    AKUZ.Entities.BASE_DRUG_REQUEST.sichStatus
                }));
            paths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.DRUG_DEMAND.sipDrugRequest,
                    AKUZ.Entities.BASE_DRUG_REQUEST.siaBeginPeriod
                }));
            paths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.DRUG_DEMAND.sipDrugRequest,
                    AKUZ.Entities.BASE_DRUG_REQUEST.siaEndPeriod
                }));
            paths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.DRUG_DEMAND.sipDrugRequest,
                    AKUZ.Entities.DRUG_REQUEST.sipRequestType
                }));
            paths.Add(AKUZ.Entities.DRUG_DEMAND.siaSectionCode);
            paths.Add(AKUZ.Entities.DRUG_DEMAND.siaRequestCode);
            // Fetches PersRequest and RequestCode of the linked item through whichever reference
            // OldRequest makes active, matching what DrugFormLinkBox_OnEdited copies.
            if (DrugRequestClientModule.OldRequest)
            {
                paths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.DRUG_DEMAND.sipBaseDrugRequestItem,
                    AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaPersRequest
                }));
                paths.Add(new Path(new ILexem[]
                    {
                        AKUZ.Entities.DRUG_DEMAND.sipBaseDrugRequestItem,
                        AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaRequestCode
                    }));
            }
            else
            {
                paths.Add(new Path(new ILexem[]
                    {
                        AKUZ.Entities.DRUG_DEMAND.sipRequestCatalog, 
                        AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaPersRequest
                    }));
                paths.Add(new Path(new ILexem[]
                    {
                        AKUZ.Entities.DRUG_DEMAND.sipRequestCatalog, 
                        AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaRequestCode
                    }));
                paths.Add(new Path(new ILexem[]
                    {
                        AKUZ.Entities.DRUG_DEMAND.sipRequestCatalog, 
                        AKUZ.Entities.REQUEST_CATALOG.siaSectionCode
                    }));
            }

            // Loads the code fields of every demand in the same parent request, not just this one.
            paths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.DRUG_DEMAND.sipDrugRequest,                     
                    AKUZ.Entities.DRUG_REQUEST.sicDrugDemands,
                    AKUZ.Entities.DRUG_DEMAND.siaRequestCode
                }));
            paths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.DRUG_DEMAND.sipDrugRequest,
                    AKUZ.Entities.DRUG_REQUEST.sicDrugDemands,
                    AKUZ.Entities.DRUG_DEMAND.siaSectionCode
                }));

            // The per-pharmacy DemandOnPeriod and RequestQuantity that CalcDemandOnPeriod sums;
            // without them the totals would be built from unloaded values.
            paths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.DRUG_DEMAND.sicPharmacyDrugDemands,
                    AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaDemandOnPeriod
                }));
            paths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.DRUG_DEMAND.sicPharmacyDrugDemands,
                    AKUZ.Entities.PHARMACY_DRUG_DEMAND.siaRequestQuantity
                }));

            // Supplies the drug name shown in the first column of the comments list.
            paths.Add(new Path(new ILexem[]
                {
                    AKUZ.Entities.DRUG_DEMAND.sicDrugRequestCommentss,
                    AKUZ.Entities.DRUG_REQUEST_COMMENTS.sipRequestCatalog,
                    BaseObject.SSDisplayName
                }));
            return paths;
        }
        //---------------------------------------------------------------------
        public override void RefreshData()
        {
            // The flag is shown only when the module's ControlByPatient setting is on.
            this.PersReqDbcCheckBox.Visible = DrugRequestClientModule.ControlByPatient;
            if (DrugRequestClientModule.OldRequest)
            {
                // The flag is locked while no item is chosen or while the chosen item itself has
                // PersRequest set; the user can change it only for an item whose PersRequest is
                // false.
                this.PersReqDbcCheckBox.ForceReadOnly = this.DrugDemand.BaseDrugRequestItem == null ||
                this.DrugDemand.BaseDrugRequestItem.PersRequest.Value;
            }
            else
            {
                this.PersReqDbcCheckBox.ForceReadOnly = this.DrugDemand.RequestCatalog == null ||
                    this.DrugDemand.RequestCatalog.PersRequest.Value;
            }

            // Because && binds tighter than ||, this reads: editing disabled, or approval on and
            // status 1 or 3. Example: EditReques true, approval on, status 3 gives read-only;
            // status 2 leaves the form editable. Assumes DrugRequest is not null.
            if (!DrugRequestClientModule.EditReques ||
                LocalConfiguration.LpuSettings.ApprovalDLOApplication &&
                (this.DrugDemand.DrugRequest.Status.Value == 1 || this.DrugDemand.DrugRequest.Status.Value == 3))
            {
                // Only ever set to true here; this method never resets it to false.
                this.ForceReadOnly = true;
            }
            if (!LocalConfiguration.LpuSettings.ApprovalDLOApplication)
            {
                // Runs on every refresh; the page is removed from the tab control, not disposed.
                this.PreparatTabControl.TabPages.Remove(CommentsTabPage);
            }
            // Called last so the read-only and visibility changes above are in place before the
            // base refresh runs.
            base.RefreshData(); 
        }
        //---------------------------------------------------------------------
        private void CalcDemandOnPeriod()
        {
            // sum collects DemandOnPeriod and sum1 collects RequestQuantity over all pharmacy
            // rows. Example: rows with 5 and 7 give 12; with no rows both totals become 0.
            decimal sum = 0;
            decimal sum1 = 0;
            foreach (AKUZ.Entities.PHARMACY_DRUG_DEMAND PharmacyDrugDemand in this.DrugDemand.PharmacyDrugDemands)
            {
                sum += PharmacyDrugDemand.DemandOnPeriod.Value;
                sum1 += PharmacyDrugDemand.RequestQuantity.Value;                
            }
            // Overwrites the demand's own totals, so any value typed into them directly is
            // replaced on each recalculation.
            this.DrugDemand.DemandOnPeriod.Value = sum;
            this.DrugDemand.RequestQuantity.Value = sum1;
            // The boxes do not follow the data on their own, so each is told to re-read its value;
            // the sum box is refreshed too though this method does not write Sum.
            this.DemandOnPeriodNumBox.RefreshData();
            this.RequestQuantityNumBox.RefreshData();
            this.SumNumBox.RefreshData();
        }
        //---------------------------------------------------------------------
        private void PatientDemandsListView_OnAdded(object sender, DbcListViewEventArgs e)
        {
            // Adding a pharmacy row changes the totals.
            this.CalcDemandOnPeriod();
        }
        //---------------------------------------------------------------------
        private void DrugFormLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Builds a filter only when both period ends and the request type are known; otherwise
            // the box keeps whatever HiddenFilter it already had.
            if (!this.DrugDemand.DrugRequest.BeginPeriod.IsNull &&
                !this.DrugDemand.DrugRequest.EndPeriod.IsNull &&
                this.DrugDemand.DrugRequest.RequestType != null)
            {
                Criteria crit = new Criteria();
                // These two criteria keep items whose validity overlaps the request period.
                // Example: period days 10 to 20; an item valid 15 to 30 passes (30 >= 10, 15 <=
                // 20), one valid 21 to 30 fails since 21 > 20.
                crit.Add(new Criterion(
                    new Path(AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaAppListEndDate),
                    new ConstOperand(this.DrugDemand.DrugRequest.BeginPeriod.Value),
                    CriterionOperator.GreaterOrEqual));

                crit.Add(new Criterion(
                    new Path(AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaAppListBeginDate),
                    new ConstOperand(this.DrugDemand.DrugRequest.EndPeriod.Value),
                    CriterionOperator.LessOrEqual));

                if (DrugRequestClientModule.OldRequest)
                {
                    // Restricts results to the object type searched in old mode, using that type's
                    // index.
                    crit.Add(new Criterion(
                        new Path(BaseObject.SSObjectTypeID),
                        new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DRUG_REQUEST_LIST").Index)));
                }
                else
                {
                    crit.Add(new Criterion(
                        new Path(BaseObject.SSObjectTypeID),
                        new ConstOperand(BaseObject.GetObjectDescription("AKUZ.REQUEST_CATALOG").Index)));
                    // New mode also requires the catalog entry's benefit type to equal the request
                    // type and the entry to be active.
                    crit.Add(new Criterion(
                        new Path(new ILexem[]
                            {
                                new StepAs("AKUZ.REQUEST_CATALOG"),
                                AKUZ.Entities.REQUEST_CATALOG.sipBenefitType
                            }),
                        new BaseObjectOperand(this.DrugDemand.DrugRequest.RequestType)));
                    crit.Add(new Criterion(
                        new Path(new ILexem[]
                            {
                                new StepAs("AKUZ.REQUEST_CATALOG"),
                                AKUZ.Entities.REQUEST_CATALOG.siaIsActive
                            }),
                        new ConstOperand(true)));

                    // Collects the catalog IDs already used by demands of the same parent request,
                    // so one entry cannot be chosen twice. If this demand is in that collection,
                    // its current entry is excluded too.
                    LexemList sub = new LexemList(this.DrugDemand.DrugRequest.DrugDemands.Count);
                    foreach (BaseObject baseObj in this.DrugDemand.DrugRequest.DrugDemands)
                    {
                        // This local hides the form's DrugDemand property inside the loop; it
                        // names the sibling being checked.
                        AKUZ.Entities.DRUG_DEMAND DrugDemand = (AKUZ.Entities.DRUG_DEMAND)baseObj;
                        if (DrugDemand.RequestCatalog != null)
                        {
                            sub.Add(new ConstOperand(DrugDemand.RequestCatalog.BaseDrugRequestItemID.Value));
                        }
                    }
                    // The NotIn criterion is added only when at least one ID was collected.
                    if (sub.Count > 0)
                    {
                        crit.Add(new Criterion(
                            new Path(AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaBaseDrugRequestItemID),
                            sub, CriterionOperator.NotIn, true));
                    }
                }
                this.DrugFormLinkBox.HiddenFilter = crit;
            }
        }
        //---------------------------------------------------------------------
        private void PatientDemandsListView_OnEdited(object sender, EventArgs e)
        {
            // Wired to the list's OnOpened event: opening a row for editing can change its
            // quantities.
            this.CalcDemandOnPeriod();
        }
        //---------------------------------------------------------------------
        private void PatientDemandsListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            // Deleting a pharmacy row changes the totals.
            this.CalcDemandOnPeriod();
        }
        //---------------------------------------------------------------------
        private void DrugFormLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Copies the codes and the PersRequest flag from the picked item into the demand, then
            // re-applies the flag's read-only rule.
            if (DrugRequestClientModule.OldRequest)
            {
                if (this.DrugDemand.BaseDrugRequestItem != null)
                {
                    // In old mode SectionCode is copied only when the item is also a
                    // REQUEST_CATALOG; other item types leave it unchanged.
                    this.DrugDemand.RequestCode.Value = this.DrugDemand.BaseDrugRequestItem.RequestCode.Value;
                    REQUEST_CATALOG rc = this.DrugDemand.BaseDrugRequestItem as REQUEST_CATALOG;
                    if (rc != null)
                    {
                        this.DrugDemand.SectionCode.Value = rc.SectionCode.Value;
                    }
                    this.DrugDemand.PersRequest.Value = this.DrugDemand.BaseDrugRequestItem.PersRequest.Value;
                }
                else
                {
                    // Clearing the link nulls only RequestCode; SectionCode and PersRequest keep
                    // their previous values.
                    this.DrugDemand.RequestCode.IsNull = true;
                }
                // Same rule as in RefreshData, applied again because the chosen item has just
                // changed.
                this.PersReqDbcCheckBox.ForceReadOnly = this.DrugDemand.BaseDrugRequestItem == null ||
                    this.DrugDemand.BaseDrugRequestItem.PersRequest.Value;
                this.PersReqDbcCheckBox.RefreshData();
            }
            else
            {
                if (this.DrugDemand.RequestCatalog != null)
                {
                    // New mode copies all three fields straight from the catalog entry.
                    this.DrugDemand.RequestCode.Value = this.DrugDemand.RequestCatalog.RequestCode.Value;
                    this.DrugDemand.SectionCode.Value = this.DrugDemand.RequestCatalog.SectionCode.Value;
                    this.DrugDemand.PersRequest.Value = this.DrugDemand.RequestCatalog.PersRequest.Value;
                }
                else
                {
                    // As in old mode, only RequestCode is nulled when the link is cleared.
                    this.DrugDemand.RequestCode.IsNull = true;
                }
                this.PersReqDbcCheckBox.ForceReadOnly = this.DrugDemand.RequestCatalog == null ||
                    this.DrugDemand.RequestCatalog.PersRequest.Value;
                this.PersReqDbcCheckBox.RefreshData();
            }
            // Refreshed after any pick, in either mode.
            this.SumNumBox.RefreshData();
        }
        //----------------------------------------------------------------------
        protected override void Dispose(bool disposing)
		{
			// Only the managed cleanup path disposes the container; base disposal runs in both
			// cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label3 = new System.Windows.Forms.Label();
            this.PharmacyDemandsListView = new PriteTra.UI.VCLibListView();
            this.PharmacyColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.RequestColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DrugFormLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DemandOnPeriodNumBox = new PriteTra.UI.DbcNumBox();
            this.RequestQuantityNumBox = new PriteTra.UI.DbcNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PreparatTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.CommentsTabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CommentsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
            this.CommentTextBox = new PriteTra.UI.DbcTextBox();
            this.SumNumBox = new PriteTra.UI.DbcNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PersReqDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PreparatTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.CommentsTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Потребность";
            // 
            // PharmacyDemandsListView
            // 
            this.PharmacyDemandsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PharmacyDemandsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PharmacyColumnHeader,
            this.RequestColumnHeader,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.PharmacyDemandsListView.FullRowSelect = true;
            this.PharmacyDemandsListView.GridLines = true;
            this.PharmacyDemandsListView.HideSelection = false;
            this.PharmacyDemandsListView.Location = new System.Drawing.Point(5, 22);
            this.PharmacyDemandsListView.MultiSelect = false;
            this.PharmacyDemandsListView.Name = "PharmacyDemandsListView";
            this.PharmacyDemandsListView.SelectedObject = null;
            this.PharmacyDemandsListView.Size = new System.Drawing.Size(651, 262);
            this.PharmacyDemandsListView.StyleType = null;
            this.PharmacyDemandsListView.TabIndex = 0;
            this.PharmacyDemandsListView.UseCompatibleStateImageBehavior = false;
            this.PharmacyDemandsListView.View = System.Windows.Forms.View.Details;
            this.PharmacyDemandsListView.ViewFilter = null;
            this.PharmacyDemandsListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.PatientDemandsListView_OnAdded);
            this.PharmacyDemandsListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.PatientDemandsListView_OnEdited);
            this.PharmacyDemandsListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.PatientDemandsListView_OnDeleted);
            // 
            // PharmacyColumnHeader
            // 
            this.PharmacyColumnHeader.Text = "Аптека";
            this.PharmacyColumnHeader.Width = 230;
            // 
            // RequestColumnHeader
            // 
            this.RequestColumnHeader.Text = "Заявленное количество";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "1 м.";
            this.columnHeader4.Width = 40;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "2 м.";
            this.columnHeader5.Width = 40;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "3 м.";
            this.columnHeader6.Width = 40;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "4 м.";
            this.columnHeader7.Width = 40;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "5 м.";
            this.columnHeader8.Width = 40;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "6 м.";
            this.columnHeader9.Width = 40;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "7 м.";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "8 м.";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "9 м.";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "10 м.";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "11 м.";
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "12 м.";
            // 
            // DelLinkLabel
            // 
            this.DelLinkLabel.AutoSize = true;
            this.DelLinkLabel.Location = new System.Drawing.Point(605, 6);
            this.DelLinkLabel.Name = "DelLinkLabel";
            this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelLinkLabel.TabIndex = 2;
            this.DelLinkLabel.TabStop = true;
            this.DelLinkLabel.Text = "Удалить";
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(542, 6);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 1;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            // 
            // DrugFormLinkBox
            // 
            this.DrugFormLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DrugFormLinkBox.EnteredText = "";
            this.DrugFormLinkBox.Location = new System.Drawing.Point(173, 14);
            this.DrugFormLinkBox.MinimumSize = new System.Drawing.Size(489, 20);
            this.DrugFormLinkBox.Name = "DrugFormLinkBox";
            this.DrugFormLinkBox.Size = new System.Drawing.Size(489, 20);
            this.DrugFormLinkBox.TabIndex = 0;
            this.DrugFormLinkBox.OnEdited += new System.EventHandler(this.DrugFormLinkBox_OnEdited);
            this.DrugFormLinkBox.OnSelecting += new System.EventHandler(this.DrugFormLinkBox_OnSelecting);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Заявленное количество";
            // 
            // DemandOnPeriodNumBox
            // 
            this.DemandOnPeriodNumBox.CheckRange = true;
            this.DemandOnPeriodNumBox.ForceReadOnly = true;
            this.DemandOnPeriodNumBox.Location = new System.Drawing.Point(173, 40);
            this.DemandOnPeriodNumBox.MaxDecimal = 0;
            this.DemandOnPeriodNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.DemandOnPeriodNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DemandOnPeriodNumBox.Name = "DemandOnPeriodNumBox";
            this.DemandOnPeriodNumBox.Size = new System.Drawing.Size(54, 20);
            this.DemandOnPeriodNumBox.TabIndex = 2;
            // 
            // RequestQuantityNumBox
            // 
            this.RequestQuantityNumBox.CheckRange = true;
            this.RequestQuantityNumBox.ForceReadOnly = true;
            this.RequestQuantityNumBox.Location = new System.Drawing.Point(173, 66);
            this.RequestQuantityNumBox.MaxDecimal = 0;
            this.RequestQuantityNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.RequestQuantityNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RequestQuantityNumBox.Name = "RequestQuantityNumBox";
            this.RequestQuantityNumBox.Size = new System.Drawing.Size(54, 20);
            this.RequestQuantityNumBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Препарат";
            // 
            // PreparatTabControl
            // 
            this.PreparatTabControl.Controls.Add(this.tabPage1);
            this.PreparatTabControl.Controls.Add(this.CommentsTabPage);
            this.PreparatTabControl.Location = new System.Drawing.Point(3, 92);
            this.PreparatTabControl.Name = "PreparatTabControl";
            this.PreparatTabControl.SelectedIndex = 0;
            this.PreparatTabControl.Size = new System.Drawing.Size(670, 316);
            this.PreparatTabControl.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PharmacyDemandsListView);
            this.tabPage1.Controls.Add(this.DelLinkLabel);
            this.tabPage1.Controls.Add(this.AddLinkLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(662, 290);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Потребность в этом препарате по аптекам";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // CommentsTabPage
            // 
            this.CommentsTabPage.Controls.Add(this.groupBox1);
            this.CommentsTabPage.Controls.Add(this.CommentTextBox);
            this.CommentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CommentsTabPage.Name = "CommentsTabPage";
            this.CommentsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CommentsTabPage.Size = new System.Drawing.Size(662, 290);
            this.CommentsTabPage.TabIndex = 1;
            this.CommentsTabPage.Text = "Комментарий";
            this.CommentsTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.CommentsListView);
            this.groupBox1.Location = new System.Drawing.Point(7, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(649, 212);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // CommentsListView
            // 
            this.CommentsListView.BackColor = System.Drawing.Color.Azure;
            this.CommentsListView.CanAddObjects = false;
            this.CommentsListView.CanDeleteObjects = false;
            this.CommentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader32,
            this.columnHeader46,
            this.columnHeader47});
            this.CommentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommentsListView.FullRowSelect = true;
            this.CommentsListView.GridLines = true;
            this.CommentsListView.HideSelection = false;
            this.CommentsListView.Location = new System.Drawing.Point(3, 16);
            this.CommentsListView.MultiSelect = false;
            this.CommentsListView.Name = "CommentsListView";
            this.CommentsListView.SelectedObject = null;
            this.CommentsListView.Size = new System.Drawing.Size(643, 193);
            this.CommentsListView.StyleType = null;
            this.CommentsListView.TabIndex = 16;
            this.CommentsListView.UseCompatibleStateImageBehavior = false;
            this.CommentsListView.View = System.Windows.Forms.View.Details;
            this.CommentsListView.ViewFilter = null;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "Препарат";
            this.columnHeader32.Width = 167;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "Описание";
            this.columnHeader46.Width = 307;
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "Должность";
            this.columnHeader47.Width = 156;
            // 
            // CommentTextBox
            // 
            this.CommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentTextBox.Location = new System.Drawing.Point(6, 6);
            this.CommentTextBox.Multiline = true;
            this.CommentTextBox.Name = "CommentTextBox";
            this.CommentTextBox.Size = new System.Drawing.Size(650, 59);
            this.CommentTextBox.TabIndex = 6;
            // 
            // SumNumBox
            // 
            this.SumNumBox.CheckRange = true;
            this.SumNumBox.ForceReadOnly = true;
            this.SumNumBox.Location = new System.Drawing.Point(587, 40);
            this.SumNumBox.MaxDecimal = 0;
            this.SumNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.SumNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SumNumBox.Name = "SumNumBox";
            this.SumNumBox.Size = new System.Drawing.Size(86, 20);
            this.SumNumBox.TabIndex = 103;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(540, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 104;
            this.label5.Text = "Сумма";
            // 
            // PersReqDbcCheckBox
            // 
            this.PersReqDbcCheckBox.AutoSize = true;
            this.PersReqDbcCheckBox.Location = new System.Drawing.Point(487, 66);
            this.PersReqDbcCheckBox.Name = "PersReqDbcCheckBox";
            this.PersReqDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersReqDbcCheckBox.Size = new System.Drawing.Size(183, 17);
            this.PersReqDbcCheckBox.TabIndex = 105;
            this.PersReqDbcCheckBox.Text = "Персонифицированная заявка";
            this.PersReqDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DrugDemandForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PersReqDbcCheckBox);
            this.Controls.Add(this.SumNumBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.PreparatTabControl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DrugFormLinkBox);
            this.Controls.Add(this.RequestQuantityNumBox);
            this.Controls.Add(this.DemandOnPeriodNumBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(676, 411);
            this.MinimumSize = new System.Drawing.Size(676, 411);
            this.Name = "DrugDemandForm";
            this.Size = new System.Drawing.Size(676, 411);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PreparatTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.CommentsTabPage.ResumeLayout(false);
            this.CommentsTabPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}

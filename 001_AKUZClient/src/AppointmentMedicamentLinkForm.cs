/*
 * Edits an APPOINTMENT_DIR_LINK_MEDICAMENT record. The user picks an MNN and a TRN, and enters a
 * medication form and a dose with its view; CustomInitControls binds each editor to an attribute
 * path. When the TRN picker opens, its list is limited to TRNs of the chosen MNN. While the
 * storage client module is loaded, opening either picker also sets a preferred filter: entries
 * that have positive remains at a storage whose issue place belongs to the local LpuMain. Editing
 * the MNN clears the chosen TRN and reloads the TRN box, so the TRN never points at another MNN's
 * entry.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;

using PriteTra.UI;
using PriteTra.UI.Barcode;
using PriteTra.UI.Common;
using PriteTra.UI.Presenters;
using PriteTra.UI.TreeView;
using PriteTra.Soap.Client.Local;
using PriteTra.Soap.Client.DebetInvoice.Local.Interfaces;
using PriteTra.Soap.Client.RoleAssignment.Local.Interfaces;
using EHR.Client;
using PriteTra.UI.Event;

using AKUZ.Entities;
using PriteTra.UI.Extensions;
using PriteTra.Expression;
using PriteTra.Common;
using STOR.Entities;
using PHARM.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Data form whose current object is an APPOINTMENT_DIR_LINK_MEDICAMENT. InitializeComponent
	/// wires OnEdited and OnSelecting of the MNN box and OnSelecting of the TRN box to the handlers
	/// below.
	/// </summary>
	public class AppointmentMedicamentLinkForm : AKUZDataForm
	{		
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Typed view of DataObjectAtPath. The explicit cast throws InvalidCastException if the
        /// form holds another type, and a null object stays null, so the handlers that read CMnn
        /// need a loaded object.
        /// </summary>
        private AKUZ.Entities.APPOINTMENT_DIR_LINK_MEDICAMENT AppointmentDirLinkMedicament
        {
            get
            {
                return (AKUZ.Entities.APPOINTMENT_DIR_LINK_MEDICAMENT)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Tab order of the editors is MNN, TRN, medication form, dose, dose view (TabIndex 1 to
        /// 5).
        /// </summary>
        private VCLibLinkBox MNNLinkBox;
        private System.Windows.Forms.Label label3;
        private VCLibLinkBox TRNLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The designer limits the dose value to the range 0 through 100.
        /// </summary>
        private AKUZNumBox DoseAKUZNumBox;
        private VCLibLinkBox DoseViewVCLibLinkBox;
        private Label MedicationFormsLabel;
        private VCLibLinkBox MedicationFormsVCLibLinkBox;


        /// <summary>
        /// Gives each editor its attribute path and registers it with the form through Connect. MNN
        /// and TRN use APPOINTMENT_DIR_LINK_MEDICAMENT paths, while the dose, dose view and
        /// medication form editors use DESTINATION_COMPONENTS paths.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.MNNLinkBox.SetDataPath(new Path(APPOINTMENT_DIR_LINK_MEDICAMENT.sipCMnn));
            this.Connect(this.MNNLinkBox);
            this.TRNLinkBox.SetDataPath(new Path(APPOINTMENT_DIR_LINK_MEDICAMENT.sipCTrn));
            this.Connect(this.TRNLinkBox);
            this.DoseAKUZNumBox.SetDataPath(new Path(DESTINATION_COMPONENTS.siaDosa));
            this.Connect(this.DoseAKUZNumBox);
            this.DoseViewVCLibLinkBox.SetDataPath(new Path(DESTINATION_COMPONENTS.sipDoseView));
            this.Connect(this.DoseViewVCLibLinkBox);
            this.MedicationFormsVCLibLinkBox.SetDataPath(new Path(DESTINATION_COMPONENTS.sipMedicationForms));
            this.Connect(this.MedicationFormsVCLibLinkBox);
        }

        public AppointmentMedicamentLinkForm()
		{
			InitializeComponent();			
		}

        /// <summary>
        /// Runs before the TRN picker opens and rebuilds its filters from the current MNN each
        /// time, so a changed MNN takes effect on the next open.
        /// </summary>
        private void TRNLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            Criteria formularyCriteria = null;

            // With an MNN chosen, only C_TRN rows whose CMnn is that MNN are kept. With none,
            // formularyCriteria stays null, and the final assignment removes any earlier
            // restriction.
            if (this.AppointmentDirLinkMedicament.CMnn != null)
            {
                formularyCriteria = new Criteria();
                formularyCriteria.Add(new Criterion(new Path(C_TRN.sipCMnn), new BaseObjectOperand(this.AppointmentDirLinkMedicament.CMnn)));
            }

            // The stock preference is built only when the storage client module is loaded;
            // otherwise PreferredFilter is left as it was.
            if (AKUZStorageClientModule.IsLoaded)
            {
                // Existence criterion over STOR.REMAINS. zeroSub combines the amount test, the
                // local-place group and the correlation to the TRN being listed.
                CriterionExists notExists = new CriterionExists();
                notExists.EntityName = "STOR.REMAINS";
                Criteria zeroSub = new Criteria();
                // The remains amount must be above 0 (Greater), so only remains entries in stock
                // count.
                zeroSub.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), CriterionOperator.Greater));

                // OR group: a remains row counts if its storage's issue place reaches the local
                // LpuMain by any of four routes. Each route begins with StepAs, which treats the
                // issue place as one concrete kind; for example, a DIVISION_ISSUE_PLACE can only
                // match the division route.
                Criteria localPlacesCondition = new Criteria(ConditionType.Or);


                // Sentry route: the post of the SENTRY_ISSUE_PLACE, then the post's division, that
                // division's branch and the branch's LpuMain, compared with the LpuID from
                // LocalConfiguration.
                localPlacesCondition.Add(new Criterion(new Path(
                    REMAINS.sipStorage,
                    STOR.Entities.STORAGE.sipIssuePlace,
                    new StepAs("AKUZ.SENTRY_ISSUE_PLACE"),
                    SENTRY_ISSUE_PLACE.sipPost,
                    AKUZ.Entities.RESOURCE.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.sipLpuMain,
                    LPU_MAIN.siaLpuID),
                    new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));

                // Branch route: the branch of the BRANCH_ISSUE_PLACE, then its LpuMain.
                localPlacesCondition.Add(new Criterion(new Path(
                    REMAINS.sipStorage,
                    STOR.Entities.STORAGE.sipIssuePlace,
                    new StepAs("AKUZ.BRANCH_ISSUE_PLACE"),
                    BRANCH_ISSUE_PLACE.sipBranch,
                    BRANCH.sipLpuMain,
                    LPU_MAIN.siaLpuID),
                    new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));


                // Division route: the division, its branch, then the branch's LpuMain.
                localPlacesCondition.Add(new Criterion(new Path(
                    REMAINS.sipStorage,
                    STOR.Entities.STORAGE.sipIssuePlace,
                    new StepAs("AKUZ.DIVISION_ISSUE_PLACE"),
                    DIVISION_ISSUE_PLACE.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.sipLpuMain,
                    LPU_MAIN.siaLpuID),
                    new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));


                // LPU route: the issue place refers to the LpuMain directly.
                localPlacesCondition.Add(new Criterion(new Path(
                    REMAINS.sipStorage,
                    STOR.Entities.STORAGE.sipIssuePlace,
                    new StepAs("AKUZ.LPU_ISSUE_PLACE"),
                    LPU_ISSUE_PLACE.sipLpuMain,
                    LPU_MAIN.siaLpuID),
                    new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));                

                zeroSub.Add(localPlacesCondition);

                // Correlates the subquery with the outer C_TRN row. OwnerQueryLevel = 1 makes the
                // right-hand path mean the TRN being listed, so remains of other TRNs do not
                // count.
                zeroSub.Add(new Criterion(new Path(
                    REMAINS.sipBillOfGoods,
                    BILL_OF_GOODS.sipCTrn,
                    C_TRN.siaCTrnID),
                    new Path(C_TRN.siaCTrnID) { OwnerQueryLevel = 1 }));

                notExists.Condition = zeroSub;
                this.TRNLinkBox.PreferredFilter = notExists;
            }


            this.TRNLinkBox.HiddenFilter = formularyCriteria;
        }

        /// <summary>
        /// A new MNN may not own the chosen TRN, so the TRN is cleared and the TRN box reloads to
        /// show the empty value.
        /// </summary>
        private void MNNLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            this.AppointmentDirLinkMedicament.CTrn = null;
            this.TRNLinkBox.RefreshData();
        }

        /// <summary>
        /// Sets the same stock preference on the MNN picker, but it sets no hidden filter. An MNN
        /// qualifies through any of its TRNs.
        /// </summary>
        private void MNNLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            if (AKUZStorageClientModule.IsLoaded)
            {
                CriterionExists notExists = new CriterionExists();
                notExists.EntityName = "STOR.REMAINS";
                Criteria zeroSub = new Criteria();
                zeroSub.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), CriterionOperator.Greater));

                Criteria localPlacesCondition = new Criteria(ConditionType.Or);


                localPlacesCondition.Add(new Criterion(new Path(
                    REMAINS.sipStorage,
                    STOR.Entities.STORAGE.sipIssuePlace,
                    new StepAs("AKUZ.SENTRY_ISSUE_PLACE"),
                    SENTRY_ISSUE_PLACE.sipPost,
                    AKUZ.Entities.RESOURCE.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.sipLpuMain,
                    LPU_MAIN.siaLpuID),
                    new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));

                localPlacesCondition.Add(new Criterion(new Path(
                    REMAINS.sipStorage,
                    STOR.Entities.STORAGE.sipIssuePlace,
                    new StepAs("AKUZ.BRANCH_ISSUE_PLACE"),
                    BRANCH_ISSUE_PLACE.sipBranch,
                    BRANCH.sipLpuMain,
                    LPU_MAIN.siaLpuID),
                    new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));


                localPlacesCondition.Add(new Criterion(new Path(
                    REMAINS.sipStorage,
                    STOR.Entities.STORAGE.sipIssuePlace,
                    new StepAs("AKUZ.DIVISION_ISSUE_PLACE"),
                    DIVISION_ISSUE_PLACE.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.sipLpuMain,
                    LPU_MAIN.siaLpuID),
                    new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));


                localPlacesCondition.Add(new Criterion(new Path(
                    REMAINS.sipStorage,
                    STOR.Entities.STORAGE.sipIssuePlace,
                    new StepAs("AKUZ.LPU_ISSUE_PLACE"),
                    LPU_ISSUE_PLACE.sipLpuMain,
                    LPU_MAIN.siaLpuID),
                    new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));

                zeroSub.Add(localPlacesCondition);

                // The correlation goes one step further, from the bill of goods' TRN to that TRN's
                // MNN, and compares it with the outer C_MNN row. Example: MNN A has TRNs A1 and
                // A2; a remains amount of 5 for A2 at a local storage satisfies the test for A
                // even if A1 has no stock.
                zeroSub.Add(new Criterion(new Path(
                    REMAINS.sipBillOfGoods,
                    BILL_OF_GOODS.sipCTrn,
                    C_TRN.sipCMnn,
                    C_MNN.siaCMnnID),
                    new Path(C_MNN.siaCMnnID) { OwnerQueryLevel = 1 }));

                notExists.Condition = zeroSub;
                this.MNNLinkBox.PreferredFilter = notExists;
            }
        }       

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MNNLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TRNLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DoseViewVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedicationFormsLabel = new System.Windows.Forms.Label();
            this.MedicationFormsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MNNLinkBox
            // 
            this.MNNLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MNNLinkBox.EnteredText = "";
            this.MNNLinkBox.Location = new System.Drawing.Point(140, 4);
            this.MNNLinkBox.Name = "MNNLinkBox";
            this.MNNLinkBox.Size = new System.Drawing.Size(327, 20);
            this.MNNLinkBox.TabIndex = 1;
            this.MNNLinkBox.OnEdited += new System.EventHandler(this.MNNLinkBox_OnEdited);
            this.MNNLinkBox.OnSelecting += new System.EventHandler(this.MNNLinkBox_OnSelecting);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "МНН";
            // 
            // TRNLinkBox
            // 
            this.TRNLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TRNLinkBox.EnteredText = "";
            this.TRNLinkBox.Location = new System.Drawing.Point(140, 30);
            this.TRNLinkBox.Name = "TRNLinkBox";
            this.TRNLinkBox.Size = new System.Drawing.Size(327, 20);
            this.TRNLinkBox.TabIndex = 2;
            this.TRNLinkBox.OnSelecting += new System.EventHandler(this.TRNLinkBox_OnSelecting);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 98;
            this.label1.Text = "ТРН";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(4, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 100;
            this.label2.Text = "Дозировка";
            // 
            // DoseAKUZNumBox
            // 
            this.DoseAKUZNumBox.Editing = false;
            this.DoseAKUZNumBox.Location = new System.Drawing.Point(140, 82);
            this.DoseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DoseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoseAKUZNumBox.Name = "DoseAKUZNumBox";
            this.DoseAKUZNumBox.Size = new System.Drawing.Size(70, 20);
            this.DoseAKUZNumBox.TabIndex = 4;
            // 
            // DoseViewVCLibLinkBox
            // 
            this.DoseViewVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DoseViewVCLibLinkBox.EnteredText = "";
            this.DoseViewVCLibLinkBox.Location = new System.Drawing.Point(216, 82);
            this.DoseViewVCLibLinkBox.Name = "DoseViewVCLibLinkBox";
            this.DoseViewVCLibLinkBox.Size = new System.Drawing.Size(251, 20);
            this.DoseViewVCLibLinkBox.TabIndex = 5;
            // 
            // MedicationFormsLabel
            // 
            this.MedicationFormsLabel.AutoSize = true;
            this.MedicationFormsLabel.Location = new System.Drawing.Point(4, 59);
            this.MedicationFormsLabel.Name = "MedicationFormsLabel";
            this.MedicationFormsLabel.Size = new System.Drawing.Size(126, 13);
            this.MedicationFormsLabel.TabIndex = 102;
            this.MedicationFormsLabel.Text = "Лекарственная форма:";
            // 
            // MedicationFormsVCLibLinkBox
            // 
            this.MedicationFormsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicationFormsVCLibLinkBox.EnteredText = "";
            this.MedicationFormsVCLibLinkBox.Location = new System.Drawing.Point(140, 56);
            this.MedicationFormsVCLibLinkBox.Name = "MedicationFormsVCLibLinkBox";
            this.MedicationFormsVCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.MedicationFormsVCLibLinkBox.TabIndex = 3;
            // 
            // AppointmentMedicamentLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MedicationFormsLabel);
            this.Controls.Add(this.MedicationFormsVCLibLinkBox);
            this.Controls.Add(this.DoseAKUZNumBox);
            this.Controls.Add(this.DoseViewVCLibLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TRNLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MNNLinkBox);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(471, 105);
            this.MinimumSize = new System.Drawing.Size(471, 105);
            this.Name = "AppointmentMedicamentLinkForm";
            this.Size = new System.Drawing.Size(471, 105);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		#region Dispose
		/// <summary>
		/// Disposes the components container only on explicit disposal, not from a finalizer, and
		/// always calls the base Dispose afterwards.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}

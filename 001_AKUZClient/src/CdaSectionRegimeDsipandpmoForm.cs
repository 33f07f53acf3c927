/*
 * Binds the fields of a CDA_SECTION_REGIME_DSIPANDPMO to the form's controls: a multiline
 * recommendations text, two flags, a referral date and a list of regime records. Double-clicking a
 * row opens it in a separate editor as a clone and merges the result back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls;
using PriteTra.Processes.UI;
using PriteTra.Controls.DetailsControls;
using AKUZ.Entities;
using VCLib.Entities;

namespace AKUZ.Client
{
	public class CdaSectionRegimeDsipandpmoForm : AKUZDataForm
	{
		private IContainer components;
		private DbcCheckBox IsMedRefIssuedDbcCheckBox;
		private VCLibDateBox ReferralTimeDateBox;
		private Label TreatmentDateLabel;
		private VCLibDateBox ReferralDateVCLibDateBox;
		private Label label14;
		protected VCLibListView CdaRegimeDsipandpmosDbcListView;
		private ColumnHeader columnHeader2;
		private Label label1;
		private DbcTextBox RecomendationsDbcTextBox;
		private DbcCheckBox IsNeedToSpecMedCareDbcCheckBox;

		#region Properties

		/// <summary>
		/// This is a hard cast, so a data object of any other type throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_REGIME_DSIPANDPMO CdaSectionRegimeDsipandpmo
		{
			get { return (CDA_SECTION_REGIME_DSIPANDPMO)this.DataObjectAtPath; }
		}

		#endregion
		
		public CdaSectionRegimeDsipandpmoForm()
		{
			InitializeComponent();
		}
		
		#region Custom Init
		
		protected override void CustomInitControls()
		{
            this.RecomendationsDbcTextBox.SetDataPath(CDA_SECTION_REGIME_DSIPANDPMO.siaRecomendations);
			this.Connect(this.RecomendationsDbcTextBox);

            this.IsMedRefIssuedDbcCheckBox.SetDataPath(CDA_SECTION_REGIME_DSIPANDPMO.siaIsMedRefIssued);
            this.Connect(this.IsMedRefIssuedDbcCheckBox);

            this.ReferralDateVCLibDateBox.SetDataPath(CDA_SECTION_REGIME_DSIPANDPMO.siaReferralDate);
            this.Connect(this.ReferralDateVCLibDateBox);

            // The same referral-date attribute is bound a second time. This box formats it as
            // "HH:mm" while the other box shows the date, so both controls edit one value.
            this.ReferralTimeDateBox.SetDataPath(CDA_SECTION_REGIME_DSIPANDPMO.siaReferralDate);
            this.Connect(this.ReferralTimeDateBox);

            this.IsNeedToSpecMedCareDbcCheckBox.SetDataPath(CDA_SECTION_REGIME_DSIPANDPMO.siaIsNeedToSpecMedCare);
            this.Connect(this.IsNeedToSpecMedCareDbcCheckBox);

            this.CdaRegimeDsipandpmosDbcListView.SetDataPath(CDA_SECTION_REGIME_DSIPANDPMO.sicCdaRegimeDsipandpmos);
            // The column path first follows the record's reference to an EHR_RUS_UFV619E3SU entity
            // and then reads that entity's name attribute.
            this.CdaRegimeDsipandpmosDbcListView.Attributes = new PathsList { new Path(CDA_REGIME_DSIPANDPMO.sipEhrRusUfv619e3su, 
                EHR.Entities.EHR_RUS_UFV619E3SU.siaNameEHR) };
            this.Connect(this.CdaRegimeDsipandpmosDbcListView);

		}

        #endregion

        #region Custom Methods

        /// <summary>
        /// A null editor result, or no selected row, changes nothing. Otherwise the selected row is
        /// overwritten from the edited clone, the form is marked dirty, and the form is refreshed.
        /// </summary>
        private void CdaRegimeDsipandpmosDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_REGIME_DSIPANDPMO selectedObject = this.CdaRegimeDsipandpmosDbcListView.SelectedObject as CDA_REGIME_DSIPANDPMO;
            if (selectedObject == null) return;
            CDA_REGIME_DSIPANDPMO editedObject = selectedObject.Clone() as CDA_REGIME_DSIPANDPMO;
            editedObject = OpenFormProcess.Run(editedObject, true, null, this, null) as CDA_REGIME_DSIPANDPMO;
            if (editedObject != null)
            {
                selectedObject.MergeFrom(editedObject, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting equal Minimum and Maximum sizes fixes the form at 555x403. The time box hides
        /// its button and accepts full date-time input.
        /// </summary>
        private void InitializeComponent()
        {
            this.IsMedRefIssuedDbcCheckBox = new DbcCheckBox();
            this.ReferralTimeDateBox = new VCLibDateBox();
            this.TreatmentDateLabel = new Label();
            this.ReferralDateVCLibDateBox = new VCLibDateBox();
            this.label14 = new Label();
            this.CdaRegimeDsipandpmosDbcListView = new VCLibListView();
            this.columnHeader2 = new ColumnHeader();
            this.label1 = new Label();
            this.RecomendationsDbcTextBox = new DbcTextBox();
            this.IsNeedToSpecMedCareDbcCheckBox = new DbcCheckBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IsMedRefIssuedDbcCheckBox
            // 
            this.IsMedRefIssuedDbcCheckBox.AutoSize = true;
            this.IsMedRefIssuedDbcCheckBox.BackColor = Color.Transparent;
            this.IsMedRefIssuedDbcCheckBox.Location = new Point(3, 195);
            this.IsMedRefIssuedDbcCheckBox.Name = "IsMedRefIssuedDbcCheckBox";
            this.IsMedRefIssuedDbcCheckBox.Size = new Size(205, 17);
            this.IsMedRefIssuedDbcCheckBox.TabIndex = 7;
            this.IsMedRefIssuedDbcCheckBox.Text = "Выдано медицинское направление";
            this.IsMedRefIssuedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // ReferralTimeDateBox
            // 
            this.ReferralTimeDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.ReferralTimeDateBox.ButtonVisible = false;
            this.ReferralTimeDateBox.DateTimeFormat = "HH:mm";
            this.ReferralTimeDateBox.EditTextInShortDateFromat = true;
            this.ReferralTimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.DateTime;
            this.ReferralTimeDateBox.Location = new Point(477, 350);
            this.ReferralTimeDateBox.Name = "ReferralTimeDateBox";
            this.ReferralTimeDateBox.Size = new Size(70, 20);
            this.ReferralTimeDateBox.TabIndex = 6;
            // 
            // TreatmentDateLabel
            // 
            this.TreatmentDateLabel.AutoSize = true;
            this.TreatmentDateLabel.BackColor = Color.Transparent;
            this.TreatmentDateLabel.Location = new Point(0, 331);
            this.TreatmentDateLabel.Name = "TreatmentDateLabel";
            this.TreatmentDateLabel.Size = new Size(105, 13);
            this.TreatmentDateLabel.TabIndex = 4;
            this.TreatmentDateLabel.Text = "Дата направления:";
            // 
            // ReferralDateVCLibDateBox
            // 
            this.ReferralDateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.ReferralDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ReferralDateVCLibDateBox.Location = new Point(3, 350);
            this.ReferralDateVCLibDateBox.Name = "ReferralDateVCLibDateBox";
            this.ReferralDateVCLibDateBox.Size = new Size(468, 20);
            this.ReferralDateVCLibDateBox.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Location = new Point(0, 215);
            this.label14.Name = "label14";
            this.label14.Size = new Size(160, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "Виды выданных направлений:";
            // 
            // CdaRegimeDsipandpmosDbcListView
            // 
            this.CdaRegimeDsipandpmosDbcListView.BorderStyle = BorderStyle.FixedSingle;
            this.CdaRegimeDsipandpmosDbcListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader2 });
            this.CdaRegimeDsipandpmosDbcListView.FullRowSelect = true;
            this.CdaRegimeDsipandpmosDbcListView.GridLines = true;
            this.CdaRegimeDsipandpmosDbcListView.HeaderImages = null;
            this.CdaRegimeDsipandpmosDbcListView.HideSelection = false;
            this.CdaRegimeDsipandpmosDbcListView.Location = new Point(3, 234);
            this.CdaRegimeDsipandpmosDbcListView.MultiSelect = false;
            this.CdaRegimeDsipandpmosDbcListView.Name = "CdaRegimeDsipandpmosDbcListView";
            this.CdaRegimeDsipandpmosDbcListView.OwnerDraw = true;
            this.CdaRegimeDsipandpmosDbcListView.SelectedObject = null;
            this.CdaRegimeDsipandpmosDbcListView.ShowItemToolTips = true;
            this.CdaRegimeDsipandpmosDbcListView.Size = new Size(544, 94);
            this.CdaRegimeDsipandpmosDbcListView.StyleType = null;
            this.CdaRegimeDsipandpmosDbcListView.TabIndex = 9;
            this.CdaRegimeDsipandpmosDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaRegimeDsipandpmosDbcListView.View = View.Details;
            this.CdaRegimeDsipandpmosDbcListView.ViewFilter = null;
            this.CdaRegimeDsipandpmosDbcListView.MouseDoubleClick += new MouseEventHandler(this.CdaRegimeDsipandpmosDbcListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 500;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(85, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Рекомендации:";
            // 
            // RecomendationsDbcTextBox
            // 
            this.RecomendationsDbcTextBox.Location = new Point(3, 22);
            this.RecomendationsDbcTextBox.Multiline = true;
            this.RecomendationsDbcTextBox.Name = "RecomendationsDbcTextBox";
            this.RecomendationsDbcTextBox.Size = new Size(544, 167);
            this.RecomendationsDbcTextBox.TabIndex = 11;
            // 
            // IsNeedToSpecMedCareDbcCheckBox
            // 
            this.IsNeedToSpecMedCareDbcCheckBox.AutoSize = true;
            this.IsNeedToSpecMedCareDbcCheckBox.BackColor = Color.Transparent;
            this.IsNeedToSpecMedCareDbcCheckBox.Location = new Point(3, 376);
            this.IsNeedToSpecMedCareDbcCheckBox.Name = "IsNeedToSpecMedCareDbcCheckBox";
            this.IsNeedToSpecMedCareDbcCheckBox.Size = new Size(378, 17);
            this.IsNeedToSpecMedCareDbcCheckBox.TabIndex = 7;
            this.IsNeedToSpecMedCareDbcCheckBox.Text = "Потребность в оказании специализированной медицинской помощи";
            this.IsNeedToSpecMedCareDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaSectionRegimeDsipandpmoForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScrollMargin = new Size(0, 20);
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RecomendationsDbcTextBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.CdaRegimeDsipandpmosDbcListView);
            this.Controls.Add(this.ReferralTimeDateBox);
            this.Controls.Add(this.TreatmentDateLabel);
            this.Controls.Add(this.ReferralDateVCLibDateBox);
            this.Controls.Add(this.IsNeedToSpecMedCareDbcCheckBox);
            this.Controls.Add(this.IsMedRefIssuedDbcCheckBox);
            this.FetchMode = FetchMode.None;
            this.MaximumSize = new Size(555, 403);
            this.MinimumSize = new Size(555, 403);
            this.Name = "CdaSectionRegimeDsipandpmoForm";
            this.Size = new Size(555, 403);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

/*
 * Shows one license record as a fixed-size panel of labelled editors. The designer lays out the
 * editors, and CustomInitControls binds each one to a field of the license entity with SetDataPath
 * followed by Connect. Dates, series, number, status, activity, the notification flag and the
 * issuing body are each bound to a single field. The related applications go through a nested
 * FrmonrpmulicapplicationForm hosted in a group box. The designer sets ForceReadOnly on all nine
 * field editors, and the nested form is the only bound control left without it.
 */
using System.Data;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Reporting;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	public class FrmolicensesForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer 
			components;
		private PriteTra.UI.DbcCheckBox isNotificationDbcCheckBox;
		private PriteTra.UI.DbcTextBox licenseSeriesDbcTextBox;
		private PriteTra.UI.DbcTextBox licenseNumberDbcTextBox;
		private PriteTra.UI.VCLibDateBox licenseDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox licenseBeginDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox licenseEndVCLibDateBox;
		private PriteTra.UI.DbcComboBoxTbl statusIdDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl activityIdDbcComboBoxTbl;
		private PriteTra.UI.VCLibLinkBox licenserIdVCLibLinkBox;
		private System.Windows.Forms.Label licenseSeriesLabel;
		private System.Windows.Forms.Label licenseNumberLabel;
		private System.Windows.Forms.Label licenseDateLabel;
		private System.Windows.Forms.Label licenseBeginDateLabel;
		private System.Windows.Forms.Label licenseEndLabel;
		private System.Windows.Forms.Label statusIdLabel;
		private System.Windows.Forms.Label activityIdLabel;
		private System.Windows.Forms.Label licenserIdLabel;
		private FrmonrpmulicapplicationForm frmonrpmulicapplicationForm1;
		private System.Windows.Forms.Label FrmoNrPmuLicApplicationLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private AKUZ.Entities.FRMO_licenses Frmolicenses
		{
			// Casts the currently bound object to the license entity. A DataObjectAtPath of
			// another type throws InvalidCastException, and a null one yields null.
			get { return (AKUZ.Entities.FRMO_licenses)DataObjectAtPath; }
		}
		
		public FrmolicensesForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its path to an entity field before it is handed to Connect. A new
		/// editor needs both calls, in that order, to be bound like the others.
		/// </summary>
		protected override void CustomInitControls()
		{
			isNotificationDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_licenses.siaisNotification);
			this.Connect(isNotificationDbcCheckBox);
			licenseSeriesDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_licenses.sialicenseSeries);
			this.Connect(licenseSeriesDbcTextBox);
			licenseNumberDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_licenses.sialicenseNumber);
			this.Connect(licenseNumberDbcTextBox);
			licenseDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_licenses.sialicenseDate);
			this.Connect(licenseDateVCLibDateBox);
			licenseBeginDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_licenses.sialicenseBeginDate);
			this.Connect(licenseBeginDateVCLibDateBox);
			licenseEndVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_licenses.sialicenseEnd);
			this.Connect(licenseEndVCLibDateBox);
			statusIdDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_licenses.sichstatusId);
			this.Connect(statusIdDbcComboBoxTbl);
			activityIdDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_licenses.sichactivityId);
			this.Connect(activityIdDbcComboBoxTbl);
			licenserIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_licenses.siplicenserId);
			this.Connect(licenserIdVCLibLinkBox);
			// The nested form gets a path of the license like the field editors do, so the
			// applications it shows follow whatever license record this panel is bound to.
			frmonrpmulicapplicationForm1.SetDataPath(AKUZ.Entities.FRMO_licenses.silFrmoNrPmuLicApplication);
			this.Connect(frmonrpmulicapplicationForm1);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Minimum and maximum sizes equal the actual size, 792×477 for the panel and 635×238 for
		/// the nested form, which is docked Fill inside groupBox1, so neither can be resized.
		/// </summary>
		private void InitializeComponent()
		{
			this.licenseSeriesLabel = new System.Windows.Forms.Label();
			this.licenseNumberLabel = new System.Windows.Forms.Label();
			this.licenseDateLabel = new System.Windows.Forms.Label();
			this.licenseBeginDateLabel = new System.Windows.Forms.Label();
			this.licenseEndLabel = new System.Windows.Forms.Label();
			this.statusIdLabel = new System.Windows.Forms.Label();
			this.activityIdLabel = new System.Windows.Forms.Label();
			this.isNotificationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.licenseSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.licenseNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.licenseDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.licenseBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.licenseEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.statusIdDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.activityIdDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.licenserIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.licenserIdLabel = new System.Windows.Forms.Label();
			this.frmonrpmulicapplicationForm1 = new AKUZ.Client.FrmonrpmulicapplicationForm();
			this.FrmoNrPmuLicApplicationLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // licenseSeriesLabel
            // 
            this.licenseSeriesLabel.AutoSize = true;
            this.licenseSeriesLabel.Location = new System.Drawing.Point(8, 12);
            this.licenseSeriesLabel.Name = "licenseSeriesLabel";
            this.licenseSeriesLabel.Size = new System.Drawing.Size(92, 13);
            this.licenseSeriesLabel.TabIndex = 2;
            this.licenseSeriesLabel.Text = "Серия лицензии:";
            // 
            // licenseNumberLabel
            // 
            this.licenseNumberLabel.AutoSize = true;
            this.licenseNumberLabel.Location = new System.Drawing.Point(8, 37);
            this.licenseNumberLabel.Name = "licenseNumberLabel";
            this.licenseNumberLabel.Size = new System.Drawing.Size(95, 13);
            this.licenseNumberLabel.TabIndex = 4;
            this.licenseNumberLabel.Text = "Номер лицензии:";
            // 
            // licenseDateLabel
            // 
            this.licenseDateLabel.AutoSize = true;
            this.licenseDateLabel.Location = new System.Drawing.Point(8, 62);
            this.licenseDateLabel.Name = "licenseDateLabel";
            this.licenseDateLabel.Size = new System.Drawing.Size(127, 13);
            this.licenseDateLabel.TabIndex = 6;
            this.licenseDateLabel.Text = "Дата выдачи лицензии:";
            // 
            // licenseBeginDateLabel
            // 
            this.licenseBeginDateLabel.AutoSize = true;
            this.licenseBeginDateLabel.Location = new System.Drawing.Point(8, 87);
            this.licenseBeginDateLabel.Name = "licenseBeginDateLabel";
            this.licenseBeginDateLabel.Size = new System.Drawing.Size(175, 13);
            this.licenseBeginDateLabel.TabIndex = 8;
            this.licenseBeginDateLabel.Text = "Дата начала действия лицензии:";
            // 
            // licenseEndLabel
            // 
            this.licenseEndLabel.AutoSize = true;
            this.licenseEndLabel.Location = new System.Drawing.Point(8, 112);
            this.licenseEndLabel.Name = "licenseEndLabel";
            this.licenseEndLabel.Size = new System.Drawing.Size(193, 13);
            this.licenseEndLabel.TabIndex = 10;
            this.licenseEndLabel.Text = "Дата окончания действия лицензии:";
            // 
            // statusIdLabel
            // 
            this.statusIdLabel.AutoSize = true;
            this.statusIdLabel.Location = new System.Drawing.Point(8, 137);
            this.statusIdLabel.Name = "statusIdLabel";
            this.statusIdLabel.Size = new System.Drawing.Size(95, 13);
            this.statusIdLabel.TabIndex = 12;
            this.statusIdLabel.Text = "Статус лицензии:";
            // 
            // activityIdLabel
            // 
            this.activityIdLabel.AutoSize = true;
            this.activityIdLabel.Location = new System.Drawing.Point(8, 162);
            this.activityIdLabel.Name = "activityIdLabel";
            this.activityIdLabel.Size = new System.Drawing.Size(102, 13);
            this.activityIdLabel.TabIndex = 14;
            this.activityIdLabel.Text = "Вид деятельности:";
            // 
            // isNotificationDbcCheckBox
            // 
            this.isNotificationDbcCheckBox.AutoSize = true;
            this.isNotificationDbcCheckBox.ForceReadOnly = true;
            this.isNotificationDbcCheckBox.Location = new System.Drawing.Point(672, 161);
            this.isNotificationDbcCheckBox.Name = "isNotificationDbcCheckBox";
            this.isNotificationDbcCheckBox.Size = new System.Drawing.Size(96, 17);
            this.isNotificationDbcCheckBox.TabIndex = 1;
            this.isNotificationDbcCheckBox.Text = "Уведомление";
            this.isNotificationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // licenseSeriesDbcTextBox
            // 
            this.licenseSeriesDbcTextBox.ForceReadOnly = true;
            this.licenseSeriesDbcTextBox.Location = new System.Drawing.Point(347, 12);
            this.licenseSeriesDbcTextBox.Name = "licenseSeriesDbcTextBox";
            this.licenseSeriesDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.licenseSeriesDbcTextBox.TabIndex = 3;
            // 
            // licenseNumberDbcTextBox
            // 
            this.licenseNumberDbcTextBox.ForceReadOnly = true;
            this.licenseNumberDbcTextBox.Location = new System.Drawing.Point(347, 37);
            this.licenseNumberDbcTextBox.Name = "licenseNumberDbcTextBox";
            this.licenseNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.licenseNumberDbcTextBox.TabIndex = 5;
            // 
            // licenseDateVCLibDateBox
            // 
            this.licenseDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.licenseDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.licenseDateVCLibDateBox.ForceReadOnly = true;
            this.licenseDateVCLibDateBox.Location = new System.Drawing.Point(347, 62);
            this.licenseDateVCLibDateBox.Name = "licenseDateVCLibDateBox";
            this.licenseDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.licenseDateVCLibDateBox.TabIndex = 7;
            // 
            // licenseBeginDateVCLibDateBox
            // 
            this.licenseBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.licenseBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.licenseBeginDateVCLibDateBox.ForceReadOnly = true;
            this.licenseBeginDateVCLibDateBox.Location = new System.Drawing.Point(347, 87);
            this.licenseBeginDateVCLibDateBox.Name = "licenseBeginDateVCLibDateBox";
            this.licenseBeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.licenseBeginDateVCLibDateBox.TabIndex = 9;
            // 
            // licenseEndVCLibDateBox
            // 
            this.licenseEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.licenseEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.licenseEndVCLibDateBox.ForceReadOnly = true;
            this.licenseEndVCLibDateBox.Location = new System.Drawing.Point(347, 112);
            this.licenseEndVCLibDateBox.Name = "licenseEndVCLibDateBox";
            this.licenseEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.licenseEndVCLibDateBox.TabIndex = 11;
            // 
            // statusIdDbcComboBoxTbl
            // 
            this.statusIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.statusIdDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusIdDbcComboBoxTbl.ForceReadOnly = true;
            this.statusIdDbcComboBoxTbl.FormattingEnabled = true;
            this.statusIdDbcComboBoxTbl.Location = new System.Drawing.Point(347, 137);
            this.statusIdDbcComboBoxTbl.Name = "statusIdDbcComboBoxTbl";
            this.statusIdDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.statusIdDbcComboBoxTbl.TabIndex = 13;
            // 
            // activityIdDbcComboBoxTbl
            // 
            this.activityIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.activityIdDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.activityIdDbcComboBoxTbl.ForceReadOnly = true;
            this.activityIdDbcComboBoxTbl.FormattingEnabled = true;
            this.activityIdDbcComboBoxTbl.Location = new System.Drawing.Point(347, 162);
            this.activityIdDbcComboBoxTbl.Name = "activityIdDbcComboBoxTbl";
            this.activityIdDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.activityIdDbcComboBoxTbl.TabIndex = 15;
            // 
            // licenserIdVCLibLinkBox
            // 
            this.licenserIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.licenserIdVCLibLinkBox.EnteredText = "";
            this.licenserIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.licenserIdVCLibLinkBox.ForceReadOnly = true;
            this.licenserIdVCLibLinkBox.Location = new System.Drawing.Point(347, 187);
            this.licenserIdVCLibLinkBox.Name = "licenserIdVCLibLinkBox";
            this.licenserIdVCLibLinkBox.Size = new System.Drawing.Size(421, 20);
            this.licenserIdVCLibLinkBox.TabIndex = 17;
            // 
            // licenserIdLabel
            // 
            this.licenserIdLabel.AutoSize = true;
            this.licenserIdLabel.Location = new System.Drawing.Point(8, 187);
            this.licenserIdLabel.Name = "licenserIdLabel";
            this.licenserIdLabel.Size = new System.Drawing.Size(330, 13);
            this.licenserIdLabel.TabIndex = 16;
            this.licenserIdLabel.Text = "Наименование лицензирующего органа, выдавшего лицензию:";
            // 
            // frmonrpmulicapplicationForm1
            // 
            this.frmonrpmulicapplicationForm1.DisplayAttributes = null;
            this.frmonrpmulicapplicationForm1.DisplayFormat = null;
            this.frmonrpmulicapplicationForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmonrpmulicapplicationForm1.InModalState = false;
            this.frmonrpmulicapplicationForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.frmonrpmulicapplicationForm1.Location = new System.Drawing.Point(3, 16);
            this.frmonrpmulicapplicationForm1.MaximumSize = new System.Drawing.Size(635, 238);
            this.frmonrpmulicapplicationForm1.MinimumSize = new System.Drawing.Size(635, 238);
            this.frmonrpmulicapplicationForm1.Name = "frmonrpmulicapplicationForm1";
            this.frmonrpmulicapplicationForm1.ShowErrorsForm = true;
            this.frmonrpmulicapplicationForm1.Size = new System.Drawing.Size(635, 238);
            this.frmonrpmulicapplicationForm1.TabIndex = 20;
            // 
            // FrmoNrPmuLicApplicationLabel
            // 
            this.FrmoNrPmuLicApplicationLabel.AutoSize = true;
            this.FrmoNrPmuLicApplicationLabel.Location = new System.Drawing.Point(8, 212);
            this.FrmoNrPmuLicApplicationLabel.Name = "FrmoNrPmuLicApplicationLabel";
            this.FrmoNrPmuLicApplicationLabel.Size = new System.Drawing.Size(0, 13);
            this.FrmoNrPmuLicApplicationLabel.TabIndex = 18;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.frmonrpmulicapplicationForm1);
            this.groupBox1.Location = new System.Drawing.Point(14, 213);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(754, 261);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Приложения к лицензиям";
            // 
            // FrmolicensesForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.isNotificationDbcCheckBox);
            this.Controls.Add(this.licenseSeriesLabel);
            this.Controls.Add(this.licenseSeriesDbcTextBox);
            this.Controls.Add(this.licenseNumberLabel);
            this.Controls.Add(this.licenseNumberDbcTextBox);
            this.Controls.Add(this.licenseDateLabel);
            this.Controls.Add(this.licenseDateVCLibDateBox);
            this.Controls.Add(this.licenseBeginDateLabel);
            this.Controls.Add(this.licenseBeginDateVCLibDateBox);
            this.Controls.Add(this.licenseEndLabel);
            this.Controls.Add(this.licenseEndVCLibDateBox);
            this.Controls.Add(this.statusIdLabel);
            this.Controls.Add(this.statusIdDbcComboBoxTbl);
            this.Controls.Add(this.activityIdLabel);
            this.Controls.Add(this.activityIdDbcComboBoxTbl);
            this.Controls.Add(this.licenserIdLabel);
            this.Controls.Add(this.licenserIdVCLibLinkBox);
            this.Controls.Add(this.FrmoNrPmuLicApplicationLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(792, 477);
            this.MinimumSize = new System.Drawing.Size(792, 477);
            this.Name = "FrmolicensesForm";
            this.Size = new System.Drawing.Size(792, 477);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		#endregion
	}
}

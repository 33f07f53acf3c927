/*
 * Edits a rehabilitation route map record by binding an embedded patient header and the post,
 * posting date and scale controls to paths on the form's data object, each by SetDataPath followed
 * by Connect. Once bound, CustomInitControls fills defaults for a new, empty record: the date from
 * LocalConfiguration.GetDateTime and the configured current post.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Common;

using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Форма ввода маршрутной карты реабилитации
	/// </summary>
	public class RouteMapReabilitationForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Typed view of DataObjectAtPath; the cast throws InvalidCastException if the bound object
		/// is not a ROUTE_MAP_REABILITATION.
		/// </summary>
		private AKUZ.Entities.ROUTE_MAP_REABILITATION RouteMapReabilitation { get { return (AKUZ.Entities.ROUTE_MAP_REABILITATION)this.DataObjectAtPath; } }

		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox PostingDateVCLibDateBox;
		private PriteTra.UI.DbcComboBoxTbl ScaleDbcComboBoxTbl;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label PostingDateLabel;
		private System.Windows.Forms.Label ScaleLabel;
		private PatientInfoForm patientInfoForm1;

		public RouteMapReabilitationForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация компонентов
		/// </summary>
		protected override void CustomInitControls()
		{
			// The patient header gets a Path wrapped around the ambulance card reference, while
			// the other controls take their path constants directly.
			this.patientInfoForm1.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard));
			this.Connect(this.patientInfoForm1);

			this.PostVCLibLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_RECORD.sipPost);
			this.Connect(this.PostVCLibLinkBox);

			this.PostingDateVCLibDateBox.SetDataPath(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
			this.Connect(this.PostingDateVCLibDateBox);

			this.ScaleDbcComboBoxTbl.SetDataPath(AKUZ.Entities.ROUTE_MAP_REABILITATION.sichScale);
			this.Connect(this.ScaleDbcComboBoxTbl);

			// Defaults apply only when all three conditions hold; for example, a new record whose
			// post is already set keeps a null posting date, because neither value is filled.
			if (RouteMapReabilitation.IsNew && RouteMapReabilitation.PostingDate.IsNull && RouteMapReabilitation.Post == null)
			{
				RouteMapReabilitation.PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
				// With no current post configured, the date is still filled and Post stays null.
				if (AKUZ.Entities.LocalConfiguration.CurrentPost != null) RouteMapReabilitation.Post = AKUZ.Entities.LocalConfiguration.CurrentPost;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.PostLabel = new System.Windows.Forms.Label();
			this.PostingDateLabel = new System.Windows.Forms.Label();
			this.ScaleLabel = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ScaleDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.patientInfoForm1 = new AKUZ.Client.PatientInfoForm();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			this.SuspendLayout();
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(3, 133);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(68, 13);
			this.PostLabel.TabIndex = 4;
			this.PostLabel.Text = "Должность:";
			// 
			// PostingDateLabel
			// 
			this.PostingDateLabel.AutoSize = true;
			this.PostingDateLabel.Location = new System.Drawing.Point(3, 107);
			this.PostingDateLabel.Name = "PostingDateLabel";
			this.PostingDateLabel.Size = new System.Drawing.Size(82, 13);
			this.PostingDateLabel.TabIndex = 14;
			this.PostingDateLabel.Text = "Дата события:";
			// 
			// ScaleLabel
			// 
			this.ScaleLabel.AutoSize = true;
			this.ScaleLabel.Location = new System.Drawing.Point(3, 78);
			this.ScaleLabel.Name = "ScaleLabel";
			this.ScaleLabel.Size = new System.Drawing.Size(224, 13);
			this.ScaleLabel.TabIndex = 24;
			this.ScaleLabel.Text = "Шкала реабилитационной маршрутизации:";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(245, 128);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(397, 20);
			this.PostVCLibLinkBox.TabIndex = 3;
			// 
			// PostingDateVCLibDateBox
			// 
			this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(245, 102);
			this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
			this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(229, 20);
			this.PostingDateVCLibDateBox.TabIndex = 2;
			// 
			// ScaleDbcComboBoxTbl
			// 
			this.ScaleDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ScaleDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ScaleDbcComboBoxTbl.FormattingEnabled = true;
			this.ScaleDbcComboBoxTbl.Location = new System.Drawing.Point(245, 75);
			this.ScaleDbcComboBoxTbl.Name = "ScaleDbcComboBoxTbl";
			this.ScaleDbcComboBoxTbl.Size = new System.Drawing.Size(397, 21);
			this.ScaleDbcComboBoxTbl.TabIndex = 1;
			// 
			// patientInfoForm1
			// 
			this.patientInfoForm1.BackColor = System.Drawing.SystemColors.Control;
			this.patientInfoForm1.DisplayAttributes = null;
			this.patientInfoForm1.DisplayFormat = null;
			this.patientInfoForm1.Dock = System.Windows.Forms.DockStyle.Top;
			this.patientInfoForm1.InModalState = false;
			this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.patientInfoForm1.Location = new System.Drawing.Point(0, 0);
			this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 56);
			this.patientInfoForm1.Name = "patientInfoForm1";
			this.patientInfoForm1.ShowErrorsForm = true;
			this.patientInfoForm1.Size = new System.Drawing.Size(645, 56);
			this.patientInfoForm1.TabIndex = 0;
			// 
			// RouteMapReabilitationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.patientInfoForm1);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.PostingDateLabel);
			this.Controls.Add(this.PostingDateVCLibDateBox);
			this.Controls.Add(this.ScaleLabel);
			this.Controls.Add(this.ScaleDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(645, 153);
			this.MinimumSize = new System.Drawing.Size(645, 153);
			this.Name = "RouteMapReabilitationForm";
			this.Size = new System.Drawing.Size(645, 153);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}

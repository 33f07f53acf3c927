/*
 * Edits a CDA_DISPENSOBS_DOCVISIT record in a fixed 550 by 424 panel of labelled date boxes, link
 * boxes and a multiline text box. InitializeComponent builds the layout and wires the MKB code
 * box's OnEdited event. CustomInitControls then gives each of the nine editing controls a data
 * path on the record and hands it to Connect. When the code is edited, the handler copies the
 * chosen entry's name into the record's description field, or nulls that field, and then refreshes
 * the description box.
 */
using System;
using System.Windows.Forms;
using AKUZ.Client.Properties;
using PriteTra.UI.Common;
using PriteTra;
using VCLib.Client.Application;
using EHR.Client;
using EHR.Entities;
using PriteTra.UI;
using AKUZ.Entities;
using RecipeCommon;

namespace AKUZ.Client
{
	public partial class CdaDispensobsDocvisitForm : AKUZDataForm
	{
		public CdaDispensobsDocvisitForm()
		{
			InitializeComponent();
		}

		#region Property

		/// <summary>
		/// Casts whatever the base form holds at its data path; if that object is of another type,
		/// the cast throws InvalidCastException.
		/// </summary>
		private CDA_DISPENSOBS_DOCVISIT CdaDispensobsDocvisit
		{
			get { return (CDA_DISPENSOBS_DOCVISIT)DataObjectAtPath; }
		}

		#endregion

		#region Overrides

		protected override void CustomInitControls()
		{
			DispensObsBeginDateVCLibDateBox.SetDataPath(CDA_DISPENSOBS_DOCVISIT.siaDispensObsBeginDate);
			Connect(DispensObsBeginDateVCLibDateBox);

			EhrRusRl682VcLibLinkBox.SetDataPath(CDA_DISPENSOBS_DOCVISIT.sipEhrRusRl682);
			Connect(EhrRusRl682VcLibLinkBox);

			PostVcLibLinkBox.SetDataPath(CDA_DISPENSOBS_DOCVISIT.sipPost);
			Connect(PostVcLibLinkBox);

			MkbCodeLinkBox.SetDataPath(CDA_DISPENSOBS_DOCVISIT.siaMkbCode);
			Connect(MkbCodeLinkBox);

			MkbDescDbcTextBox.SetDataPath(CDA_DISPENSOBS_DOCVISIT.siaMkbDescription);
			Connect(MkbDescDbcTextBox);

			EhrRusUjga66rppkVcLibLinkBox.SetDataPath(CDA_DISPENSOBS_DOCVISIT.sipEhrRusUjga66rppk);
			Connect(EhrRusUjga66rppkVcLibLinkBox);

			NextTurnoutDateVcLibDateBox.SetDataPath(CDA_DISPENSOBS_DOCVISIT.siaNextTurnoutDate);
			Connect(NextTurnoutDateVcLibDateBox);

			DispensObsEndDateVcLibDateBox.SetDataPath(CDA_DISPENSOBS_DOCVISIT.siaDispensObsEndDate);
			Connect(DispensObsEndDateVcLibDateBox);

			EhrRusC43004VcLibLinkBox.SetDataPath(CDA_DISPENSOBS_DOCVISIT.sipEhrRusC43004);
			Connect(EhrRusC43004VcLibLinkBox);
		}
		#endregion


		#region Event handlers
		/// <summary>
		/// Runs through the OnEdited subscription made in InitializeComponent.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			// The as cast gives null both when nothing is chosen and when the chosen object is not
			// an EHR_RUS_MKB308; in both cases the description is set to null.
			EHR_RUS_MKB308 mkbEntity = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
			if (mkbEntity != null) {
				CdaDispensobsDocvisit.MkbDescription.Value = mkbEntity.NameEHR.Value;
			}
			else {
				CdaDispensobsDocvisit.MkbDescription.IsNull = true;
			}

			// Refreshing after the value is set lets the box show either the copied name or the
			// cleared value.
			MkbDescDbcTextBox.RefreshData();
		}
		#endregion


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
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
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusRl682VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label7 = new System.Windows.Forms.Label();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.DispensObsBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
			this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.MkbLabel = new System.Windows.Forms.Label();
			this.EhrRusUjga66rppkVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.NextTurnoutDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label3 = new System.Windows.Forms.Label();
			this.DispensObsEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.EhrRusC43004VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label5 = new System.Windows.Forms.Label();
			this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			this.presetProvider.BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(273, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Роль осуществляющего диспансерное наблюдение:";
			// 
			// EhrRusRl682VcLibLinkBox
			// 
			this.EhrRusRl682VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusRl682VcLibLinkBox.EnteredText = "";
			this.EhrRusRl682VcLibLinkBox.Location = new System.Drawing.Point(3, 64);
			this.EhrRusRl682VcLibLinkBox.Name = "EhrRusRl682VcLibLinkBox";
			this.EhrRusRl682VcLibLinkBox.Size = new System.Drawing.Size(544, 20);
			this.EhrRusRl682VcLibLinkBox.TabIndex = 3;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(0, 87);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(130, 13);
			this.label7.TabIndex = 4;
			this.label7.Text = "Автор документа (роль):";
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 3);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(219, 13);
			this.DiagnosisDateLabel.TabIndex = 0;
			this.DiagnosisDateLabel.Text = "Дата начала диспансерного наблюдения:";
			// 
			// DispensObsBeginDateVCLibDateBox
			// 
			this.DispensObsBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DispensObsBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DispensObsBeginDateVCLibDateBox.Location = new System.Drawing.Point(3, 22);
			this.DispensObsBeginDateVCLibDateBox.Name = "DispensObsBeginDateVCLibDateBox";
			this.DispensObsBeginDateVCLibDateBox.Size = new System.Drawing.Size(544, 20);
			this.DispensObsBeginDateVCLibDateBox.TabIndex = 1;
			// 
			// DiagnosisDescriptionLabel
			// 
			this.DiagnosisDescriptionLabel.AutoSize = true;
			this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(0, 171);
			this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
			this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.DiagnosisDescriptionLabel.TabIndex = 8;
			this.DiagnosisDescriptionLabel.Text = "Описание:";
			// 
			// MkbDescDbcTextBox
			// 
			this.MkbDescDbcTextBox.Location = new System.Drawing.Point(3, 190);
			this.MkbDescDbcTextBox.Multiline = true;
			this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
			this.MkbDescDbcTextBox.Size = new System.Drawing.Size(544, 58);
			this.MkbDescDbcTextBox.TabIndex = 9;
			// 
			// MkbCodeLinkBox
			// 
			this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.Location = new System.Drawing.Point(3, 148);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new System.Drawing.Size(544, 20);
			this.MkbCodeLinkBox.TabIndex = 7;
			this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
			this.MkbLabel.Location = new System.Drawing.Point(0, 129);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(80, 13);
			this.MkbLabel.TabIndex = 6;
			this.MkbLabel.Text = "Шифр МКБ-10:";
			// 
			// EhrRusUjga66rppkVcLibLinkBox
			// 
			this.EhrRusUjga66rppkVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusUjga66rppkVcLibLinkBox.EnteredText = "";
			this.EhrRusUjga66rppkVcLibLinkBox.Location = new System.Drawing.Point(3, 270);
			this.EhrRusUjga66rppkVcLibLinkBox.Name = "EhrRusUjga66rppkVcLibLinkBox";
			this.EhrRusUjga66rppkVcLibLinkBox.Size = new System.Drawing.Size(544, 20);
			this.EhrRusUjga66rppkVcLibLinkBox.TabIndex = 11;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(0, 251);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(446, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Заболевание выявлено при профилактическом осмотре или обращении за лечением:";
			// 
			// NextTurnoutDateVcLibDateBox
			// 
			this.NextTurnoutDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NextTurnoutDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.NextTurnoutDateVcLibDateBox.Location = new System.Drawing.Point(3, 312);
			this.NextTurnoutDateVcLibDateBox.Name = "NextTurnoutDateVcLibDateBox";
			this.NextTurnoutDateVcLibDateBox.Size = new System.Drawing.Size(544, 20);
			this.NextTurnoutDateVcLibDateBox.TabIndex = 13;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(0, 293);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(318, 13);
			this.label3.TabIndex = 12;
			this.label3.Text = "Дата следующей явки в рамках диспансерного наблюдения:";
			// 
			// DispensObsEndDateVcLibDateBox
			// 
			this.DispensObsEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DispensObsEndDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.DispensObsEndDateVcLibDateBox.Location = new System.Drawing.Point(3, 354);
			this.DispensObsEndDateVcLibDateBox.Name = "DispensObsEndDateVcLibDateBox";
			this.DispensObsEndDateVcLibDateBox.Size = new System.Drawing.Size(544, 20);
			this.DispensObsEndDateVcLibDateBox.TabIndex = 15;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(0, 335);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(253, 13);
			this.label4.TabIndex = 14;
			this.label4.Text = "Дата прекращения диспансерного наблюдения:";
			// 
			// EhrRusC43004VcLibLinkBox
			// 
			this.EhrRusC43004VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusC43004VcLibLinkBox.EnteredText = "";
			this.EhrRusC43004VcLibLinkBox.Location = new System.Drawing.Point(3, 396);
			this.EhrRusC43004VcLibLinkBox.Name = "EhrRusC43004VcLibLinkBox";
			this.EhrRusC43004VcLibLinkBox.Size = new System.Drawing.Size(544, 20);
			this.EhrRusC43004VcLibLinkBox.TabIndex = 17;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(0, 377);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(272, 13);
			this.label5.TabIndex = 16;
			this.label5.Text = "Причины прекращения диспансерного наблюдения:";
			// 
			// PostVcLibLinkBox
			// 
			this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVcLibLinkBox.EnteredText = "";
			this.PostVcLibLinkBox.Location = new System.Drawing.Point(3, 106);
			this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
			this.PostVcLibLinkBox.Size = new System.Drawing.Size(544, 20);
			this.PostVcLibLinkBox.TabIndex = 5;
			// 
			// CdaDispensobsDocvisitForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScrollMargin = new System.Drawing.Size(0, 20);
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.PostVcLibLinkBox);
			this.Controls.Add(this.DiagnosisDescriptionLabel);
			this.Controls.Add(this.MkbDescDbcTextBox);
			this.Controls.Add(this.MkbCodeLinkBox);
			this.Controls.Add(this.MkbLabel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.DispensObsEndDateVcLibDateBox);
			this.Controls.Add(this.NextTurnoutDateVcLibDateBox);
			this.Controls.Add(this.DispensObsBeginDateVCLibDateBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusC43004VcLibLinkBox);
			this.Controls.Add(this.EhrRusUjga66rppkVcLibLinkBox);
			this.Controls.Add(this.EhrRusRl682VcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(550, 424);
			this.MinimumSize = new System.Drawing.Size(550, 424);
			this.Name = "CdaDispensobsDocvisitForm";
			this.Size = new System.Drawing.Size(550, 424);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			this.presetProvider.EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}

/*
 * Edits one FRMR_person_prof_organization record in a data form. CustomInitControls binds each
 * control to an attribute path and connects it to the form. When the user picks an organization in
 * profOrganizationsVcLibLinkBox, the OnEdited handler uses the static dictionary to copy the
 * chosen object's siaIdEHR into siaorganizationId, then refreshes the form. RefreshData enables
 * the mark-to-delete button from the object status, and the toolbar handler sets that status to 3
 * once the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Client
{
	public class FrmrpersonproforganizationForm : AKUZ.Client.AKUZDataForm
	{
		System.ComponentModel.IContainer components;
		PriteTra.UI.AKUZNumBox organizationIdAkuzNumBox;
		PriteTra.UI.VCLibLinkBox profOrganizationsVcLibLinkBox;
		PriteTra.UI.VCLibDateBox beginDateVcLibDateBox;
		PriteTra.UI.VCLibDateBox endDateVcLibDateBox;
		System.Windows.Forms.Label organizationLabel;
		System.Windows.Forms.Label beginDateLabel;
		System.Windows.Forms.Label endDateLabel;
		System.Windows.Forms.GroupBox groupBox2;
		PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
		PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
		System.Windows.Forms.Label createDateLabel;
		System.Windows.Forms.Label modifyDateLabel;
		System.Windows.Forms.Label ObjectStatusLabel;
		PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
		System.Windows.Forms.ToolStrip ActionsToolStrip;
		System.Windows.Forms.ToolStripButton MarkToDeleteToolStripButton;
		PriteTra.UI.VCLibLinkBox FrmrPersonVCLibLinkBox;
		System.Windows.Forms.Label FrmrPersonLabel;

		/// <summary>
		/// The bound object cast to its record type, or null if the form holds another type;
		/// RefreshData and the toolbar handler read ObjectStatus through it without a null check.
		/// </summary>
		FRMR_person_prof_organization Frmrprsonproforganization
		{
			get
			{
				return DataObjectAtPath as FRMR_person_prof_organization;
			}
		}

		public FrmrpersonproforganizationForm() 
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Maps a link box's Name to the record attribute it fills and the attribute read from the
		/// linked object; OnEdited looks entries up by control.Name, so a box wired to it under any
		/// other name throws KeyNotFoundException.
		/// </summary>
		private static Dictionary<string, LinkInfo> dictionary =
			new Dictionary<string, LinkInfo>
			{
  				{ 
  					"profOrganizationsVcLibLinkBox",
  					new LinkInfo {
  						frmrAttr = FRMR_person_prof_organization.siaorganizationId,
  						ehrIdAttr = EHR_RUS_9QLFBI2SQS.siaIdEHR
  					}
  				}  				
			};

		protected override void CustomInitControls()
		{
			ObjectStatusDbcComboBoxTbl.SetDataPath(FRMR_person_prof_organization.sichObjectStatus);
			Connect(ObjectStatusDbcComboBoxTbl);
			
			organizationIdAkuzNumBox.SetDataPath(FRMR_person_prof_organization.siaorganizationId);
			Connect(organizationIdAkuzNumBox);
			
			profOrganizationsVcLibLinkBox.SetDataPath(FRMR_person_prof_organization.sipprofOrganizations);
			Connect(profOrganizationsVcLibLinkBox);
			// Adds siaIdEHR to the attributes fetched for the linked object, since OnEdited reads
			// that attribute from the chosen object.
			profOrganizationsVcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_9QLFBI2SQS.siaIdEHR);
			profOrganizationsVcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			
			beginDateVcLibDateBox.SetDataPath(FRMR_person_prof_organization.siabeginDate);
			Connect(beginDateVcLibDateBox);
			
			endDateVcLibDateBox.SetDataPath(FRMR_person_prof_organization.siaendDate);
			Connect(endDateVcLibDateBox);
			
			createDateVCLibDateBox.SetDataPath(FRMR_person_prof_organization.siacreateDate);
			Connect(createDateVCLibDateBox);
			
			modifyDateVCLibDateBox.SetDataPath(FRMR_person_prof_organization.siamodifyDate);
			Connect(modifyDateVCLibDateBox);
			
			FrmrPersonVCLibLinkBox.SetDataPath(FRMR_person_prof_organization.sipFrmrPerson);
			Connect(FrmrPersonVCLibLinkBox);
		}
		
		/// <summary>
		/// Example: picking an object whose siaIdEHR is 42 writes 42 into siaorganizationId;
		/// clearing the link writes null.
		/// </summary>
		void ProfOrganizationsVcLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			VCLibLinkBox control = sender as VCLibLinkBox;
			if (control != null)
			{
				// Reads the object now linked at the box's data path; a value that is not a
				// BaseObject also counts as no link.
				var something = DataObjectAtPath.GetAttribute(control.DataPath) as PriteTra.Common.BaseObject;
				if (something == null)
				{
					DataObjectAtPath.SetAttribute(dictionary[control.Name].frmrAttr, null);
				}
				else
				{
					DataObjectAtPath.SetAttribute(dictionary[control.Name].frmrAttr,
					                              something.GetAttribute(dictionary[control.Name].ehrIdAttr));
				}
				// Redraws the controls so the read-only organizationIdAkuzNumBox shows the value
				// just written.
				RefreshData();
			}
		}

		public override void RefreshData()
		{
			base.RefreshData();
			// The button is enabled only for status 1 or 2, so both status 0 and status 3 leave it
			// disabled.
			MarkToDeleteToolStripButton.Enabled = Frmrprsonproforganization.ObjectStatus.Value == 1 || Frmrprsonproforganization.ObjectStatus.Value == 2;
		}

		void ActionsToolStrip_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			if (e.ClickedItem == MarkToDeleteToolStripButton)
			{
				// Status 0 only shows a warning, and status 3 is skipped because the object is
				// already marked.
				if (Frmrprsonproforganization.ObjectStatus.Value == 0)
				{
					System.Windows.Forms.MessageBox.Show("Нельзя удалить объект со статусом 'Новый'!", "Пометить к удалению", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
				else if (Frmrprsonproforganization.ObjectStatus.Value != 3)
				{
					if (System.Windows.Forms.MessageBox.Show("Вы действительно хотите пометить объект к удалению?", "Пометить к удалению", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
					{
						Frmrprsonproforganization.ObjectStatus.Value = 3;
						// The status was changed directly on the object rather than through a
						// bound control, so the form is flagged as changed by hand.
						SetDirty();
						// Only the status combo box is refreshed, which is enough to show the new
						// value.
						ObjectStatusDbcComboBoxTbl.RefreshData();
						// Disabled here at once, which matches what RefreshData would do for
						// status 3.
						MarkToDeleteToolStripButton.Enabled = false;
					}
				}
			}
		}

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Требуемый метод для поддержки конструктора - не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.organizationIdAkuzNumBox = new PriteTra.UI.AKUZNumBox();
			this.profOrganizationsVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.beginDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.endDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.organizationLabel = new System.Windows.Forms.Label();
			this.beginDateLabel = new System.Windows.Forms.Label();
			this.endDateLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.createDateLabel = new System.Windows.Forms.Label();
			this.modifyDateLabel = new System.Windows.Forms.Label();
			this.ObjectStatusLabel = new System.Windows.Forms.Label();
			this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ActionsToolStrip = new System.Windows.Forms.ToolStrip();
			this.MarkToDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.FrmrPersonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.FrmrPersonLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.ActionsToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// organizationIdAkuzNumBox
			// 
			this.organizationIdAkuzNumBox.Editing = false;
			this.organizationIdAkuzNumBox.ForceReadOnly = true;
			this.organizationIdAkuzNumBox.Location = new System.Drawing.Point(259, 50);
			this.organizationIdAkuzNumBox.MaxValue = new decimal(new int[] {
									100,
									0,
									0,
									0});
			this.organizationIdAkuzNumBox.MinValue = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.organizationIdAkuzNumBox.Name = "organizationIdAkuzNumBox";
			this.organizationIdAkuzNumBox.Size = new System.Drawing.Size(65, 20);
			this.organizationIdAkuzNumBox.TabIndex = 0;
			// 
			// profOrganizationsVcLibLinkBox
			// 
			this.profOrganizationsVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.profOrganizationsVcLibLinkBox.EnteredText = "";
			this.profOrganizationsVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.profOrganizationsVcLibLinkBox.Location = new System.Drawing.Point(330, 50);
			this.profOrganizationsVcLibLinkBox.Name = "profOrganizationsVcLibLinkBox";
			this.profOrganizationsVcLibLinkBox.Size = new System.Drawing.Size(362, 20);
			this.profOrganizationsVcLibLinkBox.TabIndex = 1;
			this.profOrganizationsVcLibLinkBox.OnEdited += new System.EventHandler(this.ProfOrganizationsVcLibLinkBox_OnEdited);
			// 
			// beginDateVcLibDateBox
			// 
			this.beginDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.beginDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.beginDateVcLibDateBox.Location = new System.Drawing.Point(259, 82);
			this.beginDateVcLibDateBox.Name = "beginDateVcLibDateBox";
			this.beginDateVcLibDateBox.Size = new System.Drawing.Size(173, 20);
			this.beginDateVcLibDateBox.TabIndex = 2;
			// 
			// endDateVcLibDateBox
			// 
			this.endDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.endDateVcLibDateBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.endDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.endDateVcLibDateBox.Location = new System.Drawing.Point(259, 120);
			this.endDateVcLibDateBox.Name = "endDateVcLibDateBox";
			this.endDateVcLibDateBox.Size = new System.Drawing.Size(173, 20);
			this.endDateVcLibDateBox.TabIndex = 3;
			// 
			// organizationLabel
			// 
			this.organizationLabel.AutoSize = true;
			this.organizationLabel.Location = new System.Drawing.Point(15, 44);
			this.organizationLabel.Name = "organizationLabel";
			this.organizationLabel.Size = new System.Drawing.Size(154, 26);
			this.organizationLabel.TabIndex = 4;
			this.organizationLabel.Text = "Профессиональная \r\nнекомерческая организация";
			// 
			// beginDateLabel
			// 
			this.beginDateLabel.AutoSize = true;
			this.beginDateLabel.Location = new System.Drawing.Point(18, 89);
			this.beginDateLabel.Name = "beginDateLabel";
			this.beginDateLabel.Size = new System.Drawing.Size(130, 13);
			this.beginDateLabel.TabIndex = 5;
			this.beginDateLabel.Text = "Дата вступления в ПНО";
			// 
			// endDateLabel
			// 
			this.endDateLabel.AutoSize = true;
			this.endDateLabel.Location = new System.Drawing.Point(18, 127);
			this.endDateLabel.Name = "endDateLabel";
			this.endDateLabel.Size = new System.Drawing.Size(139, 13);
			this.endDateLabel.TabIndex = 6;
			this.endDateLabel.Text = "Дата исключения из ПНО";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.modifyDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.createDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.createDateLabel);
			this.groupBox2.Controls.Add(this.modifyDateLabel);
			this.groupBox2.Location = new System.Drawing.Point(452, 76);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(230, 71);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			// 
			// modifyDateVCLibDateBox
			// 
			this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.modifyDateVCLibDateBox.ForceReadOnly = true;
			this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(106, 42);
			this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
			this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.modifyDateVCLibDateBox.TabIndex = 1;
			// 
			// createDateVCLibDateBox
			// 
			this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.createDateVCLibDateBox.ForceReadOnly = true;
			this.createDateVCLibDateBox.Location = new System.Drawing.Point(106, 17);
			this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
			this.createDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.createDateVCLibDateBox.TabIndex = 0;
			// 
			// createDateLabel
			// 
			this.createDateLabel.AutoSize = true;
			this.createDateLabel.Location = new System.Drawing.Point(13, 20);
			this.createDateLabel.Name = "createDateLabel";
			this.createDateLabel.Size = new System.Drawing.Size(89, 13);
			this.createDateLabel.TabIndex = 40;
			this.createDateLabel.Text = "Запись создана";
			// 
			// modifyDateLabel
			// 
			this.modifyDateLabel.AutoSize = true;
			this.modifyDateLabel.Location = new System.Drawing.Point(5, 42);
			this.modifyDateLabel.Name = "modifyDateLabel";
			this.modifyDateLabel.Size = new System.Drawing.Size(97, 13);
			this.modifyDateLabel.TabIndex = 42;
			this.modifyDateLabel.Text = "Запись изменена";
			// 
			// ObjectStatusLabel
			// 
			this.ObjectStatusLabel.AutoSize = true;
			this.ObjectStatusLabel.Location = new System.Drawing.Point(449, 156);
			this.ObjectStatusLabel.Name = "ObjectStatusLabel";
			this.ObjectStatusLabel.Size = new System.Drawing.Size(41, 13);
			this.ObjectStatusLabel.TabIndex = 18;
			this.ObjectStatusLabel.Text = "Статус";
			// 
			// ObjectStatusDbcComboBoxTbl
			// 
			this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
			this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(505, 153);
			this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
			this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(133, 21);
			this.ObjectStatusDbcComboBoxTbl.TabIndex = 19;
			// 
			// ActionsToolStrip
			// 
			this.ActionsToolStrip.AutoSize = false;
			this.ActionsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.ActionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MarkToDeleteToolStripButton});
			this.ActionsToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.ActionsToolStrip.Location = new System.Drawing.Point(641, 153);
			this.ActionsToolStrip.Name = "ActionsToolStrip";
			this.ActionsToolStrip.Size = new System.Drawing.Size(50, 25);
			this.ActionsToolStrip.TabIndex = 20;
			this.ActionsToolStrip.Text = "Действия с  объектом";
			this.ActionsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ActionsToolStrip_ItemClicked);
			// 
			// MarkToDeleteToolStripButton
			// 
			this.MarkToDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.MarkToDeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.MarkToDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MarkToDeleteToolStripButton.Name = "MarkToDeleteToolStripButton";
			this.MarkToDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.MarkToDeleteToolStripButton.Text = "toolStripButton3";
			this.MarkToDeleteToolStripButton.ToolTipText = "Пометить к удалению";
			// 
			// FrmrPersonVCLibLinkBox
			// 
			this.FrmrPersonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmrPersonVCLibLinkBox.EnteredText = "";
			this.FrmrPersonVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FrmrPersonVCLibLinkBox.ForceReadOnly = true;
			this.FrmrPersonVCLibLinkBox.Location = new System.Drawing.Point(259, 15);
			this.FrmrPersonVCLibLinkBox.Name = "FrmrPersonVCLibLinkBox";
			this.FrmrPersonVCLibLinkBox.Size = new System.Drawing.Size(231, 20);
			this.FrmrPersonVCLibLinkBox.TabIndex = 21;
			// 
			// FrmrPersonLabel
			// 
			this.FrmrPersonLabel.AutoSize = true;
			this.FrmrPersonLabel.Location = new System.Drawing.Point(15, 15);
			this.FrmrPersonLabel.Name = "FrmrPersonLabel";
			this.FrmrPersonLabel.Size = new System.Drawing.Size(126, 13);
			this.FrmrPersonLabel.TabIndex = 22;
			this.FrmrPersonLabel.Text = "Медицинский работник";
			// 
			// FrmrpersonproforganizationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.FrmrPersonVCLibLinkBox);
			this.Controls.Add(this.FrmrPersonLabel);
			this.Controls.Add(this.ActionsToolStrip);
			this.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
			this.Controls.Add(this.ObjectStatusLabel);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.endDateLabel);
			this.Controls.Add(this.beginDateLabel);
			this.Controls.Add(this.organizationLabel);
			this.Controls.Add(this.endDateVcLibDateBox);
			this.Controls.Add(this.beginDateVcLibDateBox);
			this.Controls.Add(this.profOrganizationsVcLibLinkBox);
			this.Controls.Add(this.organizationIdAkuzNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(700, 190);
			this.Name = "FrmrpersonproforganizationForm";
			this.Size = new System.Drawing.Size(700, 190);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ActionsToolStrip.ResumeLayout(false);
			this.ActionsToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Pairs the record attribute to set with the attribute to copy from the linked object.
		/// </summary>
		private struct LinkInfo
  		{
  			public StepString frmrAttr;
  			public StepString ehrIdAttr;
  		}
	}
}

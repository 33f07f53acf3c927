/*
 * Edits one general education record of a medical worker, taken from the form's bound data object.
 * CustomInitControls gives each editor a field path and connects it, and also hands the course
 * list its add and delete links. RefreshData and the toolbar handler share the record's
 * ObjectStatus value. RefreshData enables the mark-to-delete button from that value, and the
 * handler changes the value to 3 after the user confirms.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using PriteTra.Common;
using EHR.Client;


namespace AKUZ.Client
{
	/// <summary>
	/// Form for a medical worker's general education record.
	/// </summary>
	public class FrmrpersoneducationcommonForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox institutionDbcTextBox;
		private PriteTra.UI.DbcTextBox docSerialDbcTextBox;
		private PriteTra.UI.DbcTextBox docNumberDbcTextBox;
		private PriteTra.UI.VCLibDateBox docDateVCLibDateBox;
		private PriteTra.UI.DbcListView2 profCoursesDbcListView2;
		private PriteTra.UI.VCLibLinkBox FrmrPersonVCLibLinkBox;
		private System.Windows.Forms.Label institutionLabel;
		private System.Windows.Forms.Label docSerialLabel;
		private System.Windows.Forms.Label docNumberLabel;
		private System.Windows.Forms.Label docDateLabel;
		private System.Windows.Forms.Label FrmrPersonLabel;
		private System.Windows.Forms.GroupBox groupBox2;
		private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
		private System.Windows.Forms.Label createDateLabel;
		private System.Windows.Forms.Label modifyDateLabel;
		private System.Windows.Forms.Label ObjectStatusLabel;
		private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
		private System.Windows.Forms.GroupBox profCoursesgroupBox;
		private System.Windows.Forms.LinkLabel DelLinkLabel;
		private System.Windows.Forms.LinkLabel AddLinkLabel;
		private System.Windows.Forms.ToolStrip ActionsToolStrip;
		private System.Windows.Forms.ToolStripButton MarkToDeleteToolStripButton;

		/// <summary>
		/// Casts the bound object on every access, so the form must be bound to this record type or
		/// the cast throws.
		/// </summary>
		private FRMR_person_education_common Frmrpersoneducationcommon { get { return (FRMR_person_education_common)this.DataObjectAtPath; } }

		#region constructors

		public FrmrpersoneducationcommonForm()
		{
			InitializeComponent();
		}

		#endregion

		#region control definition and initialisation

		/// <summary>
		/// Each editor gets its data path first and is then passed to Connect, and every binding
		/// follows that order.
		/// </summary>
		protected override void CustomInitControls()
		{
			ObjectStatusDbcComboBoxTbl.SetDataPath(FRMR_person_education_common.sichObjectStatus);
			Connect(ObjectStatusDbcComboBoxTbl);

			institutionDbcTextBox.SetDataPath(FRMR_person_education_common.siainstitution);
			Connect(institutionDbcTextBox);

			docSerialDbcTextBox.SetDataPath(FRMR_person_education_common.siadocSerial);
			Connect(docSerialDbcTextBox);

			docNumberDbcTextBox.SetDataPath(FRMR_person_education_common.siadocNumber);
			Connect(docNumberDbcTextBox);

			docDateVCLibDateBox.SetDataPath(FRMR_person_education_common.siadocDate);
			Connect(docDateVCLibDateBox);

			createDateVCLibDateBox.SetDataPath(FRMR_person_education_common.siacreateDate);
			Connect(createDateVCLibDateBox);

			modifyDateVCLibDateBox.SetDataPath(FRMR_person_education_common.siamodifyDate);
			Connect(modifyDateVCLibDateBox);

			
			// The course collection path is wrapped in a Path object, unlike the scalar fields,
			// which pass their path directly.
			profCoursesDbcListView2.SetDataPath(new Path(FRMR_person_education_common.sicprofCourses));
			Connect(profCoursesDbcListView2);
			// The list view takes over the two link labels as its own add and delete buttons.
			profCoursesDbcListView2.SetAddButton(this.AddLinkLabel);
			profCoursesDbcListView2.SetDelButton(this.DelLinkLabel);
			profCoursesDbcListView2.FormContext = "frmr";


			this.FrmrPersonVCLibLinkBox.SetDataPath(FRMR_person_education_common.sipFrmrPerson);
			Connect(FrmrPersonVCLibLinkBox);
		}
		#endregion

		#region methods

		public override void RefreshData()
		{
			base.RefreshData ();
			// The button is enabled only for status 1 or 2. For 0 or 3 it stays off, so once
			// marking sets 3, later refreshes keep it disabled.
			this.MarkToDeleteToolStripButton.Enabled = (this.Frmrpersoneducationcommon.ObjectStatus.Value == 1
				|| this.Frmrpersoneducationcommon.ObjectStatus.Value == 2);
		}
		#endregion
		#region event handlers

		#endregion

		private void ActionsToolStrip_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			if(e.ClickedItem == this.MarkToDeleteToolStripButton)
			{
				// Status 0 is refused with a warning, and the record is left unchanged.
				if (this.Frmrpersoneducationcommon.ObjectStatus.Value == 0)
				{
					MessageBox.Show("Нельзя удалить объект со статусом 'Новый'!", "Пометить к удалению",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				else
				{
					// Status 3 returns without a prompt, because the record already holds the
					// marked value. Any other status needs a Yes from the user.
					if (this.Frmrpersoneducationcommon.ObjectStatus.Value == 3) return;
					if(MessageBox.Show("Вы действительно хотите пометить объект к удалению?", "Пометить к удалению",
						MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
					{
						// SetDirty runs after the change so that it counts as an unsaved edit. The
						// read-only combo is refreshed so it shows the new status. The button is
						// turned off to match what RefreshData would now compute.
						this.Frmrpersoneducationcommon.ObjectStatus.Value = 3;
						SetDirty();
						ObjectStatusDbcComboBoxTbl.RefreshData();
						this.MarkToDeleteToolStripButton.Enabled = false;
					}
				}
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on explicit disposal, and the base class
			// is called in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.institutionLabel = new System.Windows.Forms.Label();
			this.docSerialLabel = new System.Windows.Forms.Label();
			this.docNumberLabel = new System.Windows.Forms.Label();
			this.docDateLabel = new System.Windows.Forms.Label();
			this.FrmrPersonLabel = new System.Windows.Forms.Label();
			this.institutionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.docSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.docNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.docDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.profCoursesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FrmrPersonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.createDateLabel = new System.Windows.Forms.Label();
			this.modifyDateLabel = new System.Windows.Forms.Label();
			this.ObjectStatusLabel = new System.Windows.Forms.Label();
			this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.profCoursesgroupBox = new System.Windows.Forms.GroupBox();
			this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ActionsToolStrip = new System.Windows.Forms.ToolStrip();
			this.MarkToDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.profCoursesgroupBox.SuspendLayout();
			this.ActionsToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// institutionLabel
			// 
			this.institutionLabel.AutoSize = true;
			this.institutionLabel.Location = new System.Drawing.Point(12, 47);
			this.institutionLabel.Name = "institutionLabel";
			this.institutionLabel.Size = new System.Drawing.Size(166, 13);
			this.institutionLabel.TabIndex = 0;
			this.institutionLabel.Text = "Образовательная организация";
			// 
			// docSerialLabel
			// 
			this.docSerialLabel.AutoSize = true;
			this.docSerialLabel.Location = new System.Drawing.Point(12, 72);
			this.docSerialLabel.Name = "docSerialLabel";
			this.docSerialLabel.Size = new System.Drawing.Size(91, 13);
			this.docSerialLabel.TabIndex = 2;
			this.docSerialLabel.Text = "Серия аттестата";
			// 
			// docNumberLabel
			// 
			this.docNumberLabel.AutoSize = true;
			this.docNumberLabel.Location = new System.Drawing.Point(12, 97);
			this.docNumberLabel.Name = "docNumberLabel";
			this.docNumberLabel.Size = new System.Drawing.Size(94, 13);
			this.docNumberLabel.TabIndex = 4;
			this.docNumberLabel.Text = "Номер аттестата";
			// 
			// docDateLabel
			// 
			this.docDateLabel.AutoSize = true;
			this.docDateLabel.Location = new System.Drawing.Point(12, 122);
			this.docDateLabel.Name = "docDateLabel";
			this.docDateLabel.Size = new System.Drawing.Size(126, 13);
			this.docDateLabel.TabIndex = 6;
			this.docDateLabel.Text = "Дата выдачи аттестата";
			// 
			// FrmrPersonLabel
			// 
			this.FrmrPersonLabel.AutoSize = true;
			this.FrmrPersonLabel.Location = new System.Drawing.Point(12, 12);
			this.FrmrPersonLabel.Name = "FrmrPersonLabel";
			this.FrmrPersonLabel.Size = new System.Drawing.Size(126, 13);
			this.FrmrPersonLabel.TabIndex = 16;
			this.FrmrPersonLabel.Text = "Медицинский работник";
			// 
			// institutionDbcTextBox
			// 
			this.institutionDbcTextBox.Location = new System.Drawing.Point(240, 47);
			this.institutionDbcTextBox.Name = "institutionDbcTextBox";
			this.institutionDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.institutionDbcTextBox.TabIndex = 1;
			// 
			// docSerialDbcTextBox
			// 
			this.docSerialDbcTextBox.Location = new System.Drawing.Point(240, 72);
			this.docSerialDbcTextBox.Name = "docSerialDbcTextBox";
			this.docSerialDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.docSerialDbcTextBox.TabIndex = 2;
			// 
			// docNumberDbcTextBox
			// 
			this.docNumberDbcTextBox.Location = new System.Drawing.Point(240, 97);
			this.docNumberDbcTextBox.Name = "docNumberDbcTextBox";
			this.docNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.docNumberDbcTextBox.TabIndex = 3;
			// 
			// docDateVCLibDateBox
			// 
			this.docDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.docDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.docDateVCLibDateBox.Location = new System.Drawing.Point(240, 122);
			this.docDateVCLibDateBox.Name = "docDateVCLibDateBox";
			this.docDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.docDateVCLibDateBox.TabIndex = 4;
			// 
			// profCoursesDbcListView2
			// 
			this.profCoursesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.profCoursesDbcListView2.CanOpenObjects = true;
			this.profCoursesDbcListView2.ForceReadOnly = false;
			this.profCoursesDbcListView2.FullRowSelect = true;
			this.profCoursesDbcListView2.GridLines = true;
			this.profCoursesDbcListView2.HideSelection = false;
			this.profCoursesDbcListView2.Location = new System.Drawing.Point(6, 32);
			this.profCoursesDbcListView2.Name = "profCoursesDbcListView2";
			this.profCoursesDbcListView2.SelectedObject = null;
			this.profCoursesDbcListView2.ShowItemToolTips = true;
			this.profCoursesDbcListView2.Size = new System.Drawing.Size(700, 100);
			this.profCoursesDbcListView2.StyleType = null;
			this.profCoursesDbcListView2.TabIndex = 2;
			this.profCoursesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.profCoursesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FrmrPersonVCLibLinkBox
			// 
			this.FrmrPersonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmrPersonVCLibLinkBox.EnteredText = "";
			this.FrmrPersonVCLibLinkBox.ForceReadOnly = true;
			this.FrmrPersonVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
			this.FrmrPersonVCLibLinkBox.Name = "FrmrPersonVCLibLinkBox";
			this.FrmrPersonVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.FrmrPersonVCLibLinkBox.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.modifyDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.createDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.createDateLabel);
			this.groupBox2.Controls.Add(this.modifyDateLabel);
			this.groupBox2.Location = new System.Drawing.Point(485, 47);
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
			this.createDateLabel.Location = new System.Drawing.Point(5, 20);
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
			this.ObjectStatusLabel.Location = new System.Drawing.Point(490, 14);
			this.ObjectStatusLabel.Name = "ObjectStatusLabel";
			this.ObjectStatusLabel.Size = new System.Drawing.Size(41, 13);
			this.ObjectStatusLabel.TabIndex = 20;
			this.ObjectStatusLabel.Text = "Статус";
			// 
			// ObjectStatusDbcComboBoxTbl
			// 
			this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
			this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(537, 10);
			this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
			this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(131, 21);
			this.ObjectStatusDbcComboBoxTbl.TabIndex = 6;
			// 
			// profCoursesgroupBox
			// 
			this.profCoursesgroupBox.Controls.Add(this.profCoursesDbcListView2);
			this.profCoursesgroupBox.Controls.Add(this.DelLinkLabel);
			this.profCoursesgroupBox.Controls.Add(this.AddLinkLabel);
			this.profCoursesgroupBox.Location = new System.Drawing.Point(3, 148);
			this.profCoursesgroupBox.Name = "profCoursesgroupBox";
			this.profCoursesgroupBox.Size = new System.Drawing.Size(712, 138);
			this.profCoursesgroupBox.TabIndex = 5;
			this.profCoursesgroupBox.TabStop = false;
			this.profCoursesgroupBox.Text = "Запись о профессиональном курсе";
			// 
			// DelLinkLabel
			// 
			this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelLinkLabel.AutoSize = true;
			this.DelLinkLabel.Location = new System.Drawing.Point(656, 16);
			this.DelLinkLabel.Name = "DelLinkLabel";
			this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelLinkLabel.TabIndex = 1;
			this.DelLinkLabel.TabStop = true;
			this.DelLinkLabel.Text = "Удалить";
			// 
			// AddLinkLabel
			// 
			this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddLinkLabel.AutoSize = true;
			this.AddLinkLabel.Location = new System.Drawing.Point(593, 16);
			this.AddLinkLabel.Name = "AddLinkLabel";
			this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddLinkLabel.TabIndex = 0;
			this.AddLinkLabel.TabStop = true;
			this.AddLinkLabel.Text = "Добавить";
			// 
			// ActionsToolStrip
			// 
			this.ActionsToolStrip.AutoSize = false;
			this.ActionsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.ActionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkToDeleteToolStripButton});
			this.ActionsToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.ActionsToolStrip.Location = new System.Drawing.Point(671, 9);
			this.ActionsToolStrip.Name = "ActionsToolStrip";
			this.ActionsToolStrip.Size = new System.Drawing.Size(38, 25);
			this.ActionsToolStrip.TabIndex = 6;
			this.ActionsToolStrip.Text = "Действия с  объектом";
			this.ActionsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ActionsToolStrip_ItemClicked);
			// 
			// MarkToDeleteToolStripButton
			// 
			this.MarkToDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.MarkToDeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.MarkToDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MarkToDeleteToolStripButton.Name = "MarkToDeleteToolStripButton";
			this.MarkToDeleteToolStripButton.Size = new System.Drawing.Size(23, 20);
			this.MarkToDeleteToolStripButton.Text = "toolStripButton3";
			this.MarkToDeleteToolStripButton.ToolTipText = "Пометить к удалению";
			// 
			// FrmrpersoneducationcommonForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ActionsToolStrip);
			this.Controls.Add(this.profCoursesgroupBox);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.ObjectStatusLabel);
			this.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
			this.Controls.Add(this.institutionDbcTextBox);
			this.Controls.Add(this.docSerialDbcTextBox);
			this.Controls.Add(this.docNumberDbcTextBox);
			this.Controls.Add(this.docDateVCLibDateBox);
			this.Controls.Add(this.FrmrPersonVCLibLinkBox);
			this.Controls.Add(this.institutionLabel);
			this.Controls.Add(this.docSerialLabel);
			this.Controls.Add(this.docNumberLabel);
			this.Controls.Add(this.docDateLabel);
			this.Controls.Add(this.FrmrPersonLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MinimumSize = new System.Drawing.Size(721, 291);
			this.Name = "FrmrpersoneducationcommonForm";
			this.Size = new System.Drawing.Size(721, 291);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.profCoursesgroupBox.ResumeLayout(false);
			this.profCoursesgroupBox.PerformLayout();
			this.ActionsToolStrip.ResumeLayout(false);
			this.ActionsToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

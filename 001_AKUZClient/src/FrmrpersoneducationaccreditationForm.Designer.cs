using System.Drawing;
using System.Security;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Controls.ObjectList;
using AKUZ.Client;
using EHR.Client;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
	public partial class FrmrpersoneducationaccreditationForm
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.docSerialLabel = new System.Windows.Forms.Label();
			this.docNumberLabel = new System.Windows.Forms.Label();
			this.regNumberLabel = new System.Windows.Forms.Label();
			this.FrmrPersonLabel = new System.Windows.Forms.Label();
			this.docSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.docNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.regNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.accreditationProceduresDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FrmrPersonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.createDateLabel = new System.Windows.Forms.Label();
			this.modifyDateLabel = new System.Windows.Forms.Label();
			this.ObjectStatusLabel = new System.Windows.Forms.Label();
			this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.accreditationProceduresgroupBox = new System.Windows.Forms.GroupBox();
			this.ActionsToolStrip = new System.Windows.Forms.ToolStrip();
			this.MarkToDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.presetProvider ) ).BeginInit();
			this.groupBox2.SuspendLayout();
			this.accreditationProceduresgroupBox.SuspendLayout();
			this.ActionsToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// docSerialLabel
			// 
			this.docSerialLabel.AutoSize = true;
			this.docSerialLabel.Location = new System.Drawing.Point( 5, 40 );
			this.docSerialLabel.Name = "docSerialLabel";
			this.docSerialLabel.Size = new System.Drawing.Size( 38, 13 );
			this.docSerialLabel.TabIndex = 0;
			this.docSerialLabel.Text = "Серия";
			// 
			// docNumberLabel
			// 
			this.docNumberLabel.AutoSize = true;
			this.docNumberLabel.Location = new System.Drawing.Point( 5, 65 );
			this.docNumberLabel.Name = "docNumberLabel";
			this.docNumberLabel.Size = new System.Drawing.Size( 41, 13 );
			this.docNumberLabel.TabIndex = 2;
			this.docNumberLabel.Text = "Номер";
			// 
			// regNumberLabel
			// 
			this.regNumberLabel.AutoSize = true;
			this.regNumberLabel.Location = new System.Drawing.Point( 5, 90 );
			this.regNumberLabel.Name = "regNumberLabel";
			this.regNumberLabel.Size = new System.Drawing.Size( 133, 13 );
			this.regNumberLabel.TabIndex = 4;
			this.regNumberLabel.Text = "Регистрационный номер";
			// 
			// FrmrPersonLabel
			// 
			this.FrmrPersonLabel.AutoSize = true;
			this.FrmrPersonLabel.Location = new System.Drawing.Point( 5, 6 );
			this.FrmrPersonLabel.Name = "FrmrPersonLabel";
			this.FrmrPersonLabel.Size = new System.Drawing.Size( 126, 13 );
			this.FrmrPersonLabel.TabIndex = 14;
			this.FrmrPersonLabel.Text = "Медицинский работник";
			// 
			// docSerialDbcTextBox
			// 
			this.docSerialDbcTextBox.Location = new System.Drawing.Point( 159, 40 );
			this.docSerialDbcTextBox.Name = "docSerialDbcTextBox";
			this.docSerialDbcTextBox.Size = new System.Drawing.Size( 244, 20 );
			this.docSerialDbcTextBox.TabIndex = 1;
			// 
			// docNumberDbcTextBox
			// 
			this.docNumberDbcTextBox.Location = new System.Drawing.Point( 159, 65 );
			this.docNumberDbcTextBox.Name = "docNumberDbcTextBox";
			this.docNumberDbcTextBox.Size = new System.Drawing.Size( 244, 20 );
			this.docNumberDbcTextBox.TabIndex = 2;
			// 
			// regNumberDbcTextBox
			// 
			this.regNumberDbcTextBox.Location = new System.Drawing.Point( 159, 90 );
			this.regNumberDbcTextBox.Name = "regNumberDbcTextBox";
			this.regNumberDbcTextBox.Size = new System.Drawing.Size( 244, 20 );
			this.regNumberDbcTextBox.TabIndex = 3;
			// 
			// accreditationProceduresDbcListView2
			// 
			this.accreditationProceduresDbcListView2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.accreditationProceduresDbcListView2.CanAddObjects = false;
			this.accreditationProceduresDbcListView2.CanDeleteObjects = false;
			this.accreditationProceduresDbcListView2.CanOpenObjects = true;
			this.accreditationProceduresDbcListView2.Enabled = false;
			this.accreditationProceduresDbcListView2.ForceReadOnly = false;
			this.accreditationProceduresDbcListView2.FullRowSelect = true;
			this.accreditationProceduresDbcListView2.GridLines = true;
			this.accreditationProceduresDbcListView2.HideSelection = false;
			this.accreditationProceduresDbcListView2.Location = new System.Drawing.Point( 11, 35 );
			this.accreditationProceduresDbcListView2.Name = "accreditationProceduresDbcListView2";
			this.accreditationProceduresDbcListView2.OwnerDraw = true;
			this.accreditationProceduresDbcListView2.SelectedObject = null;
			this.accreditationProceduresDbcListView2.ShowItemToolTips = true;
			this.accreditationProceduresDbcListView2.Size = new System.Drawing.Size( 629, 132 );
			this.accreditationProceduresDbcListView2.StyleType = null;
			this.accreditationProceduresDbcListView2.TabIndex = 11;
			this.accreditationProceduresDbcListView2.UseCompatibleStateImageBehavior = false;
			this.accreditationProceduresDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FrmrPersonVCLibLinkBox
			// 
			this.FrmrPersonVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.FrmrPersonVCLibLinkBox.EnteredText = "";
			this.FrmrPersonVCLibLinkBox.ForceReadOnly = true;
			this.FrmrPersonVCLibLinkBox.Location = new System.Drawing.Point( 159, 6 );
			this.FrmrPersonVCLibLinkBox.Name = "FrmrPersonVCLibLinkBox";
			this.FrmrPersonVCLibLinkBox.Size = new System.Drawing.Size( 244, 20 );
			this.FrmrPersonVCLibLinkBox.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add( this.modifyDateVCLibDateBox );
			this.groupBox2.Controls.Add( this.createDateVCLibDateBox );
			this.groupBox2.Controls.Add( this.createDateLabel );
			this.groupBox2.Controls.Add( this.modifyDateLabel );
			this.groupBox2.Location = new System.Drawing.Point( 424, 40 );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size( 230, 71 );
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			// 
			// modifyDateVCLibDateBox
			// 
			this.modifyDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
			this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.modifyDateVCLibDateBox.ForceReadOnly = true;
			this.modifyDateVCLibDateBox.Location = new System.Drawing.Point( 106, 42 );
			this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
			this.modifyDateVCLibDateBox.Size = new System.Drawing.Size( 120, 20 );
			this.modifyDateVCLibDateBox.TabIndex = 1;
			// 
			// createDateVCLibDateBox
			// 
			this.createDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
			this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.createDateVCLibDateBox.ForceReadOnly = true;
			this.createDateVCLibDateBox.Location = new System.Drawing.Point( 106, 17 );
			this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
			this.createDateVCLibDateBox.Size = new System.Drawing.Size( 120, 20 );
			this.createDateVCLibDateBox.TabIndex = 0;
			// 
			// createDateLabel
			// 
			this.createDateLabel.AutoSize = true;
			this.createDateLabel.Location = new System.Drawing.Point( 5, 20 );
			this.createDateLabel.Name = "createDateLabel";
			this.createDateLabel.Size = new System.Drawing.Size( 89, 13 );
			this.createDateLabel.TabIndex = 40;
			this.createDateLabel.Text = "Запись создана";
			// 
			// modifyDateLabel
			// 
			this.modifyDateLabel.AutoSize = true;
			this.modifyDateLabel.Location = new System.Drawing.Point( 5, 42 );
			this.modifyDateLabel.Name = "modifyDateLabel";
			this.modifyDateLabel.Size = new System.Drawing.Size( 97, 13 );
			this.modifyDateLabel.TabIndex = 42;
			this.modifyDateLabel.Text = "Запись изменена";
			// 
			// ObjectStatusLabel
			// 
			this.ObjectStatusLabel.AutoSize = true;
			this.ObjectStatusLabel.Location = new System.Drawing.Point( 436, 9 );
			this.ObjectStatusLabel.Name = "ObjectStatusLabel";
			this.ObjectStatusLabel.Size = new System.Drawing.Size( 41, 13 );
			this.ObjectStatusLabel.TabIndex = 18;
			this.ObjectStatusLabel.Text = "Статус";
			// 
			// ObjectStatusDbcComboBoxTbl
			// 
			this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
			this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point( 483, 6 );
			this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
			this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size( 124, 21 );
			this.ObjectStatusDbcComboBoxTbl.TabIndex = 5;
			// 
			// accreditationProceduresgroupBox
			// 
			this.accreditationProceduresgroupBox.Controls.Add( this.accreditationProceduresDbcListView2 );
			this.accreditationProceduresgroupBox.Location = new System.Drawing.Point( 8, 127 );
			this.accreditationProceduresgroupBox.Name = "accreditationProceduresgroupBox";
			this.accreditationProceduresgroupBox.Size = new System.Drawing.Size( 646, 173 );
			this.accreditationProceduresgroupBox.TabIndex = 4;
			this.accreditationProceduresgroupBox.TabStop = false;
			this.accreditationProceduresgroupBox.Text = "Процедура аккредитации";
			// 
			// ActionsToolStrip
			// 
			this.ActionsToolStrip.AutoSize = false;
			this.ActionsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.ActionsToolStrip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.MarkToDeleteToolStripButton} );
			this.ActionsToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.ActionsToolStrip.Location = new System.Drawing.Point( 610, 3 );
			this.ActionsToolStrip.Name = "ActionsToolStrip";
			this.ActionsToolStrip.Size = new System.Drawing.Size( 38, 25 );
			this.ActionsToolStrip.TabIndex = 5;
			this.ActionsToolStrip.Text = "Действия с  объектом";
			this.ActionsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler( this.ActionsToolStrip_ItemClicked );
			// 
			// MarkToDeleteToolStripButton
			// 
			this.MarkToDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.MarkToDeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.MarkToDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MarkToDeleteToolStripButton.Name = "MarkToDeleteToolStripButton";
			this.MarkToDeleteToolStripButton.Size = new System.Drawing.Size( 23, 22 );
			this.MarkToDeleteToolStripButton.Text = "toolStripButton3";
			this.MarkToDeleteToolStripButton.ToolTipText = "Пометить к удалению";
			// 
			// FrmrpersoneducationaccreditationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.ActionsToolStrip );
			this.Controls.Add( this.accreditationProceduresgroupBox );
			this.Controls.Add( this.docSerialDbcTextBox );
			this.Controls.Add( this.docNumberDbcTextBox );
			this.Controls.Add( this.regNumberDbcTextBox );
			this.Controls.Add( this.FrmrPersonVCLibLinkBox );
			this.Controls.Add( this.docSerialLabel );
			this.Controls.Add( this.docNumberLabel );
			this.Controls.Add( this.regNumberLabel );
			this.Controls.Add( this.FrmrPersonLabel );
			this.Controls.Add( this.groupBox2 );
			this.Controls.Add( this.ObjectStatusLabel );
			this.Controls.Add( this.ObjectStatusDbcComboBoxTbl );
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size( 659, 306 );
			this.Name = "FrmrpersoneducationaccreditationForm";
			this.Size = new System.Drawing.Size( 659, 306 );
			( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.presetProvider ) ).EndInit();
			this.groupBox2.ResumeLayout( false );
			this.groupBox2.PerformLayout();
			this.accreditationProceduresgroupBox.ResumeLayout( false );
			this.ActionsToolStrip.ResumeLayout( false );
			this.ActionsToolStrip.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private DbcTextBox docSerialDbcTextBox;
		private DbcTextBox docNumberDbcTextBox;
		private DbcTextBox regNumberDbcTextBox;
		private DbcListView2 accreditationProceduresDbcListView2;
		private VCLibLinkBox FrmrPersonVCLibLinkBox;
		private Label docSerialLabel;
		private Label docNumberLabel;
		private Label regNumberLabel;
		private Label FrmrPersonLabel;
		private GroupBox groupBox2;
		private VCLibDateBox modifyDateVCLibDateBox;
		private VCLibDateBox createDateVCLibDateBox;
		private Label createDateLabel;
		private Label modifyDateLabel;
		private Label ObjectStatusLabel;
		private DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
		private GroupBox accreditationProceduresgroupBox;
		private ToolStrip ActionsToolStrip;
		private ToolStripButton MarkToDeleteToolStripButton;
	}
}

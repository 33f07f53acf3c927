/*
 * Binds an editor for an FRMO_servicesInfo record to its controls: the activity choice, a
 * one-column list of the record's FrmoServices, read-only creation and modification dates and
 * status, and the record guid. InitializeComponent creates and places the controls.
 * CustomInitControls then gives each control a data path into the record and registers it with
 * Connect. The change-history link opens FrmoChangesHistoryForm for the record currently reached
 * through DataObjectAtPath.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.DataAccess.Exceptions;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Inherits DataObjectAtPath, Connect, errorProvider and presetProvider from AKUZDataForm; this
	/// class only adds the controls and their bindings.
	/// </summary>
	public class FrmoservicesinfoForm : AKUZDataForm
	{
		/// <summary>
		/// Created in InitializeComponent and released by Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcComboBoxTbl activityDbcComboBoxTbl;
		private System.Windows.Forms.Label activityLabel;
		private System.Windows.Forms.Label FrmoServicesLabel;
		private System.Windows.Forms.GroupBox groupBox3;
		private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
		private System.Windows.Forms.Label guidLabel;
		private PriteTra.UI.DbcTextBox guidDbcTextBox;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private PriteTra.UI.DbcListView FrmoServicesDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;

		public FrmoservicesinfoForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts the base form's current data object, so an object of any other type throws
		/// InvalidCastException.
		/// </summary>
		FRMO_servicesInfo Frmoservicesinfo
		{
			get { return (FRMO_servicesInfo)DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			activityDbcComboBoxTbl.SetDataPath(FRMO_servicesInfo.sichactivity);
			Connect(activityDbcComboBoxTbl);

			// Each row is an FRMO_service from the collection; the attribute path follows its
			// sipservices link to siaNameEHR, which fills the single column.
			FrmoServicesDbcListView.SetDataPath(new Path(FRMO_servicesInfo.sicFrmoServices));
			PathsList attributes = new PathsList();
			attributes.Add( new Path( FRMO_service.sipservices, EHR_RUS_B3VF35HG9R.siaNameEHR ) );
			FrmoServicesDbcListView.Attributes = attributes;
			FrmoServicesDbcListView.FormContext = "frmo";
			Connect(FrmoServicesDbcListView);

			createDateVCLibDateBox.SetDataPath(FRMO_servicesInfo.siacreateDate);
			Connect(createDateVCLibDateBox);

			modifyDateVCLibDateBox.SetDataPath(FRMO_servicesInfo.siamodifyDate);
			Connect(modifyDateVCLibDateBox);

			ObjectStatusDbcComboBoxTbl.SetDataPath(FRMO_servicesInfo.sichObjectStatus);
			Connect(ObjectStatusDbcComboBoxTbl);
			
			guidDbcTextBox.SetDataPath(FRMO_servicesInfo.siaguid);
			Connect(guidDbcTextBox);
		}


		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the history form with this entity's type name and the current record's guid.
			OpenFormProcess.Run( new FrmoChangesHistoryForm( "AKUZ.FRMO_servicesInfo", Frmoservicesinfo.guid.Value ), true );
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.activityLabel = new System.Windows.Forms.Label();
			this.FrmoServicesLabel = new System.Windows.Forms.Label();
			this.activityDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.guidLabel = new System.Windows.Forms.Label();
			this.guidDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FrmoServicesDbcListView = new PriteTra.UI.DbcListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// activityLabel
			// 
			this.activityLabel.AutoSize = true;
			this.activityLabel.Location = new System.Drawing.Point(12, 45);
			this.activityLabel.Name = "activityLabel";
			this.activityLabel.Size = new System.Drawing.Size(102, 13);
			this.activityLabel.TabIndex = 2;
			this.activityLabel.Text = "Вид деятельности:";
			// 
			// FrmoServicesLabel
			// 
			this.FrmoServicesLabel.AutoSize = true;
			this.FrmoServicesLabel.Location = new System.Drawing.Point(12, 80);
			this.FrmoServicesLabel.Name = "FrmoServicesLabel";
			this.FrmoServicesLabel.Size = new System.Drawing.Size(282, 13);
			this.FrmoServicesLabel.TabIndex = 4;
			this.FrmoServicesLabel.Text = "Медицинские услуги, оказываемые подразделением:";
			// 
			// activityDbcComboBoxTbl
			// 
			this.activityDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.activityDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.activityDbcComboBoxTbl.FormattingEnabled = true;
			this.activityDbcComboBoxTbl.Location = new System.Drawing.Point(157, 43);
			this.activityDbcComboBoxTbl.Name = "activityDbcComboBoxTbl";
			this.activityDbcComboBoxTbl.Size = new System.Drawing.Size(704, 21);
			this.activityDbcComboBoxTbl.TabIndex = 3;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.linkLabel1);
			this.groupBox3.Controls.Add(this.createDateVCLibDateBox);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.modifyDateVCLibDateBox);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
			this.groupBox3.Location = new System.Drawing.Point(15, 326);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(846, 142);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(718, 114);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(109, 13);
			this.linkLabel1.TabIndex = 133;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "История изменений";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// createDateVCLibDateBox
			// 
			this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.createDateVCLibDateBox.Enabled = false;
			this.createDateVCLibDateBox.ForceReadOnly = true;
			this.createDateVCLibDateBox.Location = new System.Drawing.Point(257, 41);
			this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
			this.createDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
			this.createDateVCLibDateBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(170, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Дата и время создания записи:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 69);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(240, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Дата и время последнего изменения записи:";
			// 
			// modifyDateVCLibDateBox
			// 
			this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.modifyDateVCLibDateBox.Enabled = false;
			this.modifyDateVCLibDateBox.ForceReadOnly = true;
			this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(257, 66);
			this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
			this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
			this.modifyDateVCLibDateBox.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Статус:";
			// 
			// ObjectStatusDbcComboBoxTbl
			// 
			this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjectStatusDbcComboBoxTbl.Enabled = false;
			this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
			this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(257, 15);
			this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
			this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(235, 21);
			this.ObjectStatusDbcComboBoxTbl.TabIndex = 1;
			// 
			// guidLabel
			// 
			this.guidLabel.AutoSize = true;
			this.guidLabel.Location = new System.Drawing.Point(12, 14);
			this.guidLabel.Name = "guidLabel";
			this.guidLabel.Size = new System.Drawing.Size(129, 13);
			this.guidLabel.TabIndex = 0;
			this.guidLabel.Text = "Идентификатор записи:";
			// 
			// guidDbcTextBox
			// 
			this.guidDbcTextBox.Enabled = false;
			this.guidDbcTextBox.Location = new System.Drawing.Point(157, 14);
			this.guidDbcTextBox.Name = "guidDbcTextBox";
			this.guidDbcTextBox.Size = new System.Drawing.Size(295, 20);
			this.guidDbcTextBox.TabIndex = 1;
			// 
			// FrmoServicesDbcListView
			// 
			this.FrmoServicesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1});
			this.FrmoServicesDbcListView.FullRowSelect = true;
			this.FrmoServicesDbcListView.GridLines = true;
			this.FrmoServicesDbcListView.HideSelection = false;
			this.FrmoServicesDbcListView.Location = new System.Drawing.Point(15, 104);
			this.FrmoServicesDbcListView.MultiSelect = false;
			this.FrmoServicesDbcListView.Name = "FrmoServicesDbcListView";
			this.FrmoServicesDbcListView.SelectedObject = null;
			this.FrmoServicesDbcListView.ShowItemToolTips = true;
			this.FrmoServicesDbcListView.Size = new System.Drawing.Size(846, 203);
			this.FrmoServicesDbcListView.StyleType = null;
			this.FrmoServicesDbcListView.TabIndex = 6;
			this.FrmoServicesDbcListView.UseCompatibleStateImageBehavior = false;
			this.FrmoServicesDbcListView.View = System.Windows.Forms.View.Details;
			this.FrmoServicesDbcListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 800;
			// 
			// FrmoservicesinfoForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.FrmoServicesDbcListView);
			this.Controls.Add(this.guidLabel);
			this.Controls.Add(this.guidDbcTextBox);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.activityLabel);
			this.Controls.Add(this.activityDbcComboBoxTbl);
			this.Controls.Add(this.FrmoServicesLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "FrmoservicesinfoForm";
			this.Size = new System.Drawing.Size(880, 485);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

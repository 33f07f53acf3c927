/*
 * Edits a VACCINATION_ROUTE_TYPE: its name, code, direction purpose, medical service and list of
 * vaccination route bundles. The CustomInitControls override binds each control to an attribute
 * path of the type and passes it to Connect. The list view is also given the two link labels that
 * add and remove bundles. InitializeComponent builds a fixed 735 by 319 layout with the list and
 * its links inside one group box.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI.Common;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Controls.ObjectList;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	public class VaccinationRouteTypeForm:AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl DirectionPerposeDbcComboBoxTbl;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label DirectionPerposeLabel;
		private PriteTra.UI.VCLibLinkBox VaccinationRouteTypeLinkBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcListView2 VaccinationRouteBundlesDbcListView;
		private System.Windows.Forms.LinkLabel AddLinkLabel;
		private System.Windows.Forms.LinkLabel RemoveLinkLabel;
		private PriteTra.UI.DbcTextBox CodeTextBox;
		private System.Windows.Forms.Label label2;
		private AKUZ.Entities.VACCINATION_ROUTE_TYPE VaccinationRouteType
		{
			get
			{
				return (AKUZ.Entities.VACCINATION_ROUTE_TYPE)(object)DataObjectAtPath;
			}
		} // VaccinationRouteType
		public VaccinationRouteTypeForm()
		{
			InitializeComponent();
		} // VaccinationRouteTypeForm
		protected override void CustomInitControls()
		{
			NameDbcTextBox.SetDataPath(AKUZ.Entities.VACCINATION_ROUTE_TYPE.siaName);
			Connect(NameDbcTextBox);
			CodeTextBox.SetDataPath(AKUZ.Entities.VACCINATION_ROUTE_TYPE.siaCode);
			Connect(CodeTextBox);
			DirectionPerposeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.VACCINATION_ROUTE_TYPE.sipDirectionPerpose);
			Connect(DirectionPerposeDbcComboBoxTbl);
			VaccinationRouteBundlesDbcListView.SetDataPath(AKUZ.Entities.VACCINATION_ROUTE_TYPE.sicVaccinationRouteBundles);
			// Both link labels sit in groupBox1 beside the list, and they are handed to the list
			// view as its add and delete buttons rather than wired to handlers on this form.
			VaccinationRouteBundlesDbcListView.SetAddButton(AddLinkLabel);
			VaccinationRouteBundlesDbcListView.SetDelButton(RemoveLinkLabel);
			Connect(VaccinationRouteBundlesDbcListView);

			VaccinationRouteTypeLinkBox.SetDataPath(AKUZ.Entities.VACCINATION_ROUTE_TYPE.sipMedicalService);
			Connect(VaccinationRouteTypeLinkBox);
		} // CustomInitControls
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		} // Dispose
		/// <summary>
		/// The components container is created here, so the Dispose override has a container to
		/// release when disposing is true.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.NameLabel = new System.Windows.Forms.Label();
			this.DirectionPerposeLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DirectionPerposeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.VaccinationRouteTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.RemoveLinkLabel = new System.Windows.Forms.LinkLabel();
			this.VaccinationRouteBundlesDbcListView = new PriteTra.UI.DbcListView2();
			this.CodeTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(11, 17);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 5;
			this.NameLabel.Text = "Наименование:";
			// 
			// DirectionPerposeLabel
			// 
			this.DirectionPerposeLabel.AutoSize = true;
			this.DirectionPerposeLabel.Location = new System.Drawing.Point(11, 68);
			this.DirectionPerposeLabel.Name = "DirectionPerposeLabel";
			this.DirectionPerposeLabel.Size = new System.Drawing.Size(105, 13);
			this.DirectionPerposeLabel.TabIndex = 7;
			this.DirectionPerposeLabel.Text = "Цель направления:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Location = new System.Drawing.Point(122, 14);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(604, 20);
			this.NameDbcTextBox.TabIndex = 0;
			// 
			// DirectionPerposeDbcComboBoxTbl
			// 
			this.DirectionPerposeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DirectionPerposeDbcComboBoxTbl.EnumAutoFillMode = true;
			this.DirectionPerposeDbcComboBoxTbl.FormattingEnabled = true;
			this.DirectionPerposeDbcComboBoxTbl.Location = new System.Drawing.Point(122, 65);
			this.DirectionPerposeDbcComboBoxTbl.Name = "DirectionPerposeDbcComboBoxTbl";
			this.DirectionPerposeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.DirectionPerposeDbcComboBoxTbl.TabIndex = 2;
			// 
			// VaccinationRouteTypeLinkBox
			// 
			this.VaccinationRouteTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VaccinationRouteTypeLinkBox.EnteredText = "";
			this.VaccinationRouteTypeLinkBox.Location = new System.Drawing.Point(122, 92);
			this.VaccinationRouteTypeLinkBox.Name = "VaccinationRouteTypeLinkBox";
			this.VaccinationRouteTypeLinkBox.Size = new System.Drawing.Size(604, 20);
			this.VaccinationRouteTypeLinkBox.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 96);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Мед.услуга:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.AddLinkLabel);
			this.groupBox1.Controls.Add(this.RemoveLinkLabel);
			this.groupBox1.Controls.Add(this.VaccinationRouteBundlesDbcListView);
			this.groupBox1.Location = new System.Drawing.Point(6, 128);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(726, 188);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Этапы вакцинации";
			// 
			// AddLinkLabel
			// 
			this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddLinkLabel.AutoSize = true;
			this.AddLinkLabel.Location = new System.Drawing.Point(607, 16);
			this.AddLinkLabel.Name = "AddLinkLabel";
			this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddLinkLabel.TabIndex = 0;
			this.AddLinkLabel.TabStop = true;
			this.AddLinkLabel.Text = "Добавить";
			// 
			// RemoveLinkLabel
			// 
			this.RemoveLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RemoveLinkLabel.AutoSize = true;
			this.RemoveLinkLabel.Location = new System.Drawing.Point(670, 16);
			this.RemoveLinkLabel.Name = "RemoveLinkLabel";
			this.RemoveLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.RemoveLinkLabel.TabIndex = 1;
			this.RemoveLinkLabel.TabStop = true;
			this.RemoveLinkLabel.Text = "Удалить";
			// 
			// VaccinationRouteBundlesDbcListView
			// 
			this.VaccinationRouteBundlesDbcListView.CanOpenObjects = true;
			this.VaccinationRouteBundlesDbcListView.ForceReadOnly = false;
			this.VaccinationRouteBundlesDbcListView.FullRowSelect = true;
			this.VaccinationRouteBundlesDbcListView.GridLines = true;
			this.VaccinationRouteBundlesDbcListView.HideSelection = false;
			this.VaccinationRouteBundlesDbcListView.Location = new System.Drawing.Point(6, 34);
			this.VaccinationRouteBundlesDbcListView.Name = "VaccinationRouteBundlesDbcListView";
			this.VaccinationRouteBundlesDbcListView.OwnerDraw = true;
			this.VaccinationRouteBundlesDbcListView.SelectedObject = null;
			this.VaccinationRouteBundlesDbcListView.ShowItemToolTips = true;
			this.VaccinationRouteBundlesDbcListView.Size = new System.Drawing.Size(714, 145);
			this.VaccinationRouteBundlesDbcListView.StyleType = null;
			this.VaccinationRouteBundlesDbcListView.TabIndex = 2;
			this.VaccinationRouteBundlesDbcListView.UseCompatibleStateImageBehavior = false;
			this.VaccinationRouteBundlesDbcListView.View = System.Windows.Forms.View.Details;
			// 
			// CodeTextBox
			// 
			this.CodeTextBox.Location = new System.Drawing.Point(122, 39);
			this.CodeTextBox.Name = "CodeTextBox";
			this.CodeTextBox.Size = new System.Drawing.Size(224, 20);
			this.CodeTextBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(11, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Код:";
			// 
			// VaccinationRouteTypeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.VaccinationRouteTypeLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.CodeTextBox);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DirectionPerposeLabel);
			this.Controls.Add(this.DirectionPerposeDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(735, 319);
			this.MinimumSize = new System.Drawing.Size(735, 319);
			this.Name = "VaccinationRouteTypeForm";
			this.Size = new System.Drawing.Size(735, 319);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		} // InitializeComponent
	} // VaccinationRouteTypeForm
} // AKUZ.Client

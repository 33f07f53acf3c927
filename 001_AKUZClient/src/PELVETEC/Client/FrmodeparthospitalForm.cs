/*
 * A WinForms panel that edits a FRMO_departHospital object. The constructor only creates and lays
 * out the child controls. CustomInitControls then gives each editable control a data path into the
 * object and registers it with Connect. The sub-department list gets two link labels as its add
 * and delete buttons. Dispose releases the designer's component container before the base class
 * cleans up.
 */
namespace AKUZ.Client
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	using EHR.Entities;
	using AKUZ.Entities;

	/// <summary>
	/// Форма стационарного подразделения.
	/// </summary>
	public class FrmodeparthospitalForm : PELVETECDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.AKUZNumBox hospitalModeIdPELVETECNumBox;
		private PriteTra.UI.DbcCheckBox ambulanceDbcCheckBox;
		private PriteTra.UI.DbcListView2 hospitalSubdivisionsDbcListView2;
		private PriteTra.UI.AKUZNumBox homeBedCountPELVETECNumBox;
		private PriteTra.UI.DbcTextBox buildingIdDbcTextBox;
		private PriteTra.UI.VCLibLinkBox FrmoMoDepartVCLibLinkBox;
		private System.Windows.Forms.Label hospitalModeIdLabel;
		private System.Windows.Forms.Label homeBedCountLabel;
		private System.Windows.Forms.Label buildingIdLabel;
		private System.Windows.Forms.Label FrmoMoDepartLabel;
		private System.Windows.Forms.LinkLabel addDescriptionLinkLabel;
		private System.Windows.Forms.LinkLabel delDescriptionLinkLabel;
		private System.Windows.Forms.GroupBox descriptionGroupBox;
		private PriteTra.UI.VCLibLinkBox hospitalModeVcLibLinkBox;

		/// <summary>
		/// Редактируемое стационарное подразделение
		/// </summary>
		private AKUZ.Entities.FRMO_departHospital Frmodeparthospital
		{
			get
			{
				// A plain cast, so a DataObjectAtPath of any other type throws
				// InvalidCastException, and null passes through as null.
				return (AKUZ.Entities.FRMO_departHospital) this.DataObjectAtPath;
			}
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public FrmodeparthospitalForm() : base()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Привязывает элементы управления к атрибутам объекта базы данных.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control needs SetDataPath before Connect, so the control already knows its
			// attribute when it is registered.
			hospitalModeVcLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_departHospital.siphospitalModeId);
			this.Connect(hospitalModeVcLibLinkBox);
			// Assigning FetchAttributes replaces the whole collection, so the display-name Add on
			// the next line has to come after it.
			this.hospitalModeVcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_CL261DD4SE.siaIdEHR);
			this.hospitalModeVcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			ambulanceDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_departHospital.siaambulance);
			this.Connect(ambulanceDbcCheckBox);
			// This collection attribute is wrapped in a new Path, unlike the scalar attributes
			// bound as they stand.
			hospitalSubdivisionsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMO_departHospital.sichospitalSubdivisions));
			this.Connect(hospitalSubdivisionsDbcListView2);
			// The link labels act as the list's add and remove buttons.
			hospitalSubdivisionsDbcListView2.SetAddButton(addDescriptionLinkLabel);
			hospitalSubdivisionsDbcListView2.SetDelButton(delDescriptionLinkLabel);
			hospitalSubdivisionsDbcListView2.FormContext = "frmo";
			homeBedCountPELVETECNumBox.SetDataPath(AKUZ.Entities.FRMO_departHospital.siahomeBedCount);
			this.Connect(homeBedCountPELVETECNumBox);
			buildingIdDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_departHospital.siahomeBuildingName);
			this.Connect(buildingIdDbcTextBox);
			FrmoMoDepartVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_departHospital.sipFrmoMoDepart);
			this.Connect(FrmoMoDepartVCLibLinkBox);
		}

        private void HospitalModeVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Освобождает используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, managed objects are left alone.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both number boxes are limited to 0..100; new decimal(new int[] {100, 0, 0, 0}) is 100
		/// with scale 0.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.hospitalModeIdLabel = new System.Windows.Forms.Label();
			this.homeBedCountLabel = new System.Windows.Forms.Label();
			this.buildingIdLabel = new System.Windows.Forms.Label();
			this.FrmoMoDepartLabel = new System.Windows.Forms.Label();
			this.hospitalModeIdPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.ambulanceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.hospitalSubdivisionsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.homeBedCountPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.buildingIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FrmoMoDepartVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.addDescriptionLinkLabel = new System.Windows.Forms.LinkLabel();
			this.delDescriptionLinkLabel = new System.Windows.Forms.LinkLabel();
			this.descriptionGroupBox = new System.Windows.Forms.GroupBox();
			this.hospitalModeVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.descriptionGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// hospitalModeIdLabel
			// 
			this.hospitalModeIdLabel.AutoSize = true;
			this.hospitalModeIdLabel.Location = new System.Drawing.Point(12, 13);
			this.hospitalModeIdLabel.Name = "hospitalModeIdLabel";
			this.hospitalModeIdLabel.Size = new System.Drawing.Size(130, 26);
			this.hospitalModeIdLabel.TabIndex = 0;
			this.hospitalModeIdLabel.Text = "Идентификатор режима\nработы подразделения";
			// 
			// homeBedCountLabel
			// 
			this.homeBedCountLabel.AutoSize = true;
			this.homeBedCountLabel.Location = new System.Drawing.Point(12, 223);
			this.homeBedCountLabel.Name = "homeBedCountLabel";
			this.homeBedCountLabel.Size = new System.Drawing.Size(93, 13);
			this.homeBedCountLabel.TabIndex = 6;
			this.homeBedCountLabel.Text = "Количество коек";
			// 
			// buildingIdLabel
			// 
			this.buildingIdLabel.AutoSize = true;
			this.buildingIdLabel.Location = new System.Drawing.Point(12, 248);
			this.buildingIdLabel.Name = "buildingIdLabel";
			this.buildingIdLabel.Size = new System.Drawing.Size(122, 13);
			this.buildingIdLabel.TabIndex = 8;
			this.buildingIdLabel.Text = "Наименование здания";
			// 
			// FrmoMoDepartLabel
			// 
			this.FrmoMoDepartLabel.AutoSize = true;
			this.FrmoMoDepartLabel.Location = new System.Drawing.Point(12, 273);
			this.FrmoMoDepartLabel.Name = "FrmoMoDepartLabel";
			this.FrmoMoDepartLabel.Size = new System.Drawing.Size(171, 13);
			this.FrmoMoDepartLabel.TabIndex = 10;
			this.FrmoMoDepartLabel.Text = "Структурное подразделение МО";
			// 
			// hospitalModeIdPELVETECNumBox
			// 
			this.hospitalModeIdPELVETECNumBox.Editing = false;
			this.hospitalModeIdPELVETECNumBox.ForceReadOnly = true;
			this.hospitalModeIdPELVETECNumBox.Location = new System.Drawing.Point(200, 13);
			this.hospitalModeIdPELVETECNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.hospitalModeIdPELVETECNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.hospitalModeIdPELVETECNumBox.Name = "hospitalModeIdPELVETECNumBox";
			this.hospitalModeIdPELVETECNumBox.Size = new System.Drawing.Size(75, 20);
			this.hospitalModeIdPELVETECNumBox.TabIndex = 1;
			// 
			// ambulanceDbcCheckBox
			// 
			this.ambulanceDbcCheckBox.AutoSize = true;
			this.ambulanceDbcCheckBox.Location = new System.Drawing.Point(141, 47);
			this.ambulanceDbcCheckBox.Name = "ambulanceDbcCheckBox";
			this.ambulanceDbcCheckBox.Size = new System.Drawing.Size(270, 17);
			this.ambulanceDbcCheckBox.TabIndex = 4;
			this.ambulanceDbcCheckBox.Text = "Признак наличия/отсутствия приема по скорой";
			this.ambulanceDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// hospitalSubdivisionsDbcListView2
			// 
			this.hospitalSubdivisionsDbcListView2.CanOpenObjects = true;
			this.hospitalSubdivisionsDbcListView2.ForceReadOnly = false;
			this.hospitalSubdivisionsDbcListView2.FullRowSelect = true;
			this.hospitalSubdivisionsDbcListView2.GridLines = true;
			this.hospitalSubdivisionsDbcListView2.HideSelection = false;
			this.hospitalSubdivisionsDbcListView2.Location = new System.Drawing.Point(8, 41);
			this.hospitalSubdivisionsDbcListView2.Name = "hospitalSubdivisionsDbcListView2";
			this.hospitalSubdivisionsDbcListView2.SelectedObject = null;
			this.hospitalSubdivisionsDbcListView2.ShowItemToolTips = true;
			this.hospitalSubdivisionsDbcListView2.Size = new System.Drawing.Size(559, 103);
			this.hospitalSubdivisionsDbcListView2.StyleType = null;
			this.hospitalSubdivisionsDbcListView2.TabIndex = 3;
			this.hospitalSubdivisionsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.hospitalSubdivisionsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// homeBedCountPELVETECNumBox
			// 
			this.homeBedCountPELVETECNumBox.Editing = false;
			this.homeBedCountPELVETECNumBox.Location = new System.Drawing.Point(200, 222);
			this.homeBedCountPELVETECNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.homeBedCountPELVETECNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.homeBedCountPELVETECNumBox.Name = "homeBedCountPELVETECNumBox";
			this.homeBedCountPELVETECNumBox.Size = new System.Drawing.Size(75, 20);
			this.homeBedCountPELVETECNumBox.TabIndex = 7;
			// 
			// buildingIdDbcTextBox
			// 
			this.buildingIdDbcTextBox.Location = new System.Drawing.Point(200, 248);
			this.buildingIdDbcTextBox.Name = "buildingIdDbcTextBox";
			this.buildingIdDbcTextBox.Size = new System.Drawing.Size(201, 20);
			this.buildingIdDbcTextBox.TabIndex = 9;
			// 
			// FrmoMoDepartVCLibLinkBox
			// 
			this.FrmoMoDepartVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmoMoDepartVCLibLinkBox.EnteredText = "";
			this.FrmoMoDepartVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FrmoMoDepartVCLibLinkBox.Location = new System.Drawing.Point(200, 273);
			this.FrmoMoDepartVCLibLinkBox.Name = "FrmoMoDepartVCLibLinkBox";
			this.FrmoMoDepartVCLibLinkBox.Size = new System.Drawing.Size(201, 20);
			this.FrmoMoDepartVCLibLinkBox.TabIndex = 11;
			// 
			// addDescriptionLinkLabel
			// 
			this.addDescriptionLinkLabel.AutoSize = true;
			this.addDescriptionLinkLabel.Location = new System.Drawing.Point(451, 16);
			this.addDescriptionLinkLabel.Name = "addDescriptionLinkLabel";
			this.addDescriptionLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.addDescriptionLinkLabel.TabIndex = 0;
			this.addDescriptionLinkLabel.TabStop = true;
			this.addDescriptionLinkLabel.Text = "Добавить";
			// 
			// delDescriptionLinkLabel
			// 
			this.delDescriptionLinkLabel.AutoSize = true;
			this.delDescriptionLinkLabel.Location = new System.Drawing.Point(514, 16);
			this.delDescriptionLinkLabel.Name = "delDescriptionLinkLabel";
			this.delDescriptionLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.delDescriptionLinkLabel.TabIndex = 2;
			this.delDescriptionLinkLabel.TabStop = true;
			this.delDescriptionLinkLabel.Text = "Удалить";
			// 
			// descriptionGroupBox
			// 
			this.descriptionGroupBox.Controls.Add(this.hospitalSubdivisionsDbcListView2);
			this.descriptionGroupBox.Controls.Add(this.delDescriptionLinkLabel);
			this.descriptionGroupBox.Controls.Add(this.addDescriptionLinkLabel);
			this.descriptionGroupBox.Location = new System.Drawing.Point(15, 70);
			this.descriptionGroupBox.Name = "descriptionGroupBox";
			this.descriptionGroupBox.Size = new System.Drawing.Size(573, 150);
			this.descriptionGroupBox.TabIndex = 5;
			this.descriptionGroupBox.TabStop = false;
			this.descriptionGroupBox.Text = "Блок описания отделений стационарного подразделения";
			// 
			// hospitalModeVcLibLinkBox
			// 
			this.hospitalModeVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.hospitalModeVcLibLinkBox.EnteredText = "";
			this.hospitalModeVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.hospitalModeVcLibLinkBox.Location = new System.Drawing.Point(281, 13);
			this.hospitalModeVcLibLinkBox.Name = "hospitalModeVcLibLinkBox";
			this.hospitalModeVcLibLinkBox.Size = new System.Drawing.Size(280, 20);
			this.hospitalModeVcLibLinkBox.TabIndex = 3;
			this.hospitalModeVcLibLinkBox.OnEdited += new System.EventHandler(this.HospitalModeVcLibLinkBox_OnEdited);
			// 
			// FrmodeparthospitalForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hospitalModeVcLibLinkBox);
			this.Controls.Add(this.descriptionGroupBox);
			this.Controls.Add(this.hospitalModeIdLabel);
			this.Controls.Add(this.hospitalModeIdPELVETECNumBox);
			this.Controls.Add(this.ambulanceDbcCheckBox);
			this.Controls.Add(this.homeBedCountLabel);
			this.Controls.Add(this.homeBedCountPELVETECNumBox);
			this.Controls.Add(this.buildingIdLabel);
			this.Controls.Add(this.buildingIdDbcTextBox);
			this.Controls.Add(this.FrmoMoDepartLabel);
			this.Controls.Add(this.FrmoMoDepartVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(596, 309);
			this.Name = "FrmodeparthospitalForm";
			this.Size = new System.Drawing.Size(596, 309);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.descriptionGroupBox.ResumeLayout(false);
			this.descriptionGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}

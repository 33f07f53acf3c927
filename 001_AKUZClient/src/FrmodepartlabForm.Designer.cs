using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class FrmodepartlabForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Auto-generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.roomCountLabel = new System.Windows.Forms.Label();
            this.roomCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.examPerShiftLabel = new System.Windows.Forms.Label();
            this.examPerShiftAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FrmoMoDepartLabel = new System.Windows.Forms.Label();
            this.FrmoMoDepartVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.labOidLabel = new System.Windows.Forms.Label();
            this.labOidDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FrmoHealthCareProfilesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrmoServicesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrmoBuildingsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.roomTypeIdLabel = new System.Windows.Forms.Label();
            this.roomTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.FrmoHealthCareProfiles = new System.Windows.Forms.TabPage();
            this.FrmoServices = new System.Windows.Forms.TabPage();
            this.FrmoBuildings = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.FrmoHealthCareProfiles.SuspendLayout();
            this.FrmoServices.SuspendLayout();
            this.FrmoBuildings.SuspendLayout();
            this.SuspendLayout();
            //
            // roomCountLabel
            //
            this.roomCountLabel.AutoSize = true;
            this.roomCountLabel.Location = new System.Drawing.Point(12, 10);
            this.roomCountLabel.Name = "roomCountLabel";
            this.roomCountLabel.Size = new System.Drawing.Size(125, 13);
            this.roomCountLabel.TabIndex = 0;
            this.roomCountLabel.Text = "Количество кабинетов:";
            //
            // roomCountAKUZNumBox
            //
            this.roomCountAKUZNumBox.Editing = false;
            this.roomCountAKUZNumBox.Location = new System.Drawing.Point(252, 6);
            this.roomCountAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                                                  100,
                                                                                                  0,
                                                                                                  0,
                                                                                                  0});
            this.roomCountAKUZNumBox.MinValue = new decimal(new int[] {
                                                                                                  0,
                                                                                                  0,
                                                                                                  0,
                                                                                                  0});
            this.roomCountAKUZNumBox.Name = "roomCountAKUZNumBox";
            this.roomCountAKUZNumBox.Size = new System.Drawing.Size(234, 20);
            this.roomCountAKUZNumBox.TabIndex = 1;
            //
            // examPerShiftLabel
            //
            this.examPerShiftLabel.AutoSize = true;
            this.examPerShiftLabel.Location = new System.Drawing.Point(12, 35);
            this.examPerShiftLabel.Name = "examPerShiftLabel";
            this.examPerShiftLabel.Size = new System.Drawing.Size(195, 13);
            this.examPerShiftLabel.TabIndex = 2;
            this.examPerShiftLabel.Text = "Кол-во исследований в смену (план):";
            //
            // examPerShiftAKUZNumBox
            //
            this.examPerShiftAKUZNumBox.Editing = false;
            this.examPerShiftAKUZNumBox.Location = new System.Drawing.Point(252, 31);
            this.examPerShiftAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                                                  100,
                                                                                                  0,
                                                                                                  0,
                                                                                                  0});
            this.examPerShiftAKUZNumBox.MinValue = new decimal(new int[] {
                                                                                                  0,
                                                                                                  0,
                                                                                                  0,
                                                                                                  0});
            this.examPerShiftAKUZNumBox.Name = "examPerShiftAKUZNumBox";
            this.examPerShiftAKUZNumBox.Size = new System.Drawing.Size(234, 20);
            this.examPerShiftAKUZNumBox.TabIndex = 3;
            //
            // FrmoMoDepartLabel
            //
            this.FrmoMoDepartLabel.AutoSize = true;
            this.FrmoMoDepartLabel.Location = new System.Drawing.Point(12, 131);
            this.FrmoMoDepartLabel.Name = "FrmoMoDepartLabel";
            this.FrmoMoDepartLabel.Size = new System.Drawing.Size(174, 13);
            this.FrmoMoDepartLabel.TabIndex = 8;
            this.FrmoMoDepartLabel.Text = "Структурное подразделение МО:";
            //
            // FrmoMoDepartVCLibLinkBox
            //
            this.FrmoMoDepartVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmoMoDepartVCLibLinkBox.Enabled = false;
            this.FrmoMoDepartVCLibLinkBox.EnteredText = "";
            this.FrmoMoDepartVCLibLinkBox.Location = new System.Drawing.Point(15, 150);
            this.FrmoMoDepartVCLibLinkBox.Name = "FrmoMoDepartVCLibLinkBox";
            this.FrmoMoDepartVCLibLinkBox.Size = new System.Drawing.Size(471, 20);
            this.FrmoMoDepartVCLibLinkBox.TabIndex = 9;
            //
            // labOidLabel
            //
            this.labOidLabel.AutoSize = true;
            this.labOidLabel.Location = new System.Drawing.Point(12, 62);
            this.labOidLabel.Name = "labOidLabel";
            this.labOidLabel.Size = new System.Drawing.Size(236, 13);
            this.labOidLabel.TabIndex = 4;
            this.labOidLabel.Text = "OID врачебного кабинета (диагностические):";
            //
            // labOidDbcTextBox
            //
            this.labOidDbcTextBox.Location = new System.Drawing.Point(252, 58);
            this.labOidDbcTextBox.Name = "labOidDbcTextBox";
            this.labOidDbcTextBox.Size = new System.Drawing.Size(234, 20);
            this.labOidDbcTextBox.TabIndex = 5;
            //
            // FrmoHealthCareProfilesDbcListView2
            //
            this.FrmoHealthCareProfilesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoHealthCareProfilesDbcListView2.ForceReadOnly = false;
            this.FrmoHealthCareProfilesDbcListView2.FullRowSelect = true;
            this.FrmoHealthCareProfilesDbcListView2.GridLines = true;
            this.FrmoHealthCareProfilesDbcListView2.HideSelection = false;
            this.FrmoHealthCareProfilesDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrmoHealthCareProfilesDbcListView2.Name = "FrmoHealthCareProfilesDbcListView2";
            this.FrmoHealthCareProfilesDbcListView2.OwnerDraw = true;
            this.FrmoHealthCareProfilesDbcListView2.SelectedObject = null;
            this.FrmoHealthCareProfilesDbcListView2.ShowItemToolTips = true;
            this.FrmoHealthCareProfilesDbcListView2.Size = new System.Drawing.Size(461, 125);
            this.FrmoHealthCareProfilesDbcListView2.StyleType = null;
            this.FrmoHealthCareProfilesDbcListView2.TabIndex = 9;
            this.FrmoHealthCareProfilesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoHealthCareProfilesDbcListView2.View = System.Windows.Forms.View.Details;
            //
            // FrmoServicesDbcListView2
            //
            this.FrmoServicesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoServicesDbcListView2.ForceReadOnly = false;
            this.FrmoServicesDbcListView2.FullRowSelect = true;
            this.FrmoServicesDbcListView2.GridLines = true;
            this.FrmoServicesDbcListView2.HideSelection = false;
            this.FrmoServicesDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrmoServicesDbcListView2.Name = "FrmoServicesDbcListView2";
            this.FrmoServicesDbcListView2.OwnerDraw = true;
            this.FrmoServicesDbcListView2.SelectedObject = null;
            this.FrmoServicesDbcListView2.ShowItemToolTips = true;
            this.FrmoServicesDbcListView2.Size = new System.Drawing.Size(461, 125);
            this.FrmoServicesDbcListView2.StyleType = null;
            this.FrmoServicesDbcListView2.TabIndex = 11;
            this.FrmoServicesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoServicesDbcListView2.View = System.Windows.Forms.View.Details;
            //
            // FrmoBuildingsDbcListView2
            //
            this.FrmoBuildingsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoBuildingsDbcListView2.ForceReadOnly = false;
            this.FrmoBuildingsDbcListView2.FullRowSelect = true;
            this.FrmoBuildingsDbcListView2.GridLines = true;
            this.FrmoBuildingsDbcListView2.HideSelection = false;
            this.FrmoBuildingsDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrmoBuildingsDbcListView2.Name = "FrmoBuildingsDbcListView2";
            this.FrmoBuildingsDbcListView2.OwnerDraw = true;
            this.FrmoBuildingsDbcListView2.SelectedObject = null;
            this.FrmoBuildingsDbcListView2.ShowItemToolTips = true;
            this.FrmoBuildingsDbcListView2.Size = new System.Drawing.Size(461, 125);
            this.FrmoBuildingsDbcListView2.StyleType = null;
            this.FrmoBuildingsDbcListView2.TabIndex = 0;
            this.FrmoBuildingsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoBuildingsDbcListView2.View = System.Windows.Forms.View.Details;
            //
            // roomTypeIdLabel
            //
            this.roomTypeIdLabel.AutoSize = true;
            this.roomTypeIdLabel.Location = new System.Drawing.Point(12, 87);
            this.roomTypeIdLabel.Name = "roomTypeIdLabel";
            this.roomTypeIdLabel.Size = new System.Drawing.Size(352, 13);
            this.roomTypeIdLabel.TabIndex = 6;
            this.roomTypeIdLabel.Text = "Перечень отделений (кабинетов) и коек медицинской организации:";
            //
            // roomTypeIdVCLibLinkBox
            //
            this.roomTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.roomTypeIdVCLibLinkBox.EnteredText = "";
            this.roomTypeIdVCLibLinkBox.Location = new System.Drawing.Point(15, 105);
            this.roomTypeIdVCLibLinkBox.Name = "roomTypeIdVCLibLinkBox";
            this.roomTypeIdVCLibLinkBox.Size = new System.Drawing.Size(471, 20);
            this.roomTypeIdVCLibLinkBox.TabIndex = 7;
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.FrmoHealthCareProfiles);
            this.tabControl1.Controls.Add(this.FrmoServices);
            this.tabControl1.Controls.Add(this.FrmoBuildings);
            this.tabControl1.Location = new System.Drawing.Point(15, 185);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(475, 157);
            this.tabControl1.TabIndex = 10;
            //
            // FrmoHealthCareProfiles
            //
            this.FrmoHealthCareProfiles.Controls.Add(this.FrmoHealthCareProfilesDbcListView2);
            this.FrmoHealthCareProfiles.Location = new System.Drawing.Point(4, 22);
            this.FrmoHealthCareProfiles.Name = "FrmoHealthCareProfiles";
            this.FrmoHealthCareProfiles.Padding = new System.Windows.Forms.Padding(3);
            this.FrmoHealthCareProfiles.Size = new System.Drawing.Size(467, 131);
            this.FrmoHealthCareProfiles.TabIndex = 0;
            this.FrmoHealthCareProfiles.Text = "Профиль оказания медицинской помощи";
            this.FrmoHealthCareProfiles.UseVisualStyleBackColor = true;
            //
            // FrmoServices
            //
            this.FrmoServices.Controls.Add(this.FrmoServicesDbcListView2);
            this.FrmoServices.Location = new System.Drawing.Point(4, 22);
            this.FrmoServices.Name = "FrmoServices";
            this.FrmoServices.Padding = new System.Windows.Forms.Padding(3);
            this.FrmoServices.Size = new System.Drawing.Size(467, 131);
            this.FrmoServices.TabIndex = 1;
            this.FrmoServices.Text = "Медицинские услуги";
            this.FrmoServices.UseVisualStyleBackColor = true;
            //
            // FrmoBuildings
            //
            this.FrmoBuildings.Controls.Add(this.FrmoBuildingsDbcListView2);
            this.FrmoBuildings.Location = new System.Drawing.Point(4, 22);
            this.FrmoBuildings.Name = "FrmoBuildings";
            this.FrmoBuildings.Padding = new System.Windows.Forms.Padding(3);
            this.FrmoBuildings.Size = new System.Drawing.Size(467, 131);
            this.FrmoBuildings.TabIndex = 2;
            this.FrmoBuildings.Text = "Занимаемые здания";
            this.FrmoBuildings.UseVisualStyleBackColor = true;
            //
            // FrmodepartlabForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.roomCountLabel);
            this.Controls.Add(this.roomCountAKUZNumBox);
            this.Controls.Add(this.examPerShiftLabel);
            this.Controls.Add(this.examPerShiftAKUZNumBox);
            this.Controls.Add(this.FrmoMoDepartLabel);
            this.Controls.Add(this.FrmoMoDepartVCLibLinkBox);
            this.Controls.Add(this.labOidLabel);
            this.Controls.Add(this.labOidDbcTextBox);
            this.Controls.Add(this.roomTypeIdLabel);
            this.Controls.Add(this.roomTypeIdVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(513, 360);
            this.MinimumSize = new System.Drawing.Size(513, 360);
            this.Name = "FrmodepartlabForm";
            this.Size = new System.Drawing.Size(513, 360);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.FrmoHealthCareProfiles.ResumeLayout(false);
            this.FrmoServices.ResumeLayout(false);
            this.FrmoBuildings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private AKUZNumBox roomCountAKUZNumBox;
        private AKUZNumBox examPerShiftAKUZNumBox;
        private VCLibLinkBox FrmoMoDepartVCLibLinkBox;
        private DbcTextBox labOidDbcTextBox;
        private DbcListView2 FrmoHealthCareProfilesDbcListView2;
        private DbcListView2 FrmoServicesDbcListView2;
        private DbcListView2 FrmoBuildingsDbcListView2;
        private VCLibLinkBox roomTypeIdVCLibLinkBox;
        private Label roomCountLabel;
        private Label examPerShiftLabel;
        private Label FrmoMoDepartLabel;
        private Label labOidLabel;
        private Label roomTypeIdLabel;
        private TabControl tabControl1;
        private TabPage FrmoHealthCareProfiles;
        private TabPage FrmoServices;
        private TabPage FrmoBuildings;
    }
}

/*
 * Edits one VACCINATION_IMMUNITY record through five data controls: an ambulance card link box set
 * read-only, a sampling date box, a vaccine type combo, a titre number box and a result combo.
 * CustomInitControls gives each control its data path and passes it to Connect. RefreshData
 * reloads the vaccine type choices before the base refresh runs.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Converters;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    public class VaccinationImmunityForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibDateBox SamplingDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox AmbulanceCardVCLibLinkBox;
        private System.Windows.Forms.Label SamplingDateLabel;
        private System.Windows.Forms.Label VaccineTypeLabel;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label AmbulanceCardLabel;
        private PriteTra.UI.DbcComboBoxTbl VaccineTypeComboBox;
        private PriteTra.UI.DbcComboBoxTbl ResultDbcComboBoxTbl;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.AKUZNumBox TitrAntitelAKUZNumBox;

        public VaccinationImmunityForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is a hard cast, so an object of another type throws InvalidCastException, while
        /// null passes through as null.
        /// </summary>
        private VACCINATION_IMMUNITY VaccinationImmunity
        {
            get { return (VACCINATION_IMMUNITY)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            SamplingDateVCLibDateBox.SetDataPath(VACCINATION_IMMUNITY.siaSamplingDate);
            Connect(SamplingDateVCLibDateBox);

            VaccineTypeComboBox.SetDataPath(VACCINATION_IMMUNITY.sipVaccineType);
            // Sorted is set here, before RefreshData fills the list from the query.
            VaccineTypeComboBox.Sorted = true;
            Connect(VaccineTypeComboBox);

            ResultDbcComboBoxTbl.SetDataPath(VACCINATION_IMMUNITY.sichResult);
            Connect(ResultDbcComboBoxTbl);

            AmbulanceCardVCLibLinkBox.SetDataPath(VACCINATION_IMMUNITY.sipAmbulanceCard);
            Connect(AmbulanceCardVCLibLinkBox);

            TitrAntitelAKUZNumBox.SetDataPath(VACCINATION_IMMUNITY.siaTitrAntitel);
            Connect(TitrAntitelAKUZNumBox);

        }

        public override void RefreshData()
        {
            // The query asks only for the name attribute and adds no filter, so it covers every
            // VACCINE_TYPE object.
            Query query = new Query("AKUZ.VACCINE_TYPE");
            query.ReturnAttributes.Add(VACCINE_TYPE.siaName);
            QueryResult result = query.Run();

            // The list is rebuilt from the query on each call, so vaccine types added elsewhere
            // appear after the next refresh.
            VaccineTypeComboBox.FillComboBoxWithBaseObjects(result);

            // The vaccine type list is filled before base.RefreshData runs, so the combo already
            // holds its choices at that point.
            base.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SamplingDateLabel = new System.Windows.Forms.Label();
            this.VaccineTypeLabel = new System.Windows.Forms.Label();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.AmbulanceCardLabel = new System.Windows.Forms.Label();
            this.SamplingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AmbulanceCardVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VaccineTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.TitrAntitelAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SamplingDateLabel
            // 
            this.SamplingDateLabel.AutoSize = true;
            this.SamplingDateLabel.Location = new System.Drawing.Point(12, 39);
            this.SamplingDateLabel.Name = "SamplingDateLabel";
            this.SamplingDateLabel.Size = new System.Drawing.Size(109, 13);
            this.SamplingDateLabel.TabIndex = 2;
            this.SamplingDateLabel.Text = "Дата взятия пробы:";
            // 
            // VaccineTypeLabel
            // 
            this.VaccineTypeLabel.AutoSize = true;
            this.VaccineTypeLabel.Location = new System.Drawing.Point(12, 65);
            this.VaccineTypeLabel.Name = "VaccineTypeLabel";
            this.VaccineTypeLabel.Size = new System.Drawing.Size(128, 13);
            this.VaccineTypeLabel.TabIndex = 4;
            this.VaccineTypeLabel.Text = "Возбудитель инфекции:";
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(12, 92);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(121, 13);
            this.ResultLabel.TabIndex = 6;
            this.ResultLabel.Text = "Титр антител (МЕ/мл):";
            // 
            // AmbulanceCardLabel
            // 
            this.AmbulanceCardLabel.AutoSize = true;
            this.AmbulanceCardLabel.Location = new System.Drawing.Point(12, 11);
            this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
            this.AmbulanceCardLabel.Size = new System.Drawing.Size(115, 13);
            this.AmbulanceCardLabel.TabIndex = 0;
            this.AmbulanceCardLabel.Text = "Амбулаторная карта:";
            // 
            // SamplingDateVCLibDateBox
            // 
            this.SamplingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SamplingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SamplingDateVCLibDateBox.Location = new System.Drawing.Point(178, 36);
            this.SamplingDateVCLibDateBox.Name = "SamplingDateVCLibDateBox";
            this.SamplingDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.SamplingDateVCLibDateBox.TabIndex = 3;
            // 
            // AmbulanceCardVCLibLinkBox
            // 
            this.AmbulanceCardVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AmbulanceCardVCLibLinkBox.EnteredText = "";
            this.AmbulanceCardVCLibLinkBox.ForceReadOnly = true;
            this.AmbulanceCardVCLibLinkBox.Location = new System.Drawing.Point(178, 11);
            this.AmbulanceCardVCLibLinkBox.Name = "AmbulanceCardVCLibLinkBox";
            this.AmbulanceCardVCLibLinkBox.Size = new System.Drawing.Size(286, 20);
            this.AmbulanceCardVCLibLinkBox.TabIndex = 1;
            // 
            // VaccineTypeComboBox
            // 
            this.VaccineTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VaccineTypeComboBox.FormattingEnabled = true;
            this.VaccineTypeComboBox.Location = new System.Drawing.Point(178, 62);
            this.VaccineTypeComboBox.Name = "VaccineTypeComboBox";
            this.VaccineTypeComboBox.Size = new System.Drawing.Size(286, 21);
            this.VaccineTypeComboBox.TabIndex = 5;
            // 
            // ResultDbcComboBoxTbl
            // 
            this.ResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultDbcComboBoxTbl.FormattingEnabled = true;
            this.ResultDbcComboBoxTbl.Location = new System.Drawing.Point(178, 116);
            this.ResultDbcComboBoxTbl.Name = "ResultDbcComboBoxTbl";
            this.ResultDbcComboBoxTbl.Size = new System.Drawing.Size(286, 21);
            this.ResultDbcComboBoxTbl.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Результат:";
            // 
            // TitrAntitelAKUZNumBox
            // 
            this.TitrAntitelAKUZNumBox.Editing = false;
            this.TitrAntitelAKUZNumBox.Location = new System.Drawing.Point(178, 89);
            this.TitrAntitelAKUZNumBox.MaxDecimal = 3;
            this.TitrAntitelAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TitrAntitelAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TitrAntitelAKUZNumBox.Name = "TitrAntitelAKUZNumBox";
            this.TitrAntitelAKUZNumBox.Size = new System.Drawing.Size(286, 20);
            this.TitrAntitelAKUZNumBox.TabIndex = 6;
            // 
            // VaccinationImmunityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TitrAntitelAKUZNumBox);
            this.Controls.Add(this.VaccineTypeComboBox);
            this.Controls.Add(this.SamplingDateLabel);
            this.Controls.Add(this.SamplingDateVCLibDateBox);
            this.Controls.Add(this.VaccineTypeLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcComboBoxTbl);
            this.Controls.Add(this.AmbulanceCardLabel);
            this.Controls.Add(this.AmbulanceCardVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "VaccinationImmunityForm";
            this.Size = new System.Drawing.Size(490, 161);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

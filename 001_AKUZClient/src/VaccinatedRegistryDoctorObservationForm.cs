/*
 * Provides an edit form for a doctor observation record in a vaccinated registry.
 * InitializeComponent lays out a record date-time picker, a post link box, and a split container
 * holding a complaint grid above a multiline free-text box. CustomInitControls then binds each
 * control to a data path and connects it to the form, and the typed property casts the form's
 * current data object.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client {
    public class VaccinatedRegistryDoctorObservationForm : AKUZDataForm {
        private IContainer components;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label RecordDateTimeLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.GroupBox sub_sympsGroupBox;
        private PriteTra.UI.DbcDataGridView VaccinatedRegistryObsComplaintLinksVCLibDataDridView;
        private PriteTra.UI.DbcDateBox2 RecordDateTimeDbcDateBox2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox other_sympGroupBox;
        private PriteTra.UI.DbcTextBox other_sympDbcTextBox;
        /// <summary>
        /// The split container is 349 px tall with the splitter at 174, and each panel keeps at
        /// least 100 px, so resizing leaves room for both the complaint grid and the free-text box.
        /// </summary>
        private void InitializeComponent() {
            this.RecordDateTimeLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.sub_sympsGroupBox = new System.Windows.Forms.GroupBox();
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView = new PriteTra.UI.DbcDataGridView();
            this.RecordDateTimeDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.other_sympGroupBox = new System.Windows.Forms.GroupBox();
            this.other_sympDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.sub_sympsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.other_sympGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecordDateTimeLabel
            // 
            this.RecordDateTimeLabel.AutoSize = true;
            this.RecordDateTimeLabel.Location = new System.Drawing.Point(12, 12);
            this.RecordDateTimeLabel.Name = "RecordDateTimeLabel";
            this.RecordDateTimeLabel.Size = new System.Drawing.Size(119, 13);
            this.RecordDateTimeLabel.TabIndex = 2;
            this.RecordDateTimeLabel.Text = "Дата и время записи:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(12, 42);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 6;
            this.PostLabel.Text = "Должность:";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(136, 38);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(339, 20);
            this.PostVCLibLinkBox.TabIndex = 7;
            // 
            // sub_sympsGroupBox
            // 
            this.sub_sympsGroupBox.Controls.Add(this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView);
            this.sub_sympsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sub_sympsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.sub_sympsGroupBox.Name = "sub_sympsGroupBox";
            this.sub_sympsGroupBox.Size = new System.Drawing.Size(467, 174);
            this.sub_sympsGroupBox.TabIndex = 8;
            this.sub_sympsGroupBox.TabStop = false;
            this.sub_sympsGroupBox.Text = "Жалобы";
            // 
            // VaccinatedRegistryObsComplaintLinksVCLibDataDridView
            // 
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.Context = null;
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.DataObject = null;
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.ForceEditable = false;
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.ForceReadOnly = false;
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.Location = new System.Drawing.Point(6, 18);
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.Name = "VaccinatedRegistryObsComplaintLinksVCLibDataDridView";
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.ParentControl = null;
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.Size = new System.Drawing.Size(455, 149);
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.StyleType = null;
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.TabIndex = 1;
            // 
            // RecordDateTimeDbcDateBox2
            // 
            this.RecordDateTimeDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.RecordDateTimeDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.RecordDateTimeDbcDateBox2.Location = new System.Drawing.Point(136, 10);
            this.RecordDateTimeDbcDateBox2.Name = "RecordDateTimeDbcDateBox2";
            this.RecordDateTimeDbcDateBox2.Size = new System.Drawing.Size(160, 20);
            this.RecordDateTimeDbcDateBox2.TabIndex = 24;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(8, 64);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.sub_sympsGroupBox);
            this.splitContainer1.Panel1MinSize = 100;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.other_sympGroupBox);
            this.splitContainer1.Panel2MinSize = 100;
            this.splitContainer1.Size = new System.Drawing.Size(467, 349);
            this.splitContainer1.SplitterDistance = 174;
            this.splitContainer1.TabIndex = 25;
            // 
            // other_sympGroupBox
            // 
            this.other_sympGroupBox.Controls.Add(this.other_sympDbcTextBox);
            this.other_sympGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.other_sympGroupBox.Location = new System.Drawing.Point(0, 0);
            this.other_sympGroupBox.Name = "other_sympGroupBox";
            this.other_sympGroupBox.Size = new System.Drawing.Size(467, 171);
            this.other_sympGroupBox.TabIndex = 0;
            this.other_sympGroupBox.TabStop = false;
            this.other_sympGroupBox.Text = "Другие жалобы";
            // 
            // other_sympDbcTextBox
            // 
            this.other_sympDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.other_sympDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.other_sympDbcTextBox.Multiline = true;
            this.other_sympDbcTextBox.Name = "other_sympDbcTextBox";
            this.other_sympDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.other_sympDbcTextBox.Size = new System.Drawing.Size(461, 152);
            this.other_sympDbcTextBox.TabIndex = 0;
            // 
            // VaccinatedRegistryDoctorObservationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.RecordDateTimeDbcDateBox2);
            this.Controls.Add(this.RecordDateTimeLabel);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(485, 421);
            this.Name = "VaccinatedRegistryDoctorObservationForm";
            this.Size = new System.Drawing.Size(485, 421);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.sub_sympsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.other_sympGroupBox.ResumeLayout(false);
            this.other_sympGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public VaccinatedRegistryDoctorObservationForm() {
            this.InitializeComponent();
        }

        protected override void CustomInitControls() {
            this.RecordDateTimeDbcDateBox2.SetDataPath(VACCINATED_REGISTRY_OBSERVATION.siaRecordDateTime);
            this.Connect(this.RecordDateTimeDbcDateBox2);
            this.PostVCLibLinkBox.SetDataPath(VACCINATED_REGISTRY_DOCTOR_OBSERVATION.sipPost);
            // Offers only posts whose resource's division belongs to a branch of the main LPU
            // taken from the local configuration.
            this.PostVCLibLinkBox.HiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
            this.Connect(this.PostVCLibLinkBox);
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.SetDataPath(new Path(VACCINATED_REGISTRY_OBSERVATION.sicVaccinatedRegistryObsComplaintLinks));
            // This column shows the name of the linked EHR entry but edits the link itself through
            // a link box; both columns are added before the grid is connected.
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.Columns.Add(new DbcDataGridViewColumn(
                new Path(VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.sipEhrRusEu8k9jp5v7, EHR.Entities.EHR_RUS_EU8K9JP5V7.siaNameEHR), new Path(VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.sipEhrRusEu8k9jp5v7), typeof(VCLibLinkBox)) {
                Width = 150,
                HeaderText = "Жалобы"
            });
            this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView.Columns.Add(new DbcDataGridViewColumn(
                new Path(VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.siaComplaintAddInfo), typeof(DbcTextBox)) {
                Width = 200,
                HeaderText = "Уточняющая информация"
            });
            this.Connect(this.VaccinatedRegistryObsComplaintLinksVCLibDataDridView);

            this.other_sympDbcTextBox.SetDataPath(VACCINATED_REGISTRY_DOCTOR_OBSERVATION.siaother_symp);
            this.Connect(this.other_sympDbcTextBox);
        }

        /// <summary>
        /// The cast returns null when no object is bound and throws InvalidCastException when the
        /// bound object is of another type.
        /// </summary>
        VACCINATED_REGISTRY_DOCTOR_OBSERVATION VaccinatedRegistryDoctorObservation {
            get {
                return (VACCINATED_REGISTRY_DOCTOR_OBSERVATION)(this.DataObjectAtPath);
            }
        }
    }
}

/*
 * Shows and edits one tonometer measurement: the date and time of the measurement, the systolic,
 * diastolic and heart-rate values, and the low and high reference bounds for each of the three.
 * CustomInitControls binds each input control to an attribute path with SetDataPath and then
 * Connect. GetRequiredAttributes declares the comment attributes reached through the patient
 * monitoring program, plus the measurement's ResourceID. RefreshData rebuilds the comment list
 * from those values before the base refresh runs. The comment list shows only comments whose
 * DerivedFrom matches this measurement's ResourceID.
 */
using System;
using PriteTra;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Common.Validation;

namespace AKUZ.Client
{
    public class PersonalTonometrMeasuringForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's bound object on every access, so binding any other type raises
        /// InvalidCastException the first time this is read.
        /// </summary>
        private PERSONAL_TONOMETR_MEASURING PersonalTonometrMeasuring => (PERSONAL_TONOMETR_MEASURING)DataObjectAtPath;
        private System.ComponentModel.IContainer components;
        private VCLibDateBox MeasuringDateTimeVCLibDateBox;
        private DbcTextBox SysMeasureValueDbcTextBox;
        private DbcTextBox DiasMeasureValueDbcTextBox;
        private DbcTextBox HeartRateMeasureValueDbcTextBox;
        private Label MeasuringDateTimeLabel;
        private Label SysMeasureValueLabel;
        private Label DiasMeasureValueLabel;
        private Label HeartRateMeasureValueLabel;
        private GroupBox groupBox1;
        private Label label18;
        private Label label19;
        private Label label20;
        private DbcTextBox RefDiasHighTextBox;
        private DbcTextBox RefSysHighTextBox;
        private DbcTextBox RefHeartRateHighTextBox;
        private Label label15;
        private Label label7;
        private Label label16;
        private DbcTextBox RefDiasLowTextBox;
        private Label label17;
        private DbcTextBox RefSysLowTextBox;
        private Label label6;
        private Label label5;
        private DbcTextBox RefHeartRateLowTextBox;
        /// <summary>
        /// Bound to the same date-time attribute as MeasuringDateTimeVCLibDateBox, but formatted
        /// "HH:mm" with its button hidden, so it shows the time part of that value.
        /// </summary>
        private VCLibDateBox TimeDateBox;
        private GroupBox CommentGroupBox;
        private PriteTra.Controls.SimpleControls.SmartListView CommentListView;

        public PersonalTonometrMeasuringForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Two controls share this attribute path, one showing the date and one the time, so an
            // edit in either one changes the same stored value.
            MeasuringDateTimeVCLibDateBox.SetDataPath(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime);
            Connect(MeasuringDateTimeVCLibDateBox);

            TimeDateBox.SetDataPath(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime);
            Connect(TimeDateBox);

            SysMeasureValueDbcTextBox.SetDataPath(PERSONAL_TONOMETR_MEASURING.siaSysMeasureValue);
            Connect(SysMeasureValueDbcTextBox);

            DiasMeasureValueDbcTextBox.SetDataPath(PERSONAL_TONOMETR_MEASURING.siaDiasMeasureValue);
            Connect(DiasMeasureValueDbcTextBox);

            HeartRateMeasureValueDbcTextBox.SetDataPath(PERSONAL_TONOMETR_MEASURING.siaHeartRateMeasureValue);
            Connect(HeartRateMeasureValueDbcTextBox);

            RefHeartRateLowTextBox.SetDataPath(PERSONAL_TONOMETR_MEASURING.siaRefHeartRateLow);
            Connect(RefHeartRateLowTextBox);

            RefHeartRateHighTextBox.SetDataPath(PERSONAL_TONOMETR_MEASURING.siaRefHeartRateHigh);
            Connect(RefHeartRateHighTextBox);

            RefSysLowTextBox.SetDataPath(PERSONAL_TONOMETR_MEASURING.siaRefSysLow);
            Connect(RefSysLowTextBox);

            RefSysHighTextBox.SetDataPath(PERSONAL_TONOMETR_MEASURING.siaRefSysHigh);
            Connect(RefSysHighTextBox);

            RefDiasLowTextBox.SetDataPath(PERSONAL_TONOMETR_MEASURING.siaRefDiasLow);
            Connect(RefDiasLowTextBox);

            RefDiasHighTextBox.SetDataPath(PERSONAL_TONOMETR_MEASURING.siaRefDiasHigh);
            Connect(RefDiasHighTextBox);
        }

        /// <summary>
        /// The paths declared here must cover every attribute that GetComments reads. These are the
        /// four comment attributes reached through the monitoring program, plus ResourceID. A new
        /// list column reading another comment attribute needs a matching path added here.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = new PathsCollection();
            requiredAttributes.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram
                                            , PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments
                                            , PERSONAL_MEASURING_COMMENT.siaDerivedFrom));
            requiredAttributes.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram
                                            , PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments
                                            , PERSONAL_MEASURING_COMMENT.siaComment));
            requiredAttributes.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram
                                            , PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments
                                            , PERSONAL_MEASURING_COMMENT.siaCommentDateTime));
            requiredAttributes.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram
                                            , PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments
                                            , PERSONAL_MEASURING_COMMENT.siaLastUpdated));
            requiredAttributes.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaResourceID));
            return requiredAttributes;
        }

        /// <summary>
        /// The comment list is rebuilt first, then the base refresh runs for the connected
        /// controls.
        /// </summary>
        public override void RefreshData()
        {
            FillCommentList();
            base.RefreshData();
        }

        /// <summary>
        /// Keeps the time display in step after the date box edits the shared attribute, because
        /// TimeDateBox would otherwise still show the old value.
        /// </summary>
        private void MeasuringDateTimeVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            TimeDateBox.RefreshData();
        }

        /// <summary>
        /// Clears both the items and the columns before adding the three headers, so repeated
        /// refreshes do not stack duplicate columns.
        /// </summary>
        private void FillCommentList()
        {
            CommentListView.Items.Clear();
            CommentListView.Columns.Clear();
            CommentListView.Columns.Add("Дата", 110);
            CommentListView.Columns.Add("Комментарий", 180);
            CommentListView.Columns.Add("Последнее обновление", 150);
            GetComments();
        }

        /// <summary>
        /// A measurement with a null ResourceID lists nothing. Otherwise each comment of the
        /// monitoring program is shown only if its DerivedFrom equals this ResourceID. For example,
        /// with ResourceID 42 and comments derived from 42 and 7, only the first is listed. The
        /// cells are added in the order date, comment, last updated, matching the headers set in
        /// FillCommentList.
        /// </summary>
        private void GetComments()
        {
            if (PersonalTonometrMeasuring.ResourceID.IsNull)
                return;
            foreach (PERSONAL_MEASURING_COMMENT comment in PersonalTonometrMeasuring.PatientMonitoringProgram.PersonalMeasuringComments)
                if (comment.DerivedFrom.Value == PersonalTonometrMeasuring.ResourceID.Value)
                    CommentListView.Items.Add(new System.Windows.Forms.ListViewItem(new string[] 
                { comment.GetAttributeAsString(new Path(PERSONAL_MEASURING_COMMENT.siaCommentDateTime)), 
                  comment.GetAttributeAsString(new Path(PERSONAL_MEASURING_COMMENT.siaComment)), 
                  comment.GetAttributeAsString(new Path(PERSONAL_MEASURING_COMMENT.siaLastUpdated)) }));
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, wires the date box's OnEdited handler and sets FetchMode to Full. The
        /// errorProvider and presetProvider fields used here come from the base form and are
        /// wrapped in BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            MeasuringDateTimeLabel = new System.Windows.Forms.Label();
            SysMeasureValueLabel = new System.Windows.Forms.Label();
            DiasMeasureValueLabel = new System.Windows.Forms.Label();
            HeartRateMeasureValueLabel = new System.Windows.Forms.Label();
            MeasuringDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            SysMeasureValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            DiasMeasureValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            HeartRateMeasureValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.RefDiasHighTextBox = new PriteTra.UI.DbcTextBox();
            this.RefSysHighTextBox = new PriteTra.UI.DbcTextBox();
            this.RefHeartRateHighTextBox = new PriteTra.UI.DbcTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.RefDiasLowTextBox = new PriteTra.UI.DbcTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.RefSysLowTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.RefHeartRateLowTextBox = new PriteTra.UI.DbcTextBox();
            this.TimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.CommentGroupBox = new System.Windows.Forms.GroupBox();
            this.CommentListView = new PriteTra.Controls.SimpleControls.SmartListView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.CommentGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MeasuringDateTimeLabel
            // 
            this.MeasuringDateTimeLabel.AutoSize = true;
            this.MeasuringDateTimeLabel.Location = new System.Drawing.Point(13, 13);
            this.MeasuringDateTimeLabel.Name = "MeasuringDateTimeLabel";
            this.MeasuringDateTimeLabel.Size = new System.Drawing.Size(139, 13);
            this.MeasuringDateTimeLabel.TabIndex = 2;
            this.MeasuringDateTimeLabel.Text = "Дата и время измерения:";
            // 
            // SysMeasureValueLabel
            // 
            this.SysMeasureValueLabel.AutoSize = true;
            this.SysMeasureValueLabel.Location = new System.Drawing.Point(13, 39);
            this.SysMeasureValueLabel.Name = "SysMeasureValueLabel";
            this.SysMeasureValueLabel.Size = new System.Drawing.Size(193, 13);
            this.SysMeasureValueLabel.TabIndex = 6;
            this.SysMeasureValueLabel.Text = "Значение систолического давления:";
            // 
            // DiasMeasureValueLabel
            // 
            this.DiasMeasureValueLabel.AutoSize = true;
            this.DiasMeasureValueLabel.Location = new System.Drawing.Point(13, 64);
            this.DiasMeasureValueLabel.Name = "DiasMeasureValueLabel";
            this.DiasMeasureValueLabel.Size = new System.Drawing.Size(194, 13);
            this.DiasMeasureValueLabel.TabIndex = 8;
            this.DiasMeasureValueLabel.Text = "Значение диастолическое давления:";
            // 
            // HeartRateMeasureValueLabel
            // 
            this.HeartRateMeasureValueLabel.AutoSize = true;
            this.HeartRateMeasureValueLabel.Location = new System.Drawing.Point(13, 89);
            this.HeartRateMeasureValueLabel.Name = "HeartRateMeasureValueLabel";
            this.HeartRateMeasureValueLabel.Size = new System.Drawing.Size(83, 13);
            this.HeartRateMeasureValueLabel.TabIndex = 10;
            this.HeartRateMeasureValueLabel.Text = "Значение ЧСС:";
            // 
            // MeasuringDateTimeVCLibDateBox
            // 
            this.MeasuringDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MeasuringDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.MeasuringDateTimeVCLibDateBox.Location = new System.Drawing.Point(241, 13);
            this.MeasuringDateTimeVCLibDateBox.Name = "MeasuringDateTimeVCLibDateBox";
            this.MeasuringDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MeasuringDateTimeVCLibDateBox.TabIndex = 0;
            this.MeasuringDateTimeVCLibDateBox.OnEdited += new System.EventHandler(this.MeasuringDateTimeVCLibDateBox_OnEdited);
            // 
            // SysMeasureValueDbcTextBox
            // 
            this.SysMeasureValueDbcTextBox.Location = new System.Drawing.Point(241, 39);
            this.SysMeasureValueDbcTextBox.Name = "SysMeasureValueDbcTextBox";
            this.SysMeasureValueDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SysMeasureValueDbcTextBox.TabIndex = 2;
            // 
            // DiasMeasureValueDbcTextBox
            // 
            this.DiasMeasureValueDbcTextBox.Location = new System.Drawing.Point(241, 64);
            this.DiasMeasureValueDbcTextBox.Name = "DiasMeasureValueDbcTextBox";
            this.DiasMeasureValueDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DiasMeasureValueDbcTextBox.TabIndex = 3;
            // 
            // HeartRateMeasureValueDbcTextBox
            // 
            this.HeartRateMeasureValueDbcTextBox.Location = new System.Drawing.Point(241, 89);
            this.HeartRateMeasureValueDbcTextBox.Name = "HeartRateMeasureValueDbcTextBox";
            this.HeartRateMeasureValueDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.HeartRateMeasureValueDbcTextBox.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.RefDiasHighTextBox);
            this.groupBox1.Controls.Add(this.RefSysHighTextBox);
            this.groupBox1.Controls.Add(this.RefHeartRateHighTextBox);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.RefDiasLowTextBox);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.RefSysLowTextBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.RefHeartRateLowTextBox);
            this.groupBox1.Location = new System.Drawing.Point(16, 115);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 132);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Референсные значения";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(172, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 13);
            this.label18.TabIndex = 25;
            this.label18.Text = "от";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(172, 65);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 13);
            this.label19.TabIndex = 23;
            this.label19.Text = "от";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(172, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(18, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "от";
            // 
            // RefDiasHighTextBox
            // 
            this.RefDiasHighTextBox.Location = new System.Drawing.Point(345, 96);
            this.RefDiasHighTextBox.Name = "RefDiasHighTextBox";
            this.RefDiasHighTextBox.Size = new System.Drawing.Size(102, 20);
            this.RefDiasHighTextBox.TabIndex = 5;
            // 
            // RefSysHighTextBox
            // 
            this.RefSysHighTextBox.Location = new System.Drawing.Point(345, 59);
            this.RefSysHighTextBox.Name = "RefSysHighTextBox";
            this.RefSysHighTextBox.Size = new System.Drawing.Size(102, 20);
            this.RefSysHighTextBox.TabIndex = 3;
            // 
            // RefHeartRateHighTextBox
            // 
            this.RefHeartRateHighTextBox.Location = new System.Drawing.Point(345, 18);
            this.RefHeartRateHighTextBox.Name = "RefHeartRateHighTextBox";
            this.RefHeartRateHighTextBox.Size = new System.Drawing.Size(102, 20);
            this.RefHeartRateHighTextBox.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(318, 104);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(19, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "до";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Диастолическое";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(318, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "до";
            // 
            // RefDiasLowTextBox
            // 
            this.RefDiasLowTextBox.Location = new System.Drawing.Point(210, 96);
            this.RefDiasLowTextBox.Name = "RefDiasLowTextBox";
            this.RefDiasLowTextBox.Size = new System.Drawing.Size(102, 20);
            this.RefDiasLowTextBox.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(319, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 13);
            this.label17.TabIndex = 22;
            this.label17.Text = "до";
            // 
            // RefSysLowTextBox
            // 
            this.RefSysLowTextBox.Location = new System.Drawing.Point(210, 57);
            this.RefSysLowTextBox.Name = "RefSysLowTextBox";
            this.RefSysLowTextBox.Size = new System.Drawing.Size(102, 20);
            this.RefSysLowTextBox.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Систолическое";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "ЧСС";
            // 
            // RefHeartRateLowTextBox
            // 
            this.RefHeartRateLowTextBox.Location = new System.Drawing.Point(210, 18);
            this.RefHeartRateLowTextBox.Name = "RefHeartRateLowTextBox";
            this.RefHeartRateLowTextBox.Size = new System.Drawing.Size(102, 20);
            this.RefHeartRateLowTextBox.TabIndex = 0;
            // 
            // TimeDateBox
            // 
            this.TimeDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeDateBox.ButtonVisible = false;
            this.TimeDateBox.DateTimeFormat = "HH:mm";
            this.TimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeDateBox.Location = new System.Drawing.Point(380, 13);
            this.TimeDateBox.Name = "TimeDateBox";
            this.TimeDateBox.Size = new System.Drawing.Size(85, 20);
            this.TimeDateBox.TabIndex = 1;
            // 
            // CommentGroupBox
            // 
            this.CommentGroupBox.Controls.Add(this.CommentListView);
            this.CommentGroupBox.Location = new System.Drawing.Point(17, 249);
            this.CommentGroupBox.Name = "CommentGroupBox";
            this.CommentGroupBox.Size = new System.Drawing.Size(460, 114);
            this.CommentGroupBox.TabIndex = 16;
            this.CommentGroupBox.TabStop = false;
            this.CommentGroupBox.Text = "Комментарии";
            // 
            // CommentListView
            // 
            this.CommentListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommentListView.GridLines = true;
            this.CommentListView.HideSelection = false;
            this.CommentListView.Location = new System.Drawing.Point(3, 16);
            this.CommentListView.Name = "CommentListView";
            this.CommentListView.Size = new System.Drawing.Size(454, 95);
            this.CommentListView.TabIndex = 14;
            this.CommentListView.UseCompatibleStateImageBehavior = false;
            this.CommentListView.View = System.Windows.Forms.View.Details;
            // 
            // PersonalTonometrMeasuringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CommentGroupBox);
            this.Controls.Add(this.TimeDateBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MeasuringDateTimeLabel);
            this.Controls.Add(this.MeasuringDateTimeVCLibDateBox);
            this.Controls.Add(this.SysMeasureValueLabel);
            this.Controls.Add(this.SysMeasureValueDbcTextBox);
            this.Controls.Add(this.DiasMeasureValueLabel);
            this.Controls.Add(this.DiasMeasureValueDbcTextBox);
            this.Controls.Add(this.HeartRateMeasureValueLabel);
            this.Controls.Add(this.HeartRateMeasureValueDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(490, 369);
            this.Name = "PersonalTonometrMeasuringForm";
            this.Size = new System.Drawing.Size(490, 369);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.CommentGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

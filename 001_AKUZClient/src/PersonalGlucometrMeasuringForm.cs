/*
 * Shows one glucometer measurement record in a form, together with the comments attached to it.
 * CustomInitControls gives each control an attribute path and connects it to the form.
 * GetRequiredAttributes names the extra paths that GetComments reads: the measurement's ResourceID
 * and four fields of every comment in the patient monitoring program. On each RefreshData the
 * comment list is rebuilt first, and the base refresh runs after it. When the date box is edited,
 * the time box is refreshed, because both controls show the same attribute.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Metadata.Attributes;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Collections.PersistenceFactory;
using PriteTra.DataAccess.ObjectMapping;
using PriteTra.DataAccess.DBMapping;
using VCLib.Common;
using PriteTra.Common.SDMetadata;
using PriteTra.Expression.COC;
using VCLib.Client;

 

namespace AKUZ.Client
{
    ////////////////////////////////////////////////////////////////////////////
    // Форма PersonalGlucometrMeasuringForm.
    // Форма просмотра  персонального измерения через глюкометр с привязкой к расписанию
    // (PERSONAL_GLUCOMETR_MEASURING).
    ////////////////////////////////////////////////////////////////////////////
    
	public class PersonalGlucometrMeasuringForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibDateBox MeasuringDateTimeVCLibDateBox;
        private PriteTra.UI.AKUZNumBox GlucoseMeasureValueAKUZNumBox;
        private System.Windows.Forms.Label MeasuringDateTimeLabel;
        private System.Windows.Forms.Label GlucoseMeasureValueLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label18;
        private PriteTra.UI.DbcTextBox RefGlucoseHighTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox RefGlucoseLowTextBox;
        private PriteTra.UI.VCLibDateBox TimeDateBox;
        private PriteTra.Controls.SimpleControls.SmartListView CommentListView;
        private System.Windows.Forms.GroupBox CommentGroupBox;

        ////////////////////////////////////////////////////////////////////////////
        // Свойство PersonalGlucometrMeasuring.
        // Персональное измерение через глюкометр с привязкой к расписанию персонального измерения (PERSONAL_GLUCOMETR_MEASURING).
        ////////////////////////////////////////////////////////////////////////////
        private AKUZ.Entities.PERSONAL_GLUCOMETR_MEASURING PersonalGlucometrMeasuring
        {
            // Casts the form's current data object, so an object of any other type here throws
            // InvalidCastException.
            get { return (AKUZ.Entities.PERSONAL_GLUCOMETR_MEASURING)this.DataObjectAtPath; }
        }
 
        ////////////////////////////////////////////////////////////////////////////
        // Конструктор формы PersonalGlucometrMeasuringForm.
        ////////////////////////////////////////////////////////////////////////////
        public PersonalGlucometrMeasuringForm()
        {
			// Creates every control field, which CustomInitControls then dereferences when it sets
			// data paths.
			InitializeComponent();
        }

        ////////////////////////////////////////////////////////////////////////////
        // Метод CustomInitControls.
        ////////////////////////////////////////////////////////////////////////////
        protected override void CustomInitControls()
        {
            // The date path comes from PERSONAL_MEDICAL_DEVICE_MEASURING, while the glucose and
            // reference paths below come from PERSONAL_GLUCOMETR_MEASURING.
            MeasuringDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime);
            // Дата и время измерения
            Connect(this.MeasuringDateTimeVCLibDateBox);
            // Bound to the same attribute as the date box, but it shows only HH:mm with its button
            // hidden, so the two controls display one value split into date and time.
            TimeDateBox.SetDataPath(AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime);
            // Время измерения
            Connect(this.TimeDateBox);
            GlucoseMeasureValueAKUZNumBox.SetDataPath(AKUZ.Entities.PERSONAL_GLUCOMETR_MEASURING.siaGlucoseMeasureValue);
            // Значение измерения глюкозы
            Connect(this.GlucoseMeasureValueAKUZNumBox);
            // Lower and upper reference bounds, shown in the group as "от" low "до" high.
            RefGlucoseLowTextBox.SetDataPath(AKUZ.Entities.PERSONAL_GLUCOMETR_MEASURING.siaRefGlucoseLow);
            Connect(this.RefGlucoseLowTextBox);
            RefGlucoseHighTextBox.SetDataPath(AKUZ.Entities.PERSONAL_GLUCOMETR_MEASURING.siaRefGlucoseHigh);
            Connect(this.RefGlucoseHighTextBox);
        }

        /// <summary>
        /// Every path below is read by GetComments: DerivedFrom filters the comments, the other
        /// three fill the columns, and ResourceID is the key they are matched against. If either
        /// list changes, the other must change with it.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = new PathsCollection();
            pc.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaDerivedFrom));
            pc.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaComment));
            pc.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaCommentDateTime));
            pc.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaLastUpdated));
            pc.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaResourceID));
            return pc;
        }

        public override void RefreshData()
        {
            // Fills the comment list before the base refresh runs.
            this.FillCommentList();
            base.RefreshData();
        }

        ////////////////////////////////////////////////////////////////////////////
        // Обаботчик MeasuringDateTimeVCLibDateBox_OnEdited.
        // Событие OnEdited. Данные на элементе управления были отредактированы.
        ////////////////////////////////////////////////////////////////////////////
        private void MeasuringDateTimeVCLibDateBox_OnEdited(object sender, System.EventArgs e)
        {
            // Keeps the time display in step after the shared date-time attribute changes.
            this.TimeDateBox.RefreshData();
        }

        private void FillCommentList()
        {
            // The columns are added again after Clear on every refresh. Their order (date,
            // comment, last updated) must match the order of the three strings built in
            // GetComments.
            this.CommentListView.Clear();
            this.CommentListView.Columns.Add("Дата", 110);
            this.CommentListView.Columns.Add("Комментарий", 180);
            this.CommentListView.Columns.Add("Последнее обновление", 150);
            this.GetComments();
        }

        private void GetComments()
        {
            // Without a ResourceID nothing can match DerivedFrom, so only the column headers are
            // shown.
            if (this.PersonalGlucometrMeasuring.ResourceID.IsNull)
            { return; }

            foreach (PERSONAL_MEASURING_COMMENT _pmc in this.PersonalGlucometrMeasuring.PatientMonitoringProgram.PersonalMeasuringComments)
            {
                // Comments in the program's collection whose DerivedFrom differs from this
                // measurement's ResourceID are skipped.
                if (_pmc.DerivedFrom.Value == this.PersonalGlucometrMeasuring.ResourceID.Value)
                {
                    // Each value is taken as the attribute's string form, in the same order as the
                    // columns.
                    this.CommentListView.Items.Add(new ListViewItem(new string[]
                    {
                        _pmc.GetAttributeAsString(PERSONAL_MEASURING_COMMENT.siaCommentDateTime),
                        _pmc.GetAttributeAsString(PERSONAL_MEASURING_COMMENT.siaComment),
                        _pmc.GetAttributeAsString(PERSONAL_MEASURING_COMMENT.siaLastUpdated),                
                    }));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The glucose box is not editable and is limited to 0–100, since
        /// decimal(new int[]{100,0,0,0}) equals 100. The only event wired here is OnEdited on the
        /// date box.
        /// </summary>
        private void InitializeComponent()
        {
            this.MeasuringDateTimeLabel = new System.Windows.Forms.Label();
            this.GlucoseMeasureValueLabel = new System.Windows.Forms.Label();
            this.MeasuringDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.GlucoseMeasureValueAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.RefGlucoseHighTextBox = new PriteTra.UI.DbcTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.RefGlucoseLowTextBox = new PriteTra.UI.DbcTextBox();
            this.TimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.CommentListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.CommentGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.CommentGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MeasuringDateTimeLabel
            // 
            this.MeasuringDateTimeLabel.AutoSize = true;
            this.MeasuringDateTimeLabel.Location = new System.Drawing.Point(10, 8);
            this.MeasuringDateTimeLabel.Name = "MeasuringDateTimeLabel";
            this.MeasuringDateTimeLabel.Size = new System.Drawing.Size(139, 13);
            this.MeasuringDateTimeLabel.TabIndex = 2;
            this.MeasuringDateTimeLabel.Text = "Дата и время измерения:";
            // 
            // GlucoseMeasureValueLabel
            // 
            this.GlucoseMeasureValueLabel.AutoSize = true;
            this.GlucoseMeasureValueLabel.Location = new System.Drawing.Point(10, 34);
            this.GlucoseMeasureValueLabel.Name = "GlucoseMeasureValueLabel";
            this.GlucoseMeasureValueLabel.Size = new System.Drawing.Size(165, 13);
            this.GlucoseMeasureValueLabel.TabIndex = 6;
            this.GlucoseMeasureValueLabel.Text = "Значение измерения глюкозы:";
            // 
            // MeasuringDateTimeVCLibDateBox
            // 
            this.MeasuringDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MeasuringDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.MeasuringDateTimeVCLibDateBox.Location = new System.Drawing.Point(238, 8);
            this.MeasuringDateTimeVCLibDateBox.Name = "MeasuringDateTimeVCLibDateBox";
            this.MeasuringDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MeasuringDateTimeVCLibDateBox.TabIndex = 0;
            this.MeasuringDateTimeVCLibDateBox.OnEdited += new System.EventHandler(this.MeasuringDateTimeVCLibDateBox_OnEdited);
            // 
            // GlucoseMeasureValueAKUZNumBox
            // 
            this.GlucoseMeasureValueAKUZNumBox.Editing = false;
            this.GlucoseMeasureValueAKUZNumBox.Location = new System.Drawing.Point(238, 34);
            this.GlucoseMeasureValueAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.GlucoseMeasureValueAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GlucoseMeasureValueAKUZNumBox.Name = "GlucoseMeasureValueAKUZNumBox";
            this.GlucoseMeasureValueAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.GlucoseMeasureValueAKUZNumBox.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.RefGlucoseHighTextBox);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.RefGlucoseLowTextBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 51);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Референсные значения";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(182, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 13);
            this.label18.TabIndex = 25;
            this.label18.Text = "от";
            // 
            // RefGlucoseHighTextBox
            // 
            this.RefGlucoseHighTextBox.Location = new System.Drawing.Point(355, 18);
            this.RefGlucoseHighTextBox.Name = "RefGlucoseHighTextBox";
            this.RefGlucoseHighTextBox.Size = new System.Drawing.Size(102, 20);
            this.RefGlucoseHighTextBox.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(328, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(19, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "до";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Уровень сахара в крови";
            // 
            // RefGlucoseLowTextBox
            // 
            this.RefGlucoseLowTextBox.Location = new System.Drawing.Point(220, 18);
            this.RefGlucoseLowTextBox.Name = "RefGlucoseLowTextBox";
            this.RefGlucoseLowTextBox.Size = new System.Drawing.Size(102, 20);
            this.RefGlucoseLowTextBox.TabIndex = 0;
            // 
            // TimeDateBox
            // 
            this.TimeDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeDateBox.ButtonVisible = false;
            this.TimeDateBox.DateTimeFormat = "HH:mm";
            this.TimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeDateBox.Location = new System.Drawing.Point(377, 8);
            this.TimeDateBox.Name = "TimeDateBox";
            this.TimeDateBox.Size = new System.Drawing.Size(85, 20);
            this.TimeDateBox.TabIndex = 1;
            // 
            // CommentListView
            // 
            this.CommentListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommentListView.FullRowSelect = true;
            this.CommentListView.GridLines = true;
            this.CommentListView.HideSelection = false;
            this.CommentListView.Location = new System.Drawing.Point(3, 16);
            this.CommentListView.Name = "CommentListView";
            this.CommentListView.Size = new System.Drawing.Size(454, 95);
            this.CommentListView.TabIndex = 14;
            this.CommentListView.UseCompatibleStateImageBehavior = false;
            this.CommentListView.View = System.Windows.Forms.View.Details;
            // 
            // CommentGroupBox
            // 
            this.CommentGroupBox.Controls.Add(this.CommentListView);
            this.CommentGroupBox.Location = new System.Drawing.Point(5, 108);
            this.CommentGroupBox.Name = "CommentGroupBox";
            this.CommentGroupBox.Size = new System.Drawing.Size(460, 114);
            this.CommentGroupBox.TabIndex = 15;
            this.CommentGroupBox.TabStop = false;
            this.CommentGroupBox.Text = "Комментарии";
            // 
            // PersonalGlucometrMeasuringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CommentGroupBox);
            this.Controls.Add(this.TimeDateBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MeasuringDateTimeLabel);
            this.Controls.Add(this.MeasuringDateTimeVCLibDateBox);
            this.Controls.Add(this.GlucoseMeasureValueLabel);
            this.Controls.Add(this.GlucoseMeasureValueAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(490, 230);
            this.Name = "PersonalGlucometrMeasuringForm";
            this.Size = new System.Drawing.Size(490, 230);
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

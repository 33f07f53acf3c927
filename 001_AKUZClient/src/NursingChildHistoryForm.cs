/*
 * An edit form for a child nursing visit. CustomInitControls binds each control to an attribute
 * path: the visit date and age come from the ambulance card record, the order number, reason,
 * advice and worker come from the nursing record, and the post comes from the medical record.
 * RepaintControls then runs once every control is connected. The age box is read-only and is
 * reread whenever the visit date is edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Controls;
using PriteTra.Common;
using PriteTra.Languages;
using PriteTra.Expression;
using PriteTra.Data;
using PriteTra.DataAccess;
using PriteTra.Reporting;

using AKUZ.Entities;


namespace AKUZ.Client
{
    public class NursingChildHistoryForm : AKUZDataForm
    {
        private IContainer components;
        private Label label30;
        private PriteTra.UI.VCLibDateBox NursingDateBox;
        private Label label6;
        private Label label7;
        private Label label8;
        private GroupBox groupBox2;
        private PriteTra.UI.DbcTextBox AnswerParentTextBox;
        private PatientInfoForm patientInfoForm1;
        private PriteTra.UI.PostLinkBox postLinkBox1;
        private Label label3;
        private PriteTra.UI.VCLibLinkBox WorkerLinkBox;
        private Label label4;
        private PriteTra.UI.DbcComboBoxTbl NursingReasonComboBox;
        private PriteTra.UI.DbcTextBox AgeTextBox;
        private PriteTra.UI.DbcNumBox OrderNumNumBox;

        public NursingChildHistoryForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            patientInfoForm1.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
            this.Connect(patientInfoForm1);

            NursingDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            this.Connect(NursingDateBox);

            OrderNumNumBox.SetDataPath(NURSING_CHILD_HISTORY.siaOrderNum);
            this.Connect(OrderNumNumBox);

            NursingReasonComboBox.SetDataPath(NURSING_CHILD_HISTORY.sichNursingReason);
            this.Connect(NursingReasonComboBox);

            AgeTextBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPatientAge);
            this.Connect(AgeTextBox);

            AnswerParentTextBox.SetDataPath(NURSING_CHILD_HISTORY.siaRecomendation);
            this.Connect(AnswerParentTextBox);

            postLinkBox1.SetDataPath(MEDICAL_RECORD.sipPost);
            this.Connect(postLinkBox1);

            WorkerLinkBox.SetDataPath(NURSING_CHILD_HISTORY.sipWorker);
            this.Connect(WorkerLinkBox);

            this.RepaintControls();

        }

        /// <summary>
        /// The age box is read-only and bound to siaPatientAge, so it is reread here to show the
        /// value after the date edit.
        /// </summary>
        private void NursingDateBox_OnEdited(object sender, EventArgs e)
        {
            AgeTextBox.RefreshData();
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
        /// The order number accepts values from 0 to 100. The reason combo is a drop-down list in
        /// choice-attribute mode, and the date box's OnEdited event drives the age refresh.
        /// </summary>
        private void InitializeComponent()
        {
ComponentResourceManager resources = new ComponentResourceManager(typeof(NursingChildHistoryForm));
this.OrderNumNumBox = new PriteTra.UI.DbcNumBox();
this.NursingReasonComboBox = new PriteTra.UI.DbcComboBoxTbl();
this.AgeTextBox = new PriteTra.UI.DbcTextBox();
this.label30 = new System.Windows.Forms.Label();
this.NursingDateBox = new PriteTra.UI.VCLibDateBox();
this.label6 = new System.Windows.Forms.Label();
this.label7 = new System.Windows.Forms.Label();
this.label8 = new System.Windows.Forms.Label();
this.groupBox2 = new System.Windows.Forms.GroupBox();
this.AnswerParentTextBox = new PriteTra.UI.DbcTextBox();
this.patientInfoForm1 = new PatientInfoForm();
this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
this.label3 = new System.Windows.Forms.Label();
this.WorkerLinkBox = new PriteTra.UI.VCLibLinkBox();
this.label4 = new System.Windows.Forms.Label();
((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
this.groupBox2.SuspendLayout();
this.SuspendLayout();
// 
// OrderNumNumBox
// 
((System.Windows.Forms.Control)(this.OrderNumNumBox)).Location = new System.Drawing.Point(187, 110);
this.OrderNumNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
this.OrderNumNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
((System.Windows.Forms.Control)(this.OrderNumNumBox)).Name = "OrderNumNumBox";
this.OrderNumNumBox.ParentControl = null;
((System.Windows.Forms.Control)(this.OrderNumNumBox)).Size = new System.Drawing.Size(152, 20);
((System.Windows.Forms.Control)(this.OrderNumNumBox)).TabIndex = 2;
this.OrderNumNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
// 
// NursingReasonComboBox
// 
this.NursingReasonComboBox.ChoiceAttributeMode = true;
((System.Windows.Forms.ComboBox)(this.NursingReasonComboBox)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.NursingReasonComboBox.Editing = false;
((System.Windows.Forms.ListControl)(this.NursingReasonComboBox)).FormattingEnabled = true;
((System.Windows.Forms.Control)(this.NursingReasonComboBox)).Location = new System.Drawing.Point(187, 83);
((System.Windows.Forms.Control)(this.NursingReasonComboBox)).Name = "NursingReasonComboBox";
this.NursingReasonComboBox.ParentControl = null;
((System.Windows.Forms.Control)(this.NursingReasonComboBox)).Size = new System.Drawing.Size(326, 21);
((System.Windows.Forms.Control)(this.NursingReasonComboBox)).TabIndex = 1;
// 
// AgeTextBox
// 
this.AgeTextBox.ForceReadOnly = true;
((System.Windows.Forms.Control)(this.AgeTextBox)).Location = new System.Drawing.Point(187, 162);
((System.Windows.Forms.Control)(this.AgeTextBox)).Name = "AgeTextBox";
this.AgeTextBox.ParentControl = null;
((System.Windows.Forms.Control)(this.AgeTextBox)).Size = new System.Drawing.Size(152, 20);
((System.Windows.Forms.Control)(this.AgeTextBox)).TabIndex = 4;
// 
// label30
// 
this.label30.AutoSize = true;
this.label30.BackColor = System.Drawing.Color.Transparent;
this.label30.Location = new System.Drawing.Point(9, 88);
this.label30.Name = "label30";
this.label30.Size = new System.Drawing.Size(91, 13);
this.label30.TabIndex = 104;
this.label30.Text = "Цель патронажа";
// 
// NursingDateBox
// 
this.NursingDateBox.DataObject = null;
this.NursingDateBox.Editing = false;
this.NursingDateBox.EditTextInShortDateFromat = true;
this.NursingDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
((System.Windows.Forms.Control)(this.NursingDateBox)).Location = new System.Drawing.Point(187, 136);
((System.Windows.Forms.Control)(this.NursingDateBox)).Name = "NursingDateBox";
this.NursingDateBox.ParentControl = null;
((System.Windows.Forms.Control)(this.NursingDateBox)).Size = new System.Drawing.Size(152, 20);
((System.Windows.Forms.Control)(this.NursingDateBox)).TabIndex = 3;
this.NursingDateBox.OnEdited += new System.EventHandler(this.NursingDateBox_OnEdited);
// 
// label6
// 
this.label6.AutoSize = true;
this.label6.BackColor = System.Drawing.Color.Transparent;
this.label6.Location = new System.Drawing.Point(9, 165);
this.label6.Name = "label6";
this.label6.Size = new System.Drawing.Size(49, 13);
this.label6.TabIndex = 107;
this.label6.Text = "Возраст";
// 
// label7
// 
this.label7.AutoSize = true;
this.label7.BackColor = System.Drawing.Color.Transparent;
this.label7.Location = new System.Drawing.Point(9, 113);
this.label7.Name = "label7";
this.label7.Size = new System.Drawing.Size(143, 13);
this.label7.TabIndex = 106;
this.label7.Text = "Порядковый № патронажа";
// 
// label8
// 
this.label8.AutoSize = true;
this.label8.BackColor = System.Drawing.Color.Transparent;
this.label8.Location = new System.Drawing.Point(9, 140);
this.label8.Name = "label8";
this.label8.Size = new System.Drawing.Size(93, 13);
this.label8.TabIndex = 105;
this.label8.Text = "Дата посещения";
// 
// groupBox2
// 
this.groupBox2.BackColor = System.Drawing.Color.Transparent;
this.groupBox2.Controls.Add(this.AnswerParentTextBox);
this.groupBox2.Location = new System.Drawing.Point(9, 188);
this.groupBox2.Name = "groupBox2";
this.groupBox2.Size = new System.Drawing.Size(507, 102);
this.groupBox2.TabIndex = 5;
this.groupBox2.TabStop = false;
this.groupBox2.Text = "Отметка о выполнении, совет";
// 
// AnswerParentTextBox
// 
((System.Windows.Forms.Control)(this.AnswerParentTextBox)).Dock = System.Windows.Forms.DockStyle.Fill;
((System.Windows.Forms.Control)(this.AnswerParentTextBox)).Location = new System.Drawing.Point(3, 16);
((System.Windows.Forms.TextBoxBase)(this.AnswerParentTextBox)).Multiline = true;
((System.Windows.Forms.Control)(this.AnswerParentTextBox)).Name = "AnswerParentTextBox";
this.AnswerParentTextBox.ParentControl = null;
((System.Windows.Forms.Control)(this.AnswerParentTextBox)).Size = new System.Drawing.Size(501, 83);
((System.Windows.Forms.Control)(this.AnswerParentTextBox)).TabIndex = 0;
// 
// patientInfoForm1
// 
((System.Windows.Forms.Control)(this.patientInfoForm1)).BackColor = System.Drawing.Color.Transparent;
this.patientInfoForm1.FetchMode = PriteTra.UI.FetchMode.Default;
this.patientInfoForm1.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
((System.Windows.Forms.Control)(this.patientInfoForm1)).Location = new System.Drawing.Point(3, 3);
((System.Windows.Forms.Control)(this.patientInfoForm1)).MinimumSize = new System.Drawing.Size(414, 61);
((System.Windows.Forms.Control)(this.patientInfoForm1)).Name = "patientInfoForm1";
this.patientInfoForm1.ParentControl = null;
this.patientInfoForm1.ShowErrorsForm = true;
((System.Windows.Forms.Control)(this.patientInfoForm1)).Size = new System.Drawing.Size(519, 68);
((System.Windows.Forms.Control)(this.patientInfoForm1)).TabIndex = 0;
((System.Windows.Forms.Control)(this.patientInfoForm1)).TabStop = false;
// 
// postLinkBox1
// 
((PriteTra.UI.DbcLinkBox2)(this.postLinkBox1)).EnteredText = "";
((System.Windows.Forms.Control)(this.postLinkBox1)).Location = new System.Drawing.Point(187, 296);
((System.Windows.Forms.Control)(this.postLinkBox1)).Name = "postLinkBox1";
((System.Windows.Forms.Control)(this.postLinkBox1)).Size = new System.Drawing.Size(326, 20);
((System.Windows.Forms.Control)(this.postLinkBox1)).TabIndex = 6;
// 
// label3
// 
this.label3.AutoSize = true;
this.label3.BackColor = System.Drawing.Color.Transparent;
this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
this.label3.Location = new System.Drawing.Point(9, 301);
this.label3.Name = "label3";
this.label3.Size = new System.Drawing.Size(35, 13);
this.label3.TabIndex = 107;
this.label3.Text = "Врач";
// 
// WorkerLinkBox
// 
((System.Windows.Forms.Control)(this.WorkerLinkBox)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
((PriteTra.UI.DbcLinkBox2)(this.WorkerLinkBox)).EnteredText = "";
((System.Windows.Forms.Control)(this.WorkerLinkBox)).Location = new System.Drawing.Point(187, 322);
((System.Windows.Forms.Control)(this.WorkerLinkBox)).Name = "WorkerLinkBox";
((System.Windows.Forms.Control)(this.WorkerLinkBox)).Size = new System.Drawing.Size(326, 20);
((System.Windows.Forms.Control)(this.WorkerLinkBox)).TabIndex = 7;
// 
// label4
// 
this.label4.AutoSize = true;
this.label4.BackColor = System.Drawing.Color.Transparent;
this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
this.label4.Location = new System.Drawing.Point(9, 327);
this.label4.Name = "label4";
this.label4.Size = new System.Drawing.Size(76, 13);
this.label4.TabIndex = 107;
this.label4.Text = "Мед.сестра";
// 
// NursingChildHistoryForm
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Controls.Add(this.OrderNumNumBox);
this.Controls.Add(this.WorkerLinkBox);
this.Controls.Add(this.NursingReasonComboBox);
this.Controls.Add(this.AgeTextBox);
this.Controls.Add(this.postLinkBox1);
this.Controls.Add(this.label30);
this.Controls.Add(this.patientInfoForm1);
this.Controls.Add(this.NursingDateBox);
this.Controls.Add(this.label6);
this.Controls.Add(this.label4);
this.Controls.Add(this.label7);
this.Controls.Add(this.label3);
this.Controls.Add(this.label8);
this.Controls.Add(this.groupBox2);
this.MinimumSize = new System.Drawing.Size(525, 351);
this.Name = "NursingChildHistoryForm";
this.Size = new System.Drawing.Size(525, 351);
((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
this.groupBox2.ResumeLayout(false);
this.groupBox2.PerformLayout();
this.ResumeLayout(false);
this.PerformLayout();

        }
    }
}

/*
 * A data-bound form for putting off an operation. CustomInitControls binds each editor to a path
 * on the bound object and connects it. GetRequiredAttributes adds the linked route's operation
 * name and division name to the attributes to load. RefreshData then copies those two values into
 * plain labels. The patient name is reached through a chain from the card record to the patient,
 * and two date boxes edit the same posting date.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra;
using System.Drawing;

namespace AKUZ.Client {
    public class HoldOperationForm : AKUZDataForm {
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox PostVCLibLinkBox;
        private DbcTextBox ReasonDbcTextBox;
        private DbcComboBoxTbl ReasonTypeDbcComboBoxTbl;
        private VCLibDateBox PostingDateVCLibDateBox;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label ReasonLabel;
        private System.Windows.Forms.Label ReasonTypeLabel;
        private System.Windows.Forms.Label PostingDateLabel;
        private System.Windows.Forms.Label PatientLabel;
        private DbcLabel PatientLabelTT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label Divisionlabel;
        private System.Windows.Forms.Label Operationlabel;
        private VCLibDateBox TimeBox;

        /// <summary>
        /// Casts the bound object, so binding anything other than a HOLD_OPERATION throws
        /// InvalidCastException here.
        /// </summary>
        private HOLD_OPERATION HoldOperation { get { return (HOLD_OPERATION)DataObjectAtPath; } }

        public HoldOperationForm() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            PatientLabelTT.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
            Connect(PatientLabelTT);

            ((DbcLinkBox2)PostVCLibLinkBox).SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostVCLibLinkBox);

            ReasonDbcTextBox.SetDataPath(HOLD_OPERATION.siaReason);
            Connect(ReasonDbcTextBox);

            ReasonTypeDbcComboBoxTbl.SetDataPath(HOLD_OPERATION.sichReasonType);
            Connect(ReasonTypeDbcComboBoxTbl);

            PostingDateVCLibDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(PostingDateVCLibDateBox);

            // Bound to the same attribute as PostingDateVCLibDateBox; its designer format "HH:mm"
            // shows only the time of that value.
            TimeBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            TimeBox.EditTextInShortDateFromat = true;
            Connect(TimeBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection attrs = base.GetRequiredAttributes(context);
            // StepAs narrows the relationship link to ROUTE_TO_OPERATION, and these two paths
            // match the values RefreshData reads from that route.
            attrs.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.siaSummaryOperationName }));
            attrs.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName }));
            return attrs;
        }

        public bool DiscardData;
        /// <summary>
        /// Keeps the flag so callers can check it after closing, then defers to the base decision.
        /// </summary>
        public override bool CanClose(bool discardData) {
            DiscardData = discardData;

            return base.CanClose(discardData);
        }

        public override void RefreshData() {
            base.RefreshData();
            // Uses the first relationship whose link is a ROUTE_TO_OPERATION; if there is none,
            // both labels keep their previous text.
            foreach (BaseObject rel in HoldOperation.Relationships) {
                ROUTE_TO_OPERATION routeToOp = ((MEDICAL_RECORD_RELATIONSHIP)rel).MedicalRecordLink as ROUTE_TO_OPERATION;
                if (routeToOp != null) {
                    this.Operationlabel.Text = routeToOp.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName);
                    this.Divisionlabel.Text = routeToOp.RoutingDivision.Name.Value;
                    break;
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Seven rows by three columns; row 4 is sized at 100%, so the reason box takes the height
        /// left over, e.g. 535 − 6×25 = 385 pixels.
        /// </summary>
        private void InitializeComponent() {
            this.PostLabel = new System.Windows.Forms.Label();
            this.ReasonLabel = new System.Windows.Forms.Label();
            this.ReasonTypeLabel = new System.Windows.Forms.Label();
            this.PostingDateLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReasonTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PatientLabel = new System.Windows.Forms.Label();
            this.PatientLabelTT = new PriteTra.UI.DbcLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Divisionlabel = new System.Windows.Forms.Label();
            this.Operationlabel = new System.Windows.Forms.Label();
            this.TimeBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PostLabel.Location = new System.Drawing.Point(3, 510);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(190, 25);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Должность:";
            this.PostLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ReasonLabel
            // 
            this.ReasonLabel.AutoSize = true;
            this.ReasonLabel.Location = new System.Drawing.Point(3, 100);
            this.ReasonLabel.Name = "ReasonLabel";
            this.ReasonLabel.Size = new System.Drawing.Size(190, 52);
            this.ReasonLabel.TabIndex = 18;
            this.ReasonLabel.Text = "Описание причины невозможности проведения оперативного вмешательства в назначенное время";
            // 
            // ReasonTypeLabel
            // 
            this.ReasonTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReasonTypeLabel.Location = new System.Drawing.Point(3, 75);
            this.ReasonTypeLabel.Name = "ReasonTypeLabel";
            this.ReasonTypeLabel.Size = new System.Drawing.Size(190, 25);
            this.ReasonTypeLabel.TabIndex = 20;
            this.ReasonTypeLabel.Text = "Тип откладывания:";
            this.ReasonTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PostingDateLabel.Location = new System.Drawing.Point(3, 485);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(190, 25);
            this.PostingDateLabel.TabIndex = 22;
            this.PostingDateLabel.Text = "Дата и время:";
            this.PostingDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.PostVCLibLinkBox, 2);
            this.PostVCLibLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            ((PriteTra.UI.DbcLinkBox2)this.PostVCLibLinkBox).EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(199, 513);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(288, 19);
            this.PostVCLibLinkBox.TabIndex = 5;
            // 
            // ReasonDbcTextBox
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ReasonDbcTextBox, 2);
            this.ReasonDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReasonDbcTextBox.Location = new System.Drawing.Point(199, 103);
            this.ReasonDbcTextBox.Multiline = true;
            this.ReasonDbcTextBox.Name = "ReasonDbcTextBox";
            this.ReasonDbcTextBox.Size = new System.Drawing.Size(288, 379);
            this.ReasonDbcTextBox.TabIndex = 19;
            // 
            // ReasonTypeDbcComboBoxTbl
            // 
            this.ReasonTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.tableLayoutPanel1.SetColumnSpan(this.ReasonTypeDbcComboBoxTbl, 2);
            this.ReasonTypeDbcComboBoxTbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReasonTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReasonTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ReasonTypeDbcComboBoxTbl.Location = new System.Drawing.Point(199, 78);
            this.ReasonTypeDbcComboBoxTbl.Name = "ReasonTypeDbcComboBoxTbl";
            this.ReasonTypeDbcComboBoxTbl.Size = new System.Drawing.Size(288, 21);
            this.ReasonTypeDbcComboBoxTbl.TabIndex = 21;
            // 
            // PostingDateVCLibDateBox
            // 
            this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(199, 488);
            this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
            this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(141, 19);
            this.PostingDateVCLibDateBox.TabIndex = 23;
            // 
            // PatientLabel
            // 
            this.PatientLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientLabel.Location = new System.Drawing.Point(3, 0);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(190, 25);
            this.PatientLabel.TabIndex = 24;
            this.PatientLabel.Text = "Пациент";
            this.PatientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PatientLabelTT
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.PatientLabelTT, 2);
            this.PatientLabelTT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientLabelTT.Location = new System.Drawing.Point(199, 0);
            this.PatientLabelTT.Name = "PatientLabelTT";
            this.PatientLabelTT.Size = new System.Drawing.Size(288, 25);
            this.PatientLabelTT.TabIndex = 25;
            this.PatientLabelTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 25);
            this.label1.TabIndex = 26;
            this.label1.Text = "Отделение";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 25);
            this.label2.TabIndex = 27;
            this.label2.Text = "Операция";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.PatientLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.PostVCLibLinkBox, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.PatientLabelTT, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.PostingDateVCLibDateBox, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ReasonDbcTextBox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ReasonTypeDbcComboBoxTbl, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.PostLabel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ReasonTypeLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ReasonLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.PostingDateLabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.Divisionlabel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.Operationlabel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.TimeBox, 2, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(490, 535);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // Divisionlabel
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.Divisionlabel, 2);
            this.Divisionlabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Divisionlabel.Location = new System.Drawing.Point(199, 25);
            this.Divisionlabel.Name = "Divisionlabel";
            this.Divisionlabel.Size = new System.Drawing.Size(288, 25);
            this.Divisionlabel.TabIndex = 28;
            this.Divisionlabel.Text = "label3";
            this.Divisionlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Operationlabel
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.Operationlabel, 2);
            this.Operationlabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Operationlabel.Location = new System.Drawing.Point(199, 50);
            this.Operationlabel.Name = "Operationlabel";
            this.Operationlabel.Size = new System.Drawing.Size(288, 25);
            this.Operationlabel.TabIndex = 29;
            this.Operationlabel.Text = "label4";
            this.Operationlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeBox
            // 
            this.TimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeBox.ButtonVisible = false;
            this.TimeBox.DateTimeFormat = "HH:mm";
            this.TimeBox.EditTextInShortDateFromat = true;
            this.TimeBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            this.TimeBox.Location = new System.Drawing.Point(346, 488);
            this.TimeBox.Name = "TimeBox";
            this.TimeBox.Size = new System.Drawing.Size(88, 19);
            this.TimeBox.TabIndex = 30;
            // 
            // HoldOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "HoldOperationForm";
            this.Size = new System.Drawing.Size(490, 535);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Edits and prints a KEK_REFFERAL record. CustomInitControls binds the date, diagnosis codes, text
 * fields and author link to attributes of the record. It also shows the patient's name through a
 * path that runs from the referral through its event to the patient. The print handler validates
 * the record, requires unsaved changes to be saved, then generates the "KeKRefferral" report and
 * opens each resulting file. IsValid requires a referral date on top of the base checks.
 */
namespace AKUZ.Client
{
    using AKUZ.Common;
    using AKUZ.Entities;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using VCLib.Client;
    using VCLib.Common.Collections;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class KekRefferalForm : AKUZDataForm
    {
        private PostLinkBox RefferalAuthorVCLibLinkBox;
        private Label RefferalAuthorLabel;
        private DbcTextBox SummaryDiagnosisDbcTextBox;
        private DbcTextBox EventReasonDbcTextBox;
        private IContainer components;
        private Label RefferalMkbLabel;
        private Label AccompanyMkbLabel;
        private Label SummaryDiagnosisLabel;
        private Label EventReasonLabel;
        private Label label1;
        private DbcLabel PatientFIOLabel;
        private MKBCodeLinkBox RefferalMkbLinkBox;
        private MKBCodeLinkBox AccompanyMkbLinkBox;
        private Label label2;
        private VCLibDateBox RefferalDateVCLibDateBox;

        public KekRefferalForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            RefferalAuthorVCLibLinkBox.SetDataPath(KEK_REFFERAL.sipRefferalAuthor);
            this.Connect(RefferalAuthorVCLibLinkBox);
            RefferalDateVCLibDateBox.SetDataPath(KEK_REFFERAL.siaRefferalDate);
            this.Connect(RefferalDateVCLibDateBox);
            RefferalMkbLinkBox.SetDataPath(KEK_REFFERAL.siaRefferalMkb);
            this.Connect(RefferalMkbLinkBox);
            AccompanyMkbLinkBox.SetDataPath(KEK_REFFERAL.siaAccompanyMkb);
            this.Connect(AccompanyMkbLinkBox);
            SummaryDiagnosisDbcTextBox.SetDataPath(KEK_REFFERAL.siaSummaryDiagnosis);
            this.Connect(SummaryDiagnosisDbcTextBox);
            EventReasonDbcTextBox.SetDataPath(KEK_REFFERAL.siaEventReason);
            this.Connect(EventReasonDbcTextBox);

            // The three-step path makes the label show a field of a related patient object rather
            // than of the referral itself.
            this.PatientFIOLabel.SetDataPath(new Path(KEK_REFFERAL.sipKekEvent, KEK_EVENT.sipPatient, PATIENT.siacFIO));
            this.Connect(this.PatientFIOLabel);
           
        }

        private void KeKRefferalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Validation comes first, so an invalid record is never saved or sent to the report.
            if (!this.IsValid()) return;

            // With unsaved changes, declining the prompt ends the method without printing. A
            // failed DoSave also ends it, and after a successful save DoRefresh reloads the form
            // before the report is generated.
            if (KekRefferal.IsModified())
            {
                var res = MessageBox.Show(this, @"Для продолжения необходимо сохранить текущие данные."+
                    "Продолжить?",
                                          @"Подготовка печати", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {
                    if (!this.DoSave()) return; // если не сохранили - выходим!

                    base.DoRefresh();
                }
                else
                    return; // делать oтчет не рань данных
            }

            //Утилита отчетов
            ReportResults result1 = Utils.GenerateReport(KekRefferal, "KeKRefferral");

            // Each result is opened with the client-wide print mode and the printer attached to
            // that result. An empty result set opens nothing.
            foreach (var item in result1)
            {
                VCLib.Client.Utils.OpenFile(item, RegistryClientModule.ReportsPrintMode, false, item.Printer);
            }
        }

        public override bool IsValid()
        {
            bool result = base.IsValid();
            
            // A null date returns false at once and discards the base result, so this message
            // appears after any feedback from base validation.
            if (this.KekRefferal.RefferalDate.IsNull)
            {
                MessageBox.Show(@"Укажите дату направления", @"Информация");
                return false;
            }
            return result;
        }
        

        /// <summary>
        /// The cast runs on every access and throws if the bound object is not a KEK_REFFERAL.
        /// </summary>
        private AKUZ.Entities.KEK_REFFERAL KekRefferal
        {
            get { return (KEK_REFFERAL)DataObjectAtPath; }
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
            this.RefferalAuthorLabel = new System.Windows.Forms.Label();
            this.RefferalMkbLabel = new System.Windows.Forms.Label();
            this.AccompanyMkbLabel = new System.Windows.Forms.Label();
            this.SummaryDiagnosisLabel = new System.Windows.Forms.Label();
            this.EventReasonLabel = new System.Windows.Forms.Label();
            this.RefferalAuthorVCLibLinkBox = new PriteTra.UI.PostLinkBox();
            this.SummaryDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EventReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PatientFIOLabel = new PriteTra.UI.DbcLabel();
            this.RefferalMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.AccompanyMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RefferalDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RefferalAuthorLabel
            // 
            this.RefferalAuthorLabel.AutoSize = true;
            this.RefferalAuthorLabel.Location = new System.Drawing.Point(5, 222);
            this.RefferalAuthorLabel.Name = "RefferalAuthorLabel";
            this.RefferalAuthorLabel.Size = new System.Drawing.Size(84, 13);
            this.RefferalAuthorLabel.TabIndex = 0;
            this.RefferalAuthorLabel.Text = "Врач пациента:";
            // 
            // RefferalMkbLabel
            // 
            this.RefferalMkbLabel.AutoSize = true;
            this.RefferalMkbLabel.Location = new System.Drawing.Point(5, 53);
            this.RefferalMkbLabel.Name = "RefferalMkbLabel";
            this.RefferalMkbLabel.Size = new System.Drawing.Size(55, 13);
            this.RefferalMkbLabel.TabIndex = 2;
            this.RefferalMkbLabel.Text = "Код МКБ:";
            // 
            // AccompanyMkbLabel
            // 
            this.AccompanyMkbLabel.AutoSize = true;
            this.AccompanyMkbLabel.Location = new System.Drawing.Point(5, 79);
            this.AccompanyMkbLabel.Name = "AccompanyMkbLabel";
            this.AccompanyMkbLabel.Size = new System.Drawing.Size(148, 13);
            this.AccompanyMkbLabel.TabIndex = 4;
            this.AccompanyMkbLabel.Text = "Код сопутствуюещего МКБ:";
            // 
            // SummaryDiagnosisLabel
            // 
            this.SummaryDiagnosisLabel.AutoSize = true;
            this.SummaryDiagnosisLabel.Location = new System.Drawing.Point(5, 106);
            this.SummaryDiagnosisLabel.Name = "SummaryDiagnosisLabel";
            this.SummaryDiagnosisLabel.Size = new System.Drawing.Size(121, 13);
            this.SummaryDiagnosisLabel.TabIndex = 6;
            this.SummaryDiagnosisLabel.Text = "Развернутый диагноз:";
            // 
            // EventReasonLabel
            // 
            this.EventReasonLabel.AutoSize = true;
            this.EventReasonLabel.Location = new System.Drawing.Point(5, 167);
            this.EventReasonLabel.Name = "EventReasonLabel";
            this.EventReasonLabel.Size = new System.Drawing.Size(113, 13);
            this.EventReasonLabel.TabIndex = 8;
            this.EventReasonLabel.Text = "Причина обращения:";
            // 
            // RefferalAuthorVCLibLinkBox
            // 
            this.RefferalAuthorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RefferalAuthorVCLibLinkBox.EnteredText = "";
            this.RefferalAuthorVCLibLinkBox.Location = new System.Drawing.Point(155, 219);
            this.RefferalAuthorVCLibLinkBox.Name = "RefferalAuthorVCLibLinkBox";
            this.RefferalAuthorVCLibLinkBox.Size = new System.Drawing.Size(600, 20);
            this.RefferalAuthorVCLibLinkBox.TabIndex = 5;
            // 
            // SummaryDiagnosisDbcTextBox
            // 
            this.SummaryDiagnosisDbcTextBox.Location = new System.Drawing.Point(155, 103);
            this.SummaryDiagnosisDbcTextBox.Multiline = true;
            this.SummaryDiagnosisDbcTextBox.Name = "SummaryDiagnosisDbcTextBox";
            this.SummaryDiagnosisDbcTextBox.Size = new System.Drawing.Size(600, 54);
            this.SummaryDiagnosisDbcTextBox.TabIndex = 3;
            // 
            // EventReasonDbcTextBox
            // 
            this.EventReasonDbcTextBox.Location = new System.Drawing.Point(155, 164);
            this.EventReasonDbcTextBox.Multiline = true;
            this.EventReasonDbcTextBox.Name = "EventReasonDbcTextBox";
            this.EventReasonDbcTextBox.Size = new System.Drawing.Size(600, 49);
            this.EventReasonDbcTextBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Пациент:";
            // 
            // PatientFIOLabel
            // 
            this.PatientFIOLabel.AutoSize = true;
            this.PatientFIOLabel.Location = new System.Drawing.Point(152, 5);
            this.PatientFIOLabel.Name = "PatientFIOLabel";
            this.PatientFIOLabel.Size = new System.Drawing.Size(57, 13);
            this.PatientFIOLabel.TabIndex = 10;
            this.PatientFIOLabel.Text = "dbcLabel1";
            // 
            // RefferalMkbLinkBox
            // 
            this.RefferalMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RefferalMkbLinkBox.EnteredText = "";
            this.RefferalMkbLinkBox.Location = new System.Drawing.Point(155, 50);
            this.RefferalMkbLinkBox.Name = "RefferalMkbLinkBox";
            this.RefferalMkbLinkBox.Size = new System.Drawing.Size(95, 20);
            this.RefferalMkbLinkBox.TabIndex = 1;
            // 
            // AccompanyMkbLinkBox
            // 
            this.AccompanyMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AccompanyMkbLinkBox.EnteredText = "";
            this.AccompanyMkbLinkBox.Location = new System.Drawing.Point(155, 76);
            this.AccompanyMkbLinkBox.Name = "AccompanyMkbLinkBox";
            this.AccompanyMkbLinkBox.Size = new System.Drawing.Size(95, 20);
            this.AccompanyMkbLinkBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Дата направления:";
            // 
            // RefferalDateVCLibDateBox
            // 
            this.RefferalDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RefferalDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RefferalDateVCLibDateBox.Location = new System.Drawing.Point(155, 25);
            this.RefferalDateVCLibDateBox.Name = "RefferalDateVCLibDateBox";
            this.RefferalDateVCLibDateBox.Size = new System.Drawing.Size(190, 20);
            this.RefferalDateVCLibDateBox.TabIndex = 0;
            // 
            // KekRefferalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RefferalDateVCLibDateBox);
            this.Controls.Add(this.AccompanyMkbLinkBox);
            this.Controls.Add(this.RefferalMkbLinkBox);
            this.Controls.Add(this.PatientFIOLabel);
            this.Controls.Add(this.RefferalAuthorLabel);
            this.Controls.Add(this.RefferalAuthorVCLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.RefferalMkbLabel);
            this.Controls.Add(this.AccompanyMkbLabel);
            this.Controls.Add(this.SummaryDiagnosisLabel);
            this.Controls.Add(this.SummaryDiagnosisDbcTextBox);
            this.Controls.Add(this.EventReasonLabel);
            this.Controls.Add(this.EventReasonDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(758, 244);
            this.MinimumSize = new System.Drawing.Size(758, 244);
            this.Name = "KekRefferalForm";
            this.Size = new System.Drawing.Size(758, 244);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Edits the document-info section of a pregnancy registration record: medical certificate number,
 * registration date and time, a conclusion chosen from a reference list, a comment, gestational
 * age in weeks and one more filtered reference link. CustomInitControls binds each control to one
 * attribute of the section and connects it to the form. Initialize runs afterwards and, when the
 * filtered link is empty, fills it with a default record looked up by id. The date and time boxes
 * share one attribute, so both of them edit a single value.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Security;
using PriteTra.DataAccess;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.Client;
using VCLib.Expressions;
using AKUZ.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using VCLib.Client.CustomControls;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;
using STOR.Entities;


namespace AKUZ.Client
{
    public class CdaSectionDocinfoPregnancyRecordForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        #region Controls
        private VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private DbcTextBox CommentDbcTextBox;
        private Label EhrRusSlm365Label;
        private Label DocumentDescLabel;
        private Label IssueDateLabel;
        private DbcTextBox MedicalCertificateNumberdbcTextBox;
        private Label label1;
        private VCLibDateBox PregnancyRegistrationTimeBox;
        private VCLibDateBox PregnancyRegistrationDateBox;
        private DbcTextBox GestationalAgedbcTextBox;
        private Label label2;
        private VCLibLinkBox EhrRus876TV2P893vcLibLinkBox;
        #endregion

        /// <summary>
        /// Typed view of the bound data object; the explicit cast throws if the form is bound to an
        /// object of another type.
        /// </summary>
        private CDA_SECTION_DOCINFO_PREGNANCY_RECORD CdaSectionDocinfoPregnancyRecord
        {
            get { return (CDA_SECTION_DOCINFO_PREGNANCY_RECORD) this.DataObjectAtPath; }
        }

        #region Конструкторы и инициализация

        public CdaSectionDocinfoPregnancyRecordForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.MedicalCertificateNumberdbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_PREGNANCY_RECORD.siaMedicalCertificateNumber);
            this.Connect(MedicalCertificateNumberdbcTextBox);

            this.PregnancyRegistrationDateBox.SetDataPath(CDA_SECTION_DOCINFO_PREGNANCY_RECORD.siaPregnancyRegistrationDate);
            this.Connect(PregnancyRegistrationDateBox);

            // This box is bound to the same attribute as the date box and shows it in "HH:mm"
            // format, so the two boxes together edit one date-time value.
            this.PregnancyRegistrationTimeBox.SetDataPath(CDA_SECTION_DOCINFO_PREGNANCY_RECORD.siaPregnancyRegistrationDate);
            this.Connect(PregnancyRegistrationTimeBox);

            this.EhrRus876TV2P893vcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_PREGNANCY_RECORD.sipEhrRus876TV2P893);
            this.Connect(EhrRus876TV2P893vcLibLinkBox);

            this.CommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_PREGNANCY_RECORD.siaComment);
            this.Connect(CommentDbcTextBox);

            this.GestationalAgedbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_PREGNANCY_RECORD.siaGestationalAge);
            this.Connect(GestationalAgedbcTextBox);

            this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_PREGNANCY_RECORD.sipEhrRusS0JLHGTLBJ);
            // With an Or condition, the link box offers only records whose siaIdEHR is 520 or 24.
            Criteria filter = new Criteria(ConditionType.Or);
            filter.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR), new ConstOperand(520)));
            filter.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR), new ConstOperand(24)));
            // The filter is set before Connect, so it applies once the control is wired to the
            // form.
            this.EhrRusS0JLHGTLBJVCLibLinkBox.HiddenFilter = filter;
            
            this.Connect(this.EhrRusS0JLHGTLBJVCLibLinkBox);
        }

        public override void Initialize()
        {
            base.Initialize();
            // A default is chosen only when no value is set, so an existing choice is never
            // replaced.
            if (this.CdaSectionDocinfoPregnancyRecord.EhrRusS0JLHGTLBJ == null)
            {
                // Fetches at most one record with siaIdEHR 520 and asks only for its name
                // attribute.
                Query query = new Query("EHR.EHR_RUS_S0JLHGTLBJ");
                query.Condition = new Criterion(EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR, new ConstOperand(520));
                query.Top = 1;

                query.ReturnAttributes.Add(EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaNameEHR);

                QueryResult qr = query.Run();
                // If no such record exists, the link stays empty.
                if (qr.Count > 0)
                {
                    this.CdaSectionDocinfoPregnancyRecord.EhrRusS0JLHGTLBJ = (EHR.Entities.EHR_RUS_S0JLHGTLBJ)qr[0];
                    // The link box is refreshed so that it shows the value just set on the data
                    // object.
                    this.EhrRusS0JLHGTLBJVCLibLinkBox.RefreshData();
                }
            }
        }

        #endregion

        /// <summary>
        /// Освободить все ресурсы, занятые объектом
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Инициализация компонентов

        /// <summary>
        /// Инициализация компонентов
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocumentDescLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicalCertificateNumberdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PregnancyRegistrationTimeBox = new PriteTra.UI.VCLibDateBox();
            this.PregnancyRegistrationDateBox = new PriteTra.UI.VCLibDateBox();
            this.GestationalAgedbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893vcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 46);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(72, 13);
            this.EhrRusSlm365Label.TabIndex = 5;
            this.EhrRusSlm365Label.Text = "Заключение:";
            // 
            // DocumentDescLabel
            // 
            this.DocumentDescLabel.AutoSize = true;
            this.DocumentDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentDescLabel.Location = new System.Drawing.Point(12, 85);
            this.DocumentDescLabel.Name = "DocumentDescLabel";
            this.DocumentDescLabel.Size = new System.Drawing.Size(80, 13);
            this.DocumentDescLabel.TabIndex = 6;
            this.DocumentDescLabel.Text = "Комментарий:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueDateLabel.Location = new System.Drawing.Point(152, 7);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(181, 13);
            this.IssueDateLabel.TabIndex = 2;
            this.IssueDateLabel.Text = "Дата и время постановки на учёт:";
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(130, 186);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(121, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 10;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(15, 101);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(354, 65);
            this.CommentDbcTextBox.TabIndex = 7;
            // 
            // MedicalCertificateNumberdbcTextBox
            // 
            this.MedicalCertificateNumberdbcTextBox.Location = new System.Drawing.Point(15, 23);
            this.MedicalCertificateNumberdbcTextBox.Name = "MedicalCertificateNumberdbcTextBox";
            this.MedicalCertificateNumberdbcTextBox.Size = new System.Drawing.Size(134, 20);
            this.MedicalCertificateNumberdbcTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Номер мед. справки:";
            // 
            // PregnancyRegistrationTimeBox
            // 
            this.PregnancyRegistrationTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PregnancyRegistrationTimeBox.ButtonVisible = false;
            this.PregnancyRegistrationTimeBox.DateTimeFormat = "HH:mm";
            this.PregnancyRegistrationTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.PregnancyRegistrationTimeBox.Location = new System.Drawing.Point(282, 23);
            this.PregnancyRegistrationTimeBox.Name = "PregnancyRegistrationTimeBox";
            this.PregnancyRegistrationTimeBox.Size = new System.Drawing.Size(60, 20);
            this.PregnancyRegistrationTimeBox.TabIndex = 4;
            // 
            // PregnancyRegistrationDateBox
            // 
            this.PregnancyRegistrationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PregnancyRegistrationDateBox.EditTextInShortDateFromat = true;
            this.PregnancyRegistrationDateBox.Location = new System.Drawing.Point(155, 23);
            this.PregnancyRegistrationDateBox.Name = "PregnancyRegistrationDateBox";
            this.PregnancyRegistrationDateBox.Size = new System.Drawing.Size(121, 20);
            this.PregnancyRegistrationDateBox.TabIndex = 3;
            // 
            // GestationalAgedbcTextBox
            // 
            this.GestationalAgedbcTextBox.Location = new System.Drawing.Point(15, 185);
            this.GestationalAgedbcTextBox.Name = "GestationalAgedbcTextBox";
            this.GestationalAgedbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.GestationalAgedbcTextBox.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(156, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Срок беременности (недели):";
            // 
            // EhrRus876TV2P893vcLibLinkBox
            // 
            this.EhrRus876TV2P893vcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus876TV2P893vcLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893vcLibLinkBox.Location = new System.Drawing.Point(15, 62);
            this.EhrRus876TV2P893vcLibLinkBox.Name = "EhrRus876TV2P893vcLibLinkBox";
            this.EhrRus876TV2P893vcLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.EhrRus876TV2P893vcLibLinkBox.TabIndex = 10;
            // 
            // CdaSectionDocinfoPregnancyRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PregnancyRegistrationTimeBox);
            this.Controls.Add(this.PregnancyRegistrationDateBox);
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRus876TV2P893vcLibLinkBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.DocumentDescLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GestationalAgedbcTextBox);
            this.Controls.Add(this.MedicalCertificateNumberdbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(383, 223);
            this.MinimumSize = new System.Drawing.Size(383, 223);
            this.Name = "CdaSectionDocinfoPregnancyRecordForm";
            this.Size = new System.Drawing.Size(383, 223);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

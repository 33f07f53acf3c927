/*
 * A patient lookup form binds its input controls to fields of the search data object it holds, and
 * on a button click runs the "RRPPatientSearch" process on that object. The result string picks
 * the outcome: "Incorrect" shows an error, an empty result offers to register a new patient, and
 * anything else is split into JSON records shown in a list dialog. The index chosen in that dialog
 * either leaves the data untouched (-2), clears the link for a new registration (-1), or copies
 * the chosen record's guid and the raw response back into the search object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VCLib.Entities;
using PriteTra.DataAccessLib;
using AKUZ.Entities;
using PriteTra.UI;
using VCLib.SDProcessing;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для проверки пациента в РИР
    /// </summary>
    public class PatientRrpSearchForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's bound data object; if it is not a PATIENT_RRP_SEARCH, the cast throws
        /// InvalidCastException.
        /// </summary>
        private PATIENT_RRP_SEARCH PatientRrpSearch
        {
            get { return (PATIENT_RRP_SEARCH)this.DataObjectAtPath; }
        }
        /// <summary>
        /// Конструктор класса.
        /// </summary>
        public PatientRrpSearchForm()
        {
            // Creates every control and wires button1's Click to button1_Click.
            InitializeComponent();
        }

        /// <summary>
        /// Вызывается при инициализации элементов управления формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is given a field path and then passed to Connect, which pairs it with
            // that field of the form's data object.
            PatientVCLibLinkBox.SetDataPath(PATIENT_RRP_REQUEST.sipPatient);
            this.Connect(PatientVCLibLinkBox);

            // The mask uses ExcludePromptAndLiterals, so "123-456-789 01" yields the digits
            // "12345678901".
            SnilsTextBox.SetDataPath(PATIENT_RRP_SEARCH.siasnils);
            this.Connect(SnilsTextBox);

            lastNameDbcTextBox.SetDataPath(PATIENT_RRP_SEARCH.sialastName);
            this.Connect(lastNameDbcTextBox);

            firstNameDbcTextBox.SetDataPath(PATIENT_RRP_SEARCH.siafirstName);
            this.Connect(firstNameDbcTextBox);

            middleNameDbcTextBox.SetDataPath(PATIENT_RRP_SEARCH.siamiddleName);
            this.Connect(middleNameDbcTextBox);

            lastNameOldDbcTextBox.SetDataPath(PATIENT_RRP_SEARCH.sialastNameOld);
            this.Connect(lastNameOldDbcTextBox);

            birthDateVCLibDateBox.SetDataPath(PATIENT_RRP_SEARCH.siabirthDate);
            this.Connect(birthDateVCLibDateBox);

            policySeriesDbcTextBox.SetDataPath(PATIENT_RRP_SEARCH.siapolicySeries);
            this.Connect(policySeriesDbcTextBox);

            policyNumberDbcTextBox.SetDataPath(PATIENT_RRP_SEARCH.siapolicyNumber);
            this.Connect(policyNumberDbcTextBox);

            docTypeVCLibLinkBox.SetDataPath(PATIENT_RRP_SEARCH.sipdocType);
            this.Connect(docTypeVCLibLinkBox);

            docSeriesDbcTextBox.SetDataPath(PATIENT_RRP_SEARCH.siadocSeries);
            this.Connect(docSeriesDbcTextBox);

            docNumberDbcTextBox.SetDataPath(PATIENT_RRP_SEARCH.siadocNumber);
            this.Connect(docNumberDbcTextBox);

            guiddbcTextBox.SetDataPath(PATIENT_RRP_SEARCH.siaguid);
            this.Connect(guiddbcTextBox);
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // The result is read by indexing Run's return value with the process itself and
            // casting it to string.
            VCLib.Common.Process pc = new VCLib.Common.Process("RRPPatientSearch", PatientRrpSearch);
            string res = (string)pc.Run()[pc];
            // This sentinel is checked before the empty case, so it is never parsed as JSON.
            if ("Incorrect".Equals(res))
            {
                System.Windows.Forms.MessageBox.Show("Недостаточно информации для идентификации или данный набор не поддерживается.", "Ошибка");
                return;
            }
            if (string.IsNullOrEmpty(res))
            {
                // Only OK clears the link and closes the form; Cancel returns with the form open
                // and its data unchanged.
                if (DialogResult.OK == System.Windows.Forms.MessageBox.Show("Пациент не найден в региональном регистре пациентов. Зарегистрировать нового пациента?",
                "Ошибка", System.Windows.Forms.MessageBoxButtons.OKCancel))
                {
                    // Guid.Empty and a null Patient together mark that no existing registry record
                    // is linked.
                    PatientRrpSearch.guid.Value = Guid.Empty;
                    PatientRrpSearch.Patient = null;
                    PriteTra.Processes.UI.CloseFormProcess.Run(this, false);
                    return;
                }
                return;
                    
            }

            List<VCLib.SDProcessing.DataObject> pts = new List<VCLib.SDProcessing.DataObject>();
            // StringSplitOptions.None keeps empty pieces, so "A~^~B" gives two records, while a
            // trailing separator would pass an empty string to GetFromJson. The list order here is
            // the order frm.index refers to.
            foreach (string ptl in res.Split(new string[]{ "~^~"}, StringSplitOptions.None))
            {
                pts.Add(VCLib.SDProcessing.DataObject.GetFromJson(ptl));
            }

            PatientRrpListForm frm = new PatientRrpListForm(pts);
            // ShowDialog blocks until the list form closes, so frm.index is final when it is read
            // below.
            frm.ShowDialog();

            //пропуск регистрации
            if (frm.index == -2) return;
            //регистрация новой записи
            if (frm.index == -1)
            {
                PatientRrpSearch.guid.Value = Guid.Empty;
                PatientRrpSearch.Patient = null;
                PriteTra.Processes.UI.CloseFormProcess.Run(this, false);
                return;
            }

                       //проставляем данные в форму.
            VCLib.SDProcessing.DataObject pr = pts[frm.index];

            // Records the request type, the local time and the full response with every record,
            // not just the chosen one.
            PatientRrpSearch.RequestType.Value = 3;
            PatientRrpSearch.RequestTime.Value = DateTime.Now;
            PatientRrpSearch.ResponseJson.Value = res;

            // The chosen record's "guid" field becomes the identifier stored on the search object.
            PatientRrpSearch.guid.Value = pr.GetGuid("guid");

            // The guid was set on the object rather than through a control, so the form is marked
            // dirty and the disabled guid box is refreshed explicitly.
            this.SetDirty();
            guiddbcTextBox.RefreshData();
        }

        /// <summary>
        /// Releases designer components only when disposing managed state, then calls the base
        /// Dispose.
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
        /// The form's height is fixed at 305 and its width can range from 480 to 600.
        /// </summary>
        private void InitializeComponent()
        {
            this.PatientLabel = new System.Windows.Forms.Label();
            this.snilsLabel = new System.Windows.Forms.Label();
            this.lastNameLabel = new System.Windows.Forms.Label();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.middleNameLabel = new System.Windows.Forms.Label();
            this.lastNameOldLabel = new System.Windows.Forms.Label();
            this.birthDateLabel = new System.Windows.Forms.Label();
            this.policySeriesLabel = new System.Windows.Forms.Label();
            this.policyNumberLabel = new System.Windows.Forms.Label();
            this.docTypeLabel = new System.Windows.Forms.Label();
            this.docSeriesLabel = new System.Windows.Forms.Label();
            this.docNumberLabel = new System.Windows.Forms.Label();
            this.PatientVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.lastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.firstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.middleNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.lastNameOldDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.birthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.policySeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.policyNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.docTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.docSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.docNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SnilsTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.guiddbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Location = new System.Drawing.Point(87, 14);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(53, 13);
            this.PatientLabel.TabIndex = 0;
            this.PatientLabel.Text = "Пациент:";
            // 
            // snilsLabel
            // 
            this.snilsLabel.AutoSize = true;
            this.snilsLabel.Location = new System.Drawing.Point(92, 40);
            this.snilsLabel.Name = "snilsLabel";
            this.snilsLabel.Size = new System.Drawing.Size(48, 13);
            this.snilsLabel.TabIndex = 12;
            this.snilsLabel.Text = "СНИЛС:";
            // 
            // lastNameLabel
            // 
            this.lastNameLabel.AutoSize = true;
            this.lastNameLabel.Location = new System.Drawing.Point(81, 66);
            this.lastNameLabel.Name = "lastNameLabel";
            this.lastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.lastNameLabel.TabIndex = 14;
            this.lastNameLabel.Text = "Фамилия:";
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.AutoSize = true;
            this.firstNameLabel.Location = new System.Drawing.Point(108, 92);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.firstNameLabel.TabIndex = 16;
            this.firstNameLabel.Text = "Имя:";
            // 
            // middleNameLabel
            // 
            this.middleNameLabel.AutoSize = true;
            this.middleNameLabel.Location = new System.Drawing.Point(83, 118);
            this.middleNameLabel.Name = "middleNameLabel";
            this.middleNameLabel.Size = new System.Drawing.Size(57, 13);
            this.middleNameLabel.TabIndex = 18;
            this.middleNameLabel.Text = "Отчество:";
            // 
            // lastNameOldLabel
            // 
            this.lastNameOldLabel.AutoSize = true;
            this.lastNameOldLabel.Location = new System.Drawing.Point(12, 144);
            this.lastNameOldLabel.Name = "lastNameOldLabel";
            this.lastNameOldLabel.Size = new System.Drawing.Size(128, 13);
            this.lastNameOldLabel.TabIndex = 20;
            this.lastNameOldLabel.Text = "Предыдущая фамилия :";
            // 
            // birthDateLabel
            // 
            this.birthDateLabel.AutoSize = true;
            this.birthDateLabel.Location = new System.Drawing.Point(254, 40);
            this.birthDateLabel.Name = "birthDateLabel";
            this.birthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.birthDateLabel.TabIndex = 22;
            this.birthDateLabel.Text = "Дата рождения:";
            // 
            // policySeriesLabel
            // 
            this.policySeriesLabel.AutoSize = true;
            this.policySeriesLabel.Location = new System.Drawing.Point(30, 170);
            this.policySeriesLabel.Name = "policySeriesLabel";
            this.policySeriesLabel.Size = new System.Drawing.Size(80, 13);
            this.policySeriesLabel.TabIndex = 24;
            this.policySeriesLabel.Text = "Серия полиса:";
            // 
            // policyNumberLabel
            // 
            this.policyNumberLabel.AutoSize = true;
            this.policyNumberLabel.Location = new System.Drawing.Point(260, 170);
            this.policyNumberLabel.Name = "policyNumberLabel";
            this.policyNumberLabel.Size = new System.Drawing.Size(83, 13);
            this.policyNumberLabel.TabIndex = 26;
            this.policyNumberLabel.Text = "Номер полиса:";
            // 
            // docTypeLabel
            // 
            this.docTypeLabel.AutoSize = true;
            this.docTypeLabel.Location = new System.Drawing.Point(12, 196);
            this.docTypeLabel.Name = "docTypeLabel";
            this.docTypeLabel.Size = new System.Drawing.Size(203, 13);
            this.docTypeLabel.TabIndex = 28;
            this.docTypeLabel.Text = "Документ, удостоверяющий личность:";
            // 
            // docSeriesLabel
            // 
            this.docSeriesLabel.AutoSize = true;
            this.docSeriesLabel.Location = new System.Drawing.Point(12, 222);
            this.docSeriesLabel.Name = "docSeriesLabel";
            this.docSeriesLabel.Size = new System.Drawing.Size(98, 13);
            this.docSeriesLabel.TabIndex = 30;
            this.docSeriesLabel.Text = "Серия документа:";
            // 
            // docNumberLabel
            // 
            this.docNumberLabel.AutoSize = true;
            this.docNumberLabel.Location = new System.Drawing.Point(242, 222);
            this.docNumberLabel.Name = "docNumberLabel";
            this.docNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.docNumberLabel.TabIndex = 32;
            this.docNumberLabel.Text = "Номер документа:";
            // 
            // PatientVCLibLinkBox
            // 
            this.PatientVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PatientVCLibLinkBox.Enabled = false;
            this.PatientVCLibLinkBox.EnteredText = "";
            this.PatientVCLibLinkBox.Location = new System.Drawing.Point(146, 11);
            this.PatientVCLibLinkBox.Name = "PatientVCLibLinkBox";
            this.PatientVCLibLinkBox.Size = new System.Drawing.Size(324, 20);
            this.PatientVCLibLinkBox.TabIndex = 1;
            // 
            // lastNameDbcTextBox
            // 
            this.lastNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lastNameDbcTextBox.Location = new System.Drawing.Point(146, 63);
            this.lastNameDbcTextBox.Name = "lastNameDbcTextBox";
            this.lastNameDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.lastNameDbcTextBox.TabIndex = 15;
            // 
            // firstNameDbcTextBox
            // 
            this.firstNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.firstNameDbcTextBox.Location = new System.Drawing.Point(146, 89);
            this.firstNameDbcTextBox.Name = "firstNameDbcTextBox";
            this.firstNameDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.firstNameDbcTextBox.TabIndex = 17;
            // 
            // middleNameDbcTextBox
            // 
            this.middleNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.middleNameDbcTextBox.Location = new System.Drawing.Point(146, 115);
            this.middleNameDbcTextBox.Name = "middleNameDbcTextBox";
            this.middleNameDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.middleNameDbcTextBox.TabIndex = 19;
            // 
            // lastNameOldDbcTextBox
            // 
            this.lastNameOldDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lastNameOldDbcTextBox.Location = new System.Drawing.Point(146, 141);
            this.lastNameOldDbcTextBox.Name = "lastNameOldDbcTextBox";
            this.lastNameOldDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.lastNameOldDbcTextBox.TabIndex = 21;
            // 
            // birthDateVCLibDateBox
            // 
            this.birthDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.birthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.birthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.birthDateVCLibDateBox.Location = new System.Drawing.Point(349, 37);
            this.birthDateVCLibDateBox.Name = "birthDateVCLibDateBox";
            this.birthDateVCLibDateBox.Size = new System.Drawing.Size(121, 20);
            this.birthDateVCLibDateBox.TabIndex = 23;
            // 
            // policySeriesDbcTextBox
            // 
            this.policySeriesDbcTextBox.Location = new System.Drawing.Point(116, 167);
            this.policySeriesDbcTextBox.Name = "policySeriesDbcTextBox";
            this.policySeriesDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.policySeriesDbcTextBox.TabIndex = 25;
            // 
            // policyNumberDbcTextBox
            // 
            this.policyNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.policyNumberDbcTextBox.Location = new System.Drawing.Point(349, 167);
            this.policyNumberDbcTextBox.Name = "policyNumberDbcTextBox";
            this.policyNumberDbcTextBox.Size = new System.Drawing.Size(121, 20);
            this.policyNumberDbcTextBox.TabIndex = 27;
            // 
            // docTypeVCLibLinkBox
            // 
            this.docTypeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.docTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.docTypeVCLibLinkBox.EnteredText = "";
            this.docTypeVCLibLinkBox.Location = new System.Drawing.Point(221, 193);
            this.docTypeVCLibLinkBox.Name = "docTypeVCLibLinkBox";
            this.docTypeVCLibLinkBox.Size = new System.Drawing.Size(249, 20);
            this.docTypeVCLibLinkBox.TabIndex = 29;
            // 
            // docSeriesDbcTextBox
            // 
            this.docSeriesDbcTextBox.Location = new System.Drawing.Point(116, 219);
            this.docSeriesDbcTextBox.Name = "docSeriesDbcTextBox";
            this.docSeriesDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.docSeriesDbcTextBox.TabIndex = 31;
            // 
            // docNumberDbcTextBox
            // 
            this.docNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.docNumberDbcTextBox.Location = new System.Drawing.Point(349, 219);
            this.docNumberDbcTextBox.Name = "docNumberDbcTextBox";
            this.docNumberDbcTextBox.Size = new System.Drawing.Size(121, 20);
            this.docNumberDbcTextBox.TabIndex = 33;
            // 
            // SnilsTextBox
            // 
            this.SnilsTextBox.Editing = true;
            this.SnilsTextBox.Location = new System.Drawing.Point(146, 37);
            this.SnilsTextBox.Mask = "999-999-999 99";
            this.SnilsTextBox.Name = "SnilsTextBox";
            this.SnilsTextBox.Size = new System.Drawing.Size(102, 20);
            this.SnilsTextBox.TabIndex = 34;
            this.SnilsTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(10, 271);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(460, 23);
            this.button1.TabIndex = 35;
            this.button1.Text = "Идентифицировать пациента";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // guiddbcTextBox
            // 
            this.guiddbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.guiddbcTextBox.Enabled = false;
            this.guiddbcTextBox.Location = new System.Drawing.Point(146, 245);
            this.guiddbcTextBox.Name = "guiddbcTextBox";
            this.guiddbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.guiddbcTextBox.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 248);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Идентификатор:";
            // 
            // PatientRrpSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.guiddbcTextBox);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.SnilsTextBox);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.PatientVCLibLinkBox);
            this.Controls.Add(this.snilsLabel);
            this.Controls.Add(this.lastNameLabel);
            this.Controls.Add(this.lastNameDbcTextBox);
            this.Controls.Add(this.firstNameLabel);
            this.Controls.Add(this.firstNameDbcTextBox);
            this.Controls.Add(this.middleNameLabel);
            this.Controls.Add(this.middleNameDbcTextBox);
            this.Controls.Add(this.lastNameOldLabel);
            this.Controls.Add(this.lastNameOldDbcTextBox);
            this.Controls.Add(this.birthDateLabel);
            this.Controls.Add(this.birthDateVCLibDateBox);
            this.Controls.Add(this.policySeriesLabel);
            this.Controls.Add(this.policySeriesDbcTextBox);
            this.Controls.Add(this.policyNumberLabel);
            this.Controls.Add(this.policyNumberDbcTextBox);
            this.Controls.Add(this.docTypeLabel);
            this.Controls.Add(this.docTypeVCLibLinkBox);
            this.Controls.Add(this.docSeriesLabel);
            this.Controls.Add(this.docSeriesDbcTextBox);
            this.Controls.Add(this.docNumberLabel);
            this.Controls.Add(this.docNumberDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(600, 305);
            this.MinimumSize = new System.Drawing.Size(480, 305);
            this.Name = "PatientRrpSearchForm";
            this.Size = new System.Drawing.Size(480, 305);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disabled in the layout, so it only displays the bound patient.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox PatientVCLibLinkBox;
        private PriteTra.UI.DbcTextBox lastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox firstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox middleNameDbcTextBox;
        private PriteTra.UI.DbcTextBox lastNameOldDbcTextBox;
        private PriteTra.UI.VCLibDateBox birthDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox policySeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox policyNumberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox docTypeVCLibLinkBox;
        private PriteTra.UI.DbcTextBox docNumberDbcTextBox;
        private Label PatientLabel;
        private Label snilsLabel;
        private Label lastNameLabel;
        private Label firstNameLabel;
        private Label middleNameLabel;
        private Label lastNameOldLabel;
        private Label birthDateLabel;
        private Label policySeriesLabel;
        private Label policyNumberLabel;
        private Label docTypeLabel;
        private Label docSeriesLabel;
        private Label docNumberLabel;
        private AKUZMaskedTextBox SnilsTextBox;
        private PriteTra.UI.DbcTextBox docSeriesDbcTextBox;
        private Button button1;
        /// <summary>
        /// Disabled, so it changes only through button1_Click.
        /// </summary>
        private PriteTra.UI.DbcTextBox guiddbcTextBox;
        private Label label1;
    }
}

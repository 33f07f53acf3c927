/*
 * Edits a neuropsychiatric dispensary examination certificate made of two sections, document info
 * and linked documents, each with an add/edit button and a delete button. OnObjectEdition handles
 * clicks from all four buttons. It reads the section number and the action from the clicked
 * button's Name and works on a clone of the certificate. The clone is merged back only when the
 * section dialog returns an object; a delete clears the attribute on the live certificate after
 * the user confirms. The add/delete pairs are linked in CustomInitControls before base
 * initialization runs, and both sections are reported as required attributes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для отображения документов Справка о психоневрологическом освидетельствовании.
    /// </summary>
    public class CdaNeuropsychiatricDispensaryExaminationCertificateForm : CDAGreenBaseForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// OnObjectEdition picks the section from the digit in each button's Name and picks add or
        /// delete from the Name's length. Changing the Name values set in InitializeComponent
        /// therefore changes what a click does.
        /// </summary>
        private GlassButton button2Add;
        private GlassButton button1Add;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Both delete buttons start with Enabled = false in InitializeComponent and are paired
        /// with their add buttons in CustomInitControls.
        /// </summary>
        private GlassButton button1Delete;
        private GlassButton button2Delete;

        /// <summary>
        /// Explicit cast of the base form's DataObjectAtPath; a non-null object of another type
        /// throws InvalidCastException here.
        /// </summary>
        private CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE CdaNeuropsychiatricDispensaryExaminationCertificate
        {
            get
            {
                return (CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaNeuropsychiatricDispensaryExaminationCertificateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        protected override void CustomInitControls()
        {
            // The pairs are registered before base.CustomInitControls runs.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            base.CustomInitControls();
        }

        /// <summary>
        /// Обновление данных
        /// </summary>
        public override void RefreshData()
        {
            // An exception from the base refresh is not rethrown. Its message and stack trace are
            // written to the form's web browser instead.
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
                return;
            }
        }

        /// <summary>
        /// Проверяет подгружены ли все нужные файлы и не нарушается ли семантика
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();

            // Only the document info section is checked at creation, although
            // GetRequiredAttributes lists both sections. The two messages cover an empty section
            // and unfilled fields in it.
            SectionValidation(CdaNeuropsychiatricDispensaryExaminationCertificate.CdaSectionDocinfoNeuropsychiatricDisp,
                 "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                 "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"",
                 null);

        }

        /// <summary>
        /// Перечень атрибутов, обязательных для заполнения
        /// </summary>
        /// <param name="context">Контекст запроса обязательных полей. Если равен null, то результат - список полей при формировании документа.</param>
        /// <returns>Список атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The context is only passed on to the base call, so both section paths are added for
            // every context, null included, ahead of the base list.
            PathsCollection res = new PathsCollection();
            res.Add(CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE.silCdaSectionDocinfoNeuropsychiatricDisp);
            res.Add(CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE.silCdaSectionLinkdocsNeuropsychiatricDisp);
            res.Add(base.GetRequiredAttributes(context));
            return res;
        }

        /// <summary>
        /// Действия при редактировании секций объекта
        /// </summary>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            // Stays null unless an edit dialog returns an object or an existing section is deleted
            // after confirmation. The final step checks it to decide whether to report an edit.
            BaseObject baseResultObject = null;
            GlassButton btn = sender as GlassButton;
            if (btn != null)
            {
                // Character 6 of the Name is the section digit, e.g. "button2Delete" gives "2". A
                // GlassButton whose Name is shorter than seven characters throws
                // ArgumentOutOfRangeException.
                string btnString = btn.Name.Substring(6, 1);
                // Edits go to this clone, so a cancelled dialog leaves the live certificate
                // unchanged.
                CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE cdaNeuropsychiatricDispensaryExaminationCertificateCopyed = CdaNeuropsychiatricDispensaryExaminationCertificate.Clone() as CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE;
                // Length 10 matches "button1Add" and "button2Add". "button1Delete" has 13
                // characters and goes to the delete branch, as does any other length.
                if (btn.Name.Length == 10)
                {

                    switch (btnString)
                    {
                        case "1":
                            // A missing section is created on the clone only. This new empty
                            // instance is dropped unless the dialog returns a result.
                            if (cdaNeuropsychiatricDispensaryExaminationCertificateCopyed.CdaSectionDocinfoNeuropsychiatricDisp == null)
                                cdaNeuropsychiatricDispensaryExaminationCertificateCopyed.CdaSectionDocinfoNeuropsychiatricDisp = CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP.GetInstance(true, cdaNeuropsychiatricDispensaryExaminationCertificateCopyed.Apartment);
                            // The as cast turns a result of any other type into null, which counts
                            // as a cancelled edit.
                            baseResultObject = OpenFormProcess.Run(cdaNeuropsychiatricDispensaryExaminationCertificateCopyed.CdaSectionDocinfoNeuropsychiatricDisp, true, null, this, null) as CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP;
                            break;
                        
                        case "2":
                            if (cdaNeuropsychiatricDispensaryExaminationCertificateCopyed.CdaSectionLinkdocsNeuropsychiatricDisp == null)
                                cdaNeuropsychiatricDispensaryExaminationCertificateCopyed.CdaSectionLinkdocsNeuropsychiatricDisp = CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP.GetInstance(true, cdaNeuropsychiatricDispensaryExaminationCertificateCopyed.Apartment);
                            baseResultObject = OpenFormProcess.Run(cdaNeuropsychiatricDispensaryExaminationCertificateCopyed.CdaSectionLinkdocsNeuropsychiatricDisp, true, null, this, null) as CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP;
                            break;
                    }
                    if (baseResultObject != null)
                    {

                        // Overwrite mode pushes the clone, with the edited section, into the live
                        // certificate. The Addition notice goes out only after this merge.
                        CdaNeuropsychiatricDispensaryExaminationCertificate.MergeFrom(cdaNeuropsychiatricDispensaryExaminationCertificateCopyed, MergeOverwriteMode.Overwrite, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, btn);
                    }
                    
                    
                    
                }
                else
                {
                    // A digit other than 1 or 2 leaves sectionName empty and baseResultObject
                    // null. No prompt appears and nothing is deleted.
                    string sectionName = string.Empty;
                    Step SectionInDataObject = null;
                    switch (btnString)
                    {
                        case "1":
                            sectionName = "Сведения о документе";
                            baseResultObject = cdaNeuropsychiatricDispensaryExaminationCertificateCopyed.CdaSectionDocinfoNeuropsychiatricDisp;
                            SectionInDataObject = CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE.silCdaSectionDocinfoNeuropsychiatricDisp;
                            break;
                        case "2":
                            sectionName = "Связанные документы";
                            baseResultObject = cdaNeuropsychiatricDispensaryExaminationCertificateCopyed.CdaSectionLinkdocsNeuropsychiatricDisp;
                            SectionInDataObject = CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE.silCdaSectionLinkdocsNeuropsychiatricDisp;
                            break;
                    }
                    // The clone is read only to test whether the section exists. Short-circuit
                    // evaluation skips the confirmation box when the section is null.
                    if (baseResultObject != null && MessageBox.Show("Удалить " + sectionName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {

                        // The section path is cleared on the live certificate directly, not on the
                        // clone.
                        CdaNeuropsychiatricDispensaryExaminationCertificate.SetAttribute(SectionInDataObject, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, btn);
                    }
                    else
                        baseResultObject = null;
                }
                
            }
            else if (sender is VCLibLinkBox)
            {
                // A link box always reaches the base handler with edit arguments, whatever e it
                // arrived with.
                e = new OnEditedEventArgs();
            }
            // An opened or existing section also swaps in edit arguments, unless the delete prompt
            // was cancelled.
            if (baseResultObject != null)
            {
                e = new OnEditedEventArgs();
            }
            // Every path ends here, including cancelled and unmatched clicks; only e differs.
            base.OnObjectEdition(sender, e);
        }


        /// <summary>
        /// Освобождает управляемые и неуправляемые ресурсы, используемые приложением
        /// </summary>
        /// <param name="disposing">Истинно, если управляемые ресурсы должны быть освобождены</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each button gets its Name, Tag and Click subscription to OnObjectEdition here. Tag holds
        /// a section type name that this file does not read.
        /// </summary>
        private void InitializeComponent()
        {
            this.button2Add = new PriteTra.UI.GlassButton();
            this.button1Add = new PriteTra.UI.GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.button2Delete = new PriteTra.UI.GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Text = "СПРАВКА О ПРОХОЖДЕНИИ МЕДИЦИНСКОГО ОСВИДЕТЕЛЬСТВОВАНИЯ В ПСИХОНЕВРОЛОГИЧЕСКОМ ДИСПАНСЕРЕ";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button2Add.Location = new System.Drawing.Point(394, 189);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 50;
            this.button2Add.Tag = "CDA_SECTION_LINKDOCS_NEUROPSYCHIATRIC_DISP";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(394, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 49;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_NEUROPSYCHIATRIC_DISP";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(474, 160);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 47;
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button2Delete.Location = new System.Drawing.Point(474, 189);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 48;
            this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaNeuropsychiatricDispensaryExaminationCertificateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaNeuropsychiatricDispensaryExaminationCertificateForm";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

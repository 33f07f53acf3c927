/*
 * Edits the minor's physical-education medical conclusion, which has two optional sections:
 * document information and linked documents. Each section has an Add and a Delete button, and
 * every click goes to OnObjectEdition. That method reads the section number and the action from
 * the button's Name. For Add it edits a clone in a child form and merges the result back; for
 * Delete it clears the section after a confirmation. Before creation, the base checks run first
 * and then the document-information section is checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Формирует электронный документ медицинское заключение о принадлежности несовершеннолетнего к медицинской группе для занятий физической культурой
    /// </summary>
    public class CdaMinorPhysicalEducationForm : CDAGreenBaseForm
    {
        private AKUZ.Entities.CDA_MINOR_PHYSICAL_EDUCATION CdaMinorPhysicalEducation
        {
            get { return (AKUZ.Entities.CDA_MINOR_PHYSICAL_EDUCATION)DataObjectAtPath; }
        }

        public CdaMinorPhysicalEducationForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each section's Add button is paired with its Delete button before the base
            // initialisation runs.
            SetConnectedControls(button1Add,button1Delete);
            SetConnectedControls(button2Add,button2Delete);
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // An exception from the base refresh does not propagate; its message and stack trace
            // are written as text to the form's browser area.
            try 
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>Добавляет дополнительные проверки для валидации документа перед сохранением в СДА</summary>
        protected override void ValidationBeforeCreation()
        {
            // Only the document-information section is checked here; the linked-documents section
            // gets no check of its own.
            base.ValidationBeforeCreation();
            SectionValidation(CdaMinorPhysicalEducation.CdaSectionDocinfoPhysicalEducation, "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"", null);
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = new PriteTra.Expression.PathsCollection();
            // Both section paths are returned together with every path the base form reports.
            result.Add(AKUZ.Entities.CDA_MINOR_PHYSICAL_EDUCATION.silCdaSectionDocinfoPhysicalEducation);
            result.Add(AKUZ.Entities.CDA_MINOR_PHYSICAL_EDUCATION.silCdaSectionLinkdocs);
            result.Add(base.GetRequiredAttributes(context));
            return result;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            PriteTra.Common.BaseObject forDeleteChanges = null;
            PriteTra.UI.GlassButton button = sender as PriteTra.UI.GlassButton;
            if (button != null)
            {
                // Character 6 of the name is the section number: "button1Add" gives "1" and
                // "button2Delete" gives "2".
                string buttonId = button.Name.Substring(6, 1);
                // Add edits are made on this clone and reach the bound document only through the
                // merge below, when the child form returns a section.
                AKUZ.Entities.CDA_MINOR_PHYSICAL_EDUCATION temp = CdaMinorPhysicalEducation.Clone() as AKUZ.Entities.CDA_MINOR_PHYSICAL_EDUCATION;

                // Length 10 matches "button1Add" and "button2Add", while "button1Delete" has 13
                // characters and takes the delete branch, so renaming a button changes which
                // branch runs.
                if (button.Name.Length == 10)
                {
                    switch (buttonId)
                    {
                        case "1":
                        {
                            // A missing section is created on the clone first, so the child form
                            // always has an object to edit.
                            if (temp.CdaSectionDocinfoPhysicalEducation == null)
                                temp.CdaSectionDocinfoPhysicalEducation = AKUZ.Entities.CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION.GetInstance(true, temp.Apartment);

                            forDeleteChanges = PriteTra.Processes.UI.OpenFormProcess.Run(temp.CdaSectionDocinfoPhysicalEducation, true, null, this, null) as AKUZ.Entities.CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION;
                            break;
                        }
                        case "2":
                        {
                            if (temp.CdaSectionLinkdocs == null)
                                temp.CdaSectionLinkdocs = AKUZ.Entities.CDA_SECTION_LINKDOCS.GetInstance(true, temp.Apartment);

                            forDeleteChanges = PriteTra.Processes.UI.OpenFormProcess.Run(temp.CdaSectionLinkdocs, true, null, this, null) as AKUZ.Entities.CDA_SECTION_LINKDOCS;
                            break;
                        }
                    }

                    if (forDeleteChanges != null)
                    {
                        // Overwrite mode copies the clone, with its new or edited section, onto
                        // the bound document.
                        CdaMinorPhysicalEducation.MergeFrom(temp, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    string sectionName = string.Empty;
                    PriteTra.Expression.Step sectionStep = null;
                    switch (buttonId)
                    {
                        case "1":
                        {
                            sectionName = "Сведения о документе";
                            forDeleteChanges = temp.CdaSectionDocinfoPhysicalEducation;
                            sectionStep = AKUZ.Entities.CDA_MINOR_PHYSICAL_EDUCATION.silCdaSectionDocinfoPhysicalEducation;
                            break;
                        }
                        case "2":
                        {
                            sectionName = "Связанные документы";
                            forDeleteChanges = temp.CdaSectionLinkdocs;
                            sectionStep = AKUZ.Entities.CDA_MINOR_PHYSICAL_EDUCATION.silCdaSectionLinkdocs;
                            break;
                        }
                    }

                    // Deletion needs both an existing section and OK in the confirmation;
                    // otherwise forDeleteChanges is reset to null and the event arguments are left
                    // as they came.
                    if (forDeleteChanges != null && System.Windows.Forms.MessageBox.Show("Удалить " + sectionName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        CdaMinorPhysicalEducation.SetAttribute(sectionStep, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                        forDeleteChanges = null;
                }
            }
            else if (sender as PriteTra.UI.VCLibLinkBox != null)
            {
                e = new OnEditedEventArgs();
            }

            // A completed add or a confirmed delete makes the base handler receive
            // OnEditedEventArgs instead of the original arguments.
            if (forDeleteChanges != null)
                e = new OnEditedEventArgs();
            
            base.OnObjectEdition(sender, e);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OnObjectEdition parses the button names set here, so each must stay "button" plus one
        /// digit plus "Add" or "Delete".
        /// </summary>
        private void InitializeComponent()
        {
            this.button2Delete = new PriteTra.UI.GlassButton();
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Add = new PriteTra.UI.GlassButton();
            this.button2Add = new PriteTra.UI.GlassButton();

            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();

            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "МЕДИЦИНСКОЕ ЗАКЛЮЧЕНИЕ О ПРИНАДЛЕЖНОСТИ НЕСОВЕРШЕННОЛЕТНЕГО К МЕДИЦИНСКОЙ ГРУППЕ ДЛЯ ЗАНЯТИЙ ФИЗИЧЕСКОЙ КУЛЬТУРОЙ";
            // 
            // splitContainer1
            //
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button2Delete.Location = new System.Drawing.Point(473, 200);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 2;
            this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(473, 171);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 2;
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 207);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(393, 171);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 43;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button2Add.Location = new System.Drawing.Point(393, 200);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 44;
            this.button2Add.Tag = "CDA_SECTION_LINKDOCS";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaMinorPhysicalEducationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaMinorPhysicalEducationForm";
            this.Size = new System.Drawing.Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.GlassButton button1Delete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.GlassButton button2Delete;
        private PriteTra.UI.GlassButton button2Add;
        private PriteTra.UI.GlassButton button1Add;
        #endregion
    }
}

/*
 * Edits a medical conclusion document after a preliminary or periodic medical exam. The document
 * holds one "document info" section, shown as a label with Add and Delete buttons. Both buttons
 * are handled by OnObjectEdition, which tells them apart by their control names. Add edits a clone
 * of the document in a child form and merges it back only when that form returns a section. Delete
 * clears the section after the user confirms. ValidationBeforeCreation and GetRequiredAttributes
 * both require that section before the document can be created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Processes.DataAccess;
using VCLib.WinForms.Controls;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using VCLib.Entities;


namespace AKUZ.Client
{
    public class CdaDocumentPreliminarymedexamForm : CDAGreenBaseForm
    {
        private System.ComponentModel.IContainer components;
        private GlassButton button1Delete;
        private Label label1;
        /// <summary>
        /// OnObjectEdition reads this name: the character at index 6 selects the section, and a
        /// length of 10 marks the Add button, so renaming the button changes what it does.
        /// </summary>
        GlassButton button1Add;

        /// <summary>
        /// Typed view of the bound data object; the explicit cast throws if the form is bound to an
        /// object of another type.
        /// </summary>
        private CDA_DOCUMENT_PRELIMINARYMEDEXAM CdaDocumentPreliminarymedexam
        {
            get { return (CDA_DOCUMENT_PRELIMINARYMEDEXAM) this.DataObjectAtPath; }
        }

        #region Конструкторы и инициализация

        public CdaDocumentPreliminarymedexamForm()
        {
            this.InitializeComponent();
        }

        #endregion

        protected override void CustomInitControls()
        {
            // Pairs the Add and Delete buttons with the base form before the base setup runs.
            SetConnectedControls(this.button1Add, this.button1Delete);

            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // Any exception from the base refresh is caught here and shown as text, with its
            // message and stack trace, in the form's browser pane.
            try
            {
                base.RefreshData();
            }
            catch (Exception e)
            {
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", e.Message, e.StackTrace));
            }
        }

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();

            // The section is null until it has been added; SectionValidation receives it together
            // with the message to show when it is missing.
            BaseObject checkObjBaseObject = CdaDocumentPreliminarymedexam.CdaSectionDocinfoPreliminarymedexam;
            SectionValidation(checkObjBaseObject, @"Для формирования документа необходимо заполнить секцию ""Сведения о документе.""", null, null);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();
            // The section path comes first, followed by every path the base form requires.
            paths.Add(CDA_DOCUMENT_PRELIMINARYMEDEXAM.silCdaSectionDocinfoPreliminarymedexam);
            paths.Add(base.GetRequiredAttributes(context));

            return paths;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject obj = null;
            GlassButton gb = sender as GlassButton;

            if (gb != null)
            {
                // In "button1Add" and "button1Delete" the character at index 6 is "1", the section
                // number; the length then separates them: 10 for "button1Add" and 13 for
                // "button1Delete".
                string number = gb.Name.Substring(6, 1);
                // Changes go to a clone, so cancelling the child form leaves the bound document
                // unchanged.
                CDA_DOCUMENT_PRELIMINARYMEDEXAM cdaDocument = this.CdaDocumentPreliminarymedexam.Clone() as CDA_DOCUMENT_PRELIMINARYMEDEXAM;
                if (gb.Name.Length == 10)
                {
                    switch (number)
                    {
                        case "1":
                            {
                                // A missing section is created on the clone with the document's
                                // Apartment, so the child form always has an object to edit.
                                if (cdaDocument.CdaSectionDocinfoPreliminarymedexam == null)
                                    cdaDocument.CdaSectionDocinfoPreliminarymedexam = CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM.GetInstance(true, cdaDocument.Apartment);
                                // obj stays null when the child form returns nothing or another
                                // type, and in that case nothing is merged.
                                obj = OpenFormProcess.Run(cdaDocument.CdaSectionDocinfoPreliminarymedexam, true, null, this, null) as CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM;
                               break;
                            }
                    }

                    if (obj != null)
                    {
                        // The edited clone overwrites the bound document, then the buttons are
                        // switched to their state after an addition.
                        this.CdaDocumentPreliminarymedexam.MergeFrom(cdaDocument, MergeOverwriteMode.Overwrite, null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, gb);
                    }
                }
                else
                {
                    string name = string.Empty;
                    Step step = null;
                    switch (number)
                    {
                        case "1": { name = @"Сведения о документе"; obj = cdaDocument.CdaSectionDocinfoPreliminarymedexam; step = CDA_DOCUMENT_PRELIMINARYMEDEXAM.silCdaSectionDocinfoPreliminarymedexam; break; }
                    }
                    // The section is deleted only if it exists and the user presses OK; otherwise
                    // obj is reset so that no edit is reported.
                    if (obj != null && MessageBox.Show(@"Удалить " + name + @"?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.CdaDocumentPreliminarymedexam.SetAttribute(step, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, gb);
                    }
                    else
                        obj = null;
                }
            }
            else
            {
                // Link boxes report an edit even though no section object is involved.
                if (sender is VCLibLinkBox)
                    e = new OnEditedEventArgs();
            }
            // A non-null obj here means a section was added or deleted, so the base handler gets
            // OnEditedEventArgs instead of the click arguments.
            if (obj != null)
                e = new CDAGreenBaseForm.OnEditedEventArgs();

            base.OnObjectEdition(sender, e);
        }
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
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Add = new PriteTra.UI.GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "МЕДИЦИНСКОЕ ЗАКЛЮЧЕНИЕ ПО РЕЗУЛЬТАТАМ ПРЕДВАРИТЕЛЬНОГО (ПЕРИОДИЧЕСКОГО) МЕДИЦИНСКОГО ОСМОТРА (ОБСЛЕДОВАНИЯ)";
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
            // 
            // AdditionalDataButton
            // 
            this.AdditionalDataButton.Size = new System.Drawing.Size(493, 23);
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
            this.button1Delete.TabIndex = 2;
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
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
            this.button1Add.TabIndex = 43;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaDocumentPreliminarymedexamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaDocumentPreliminarymedexamForm";
            this.Size = new System.Drawing.Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

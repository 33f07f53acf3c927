/*
 * Hosts the editing screen for a CDA_DOCUMENT_RETURN_REF_EXAM document, whose one section
 * (document information) is added or removed with a pair of buttons. Both buttons route to
 * OnObjectEdition. It tells add from delete by the button's name, edits a clone of the document,
 * and merges the clone back only when the section form returns a result. Validation before
 * creation and the required-attribute list both demand that section. RefreshData turns any failure
 * into a message in the web browser panel instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaDocumentReturnRefExamForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Casts the bound data object, so binding this form to any other non-null type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_DOCUMENT_RETURN_REF_EXAM CdaDocumentReturnRefExam
        {
            get { return (AKUZ.Entities.CDA_DOCUMENT_RETURN_REF_EXAM)DataObjectAtPath; }
        }

        public CdaDocumentReturnRefExamForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            SetConnectedControls(button1Add, button1Delete);
            base.CustomInitControls();
        }

        /// <summary>
        /// Any exception from the base refresh is caught and shown as critical-error text with its
        /// message and stack trace, so the form stays open instead of the error reaching the
        /// caller.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            // Runs after the base checks; a document without the document information section
            // fails with this message.
            SectionValidation(CdaDocumentReturnRefExam.CdaSectionDocinfoReturnRefExam, "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"", null, null);
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection attributes = new PriteTra.Expression.PathsCollection();
            // This form's section path is added first, followed by everything the base requires.
            attributes.Add(AKUZ.Entities.CDA_DOCUMENT_RETURN_REF_EXAM.silCdaSectionDocinfoReturnRefExam);
            attributes.Add(base.GetRequiredAttributes(context));

            return attributes;
        }

        /// <summary>
        /// Handles both section buttons and link boxes; whatever happens, the base handler is
        /// called last, with event args replaced when an edit took place.
        /// </summary>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            PriteTra.Common.BaseObject obj = null;
            PriteTra.UI.GlassButton _sender = sender as PriteTra.UI.GlassButton;
            if (_sender != null)
            {
                // Takes the character at index 6 of the button name: "button1Add" and
                // "button1Delete" both give "1". Length 10 matches "button1Add", while
                // "button1Delete" has 13 characters and falls to the delete branch.
                string numberString = _sender.Name.Substring(6, 1);
                // Additions are made on a clone, so closing the section form without a result
                // leaves the live document untouched.
                AKUZ.Entities.CDA_DOCUMENT_RETURN_REF_EXAM cdaDocumentReturnRefExamClone = this.CdaDocumentReturnRefExam.Clone() as AKUZ.Entities.CDA_DOCUMENT_RETURN_REF_EXAM;
                if (_sender.Name.Length == 10)
                {
                    if (numberString == "1")
                    {
                        if (cdaDocumentReturnRefExamClone.CdaSectionDocinfoReturnRefExam == null)
                        {
                            // A missing section is created in the clone's Apartment before its
                            // form is opened.
                            cdaDocumentReturnRefExamClone.CdaSectionDocinfoReturnRefExam = AKUZ.Entities.CDA_SECTION_DOCINFO_RETURN_REF_EXAM.GetInstance(true, cdaDocumentReturnRefExamClone.Apartment);
                        }
                        obj = OpenFormProcess.Run(cdaDocumentReturnRefExamClone.CdaSectionDocinfoReturnRefExam, true, null, this, null) as AKUZ.Entities.CDA_SECTION_DOCINFO_RETURN_REF_EXAM;
                    }

                    // A non-null form result is the only case in which the clone is merged into
                    // the live document and the button state is switched for addition.
                    if (obj != null)
                    {
                        CdaDocumentReturnRefExam.MergeFrom(cdaDocumentReturnRefExamClone);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, _sender);
                    }
                }
                else
                {
                    string sectionText = string.Empty;
                    Step deletedPath = null;
                    if (numberString == "1")
                    {
                        sectionText = "Сведения о документе";
                        // The section is read from the clone; if it is null there is nothing to
                        // delete and no prompt appears.
                        obj = cdaDocumentReturnRefExamClone.CdaSectionDocinfoReturnRefExam;
                        deletedPath = AKUZ.Entities.CDA_DOCUMENT_RETURN_REF_EXAM.silCdaSectionDocinfoReturnRefExam;
                    }

                    if (obj != null)
                    {
                        // Cancelling resets obj, so the base handler receives the original event
                        // args.
                        if (System.Windows.Forms.MessageBox.Show("Удалить " + sectionText + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // Deletion writes null to the live document through the section's
                            // path; the clone is not used here.
                            CdaDocumentReturnRefExam.SetAttribute(deletedPath, null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, _sender);
                        }
                        else
                            obj = null;
                    }
                }
            }
            else 
            {
                // A link box sender always gets OnEditedEventArgs, even though obj stays null for
                // it.
                if (sender is PriteTra.UI.VCLibLinkBox)
                {
                    e = new OnEditedEventArgs();
                }
            }

            // An added or deleted section replaces the event args so the base handler treats the
            // call as an edit.
            if (obj != null)
            {
                e = new OnEditedEventArgs();
            }


            base.OnObjectEdition(sender, e);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Add = new PriteTra.UI.GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "СПРАВКА О ВОЗВРАТЕ НАПРАВЛЕНИЯ НА МЕДИКО-СОЦИАЛЬНУЮ ЭКСПЕРТИЗУ (Редакция 1)";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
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
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_RETURN_REF_EXAM";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaDocumentReturnRefExamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaDocumentReturnRefExamForm";
            this.Size = new System.Drawing.Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// OnObjectEdition reads these two button names: the digit at index 6 picks the section and
        /// the name length separates add from delete, so renaming the buttons changes its
        /// behaviour.
        /// </summary>
        private PriteTra.UI.GlassButton button1Delete;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.GlassButton button1Add;
    }
}

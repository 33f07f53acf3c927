/*
 * Windows Forms editor for one CDA document object that holds two optional sections, each managed
 * by its own Add/Delete button pair on the right-hand panel. All four buttons route their clicks
 * into OnObjectEdition, which picks the section from a digit in the button's name. Adding edits a
 * clone of the document in a child form and merges it back only if that form returns an object.
 * Deleting clears the section on the live document after a confirmation box. GetRequiredAttributes
 * and ValidationBeforeCreation tell the base form which section paths must be loaded and which
 * section must be filled before the document is created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaDocumentVitroFertilizationForm : CDAGreenBaseForm
    {
        private System.ComponentModel.IContainer components;
        private GlassButton button1Delete;
        private Label label2;
        private Label label1;
        private GlassButton button2Delete;
        private GlassButton button2Add;
        private GlassButton button1Add;

        /// <summary>
        /// Typed view of the base form's data object; the direct cast throws InvalidCastException
        /// if the form is bound to any other type.
        /// </summary>
        private CDA_DOCUMENT_VITRO_FERTILIZATION CdaDocumentVitroFertilization
        {
            get
            {
                return (CDA_DOCUMENT_VITRO_FERTILIZATION)DataObjectAtPath;
            }
        }

        public CdaDocumentVitroFertilizationForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each call links an Add button to its matching Delete button, one pair per section;
            // the Delete buttons are created disabled in the designer code.
            this.SetConnectedControls(this.button1Add, this.button1Delete);
            this.SetConnectedControls(this.button2Add, this.button2Delete);
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            try
            {
                // Any exception from the base refresh is caught, and its message and stack trace
                // are shown as text in the form's browser control.
                base.RefreshData();
            }
            catch (Exception ex)
            {
                this.SetTextToWebBrowser("Критическая ошибка! Обратитесь в техподдержку. (" + ex.Message + ") Stack trace: " + ex.StackTrace);
            }
        }

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            // Only the completed-program section is checked here; the two strings are the messages
            // for a missing section and for a section with empty fields.
            this.SectionValidation(
                this.CdaDocumentVitroFertilization.CdaSectionCompletedVrt,
                "Для формирования документа необходимо заполнить секцию \"Информация о выполненной программе ВРТ\"",
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Информация о выполненной программе ВРТ\"",
                null);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The result holds both section paths plus whatever the base form requires, so both
            // sections are included in what is loaded for this document.
            PathsCollection paths = new PathsCollection();
            paths.Add(CDA_DOCUMENT_VITRO_FERTILIZATION.silCdaSectionCompletedVrt);
            paths.Add(CDA_DOCUMENT_VITRO_FERTILIZATION.silCdaSectionVrtLinkdocs);
            paths.Add(base.GetRequiredAttributes(context));
            return paths;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject newObj = null;
            GlassButton button1 = sender as GlassButton;

            if (button1 != null)
            {
                // The section number is the seventh character of the control name, e.g.
                // "button2Add" gives "2".
                string name = button1.Name.Substring(6, 1);
                // Edits go to a clone, so a cancelled child form leaves the live document
                // unchanged.
                CDA_DOCUMENT_VITRO_FERTILIZATION cloned = this.CdaDocumentVitroFertilization.Clone() as CDA_DOCUMENT_VITRO_FERTILIZATION;
                // A length of 10 means an Add button ("button1Add"); the Delete names, e.g.
                // "button1Delete", are 13 characters long.
                if (button1.Name.Length == 10)
                {
                    switch (name)
                    {
                        case "1":
                            if (cloned.CdaSectionCompletedVrt == null)
                            {
                                // A missing section is created on the clone first so the child
                                // form always has an object to edit.
                                cloned.CdaSectionCompletedVrt = CDA_SECTION_COMPLETED_VRT.GetInstance(true, cloned.Apartment);
                            }
                            newObj = PriteTra.Processes.UI.OpenFormProcess.Run(cloned.CdaSectionCompletedVrt, true, null, this, null) as CDA_SECTION_COMPLETED_VRT;
                            break;
                        case "2":
                            if (cloned.CdaSectionVrtLinkdocs == null)
                            {
                                cloned.CdaSectionVrtLinkdocs = CDA_SECTION_VRT_LINKDOCS.GetInstance(true, cloned.Apartment);
                            }
                            newObj = PriteTra.Processes.UI.OpenFormProcess.Run(cloned.CdaSectionVrtLinkdocs, true, null, this, null) as CDA_SECTION_VRT_LINKDOCS;
                            break;
                        default:
                            break;
                    }
                    if (newObj != null)
                    {
                        // Reached only when the child form returned an object; the edited clone is
                        // merged into the live document.
                        this.CdaDocumentVitroFertilization.MergeFrom(cloned);
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, button1);
                    }
                }
                else
                {
                    string message = String.Empty;
                    Step path = null;
                    switch (name)
                    {
                        case "1":
                            message = "Информация о выполненной программе ВРТ";
                            // newObj is taken from the clone only to test whether the section
                            // exists; the deletion itself is applied to the live document through
                            // the path.
                            newObj = cloned.CdaSectionCompletedVrt;
                            path = CDA_DOCUMENT_VITRO_FERTILIZATION.silCdaSectionCompletedVrt;
                            break;
                        case "2":
                            message = "Связанные документы";
                            newObj = cloned.CdaSectionVrtLinkdocs;
                            path = CDA_DOCUMENT_VITRO_FERTILIZATION.silCdaSectionVrtLinkdocs;
                            break;
                        default:
                            break;
                    }
                    if (newObj != null && MessageBox.Show("Удалить " + message + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.CdaDocumentVitroFertilization.SetAttribute(path, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button1);
                    }
                    else
                        newObj = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // Events from a link box are always passed to the base as edits, even though no
                // section changed here.
                e = new CDAGreenBaseForm.OnEditedEventArgs();
            }
            if (newObj != null)
            {
                // A completed addition or deletion is reported to the base handler as an edit by
                // swapping in OnEditedEventArgs.
                e = new CDAGreenBaseForm.OnEditedEventArgs();
            }
            base.OnObjectEdition(sender, e);
        }

        /// <summary>
        /// Disposes the resources used by the form.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call; a finalizer call skips
            // managed resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 39);
            this.label13.Text = "СПРАВКА О ВЫПОЛНЕНИИ ВРТ (SMSV29)";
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
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 630);
            this.PrintEpicrisbutton.TabIndex = 8;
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
            this.button2Delete.TabIndex = 3;
            this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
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
            this.button1Delete.TabIndex = 1;
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(286, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ИНФОРМАЦИЯ О ВЫПОЛНЕННОЙ ПРОГРАММЕ ВРТ";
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
            this.button1Add.TabIndex = 0;
            this.button1Add.Tag = "CDA_SECTION_COMPLETED_VRT";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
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
            this.button2Add.TabIndex = 2;
            this.button2Add.Tag = "CDA_SECTION_VRT_LINKDOCS";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaDocumentVitroFertilizationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaDocumentVitroFertilizationForm";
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
    }
}

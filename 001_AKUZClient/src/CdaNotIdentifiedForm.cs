/*
 * Edits a CDA_NOT_IDENTIFIED document on top of CDAGreenBaseForm, which supplies the split layout,
 * title label and web-browser text area used here. Its one "document information" section is added
 * or removed with button1Add and button1Delete. Both buttons feed OnObjectEdition, which reads the
 * section and the action from the clicked button's name. Additions are made on a clone and merged
 * back only when the section form returns an object, and deletions clear the link after the user
 * confirms. The section is also checked before creation and listed among the required attributes.
 */
using AKUZ.Client.CustomControls;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public class CdaNotIdentifiedForm : CDAGreenBaseForm
    {
        private IContainer components = null;
        private AKUZ.Client.CustomControls.CDADeleteButton button1Delete;
        private AKUZ.Client.CustomControls.CDAAddButton button1Add;
        private Label label1;

        public CdaNotIdentifiedForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The add/delete pair is registered with the base before base.CustomInitControls runs.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.SetConnectedControls(this.button1Add, this.button1Delete);
            base.CustomInitControls();
        }

        /// <summary>
        /// Any exception from the base refresh is caught and shown, with its message and stack
        /// trace, in the web-browser area instead of being rethrown.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception exception)
            {
                base.SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", exception.Message, exception.StackTrace));
            }
        }

        /// <summary>
        /// After the base checks, the document-information section is validated with two messages,
        /// one for when the section is absent and one for when it has unfilled fields.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            base.SectionValidation(this.CdaNotIdentified.CdaSectionDocinfoNotIdentified, "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"", "Для формирования документа необходимо заполнить незаполненные поля в секции \"Сведения о документе\"", null);
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject subordinatedObject = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // The seventh character is the section digit, and the name's length picks the
                // action: "button1Add" gives "1" and length 10 (add), while "button1Delete" gives
                // "1" and length 13 (delete).
                string str = button.Name.Substring(6, 1);
                // Edits are made on a clone, so closing the section form without a result leaves
                // the live object untouched.
                CDA_NOT_IDENTIFIED cdanotidentified = this.CdaNotIdentified.Clone() as CDA_NOT_IDENTIFIED;
                if (button.Name.Length == 10)
                {
                    if (str == "1")
                    {
                        if (cdanotidentified.CdaSectionDocinfoNotIdentified == null)
                        {
                            cdanotidentified.CdaSectionDocinfoNotIdentified = CDA_SECTION_DOCINFO_NOT_IDENTIFIED.GetInstance(true, cdanotidentified.Apartment);
                        }
                        subordinatedObject = OpenFormProcess.Run(cdanotidentified.CdaSectionDocinfoNotIdentified, true, null, this, null) as CDA_SECTION_DOCINFO_NOT_IDENTIFIED;
                    }
                    if (subordinatedObject != null)
                    {
                        // The overwrite merge copies the clone's new or edited section into the
                        // live object before the button state is switched to reflect an addition.
                        this.CdaNotIdentified.MergeFrom(cdanotidentified, MergeOverwriteMode.Overwrite, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    string str2 = string.Empty;
                    Step attribute = null;
                    if (str == "1")
                    {
                        str2 = "Сведения о документе";
                        subordinatedObject = cdanotidentified.CdaSectionDocinfoNotIdentified;
                        attribute = CDA_NOT_IDENTIFIED.silCdaSectionDocinfoNotIdentified;
                    }
                    // Cancelling the dialog, or having no section to delete, resets
                    // subordinatedObject, so the base handler keeps the original event args.
                    if ((subordinatedObject != null) && (MessageBox.Show("Удалить " + str2 + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK))
                    {
                        this.CdaNotIdentified.SetAttribute(attribute, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                        subordinatedObject = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                e = new CDAGreenBaseForm.OnEditedEventArgs();
            }
            // Whenever a section was found, the base handler gets OnEditedEventArgs, unless
            // deletion was cancelled.
            if (subordinatedObject != null)
            {
                e = new CDAGreenBaseForm.OnEditedEventArgs();
            }
            base.OnObjectEdition(sender, e);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(CDA_NOT_IDENTIFIED.silCdaSectionDocinfoNotIdentified);
            return attributes;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons share the OnObjectEdition handler, so their names take part in the dispatch
        /// and must keep the same form; the delete button starts disabled, and the add button's Tag
        /// holds the section's entity type name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            base.splitContainer1.Panel2.SuspendLayout();
            base.splitContainer1.SuspendLayout();
            ((ISupportInitialize) this.errorProvider).BeginInit();
            ((ISupportInitialize) this.presetProvider).BeginInit();
            ((ISupportInitialize) this.helpProvider).BeginInit();
            base.SuspendLayout();
            base.label13.Size = new System.Drawing.Size(0x1ff, 0x27);
            base.label13.Text = "Извещение о поступлении (обращении) пациента, а также в случае смерти пациента, личность которого не установлена";
            base.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            base.splitContainer1.Panel2.Controls.Add(this.button1Add);
            base.splitContainer1.Panel2.Controls.Add(this.label1);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 0xae);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x98, 13);
            this.label1.TabIndex = 0x44;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            this.button1Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1Delete.BackColor = Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = Properties.Resources.delete1;
            this.button1Delete.Location = new Point(0x1da, 0xa4);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 0x17);
            this.button1Delete.TabIndex = 0x4c;
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new EventHandler(this.OnObjectEdition);
            this.button1Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1Add.BackColor = Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button1Add.ForeColor = Color.FromArgb(0x55, 0x55, 0x55);
            this.button1Add.GlowColor = Color.FromArgb(0xc9, 0xc9, 0xc9);
            this.button1Add.Location = new Point(0x189, 0xa4);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button1Add.TabIndex = 5;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_NOT_IDENTIFIED";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new EventHandler(this.OnObjectEdition);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.FetchMode = FetchMode.Default;
            base.Name = "CdaNotIdentifiedForm";
            base.splitContainer1.Panel2.ResumeLayout(false);
            base.splitContainer1.Panel2.PerformLayout();
            base.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize) this.errorProvider).EndInit();
            ((ISupportInitialize) this.presetProvider).EndInit();
            ((ISupportInitialize) this.helpProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private CDA_NOT_IDENTIFIED CdaNotIdentified =>
            ((CDA_NOT_IDENTIFIED)base.DataObjectAtPath);
    }
}

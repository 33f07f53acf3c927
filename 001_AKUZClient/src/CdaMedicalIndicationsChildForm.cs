/*
 * Hosts the editor for a CDA_MEDICAL_INDICATIONS_CHILD document, which holds two optional
 * sections: document info and linked documents. Each section has an add/delete button pair, and
 * every button's Click goes to OnObjectEdition. That handler reads the section number and the
 * action from the button name. An add edits a clone of the document in a section form and merges
 * the clone back only if the form returns a result. A delete clears the section attribute on the
 * bound object after the user confirms. Validation and required-path collection both treat the
 * document-info section as mandatory.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Common;
using AKUZ.Common.CDA;
using AKUZ.Entities;

using PriteTra;
using PriteTra.Common;
using PriteTra.Entities.Rbds;
using PriteTra.Expression;
using PriteTra.Processes.Client;
using PriteTra.Processes.UI;
using PriteTra.UI;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.UI.Forms.Data;

namespace AKUZ.Client
{
    public class CdaMedicalIndicationsChildForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Casts the form's bound object to the document type; `new` hides a base member of the
        /// same name, so code typed as the base class still sees that member.
        /// </summary>
        new private CDA_MEDICAL_INDICATIONS_CHILD CdaMedicalIndicationsChild
        {
            get { return (CDA_MEDICAL_INDICATIONS_CHILD)DataObjectAtPath; }
        }

        public CdaMedicalIndicationsChildForm()
        {
            InitializeComponent();
        }

        private IContainer components;

        /// <summary>
        /// The button1 pair edits the document-info section and the button2 pair edits the
        /// linked-documents section; OnObjectEdition relies on these exact names.
        /// </summary>
        private CustomControls.CDAAddButton button2Add;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;

        private CustomControls.CDADeleteButton button2Delete;

        private CustomControls.CDADeleteButton button1Delete;

        private CustomControls.CDAAddButton button1Add;

        #region INTERNAL_METHODS

        protected override void CustomInitControls()
        {
            // Links each add button to its delete button before the base setup runs, so the base
            // logic can enable and disable them together.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);

            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // Any exception from the base refresh is caught and shown as a critical-error message
            // in the browser area, with the exception text and stack trace, rather than
            // propagating.
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(string.Format("{0} {1} {2} {3}",
                         "Критическая ошибка! Обратитесь в техподдержку.",
                         "(" + ex.Message + ")",
                         "Stack trace:",
                         ex.StackTrace));
            }
        }

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();

            // The two messages ask the user to fill in the document-info section and to fill in
            // its empty fields.
            SectionValidation(CdaMedicalIndicationsChild.CdaSectionDocinfoIndications,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"");
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();

            paths.Add(CDA_MEDICAL_INDICATIONS_CHILD.silCdaSectionDocinfoIndications);
            paths.Add(CDA_MEDICAL_INDICATIONS_CHILD.silCdaSectionLinkdocsChild);
            // Both section paths come first, then all paths the base class requires.
            paths.Add(base.GetRequiredAttributes(context));

            return paths;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject sectionToEdit = null;

            GlassButton gb = sender as GlassButton;

            if (gb != null)
            {
                // Character 6 of the name is the section digit, e.g. "button2Delete" gives "2".
                string tag = gb.Name.Substring(6, 1);

                // Additions work on a clone, so if the section form is cancelled the bound
                // document is left unchanged.
                CDA_MEDICAL_INDICATIONS_CHILD obj = CdaMedicalIndicationsChild.Clone() as CDA_MEDICAL_INDICATIONS_CHILD;

                // Only "buttonNAdd" is 10 characters long; "buttonNDelete" is 13, so any other
                // length takes the delete path.
                if (gb.Name.Length == 10)
                {
                    switch (tag)
                    {
                        case "1":
                            if (obj.CdaSectionDocinfoIndications == null)
                            {
                                // A missing section is created first so the edit form has an
                                // object to open.
                                obj.CdaSectionDocinfoIndications = CDA_SECTION_DOCINFO_INDICATIONS.GetInstance(true, obj.Apartment);
                            }
                            sectionToEdit = OpenFormProcess.Run(obj.CdaSectionDocinfoIndications, true, null, this) as CDA_SECTION_DOCINFO_INDICATIONS;
                            break;
                        case "2":
                            if (obj.CdaSectionLinkdocsChild == null)
                            {
                                obj.CdaSectionLinkdocsChild = CDA_SECTION_LINKDOCS_CHILD.GetInstance(true, obj.Apartment);
                            }
                            sectionToEdit = OpenFormProcess.Run(obj.CdaSectionLinkdocsChild, true, null, this) as CDA_SECTION_LINKDOCS_CHILD;
                            break;
                    }

                    if (sectionToEdit != null)
                    {
                        // The clone, now holding the edited section, is copied back into the bound
                        // document.
                        CdaMedicalIndicationsChild.MergeFrom(obj);

                        OnSectionEditionButtonChange(TypeOfAction.Addition, gb);
                    }
                }
                else
                {
                    string messageBoxMainLabelText = string.Empty;

                    Step step = null;
                    switch (tag)
                    {
                        case "1":
                            messageBoxMainLabelText = "Сведения о документе";
                            sectionToEdit = obj.CdaSectionDocinfoIndications;
                            step = CDA_MEDICAL_INDICATIONS_CHILD.silCdaSectionDocinfoIndications;
                            break;
                        case "2":
                            messageBoxMainLabelText = "Связанные документы";
                            sectionToEdit = obj.CdaSectionLinkdocsChild;
                            step = CDA_MEDICAL_INDICATIONS_CHILD.silCdaSectionLinkdocsChild;
                            break;
                    }

                    if (sectionToEdit != null &&
                        MessageBox.Show(String.Format("{0}{1}?", "Удалить ", messageBoxMainLabelText),
                            "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Deletion clears the attribute on the bound document itself, not on the
                        // clone.
                        CdaMedicalIndicationsChild.SetAttribute(step, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, gb);
                    }
                    else
                    {
                        // A cancelled confirmation clears the section so the event arguments below
                        // stay unchanged.
                        sectionToEdit = null;
                    }
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // Link-box edits always report an edit to the base handler.
                e = new OnEditedEventArgs();
            }

            if (sectionToEdit != null)
            {
                e = new OnEditedEventArgs();
            }

            // The base handler runs for every sender; it gets OnEditedEventArgs only when
            // something changed.
            base.OnObjectEdition(sender, e);
        }
        #endregion

        #region DISPOSING
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: all four buttons call OnObjectEdition, the add buttons' Tag holds the
        /// section type name, and the delete buttons start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(511, 39);
            this.label13.Text = "Справка о наличии медицинских показаний, в соответствии с которыми ребенок не по" +
    "сещает дошкольную организацию";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button2Add.Location = new System.Drawing.Point(393, 189);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 6;
            this.button2Add.Tag = "CDA_SECTION_LINKDOCS_CHILD";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 13);
            this.label3.TabIndex = 69;
            this.label3.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 165);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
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
            this.button2Delete.TabIndex = 76;
            this.button2Delete.Text = " ";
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
            this.button1Delete.TabIndex = 76;
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(393, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 5;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_INDICATIONS";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaMedicalIndicationsChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaMedicalIndicationsChildForm";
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

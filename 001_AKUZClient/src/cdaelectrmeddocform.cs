/*
 * Hosts an electronic medical document form with four optional sections, each handled by an add
 * button and a delete button. Every button click goes to OnObjectEdition. It reads the section
 * digit and the add/delete kind from the button's Name. On add, it edits a clone of the document
 * in a child form and merges the clone back only when the edit produced an object; on delete, it
 * clears the section on the live document after confirmation. GetRequiredAttributes lists the same
 * four section paths, and validation before creation also checks the document-info section.
 */
namespace AKUZ.Client
{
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
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class CdaElectrmeddocForm : AKUZ.Client.CDAGreenBaseForm
    {
        /// <summary>
        /// Buttons are named button&lt;digit&gt;Add and button&lt;digit&gt;Delete; OnObjectEdition
        /// depends on this pattern, so renaming one changes which section it edits or whether it
        /// counts as add or delete.
        /// </summary>
        private AKUZ.Client.CustomControls.CDAAddButton button1Add;
        private AKUZ.Client.CustomControls.CDAAddButton button2Add;
        private AKUZ.Client.CustomControls.CDAAddButton button3Add;
        private AKUZ.Client.CustomControls.CDAAddButton button4Add;
        private AKUZ.Client.CustomControls.CDADeleteButton button1Delete;
        private AKUZ.Client.CustomControls.CDADeleteButton button2Delete;
        private AKUZ.Client.CustomControls.CDADeleteButton button3Delete;
        private AKUZ.Client.CustomControls.CDADeleteButton button4Delete;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;

        public CdaElectrmeddocForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Pairs each section's add button with its delete button, for digits 1 to 4, before
        /// running the base initialization.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.SetConnectedControls(this.button1Add, this.button1Delete);
            base.SetConnectedControls(this.button2Add, this.button2Delete);
            base.SetConnectedControls(this.button3Add, this.button3Delete);
            base.SetConnectedControls(this.button4Add, this.button4Delete);
            base.CustomInitControls();
        }

        /// <summary>
        /// Returns the four section attribute paths plus whatever the base form requires; these are
        /// the same Step values the delete branch of OnObjectEdition clears.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();
            paths.Add(AKUZ.Entities.CDA_ELECTRMEDDOC.silCdaSectionDocinfoMedcertificate);
            paths.Add(AKUZ.Entities.CDA_ELECTRMEDDOC.silCdaSectionMedicalReportLinkdocs);
            paths.Add(AKUZ.Entities.CDA_ELECTRMEDDOC.silCdaSectionSurgInterventionAftersur);
            paths.Add(AKUZ.Entities.CDA_ELECTRMEDDOC.silCdaSectionVitalparamElectrmeddoc);
            paths.Add(base.GetRequiredAttributes(context));
            return paths;
        }

        /// <summary>
        /// Any exception from the base refresh is caught and shown as text in the base form's web
        /// browser, with its message and stack trace, instead of propagating to the caller.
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
        /// Runs the base checks first, then checks the document-info section, passing one message
        /// for an absent section and one for unfilled fields.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            base.SectionValidation(this.CdaElectrmeddoc.CdaSectionDocinfoMedcertificate, "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"", "Для формирования документа необходимо заполнить незаполненные поля в секции \"Сведения о документе\"", null);
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            // Becomes non-null only when an edit or deletion went through; it decides both whether
            // the clone is merged and which event args reach the base.
            BaseObject obj2 = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // The character at index 6 is the section digit: for "button3Add" it is "3".
                // Substring throws for names shorter than 7 characters.
                string str2 = button.Name.Substring(6, 1);
                // Edits happen on a clone, so a child form that returns nothing leaves the live
                // document untouched.
                CDA_ELECTRMEDDOC result = ((BaseObject) this.CdaElectrmeddoc).Clone() as CDA_ELECTRMEDDOC;
                // Length 10 matches only the Add names such as "button1Add"; Delete names such as
                // "button1Delete" are 13 long and fall to the else branch.
                if (button.Name.Length == 10)
                {
                    switch (str2)
                    {
                        case "1":
                            // A missing section is first created in the clone's apartment so the
                            // child form has an object to edit.
                            if (result.CdaSectionDocinfoMedcertificate == null)
                            {
                                result.CdaSectionDocinfoMedcertificate = CDA_SECTION_DOCINFO_MEDCERTIFICATE.GetInstance(true, result.Apartment);
                            }
                            // A null result from Run leaves obj2 null, so nothing is merged below.
                            obj2 = OpenFormProcess.Run(result.CdaSectionDocinfoMedcertificate, true, null, this, null) as CDA_SECTION_DOCINFO_MEDCERTIFICATE;
                            break;

                        case "2":
                            if (result.CdaSectionVitalparamElectrmeddoc == null)
                            {
                                result.CdaSectionVitalparamElectrmeddoc = CDA_SECTION_VITALPARAM_ELECTRMEDDOC.GetInstance(true, result.Apartment);
                            }
                            obj2 = OpenFormProcess.Run(result.CdaSectionVitalparamElectrmeddoc, true, null, this, null) as CDA_SECTION_VITALPARAM_ELECTRMEDDOC;
                            break;

                        case "3":
                            if (result.CdaSectionSurgInterventionAftersur == null)
                            {
                                result.CdaSectionSurgInterventionAftersur = CDA_SECTION_SURG_INTERVENTION_AFTERSUR.GetInstance(true, result.Apartment);
                            }
                            // The diagnoses section itself is not opened in a form; its nested
                            // diagnosis object is fetched and edited instead.
                            obj2 = result.CdaSectionSurgInterventionAftersur;
                            var section = (CDA_SECTION_SURG_INTERVENTION_AFTERSUR) obj2;
                            // The nested diagnosis attribute is added to the fetch list before
                            // Fetch, so it is loaded before the null check below.
                            section.FetchAttributes.Add(CDA_SECTION_SURG_INTERVENTION_AFTERSUR.silCdaSectionSurgInterventionDgn);
                            section.Fetch(false);
                            AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_DGN diagnosis = null;
                            if (section.CdaSectionSurgInterventionDgn == null)
                            {
                                // When there is no diagnosis yet, a new one is created by type
                                // name and opened. If the form returns null, obj2 is cleared and
                                // the break skips the merge.
                                diagnosis = (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_DGN) section.Apartment.GetInstance("AKUZ.CDA_SECTION_SURG_INTERVENTION_DGN", true);
                                diagnosis = OpenFormProcess.Run(diagnosis, true, null, this, null) as AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_DGN;
                                if (diagnosis != null)
                                {
                                    section.CdaSectionSurgInterventionDgn = diagnosis;
                                    obj2 = section;
                                }
                                else
                                {
                                    obj2 = null;
                                }
                                break;
                            }
                            // An existing diagnosis is edited on a clone and copied back with
                            // Overwrite only when the form returns an object. obj2 is still the
                            // section here, so the document merge below runs in either case.
                            diagnosis = (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_DGN) ((BaseObject) section.CdaSectionSurgInterventionDgn).Clone();
                            diagnosis = OpenFormProcess.Run(diagnosis, true, null, this, null) as AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_DGN;
                            if (diagnosis != null)
                            {
                                section.CdaSectionSurgInterventionDgn.MergeFrom(diagnosis, MergeOverwriteMode.Overwrite, null);
                            }
                            break;

                        case "4":
                            if (result.CdaSectionMedicalReportLinkdocs == null)
                            {
                                result.CdaSectionMedicalReportLinkdocs = CDA_SECTION_MEDICAL_REPORT_LINKDOCS.GetInstance(true, result.Apartment);
                            }
                            obj2 = OpenFormProcess.Run(result.CdaSectionMedicalReportLinkdocs, true, null, this, null) as CDA_SECTION_MEDICAL_REPORT_LINKDOCS;
                            break;
                    }
                    // Overwrite-merges the edited clone into the live document, then reports an
                    // addition for this button to the base form.
                    if (obj2 != null)
                    {
                        this.CdaElectrmeddoc.MergeFrom(result, MergeOverwriteMode.Overwrite, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    // For deletion, each case picks the caption used in the prompt, the current
                    // section object and the attribute Step to clear.
                    string str3 = string.Empty;
                    Step step = null;
                    switch (str2)
                    {
                        case "1":
                            str3 = "Сведения о документе";
                            obj2 = result.CdaSectionDocinfoMedcertificate;
                            step = AKUZ.Entities.CDA_ELECTRMEDDOC.silCdaSectionDocinfoMedcertificate;
                            break;

                        case "2":
                            str3 = "Витальные параметры";
                            obj2 = result.CdaSectionVitalparamElectrmeddoc;
                            step = AKUZ.Entities.CDA_ELECTRMEDDOC.silCdaSectionVitalparamElectrmeddoc;
                            break;

                        case "3":
                            str3 = "Диагнозы";
                            obj2 = result.CdaSectionSurgInterventionAftersur;
                            step = AKUZ.Entities.CDA_ELECTRMEDDOC.silCdaSectionSurgInterventionAftersur;
                            break;

                        case "4":
                            str3 = "Связанные документы";
                            obj2 = result.CdaSectionMedicalReportLinkdocs;
                            step = AKUZ.Entities.CDA_ELECTRMEDDOC.silCdaSectionMedicalReportLinkdocs;
                            break;
                    }
                    // The prompt appears only when the section exists; a missing section or a
                    // Cancel leaves obj2 null, so no edited args are produced.
                    if ((obj2 != null) && (MessageBox.Show("Удалить " + str3 + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK))
                    {
                        // Clears the attribute on the live document, not on the clone; the clone
                        // is used here only to see whether the section exists.
                        this.CdaElectrmeddoc.SetAttribute(step, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                        obj2 = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // A link box sender always gets edited-event args, even though obj2 stays null for
                // it.
                e = new AKUZ.Client.CDAGreenBaseForm.OnEditedEventArgs();
            }
            // Any non-null edited object, including a section whose deletion was confirmed, makes
            // the base receive edited-event args.
            if (obj2 != null)
            {
                e = new AKUZ.Client.CDAGreenBaseForm.OnEditedEventArgs();
            }
            // When neither branch replaced e, the original click args reach the base unchanged.
            base.OnObjectEdition(sender, e);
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
        /// All eight buttons send Click to OnObjectEdition and must keep the name shape it parses.
        /// Delete buttons start disabled. This method also sets inherited base members
        /// (splitContainer1, label13 and the providers), so those must already exist when it runs.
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
            this.label4 = new System.Windows.Forms.Label();
            this.button4Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button4Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button3Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button3Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.presetProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.helpProvider).BeginInit();
            base.SuspendLayout();
            this.label13.Size = new System.Drawing.Size(0x1ff, 0x27);
            this.label13.Text = "Медицинское заключение о состоянии зрения";
            this.splitContainer1.Panel2.Controls.Add(this.button3Add);
            this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.button4Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button4Add);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.button2Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(0x55, 0x55, 0x55);
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(0xc9, 0xc9, 0xc9);
            this.button2Add.Location = new System.Drawing.Point(0x189, 0xbd);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button2Add.TabIndex = 6;
            this.button2Add.Tag = "CDA_SECTION_VITALPARAM_ELECTRMEDDOC";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new EventHandler(this.OnObjectEdition);
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 0xc7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x94, 13);
            this.label3.TabIndex = 0x45;
            this.label3.Text = "ВИТАЛЬНЫЕ ПАРАМЕТРЫ";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 0x44;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            this.button2Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = Properties.Resources.delete1;
            this.button2Delete.Location = new System.Drawing.Point(0x1da, 0xbd);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 0x17);
            this.button2Delete.TabIndex = 0x4c;
            this.button2Delete.Text = " ";
            this.button2Delete.Click += new EventHandler(this.OnObjectEdition);
            this.button1Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(0x1da, 160);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 0x17);
            this.button1Delete.TabIndex = 0x4c;
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new EventHandler(this.OnObjectEdition);
            this.button1Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(0x55, 0x55, 0x55);
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(0xc9, 0xc9, 0xc9);
            this.button1Add.Location = new System.Drawing.Point(0x189, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button1Add.TabIndex = 5;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_MEDCERTIFICATE";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new EventHandler(this.OnObjectEdition);
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 0x101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 13);
            this.label4.TabIndex = 0x4e;
            this.label4.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            this.button4Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button4Add.BackColor = System.Drawing.Color.White;
            this.button4Add.CornerRadius = 1;
            this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button4Add.ForeColor = System.Drawing.Color.FromArgb(0x55, 0x55, 0x55);
            this.button4Add.GlowColor = System.Drawing.Color.FromArgb(0xc9, 0xc9, 0xc9);
            this.button4Add.Location = new System.Drawing.Point(0x189, 0xf7);
            this.button4Add.Name = "button4Add";
            this.button4Add.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button4Add.TabIndex = 0x4f;
            this.button4Add.Tag = "CDA_SECTION_MEDICAL_REPORT_LINKDOCS";
            this.button4Add.Text = "Добавить";
            this.button4Add.Click += new EventHandler(this.OnObjectEdition);
            this.button4Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button4Delete.BackColor = System.Drawing.Color.White;
            this.button4Delete.CornerRadius = 1;
            this.button4Delete.Enabled = false;
            this.button4Delete.Image = Properties.Resources.delete1;
            this.button4Delete.Location = new System.Drawing.Point(0x1da, 0xf7);
            this.button4Delete.Name = "button4Delete";
            this.button4Delete.Size = new System.Drawing.Size(30, 0x17);
            this.button4Delete.TabIndex = 0x51;
            this.button4Delete.Text = " ";
            this.button4Delete.Click += new EventHandler(this.OnObjectEdition);
            this.button3Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button3Add.BackColor = System.Drawing.Color.White;
            this.button3Add.CornerRadius = 1;
            this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            this.button3Add.ForeColor = System.Drawing.Color.FromArgb(0x55, 0x55, 0x55);
            this.button3Add.GlowColor = System.Drawing.Color.FromArgb(0xc9, 0xc9, 0xc9);
            this.button3Add.Location = new System.Drawing.Point(0x189, 0xda);
            this.button3Add.Name = "button3Add";
            this.button3Add.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button3Add.TabIndex = 0x53;
            this.button3Add.Tag = "CDA_SECTION_DIAGNOSIS_INFO";
            this.button3Add.Text = "Добавить";
            this.button3Add.Click += new EventHandler(this.OnObjectEdition);
            this.button3Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button3Delete.BackColor = System.Drawing.Color.White;
            this.button3Delete.CornerRadius = 1;
            this.button3Delete.Enabled = false;
            this.button3Delete.Image = Properties.Resources.delete1;
            this.button3Delete.Location = new System.Drawing.Point(0x1da, 0xda);
            this.button3Delete.Name = "button3Delete";
            this.button3Delete.Size = new System.Drawing.Size(30, 0x17);
            this.button3Delete.TabIndex = 0x55;
            this.button3Delete.Text = " ";
            this.button3Delete.Click += new EventHandler(this.OnObjectEdition);
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 228);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 0x54;
            this.label5.Text = "ДИАГНОЗЫ";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.FetchMode = PriteTra.UI.FetchMode.Full;
            base.Name = "CdaElectrmeddocForm";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.presetProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.helpProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Typed view of the base form's data object. The explicit cast throws InvalidCastException
        /// if the bound object is of another type, and yields null when the base value is null.
        /// </summary>
        private CDA_ELECTRMEDDOC CdaElectrmeddoc
        {
            get
            {
                return (CDA_ELECTRMEDDOC) base.DataObjectAtPath;
            }
        }
    }
}

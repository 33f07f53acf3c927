/*
 * Edits a narcological-dispensary certificate whose bound CDA_PASSING_NARCOLOGICAL_DISPENSARY
 * holds two sections: document info and linked documents. Each section has an Add/Delete button
 * pair, and every click goes to OnObjectEdition. That method reads the section number and the
 * action from the button name, works on a clone, and then either merges the clone into the live
 * object or clears the section there. CustomInitControls registers the button pairs,
 * GetRequiredAttributes adds both section paths to the base list, and ValidationBeforeCreation
 * requires the document-info section before a document is produced.
 */
#region

namespace AKUZ.Client
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using AKUZ.Client.Properties;
    using AKUZ.Entities;

    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;

    #endregion

    public class CdaPassingNarcologicalDispensaryForm : CDAGreenBaseForm
    {
        #region Properties

        /// <summary>
        /// Typed view of the base form's bound object; the cast throws InvalidCastException if the
        /// form is bound to any other type.
        /// </summary>
        private CDA_PASSING_NARCOLOGICAL_DISPENSARY CdaPassingNarcologicalDispensary
        {
            get
            {
                return (CDA_PASSING_NARCOLOGICAL_DISPENSARY)this.DataObjectAtPath;
            }
        }

        #endregion
        private IContainer components = null;
        /// <summary>
        /// Button names follow the pattern button&lt;N&gt;Add / button&lt;N&gt;Delete, which
        /// OnObjectEdition parses, so renaming a button breaks section dispatch.
        /// </summary>
        private GlassButton button1Delete;
        private Label label1;
        private Label label2;
        private GlassButton button2Delete;
        private GlassButton button2Add;
        private GlassButton button1Add;

        #region Constructors and Destructors

        public CdaPassingNarcologicalDispensaryForm()
        {
            this.InitializeComponent();
        }
        
        #endregion

        #region Methods

        protected override void CustomInitControls()
        {
            // Each Add button is registered together with its Delete button before the base
            // initialization runs; both Delete buttons start disabled in the designer.
            this.SetConnectedControls(this.button1Add, this.button1Delete);
            this.SetConnectedControls(this.button2Add, this.button2Delete);
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            try
            {
                // Any exception from the base refresh is caught and shown as a critical error with
                // its stack trace in the web browser pane instead of propagating.
                base.RefreshData();
            }
            catch (Exception ex)
            {
                this.SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            // The first message is for an absent section and the second is for a section with
            // unfilled fields; the base checks run before this one.
            this.SectionValidation(
                this.CdaPassingNarcologicalDispensary.CdaSectionDocinfoWeapon,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"",
                null);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection list = new PathsCollection();
            list.Add(CDA_PASSING_NARCOLOGICAL_DISPENSARY.silCdaSectionDocinfoWeapon);
            list.Add(CDA_PASSING_NARCOLOGICAL_DISPENSARY.silCdaSectionLinkdocs);
            // The base form's own required paths are appended after the two section paths.
            list.Add(base.GetRequiredAttributes(context));
            return list;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject section = null;
            GlassButton leftButton = sender as GlassButton;
            if (leftButton != null)
            {
                // Index 6 is the character right after "button", the section number: "button2Add"
                // gives "2". Only one character is read, so "button10Add" would give "1".
                string lastIndex = leftButton.Name.Substring(6, 1);
                // Edits go to a clone, so a section dialog that returns nothing leaves the bound
                // object unchanged.
                CDA_PASSING_NARCOLOGICAL_DISPENSARY cdaPassingNarcologicalDispensaryClone = this.CdaPassingNarcologicalDispensary.Clone() as CDA_PASSING_NARCOLOGICAL_DISPENSARY;
                // Length 10 matches "buttonNAdd"; "buttonNDelete" has 13 characters, so any length
                // other than 10 takes the deletion branch.
                if (leftButton.Name.Length == 10)
                {
                    switch (lastIndex)
                    {
                        case "1":
                            if (cdaPassingNarcologicalDispensaryClone.CdaSectionDocinfoWeapon == null)
                            {
                                // A missing section is created in the clone's apartment so the
                                // section form has an object to edit.
                                cdaPassingNarcologicalDispensaryClone.CdaSectionDocinfoWeapon = CDA_SECTION_DOCINFO_WEAPON.GetInstance(true, cdaPassingNarcologicalDispensaryClone.Apartment);
                            }

                            // The document-info form opens with context "NarcoContext"; a null
                            // result, or one of another type, skips the merge below.
                            section = OpenFormProcess.Run(cdaPassingNarcologicalDispensaryClone.CdaSectionDocinfoWeapon, true, "NarcoContext", this) as CDA_SECTION_DOCINFO_WEAPON;
                            break;
                        case "2":
                            if (cdaPassingNarcologicalDispensaryClone.CdaSectionLinkdocs == null)
                            {
                                cdaPassingNarcologicalDispensaryClone.CdaSectionLinkdocs = CDA_SECTION_LINKDOCS.GetInstance(true, cdaPassingNarcologicalDispensaryClone.Apartment);
                            }

                            section = OpenFormProcess.Run(cdaPassingNarcologicalDispensaryClone.CdaSectionLinkdocs, true, null, this) as CDA_SECTION_LINKDOCS;
                            break;
                    }

                    if (section != null)
                    {
                        // The clone, including the new or edited section, is copied back onto the
                        // live object with overwrite, and then the button pair is told about the
                        // addition.
                        this.CdaPassingNarcologicalDispensary.MergeFrom(cdaPassingNarcologicalDispensaryClone, MergeOverwriteMode.Overwrite);
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, leftButton);
                    }
                }
                else
                {
                    string title = string.Empty;
                    Step step = null;
                    switch (lastIndex)
                    {
                        case "1":
                            title = "Сведения о документе";
                            section = cdaPassingNarcologicalDispensaryClone.CdaSectionDocinfoWeapon;
                            step = CDA_PASSING_NARCOLOGICAL_DISPENSARY.silCdaSectionDocinfoWeapon;
                            break;
                        case "2":
                            title = "Связанные документы";
                            section = cdaPassingNarcologicalDispensaryClone.CdaSectionLinkdocs;
                            step = CDA_PASSING_NARCOLOGICAL_DISPENSARY.silCdaSectionLinkdocs;
                            break;
                    }

                    // Deletion happens only when the section exists and the user presses OK;
                    // otherwise section is set to null so that e is not replaced below.
                    if (section != null && MessageBox.Show("Удалить " + title + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // The section is cleared on the live object by its path, and the clone is
                        // discarded.
                        this.CdaPassingNarcologicalDispensary.SetAttribute(step, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, leftButton);
                    }
                    else
                        section = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // Edits from link boxes always reach the base handler with a fresh
                // OnEditedEventArgs.
                e = new OnEditedEventArgs();
            }

            if (section != null)
            {
                // i think, that this place is necessary in order to notify other controls, that there is some changes 
                e = new OnEditedEventArgs();
            }

            // The base handler runs for every sender, with e replaced whenever a section was added
            // or removed.
            base.OnObjectEdition(sender, e);
        }
        #endregion

        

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            button2Delete = new GlassButton();
            button1Delete = new GlassButton();
            label2 = new Label();
            label1 = new Label();
            button1Add = new GlassButton();
            button2Add = new GlassButton();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // label13
            // 
            label13.Size = new System.Drawing.Size(514, 41);
            label13.Text = "СПРАВКА О ПРОХОЖДЕНИИ МЕДИЦИНСКОГО ОСВИДЕТЕЛЬСТВОВАНИЯ В НАРКОЛОГИЧЕСКОМ ДИСПАНСЕРЕ";
            // 
            // splitContainer1
            // 
            splitContainer1.Location = new System.Drawing.Point(4, 22);
            splitContainer1.Panel2.Controls.Add(button2Add);
            splitContainer1.Panel2.Controls.Add(button1Add);
            splitContainer1.Panel2.Controls.Add(label2);
            splitContainer1.Panel2.Controls.Add(label1);
            splitContainer1.Panel2.Controls.Add(button1Delete);
            splitContainer1.Panel2.Controls.Add(button2Delete);
            splitContainer1.Size = new System.Drawing.Size(1113, 667);
            splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
            // 
            // button2Delete
            // 
            button2Delete.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button2Delete.BackColor = System.Drawing.Color.White;
            button2Delete.CornerRadius = 1;
            button2Delete.Enabled = false;
            button2Delete.Image = Resources.delete1;
            button2Delete.Location = new System.Drawing.Point(473, 195);
            button2Delete.Name = "button2Delete";
            button2Delete.Size = new System.Drawing.Size(30, 23);
            button2Delete.TabIndex = 2;
            button2Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button1Delete
            // 
            button1Delete.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button1Delete.BackColor = System.Drawing.Color.White;
            button1Delete.CornerRadius = 1;
            button1Delete.Enabled = false;
            button1Delete.Image = Resources.delete1;
            button1Delete.Location = new System.Drawing.Point(473, 166);
            button1Delete.Name = "button1Delete";
            button1Delete.Size = new System.Drawing.Size(30, 23);
            button1Delete.TabIndex = 2;
            button1Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(12, 202);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(152, 13);
            label2.TabIndex = 0;
            label2.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(12, 173);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(152, 13);
            label1.TabIndex = 0;
            label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button1Add
            // 
            button1Add.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button1Add.BackColor = System.Drawing.Color.White;
            button1Add.CornerRadius = 1;
            button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            button1Add.Location = new System.Drawing.Point(393, 166);
            button1Add.Name = "button1Add";
            button1Add.Size = new System.Drawing.Size(75, 23);
            button1Add.TabIndex = 43;
            button1Add.Tag = "CDA_SECTION_DOCINFO_WEAPON";
            button1Add.Text = "Добавить";
            button1Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button2Add
            // 
            button2Add.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button2Add.BackColor = System.Drawing.Color.White;
            button2Add.CornerRadius = 1;
            button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            button2Add.Location = new System.Drawing.Point(393, 195);
            button2Add.Name = "button2Add";
            button2Add.Size = new System.Drawing.Size(75, 23);
            button2Add.TabIndex = 44;
            button2Add.Tag = "CDA_SECTION_LINKDOCS";
            button2Add.Text = "Добавить";
            button2Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // CdaPassingNarcologicalDispensaryForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = Resources.blueCDAFormFon;
            FetchMode = FetchMode.Default;
            MinimumSize = new System.Drawing.Size(1120, 695);
            Name = "CdaPassingNarcologicalDispensaryForm";
            Size = new System.Drawing.Size(1120, 695);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}

/*
 * Edits a document that holds a single section, the document-info section: an Add button opens
 * that section in its own form and a Delete button removes it. OnObjectEdition handles both
 * buttons. An add works on a clone of the document, so a cancelled edit leaves the shown object
 * unchanged, and only an add or delete that took effect, or a link-box change, reaches the base
 * handler as an OnEditedEventArgs. Before the document is created, ValidationBeforeCreation and
 * GetRequiredAttributes both demand that section on top of whatever the base form requires.
 * RefreshData turns any failure in the base refresh into a message in the form's browser pane.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaDocMedcontrAbsenceStateSecretForm : CDAGreenBaseForm
    {
        private AKUZ.Entities.CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET CdaDocMedcontrAbsenceStateSecret
        {
            // Casts the base form's current object, so the form must be opened on this document
            // type.
            get { return (AKUZ.Entities.CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET)DataObjectAtPath; }
        }

        public CdaDocMedcontrAbsenceStateSecretForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        protected override void CustomInitControls()
        {
            // Registers the add and delete buttons with the base form before the base setup runs;
            // the delete button starts disabled in the layout.
            SetConnectedControls(button1Add, button1Delete);

            base.CustomInitControls();
        }

        /// <summary>
        /// Îáíîâëÿåò äàííûå íà ôîðìå
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception e)
            {
                // Shows the exception message and stack trace instead of letting the error leave
                // RefreshData, so the form stays open after a failed refresh.
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}",
                    e.Message, e.StackTrace));
            }

        }

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation(); 
            // Runs after the base checks; the first message covers a missing section, the second a
            // section with unfilled fields.
            SectionValidation(CdaDocMedcontrAbsenceStateSecret.CdaSectionDocinfoStateSecret, "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"", "Для формирования документа необходимо заполнить незаполненные поля в секции \"Сведения о документе\"",  null);

        }
       
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection attributesPath = new PathsCollection();
            // The section path goes first, then everything the base form requires is appended.
            attributesPath.Add(AKUZ.Entities.CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET.silCdaSectionDocinfoStateSecret);
            attributesPath.Add(base.GetRequiredAttributes(context));
            return attributesPath;
        }



        /// <summary>
        /// Ðåàêöèÿ íà äåéñòâèÿ ïîëüçîâàòåëåé ìåíÿþùèå ñóùíîñòü íà îäíîé èç ôîðì ïðè ðåäàêòèðîâàíèè îáúåêòîâ 
        /// </summary>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
          PriteTra.Common.BaseObject baseobj = null;
            AKUZ.Entities.CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET cloneCdaDoc;

            if (sender is GlassButton)
            {
                GlassButton bt = (GlassButton)sender;
                // The digit after "button" picks the section: for both "button1Add" and
                // "button1Delete" the character at index 6 is "1".
                string btn1Num = bt.Name.Substring(6, 1);
                cloneCdaDoc = (((BaseObject)CdaDocMedcontrAbsenceStateSecret).Clone() as AKUZ.Entities.CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET);
                // Name length tells the buttons apart: "button1Add" has 10 characters and
                // "button1Delete" has 13, so any other length takes the delete branch.
                if (bt.Name.Length == 10)
                {

                    if (btn1Num == "1")
                    {
                        // An empty section is created on the clone, in the clone's Apartment, so
                        // the section form has an object to edit.
                        if (cloneCdaDoc.CdaSectionDocinfoStateSecret == null)
                            cloneCdaDoc.CdaSectionDocinfoStateSecret = CDA_SECTION_DOCINFO_STATE_SECRET.GetInstance(true, cloneCdaDoc.Apartment);
                        // The section form works on the clone's section; the result is null when
                        // the form returns nothing or another type, and then nothing is merged.
                        baseobj = PriteTra.Processes.UI.OpenFormProcess.Run(cloneCdaDoc.CdaSectionDocinfoStateSecret, true, null, this, null) as AKUZ.Entities.CDA_SECTION_DOCINFO_STATE_SECRET;
                    }

                    if (baseobj != null)
                    {
                        // Only after a non-null result are the clone's values copied over the
                        // shown document, overwriting existing ones.
                        CdaDocMedcontrAbsenceStateSecret.MergeFrom(cloneCdaDoc, MergeOverwriteMode.Overwrite);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, bt);
                    }
                }
                else
                {   
                   
                    string section_type = string.Empty;
                    Step path = null;
                    if (btn1Num == "1")
                    {
                        section_type = "Сведения о документе";
                        baseobj = cloneCdaDoc.CdaSectionDocinfoStateSecret;
                        path = AKUZ.Entities.CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET.silCdaSectionDocinfoStateSecret;
                    }

                    // If the section is absent or the user cancels, baseobj is reset to null, so
                    // no edit is reported below.
                    if (baseobj != null && (MessageBox.Show("Удалить " + section_type + "?", "Пользовательские действия",MessageBoxButtons.OKCancel) == DialogResult.OK))
                    {

                        // Deletion clears the attribute on the shown document itself, not on the
                        // clone.
                        CdaDocMedcontrAbsenceStateSecret.SetAttribute(path, null);

                        OnSectionEditionButtonChange(TypeOfAction.Deletion, bt);
                    }
                    else
                        baseobj = null;

                }
            }

            else if (sender is VCLibLinkBox)
            {
                // A change made through a link box is reported as an edit.
                e = new OnEditedEventArgs();
            }

            if (baseobj != null)
            {
                // An add or delete that took effect replaces the incoming event args, so the base
                // handler treats the click as an edit.
                e = new OnEditedEventArgs();
            }

            base.OnObjectEdition(sender, e);
        }



        private PriteTra.UI.GlassButton button1Delete;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.GlassButton button1Add;
      


        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.label13.Size = new System.Drawing.Size(514, 39);
            this.label13.Text = "СПРАВКА ОБ ОТСУТСТВИИ МЕДИЦИНСКИХ ПРОТИВОПОКАЗАНИЙ ДЛЯ РАБОТЫ С ИСПОЛЬЗОВАНИЕМ СВЕДЕНИЙ, СОСТАВЛЯЮЩИХ ГОСУДАРСТВЕННУЮ ТАЙНУ";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 630);
            this.PrintEpicrisbutton.TabIndex = 8;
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
            this.button1Add.TabIndex = 0;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_ADOPT_MED_EXAM";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaDocMedcontrAbsenceStateSecretForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaDocMedcontrAbsenceStateSecretForm";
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

/*
 * Edits a document made of four optional sections, each with its own label and an Add/Delete
 * button pair. All eight buttons send their clicks to OnObjectEdition, which reads the button's
 * name to pick the section and the action. An add edits the chosen section on a clone of the bound
 * document and merges the clone back only when the edit form returns an object. A delete asks for
 * confirmation, then clears that section's attribute. Either outcome swaps the event args for
 * OnEditedEventArgs before the base handler runs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class CdaDocumentProtocolextractForm: CDAGreenBaseForm
    {

        #region Windows Forms Designer generated code

        private IContainer components;
        private GlassButton button1Delete;
        private Label label1;
        private GlassButton button1Add;
        private GlassButton button2Add;
        private Label label2;
        private GlassButton button2Delete;
        private GlassButton button3Add;
        private Label label3;
        private GlassButton button3Delete;
        private GlassButton button4Add;
        private Label label4;
        private GlassButton button4Delete;

        #region Data Access

        /// <summary>
        /// Casts the form's bound object, so binding any other type makes this getter throw
        /// InvalidCastException.
        /// </summary>
        private CDA_DOCUMENT_PROTOCOLEXTRACT CdaDocumentProtocolextract
        {
            get { return (CDA_DOCUMENT_PROTOCOLEXTRACT)DataObjectAtPath; }
        }

        #endregion

        #endregion

        #region Override from PriteTra.UI.DataBoundForm<BaseObject>

        // required by PriteTra.UI.DataBoundForm
        public CdaDocumentProtocolextractForm():base()
        {
           InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Pairs each section's Add button with its Delete button before the base
            // initialization runs; the designer starts every Delete button disabled.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            SetConnectedControls(button3Add, button3Delete);
            SetConnectedControls(button4Add, button4Delete);

            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // Any exception from the base refresh is caught and shown as text with its stack
            // trace, so a failed refresh does not propagate out of this method.
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                this.SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        #endregion

        #region Override From PriteTra.UI.AKUZDataForm<CDA_DOCUMENT_PROTOCOLEXTRACT>

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();

            // The base checks run first, then the docinfo and diagnosis sections are checked. The
            // two medical-care sections are not checked here.
            SectionValidation(CdaDocumentProtocolextract.CdaSectionDocinfoProtocolextract, "Для формирования документа необходимо заполнить секцию \"Сведения о документе.\"");
            SectionValidation(CdaDocumentProtocolextract.CdaSectionDgnProtocolextract, "Для формирования документа необходимо заполнить секцию \"Диагнозы.\"");
        }

        /// <summary>
        /// Returns the paths of all four sections, followed by whatever paths the base form adds
        /// for the same context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection PC = new PathsCollection();

            PC.Add(CDA_DOCUMENT_PROTOCOLEXTRACT.silCdaSectionDocinfoProtocolextract);
            PC.Add(CDA_DOCUMENT_PROTOCOLEXTRACT.silCdaSectionDgnProtocolextract);
            PC.Add(CDA_DOCUMENT_PROTOCOLEXTRACT.silCdaSectionSpecmedcare);
            PC.Add(CDA_DOCUMENT_PROTOCOLEXTRACT.silCdaSectionHightechmedcare);

            PC.Add(base.GetRequiredAttributes(context));

            return PC;
        }

        #endregion

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject objForRefresh = null;
            GlassButton senderButton = sender as GlassButton;
            if (senderButton != null)
            {
                // Index 6 is the digit after "button", and the name length tells add from delete:
                // "button3Add" has length 10 and goes to the add path, while "button3Delete" has
                // length 13.
                string numberSection = senderButton.Name.Substring(6, 1);

                // Edits go to a clone, so cancelling the edit form leaves the bound document as it
                // was.
                CDA_DOCUMENT_PROTOCOLEXTRACT clone = (CdaDocumentProtocolextract.Clone() as CDA_DOCUMENT_PROTOCOLEXTRACT);
                if (senderButton.Name.Length == 10)
                {
                    switch (numberSection)
                    {
                        case "1":
                            // A missing section is created on the clone first, so the edit form
                            // always receives an object to edit.
                            if (clone.CdaSectionDocinfoProtocolextract == null) { clone.CdaSectionDocinfoProtocolextract = CDA_SECTION_DOCINFO_PROTOCOLEXTRACT.GetInstance(true, clone.Apartment); }
                            objForRefresh = OpenFormProcess.Run(clone.CdaSectionDocinfoProtocolextract, true, null, this) as CDA_SECTION_DOCINFO_PROTOCOLEXTRACT;
                            break;
                        case "2":
                            if (clone.CdaSectionDgnProtocolextract == null) { clone.CdaSectionDgnProtocolextract = CDA_SECTION_DGN_PROTOCOLEXTRACT.GetInstance(true, clone.Apartment); }
                            objForRefresh = OpenFormProcess.Run(clone.CdaSectionDgnProtocolextract, true, null, this) as CDA_SECTION_DGN_PROTOCOLEXTRACT;
                            break;
                        case "3":
                            if (clone.CdaSectionSpecmedcare == null) { clone.CdaSectionSpecmedcare = CDA_SECTION_SPECMEDCARE.GetInstance(true, clone.Apartment); }
                            objForRefresh = OpenFormProcess.Run(clone.CdaSectionSpecmedcare, true, null, this) as CDA_SECTION_SPECMEDCARE;
                            break;
                        case "4":
                            if (clone.CdaSectionHightechmedcare == null) { clone.CdaSectionHightechmedcare = CDA_SECTION_HIGHTECHMEDCARE.GetInstance(true, clone.Apartment); }
                            objForRefresh = OpenFormProcess.Run(clone.CdaSectionHightechmedcare, true, null, this) as CDA_SECTION_HIGHTECHMEDCARE;
                            break;

                    }

                    // The merge and the button-state notice happen only when the edit form returns
                    // an object of the section's type.
                    if (objForRefresh != null)
                    {
                        CdaDocumentProtocolextract.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, senderButton);
                    }
                }
                else
                {
                    // On the delete path, objForRefresh only records whether the section exists;
                    // the attribute to clear comes from silForDelete.
                    string message = string.Empty;
                    Step silForDelete = null;

                    switch (numberSection)
                    {
                        case "1":
                            message = "Сведения о документе";
                            objForRefresh = clone.CdaSectionDocinfoProtocolextract;
                            silForDelete = CDA_DOCUMENT_PROTOCOLEXTRACT.silCdaSectionDocinfoProtocolextract;
                            break;
                        case "2":
                            message = "Диагнозы";
                            objForRefresh = clone.CdaSectionDgnProtocolextract;
                            silForDelete = CDA_DOCUMENT_PROTOCOLEXTRACT.silCdaSectionDgnProtocolextract;
                            break;
                        case "3":
                            message = "Специализированная медицинская помощь";
                            objForRefresh = clone.CdaSectionSpecmedcare;
                            silForDelete = CDA_DOCUMENT_PROTOCOLEXTRACT.silCdaSectionSpecmedcare;
                            break;
                        case "4":
                            message = "Высокотехнологичная медицинская помощь";
                            objForRefresh = clone.CdaSectionHightechmedcare;
                            silForDelete = CDA_DOCUMENT_PROTOCOLEXTRACT.silCdaSectionHightechmedcare;
                            break;

                    }

                    // A section that is already empty gets no prompt. Both an empty section and a
                    // cancelled prompt reset objForRefresh, so the base handler receives the
                    // original args.
                    if (objForRefresh != null && MessageBox.Show("Удалить " + message + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        CdaDocumentProtocolextract.SetAttribute(silForDelete, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, senderButton );
                    }
                    else
                        objForRefresh = null;

                }
            }
            else if (sender is VCLibLinkBox)
            {
                // A link-box sender always passes OnEditedEventArgs to the base handler, even
                // though nothing in this method changed the document.
                e = new OnEditedEventArgs();
            }
            // objForRefresh is non-null after a saved edit, or after a confirmed deletion of the
            // chosen section. In either case the base handler receives OnEditedEventArgs.
            if (objForRefresh != null)
                e = new OnEditedEventArgs();
            base.OnObjectEdition(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each Add button's Tag holds its section's type name. The Delete buttons start disabled
        /// and show only an image.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Add = new PriteTra.UI.GlassButton();
            this.button2Delete = new PriteTra.UI.GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.button2Add = new PriteTra.UI.GlassButton();
            this.button3Delete = new PriteTra.UI.GlassButton();
            this.label3 = new System.Windows.Forms.Label();
            this.button3Add = new PriteTra.UI.GlassButton();
            this.button4Delete = new PriteTra.UI.GlassButton();
            this.label4 = new System.Windows.Forms.Label();
            this.button4Add = new PriteTra.UI.GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "ВЫПИСКА ИЗ ПРОТОКОЛА ВРАЧЕБНОЙ КОМИССИИ";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            this.splitContainer1.Panel2.Controls.Add(this.button4Add);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.button3Add);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button4Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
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
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_PROTOCOLEXTRACT";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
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
            this.button2Delete.TabIndex = 2;
            this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 194);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "ДИАГНОЗЫ";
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
            this.button2Add.TabIndex = 43;
            this.button2Add.Tag = "CDA_SECTION_DGN_PROTOCOLEXTRACT";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button3Delete
            // 
            this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Delete.BackColor = System.Drawing.Color.White;
            this.button3Delete.CornerRadius = 1;
            this.button3Delete.Enabled = false;
            this.button3Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button3Delete.Location = new System.Drawing.Point(474, 218);
            this.button3Delete.Name = "button3Delete";
            this.button3Delete.Size = new System.Drawing.Size(30, 23);
            this.button3Delete.TabIndex = 2;
            this.button3Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(13, 223);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(285, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "СПЕЦИАЛИЗИРОВАННАЯ МЕДИЦИНСКАЯ ПОМОЩЬ";
            // 
            // button3Add
            // 
            this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Add.BackColor = System.Drawing.Color.White;
            this.button3Add.CornerRadius = 1;
            this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button3Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button3Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button3Add.Location = new System.Drawing.Point(394, 218);
            this.button3Add.Name = "button3Add";
            this.button3Add.Size = new System.Drawing.Size(75, 23);
            this.button3Add.TabIndex = 43;
            this.button3Add.Tag = "CDA_SECTION_SPECMEDCARE";
            this.button3Add.Text = "Добавить";
            this.button3Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button4Delete
            // 
            this.button4Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button4Delete.BackColor = System.Drawing.Color.White;
            this.button4Delete.CornerRadius = 1;
            this.button4Delete.Enabled = false;
            this.button4Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button4Delete.Location = new System.Drawing.Point(474, 247);
            this.button4Delete.Name = "button4Delete";
            this.button4Delete.Size = new System.Drawing.Size(30, 23);
            this.button4Delete.TabIndex = 2;
            this.button4Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(13, 252);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(294, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "ВЫСОКОТЕХНОЛОГИЧНАЯ МЕДИЦИНСКАЯ ПОМОЩЬ";
            // 
            // button4Add
            // 
            this.button4Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button4Add.BackColor = System.Drawing.Color.White;
            this.button4Add.CornerRadius = 1;
            this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button4Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button4Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button4Add.Location = new System.Drawing.Point(394, 247);
            this.button4Add.Name = "button4Add";
            this.button4Add.Size = new System.Drawing.Size(75, 23);
            this.button4Add.TabIndex = 43;
            this.button4Add.Tag = "CDA_SECTION_HIGHTECHMEDCARE";
            this.button4Add.Text = "Добавить";
            this.button4Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaDocumentProtocolextractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaDocumentProtocolextractForm";
            this.Size = new System.Drawing.Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

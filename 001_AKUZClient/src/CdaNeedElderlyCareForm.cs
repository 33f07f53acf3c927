/*
 * Shows a document form with two optional sections, document info and linked documents, each
 * handled by an add and a delete button on the lower panel. Every button click goes to
 * OnObjectEdition, which picks the section from the digit in the button's name and chooses add or
 * delete from the name's length. Adding edits a clone of the bound object in a separate section
 * form and merges the clone back only when that form returns an object; deleting asks for
 * confirmation and clears the attribute on the bound object. Before a document is created the
 * document info section is validated, and both sections are reported as required attributes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Client.CustomControls;
using AKUZ.Common;
using AKUZ.Entities;


using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Processes.UI;
using PriteTra.DAL;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public class CdaNeedElderlyCareForm : CDAGreenBaseForm
	{

        private System.ComponentModel.IContainer components;
        private CDAAddButton button2Add;
        private System.Windows.Forms.Label label3;
	    private System.Windows.Forms.Label label1;
        private CDADeleteButton button2Delete;
        private CDADeleteButton button1Delete;
        private CDAAddButton button1Add;
	    /// <summary>
	    /// Typed view of DataObjectAtPath; the cast throws if the bound object is not a
	    /// CDA_NEED_ELDERLY_CARE.
	    /// </summary>
	    private AKUZ.Entities.CDA_NEED_ELDERLY_CARE CdaNeedElderlyCare
		{
            get { return (AKUZ.Entities.CDA_NEED_ELDERLY_CARE)this.DataObjectAtPath; }
        }

        #region Constructors

		public CdaNeedElderlyCareForm()
		{
            InitializeComponent();
			
		}
		#endregion

        /// <summary>
        /// Registers each add button with its delete button as a pair in the base form, then runs
        /// the base initialisation.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.SetConnectedControls(this.button1Add, this.button1Delete);
            base.SetConnectedControls(this.button2Add, this.button2Delete);
            base.CustomInitControls();
        }

        /// <summary>
        /// Any exception from the base refresh is caught here, and its message and stack trace are
        /// written to the form's browser area instead of reaching the caller.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// After the base checks, the document info section is validated with one message for a
        /// missing section and one for unfilled fields; the linked documents section is not checked
        /// here.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            this.SectionValidation(this.CdaNeedElderlyCare.CdaSectionElderlyDocinfo,
              "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
              "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"",
              null
              );
        }

        /// <summary>
        /// Returns the two section steps followed by every path the base form reports for the same
        /// context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = new PathsCollection();
            pc.Add((Step)AKUZ.Entities.CDA_NEED_ELDERLY_CARE.silCdaSectionElderlyDocinfo);
            pc.Add((Step)AKUZ.Entities.CDA_NEED_ELDERLY_CARE.silCdaSectionLinkdocsElderly);
            pc.Add(base.GetRequiredAttributes(context));
            return pc;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject dataObject = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // Index 6 is the character right after "button", so "button1Add" and
                // "button1Delete" both give "1".
                string buttonNumber = button.Name.Substring(6, 1);
                // Edits go to a clone, so a section form that returns nothing leaves the bound
                // object unchanged.
                AKUZ.Entities.CDA_NEED_ELDERLY_CARE clone = this.CdaNeedElderlyCare.Clone() as AKUZ.Entities.CDA_NEED_ELDERLY_CARE;

                // "button1Add" is 10 characters and "button1Delete" is 13, so length 10 selects
                // the add path and any other length the delete path.
                if (button.Name.Length == 10)
                {
                    switch (buttonNumber)
                    {
                        case "1":
                            // A missing section is created in the clone's apartment before its
                            // form is opened.
                            if (clone.CdaSectionElderlyDocinfo == null) { clone.CdaSectionElderlyDocinfo = AKUZ.Entities.CDA_SECTION_ELDERLY_DOCINFO.GetInstance(true, clone.Apartment); }
						    dataObject = OpenFormProcess.Run(clone.CdaSectionElderlyDocinfo, true, null, this, null) as AKUZ.Entities.CDA_SECTION_ELDERLY_DOCINFO;
                            break;
                        case "2":
                            if (clone.CdaSectionLinkdocsElderly == null) { clone.CdaSectionLinkdocsElderly = AKUZ.Entities.CDA_SECTION_LINKDOCS_ELDERLY.GetInstance(true, clone.Apartment); }
						    dataObject = OpenFormProcess.Run(clone.CdaSectionLinkdocsElderly, true, null, this, null) as AKUZ.Entities.CDA_SECTION_LINKDOCS_ELDERLY;
                           break;
                    }
                    // A null result from the section form means nothing is merged and the button
                    // state stays as it was.
                    if (dataObject != null)
                    {
                        // Overwrite mode copies the clone's values, including the new or edited
                        // section, onto the bound object.
                        this.CdaNeedElderlyCare.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }

                }
                else
                {
                    string secName = string.Empty;
                    Step step = null;
                    // The section is read from the clone only to see whether it exists; the
                    // deletion itself goes through the step on the bound object.
                    switch (buttonNumber)
                    {
                        case "1":
                            secName = "Сведения о документе";
                            dataObject = clone.CdaSectionElderlyDocinfo;
                            step = AKUZ.Entities.CDA_NEED_ELDERLY_CARE.silCdaSectionElderlyDocinfo;
						   break;
                        case "2":
                            secName = "Связанные документы";
                            dataObject = clone.CdaSectionLinkdocsElderly;
                            step = AKUZ.Entities.CDA_NEED_ELDERLY_CARE.silCdaSectionLinkdocsElderly;
                           break;
                    }


                    if (dataObject != null)
                    {
                        // Only OK clears the section and switches the button pair to the deletion
                        // state.
                        if (MessageBox.Show("Удалить " + secName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel)
                            == DialogResult.OK)
                        {
                            this.CdaNeedElderlyCare.SetAttribute(step, null);
                            this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                        }
                        else
                            dataObject = null;
                    }
                }
                
            }
            else if (sender is PriteTra.UI.VCLibLinkBox)
            {
                // Link box edits always pass fresh event arguments to the base handler.
                e = new OnEditedEventArgs();
            }
            // In the delete branch dataObject is the existing section, reset to null if the user
            // cancels, so e is replaced only after a confirmed deletion.
            if (dataObject != null)
                e = new OnEditedEventArgs();
            // Every click, cancelled ones included, reaches the base handler, with the original
            // arguments unless an edit took place.
            base.OnObjectEdition(sender, e);
        }
        #region Designer
        /// <summary>
        /// Disposes the component container, which the four buttons were constructed with, only on
        /// explicit disposal, then the base form.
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

        /// <summary>
        /// Add buttons carry the section entity name in Tag, delete buttons start disabled, and all
        /// four buttons share the OnObjectEdition click handler.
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
            this.label13.Text = "Заключение лечебного учреждения о нуждаемости престарелого гражданина в постоянном посторонне" +
    "м уходе";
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
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.AlternativeFormDirection = PriteTra.UI.GlassButton.Direction.Left;
            this.PrintEpicrisbutton.SetGrayWhenDisabled = PriteTra.UI.GlassButton.SetGray.Yes;
            this.PrintEpicrisbutton.SpecialSymbol = PriteTra.UI.GlassButton.SpecialSymbols.Play;
            // 
            // AdditionalDataButton
            // 
            this.AdditionalDataButton.AlternativeFormDirection = PriteTra.UI.GlassButton.Direction.Left;
            this.AdditionalDataButton.SetGrayWhenDisabled = PriteTra.UI.GlassButton.SetGray.Yes;
            this.AdditionalDataButton.SpecialSymbol = PriteTra.UI.GlassButton.SpecialSymbols.Play;
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button2Add.Location = new System.Drawing.Point(393, 189);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 6;
            this.button2Add.Tag = "CDA_SECTION_LINKDOCS_ELDERLY";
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
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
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
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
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
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(393, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 5;
            this.button1Add.Tag = "CDA_SECTION_ELDERLY_DOCINFO";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaNeedElderlyCareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "CdaNeedElderlyCareForm";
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

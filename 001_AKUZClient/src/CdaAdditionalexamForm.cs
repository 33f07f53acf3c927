/*
 * Edits a CDA_ADDITIONALEXAM document made of four optional sections: document info, examination
 * events, consent and linked documents. Each section has an Add/Delete button pair, and all eight
 * buttons send Click to OnObjectEdition. That handler reads the section number and the action from
 * the button's name. To add, it edits a clone of the document in the section's own form and merges
 * the clone back only if that form returns an object. To delete, it asks the user to confirm and
 * then clears the attribute on the live document. ValidationBeforeCreation and
 * GetRequiredAttributes state which sections a finished document needs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.CRUD;
using PriteTra.Expression;
using PriteTra.Interfaces;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Security;
using PriteTra.Processes.UI;
using PriteTra.Configuration;

using AKUZ.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Класс формы редактирования экземпляра сущности 'Дополнительное обследование (CDA на основе клинического документа)' (CDA_ADDITIONALEXAM).
	/// </summary>
	public class CdaAdditionalexamForm : CDAGreenBaseForm
	{
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        System.ComponentModel.IContainer components;

        /// <summary>
        /// Элемент управления для добавления новых экземпляров связи 'Мероприятия по дополнительному обследованию гражданина' к текущему редактируемому экземпляру.
        /// </summary>
        private AKUZ.Client.CustomControls.CDAAddButton button2Add;
        /// <summary>
        /// Описание формы и одноименных ей элементов управления ('[none]').
        /// </summary>
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Элемент управления для удаления выбранных экземпляров связи 'Мероприятия по дополнительному обследованию гражданина'.
        /// </summary>
        private AKUZ.Client.CustomControls.CDADeleteButton button2Delete;
        private AKUZ.Client.CustomControls.CDADeleteButton button1Delete;
        private AKUZ.Client.CustomControls.CDAAddButton button1Add;
        /// <summary>
        /// Элемент управления для удаления выбранных экземпляров связи 'Связанные документы'.
        /// </summary>
        private AKUZ.Client.CustomControls.CDADeleteButton button4Delete;
        /// <summary>
        /// Описание формы и одноименных ей элементов управления ('[none]').
        /// </summary>
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Элемент управления для добавления новых экземпляров связи 'Сведения о согласии' к текущему редактируемому экземпляру.
        /// </summary>
        private AKUZ.Client.CustomControls.CDAAddButton button3Add;
        private AKUZ.Client.CustomControls.CDADeleteButton button3Delete;
        private System.Windows.Forms.Label label5;
        private AKUZ.Client.CustomControls.CDAAddButton button4Add;

		/// <summary>
		/// Ссылка на экземпляр данных, отображаемый данной формой.
		/// </summary>
		private CDA_ADDITIONALEXAM CdaAdditionalexam
		{
			// A direct cast of DataObjectAtPath, so any other entity type throws
			// InvalidCastException.
			get { return ((CDA_ADDITIONALEXAM)DataObjectAtPath); }
		}

		/// <summary>
		/// Конструктор экземпляра формы.
		/// </summary>
		public CdaAdditionalexamForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Выполняет инициализацию связанных с данным контрола объектов и элементов управления.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Pairs each Add button with its Delete button; the designer creates every Delete
            // button disabled. The pairs are registered before the base initialization runs.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            SetConnectedControls(button3Add, button3Delete);
            SetConnectedControls(button4Add, button4Delete);


            base.CustomInitControls();
            
        }


        /// <summary>
        /// Any exception from the base refresh is swallowed. Its message and stack trace are shown
        /// in the web browser view instead of being rethrown.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception e)
            {
                this.SetTextToWebBrowser("Критическая ошибка! Обратитесь в техподдержку. (" + e.Message + ") Stack trace: " + e.StackTrace);
                return;
            }
        }

		/// <summary>
		/// Base checks run first. After that, only the document info, examination events and
		/// consent sections are checked, each with a message for a missing section and another for
		/// an incomplete one.
		/// </summary>
		protected override void ValidationBeforeCreation()
		{
            base.ValidationBeforeCreation();

			this.SectionValidation(CdaAdditionalexam.CdaSectionDocinfoAdditionalexam,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"");

			this.SectionValidation(CdaAdditionalexam.CdaSectionAddexaminfoAdditionalexam, 
                "Для формирования документа необходимо заполнить секцию \"Мероприятия по дополнительному обследованию гражданина\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Мероприятия по дополнительному обследованию гражданина\"");

			this.SectionValidation(CdaAdditionalexam.CdaSectionConsentAdditionalexam, 
                "Для формирования документа необходимо заполнить секцию \"Сведения о согласии\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о согласии\"");
		}

        /// <summary>
        /// Extends the base collection with all four section paths, linked documents included.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);
            required.Add(CDA_ADDITIONALEXAM.silCdaSectionAddexaminfoAdditionalexam);
            required.Add(CDA_ADDITIONALEXAM.silCdaSectionConsentAdditionalexam);
            required.Add(CDA_ADDITIONALEXAM.silCdaSectionDocinfoAdditionalexam);
            required.Add(CDA_ADDITIONALEXAM.silCdaSectionMedicalReportLinkdocs);

            return required;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject obj = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // The section digit is the character after the six letters of "button": for
                // "button3Delete" it is "3". This works only for single-digit names of at least
                // seven characters.
                String num = button.Name.Substring(6, 1);

                // Editing happens on a clone, so cancelling a section form leaves the live
                // document unchanged.
                CDA_ADDITIONALEXAM clone = ((BaseObject)CdaAdditionalexam).Clone() as CDA_ADDITIONALEXAM;
                // "buttonN" (7 characters) plus "Add" (3) gives 10, which marks an Add button.
                // "buttonNDelete" is 13 characters long and goes to the delete branch.
                if (button.Name.Length == 7 + 3) // Добавить
                {
                    switch (num)
                    {
                        case "1":
                            // Creates the section on the clone when it is absent, so the section
                            // form always receives an object.
                            if (clone.CdaSectionDocinfoAdditionalexam == null)
                                clone.CdaSectionDocinfoAdditionalexam = CDA_SECTION_DOCINFO_ADDITIONALEXAM.GetInstance(true, clone.Apartment);

                            // The `as` cast gives null when the form returns nothing or another
                            // type; a null result skips the merge.
                            obj = OpenFormProcess.Run(clone.CdaSectionDocinfoAdditionalexam, true, null, this) as CDA_SECTION_DOCINFO_ADDITIONALEXAM;
                            break;

                        case "2":
                            if (clone.CdaSectionAddexaminfoAdditionalexam == null)
                                clone.CdaSectionAddexaminfoAdditionalexam = CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM.GetInstance(true, clone.Apartment);

                            obj = OpenFormProcess.Run(clone.CdaSectionAddexaminfoAdditionalexam, true, null, this) as CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM;
                            break;

                        case "3":
                            if (clone.CdaSectionConsentAdditionalexam == null)
                                clone.CdaSectionConsentAdditionalexam = CDA_SECTION_CONSENT_ADDITIONALEXAM.GetInstance(true, clone.Apartment);

                            obj = OpenFormProcess.Run(clone.CdaSectionConsentAdditionalexam, true, null, this) as CDA_SECTION_CONSENT_ADDITIONALEXAM;
                            break;

                        case "4":
                            if (clone.CdaSectionMedicalReportLinkdocs == null)
                                clone.CdaSectionMedicalReportLinkdocs = CDA_SECTION_MEDICAL_REPORT_LINKDOCS.GetInstance(true, clone.Apartment);

                            obj = OpenFormProcess.Run(clone.CdaSectionMedicalReportLinkdocs, true, null, this) as CDA_SECTION_MEDICAL_REPORT_LINKDOCS;
                            break;
                    }

                    // Only an accepted edit is merged, overwriting the live document with the
                    // clone, before the button pair is updated for Addition.
                    if (obj != null)
                    {
                        ((BaseObject)CdaAdditionalexam).MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else // Удалить
                {
                    // msg names the section in the prompt, and step is the attribute path to
                    // clear. A digit that matches no case leaves obj null, so nothing happens.
                    string msg = String.Empty;
                    Step step = null;
                    switch (num)
                    {
                        case "1":
                            msg = "Сведения о документе";
                            obj = clone.CdaSectionDocinfoAdditionalexam;
                            step = CDA_ADDITIONALEXAM.silCdaSectionDocinfoAdditionalexam;
                            break;

                        case "2":
                            msg = "Мероприятия по дополнительному обследованию гражданина";
                            obj = clone.CdaSectionAddexaminfoAdditionalexam;
                            step = CDA_ADDITIONALEXAM.silCdaSectionAddexaminfoAdditionalexam;
                            break;

                        case "3":
                            msg = "Сведения о согласии";
                            obj = clone.CdaSectionConsentAdditionalexam;
                            step = CDA_ADDITIONALEXAM.silCdaSectionConsentAdditionalexam;
                            break;

                        case "4":
                            msg = "Связанные документы";
                            obj = clone.CdaSectionMedicalReportLinkdocs;
                            step = CDA_ADDITIONALEXAM.silCdaSectionMedicalReportLinkdocs;
                            break;
                    }

                    // There is no prompt when the section is absent. Cancelling resets obj to
                    // null, so the event arguments are not replaced below.
                    if ((obj != null) && (MessageBox.Show("Удалить " + msg + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK))
                    {
                        ((BaseObject)CdaAdditionalexam).SetAttribute(step, null);
                        // Deletion writes to the live document directly, because there is no clone
                        // to merge back.
                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                        obj = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // Link box edits are always passed on as edits.
                e = new OnEditedEventArgs();
            }
            // After an accepted add or delete, the base receives OnEditedEventArgs; otherwise it
            // receives the original arguments.
            if (obj != null) e = new OnEditedEventArgs();

            base.OnObjectEdition(sender, e);
        }

        /// <summary>
        /// Освобождает все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм

        /// <summary>
        /// label13 and splitContainer1 are inherited and only resized or retitled here. The buttons
        /// go into Panel2, and every button's Click is bound to OnObjectEdition, whose name parsing
        /// depends on the Name values set here.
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
            this.button4Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button3Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button3Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.button4Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(511, 39);
            this.label13.Text = "Программа дополнительного обследования гражданина";
            // 
            // splitContainer1.Panel2
            // 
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
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button2Add.Location = new System.Drawing.Point(393, 189);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 6;
            this.button2Add.Tag = "CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 199);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(329, 13);
            this.label3.TabIndex = 69;
            this.label3.Text = "МЕРОПРИЯТИЯ ПО ДОПОЛНИТЕЛЬНОМУ ОБСЛЕДОВАНИЮ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 170);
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
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button1Add.Location = new System.Drawing.Point(393, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 5;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_REPORT_FOR_ELMK";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 257);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 13);
            this.label4.TabIndex = 78;
            this.label4.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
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
            this.button4Delete.TabIndex = 81;
            this.button4Delete.Text = " ";
            this.button4Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button3Add
            // 
            this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Add.BackColor = System.Drawing.Color.White;
            this.button3Add.CornerRadius = 1;
            this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button3Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button3Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button3Add.Location = new System.Drawing.Point(393, 218);
            this.button3Add.Name = "button3Add";
            this.button3Add.Size = new System.Drawing.Size(75, 23);
            this.button3Add.TabIndex = 83;
            this.button3Add.Tag = "CDA_SECTION_RESINSTR_REPORT_FOR_ELMK";
            this.button3Add.Text = "Добавить";
            this.button3Add.Click += new System.EventHandler(this.OnObjectEdition);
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
            this.button3Delete.TabIndex = 85;
            this.button3Delete.Text = " ";
            this.button3Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 228);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 13);
            this.label5.TabIndex = 84;
            this.label5.Text = "СВЕДЕНИЯ О СОГЛАСИИ";
            // 
            // button4Add
            // 
            this.button4Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button4Add.BackColor = System.Drawing.Color.White;
            this.button4Add.CornerRadius = 1;
            this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button4Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button4Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button4Add.Location = new System.Drawing.Point(393, 247);
            this.button4Add.Name = "button4Add";
            this.button4Add.Size = new System.Drawing.Size(75, 23);
            this.button4Add.TabIndex = 79;
            this.button4Add.Tag = "CDA_SECTION_RESLAB_REPORT_FOR_ELMK";
            this.button4Add.Text = "Добавить";
            this.button4Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaAdditionalexamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "CdaAdditionalexamForm";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
	}
}

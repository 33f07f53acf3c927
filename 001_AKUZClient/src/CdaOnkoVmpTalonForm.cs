/*
 * Edits a VMP talon document made of three optional sections, each with an add and a delete button
 * on the form. Every button's Click goes to OnObjectEdition, which reads the section number and
 * the action from the button name. Adding opens the section in a dialog on a cloned talon and
 * merges the clone back only when the dialog returns an object. Deleting asks for confirmation and
 * nulls the attribute on the live talon. GetRequiredAttributes and ValidationBeforeCreation cover
 * the same three sections, and a failing RefreshData is shown as text instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.DataAccess;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

using AKUZ.Client.CustomControls;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    public class CdaOnkoVmpTalonForm : CDAGreenBaseForm
    {
        #region Членская-секция
        System.ComponentModel.IContainer components;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label1;
        CDADeleteButton button3Delete;
        CDADeleteButton button2Delete;
        CDAAddButton button3Add;
        CDAAddButton button2Add;
        CDADeleteButton button1Delete;
        CDAAddButton button1Add;
        System.Windows.Forms.Label label9;
        #endregion Членская-секция

        #region Свойства
        /// <summary>
        /// Свойство типа ONKO_VMP_TALON
        /// </summary>
        private CDA_ONKO_VMP_TALON CdaOnkoVmpTalon
        {
            // Returns null when the bound object is not a CDA_ONKO_VMP_TALON; the methods below
            // dereference it without a check, so they rely on the form being bound to a talon.
            get { return DataObjectAtPath as CDA_ONKO_VMP_TALON; }
        }

        #endregion Свойства

        #region Конструкторы+Инициализаторы
        /// <summary>
        /// конструктор
        /// </summary>
        public CdaOnkoVmpTalonForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Привязка контролов форму
        /// </summary>
        protected override void CustomInitControls()
        {
            // Pairs each section's add button with its delete button, in the same section order
            // that OnObjectEdition uses; the pairs are registered before base initialization runs.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            SetConnectedControls(button3Add, button3Delete);

            base.CustomInitControls();
        }
        #endregion Конструкторы+Инициализаторы

        #region  События-и-обработчики-событий
        public override void RefreshData()
        {
            // Any exception from the base refresh is caught here and written to the browser area
            // with its message and stack trace, so it does not propagate out of RefreshData.
            try
            {
                base.RefreshData();
            }
            catch (Exception e)
            {
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", e.Message, e.StackTrace));
            }
        }
        #endregion  События-и-обработчики-событий

        #region Методы
        protected override void ValidationBeforeCreation()
        {
            // Base checks run first, then the three sections in form order; the
            // reference-documents section passes null where the other two pass a message for an
            // absent section.
            base.ValidationBeforeCreation();
            SectionValidation(CdaOnkoVmpTalon.CdaOnkoSectionReferenceDocs, null, "Для формирования документа необходимо заполнить незаполенные поля в секции \"Секция связанных документов\"", null);
            SectionValidation(CdaOnkoVmpTalon.CdaOnkoSectionVmpCoupon, "Для формирования документа необходимо заполнить секцию \"Данные по этапам талона на оказание ВМП\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Данные по этапам талона на оказание ВМП\"", null);
            SectionValidation(CdaOnkoVmpTalon.VimisSectionMedicalCard, "Для формирования документа необходимо заполнить секцию \"Данные о медицинских картах пациента\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Данные о медицинских картах пациента\"", null);
         }
        /// <summary>
        /// Определяет необходимые поля 
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <returns>Коллекция атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The three section paths come first, and the base form's required paths are appended
            // after them.
            PathsCollection steps = new PathsCollection();
            steps.Add(CDA_ONKO_VMP_TALON.silCdaOnkoSectionReferenceDocs);
            steps.Add(CDA_ONKO_VMP_TALON.silCdaOnkoSectionVmpCoupon);
            steps.Add(CDA_ONKO_VMP_TALON.silVimisSectionMedicalCard);
            
            steps.Add(base.GetRequiredAttributes(context));
            return steps;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            // Stays null unless a section was added or a deletion was confirmed; only then is e
            // replaced below.
            BaseObject result = null;
            if (sender is GlassButton)
            {
                GlassButton button = (sender as GlassButton);
                // The seventh character of the name is the section digit: "button1Add" and
                // "button1Delete" both give "1", and "2" and "3" select the other two sections.
                string typeOfSect = button.Name.Substring(6, 1);
                // Add edits happen on this clone, so a dialog that returns null leaves the form's
                // talon unchanged.
                CDA_ONKO_VMP_TALON temp = (CdaOnkoVmpTalon.Clone() as CDA_ONKO_VMP_TALON);

                // Name length picks the action: "button1Add" has 10 characters and means add,
                // while "button1Delete" has 13 and falls to the delete branch. Renaming a button
                // breaks both this test and the digit lookup above.
                switch (button.Name.Length == 10)
                {
                    case true:
                        switch (typeOfSect)
                        {
                            case "1":
                                {
                                    // A missing section is created on the clone before the dialog
                                    // opens, so the dialog has an object to edit.
                                    if (temp.CdaOnkoSectionReferenceDocs == null)
                                        temp.CdaOnkoSectionReferenceDocs = CDA_ONKO_SECTION_REFERENCE_DOCS.GetInstance(true, temp.Apartment);
                                    result = OpenFormProcess.Run(temp.CdaOnkoSectionReferenceDocs, true, null, this) as CDA_ONKO_SECTION_REFERENCE_DOCS;
                                }
                                break;
                            case "2":
                                {
                                    if (temp.CdaOnkoSectionVmpCoupon == null)
                                        temp.CdaOnkoSectionVmpCoupon = CDA_ONKO_SECTION_VMP_COUPON.GetInstance(true, temp.Apartment);
                                    result = OpenFormProcess.Run(temp.CdaOnkoSectionVmpCoupon, true, null, this) as CDA_ONKO_SECTION_VMP_COUPON;
                                }
                                break;
                            case "3":
                                {
                                    if (temp.VimisSectionMedicalCard == null)
                                        temp.VimisSectionMedicalCard = VIMIS_SECTION_MEDICAL_CARD.GetInstance(true, temp.Apartment);
                                    result = OpenFormProcess.Run(temp.VimisSectionMedicalCard, true, null, this) as VIMIS_SECTION_MEDICAL_CARD;
                                }
                                break;
                        }
                        if (result != null)
                        {
                            // Merges the clone, with its edited or newly created section, into the
                            // live talon in Overwrite mode, then reports an addition for this
                            // button.
                            CdaOnkoVmpTalon.MergeFrom(temp, MergeOverwriteMode.Overwrite, null);
                            OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                           
                        }
                        break;
                    case false:
                        string msgText = string.Empty;
                        // Filled per section with the prompt label and the path to clear; for an
                        // unmatched digit both stay unset and result stays null, so nothing is
                        // done.
                        PriteTra.Expression.Step attributeName = null;
                        switch (typeOfSect)
                        {
                            case "1":
                                {
                                    msgText = "Секция связанных документов";
                                    result = temp.CdaOnkoSectionReferenceDocs;
                                    attributeName = CDA_ONKO_VMP_TALON.silCdaOnkoSectionReferenceDocs;
                                }
                                break;
                            case "2":
                                {
                                    msgText = "Данные по этапам талона на оказание ВМП";
                                    result = temp.CdaOnkoSectionVmpCoupon;
                                    attributeName = CDA_ONKO_VMP_TALON.silCdaOnkoSectionVmpCoupon;
                                }
                                break;
                            case "3":
                                {
                                    msgText = "Данные о медицинских картах пациента";
                                    result = temp.VimisSectionMedicalCard;
                                    attributeName = CDA_ONKO_VMP_TALON.silVimisSectionMedicalCard;

                                }
                                break;

                        }
                        // The prompt appears only when the section exists on the clone, and the
                        // deletion is applied to the live talon by path. A cancel or an absent
                        // section resets result to null, so e is passed on unchanged.
                        if (result != null && System.Windows.Forms.MessageBox.Show("Удалить " + msgText + "?","Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                        {
                            CdaOnkoVmpTalon.SetAttribute(attributeName, null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                        }
                        else
                            result = null;

                        break;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // An edit from a link box is always reported to the base as an edit.
                e = new OnEditedEventArgs();
            }
            // A non-null result, whether from an add dialog or a confirmed delete, replaces the
            // event args so the base class treats it as an edit.
            if (result != null)
            {
                e = new OnEditedEventArgs();
            }
            // The base receives OnEditedEventArgs after a change and the original event args
            // otherwise.
            base.OnObjectEdition(sender, e);
        }
        #endregion Методы

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing is true; the base always runs
            // afterwards.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        /// <summary>
        /// Инициализирует компоненты формы
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaOnkoVmpTalonForm));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Add = new CDAAddButton(this.components);
            this.button1Delete = new CDADeleteButton(this.components);
            this.button2Add = new CDAAddButton(this.components);
            this.button3Add = new CDAAddButton(this.components);
            this.button2Delete = new CDADeleteButton(this.components);
            this.button3Delete = new CDADeleteButton(this.components);
            this.label9 = new System.Windows.Forms.Label();

            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(477, 41);
            this.label13.Text = "СМС 15 Талон на оказание ВМП";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));

            this.splitContainer1.Panel2.Controls.Add(this.button3Add);
            this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label9);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Size = new System.Drawing.Size(1011, 507);
            this.splitContainer1.SplitterDistance = 522;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(11, 479);
            this.PrintEpicrisbutton.TabIndex = 30;
            // 
            // AdditionalDataButton
            // 
            this.AdditionalDataButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            
            this.AdditionalDataButton.Location = new System.Drawing.Point(10, 131);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(234, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Данные по этапам талона на оказание ВМП";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 168);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Секция связанных документов";
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button1Add.Location = new System.Drawing.Point(363, 163);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 6;
            this.button1Add.Tag = "CDA_ONKO_SECTION_REFERENCE_DOCS";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = ((System.Drawing.Image)(resources.GetObject("button1Delete.Image")));
            this.button1Delete.Location = new System.Drawing.Point(444, 163);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 7;
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button2Add.Location = new System.Drawing.Point(363, 192);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 9;
            this.button2Add.Tag = "CDA_ONKO_SECTION_DRUG";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button3Add
            // 
            this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Add.BackColor = System.Drawing.Color.White;
            this.button3Add.CornerRadius = 1;
            this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button3Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button3Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button3Add.Location = new System.Drawing.Point(363, 221);
            this.button3Add.Name = "button3Add";
            this.button3Add.Size = new System.Drawing.Size(75, 23);
            this.button3Add.TabIndex = 18;
            this.button3Add.Tag = "VIMIS_SECTION_MEDICAL_CARD";
            this.button3Add.Text = "Добавить";
            this.button3Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = ((System.Drawing.Image)(resources.GetObject("button2Delete.Image")));
            this.button2Delete.Location = new System.Drawing.Point(444, 192);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 10;
            this.button2Delete.Text = " ";
            this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button3Delete
            // 
            this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Delete.BackColor = System.Drawing.Color.White;
            this.button3Delete.CornerRadius = 1;
            this.button3Delete.Enabled = false;
            this.button3Delete.Image = ((System.Drawing.Image)(resources.GetObject("button3Delete.Image")));
            this.button3Delete.Location = new System.Drawing.Point(444, 221);
            this.button3Delete.Name = "button3Delete";
            this.button3Delete.Size = new System.Drawing.Size(30, 23);
            this.button3Delete.TabIndex = 19;
            this.button3Delete.Text = " ";
            this.button3Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(10, 226);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(214, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Данные о медицинских картах пациента";
            // 
            // CdaOnkoVmpTalonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1016, 535);
            this.Name = "CdaOnkoVmpTalonForm";
            this.Size = new System.Drawing.Size(1016, 535);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

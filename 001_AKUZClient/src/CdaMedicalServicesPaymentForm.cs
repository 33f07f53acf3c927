/*
 * Edits a medical services payment document whose only section on this form is the
 * document-information section, which a pair of glass buttons adds or removes. Both buttons feed
 * OnObjectEdition, which tells them apart by their names. It edits a clone of the document and
 * merges the clone back only after the section form returns a result. Validation and the
 * required-attribute list both demand that section, and errors from a refresh are passed to
 * SetTextToWebBrowser instead of being thrown.
 */
using System;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaMedicalServicesPaymentForm : CDAGreenBaseForm
    {
        private System.ComponentModel.IContainer components;
        #region локальные переменные и контролы

        /// <summary>
        /// Button names follow the pattern "button", then a section digit, then an action.
        /// OnObjectEdition reads the digit at index 6 and picks the action from the name length, so
        /// renaming these buttons breaks the dispatch.
        /// </summary>
        private GlassButton button1Delete;
        private System.Windows.Forms.Label label1;
        private GlassButton button1Add;
		#endregion
		
        private AKUZ.Entities.CDA_MEDICAL_SERVICES_PAYMENT CdaMedicalServicesPayment
        {
            // This is a direct cast of the bound object, so an object of any other type throws
            // InvalidCastException instead of yielding null.
            get { return ((AKUZ.Entities.CDA_MEDICAL_SERVICES_PAYMENT)(this.DataObjectAtPath)); }
        }
        public CdaMedicalServicesPaymentForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Пользовательская инициализация
        /// </summary>
        protected override void CustomInitControls()
        {
            // Registers the add and delete buttons as a connected pair before the base
            // initialisation runs.
            this.SetConnectedControls(button1Add, button1Delete);
            base.CustomInitControls();
        }
        /// <summary>
        /// Обновление данных
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                // Any exception from the base refresh is caught here and reported as text with its
                // message and stack trace, so it does not propagate out of RefreshData.
                this.SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }
        /// <summary>
        /// Метод проверки корректности введенных данных
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            // The base checks run first, then a missing document-information section is reported
            // with this message.
            this.SectionValidation(this.CdaMedicalServicesPayment.CdaSectionPaymentDocinfo, "Для формирования документа необходимо заполнить секцию \"Сведения о документе.\"", null, null);
        }
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection attributes = new PriteTra.Expression.PathsCollection();
            // The section path goes in first, then every path that the base class requires is
            // appended to the same collection.
            attributes.Add(AKUZ.Entities.CDA_MEDICAL_SERVICES_PAYMENT.silCdaSectionPaymentDocinfo);
            attributes.Add(base.GetRequiredAttributes(context));
            return attributes;
        }
        /// <summary>
        /// Метод обработки событий при редактировании
        /// </summary>
        /// <param name="sender">объект, инвоцирующий событие</param>
        /// <param name="e">информация о событии</param>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            PriteTra.Common.BaseObject editedObj = null;
            PriteTra.UI.GlassButton button = sender as PriteTra.UI.GlassButton;
            if (button != null)
            {
                // For "button1Add" and "button1Delete" the character at index 6 is "1", the
                // section number. A name shorter than 7 characters would throw here.
                string buttonNumber = button.Name.Substring(6, 1);
                //редактируем копию
                var clonedOuterDoc = this.CdaMedicalServicesPayment.Clone() as AKUZ.Entities.CDA_MEDICAL_SERVICES_PAYMENT;
                // "button1Add" is 10 characters long and "button1Delete" is 13, so length 10
                // selects the add path and any other length selects the delete path.
                if (button.Name.Length == 10)
                {
                    if (buttonNumber == "1")
                    {
                        if (clonedOuterDoc.CdaSectionPaymentDocinfo == null)
                            clonedOuterDoc.CdaSectionPaymentDocinfo = AKUZ.Entities.CDA_SECTION_PAYMENT_DOCINFO.GetInstance(true, clonedOuterDoc.Apartment);
                        editedObj = PriteTra.Processes.UI.OpenFormProcess.Run(clonedOuterDoc.CdaSectionPaymentDocinfo, true, null, this) as AKUZ.Entities.CDA_SECTION_PAYMENT_DOCINFO;
                    }
                    // Only a non-null result from the section form copies the clone back onto the
                    // real document in overwrite mode. The copy includes a newly created section,
                    // and the buttons are then switched to the added state.
                    if (editedObj != null)
                    {
                        //Синхронизируем данные
                        this.CdaMedicalServicesPayment.MergeFrom(clonedOuterDoc, PriteTra.Common.MergeOverwriteMode.Overwrite);
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    string messageMaket = string.Empty;
                    PriteTra.Expression.Step propertyPath = null;
                    if (buttonNumber == "1")
                    {
                        messageMaket = "Сведения о документе";
                        // The section is read from the clone only to learn whether it exists. The
                        // removal itself is applied to the real document.
                        editedObj = clonedOuterDoc.CdaSectionPaymentDocinfo;
                        propertyPath = AKUZ.Entities.CDA_MEDICAL_SERVICES_PAYMENT.silCdaSectionPaymentDocinfo;
                    }
                    if (editedObj != null)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Удалить " + messageMaket + "?", "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Setting the section path to null removes the section from the bound
                            // document.
                            this.CdaMedicalServicesPayment.SetAttribute(propertyPath, null);
                            //При удалении секции меняем кнопки и перерисовываем сводку
                            this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                        }
                        else
                            editedObj = null;
                    }
                }
            }
            else if (sender is PriteTra.UI.VCLibLinkBox)
            {
                // Events from a link box always reach the base handler with fresh edited-event
                // arguments.
                e = new CDAGreenBaseForm.OnEditedEventArgs();
            }
            // The delete branch also sets editedObj when the section exists, and resets it to
            // null if the user cancels.
            if (editedObj != null)
            {
                e = new CDAGreenBaseForm.OnEditedEventArgs();
            }
            // The base handler receives either the original arguments or an OnEditedEventArgs when
            // a section was edited, added or removed.
            base.OnObjectEdition(sender, e);
        }
        #region Код, автоматически созданный конструктором компонентов

        /// <summary> Освободить все используемые ресурсы. </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons route Click to OnObjectEdition. The delete button starts disabled, and the
        /// add button's Tag holds the section entity name.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Add = new PriteTra.UI.GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "СПРАВКА ОБ ОПЛАТЕ МЕДИЦИНСКИХ УСЛУГ ДЛЯ ПРЕДОСТАВЛЕНИЯ В НАЛОГОВЫЕ ОРГАНЫ (Редакция 1)";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
            //
            //AdditionalDataButton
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
            this.button1Add.Tag = "CDA_SECTION_PAYMENT_DOCINFO";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaMedicalServicesPaymentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaMedicalServicesPaymentForm";
            this.Size = new System.Drawing.Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra;
using PriteTra.Common;
using AKUZ.Entities;
namespace AKUZ.Client
{
    public class CdaInstrumentalResearchDocumentV3Form : CDAGreenBaseForm
    {
        private AKUZ.Entities.CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3 CdaInstrumentalResearchDocumentV3
        {
            get { return (AKUZ.Entities.CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3)DataObjectAtPath; }
        }

        
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CdaInstrumentalResearchDocumentV3Form()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {

            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            SetConnectedControls(button3Add, button3Delete);

            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser("Критическая ошибка! Обратитесь в техподдержку. (" + ex.Message + ") Stack trace: " +
                                    ex.StackTrace);
            }
        }

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();

            if (CdaInstrumentalResearchDocumentV3.CardNote.CdaPaymentSourceInfo == null)
            {
                Errors.Add("Необходимо заполнить \"Сведения об источнике оплаты\"");
            }
            else
            {
                var validate = CdaInstrumentalResearchDocumentV3.CardNote.CdaPaymentSourceInfo.Validate();
                if (validate?.Count > 0)
                {
                    string errorText = string.Format("Имеются незаполненные поля в \"Сведения об источнике оплаты\":");
                    Errors.Add(errorText);

                    foreach (var d in validate)
                    {
                        foreach (var keyValue in d.Value)
                        {
                            Errors.Add("- " + BaseObject.GetObjectDescription("AKUZ.CDA_PAYMENT_SOURCE_INFO")
                                .Attributes[keyValue.Key].Description);
                        }

                    }
                }
            }
            
            SectionValidation(CdaInstrumentalResearchDocumentV3.CdaSectionInstrumentalResearchDocinfoV3,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"");
            SectionValidation(CdaInstrumentalResearchDocumentV3.CdaSectionInstrumentalResearchResinfoV3,
                "Для формирования документа необходимо заполнить секцию \"Заключение\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Заключение\"");
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = new PathsCollection();

            result.Add(CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3.silCdaSectionInstrumentalResearchDocinfoV3);
            result.Add(CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3.silCdaSectionInstrumentalResearchResinfoV3);
            result.Add(CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3.silCdaSectionServicesRenmezo);
            result.Add(base.GetRequiredAttributes(context));

            result.Add(new Path(CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            result.Add(new Path(CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            result.Add(new Path(CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS));
            result.Add(new Path(CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
            
            result.GetCollection(new Path(CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3.sipCardNote,
                CARD_NOTE.silCdaPaymentSourceInfo)).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PAYMENT_SOURCE_INFO", new ValidationContext()));
            return result;
        }
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject tempSection = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                var buttonSectionSymbol = button.Name.Substring(6, 1);
                var formCopy = CdaInstrumentalResearchDocumentV3.Clone() as CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3;
                if (button.Name.Length == 10)
                {
                    switch (buttonSectionSymbol)
                    {
                            case "1":
                                if (formCopy.CdaSectionInstrumentalResearchDocinfoV3 == null)
                                    formCopy.CdaSectionInstrumentalResearchDocinfoV3 =
                                        CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3.GetInstance(true, formCopy.Apartment);
                                tempSection = PriteTra.Processes.UI.OpenFormProcess.Run(formCopy.CdaSectionInstrumentalResearchDocinfoV3, true, null, this) as CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3;
                                break;
                            case "2":
                                if (formCopy.CdaSectionInstrumentalResearchResinfoV3 == null)
                                    formCopy.CdaSectionInstrumentalResearchResinfoV3 =
                                        CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3.GetInstance(true, formCopy.Apartment);
                                tempSection = PriteTra.Processes.UI.OpenFormProcess.Run(formCopy.CdaSectionInstrumentalResearchResinfoV3, true, null, this) as CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3;
                                break;
                            case "3":
                                if (formCopy.CdaSectionServicesRenmezo == null)
                                    formCopy.CdaSectionServicesRenmezo =
                                        CDA_SECTION_SERVICES_RENMEZO.GetInstance(true, formCopy
                                            .Apartment);
                                tempSection = PriteTra.Processes.UI.OpenFormProcess.Run(formCopy.CdaSectionServicesRenmezo, true, null, this) as CDA_SECTION_SERVICES_RENMEZO;
                                break;
                    }


                    if (tempSection != null)
                    {
                        CdaInstrumentalResearchDocumentV3.MergeFrom(formCopy, MergeOverwriteMode.Overwrite);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    string attributeName = string.Empty;
                    Step clearPate = null;
                    switch (buttonSectionSymbol)
                    {
                            case "1":
                                attributeName = "Сведения о документе";
                                tempSection = formCopy.CdaSectionInstrumentalResearchDocinfoV3;
                                clearPate = CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3.silCdaSectionInstrumentalResearchDocinfoV3;
                                break;
                            case "2":
                                attributeName = "Заключение";
                                tempSection = formCopy.CdaSectionInstrumentalResearchResinfoV3;
                                clearPate = CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3.silCdaSectionInstrumentalResearchResinfoV3;
                                break;
                            case "3":
                                attributeName = "Оказанные услуги";
                                tempSection = formCopy.CdaSectionServicesRenmezo;
                                clearPate = CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3.silCdaSectionServicesRenmezo;
                                break;
                    }

                    if (tempSection != null)
                        if (MessageBox.Show(string.Format("Удалить {0}?", attributeName), "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            CdaInstrumentalResearchDocumentV3.SetAttribute(clearPate, null);

                            OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                        }
                        else
                            tempSection = null;
                }
            }
            else
            {
                var linkBox = sender as VCLibLinkBox;
                if (linkBox != null)
                {
                    e = new OnEditedEventArgs();
                }
            }

            if (tempSection != null)
                e = new OnEditedEventArgs();

            base.OnObjectEdition(sender, e);
        }
        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            button3Delete = new PriteTra.UI.GlassButton();
            button2Delete = new PriteTra.UI.GlassButton();
            button1Delete = new PriteTra.UI.GlassButton();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            button1Add = new PriteTra.UI.GlassButton();
            button2Add = new PriteTra.UI.GlassButton();
            button3Add = new PriteTra.UI.GlassButton();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // label13
            // 
            label13.Size = new System.Drawing.Size(514, 41);
            label13.Text = "ПРОТОКОЛ ИНСТРУМЕНТАЛЬНОГО ИССЛЕДОВАНИЯ";
            // 
            // splitContainer1
            // 
            splitContainer1.Location = new System.Drawing.Point(4, 22);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(button3Add);
            splitContainer1.Panel2.Controls.Add(button2Add);
            splitContainer1.Panel2.Controls.Add(button1Add);
            splitContainer1.Panel2.Controls.Add(label2);
            splitContainer1.Panel2.Controls.Add(label3);
            splitContainer1.Panel2.Controls.Add(label1);
            splitContainer1.Panel2.Controls.Add(button1Delete);
            splitContainer1.Panel2.Controls.Add(button2Delete);
            splitContainer1.Panel2.Controls.Add(button3Delete);
            splitContainer1.Size = new System.Drawing.Size(1113, 667);
            splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
            // 
            // AdditionalDataButton
            // 
            AdditionalDataButton.Size = new System.Drawing.Size(493, 23);
            // 
            // button3Delete
            // 
            button3Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button3Delete.BackColor = System.Drawing.Color.White;
            button3Delete.CornerRadius = 1;
            button3Delete.Enabled = false;
            button3Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            button3Delete.Location = new System.Drawing.Point(474, 218);
            button3Delete.Name = "button3Delete";
            button3Delete.Size = new System.Drawing.Size(30, 23);
            button3Delete.TabIndex = 2;
            button3Delete.Click += new System.EventHandler(OnObjectEdition);
            // 
            // button2Delete
            // 
            button2Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button2Delete.BackColor = System.Drawing.Color.White;
            button2Delete.CornerRadius = 1;
            button2Delete.Enabled = false;
            button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            button2Delete.Location = new System.Drawing.Point(474, 189);
            button2Delete.Name = "button2Delete";
            button2Delete.Size = new System.Drawing.Size(30, 23);
            button2Delete.TabIndex = 2;
            button2Delete.Click += new System.EventHandler(OnObjectEdition);
            // 
            // button1Delete
            // 
            button1Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button1Delete.BackColor = System.Drawing.Color.White;
            button1Delete.CornerRadius = 1;
            button1Delete.Enabled = false;
            button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            button1Delete.Location = new System.Drawing.Point(474, 160);
            button1Delete.Name = "button1Delete";
            button1Delete.Size = new System.Drawing.Size(30, 23);
            button1Delete.TabIndex = 2;
            button1Delete.Click += new System.EventHandler(OnObjectEdition);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(13, 225);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(124, 13);
            label3.TabIndex = 0;
            label3.Text = "ОКАЗАННЫЕ УСЛУГИ";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(13, 196);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(83, 13);
            label2.TabIndex = 0;
            label2.Text = "ЗАКЛЮЧЕНИЕ";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(13, 167);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(152, 13);
            label1.TabIndex = 0;
            label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button1Add
            // 
            button1Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button1Add.BackColor = System.Drawing.Color.White;
            button1Add.CornerRadius = 1;
            button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            button1Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            button1Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            button1Add.Location = new System.Drawing.Point(394, 160);
            button1Add.Name = "button1Add";
            button1Add.Size = new System.Drawing.Size(75, 23);
            button1Add.TabIndex = 43;
            button1Add.Tag = "CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3";
            button1Add.Text = "Добавить";
            button1Add.Click += new System.EventHandler(OnObjectEdition);
            // 
            // button2Add
            // 
            button2Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button2Add.BackColor = System.Drawing.Color.White;
            button2Add.CornerRadius = 1;
            button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            button2Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            button2Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            button2Add.Location = new System.Drawing.Point(394, 189);
            button2Add.Name = "button2Add";
            button2Add.Size = new System.Drawing.Size(75, 23);
            button2Add.TabIndex = 44;
            button2Add.Tag = "CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3";
            button2Add.Text = "Добавить";
            button2Add.Click += new System.EventHandler(OnObjectEdition);
            // 
            // button3Add
            // 
            button3Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button3Add.BackColor = System.Drawing.Color.White;
            button3Add.CornerRadius = 1;
            button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            button3Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            button3Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            button3Add.Location = new System.Drawing.Point(394, 218);
            button3Add.Name = "button3Add";
            button3Add.Size = new System.Drawing.Size(75, 23);
            button3Add.TabIndex = 45;
            button3Add.Tag = "CDA_SECTION_SERVICES_RENMEZO";
            button3Add.Text = "Добавить";
            button3Add.Click += new System.EventHandler(OnObjectEdition);
            // 
            // CdaInstrumentalResearchDocumentV3Form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            FetchMode = PriteTra.UI.FetchMode.Default;
            MinimumSize = new System.Drawing.Size(1120, 695);
            Name = "CdaInstrumentalResearchDocumentV3Form";
            Size = new System.Drawing.Size(1120, 695);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private GlassButton button1Delete;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private GlassButton button3Delete;
        private GlassButton button2Delete;
        private GlassButton button3Add;
        private GlassButton button2Add;
        private GlassButton button1Add;
    }
}

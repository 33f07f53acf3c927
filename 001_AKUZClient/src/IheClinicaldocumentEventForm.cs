/*
 * Shows one IHE_CLINICALDOCUMENT_EVENT record for editing. It presents the sent clinical document
 * and its response as XML-highlighted text on tabs, with the error text on a third tab, plus the
 * event time, sent entity ID and type, status and recipient type. InitializeComponent creates and
 * lays out the controls. CustomInitControls then binds each control to one field of the record
 * with SetDataPath before registering it with Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Common;
using AKUZ.Entities;

using VCLib.WinForms.Controls;

using VCLib.Entities;

using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class IheClinicaldocumentEventForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the base form's current data object to the event type, so any other non-null
        /// object type throws InvalidCastException here.
        /// </summary>
        private IHE_CLINICALDOCUMENT_EVENT IheClinicaldocumentEvent
        { get { return (IHE_CLINICALDOCUMENT_EVENT)base.DataObjectAtPath; } }

        #region Init

        public IheClinicaldocumentEventForm()
        {
            // Creates the controls; field binding waits for CustomInitControls, which works on
            // these instances.
            InitializeComponent();
        }

        /// <summary>
        /// Gives each control the field path it displays, then hands it to Connect so the base form
        /// can manage it with the others.
        /// </summary>
        protected override void CustomInitControls()
        {
            ClinicalDocumentTextPanel.SetDataPath(IHE_CLINICALDOCUMENT_EVENT.siaClinicalDocument);
            Connect(ClinicalDocumentTextPanel);

            EventTimeVCLibDateBox.SetDataPath(IHE_CLINICALDOCUMENT_EVENT.siaEventTime);
            Connect(EventTimeVCLibDateBox);

            // The designer sets this box to ForceReadOnly, so the bound ID is shown but not typed
            // into.
            SentEntityPKDbcTextBox.SetDataPath(IHE_CLINICALDOCUMENT_EVENT.siaSentEntityPK);
            Connect(SentEntityPKDbcTextBox);

            ResponseTextPanel.SetDataPath(IHE_CLINICALDOCUMENT_EVENT.siaResponse);
            Connect(ResponseTextPanel);

            SentEntityTypeVCLibLinkBox.SetDataPath(IHE_CLINICALDOCUMENT_EVENT.sipSentEntityType);
            Connect(SentEntityTypeVCLibLinkBox);

            // Both combo boxes are DropDownList with ChoiceAttributeMode, so only listed values
            // can be picked.
            StatusDbcComboBoxTbl.SetDataPath(IHE_CLINICALDOCUMENT_EVENT.sichStatus);
            Connect(StatusDbcComboBoxTbl);

            TypeRecipientDbcComboBoxTbl.SetDataPath(IHE_CLINICALDOCUMENT_EVENT.sichTypeRecipient);
            Connect(TypeRecipientDbcComboBoxTbl);

            ErrorDbcTextBox.SetDataPath(IHE_CLINICALDOCUMENT_EVENT.siaError);
            Connect(ErrorDbcTextBox);
        }
        #endregion // Init

        #region componentizm


        /// <summary>
        /// Использующиеся ресурсы.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibDateBox EventTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox SentEntityPKDbcTextBox;
        private PriteTra.UI.VCLibLinkBox SentEntityTypeVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl StatusDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl TypeRecipientDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ErrorDbcTextBox;
        private System.Windows.Forms.Label EventTimeLabel;
        private System.Windows.Forms.Label SentEntityPKLabel;
        private System.Windows.Forms.Label SentEntityTypeLabel;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label TypeRecipientLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage RequestTabPage;
        private System.Windows.Forms.TabPage AnswerTabPage;
        private System.Windows.Forms.TabPage ErrorTabPage;
        private PriteTra.UI.DbcFormatedTextBox ClinicalDocumentTextPanel;
        private PriteTra.UI.DbcFormatedTextBox ResponseTextPanel;

        /// <summary>
        /// Освобождение ресурсов компонента.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, not from a finalizer,
            // before the base cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Инициализация компонента.
        /// Метод в том виде, как он есть, не предполагается к использованию.
        /// </summary>
        private void InitializeComponent()
        {
            this.EventTimeLabel = new System.Windows.Forms.Label();
            this.SentEntityPKLabel = new System.Windows.Forms.Label();
            this.SentEntityTypeLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.TypeRecipientLabel = new System.Windows.Forms.Label();
            this.EventTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SentEntityPKDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SentEntityTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.TypeRecipientDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ErrorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.RequestTabPage = new System.Windows.Forms.TabPage();
            this.ClinicalDocumentTextPanel = new PriteTra.UI.DbcFormatedTextBox();
            this.AnswerTabPage = new System.Windows.Forms.TabPage();
            this.ResponseTextPanel = new PriteTra.UI.DbcFormatedTextBox();
            this.ErrorTabPage = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.RequestTabPage.SuspendLayout();
            this.AnswerTabPage.SuspendLayout();
            this.ErrorTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // EventTimeLabel
            // 
            this.EventTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EventTimeLabel.AutoSize = true;
            this.EventTimeLabel.Location = new System.Drawing.Point(356, 69);
            this.EventTimeLabel.Name = "EventTimeLabel";
            this.EventTimeLabel.Size = new System.Drawing.Size(86, 13);
            this.EventTimeLabel.TabIndex = 2;
            this.EventTimeLabel.Text = "Время события";
            // 
            // SentEntityPKLabel
            // 
            this.SentEntityPKLabel.AutoSize = true;
            this.SentEntityPKLabel.Location = new System.Drawing.Point(6, 17);
            this.SentEntityPKLabel.Name = "SentEntityPKLabel";
            this.SentEntityPKLabel.Size = new System.Drawing.Size(142, 13);
            this.SentEntityPKLabel.TabIndex = 4;
            this.SentEntityPKLabel.Text = "ID отправленного объекта";
            // 
            // SentEntityTypeLabel
            // 
            this.SentEntityTypeLabel.AutoSize = true;
            this.SentEntityTypeLabel.Location = new System.Drawing.Point(6, 43);
            this.SentEntityTypeLabel.Name = "SentEntityTypeLabel";
            this.SentEntityTypeLabel.Size = new System.Drawing.Size(150, 13);
            this.SentEntityTypeLabel.TabIndex = 8;
            this.SentEntityTypeLabel.Text = "Тип отправленного объекта";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(6, 66);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(41, 13);
            this.StatusLabel.TabIndex = 10;
            this.StatusLabel.Text = "Статус";
            // 
            // TypeRecipientLabel
            // 
            this.TypeRecipientLabel.AutoSize = true;
            this.TypeRecipientLabel.Location = new System.Drawing.Point(6, 93);
            this.TypeRecipientLabel.Name = "TypeRecipientLabel";
            this.TypeRecipientLabel.Size = new System.Drawing.Size(86, 13);
            this.TypeRecipientLabel.TabIndex = 12;
            this.TypeRecipientLabel.Text = "Тип получателя";
            // 
            // EventTimeVCLibDateBox
            // 
            this.EventTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EventTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EventTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EventTimeVCLibDateBox.Location = new System.Drawing.Point(448, 67);
            this.EventTimeVCLibDateBox.Name = "EventTimeVCLibDateBox";
            this.EventTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EventTimeVCLibDateBox.TabIndex = 3;
            // 
            // SentEntityPKDbcTextBox
            // 
            this.SentEntityPKDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SentEntityPKDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SentEntityPKDbcTextBox.ForceReadOnly = true;
            this.SentEntityPKDbcTextBox.Location = new System.Drawing.Point(162, 14);
            this.SentEntityPKDbcTextBox.Name = "SentEntityPKDbcTextBox";
            this.SentEntityPKDbcTextBox.Size = new System.Drawing.Size(406, 20);
            this.SentEntityPKDbcTextBox.TabIndex = 5;
            // 
            // SentEntityTypeVCLibLinkBox
            // 
            this.SentEntityTypeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SentEntityTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SentEntityTypeVCLibLinkBox.EnteredText = "";
            this.SentEntityTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SentEntityTypeVCLibLinkBox.Location = new System.Drawing.Point(162, 40);
            this.SentEntityTypeVCLibLinkBox.Name = "SentEntityTypeVCLibLinkBox";
            this.SentEntityTypeVCLibLinkBox.Size = new System.Drawing.Size(406, 20);
            this.SentEntityTypeVCLibLinkBox.TabIndex = 9;
            // 
            // StatusDbcComboBoxTbl
            // 
            this.StatusDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusDbcComboBoxTbl.FormattingEnabled = true;
            this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(112, 66);
            this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
            this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(238, 21);
            this.StatusDbcComboBoxTbl.TabIndex = 11;
            // 
            // TypeRecipientDbcComboBoxTbl
            // 
            this.TypeRecipientDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TypeRecipientDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeRecipientDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeRecipientDbcComboBoxTbl.FormattingEnabled = true;
            this.TypeRecipientDbcComboBoxTbl.Location = new System.Drawing.Point(112, 93);
            this.TypeRecipientDbcComboBoxTbl.Name = "TypeRecipientDbcComboBoxTbl";
            this.TypeRecipientDbcComboBoxTbl.Size = new System.Drawing.Size(456, 21);
            this.TypeRecipientDbcComboBoxTbl.TabIndex = 13;
            // 
            // ErrorDbcTextBox
            // 
            this.ErrorDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.ErrorDbcTextBox.Multiline = true;
            this.ErrorDbcTextBox.Name = "ErrorDbcTextBox";
            this.ErrorDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorDbcTextBox.Size = new System.Drawing.Size(551, 265);
            this.ErrorDbcTextBox.TabIndex = 15;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.RequestTabPage);
            this.tabControl1.Controls.Add(this.AnswerTabPage);
            this.tabControl1.Controls.Add(this.ErrorTabPage);
            this.tabControl1.Location = new System.Drawing.Point(9, 120);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(559, 291);
            this.tabControl1.TabIndex = 18;
            // 
            // RequestTabPage
            // 
            this.RequestTabPage.Controls.Add(this.ClinicalDocumentTextPanel);
            this.RequestTabPage.Location = new System.Drawing.Point(4, 22);
            this.RequestTabPage.Name = "RequestTabPage";
            this.RequestTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RequestTabPage.Size = new System.Drawing.Size(551, 265);
            this.RequestTabPage.TabIndex = 0;
            this.RequestTabPage.Text = "Запрос";
            this.RequestTabPage.UseVisualStyleBackColor = true;
            // 
            // ClinicalDocumentTextPanel
            // 
            this.ClinicalDocumentTextPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClinicalDocumentTextPanel.Language = VCLib.WinForms.Controls.ColoredPrivateItems.Language.XML;
            this.ClinicalDocumentTextPanel.Location = new System.Drawing.Point(3, 3);
            this.ClinicalDocumentTextPanel.Name = "ClinicalDocumentTextPanel";
            this.ClinicalDocumentTextPanel.Size = new System.Drawing.Size(545, 259);
            this.ClinicalDocumentTextPanel.TabIndex = 29;
            // 
            // AnswerTabPage
            // 
            this.AnswerTabPage.Controls.Add(this.ResponseTextPanel);
            this.AnswerTabPage.Location = new System.Drawing.Point(4, 22);
            this.AnswerTabPage.Name = "AnswerTabPage";
            this.AnswerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AnswerTabPage.Size = new System.Drawing.Size(551, 265);
            this.AnswerTabPage.TabIndex = 1;
            this.AnswerTabPage.Text = "Ответ";
            this.AnswerTabPage.UseVisualStyleBackColor = true;
            // 
            // ResponseTextPanel
            // 
            this.ResponseTextPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResponseTextPanel.Language = VCLib.WinForms.Controls.ColoredPrivateItems.Language.XML;
            this.ResponseTextPanel.Location = new System.Drawing.Point(3, 3);
            this.ResponseTextPanel.Name = "ResponseTextPanel";
            this.ResponseTextPanel.Size = new System.Drawing.Size(545, 259);
            this.ResponseTextPanel.TabIndex = 29;
            // 
            // ErrorTabPage
            // 
            this.ErrorTabPage.Controls.Add(this.ErrorDbcTextBox);
            this.ErrorTabPage.Location = new System.Drawing.Point(4, 22);
            this.ErrorTabPage.Name = "ErrorTabPage";
            this.ErrorTabPage.Size = new System.Drawing.Size(551, 265);
            this.ErrorTabPage.TabIndex = 2;
            this.ErrorTabPage.Text = "Ошибка";
            this.ErrorTabPage.UseVisualStyleBackColor = true;
            // 
            // IheClinicaldocumentEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.EventTimeLabel);
            this.Controls.Add(this.EventTimeVCLibDateBox);
            this.Controls.Add(this.SentEntityPKLabel);
            this.Controls.Add(this.SentEntityPKDbcTextBox);
            this.Controls.Add(this.SentEntityTypeLabel);
            this.Controls.Add(this.SentEntityTypeVCLibLinkBox);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.StatusDbcComboBoxTbl);
            this.Controls.Add(this.TypeRecipientLabel);
            this.Controls.Add(this.TypeRecipientDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(586, 427);
            this.Name = "IheClinicaldocumentEventForm";
            this.Size = new System.Drawing.Size(586, 427);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.RequestTabPage.ResumeLayout(false);
            this.AnswerTabPage.ResumeLayout(false);
            this.ErrorTabPage.ResumeLayout(false);
            this.ErrorTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion // Componentizm
    }
}

namespace AKUZ.Client
{
    public partial class MessageToDalleniaForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.StatusLabel = new System.Windows.Forms.Label();
            this.AdressLabel = new System.Windows.Forms.Label();
            this.UsersLabel = new System.Windows.Forms.Label();
            this.DateSentLabel = new System.Windows.Forms.Label();
            this.EntitiesLabel = new System.Windows.Forms.Label();
            this.ObjIdLabel = new System.Windows.Forms.Label();
            this.RequestTypeLabel = new System.Windows.Forms.Label();
            this.CreateDateTimeLabel = new System.Windows.Forms.Label();
            this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.AdressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UsersVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateSentVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EntitiesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ObjIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RequestTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CreateDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MessageDbcTabControl = new VCLib.Client.CustomControls.DbcTabControl.DbcTabControl();
            this.MessageTabPage = new System.Windows.Forms.TabPage();
            this.MessageTextPanel = new PriteTra.UI.DbcFormatedTextBox();
            this.ErrorTabPage = new System.Windows.Forms.TabPage();
            this.ErrorDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.MessageDbcTabControl.SuspendLayout();
            this.MessageTabPage.SuspendLayout();
            this.ErrorTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(437, 15);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(41, 13);
            this.StatusLabel.TabIndex = 0;
            this.StatusLabel.Text = "Статус";
            // 
            // AdressLabel
            // 
            this.AdressLabel.AutoSize = true;
            this.AdressLabel.Location = new System.Drawing.Point(437, 42);
            this.AdressLabel.Name = "AdressLabel";
            this.AdressLabel.Size = new System.Drawing.Size(38, 13);
            this.AdressLabel.TabIndex = 3;
            this.AdressLabel.Text = "Адрес";
            // 
            // UsersLabel
            // 
            this.UsersLabel.AutoSize = true;
            this.UsersLabel.Location = new System.Drawing.Point(12, 67);
            this.UsersLabel.Name = "UsersLabel";
            this.UsersLabel.Size = new System.Drawing.Size(128, 13);
            this.UsersLabel.TabIndex = 5;
            this.UsersLabel.Text = "Пользователь системы";
            // 
            // DateSentLabel
            // 
            this.DateSentLabel.AutoSize = true;
            this.DateSentLabel.Location = new System.Drawing.Point(12, 94);
            this.DateSentLabel.Name = "DateSentLabel";
            this.DateSentLabel.Size = new System.Drawing.Size(127, 13);
            this.DateSentLabel.TabIndex = 7;
            this.DateSentLabel.Text = "Дата и время отправки";
            // 
            // EntitiesLabel
            // 
            this.EntitiesLabel.AutoSize = true;
            this.EntitiesLabel.Location = new System.Drawing.Point(12, 41);
            this.EntitiesLabel.Name = "EntitiesLabel";
            this.EntitiesLabel.Size = new System.Drawing.Size(57, 13);
            this.EntitiesLabel.TabIndex = 10;
            this.EntitiesLabel.Text = "Сущность";
            // 
            // ObjIdLabel
            // 
            this.ObjIdLabel.AutoSize = true;
            this.ObjIdLabel.Location = new System.Drawing.Point(12, 15);
            this.ObjIdLabel.Name = "ObjIdLabel";
            this.ObjIdLabel.Size = new System.Drawing.Size(112, 13);
            this.ObjIdLabel.TabIndex = 12;
            this.ObjIdLabel.Text = "ID обьекта отправки";
            // 
            // RequestTypeLabel
            // 
            this.RequestTypeLabel.AutoSize = true;
            this.RequestTypeLabel.Location = new System.Drawing.Point(437, 67);
            this.RequestTypeLabel.Name = "RequestTypeLabel";
            this.RequestTypeLabel.Size = new System.Drawing.Size(71, 13);
            this.RequestTypeLabel.TabIndex = 14;
            this.RequestTypeLabel.Text = "Тип запроса";
            // 
            // CreateDateTimeLabel
            // 
            this.CreateDateTimeLabel.AutoSize = true;
            this.CreateDateTimeLabel.Location = new System.Drawing.Point(274, 94);
            this.CreateDateTimeLabel.Name = "CreateDateTimeLabel";
            this.CreateDateTimeLabel.Size = new System.Drawing.Size(128, 13);
            this.CreateDateTimeLabel.TabIndex = 16;
            this.CreateDateTimeLabel.Text = "Дата и время создания";
            // 
            // StatusDbcComboBoxTbl
            // 
            this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusDbcComboBoxTbl.FormattingEnabled = true;
            this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(512, 12);
            this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
            this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(273, 21);
            this.StatusDbcComboBoxTbl.TabIndex = 1;
            // 
            // AdressDbcTextBox
            // 
            this.AdressDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AdressDbcTextBox.Location = new System.Drawing.Point(512, 38);
            this.AdressDbcTextBox.Name = "AdressDbcTextBox";
            this.AdressDbcTextBox.Size = new System.Drawing.Size(273, 20);
            this.AdressDbcTextBox.TabIndex = 4;
            // 
            // UsersVCLibLinkBox
            // 
            this.UsersVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UsersVCLibLinkBox.EnteredText = "";
            this.UsersVCLibLinkBox.Location = new System.Drawing.Point(148, 64);
            this.UsersVCLibLinkBox.Name = "UsersVCLibLinkBox";
            this.UsersVCLibLinkBox.Size = new System.Drawing.Size(281, 20);
            this.UsersVCLibLinkBox.TabIndex = 6;
            // 
            // DateSentVCLibDateBox
            // 
            this.DateSentVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateSentVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateSentVCLibDateBox.Location = new System.Drawing.Point(148, 91);
            this.DateSentVCLibDateBox.Name = "DateSentVCLibDateBox";
            this.DateSentVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateSentVCLibDateBox.TabIndex = 8;
            // 
            // EntitiesVCLibLinkBox
            // 
            this.EntitiesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EntitiesVCLibLinkBox.EnteredText = "";
            this.EntitiesVCLibLinkBox.Location = new System.Drawing.Point(148, 38);
            this.EntitiesVCLibLinkBox.Name = "EntitiesVCLibLinkBox";
            this.EntitiesVCLibLinkBox.Size = new System.Drawing.Size(283, 20);
            this.EntitiesVCLibLinkBox.TabIndex = 11;
            // 
            // ObjIdDbcTextBox
            // 
            this.ObjIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ObjIdDbcTextBox.ForceReadOnly = true;
            this.ObjIdDbcTextBox.Location = new System.Drawing.Point(146, 12);
            this.ObjIdDbcTextBox.Name = "ObjIdDbcTextBox";
            this.ObjIdDbcTextBox.Size = new System.Drawing.Size(283, 20);
            this.ObjIdDbcTextBox.TabIndex = 13;
            // 
            // RequestTypeDbcComboBoxTbl
            // 
            this.RequestTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RequestTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RequestTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.RequestTypeDbcComboBoxTbl.Location = new System.Drawing.Point(512, 64);
            this.RequestTypeDbcComboBoxTbl.Name = "RequestTypeDbcComboBoxTbl";
            this.RequestTypeDbcComboBoxTbl.Size = new System.Drawing.Size(273, 21);
            this.RequestTypeDbcComboBoxTbl.TabIndex = 15;
            // 
            // CreateDateTimeVCLibDateBox
            // 
            this.CreateDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CreateDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreateDateTimeVCLibDateBox.Location = new System.Drawing.Point(408, 91);
            this.CreateDateTimeVCLibDateBox.Name = "CreateDateTimeVCLibDateBox";
            this.CreateDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CreateDateTimeVCLibDateBox.TabIndex = 17;
            // 
            // MessageDbcTabControl
            // 
            this.MessageDbcTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MessageDbcTabControl.Controls.Add(this.MessageTabPage);
            this.MessageDbcTabControl.Controls.Add(this.ErrorTabPage);
            this.MessageDbcTabControl.Location = new System.Drawing.Point(15, 117);
            this.MessageDbcTabControl.Name = "MessageDbcTabControl";
            this.MessageDbcTabControl.SelectedIndex = 0;
            this.MessageDbcTabControl.Size = new System.Drawing.Size(777, 192);
            this.MessageDbcTabControl.TabIndex = 21;
            // 
            // MessageTabPage
            // 
            this.MessageTabPage.Controls.Add(this.MessageTextPanel);
            this.MessageTabPage.Location = new System.Drawing.Point(4, 22);
            this.MessageTabPage.Name = "MessageTabPage";
            this.MessageTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MessageTabPage.Size = new System.Drawing.Size(769, 166);
            this.MessageTabPage.TabIndex = 0;
            this.MessageTabPage.Text = "Сообщение";
            this.MessageTabPage.UseVisualStyleBackColor = true;
            // 
            // MessageTextPanel
            // 
            this.MessageTextPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageTextPanel.Language = VCLib.WinForms.Controls.ColoredPrivateItems.Language.Russian;
            this.MessageTextPanel.Location = new System.Drawing.Point(3, 3);
            this.MessageTextPanel.Name = "MessageTextPanel";
            this.MessageTextPanel.Size = new System.Drawing.Size(763, 160);
            this.MessageTextPanel.TabIndex = 50;
            // 
            // ErrorTabPage
            // 
            this.ErrorTabPage.Controls.Add(this.ErrorDbcTextBox);
            this.ErrorTabPage.Location = new System.Drawing.Point(4, 22);
            this.ErrorTabPage.Name = "ErrorTabPage";
            this.ErrorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ErrorTabPage.Size = new System.Drawing.Size(769, 166);
            this.ErrorTabPage.TabIndex = 1;
            this.ErrorTabPage.Text = "Ошибка";
            this.ErrorTabPage.UseVisualStyleBackColor = true;
            // 
            // ErrorDbcTextBox
            // 
            this.ErrorDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.ErrorDbcTextBox.Multiline = true;
            this.ErrorDbcTextBox.Name = "ErrorDbcTextBox";
            this.ErrorDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorDbcTextBox.Size = new System.Drawing.Size(763, 160);
            this.ErrorDbcTextBox.TabIndex = 3;
            // 
            // MessageToDalleniaForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.MessageDbcTabControl);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.StatusDbcComboBoxTbl);
            this.Controls.Add(this.AdressLabel);
            this.Controls.Add(this.AdressDbcTextBox);
            this.Controls.Add(this.UsersLabel);
            this.Controls.Add(this.UsersVCLibLinkBox);
            this.Controls.Add(this.DateSentLabel);
            this.Controls.Add(this.DateSentVCLibDateBox);
            this.Controls.Add(this.EntitiesLabel);
            this.Controls.Add(this.EntitiesVCLibLinkBox);
            this.Controls.Add(this.ObjIdLabel);
            this.Controls.Add(this.ObjIdDbcTextBox);
            this.Controls.Add(this.RequestTypeLabel);
            this.Controls.Add(this.RequestTypeDbcComboBoxTbl);
            this.Controls.Add(this.CreateDateTimeLabel);
            this.Controls.Add(this.CreateDateTimeVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(808, 320);
            this.Name = "MessageToDalleniaForm";
            this.Size = new System.Drawing.Size(808, 320);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.MessageDbcTabControl.ResumeLayout(false);
            this.MessageTabPage.ResumeLayout(false);
            this.ErrorTabPage.ResumeLayout(false);
            this.ErrorTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl StatusDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox AdressDbcTextBox;
        private PriteTra.UI.VCLibLinkBox UsersVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateSentVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EntitiesVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ObjIdDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl RequestTypeDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox CreateDateTimeVCLibDateBox;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label AdressLabel;
        private System.Windows.Forms.Label UsersLabel;
        private System.Windows.Forms.Label DateSentLabel;
        private System.Windows.Forms.Label EntitiesLabel;
        private System.Windows.Forms.Label ObjIdLabel;
        private System.Windows.Forms.Label RequestTypeLabel;
        private System.Windows.Forms.Label CreateDateTimeLabel;
        private VCLib.Client.CustomControls.DbcTabControl.DbcTabControl MessageDbcTabControl;
        private System.Windows.Forms.TabPage MessageTabPage;
        private System.Windows.Forms.TabPage ErrorTabPage;
        private PriteTra.UI.DbcTextBox ErrorDbcTextBox;
        private PriteTra.UI.DbcFormatedTextBox MessageTextPanel;
    }
}

/*
 * Edits one FRVICH_HIV_DISP_CHEKUP record (checkup link, checkup date, result choice, diagnosis
 * code and its linked MKB308 entry) by binding controls to the object's data paths, and sends it
 * through a named Process when saved. CustomInitControls binds every control. Save asks for
 * confirmation and calls SendFrvichHivDispCheckup only for a new object or a dirty existing one.
 * On its first call in "UpdateContext", RefreshData copies the current date and checkup link into
 * the Prev fields. Two handlers keep the diagnosis code text and the linked MKB308 object in step,
 * one for each direction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Model;
using PriteTra.Common;

using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;

using AKUZ.Entities;

using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования.
    /// </summary>
    public class FrvichHivDispChekupForm : AKUZ.Client.AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox CheckupIdVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox CheckupDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl ResultDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox DeseaseVCLibLinkBox;
        private System.Windows.Forms.Label CheckupIdLabel;
        private System.Windows.Forms.Label CheckupDateLabel;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label DeseaseLabel;
        private System.Windows.Forms.Panel DeseaseMkbPanel;
        private PriteTra.UI.DbcTextBox DeseaseMkbDbcTextBox;

        /// <summary>
        /// Typed view of the object bound to the form; the cast throws InvalidCastException if the
        /// object at the path is of another type.
        /// </summary>
        private FRVICH_HIV_DISP_CHEKUP FrvichHivDispChekup
        {
            get
            {
                return (FRVICH_HIV_DISP_CHEKUP)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Makes RefreshData take the Prev snapshot only once, so later refreshes do not overwrite
        /// it with edited values.
        /// </summary>
        private bool firstRefresh = true;

        #region Конструктор и методы

        /// <summary>
        /// Конструктор.
        /// </summary>
        public FrvichHivDispChekupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is given its data path before it is passed to Connect.
            CheckupIdVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_CHEKUP.sipCheckupId);
            // For the checkup link box, the fetched attributes are limited to the EHR id path.
            PathsCollection pathsCollection = new PathsCollection();
            pathsCollection.Add(EHR_RUS_TU3A16QEIB.siaIdEHR);
            CheckupIdVCLibLinkBox.FetchAttributes = pathsCollection;
            Connect(CheckupIdVCLibLinkBox);

            CheckupDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_CHEKUP.siaCheckupDate);
            Connect(CheckupDateVCLibDateBox);

            ResultDbcComboBoxTbl.SetDataPath(FRVICH_HIV_DISP_CHEKUP.sichResult);
            Connect(ResultDbcComboBoxTbl);

            DeseaseVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_CHEKUP.sipDeseaseAsMkb308);
            // A separate collection is built for the diagnosis link; its MKB_CODE attribute is
            // read in DeseaseVCLibLinkBox_OnEdited.
            pathsCollection = new PathsCollection();
            pathsCollection.Add(EHR_RUS_MKB308.siaMKB_CODE);
            DeseaseVCLibLinkBox.FetchAttributes = pathsCollection;
            Connect(DeseaseVCLibLinkBox);

            DeseaseMkbDbcTextBox.SetDataPath(FRVICH_HIV_DISP_CHEKUP.siaDesease);
            Connect(DeseaseMkbDbcTextBox);
        }

        /// <summary>
        /// Метод сохранения данных.
        /// </summary>
        protected override void Save()
        {
            // A new object is always offered for sending, even with no edits; an existing one only
            // when IsDirty, otherwise Save does nothing.
            if (this.FrvichHivDispChekup.IsNewObj.Value)
            {
                if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?",
                   "Отправка данных",
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    SendFrvichHivDispCheckup();
                }
            }
            else if (this.IsDirty)
            {
                // Both branches call the same send method; only the confirmation text differs
                // between adding and updating.
                if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?",
                    "Обновление данных",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    SendFrvichHivDispCheckup();
                }
            }
        }

        /// <summary>
        /// Метод обновления данных.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // Example: the form opens in "UpdateContext" with CheckupDate 10.03. The first refresh
            // sets PrevCheckupDate to 10.03. If the user then changes the date to 12.03 and the
            // form refreshes again, PrevCheckupDate stays 10.03.
            if (Context == "UpdateContext" && firstRefresh)
            {
                FrvichHivDispChekup.PrevCheckupDate.Value = FrvichHivDispChekup.CheckupDate.Value;
                FrvichHivDispChekup.PrevCheckupId = FrvichHivDispChekup.CheckupId;
                firstRefresh = false;

            }
        }

        /// <summary>
        /// Метод отправки данных обследования.
        /// </summary>
        private void SendFrvichHivDispCheckup()
        {
            // The process receives the result of Clone, not the bound object itself.
            var objToSend = (FRVICH_HIV_DISP_CHEKUP)FrvichHivDispChekup.Clone();
            var process = new Process("SendFRVICHHivDispCheckupProcess", objToSend);
            var pro = process.Run();
            // A null result ends the send silently, leaving IsNewObj unchanged.
            if (pro == null) return;

            // A non-string or missing "error" entry counts as success; an error string is shown
            // and stops before the object is marked as stored.
            string error = pro["error"] as string;
            if (error != null)
            {
                MessageBox.Show(error, "Федеральный регистр больных ВИЧ", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Exclamation);
                return;
            }

            // After a successful send the object is no longer new, so the next Save takes the
            // update branch and needs IsDirty.
            FrvichHivDispChekup.IsNewObj.Value = false;

            // An optional informational text from the process is shown only when present.
            string message = pro["message"] as string;
            if (message != null)
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void DeseaseMkbPanel_Click(object sender, EventArgs e)
        {
            // Code-to-link direction: an empty diagnosis code leaves the link untouched.
            if (FrvichHivDispChekup.Desease.IsNull == false)
            {
                // The linked MKB308 entry is replaced with the lookup result for the typed code,
                // and the link box is refreshed to show it.
                FrvichHivDispChekup.DeseaseAsMkb308 = EHR_RUS_MKB308.GetObjectByMKBCode(FrvichHivDispChekup.Desease.Value);
                DeseaseVCLibLinkBox.RefreshData();
            }
        }

        private void DeseaseVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Link-to-code direction: clearing the link leaves the typed code as it was.
            if (FrvichHivDispChekup.DeseaseAsMkb308 != null)
            {
                FrvichHivDispChekup.Desease.Value = FrvichHivDispChekup.DeseaseAsMkb308.MKB_CODE.Value;
                DeseaseMkbDbcTextBox.RefreshData();
            }
        }
        #endregion

        #region Код, автоматически созданный конструктором форм

        /// <summary>
        /// Освобождает все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvichHivDispChekupForm));
            this.CheckupIdLabel = new System.Windows.Forms.Label();
            this.CheckupDateLabel = new System.Windows.Forms.Label();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.DeseaseLabel = new System.Windows.Forms.Label();
            this.CheckupIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CheckupDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DeseaseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeseaseMkbPanel = new System.Windows.Forms.Panel();
            this.DeseaseMkbDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CheckupIdLabel
            // 
            this.CheckupIdLabel.AutoSize = true;
            this.CheckupIdLabel.Location = new System.Drawing.Point(12, 10);
            this.CheckupIdLabel.Name = "CheckupIdLabel";
            this.CheckupIdLabel.Size = new System.Drawing.Size(84, 13);
            this.CheckupIdLabel.TabIndex = 0;
            this.CheckupIdLabel.Text = "Обследование:";
            // 
            // CheckupDateLabel
            // 
            this.CheckupDateLabel.AutoSize = true;
            this.CheckupDateLabel.Location = new System.Drawing.Point(12, 37);
            this.CheckupDateLabel.Name = "CheckupDateLabel";
            this.CheckupDateLabel.Size = new System.Drawing.Size(111, 13);
            this.CheckupDateLabel.TabIndex = 2;
            this.CheckupDateLabel.Text = "Дата обследования:";
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(12, 62);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(137, 13);
            this.ResultLabel.TabIndex = 4;
            this.ResultLabel.Text = "Результат обследования:";
            // 
            // DeseaseLabel
            // 
            this.DeseaseLabel.AutoSize = true;
            this.DeseaseLabel.Location = new System.Drawing.Point(12, 89);
            this.DeseaseLabel.Name = "DeseaseLabel";
            this.DeseaseLabel.Size = new System.Drawing.Size(54, 13);
            this.DeseaseLabel.TabIndex = 6;
            this.DeseaseLabel.Text = "Диагноз:";
            // 
            // CheckupIdVCLibLinkBox
            // 
            this.CheckupIdVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CheckupIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CheckupIdVCLibLinkBox.EnteredText = "";
            this.CheckupIdVCLibLinkBox.Location = new System.Drawing.Point(170, 10);
            this.CheckupIdVCLibLinkBox.Name = "CheckupIdVCLibLinkBox";
            this.CheckupIdVCLibLinkBox.Size = new System.Drawing.Size(309, 20);
            this.CheckupIdVCLibLinkBox.TabIndex = 1;
            // 
            // CheckupDateVCLibDateBox
            // 
            this.CheckupDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CheckupDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CheckupDateVCLibDateBox.Location = new System.Drawing.Point(170, 35);
            this.CheckupDateVCLibDateBox.Name = "CheckupDateVCLibDateBox";
            this.CheckupDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CheckupDateVCLibDateBox.TabIndex = 3;
            // 
            // ResultDbcComboBoxTbl
            // 
            this.ResultDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultDbcComboBoxTbl.FormattingEnabled = true;
            this.ResultDbcComboBoxTbl.Location = new System.Drawing.Point(170, 60);
            this.ResultDbcComboBoxTbl.Name = "ResultDbcComboBoxTbl";
            this.ResultDbcComboBoxTbl.Size = new System.Drawing.Size(309, 21);
            this.ResultDbcComboBoxTbl.TabIndex = 5;
            // 
            // DeseaseVCLibLinkBox
            // 
            this.DeseaseVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DeseaseVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeseaseVCLibLinkBox.EnteredText = "";
            this.DeseaseVCLibLinkBox.Location = new System.Drawing.Point(289, 87);
            this.DeseaseVCLibLinkBox.Name = "DeseaseVCLibLinkBox";
            this.DeseaseVCLibLinkBox.Size = new System.Drawing.Size(190, 20);
            this.DeseaseVCLibLinkBox.TabIndex = 7;
            this.DeseaseVCLibLinkBox.OnEdited += new System.EventHandler(this.DeseaseVCLibLinkBox_OnEdited);
            // 
            // DeseaseMkbPanel
            // 
            this.DeseaseMkbPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            this.DeseaseMkbPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeseaseMkbPanel.Location = new System.Drawing.Point(263, 87);
            this.DeseaseMkbPanel.Name = "DeseaseMkbPanel";
            this.DeseaseMkbPanel.Size = new System.Drawing.Size(20, 20);
            this.DeseaseMkbPanel.TabIndex = 114;
            this.DeseaseMkbPanel.Click += new System.EventHandler(this.DeseaseMkbPanel_Click);
            // 
            // DeseaseMkbDbcTextBox
            // 
            this.DeseaseMkbDbcTextBox.Location = new System.Drawing.Point(170, 87);
            this.DeseaseMkbDbcTextBox.Name = "DeseaseMkbDbcTextBox";
            this.DeseaseMkbDbcTextBox.Size = new System.Drawing.Size(88, 20);
            this.DeseaseMkbDbcTextBox.TabIndex = 113;
            // 
            // FrvichHivDispChekupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DeseaseMkbPanel);
            this.Controls.Add(this.DeseaseMkbDbcTextBox);
            this.Controls.Add(this.CheckupIdLabel);
            this.Controls.Add(this.CheckupIdVCLibLinkBox);
            this.Controls.Add(this.CheckupDateLabel);
            this.Controls.Add(this.CheckupDateVCLibDateBox);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcComboBoxTbl);
            this.Controls.Add(this.DeseaseLabel);
            this.Controls.Add(this.DeseaseVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(490, 116);
            this.Name = "FrvichHivDispChekupForm";
            this.Size = new System.Drawing.Size(490, 116);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
       
    }
}

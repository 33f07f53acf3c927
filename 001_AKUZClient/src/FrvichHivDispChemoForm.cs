/*
 * Edits one FRVICH_HIV_DISP_CHEMO record (chemoprophylaxis course link, begin and end dates, note)
 * by binding controls to its data paths, and sends it through the "SendFRVICHHivDispChemoProcess"
 * Process on save. The flow matches the checkup form. Save confirms, then sends a new object or a
 * dirty existing one. On its first call in "UpdateContext", RefreshData copies the current begin
 * date and course link into the Prev fields. A successful send clears IsNewObj.
 */
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Model;
using PriteTra.Common;
using VCLib.Common;

using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Entities;
using VCLib.WinForms.Controls;

using AKUZ.Entities;
using PriteTra.UI.Forms;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования.
    /// </summary>
    public class FrvichHivDispChemoForm : AKUZ.Client.AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox ChemoIdVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox NoteDbcTextBox;
        private System.Windows.Forms.Label ChemoIdLabel;
        private System.Windows.Forms.Label BeginDateLabel;
        private System.Windows.Forms.Label EndDateLabel;
        private System.Windows.Forms.Label NoteLabel;

        /// <summary>
        /// Typed view of the bound object; the cast throws InvalidCastException if the object at
        /// the path is of another type.
        /// </summary>
        private FRVICH_HIV_DISP_CHEMO FrvichHivDispChemo
        {
            get
            {
                return (FRVICH_HIV_DISP_CHEMO)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Ensures the Prev snapshot is taken only on the first refresh in update context.
        /// </summary>
        private bool firstRefresh = true;

        #region Конструктор и методы

        /// <summary>
        /// Конструктор.
        /// </summary>
        public FrvichHivDispChemoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The course link box keeps its default fetched attributes, since no FetchAttributes
            // collection is set here.
            ChemoIdVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_CHEMO.sipChemoId);
            Connect(ChemoIdVCLibLinkBox);

            BeginDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_CHEMO.siaBeginDate);
            Connect(BeginDateVCLibDateBox);

            EndDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_CHEMO.siaEndDate);
            Connect(EndDateVCLibDateBox);

            NoteDbcTextBox.SetDataPath(FRVICH_HIV_DISP_CHEMO.siaNote);
            Connect(NoteDbcTextBox);
        }

        /// <summary>
        /// Метод сохранения данных.
        /// </summary>
        protected override void Save()
        {
            // New objects are offered for sending regardless of IsDirty.
            if (this.FrvichHivDispChemo.IsNewObj.Value)
            {
                if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?",
                   "Отправка данных",
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    SendFrvichHivDispChemo();
                }
            }
            else if (this.IsDirty)
            {
                // For an existing object, nothing happens unless IsDirty is set.
                if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?",
                    "Обновление данных",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    SendFrvichHivDispChemo();
                }
            }
        }

        /// <summary>
        /// Метод обновления данных.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // Example: opened for update with BeginDate 01.02, the first refresh sets
            // PrevBeginDate to 01.02. Changing the date to 05.02 and refreshing again leaves
            // PrevBeginDate at 01.02.
            if (Context == "UpdateContext" && firstRefresh)
            {
                // The date is copied by value into the Prev field, while PrevChemoId is assigned
                // the same link reference as ChemoId.
                FrvichHivDispChemo.PrevBeginDate.Value = FrvichHivDispChemo.BeginDate.Value;
                FrvichHivDispChemo.PrevChemoId = FrvichHivDispChemo.ChemoId;
                firstRefresh = false;

            }
        }

        /// <summary>
        /// Метод отправки данных химиопрофилактики.
        /// </summary>
        private void SendFrvichHivDispChemo()
        {
            // The process receives the result of Clone rather than the bound object.
            var objToSend = (FRVICH_HIV_DISP_CHEMO)FrvichHivDispChemo.Clone();
            var process = new Process("SendFRVICHHivDispChemoProcess", objToSend);
            var pro = process.Run();
            // A null process result ends the method without any message.
            if (pro == null) return;

            // A string under "error" is shown and ends the method before IsNewObj is cleared, so
            // the next Save still offers the object as new.
            string error = pro["error"] as string;
            if (error != null)
            {
                MessageBox.Show(error, "Федеральный регистр больных ВИЧ", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Exclamation);
                return;
            }

            // Cleared only on success, this switches later saves to the update path.
            FrvichHivDispChemo.IsNewObj.Value = false;

            // An optional informational message from the process is displayed when it is a string.
            string message = pro["message"] as string;
            if (message != null)
            {
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
            // The components container is disposed only on an explicit dispose and only when it
            // exists.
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
            this.ChemoIdLabel = new System.Windows.Forms.Label();
            this.BeginDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.ChemoIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ChemoIdLabel
            // 
            this.ChemoIdLabel.AutoSize = true;
            this.ChemoIdLabel.Location = new System.Drawing.Point(12, 10);
            this.ChemoIdLabel.Name = "ChemoIdLabel";
            this.ChemoIdLabel.Size = new System.Drawing.Size(141, 13);
            this.ChemoIdLabel.TabIndex = 0;
            this.ChemoIdLabel.Text = "Курс химиопрофилактики:";
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.Location = new System.Drawing.Point(12, 35);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(106, 13);
            this.BeginDateLabel.TabIndex = 2;
            this.BeginDateLabel.Text = "Дата начала курса:";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(12, 60);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(124, 13);
            this.EndDateLabel.TabIndex = 4;
            this.EndDateLabel.Text = "Дата окончания курса:";
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new System.Drawing.Point(12, 85);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(80, 13);
            this.NoteLabel.TabIndex = 6;
            this.NoteLabel.Text = "Комментарий:";
            // 
            // ChemoIdVCLibLinkBox
            // 
            this.ChemoIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChemoIdVCLibLinkBox.EnteredText = "";
            this.ChemoIdVCLibLinkBox.Location = new System.Drawing.Point(162, 9);
            this.ChemoIdVCLibLinkBox.Name = "ChemoIdVCLibLinkBox";
            this.ChemoIdVCLibLinkBox.Size = new System.Drawing.Size(314, 20);
            this.ChemoIdVCLibLinkBox.TabIndex = 1;
            // 
            // BeginDateVCLibDateBox
            // 
            this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(162, 34);
            this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
            this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateVCLibDateBox.TabIndex = 3;
            // 
            // EndDateVCLibDateBox
            // 
            this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVCLibDateBox.Location = new System.Drawing.Point(162, 59);
            this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
            this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateVCLibDateBox.TabIndex = 5;
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.Location = new System.Drawing.Point(162, 84);
            this.NoteDbcTextBox.Multiline = true;
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new System.Drawing.Size(314, 65);
            this.NoteDbcTextBox.TabIndex = 7;
            // 
            // FrvichHivDispChemoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ChemoIdLabel);
            this.Controls.Add(this.ChemoIdVCLibLinkBox);
            this.Controls.Add(this.BeginDateLabel);
            this.Controls.Add(this.BeginDateVCLibDateBox);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.EndDateVCLibDateBox);
            this.Controls.Add(this.NoteLabel);
            this.Controls.Add(this.NoteDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 160);
            this.MinimumSize = new System.Drawing.Size(490, 160);
            this.Name = "FrvichHivDispChemoForm";
            this.Size = new System.Drawing.Size(490, 160);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
       
    }
}

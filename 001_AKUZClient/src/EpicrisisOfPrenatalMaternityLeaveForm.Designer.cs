using PriteTra;
using PriteTra.UI;
namespace AKUZ.Client
{
    partial class EpicrisisOfPrenatalMaternityLeaveForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcComboBoxTbl EpicrisisTypeDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
        private System.Windows.Forms.Label EpicrisisTypeLabel;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox DDOLibDateBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox DateBirthLibDateBox;
        private PriteTra.UI.VCLibDateBox dateAppointmentDateBox;
        private System.Windows.Forms.Label appointmentDateLabel;
        private System.Windows.Forms.Label pregnantLabel;
        private PriteTra.UI.DbcNumBox weeksNumBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcNumBox dayNumBox;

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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EpicrisisTypeLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.EpicrisisTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DDOLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateBirthLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.dateAppointmentDateBox = new PriteTra.UI.VCLibDateBox();
            this.appointmentDateLabel = new System.Windows.Forms.Label();
            this.pregnantLabel = new System.Windows.Forms.Label();
            this.weeksNumBox = new PriteTra.UI.DbcNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dayNumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EpicrisisTypeLabel
            // 
            this.EpicrisisTypeLabel.AutoSize = true;
            this.EpicrisisTypeLabel.Location = new System.Drawing.Point(4, 33);
            this.EpicrisisTypeLabel.Name = "EpicrisisTypeLabel";
            this.EpicrisisTypeLabel.Size = new System.Drawing.Size(80, 13);
            this.EpicrisisTypeLabel.TabIndex = 8;
            this.EpicrisisTypeLabel.Text = "Тип эпикриза:";
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(4, 60);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(36, 13);
            this.DateLabel.TabIndex = 9;
            this.DateLabel.Text = "Дата:";
            // 
            // EpicrisisTypeDbcComboBoxTbl
            // 
            this.EpicrisisTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EpicrisisTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EpicrisisTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.EpicrisisTypeDbcComboBoxTbl.Location = new System.Drawing.Point(90, 30);
            this.EpicrisisTypeDbcComboBoxTbl.Name = "EpicrisisTypeDbcComboBoxTbl";
            this.EpicrisisTypeDbcComboBoxTbl.Size = new System.Drawing.Size(195, 21);
            this.EpicrisisTypeDbcComboBoxTbl.TabIndex = 1;
            this.EpicrisisTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.EpicrisisTypeDbcComboBoxTbl_OnEdited);
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(90, 57);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(153, 20);
            this.DateVCLibDateBox.TabIndex = 2;
            this.DateVCLibDateBox.OnEdited += new System.EventHandler(this.DateVCLibDateBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "ДДО:";
            // 
            // DDOLibDateBox
            // 
            this.DDOLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DDOLibDateBox.EditTextInShortDateFromat = true;
            this.DDOLibDateBox.ForceReadOnly = true;
            this.DDOLibDateBox.Location = new System.Drawing.Point(90, 109);
            this.DDOLibDateBox.Name = "DDOLibDateBox";
            this.DDOLibDateBox.Size = new System.Drawing.Size(153, 20);
            this.DDOLibDateBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Дата родов:";
            // 
            // DateBirthLibDateBox
            // 
            this.DateBirthLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBirthLibDateBox.EditTextInShortDateFromat = true;
            this.DateBirthLibDateBox.ForceReadOnly = true;
            this.DateBirthLibDateBox.Location = new System.Drawing.Point(90, 135);
            this.DateBirthLibDateBox.Name = "DateBirthLibDateBox";
            this.DateBirthLibDateBox.Size = new System.Drawing.Size(153, 20);
            this.DateBirthLibDateBox.TabIndex = 6;
            // 
            // dateAppointmentDateBox
            // 
            this.dateAppointmentDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dateAppointmentDateBox.EditTextInShortDateFromat = true;
            this.dateAppointmentDateBox.Location = new System.Drawing.Point(90, 4);
            this.dateAppointmentDateBox.Name = "dateAppointmentDateBox";
            this.dateAppointmentDateBox.Size = new System.Drawing.Size(153, 20);
            this.dateAppointmentDateBox.TabIndex = 0;
            // 
            // appointmentDateLabel
            // 
            this.appointmentDateLabel.AutoSize = true;
            this.appointmentDateLabel.Location = new System.Drawing.Point(4, 7);
            this.appointmentDateLabel.Name = "appointmentDateLabel";
            this.appointmentDateLabel.Size = new System.Drawing.Size(75, 13);
            this.appointmentDateLabel.TabIndex = 7;
            this.appointmentDateLabel.Text = "Дата записи:";
            // 
            // pregnantLabel
            // 
            this.pregnantLabel.AutoSize = true;
            this.pregnantLabel.Location = new System.Drawing.Point(4, 86);
            this.pregnantLabel.Name = "pregnantLabel";
            this.pregnantLabel.Size = new System.Drawing.Size(111, 13);
            this.pregnantLabel.TabIndex = 10;
            this.pregnantLabel.Text = "Срок беременности:";
            // 
            // weeksNumBox
            // 
            this.weeksNumBox.Location = new System.Drawing.Point(121, 83);
            this.weeksNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.weeksNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.weeksNumBox.Name = "weeksNumBox";
            this.weeksNumBox.Size = new System.Drawing.Size(27, 20);
            this.weeksNumBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(221, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "дн.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(154, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "нед.";
            // 
            // dayNumBox
            // 
            this.dayNumBox.Location = new System.Drawing.Point(188, 83);
            this.dayNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.dayNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dayNumBox.Name = "dayNumBox";
            this.dayNumBox.Size = new System.Drawing.Size(27, 20);
            this.dayNumBox.TabIndex = 4;
            // 
            // EpicrisisOfPrenatalMaternityLeaveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dayNumBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.weeksNumBox);
            this.Controls.Add(this.pregnantLabel);
            this.Controls.Add(this.appointmentDateLabel);
            this.Controls.Add(this.dateAppointmentDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DateBirthLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DDOLibDateBox);
            this.Controls.Add(this.EpicrisisTypeLabel);
            this.Controls.Add(this.EpicrisisTypeDbcComboBoxTbl);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(288, 159);
            this.MinimumSize = new System.Drawing.Size(288, 159);
            this.Name = "EpicrisisOfPrenatalMaternityLeaveForm";
            this.Size = new System.Drawing.Size(288, 159);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

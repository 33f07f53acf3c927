using System;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client {
    partial class EvvevikDispPrevEventForm {

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный компонентом "Конструктор форм Windows"

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
		private void InitializeComponent() {
		    this.groupBox2 = new System.Windows.Forms.GroupBox();
		    this.YEARLabel = new System.Windows.Forms.Label();
		    this.MONTHNumBox = new PriteTra.UI.AKUZNumBox();
		    this.YEARAKUZNumBox = new PriteTra.UI.AKUZNumBox();
		    this.label2 = new System.Windows.Forms.Label();
		    this.TypeV016VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
		    this.TYPEDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
		    this.TYPELabel = new System.Windows.Forms.Label();
		    this.label3 = new System.Windows.Forms.Label();
		    this.ERRORPDbcTextBox = new PriteTra.UI.DbcTextBox();
		    this.label4 = new System.Windows.Forms.Label();
		    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		    this.groupBox2.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // groupBox2
		    // 
		    this.groupBox2.Controls.Add(this.YEARLabel);
		    this.groupBox2.Controls.Add(this.MONTHNumBox);
		    this.groupBox2.Controls.Add(this.YEARAKUZNumBox);
		    this.groupBox2.Controls.Add(this.label2);
		    this.groupBox2.Controls.Add(this.TypeV016VCLibLinkBox);
		    this.groupBox2.Controls.Add(this.TYPEDbcComboBoxTbl);
		    this.groupBox2.Controls.Add(this.TYPELabel);
		    this.groupBox2.Controls.Add(this.label3);
		    this.groupBox2.Controls.Add(this.ERRORPDbcTextBox);
		    this.groupBox2.Controls.Add(this.label4);
		    this.groupBox2.Location = new System.Drawing.Point(3, 3);
		    this.groupBox2.Name = "groupBox2";
		    this.groupBox2.Size = new System.Drawing.Size(504, 194);
		    this.groupBox2.TabIndex = 69;
		    this.groupBox2.TabStop = false;
		    this.groupBox2.Text = "Данные по проф.мероприятию";
		    // 
		    // YEARLabel
		    // 
		    this.YEARLabel.AutoSize = true;
		    this.YEARLabel.Location = new System.Drawing.Point(6, 22);
		    this.YEARLabel.Name = "YEARLabel";
		    this.YEARLabel.Size = new System.Drawing.Size(98, 13);
		    this.YEARLabel.TabIndex = 55;
		    this.YEARLabel.Text = "Год мероприятия ";
		    // 
		    // MONTHNumBox
		    // 
		    this.MONTHNumBox.Editing = true;
		    this.MONTHNumBox.Location = new System.Drawing.Point(122, 45);
		    this.MONTHNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
		    this.MONTHNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
		    this.MONTHNumBox.Name = "MONTHNumBox";
		    this.MONTHNumBox.Size = new System.Drawing.Size(59, 20);
		    this.MONTHNumBox.TabIndex = 53;
		    this.MONTHNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		    this.MONTHNumBox.TextChanged += new System.EventHandler(this.MONTHNumBox_TextChanged);
		    // 
		    // YEARAKUZNumBox
		    // 
		    this.YEARAKUZNumBox.Editing = false;
		    this.YEARAKUZNumBox.Location = new System.Drawing.Point(122, 19);
		    this.YEARAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
		    this.YEARAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
		    this.YEARAKUZNumBox.Name = "YEARAKUZNumBox";
		    this.YEARAKUZNumBox.ReadOnly = true;
		    this.YEARAKUZNumBox.Size = new System.Drawing.Size(59, 20);
		    this.YEARAKUZNumBox.TabIndex = 54;
		    this.YEARAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		    // 
		    // label2
		    // 
		    this.label2.AutoSize = true;
		    this.label2.Location = new System.Drawing.Point(6, 48);
		    this.label2.Name = "label2";
		    this.label2.Size = new System.Drawing.Size(110, 13);
		    this.label2.TabIndex = 56;
		    this.label2.Text = "Месяц мероприятия";
		    // 
		    // TypeV016VCLibLinkBox
		    // 
		    this.TypeV016VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.TypeV016VCLibLinkBox.Enabled = false;
		    this.TypeV016VCLibLinkBox.EnteredText = "";
		    this.TypeV016VCLibLinkBox.ForceEditable = true;
		    this.TypeV016VCLibLinkBox.Location = new System.Drawing.Point(349, 19);
		    this.TypeV016VCLibLinkBox.Name = "TypeV016VCLibLinkBox";
		    this.TypeV016VCLibLinkBox.Size = new System.Drawing.Size(143, 20);
		    this.TypeV016VCLibLinkBox.TabIndex = 49;
		    // 
		    // TYPEDbcComboBoxTbl
		    // 
		    this.TYPEDbcComboBoxTbl.ChoiceAttributeMode = true;
		    this.TYPEDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.TYPEDbcComboBoxTbl.FormattingEnabled = true;
		    this.TYPEDbcComboBoxTbl.Location = new System.Drawing.Point(349, 45);
		    this.TYPEDbcComboBoxTbl.Name = "TYPEDbcComboBoxTbl";
		    this.TYPEDbcComboBoxTbl.Size = new System.Drawing.Size(143, 21);
		    this.TYPEDbcComboBoxTbl.TabIndex = 1;
		    // 
		    // TYPELabel
		    // 
		    this.TYPELabel.AutoSize = true;
		    this.TYPELabel.Location = new System.Drawing.Point(215, 48);
		    this.TYPELabel.Name = "TYPELabel";
		    this.TYPELabel.Size = new System.Drawing.Size(77, 13);
		    this.TYPELabel.TabIndex = 30;
		    this.TYPELabel.Text = "Тип операции";
		    // 
		    // label3
		    // 
		    this.label3.AutoSize = true;
		    this.label3.Location = new System.Drawing.Point(6, 72);
		    this.label3.Name = "label3";
		    this.label3.Size = new System.Drawing.Size(47, 13);
		    this.label3.TabIndex = 48;
		    this.label3.Text = "Ошибка";
		    // 
		    // ERRORPDbcTextBox
		    // 
		    this.ERRORPDbcTextBox.Location = new System.Drawing.Point(122, 72);
		    this.ERRORPDbcTextBox.Multiline = true;
		    this.ERRORPDbcTextBox.Name = "ERRORPDbcTextBox";
		    this.ERRORPDbcTextBox.ReadOnly = true;
		    this.ERRORPDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		    this.ERRORPDbcTextBox.Size = new System.Drawing.Size(370, 82);
		    this.ERRORPDbcTextBox.TabIndex = 24;
		    // 
		    // label4
		    // 
		    this.label4.AutoSize = true;
		    this.label4.Location = new System.Drawing.Point(215, 22);
		    this.label4.Name = "label4";
		    this.label4.Size = new System.Drawing.Size(128, 13);
		    this.label4.TabIndex = 32;
		    this.label4.Text = "Тип проф. мероприятия";
		    // 
		    // EvvevikDispPrevEventForm
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.groupBox2);
		    this.FetchMode = PriteTra.UI.FetchMode.Full;
		    this.Name = "EvvevikDispPrevEventForm";
		    this.Size = new System.Drawing.Size(508, 200);
		    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		    this.groupBox2.ResumeLayout(false);
		    this.groupBox2.PerformLayout();
		    this.ResumeLayout(false);
		}

	    #endregion

	    private GroupBox groupBox2;
	    private Label YEARLabel;
	    private PriteTra.UI.AKUZNumBox MONTHNumBox;
	    private PriteTra.UI.AKUZNumBox YEARAKUZNumBox;
	    private Label label2;
	    private PriteTra.UI.VCLibLinkBox TypeV016VCLibLinkBox;
	    private PriteTra.UI.DbcComboBoxTbl TYPEDbcComboBoxTbl;
	    private Label TYPELabel;
	    private Label label3;
	    private PriteTra.UI.DbcTextBox ERRORPDbcTextBox;
	    private Label label4;
	}
}

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Data;
using PriteTra.Data.Criterion;
using PriteTra.Data.SqlLinq;
using PriteTra.Expression;
using PriteTra.GClasses;
using PriteTra.UI;
using PriteTra.UI.VCLibGrid;
using PriteTra.UI.VCLibGrid.ColumnTypes;
using PriteTra.UI.VCForm;
using PriteTra.UI.SplitterWindow;
using PriteTra.Win.API;
using Microsoft.Win32;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class PhoneCallForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		WAITING_LIST_CALL PhoneCall
		{
			get { return (WAITING_LIST_CALL)DataObjectAtPath; }
		}

		public PhoneCallForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{

			OrderNumberNumBox.SetDataPath(WAITING_LIST_CALL.siaOrderNumber);
			Connect(OrderNumberNumBox);

			UsersVCLibLinkBox.SetDataPath(WAITING_LIST_CALL.sipUsers);
			Connect(UsersVCLibLinkBox);

			DateVCLibDateBox.SetDataPath(WAITING_LIST_CALL.siaDate);
			Connect(DateVCLibDateBox);

			TimeVCLibDateBox.SetDataPath(WAITING_LIST_CALL.siaTime);
			Connect(TimeVCLibDateBox);

			ResultDbcComboBoxTbl.SetDataPath(WAITING_LIST_CALL.sichResult);
			Connect(ResultDbcComboBoxTbl);
		}

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.DateLabel = new System.Windows.Forms.Label();
            this.TimeLabel = new System.Windows.Forms.Label();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.UsersVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.UsersLabel = new System.Windows.Forms.Label();
            this.OrderNumberNumBox = new PriteTra.UI.AKUZNumBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(14, 70);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(75, 13);
            this.DateLabel.TabIndex = 4;
            this.DateLabel.Text = "Дата звонка:";
            // 
            // TimeLabel
            // 
            this.TimeLabel.AutoSize = true;
            this.TimeLabel.Location = new System.Drawing.Point(14, 94);
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Size = new System.Drawing.Size(82, 13);
            this.TimeLabel.TabIndex = 6;
            this.TimeLabel.Text = "Время звонка:";
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(14, 120);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(62, 13);
            this.ResultLabel.TabIndex = 8;
            this.ResultLabel.Text = "Результат:";
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(103, 66);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateVCLibDateBox.TabIndex = 5;
            // 
            // TimeVCLibDateBox
            // 
            this.TimeVCLibDateBox.ButtonVisible = false;
            this.TimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeVCLibDateBox.Location = new System.Drawing.Point(103, 90);
            this.TimeVCLibDateBox.Name = "TimeVCLibDateBox";
            this.TimeVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.TimeVCLibDateBox.TabIndex = 7;
            // 
            // ResultDbcComboBoxTbl
            // 
            this.ResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultDbcComboBoxTbl.FormattingEnabled = true;
            this.ResultDbcComboBoxTbl.Location = new System.Drawing.Point(103, 116);
            this.ResultDbcComboBoxTbl.Name = "ResultDbcComboBoxTbl";
            this.ResultDbcComboBoxTbl.Size = new System.Drawing.Size(285, 21);
            this.ResultDbcComboBoxTbl.TabIndex = 9;
            // 
            // UsersVCLibLinkBox
            // 
            this.UsersVCLibLinkBox.EnteredText = "";
            this.UsersVCLibLinkBox.Location = new System.Drawing.Point(103, 40);
            this.UsersVCLibLinkBox.Name = "UsersVCLibLinkBox";
            this.UsersVCLibLinkBox.Size = new System.Drawing.Size(285, 20);
            this.UsersVCLibLinkBox.TabIndex = 3;
            // 
            // UsersLabel
            // 
            this.UsersLabel.AutoSize = true;
            this.UsersLabel.Location = new System.Drawing.Point(14, 44);
            this.UsersLabel.Name = "UsersLabel";
            this.UsersLabel.Size = new System.Drawing.Size(83, 13);
            this.UsersLabel.TabIndex = 2;
            this.UsersLabel.Text = "Пользователь:";
            // 
            // OrderNumberNumBox
            // 
            this.OrderNumberNumBox.Editing = false;
            this.OrderNumberNumBox.Location = new System.Drawing.Point(103, 14);
            this.OrderNumberNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.OrderNumberNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OrderNumberNumBox.Name = "OrderNumberNumBox";
            this.OrderNumberNumBox.Size = new System.Drawing.Size(44, 20);
            this.OrderNumberNumBox.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Номер звонка:";
            // 
            // PhoneCallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.OrderNumberNumBox);
            this.Controls.Add(this.UsersLabel);
            this.Controls.Add(this.UsersVCLibLinkBox);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.TimeLabel);
            this.Controls.Add(this.TimeVCLibDateBox);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.Name = "PhoneCallForm";
            this.Size = new System.Drawing.Size(399, 149);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox TimeVCLibDateBox;
		private PriteTra.UI.DbcComboBoxTbl ResultDbcComboBoxTbl;
		private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.Label TimeLabel;
        private System.Windows.Forms.Label ResultLabel;
        private VCLibLinkBox UsersVCLibLinkBox;
        private System.Windows.Forms.Label UsersLabel;
        private AKUZNumBox OrderNumberNumBox;
        private Label label1;
	}
}

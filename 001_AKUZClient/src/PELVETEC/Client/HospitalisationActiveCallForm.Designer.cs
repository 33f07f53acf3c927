using System.Windows.Forms;
using System.Drawing;
using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;


namespace AKUZ.Client
{
	partial class HospitalisationActiveCallForm
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Component Designer generated code
		private void InitializeComponent()
		{
            this.StateLabel = new System.Windows.Forms.Label();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.StateNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostingDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CallTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.LpuLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CommonGroupBox = new System.Windows.Forms.GroupBox();
            this.CallDatevcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ActiveCallTypedbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DiagGroupBox = new System.Windows.Forms.GroupBox();
            this.DiagPostDbcLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DiagDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.AdditionalDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.LpuVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.StatusdbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.StatusGroupBox = new System.Windows.Forms.GroupBox();
            this.UsersLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Birthday = new PriteTra.UI.VCLibDateBox();
            this.LastName = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.FirstName = new PriteTra.UI.DbcTextBox();
            this.FatherName = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.SexComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label15 = new System.Windows.Forms.Label();
            this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.RegistrationGroupBox = new System.Windows.Forms.GroupBox();
            this.FindRegistrationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.CommonGroupBox.SuspendLayout();
            this.DiagGroupBox.SuspendLayout();
            this.StatusGroupBox.SuspendLayout();
            this.PatientGroupBox.SuspendLayout();
            this.RegistrationGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // StateLabel
            // 
            this.StateLabel.AutoSize = true;
            this.StateLabel.Location = new System.Drawing.Point(7, 91);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(49, 13);
            this.StateLabel.TabIndex = 4;
            this.StateLabel.Text = "Участок";
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(7, 65);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(48, 13);
            this.BranchLabel.TabIndex = 14;
            this.BranchLabel.Text = "Филиал";
            // 
            // StateNumberDbcTextBox
            // 
            this.StateNumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StateNumberDbcTextBox.Location = new System.Drawing.Point(123, 88);
            this.StateNumberDbcTextBox.Name = "StateNumberDbcTextBox";
            this.StateNumberDbcTextBox.Size = new System.Drawing.Size(108, 20);
            this.StateNumberDbcTextBox.TabIndex = 3;
            this.StateNumberDbcTextBox.OnEdited += new System.EventHandler(this.StateNumberDbcTextBox_OnEdited);
            // 
            // BranchVCLibLinkBox
            // 
            this.BranchVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BranchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BranchVCLibLinkBox.EnteredText = "";
            this.BranchVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BranchVCLibLinkBox.Location = new System.Drawing.Point(123, 62);
            this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
            this.BranchVCLibLinkBox.Size = new System.Drawing.Size(444, 20);
            this.BranchVCLibLinkBox.TabIndex = 2;
            this.BranchVCLibLinkBox.OnEdited += new System.EventHandler(this.BranchVCLibLinkBox_OnEdited);
            this.BranchVCLibLinkBox.OnSelecting += new System.EventHandler(this.BranchVCLibLinkBox_OnSelecting);
            // 
            // PostingDateDateBox
            // 
            this.PostingDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateDateBox.EditTextInShortDateFromat = true;
            this.PostingDateDateBox.ForceReadOnly = true;
            this.PostingDateDateBox.Location = new System.Drawing.Point(123, 41);
            this.PostingDateDateBox.Name = "PostingDateDateBox";
            this.PostingDateDateBox.Size = new System.Drawing.Size(142, 20);
            this.PostingDateDateBox.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(362, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 103;
            this.label10.Text = "Время вызова";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 104;
            this.label11.Text = "Дата события";
            // 
            // CallTimeDateBox
            // 
            this.CallTimeDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CallTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CallTimeDateBox.DateTimeFormat = "HH:mm";
            this.CallTimeDateBox.EditTextInShortDateFromat = true;
            this.CallTimeDateBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            this.CallTimeDateBox.Location = new System.Drawing.Point(449, 39);
            this.CallTimeDateBox.Name = "CallTimeDateBox";
            this.CallTimeDateBox.Size = new System.Drawing.Size(118, 20);
            this.CallTimeDateBox.TabIndex = 3;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.ForceReadOnly = true;
            this.PostLinkBox.Location = new System.Drawing.Point(123, 96);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(444, 20);
            this.PostLinkBox.TabIndex = 5;
            // 
            // LpuLinkBox
            // 
            this.LpuLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuLinkBox.EnteredText = "";
            this.LpuLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuLinkBox.ForceReadOnly = true;
            this.LpuLinkBox.Location = new System.Drawing.Point(123, 68);
            this.LpuLinkBox.Name = "LpuLinkBox";
            this.LpuLinkBox.Size = new System.Drawing.Size(444, 21);
            this.LpuLinkBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 99;
            this.label3.Text = "Врач";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 100;
            this.label2.Text = "МО";
            // 
            // CommonGroupBox
            // 
            this.CommonGroupBox.Controls.Add(this.CallDatevcLibDateBox);
            this.CommonGroupBox.Controls.Add(this.label12);
            this.CommonGroupBox.Controls.Add(this.PostingDateDateBox);
            this.CommonGroupBox.Controls.Add(this.label10);
            this.CommonGroupBox.Controls.Add(this.label8);
            this.CommonGroupBox.Controls.Add(this.label11);
            this.CommonGroupBox.Controls.Add(this.label2);
            this.CommonGroupBox.Controls.Add(this.CallTimeDateBox);
            this.CommonGroupBox.Controls.Add(this.label3);
            this.CommonGroupBox.Controls.Add(this.PostLinkBox);
            this.CommonGroupBox.Controls.Add(this.ActiveCallTypedbcComboBoxTbl);
            this.CommonGroupBox.Controls.Add(this.LpuLinkBox);
            this.CommonGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CommonGroupBox.Location = new System.Drawing.Point(0, 95);
            this.CommonGroupBox.Name = "CommonGroupBox";
            this.CommonGroupBox.Size = new System.Drawing.Size(573, 124);
            this.CommonGroupBox.TabIndex = 1;
            this.CommonGroupBox.TabStop = false;
            // 
            // CallDatevcLibDateBox
            // 
            this.CallDatevcLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CallDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CallDatevcLibDateBox.EditTextInShortDateFromat = true;
            this.CallDatevcLibDateBox.Location = new System.Drawing.Point(449, 14);
            this.CallDatevcLibDateBox.Name = "CallDatevcLibDateBox";
            this.CallDatevcLibDateBox.Size = new System.Drawing.Size(118, 20);
            this.CallDatevcLibDateBox.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 102;
            this.label12.Text = "Тип вызова";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(362, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 104;
            this.label8.Text = "Дата вызова";
            // 
            // ActiveCallTypedbcComboBoxTbl
            // 
            this.ActiveCallTypedbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ActiveCallTypedbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ActiveCallTypedbcComboBoxTbl.ForceReadOnly = true;
            this.ActiveCallTypedbcComboBoxTbl.FormattingEnabled = true;
            this.ActiveCallTypedbcComboBoxTbl.Location = new System.Drawing.Point(123, 13);
            this.ActiveCallTypedbcComboBoxTbl.Name = "ActiveCallTypedbcComboBoxTbl";
            this.ActiveCallTypedbcComboBoxTbl.Size = new System.Drawing.Size(142, 21);
            this.ActiveCallTypedbcComboBoxTbl.TabIndex = 0;
            // 
            // DiagGroupBox
            // 
            this.DiagGroupBox.Controls.Add(this.DiagPostDbcLinkBox);
            this.DiagGroupBox.Controls.Add(this.label6);
            this.DiagGroupBox.Controls.Add(this.DiagDbcTextBox);
            this.DiagGroupBox.Controls.Add(this.MkbCodeLinkBox);
            this.DiagGroupBox.Controls.Add(this.label9);
            this.DiagGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.DiagGroupBox.Location = new System.Drawing.Point(0, 219);
            this.DiagGroupBox.Name = "DiagGroupBox";
            this.DiagGroupBox.Size = new System.Drawing.Size(573, 88);
            this.DiagGroupBox.TabIndex = 2;
            this.DiagGroupBox.TabStop = false;
            this.DiagGroupBox.Text = "Диагноз";
            // 
            // DiagPostDbcLinkBox
            // 
            this.DiagPostDbcLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagPostDbcLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagPostDbcLinkBox.EnteredText = "";
            this.DiagPostDbcLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiagPostDbcLinkBox.ForceReadOnly = true;
            this.DiagPostDbcLinkBox.Location = new System.Drawing.Point(123, 61);
            this.DiagPostDbcLinkBox.Name = "DiagPostDbcLinkBox";
            this.DiagPostDbcLinkBox.Size = new System.Drawing.Size(444, 20);
            this.DiagPostDbcLinkBox.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 93;
            this.label6.Text = "Врач";
            // 
            // DiagDbcTextBox
            // 
            this.DiagDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagDbcTextBox.ForceReadOnly = true;
            this.DiagDbcTextBox.Location = new System.Drawing.Point(123, 37);
            this.DiagDbcTextBox.Multiline = true;
            this.DiagDbcTextBox.Name = "DiagDbcTextBox";
            this.DiagDbcTextBox.Size = new System.Drawing.Size(444, 20);
            this.DiagDbcTextBox.TabIndex = 1;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbCodeLinkBox.ForceReadOnly = true;
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(123, 13);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(110, 20);
            this.MkbCodeLinkBox.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 89;
            this.label9.Text = "МКБ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 107;
            this.label1.Text = "Дополн.";
            // 
            // AdditionalDbcTextBox
            // 
            this.AdditionalDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdditionalDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AdditionalDbcTextBox.Location = new System.Drawing.Point(123, 114);
            this.AdditionalDbcTextBox.Multiline = true;
            this.AdditionalDbcTextBox.Name = "AdditionalDbcTextBox";
            this.AdditionalDbcTextBox.Size = new System.Drawing.Size(444, 22);
            this.AdditionalDbcTextBox.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 110;
            this.label7.Text = "МО";
            // 
            // LpuVcLibLinkBox
            // 
            this.LpuVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuVcLibLinkBox.EnteredText = "";
            this.LpuVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuVcLibLinkBox.Location = new System.Drawing.Point(123, 35);
            this.LpuVcLibLinkBox.Name = "LpuVcLibLinkBox";
            this.LpuVcLibLinkBox.Size = new System.Drawing.Size(444, 21);
            this.LpuVcLibLinkBox.TabIndex = 1;
            this.LpuVcLibLinkBox.OnEdited += new System.EventHandler(this.LpuVcLibLinkBox_OnEdited);
            // 
            // StatusdbcBitCheckedListBox
            // 
            this.StatusdbcBitCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StatusdbcBitCheckedListBox.CheckOnClick = true;
            this.StatusdbcBitCheckedListBox.ColumnWidth = 230;
            this.StatusdbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusdbcBitCheckedListBox.ForceReadOnly = true;
            this.StatusdbcBitCheckedListBox.FormattingEnabled = true;
            this.StatusdbcBitCheckedListBox.ItemsList = null;
            this.StatusdbcBitCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.StatusdbcBitCheckedListBox.MultiColumn = true;
            this.StatusdbcBitCheckedListBox.Name = "StatusdbcBitCheckedListBox";
            this.StatusdbcBitCheckedListBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StatusdbcBitCheckedListBox.Size = new System.Drawing.Size(567, 49);
            this.StatusdbcBitCheckedListBox.TabIndex = 0;
            // 
            // StatusGroupBox
            // 
            this.StatusGroupBox.Controls.Add(this.StatusdbcBitCheckedListBox);
            this.StatusGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusGroupBox.Location = new System.Drawing.Point(0, 449);
            this.StatusGroupBox.Name = "StatusGroupBox";
            this.StatusGroupBox.Size = new System.Drawing.Size(573, 68);
            this.StatusGroupBox.TabIndex = 4;
            this.StatusGroupBox.TabStop = false;
            this.StatusGroupBox.Text = "Статус";
            // 
            // UsersLinkBox
            // 
            this.UsersLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UsersLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UsersLinkBox.EnteredText = "";
            this.UsersLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.UsersLinkBox.ForceReadOnly = true;
            this.UsersLinkBox.Location = new System.Drawing.Point(123, 13);
            this.UsersLinkBox.Name = "UsersLinkBox";
            this.UsersLinkBox.Size = new System.Drawing.Size(444, 20);
            this.UsersLinkBox.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(5, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 113;
            this.label17.Text = "Пользователь";
            // 
            // Birthday
            // 
            this.Birthday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Birthday.EditTextInShortDateFromat = true;
            this.Birthday.Location = new System.Drawing.Point(123, 40);
            this.Birthday.Name = "Birthday";
            this.Birthday.Size = new System.Drawing.Size(113, 20);
            this.Birthday.TabIndex = 3;
            // 
            // LastName
            // 
            this.LastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LastName.Location = new System.Drawing.Point(123, 14);
            this.LastName.Name = "LastName";
            this.LastName.Size = new System.Drawing.Size(181, 20);
            this.LastName.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Пациент";
            // 
            // FirstName
            // 
            this.FirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstName.Location = new System.Drawing.Point(312, 14);
            this.FirstName.Name = "FirstName";
            this.FirstName.Size = new System.Drawing.Size(115, 20);
            this.FirstName.TabIndex = 1;
            // 
            // FatherName
            // 
            this.FatherName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherName.Location = new System.Drawing.Point(435, 14);
            this.FatherName.Name = "FatherName";
            this.FatherName.Size = new System.Drawing.Size(133, 20);
            this.FatherName.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Дата рожд.";
            // 
            // PhoneDbcTextBox
            // 
            this.PhoneDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PhoneDbcTextBox.Location = new System.Drawing.Point(312, 40);
            this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
            this.PhoneDbcTextBox.Size = new System.Drawing.Size(115, 20);
            this.PhoneDbcTextBox.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(247, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Телефон";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(439, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "Пол";
            // 
            // SexComboBox
            // 
            this.SexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexComboBox.EnumAutoFillMode = true;
            this.SexComboBox.FormattingEnabled = true;
            this.SexComboBox.Location = new System.Drawing.Point(469, 39);
            this.SexComboBox.Name = "SexComboBox";
            this.SexComboBox.Size = new System.Drawing.Size(98, 21);
            this.SexComboBox.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Адрес";
            // 
            // AddressDbcTextBox
            // 
            this.AddressDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AddressDbcTextBox.Location = new System.Drawing.Point(123, 66);
            this.AddressDbcTextBox.Name = "AddressDbcTextBox";
            this.AddressDbcTextBox.Size = new System.Drawing.Size(444, 20);
            this.AddressDbcTextBox.TabIndex = 6;
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Controls.Add(this.LastName);
            this.PatientGroupBox.Controls.Add(this.SexComboBox);
            this.PatientGroupBox.Controls.Add(this.FatherName);
            this.PatientGroupBox.Controls.Add(this.Birthday);
            this.PatientGroupBox.Controls.Add(this.FirstName);
            this.PatientGroupBox.Controls.Add(this.AddressDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.PhoneDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Controls.Add(this.label14);
            this.PatientGroupBox.Controls.Add(this.label5);
            this.PatientGroupBox.Controls.Add(this.label13);
            this.PatientGroupBox.Controls.Add(this.label15);
            this.PatientGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PatientGroupBox.Location = new System.Drawing.Point(0, 0);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(573, 95);
            this.PatientGroupBox.TabIndex = 0;
            this.PatientGroupBox.TabStop = false;
            // 
            // RegistrationGroupBox
            // 
            this.RegistrationGroupBox.Controls.Add(this.BranchVCLibLinkBox);
            this.RegistrationGroupBox.Controls.Add(this.LpuVcLibLinkBox);
            this.RegistrationGroupBox.Controls.Add(this.label1);
            this.RegistrationGroupBox.Controls.Add(this.BranchLabel);
            this.RegistrationGroupBox.Controls.Add(this.AdditionalDbcTextBox);
            this.RegistrationGroupBox.Controls.Add(this.label7);
            this.RegistrationGroupBox.Controls.Add(this.StateNumberDbcTextBox);
            this.RegistrationGroupBox.Controls.Add(this.StateLabel);
            this.RegistrationGroupBox.Controls.Add(this.FindRegistrationLinkLabel);
            this.RegistrationGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegistrationGroupBox.Location = new System.Drawing.Point(0, 307);
            this.RegistrationGroupBox.Name = "RegistrationGroupBox";
            this.RegistrationGroupBox.Size = new System.Drawing.Size(573, 142);
            this.RegistrationGroupBox.TabIndex = 3;
            this.RegistrationGroupBox.TabStop = false;
            // 
            // FindRegistrationLinkLabel
            // 
            this.FindRegistrationLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FindRegistrationLinkLabel.AutoSize = true;
            this.FindRegistrationLinkLabel.Location = new System.Drawing.Point(454, 13);
            this.FindRegistrationLinkLabel.Name = "FindRegistrationLinkLabel";
            this.FindRegistrationLinkLabel.Size = new System.Drawing.Size(113, 13);
            this.FindRegistrationLinkLabel.TabIndex = 0;
            this.FindRegistrationLinkLabel.TabStop = true;
            this.FindRegistrationLinkLabel.Text = "Найти прикрепление";
            this.FindRegistrationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FindRegistrationLinkLabel_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UsersLinkBox);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 517);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(573, 40);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // HospitalisationActiveCallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RegistrationGroupBox);
            this.Controls.Add(this.StatusGroupBox);
            this.Controls.Add(this.DiagGroupBox);
            this.Controls.Add(this.CommonGroupBox);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(2000, 622);
            this.MinimumSize = new System.Drawing.Size(573, 557);
            this.Name = "HospitalisationActiveCallForm";
            this.Size = new System.Drawing.Size(573, 557);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.CommonGroupBox.ResumeLayout(false);
            this.CommonGroupBox.PerformLayout();
            this.DiagGroupBox.ResumeLayout(false);
            this.DiagGroupBox.PerformLayout();
            this.StatusGroupBox.ResumeLayout(false);
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.RegistrationGroupBox.ResumeLayout(false);
            this.RegistrationGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}



		#endregion

        private Label StateLabel;
        private DbcTextBox StateNumberDbcTextBox;
        private VCLibLinkBox BranchVCLibLinkBox;
        private Label BranchLabel;
        private VCLibDateBox PostingDateDateBox;
        private Label label10;
        private Label label11;
        private VCLibDateBox CallTimeDateBox;
        private PostLinkBox PostLinkBox;
        private VCLibLinkBox LpuLinkBox;
        private Label label3;
        private Label label2;
        private GroupBox CommonGroupBox;
        private GroupBox DiagGroupBox;
        private DbcTextBox DiagDbcTextBox;
        private MKBCodeLinkBox MkbCodeLinkBox;
        private Label label9;
        private Label label1;
        private DbcTextBox AdditionalDbcTextBox;
        private VCLibLinkBox DiagPostDbcLinkBox;
        private Label label6;
        private Label label7;
        private VCLibLinkBox LpuVcLibLinkBox;
        private DbcBitCheckedListBox StatusdbcBitCheckedListBox;
        private GroupBox StatusGroupBox;
        private VCLibLinkBox UsersLinkBox;
        private Label label17;
        private VCLibDateBox CallDatevcLibDateBox;
        private Label label12;
        private Label label8;
        private DbcComboBoxTbl ActiveCallTypedbcComboBoxTbl;
        private VCLibDateBox Birthday;
        private DbcTextBox LastName;
        private Label label4;
        private DbcTextBox FirstName;
        private DbcTextBox FatherName;
        private Label label5;
        private DbcTextBox PhoneDbcTextBox;
        private Label label13;
        private Label label14;
        private DbcComboBoxTbl SexComboBox;
        private Label label15;
        private DbcTextBox AddressDbcTextBox;
        private GroupBox PatientGroupBox;
        private GroupBox RegistrationGroupBox;
        private LinkLabel FindRegistrationLinkLabel;
        private GroupBox groupBox1;
    }
}

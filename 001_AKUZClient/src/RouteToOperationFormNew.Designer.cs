namespace AKUZ.Client
{
	partial class RouteToOperationFormNew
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

		private void InitializeComponent()
		{
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.RouteDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.label8 = new System.Windows.Forms.Label();
			this.MkbTextBox = new PriteTra.UI.DbcTextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.RefferalCommentTextBox = new PriteTra.UI.DbcTextBox();
			this.AgeLabel = new PriteTra.UI.DbcLabel();
			this.PatientLabel = new PriteTra.UI.DbcLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Epicrisbutton = new VCLib.WinForms.Controls.WinUIButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.InformationTextBox = new PriteTra.UI.DbcTextBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.RouteTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label10 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.MedicalServiceLinkBox = new PriteTra.UI.DbcLinkBox2();
			this.RsearchNameLabel = new PriteTra.UI.DbcLabel();
			this.FullOperationNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.OperationResultButton = new VCLib.WinForms.Controls.WinUIButton();
			this.OperationDateBox = new PriteTra.UI.VCLibDateBox();
			this.DeleteProtocolbutton = new VCLib.WinForms.Controls.WinUIButton();
			this.label11 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.DivisionLinkBox = new PriteTra.UI.DbcLabel();
			this.StructureBedLinkBox = new PriteTra.UI.DbcLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.DeletePredbutton = new VCLib.WinForms.Controls.WinUIButton();
			this.winUIButton1 = new VCLib.WinForms.Controls.WinUIButton();
			this.AddServiceLibListView = new PriteTra.UI.DbcDataGridView();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AddServiceLibListView)).BeginInit();
			this.SuspendLayout();
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Location = new System.Drawing.Point(317, 570);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(304, 20);
			this.PostLinkBox.TabIndex = 9;
			// 
			// RouteDateDateBox
			// 
			this.RouteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RouteDateDateBox.EditTextInShortDateFromat = true;
			this.RouteDateDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.RouteDateDateBox.Location = new System.Drawing.Point(120, 570);
			this.RouteDateDateBox.Name = "RouteDateDateBox";
			this.RouteDateDateBox.Size = new System.Drawing.Size(135, 20);
			this.RouteDateDateBox.TabIndex = 8;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label8.Location = new System.Drawing.Point(9, 572);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(99, 15);
			this.label8.TabIndex = 139;
			this.label8.Text = "Дата назначения";
			// 
			// MkbTextBox
			// 
			this.MkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.MkbTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MkbTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MkbTextBox.Location = new System.Drawing.Point(3, 29);
			this.MkbTextBox.Multiline = true;
			this.MkbTextBox.Name = "MkbTextBox";
			this.MkbTextBox.Size = new System.Drawing.Size(606, 52);
			this.MkbTextBox.TabIndex = 2;
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label59.Location = new System.Drawing.Point(6, 7);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(52, 15);
			this.label59.TabIndex = 136;
			this.label59.Text = "Диагноз";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Location = new System.Drawing.Point(64, 6);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(120, 20);
			this.MkbLinkBox.TabIndex = 0;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label6.Location = new System.Drawing.Point(9, 472);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(164, 15);
			this.label6.TabIndex = 134;
			this.label6.Text = "Комментарии к назначению";
			// 
			// RefferalCommentTextBox
			// 
			this.RefferalCommentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RefferalCommentTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.RefferalCommentTextBox.Location = new System.Drawing.Point(9, 488);
			this.RefferalCommentTextBox.Multiline = true;
			this.RefferalCommentTextBox.Name = "RefferalCommentTextBox";
			this.RefferalCommentTextBox.Size = new System.Drawing.Size(612, 47);
			this.RefferalCommentTextBox.TabIndex = 3;
			// 
			// AgeLabel
			// 
			this.AgeLabel.AutoSize = true;
			this.AgeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AgeLabel.Location = new System.Drawing.Point(540, 11);
			this.AgeLabel.Name = "AgeLabel";
			this.AgeLabel.Size = new System.Drawing.Size(68, 17);
			this.AgeLabel.TabIndex = 3;
			this.AgeLabel.Text = "dbcLabel1";
			// 
			// PatientLabel
			// 
			this.PatientLabel.AutoSize = true;
			this.PatientLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PatientLabel.Location = new System.Drawing.Point(80, 12);
			this.PatientLabel.Name = "PatientLabel";
			this.PatientLabel.Size = new System.Drawing.Size(68, 17);
			this.PatientLabel.TabIndex = 1;
			this.PatientLabel.Text = "dbcLabel1";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label5.Location = new System.Drawing.Point(6, 12);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(34, 15);
			this.label5.TabIndex = 0;
			this.label5.Text = "ФИО";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label2.Location = new System.Drawing.Point(441, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(93, 15);
			this.label2.TabIndex = 2;
			this.label2.Text = "Дата рождения";
			// 
			// Epicrisbutton
			// 
			this.Epicrisbutton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
			this.Epicrisbutton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.Epicrisbutton.BackColor = System.Drawing.Color.Aquamarine;
			this.Epicrisbutton.Border = true;
			this.Epicrisbutton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.Epicrisbutton.BorderSize = 1F;
			this.Epicrisbutton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.Epicrisbutton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.Epicrisbutton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.Epicrisbutton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.Epicrisbutton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.Epicrisbutton.Location = new System.Drawing.Point(9, 598);
			this.Epicrisbutton.Name = "Epicrisbutton";
			this.Epicrisbutton.Radius = 4;
			this.Epicrisbutton.Size = new System.Drawing.Size(273, 23);
			this.Epicrisbutton.TabIndex = 4;
			this.Epicrisbutton.Text = "Предоперационный эпикриз";
			this.Epicrisbutton.UseVisualStyleBackColor = false;
			this.Epicrisbutton.Click += new System.EventHandler(this.Epicrisbutton_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.OldLace;
			this.panel2.Controls.Add(this.InformationTextBox);
			this.panel2.Controls.Add(this.linkLabel1);
			this.panel2.Location = new System.Drawing.Point(9, 627);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(612, 147);
			this.panel2.TabIndex = 141;
			// 
			// InformationTextBox
			// 
			this.InformationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.InformationTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.InformationTextBox.ForceEditable = true;
			this.InformationTextBox.ForceReadOnly = true;
			this.InformationTextBox.Location = new System.Drawing.Point(4, 21);
			this.InformationTextBox.Multiline = true;
			this.InformationTextBox.Name = "InformationTextBox";
			this.InformationTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.InformationTextBox.Size = new System.Drawing.Size(602, 123);
			this.InformationTextBox.TabIndex = 0;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.linkLabel1.Location = new System.Drawing.Point(3, 3);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(165, 15);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Протокол ведения больного";
			this.linkLabel1.Click += new System.EventHandler(this.RoadMapbutton_Click);
			// 
			// RouteTypeComboBox
			// 
			this.RouteTypeComboBox.ChoiceAttributeMode = true;
			this.RouteTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RouteTypeComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.RouteTypeComboBox.FormattingEnabled = true;
			this.RouteTypeComboBox.Location = new System.Drawing.Point(359, 4);
			this.RouteTypeComboBox.Name = "RouteTypeComboBox";
			this.RouteTypeComboBox.Size = new System.Drawing.Size(250, 23);
			this.RouteTypeComboBox.TabIndex = 1;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label10.Location = new System.Drawing.Point(6, 68);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(59, 15);
			this.label10.TabIndex = 136;
			this.label10.Text = "Профиль";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label7.Location = new System.Drawing.Point(6, 39);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(67, 15);
			this.label7.TabIndex = 136;
			this.label7.Text = "Отделение";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label4.Location = new System.Drawing.Point(268, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(84, 15);
			this.label4.TabIndex = 135;
			this.label4.Text = "Тип операции";
			// 
			// MedicalServiceLinkBox
			// 
			this.MedicalServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MedicalServiceLinkBox.EnteredText = "";
			this.MedicalServiceLinkBox.Location = new System.Drawing.Point(9, 108);
			this.MedicalServiceLinkBox.Name = "MedicalServiceLinkBox";
			this.MedicalServiceLinkBox.Size = new System.Drawing.Size(611, 20);
			this.MedicalServiceLinkBox.TabIndex = 0;
			this.MedicalServiceLinkBox.OnEdited += new System.EventHandler(this.MedicalServiceLinkBox_OnEdited);
			// 
			// RsearchNameLabel
			// 
			this.RsearchNameLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.RsearchNameLabel.Location = new System.Drawing.Point(117, 135);
			this.RsearchNameLabel.Name = "RsearchNameLabel";
			this.RsearchNameLabel.Size = new System.Drawing.Size(504, 37);
			this.RsearchNameLabel.TabIndex = 139;
			this.RsearchNameLabel.Text = "Наименование";
			// 
			// FullOperationNameTextBox
			// 
			this.FullOperationNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FullOperationNameTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FullOperationNameTextBox.Location = new System.Drawing.Point(9, 320);
			this.FullOperationNameTextBox.Multiline = true;
			this.FullOperationNameTextBox.Name = "FullOperationNameTextBox";
			this.FullOperationNameTextBox.Size = new System.Drawing.Size(612, 58);
			this.FullOperationNameTextBox.TabIndex = 2;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label12.Location = new System.Drawing.Point(6, 301);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(302, 15);
			this.label12.TabIndex = 136;
			this.label12.Text = "Полное наименование оперативного вмешательства";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label13.Location = new System.Drawing.Point(6, 89);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(62, 15);
			this.label13.TabIndex = 136;
			this.label13.Text = "Операция";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label3.Location = new System.Drawing.Point(6, 135);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(106, 15);
			this.label3.TabIndex = 136;
			this.label3.Text = "Базовая операция";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label14.Location = new System.Drawing.Point(6, 172);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(182, 15);
			this.label14.TabIndex = 137;
			this.label14.Text = "Дополнительные манипуляции";
			// 
			// OperationResultButton
			// 
			this.OperationResultButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
			this.OperationResultButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.OperationResultButton.BackColor = System.Drawing.Color.Aquamarine;
			this.OperationResultButton.Border = true;
			this.OperationResultButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.OperationResultButton.BorderSize = 1F;
			this.OperationResultButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.OperationResultButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.OperationResultButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.OperationResultButton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.OperationResultButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.OperationResultButton.Location = new System.Drawing.Point(317, 598);
			this.OperationResultButton.Name = "OperationResultButton";
			this.OperationResultButton.Radius = 4;
			this.OperationResultButton.Size = new System.Drawing.Size(273, 23);
			this.OperationResultButton.TabIndex = 10;
			this.OperationResultButton.Text = "Протокол операции";
			this.OperationResultButton.UseVisualStyleBackColor = false;
			this.OperationResultButton.Click += new System.EventHandler(this.OperationResultButton_Click);
			// 
			// OperationDateBox
			// 
			this.OperationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperationDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.OperationDateBox.Location = new System.Drawing.Point(199, 541);
			this.OperationDateBox.Name = "OperationDateBox";
			this.OperationDateBox.Size = new System.Drawing.Size(291, 21);
			this.OperationDateBox.TabIndex = 6;
			// 
			// DeleteProtocolbutton
			// 
			this.DeleteProtocolbutton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
			this.DeleteProtocolbutton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.DeleteProtocolbutton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.DeleteProtocolbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DeleteProtocolbutton.Border = true;
			this.DeleteProtocolbutton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.DeleteProtocolbutton.BorderSize = 1F;
			this.DeleteProtocolbutton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.DeleteProtocolbutton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.DeleteProtocolbutton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.DeleteProtocolbutton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.DeleteProtocolbutton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.DeleteProtocolbutton.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteProtocolbutton.Location = new System.Drawing.Point(596, 598);
			this.DeleteProtocolbutton.Name = "DeleteProtocolbutton";
			this.DeleteProtocolbutton.Radius = 4;
			this.DeleteProtocolbutton.Size = new System.Drawing.Size(25, 22);
			this.DeleteProtocolbutton.TabIndex = 11;
			this.DeleteProtocolbutton.UseVisualStyleBackColor = true;
			this.DeleteProtocolbutton.Click += new System.EventHandler(this.DeleteProtocolbutton_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label11.Location = new System.Drawing.Point(10, 544);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(189, 15);
			this.label11.TabIndex = 135;
			this.label11.Text = "Запланированная дата операции";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.Control;
			this.panel4.Controls.Add(this.MkbLinkBox);
			this.panel4.Controls.Add(this.MkbTextBox);
			this.panel4.Controls.Add(this.RouteTypeComboBox);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.label59);
			this.panel4.Location = new System.Drawing.Point(9, 384);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(612, 83);
			this.panel4.TabIndex = 141;
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.AutoSize = true;
			this.DivisionLinkBox.Location = new System.Drawing.Point(80, 40);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new System.Drawing.Size(68, 17);
			this.DivisionLinkBox.TabIndex = 1;
			this.DivisionLinkBox.Text = "dbcLabel1";
			// 
			// StructureBedLinkBox
			// 
			this.StructureBedLinkBox.AutoSize = true;
			this.StructureBedLinkBox.Location = new System.Drawing.Point(80, 69);
			this.StructureBedLinkBox.Name = "StructureBedLinkBox";
			this.StructureBedLinkBox.Size = new System.Drawing.Size(68, 17);
			this.StructureBedLinkBox.TabIndex = 1;
			this.StructureBedLinkBox.Text = "dbcLabel1";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(267, 572);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 15);
			this.label1.TabIndex = 139;
			this.label1.Text = "Врач";
			// 
			// DeletePredbutton
			// 
			this.DeletePredbutton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
			this.DeletePredbutton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.DeletePredbutton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.DeletePredbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DeletePredbutton.Border = true;
			this.DeletePredbutton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.DeletePredbutton.BorderSize = 1F;
			this.DeletePredbutton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.DeletePredbutton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.DeletePredbutton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.DeletePredbutton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.DeletePredbutton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.DeletePredbutton.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeletePredbutton.Location = new System.Drawing.Point(286, 598);
			this.DeletePredbutton.Name = "DeletePredbutton";
			this.DeletePredbutton.Radius = 4;
			this.DeletePredbutton.Size = new System.Drawing.Size(25, 23);
			this.DeletePredbutton.TabIndex = 5;
			this.DeletePredbutton.UseVisualStyleBackColor = true;
			this.DeletePredbutton.Click += new System.EventHandler(this.DeletePredbutton_Click);
			// 
			// winUIButton1
			// 
			this.winUIButton1.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
			this.winUIButton1.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.winUIButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.winUIButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.winUIButton1.Border = true;
			this.winUIButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.winUIButton1.BorderSize = 1F;
			this.winUIButton1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.winUIButton1.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.winUIButton1.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.winUIButton1.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.winUIButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.winUIButton1.Location = new System.Drawing.Point(496, 540);
			this.winUIButton1.Name = "winUIButton1";
			this.winUIButton1.Radius = 4;
			this.winUIButton1.Size = new System.Drawing.Size(125, 23);
			this.winUIButton1.TabIndex = 7;
			this.winUIButton1.Text = "Расписание";
			this.winUIButton1.UseVisualStyleBackColor = true;
			this.winUIButton1.Click += new System.EventHandler(this.panel1_Click);
			// 
			// AddServiceLibListView
			// 
			this.AddServiceLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.AddServiceLibListView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.AddServiceLibListView.Context = null;
			this.AddServiceLibListView.DataObject = null;
			this.AddServiceLibListView.ForceEditable = false;
			this.AddServiceLibListView.ForceReadOnly = false;
			this.AddServiceLibListView.Location = new System.Drawing.Point(9, 190);
			this.AddServiceLibListView.Name = "AddServiceLibListView";
			this.AddServiceLibListView.ParentControl = null;
			this.AddServiceLibListView.Size = new System.Drawing.Size(611, 107);
			this.AddServiceLibListView.StyleType = null;
			this.AddServiceLibListView.TabIndex = 142;
			this.AddServiceLibListView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.AddServiceLibListView_EditingControlShowing);
			// 
			// RouteToOperationFormNew
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.AddServiceLibListView);
			this.Controls.Add(this.winUIButton1);
			this.Controls.Add(this.DeletePredbutton);
			this.Controls.Add(this.DeleteProtocolbutton);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.Epicrisbutton);
			this.Controls.Add(this.OperationResultButton);
			this.Controls.Add(this.RefferalCommentTextBox);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.FullOperationNameTextBox);
			this.Controls.Add(this.OperationDateBox);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.PostLinkBox);
			this.Controls.Add(this.MedicalServiceLinkBox);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.RouteDateDateBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.RsearchNameLabel);
			this.Controls.Add(this.AgeLabel);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.StructureBedLinkBox);
			this.Controls.Add(this.DivisionLinkBox);
			this.Controls.Add(this.PatientLabel);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(627, 781);
			this.MinimumSize = new System.Drawing.Size(627, 781);
			this.Name = "RouteToOperationFormNew";
			this.Size = new System.Drawing.Size(627, 781);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AddServiceLibListView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private PriteTra.UI.DbcLabel AgeLabel;
		private PriteTra.UI.DbcLabel PatientLabel;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox MkbTextBox;
		private System.Windows.Forms.Label label59;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox RefferalCommentTextBox;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private PriteTra.UI.VCLibDateBox RouteDateDateBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcComboBoxTbl RouteTypeComboBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.VCLibDateBox OperationDateBox;
		private System.Windows.Forms.Label label11;
		private VCLib.WinForms.Controls.WinUIButton OperationResultButton;
		private VCLib.WinForms.Controls.WinUIButton DeleteProtocolbutton;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Panel panel2;
		private PriteTra.UI.DbcTextBox InformationTextBox;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private PriteTra.UI.DbcTextBox FullOperationNameTextBox;
		private System.Windows.Forms.Label label12;
		private PriteTra.UI.DbcLabel RsearchNameLabel;
		private System.Windows.Forms.Label label13;
		private PriteTra.UI.DbcLinkBox2 MedicalServiceLinkBox;
		private VCLib.WinForms.Controls.WinUIButton Epicrisbutton;
		private System.Windows.Forms.Panel panel4;
		private PriteTra.UI.DbcLabel DivisionLinkBox;
		private PriteTra.UI.DbcLabel StructureBedLinkBox;
		private System.Windows.Forms.Label label1;
		private VCLib.WinForms.Controls.WinUIButton DeletePredbutton;
		private VCLib.WinForms.Controls.WinUIButton winUIButton1;
		private PriteTra.UI.DbcDataGridView AddServiceLibListView;
	}
}

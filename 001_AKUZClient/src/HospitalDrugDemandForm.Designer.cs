namespace AKUZ.Client
{
	partial class HospitalDrugDemandForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.HospitalDrugDemandForm));
			this.label3 = new System.Windows.Forms.Label();
			this.DemandOnPeriodNumBox = new PriteTra.UI.DbcNumBox();
			this.label2 = new System.Windows.Forms.Label();
			this.CatalogLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Mon6NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon5NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon4NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon3NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon2NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon1NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.RequestQuantityNumBox = new PriteTra.UI.DbcNumericUpDown();
			this.CalcMonths = new System.Windows.Forms.Button();
			this.Mon12NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon11NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon10NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon9NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon8NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.Mon7NumBox = new PriteTra.UI.DbcNumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.SumNumBox = new PriteTra.UI.DbcNumBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.CommentTextBox = new PriteTra.UI.DbcTextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon6NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon5NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon4NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon3NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon2NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon1NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RequestQuantityNumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon12NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon11NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon10NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon9NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon8NumBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon7NumBox)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(335, 35);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(73, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Потребность";
			// 
			// DemandOnPeriodNumBox
			// 
			this.DemandOnPeriodNumBox.CheckRange = true;
			this.DemandOnPeriodNumBox.Location = new System.Drawing.Point(414, 32);
			this.DemandOnPeriodNumBox.MaxDecimal = 0;
			this.DemandOnPeriodNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.DemandOnPeriodNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.DemandOnPeriodNumBox.Name = "DemandOnPeriodNumBox";
			this.DemandOnPeriodNumBox.Size = new System.Drawing.Size(54, 20);
			this.DemandOnPeriodNumBox.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Препарат";
			// 
			// CatalogLinkBox
			// 
			this.CatalogLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CatalogLinkBox.EnteredText = "";
			this.CatalogLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CatalogLinkBox.Location = new System.Drawing.Point(154, 6);
			this.CatalogLinkBox.Name = "CatalogLinkBox";
			this.CatalogLinkBox.Size = new System.Drawing.Size(314, 20);
			this.CatalogLinkBox.Tag = "";
			this.CatalogLinkBox.TabIndex = 0;
			this.CatalogLinkBox.OnSelecting += new System.EventHandler(this.CatalogLinkBox_OnSelecting);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 35);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(129, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Заявленное количество";
			// 
			// Mon6NumBox
			// 
			this.Mon6NumBox.Location = new System.Drawing.Point(154, 186);
			this.Mon6NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon6NumBox.Name = "Mon6NumBox";
			this.Mon6NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon6NumBox.TabIndex = 7;
			this.Mon6NumBox.Tag = "6";
			this.Mon6NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon6NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// Mon5NumBox
			// 
			this.Mon5NumBox.Location = new System.Drawing.Point(154, 160);
			this.Mon5NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon5NumBox.Name = "Mon5NumBox";
			this.Mon5NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon5NumBox.TabIndex = 6;
			this.Mon5NumBox.Tag = "5";
			this.Mon5NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon5NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// Mon4NumBox
			// 
			this.Mon4NumBox.Location = new System.Drawing.Point(154, 134);
			this.Mon4NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon4NumBox.Name = "Mon4NumBox";
			this.Mon4NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon4NumBox.TabIndex = 5;
			this.Mon4NumBox.Tag = "4";
			this.Mon4NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon4NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// Mon3NumBox
			// 
			this.Mon3NumBox.Location = new System.Drawing.Point(154, 108);
			this.Mon3NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon3NumBox.Name = "Mon3NumBox";
			this.Mon3NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon3NumBox.TabIndex = 4;
			this.Mon3NumBox.Tag = "3";
			this.Mon3NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon3NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// Mon2NumBox
			// 
			this.Mon2NumBox.Location = new System.Drawing.Point(154, 82);
			this.Mon2NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon2NumBox.Name = "Mon2NumBox";
			this.Mon2NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon2NumBox.TabIndex = 3;
			this.Mon2NumBox.Tag = "2";
			this.Mon2NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon2NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// Mon1NumBox
			// 
			this.Mon1NumBox.Location = new System.Drawing.Point(154, 56);
			this.Mon1NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon1NumBox.Name = "Mon1NumBox";
			this.Mon1NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon1NumBox.TabIndex = 2;
			this.Mon1NumBox.Tag = "1";
			this.Mon1NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Mon1NumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(92, 188);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(52, 13);
			this.label8.TabIndex = 19;
			this.label8.Text = "Месяц 6:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(92, 162);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 13);
			this.label7.TabIndex = 18;
			this.label7.Text = "Месяц 5:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(92, 136);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(52, 13);
			this.label6.TabIndex = 17;
			this.label6.Text = "Месяц 4:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(92, 110);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(52, 13);
			this.label5.TabIndex = 16;
			this.label5.Text = "Месяц 3:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(92, 84);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(52, 13);
			this.label9.TabIndex = 15;
			this.label9.Text = "Месяц 2:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(92, 58);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(52, 13);
			this.label10.TabIndex = 14;
			this.label10.Text = "Месяц 1:";
			// 
			// RequestQuantityNumBox
			// 
			this.RequestQuantityNumBox.Location = new System.Drawing.Point(154, 32);
			this.RequestQuantityNumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.RequestQuantityNumBox.Name = "RequestQuantityNumBox";
			this.RequestQuantityNumBox.Size = new System.Drawing.Size(54, 20);
			this.RequestQuantityNumBox.TabIndex = 1;
			this.RequestQuantityNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.RequestQuantityNumBox.Enter += new System.EventHandler(this.NumericUpDown_Enter);
			// 
			// CalcMonths
			// 
			this.CalcMonths.Image = ((System.Drawing.Image)(resources.GetObject("CalcMonths.Image")));
			this.CalcMonths.Location = new System.Drawing.Point(214, 32);
			this.CalcMonths.Name = "CalcMonths";
			this.CalcMonths.Size = new System.Drawing.Size(23, 21);
			this.CalcMonths.TabIndex = 3;
			this.CalcMonths.TabStop = false;
			this.CalcMonths.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.toolTip1.SetToolTip(this.CalcMonths, "Рассчитать по месяцам");
			this.CalcMonths.UseVisualStyleBackColor = true;
			this.CalcMonths.Click += new System.EventHandler(this.CalcMonths_Click);
			// 
			// Mon12NumBox
			// 
			this.Mon12NumBox.Location = new System.Drawing.Point(276, 186);
			this.Mon12NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon12NumBox.Name = "Mon12NumBox";
			this.Mon12NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon12NumBox.TabIndex = 13;
			this.Mon12NumBox.Tag = "12";
			this.Mon12NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon11NumBox
			// 
			this.Mon11NumBox.Location = new System.Drawing.Point(276, 160);
			this.Mon11NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon11NumBox.Name = "Mon11NumBox";
			this.Mon11NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon11NumBox.TabIndex = 12;
			this.Mon11NumBox.Tag = "11";
			this.Mon11NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon10NumBox
			// 
			this.Mon10NumBox.Location = new System.Drawing.Point(276, 134);
			this.Mon10NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon10NumBox.Name = "Mon10NumBox";
			this.Mon10NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon10NumBox.TabIndex = 11;
			this.Mon10NumBox.Tag = "10";
			this.Mon10NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon9NumBox
			// 
			this.Mon9NumBox.Location = new System.Drawing.Point(276, 108);
			this.Mon9NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon9NumBox.Name = "Mon9NumBox";
			this.Mon9NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon9NumBox.TabIndex = 10;
			this.Mon9NumBox.Tag = "9";
			this.Mon9NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon8NumBox
			// 
			this.Mon8NumBox.Location = new System.Drawing.Point(276, 82);
			this.Mon8NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon8NumBox.Name = "Mon8NumBox";
			this.Mon8NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon8NumBox.TabIndex = 9;
			this.Mon8NumBox.Tag = "8";
			this.Mon8NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Mon7NumBox
			// 
			this.Mon7NumBox.Location = new System.Drawing.Point(276, 56);
			this.Mon7NumBox.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.Mon7NumBox.Name = "Mon7NumBox";
			this.Mon7NumBox.Size = new System.Drawing.Size(54, 20);
			this.Mon7NumBox.TabIndex = 8;
			this.Mon7NumBox.Tag = "7";
			this.Mon7NumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(214, 188);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(58, 13);
			this.label11.TabIndex = 31;
			this.label11.Text = "Месяц 12:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(214, 162);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(58, 13);
			this.label12.TabIndex = 30;
			this.label12.Text = "Месяц 11:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(214, 136);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(58, 13);
			this.label13.TabIndex = 29;
			this.label13.Text = "Месяц 10:";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(214, 110);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(52, 13);
			this.label14.TabIndex = 28;
			this.label14.Text = "Месяц 9:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(214, 84);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(52, 13);
			this.label15.TabIndex = 27;
			this.label15.Text = "Месяц 8:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(214, 58);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(52, 13);
			this.label16.TabIndex = 26;
			this.label16.Text = "Месяц 7:";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(482, 235);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.SumNumBox);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.CatalogLinkBox);
			this.tabPage1.Controls.Add(this.Mon12NumBox);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.Mon11NumBox);
			this.tabPage1.Controls.Add(this.DemandOnPeriodNumBox);
			this.tabPage1.Controls.Add(this.Mon10NumBox);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.Mon9NumBox);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.Mon8NumBox);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.Mon7NumBox);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.Mon1NumBox);
			this.tabPage1.Controls.Add(this.label16);
			this.tabPage1.Controls.Add(this.RequestQuantityNumBox);
			this.tabPage1.Controls.Add(this.CalcMonths);
			this.tabPage1.Controls.Add(this.Mon2NumBox);
			this.tabPage1.Controls.Add(this.Mon6NumBox);
			this.tabPage1.Controls.Add(this.Mon3NumBox);
			this.tabPage1.Controls.Add(this.Mon5NumBox);
			this.tabPage1.Controls.Add(this.Mon4NumBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(474, 209);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Потребность в препарате";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// SumNumBox
			// 
			this.SumNumBox.CheckRange = true;
			this.SumNumBox.ForceReadOnly = true;
			this.SumNumBox.Location = new System.Drawing.Point(382, 183);
			this.SumNumBox.MaxDecimal = 0;
			this.SumNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.SumNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.SumNumBox.Name = "SumNumBox";
			this.SumNumBox.Size = new System.Drawing.Size(86, 20);
			this.SumNumBox.TabIndex = 105;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(402, 162);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 106;
			this.label1.Text = "Сумма";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.CommentTextBox);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(474, 209);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Комментарий";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// CommentTextBox
			// 
			this.CommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CommentTextBox.ForceEditable = true;
			this.CommentTextBox.Location = new System.Drawing.Point(6, 6);
			this.CommentTextBox.Multiline = true;
			this.CommentTextBox.Name = "CommentTextBox";
			this.CommentTextBox.Size = new System.Drawing.Size(462, 197);
			this.CommentTextBox.TabIndex = 7;
			// 
			// HospitalDrugDemandForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(488, 241);
			this.MinimumSize = new System.Drawing.Size(488, 241);
			this.Name = "HospitalDrugDemandForm";
			this.Size = new System.Drawing.Size(488, 241);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon6NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon5NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon4NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon3NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon2NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon1NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RequestQuantityNumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon12NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon11NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon10NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon9NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon8NumBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mon7NumBox)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcNumBox DemandOnPeriodNumBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibLinkBox CatalogLinkBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcNumericUpDown Mon6NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon5NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon4NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon3NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon2NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon1NumBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.DbcNumericUpDown RequestQuantityNumBox;
		private System.Windows.Forms.Button CalcMonths;
		private PriteTra.UI.DbcNumericUpDown Mon12NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon11NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon10NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon9NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon8NumBox;
		private PriteTra.UI.DbcNumericUpDown Mon7NumBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private PriteTra.UI.DbcTextBox CommentTextBox;
		private PriteTra.UI.DbcNumBox SumNumBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}

using AKUZ.Common;
using PriteTra.Common.UI;

namespace AKUZ.Client
{
    partial class MovementsSevenForm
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

        #region [+]Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovementsSevenForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FaceButton = new PriteTra.UI.GlassButton();
            this.FactBox18 = new PriteTra.UI.DbcNumBox();
            this.PlanBox18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.FactBox17 = new PriteTra.UI.DbcNumBox();
            this.PlanBox17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.FactBox16 = new PriteTra.UI.DbcNumBox();
            this.PlanBox16 = new System.Windows.Forms.Label();
            this.FactBox14 = new PriteTra.UI.DbcNumBox();
            this.PlanBox14 = new System.Windows.Forms.Label();
            this.FactBox21 = new PriteTra.UI.DbcNumBox();
            this.PlanBox21 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.FactBox20 = new PriteTra.UI.DbcNumBox();
            this.PlanBox20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.FactBox13 = new PriteTra.UI.DbcNumBox();
            this.PlanBox13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.FactBox12 = new PriteTra.UI.DbcNumBox();
            this.PlanBox12 = new System.Windows.Forms.Label();
            this.FactBox11 = new PriteTra.UI.DbcNumBox();
            this.PlanBox11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.FactBox15 = new PriteTra.UI.DbcNumBox();
            this.PlanBox15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.FactBox10 = new PriteTra.UI.DbcNumBox();
            this.PlanBox10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.FactBox9 = new PriteTra.UI.DbcNumBox();
            this.PlanBox9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.FactBox8 = new PriteTra.UI.DbcNumBox();
            this.PlanBox8 = new System.Windows.Forms.Label();
            this.FactBox6 = new PriteTra.UI.DbcNumBox();
            this.PlanBox5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.PlanBox6 = new System.Windows.Forms.Label();
            this.FactBox5 = new PriteTra.UI.DbcNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.MovementsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.FaceButton);
            this.groupBox1.Controls.Add(this.FactBox18);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.FactBox17);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.PlanBox18);
            this.groupBox1.Controls.Add(this.FactBox16);
            this.groupBox1.Controls.Add(this.PlanBox17);
            this.groupBox1.Controls.Add(this.FactBox14);
            this.groupBox1.Controls.Add(this.FactBox21);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.FactBox20);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.PlanBox16);
            this.groupBox1.Controls.Add(this.PlanBox21);
            this.groupBox1.Controls.Add(this.FactBox13);
            this.groupBox1.Controls.Add(this.PlanBox14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.PlanBox20);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.PlanBox13);
            this.groupBox1.Controls.Add(this.FactBox12);
            this.groupBox1.Controls.Add(this.PlanBox12);
            this.groupBox1.Controls.Add(this.FactBox11);
            this.groupBox1.Controls.Add(this.PlanBox11);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.FactBox15);
            this.groupBox1.Controls.Add(this.PlanBox15);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.FactBox10);
            this.groupBox1.Controls.Add(this.PlanBox10);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.FactBox9);
            this.groupBox1.Controls.Add(this.PlanBox9);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.FactBox8);
            this.groupBox1.Controls.Add(this.PlanBox8);
            this.groupBox1.Controls.Add(this.FactBox6);
            this.groupBox1.Controls.Add(this.PlanBox5);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.PlanBox6);
            this.groupBox1.Controls.Add(this.FactBox5);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(6, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(682, 223);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // FaceButton
            // 
            this.FaceButton.BackColor = System.Drawing.Color.Transparent;
            this.FaceButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FaceButton.ForeColor = System.Drawing.Color.Transparent;
            this.FaceButton.GlowColor = System.Drawing.Color.Transparent;
            this.FaceButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FaceButton.InnerBorderColor = System.Drawing.Color.Transparent;
            this.FaceButton.Location = new System.Drawing.Point(326, 144);
            this.FaceButton.Name = "FaceButton";
            this.FaceButton.Size = new System.Drawing.Size(143, 73);
            this.FaceButton.TabIndex = 16;
            this.FaceButton.TabStop = false;
            this.FaceButton.Click += new System.EventHandler(this.FaceButton_Click);
            // 
            // FactBox18
            // 
            this.FactBox18.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox18.Location = new System.Drawing.Point(643, 122);
            this.FactBox18.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox18.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox18.Name = "FactBox18";
            this.FactBox18.ParentControl = null;
            this.FactBox18.Size = new System.Drawing.Size(32, 20);
            this.FactBox18.TabIndex = 13;
            this.FactBox18.Tag = this.PlanBox18;
            this.FactBox18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox18.Enter += new System.EventHandler(this.FactBox18_Enter);
            // 
            // PlanBox18
            // 
            this.PlanBox18.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox18.Enabled = false;
            this.PlanBox18.Location = new System.Drawing.Point(605, 123);
            this.PlanBox18.Name = "PlanBox18";
            this.PlanBox18.Size = new System.Drawing.Size(32, 20);
            this.PlanBox18.TabIndex = 0;
            this.PlanBox18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(323, 95);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "Умерло";
            // 
            // FactBox17
            // 
            this.FactBox17.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox17.Location = new System.Drawing.Point(643, 95);
            this.FactBox17.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox17.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox17.Name = "FactBox17";
            this.FactBox17.ParentControl = null;
            this.FactBox17.Size = new System.Drawing.Size(32, 20);
            this.FactBox17.TabIndex = 12;
            this.FactBox17.Tag = this.PlanBox17;
            this.FactBox17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox17.Enter += new System.EventHandler(this.FactBox17_Enter);
            // 
            // PlanBox17
            // 
            this.PlanBox17.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox17.Enabled = false;
            this.PlanBox17.Location = new System.Drawing.Point(605, 96);
            this.PlanBox17.Name = "PlanBox17";
            this.PlanBox17.Size = new System.Drawing.Size(32, 20);
            this.PlanBox17.TabIndex = 0;
            this.PlanBox17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(323, 122);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(232, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Состоит на начало следующего дня";
            // 
            // FactBox16
            // 
            this.FactBox16.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox16.Location = new System.Drawing.Point(643, 67);
            this.FactBox16.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox16.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox16.Name = "FactBox16";
            this.FactBox16.ParentControl = null;
            this.FactBox16.Size = new System.Drawing.Size(32, 20);
            this.FactBox16.TabIndex = 11;
            this.FactBox16.TabStop = false;
            this.FactBox16.Tag = this.PlanBox16;
            this.FactBox16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox16.Enter += new System.EventHandler(this.FactBox7_Enter);
            // 
            // PlanBox16
            // 
            this.PlanBox16.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox16.Enabled = false;
            this.PlanBox16.Location = new System.Drawing.Point(605, 68);
            this.PlanBox16.Name = "PlanBox16";
            this.PlanBox16.Size = new System.Drawing.Size(32, 20);
            this.PlanBox16.TabIndex = 0;
            this.PlanBox16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FactBox14
            // 
            this.FactBox14.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox14.Location = new System.Drawing.Point(643, 40);
            this.FactBox14.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox14.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox14.Name = "FactBox14";
            this.FactBox14.ParentControl = null;
            this.FactBox14.Size = new System.Drawing.Size(32, 20);
            this.FactBox14.TabIndex = 10;
            this.FactBox14.TabStop = false;
            this.FactBox14.Tag = this.PlanBox14;
            this.FactBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox14.Enter += new System.EventHandler(this.FactBox7_Enter);
            // 
            // PlanBox14
            // 
            this.PlanBox14.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox14.Enabled = false;
            this.PlanBox14.Location = new System.Drawing.Point(605, 41);
            this.PlanBox14.Name = "PlanBox14";
            this.PlanBox14.Size = new System.Drawing.Size(32, 20);
            this.PlanBox14.TabIndex = 0;
            this.PlanBox14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FactBox21
            // 
            this.FactBox21.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox21.Location = new System.Drawing.Point(643, 175);
            this.FactBox21.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox21.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox21.Name = "FactBox21";
            this.FactBox21.ParentControl = null;
            this.FactBox21.Size = new System.Drawing.Size(32, 20);
            this.FactBox21.TabIndex = 15;
            this.FactBox21.Tag = this.PlanBox21;
            this.FactBox21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox21.Enter += new System.EventHandler(this.FactBox7_Enter);
            // 
            // PlanBox21
            // 
            this.PlanBox21.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox21.Enabled = false;
            this.PlanBox21.Location = new System.Drawing.Point(605, 176);
            this.PlanBox21.Name = "PlanBox21";
            this.PlanBox21.Size = new System.Drawing.Size(32, 20);
            this.PlanBox21.TabIndex = 0;
            this.PlanBox21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(358, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(232, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "в т.ч. переведено в другие стац.";
            // 
            // FactBox20
            // 
            this.FactBox20.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox20.Location = new System.Drawing.Point(643, 148);
            this.FactBox20.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox20.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox20.Name = "FactBox20";
            this.FactBox20.ParentControl = null;
            this.FactBox20.Size = new System.Drawing.Size(32, 20);
            this.FactBox20.TabIndex = 14;
            this.FactBox20.Tag = this.PlanBox20;
            this.FactBox20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox20.Enter += new System.EventHandler(this.FactBox7_Enter);
            // 
            // PlanBox20
            // 
            this.PlanBox20.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox20.Enabled = false;
            this.PlanBox20.Location = new System.Drawing.Point(605, 149);
            this.PlanBox20.Name = "PlanBox20";
            this.PlanBox20.Size = new System.Drawing.Size(32, 20);
            this.PlanBox20.TabIndex = 0;
            this.PlanBox20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(323, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(267, 16);
            this.label16.TabIndex = 0;
            this.label16.Text = "в т.ч. переведено в дневной стационар";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(491, 175);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(99, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "в т.ч. женщин";
            // 
            // FactBox13
            // 
            this.FactBox13.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox13.Location = new System.Drawing.Point(643, 14);
            this.FactBox13.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox13.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox13.Name = "FactBox13";
            this.FactBox13.ParentControl = null;
            this.FactBox13.Size = new System.Drawing.Size(32, 20);
            this.FactBox13.TabIndex = 9;
            this.FactBox13.Tag = this.PlanBox13;
            this.FactBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox13.Leave += new System.EventHandler(this.FactBox6_Leave);
            this.FactBox13.Enter += new System.EventHandler(this.FactBox13_Enter);
            // 
            // PlanBox13
            // 
            this.PlanBox13.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox13.Enabled = false;
            this.PlanBox13.Location = new System.Drawing.Point(605, 15);
            this.PlanBox13.Name = "PlanBox13";
            this.PlanBox13.Size = new System.Drawing.Size(32, 20);
            this.PlanBox13.TabIndex = 0;
            this.PlanBox13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(491, 148);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(99, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "в т.ч. мужчин";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(11, 197);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(211, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "Переведено в другие отделения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(11, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(218, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Переведено из других отделений";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(323, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Выписано:";
            // 
            // FactBox12
            // 
            this.FactBox12.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox12.Location = new System.Drawing.Point(283, 197);
            this.FactBox12.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox12.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox12.Name = "FactBox12";
            this.FactBox12.ParentControl = null;
            this.FactBox12.Size = new System.Drawing.Size(32, 20);
            this.FactBox12.TabIndex = 8;
            this.FactBox12.Tag = this.PlanBox12;
            this.FactBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox12.Leave += new System.EventHandler(this.FactBox6_Leave);
            this.FactBox12.Enter += new System.EventHandler(this.FactBox12_Enter);
            // 
            // PlanBox12
            // 
            this.PlanBox12.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox12.Enabled = false;
            this.PlanBox12.Location = new System.Drawing.Point(245, 197);
            this.PlanBox12.Name = "PlanBox12";
            this.PlanBox12.Size = new System.Drawing.Size(32, 20);
            this.PlanBox12.TabIndex = 0;
            this.PlanBox12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FactBox11
            // 
            this.FactBox11.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox11.Location = new System.Drawing.Point(283, 171);
            this.FactBox11.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox11.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox11.Name = "FactBox11";
            this.FactBox11.ParentControl = null;
            this.FactBox11.Size = new System.Drawing.Size(32, 20);
            this.FactBox11.TabIndex = 7;
            this.FactBox11.Tag = this.PlanBox11;
            this.FactBox11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox11.Leave += new System.EventHandler(this.FactBox6_Leave);
            this.FactBox11.Enter += new System.EventHandler(this.FactBox11_Enter);
            // 
            // PlanBox11
            // 
            this.PlanBox11.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox11.Enabled = false;
            this.PlanBox11.Location = new System.Drawing.Point(245, 171);
            this.PlanBox11.Name = "PlanBox11";
            this.PlanBox11.Size = new System.Drawing.Size(32, 20);
            this.PlanBox11.TabIndex = 0;
            this.PlanBox11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(151, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "жителей РТ";
            // 
            // FactBox15
            // 
            this.FactBox15.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox15.Location = new System.Drawing.Point(283, 145);
            this.FactBox15.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox15.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox15.Name = "FactBox15";
            this.FactBox15.ParentControl = null;
            this.FactBox15.Size = new System.Drawing.Size(32, 20);
            this.FactBox15.TabIndex = 6;
            this.FactBox15.TabStop = false;
            this.FactBox15.Tag = this.PlanBox15;
            this.FactBox15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox15.Enter += new System.EventHandler(this.FactBox15_Enter);
            // 
            // PlanBox15
            // 
            this.PlanBox15.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox15.Enabled = false;
            this.PlanBox15.Location = new System.Drawing.Point(245, 145);
            this.PlanBox15.Name = "PlanBox15";
            this.PlanBox15.Size = new System.Drawing.Size(32, 20);
            this.PlanBox15.TabIndex = 0;
            this.PlanBox15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(81, 118);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(148, 16);
            this.label19.TabIndex = 0;
            this.label19.Text = "в т.ч. старше 60 лет";
            // 
            // FactBox10
            // 
            this.FactBox10.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox10.Location = new System.Drawing.Point(283, 118);
            this.FactBox10.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox10.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox10.Name = "FactBox10";
            this.FactBox10.ParentControl = null;
            this.FactBox10.Size = new System.Drawing.Size(32, 20);
            this.FactBox10.TabIndex = 5;
            this.FactBox10.TabStop = false;
            this.FactBox10.Tag = this.PlanBox10;
            this.FactBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox10.Enter += new System.EventHandler(this.FactBox10_Enter);
            // 
            // PlanBox10
            // 
            this.PlanBox10.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox10.Enabled = false;
            this.PlanBox10.Location = new System.Drawing.Point(245, 118);
            this.PlanBox10.Name = "PlanBox10";
            this.PlanBox10.Size = new System.Drawing.Size(32, 20);
            this.PlanBox10.TabIndex = 0;
            this.PlanBox10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(109, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "в т.ч. до 17 лет";
            // 
            // FactBox9
            // 
            this.FactBox9.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox9.Location = new System.Drawing.Point(283, 92);
            this.FactBox9.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox9.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox9.Name = "FactBox9";
            this.FactBox9.ParentControl = null;
            this.FactBox9.Size = new System.Drawing.Size(32, 20);
            this.FactBox9.TabIndex = 4;
            this.FactBox9.TabStop = false;
            this.FactBox9.Tag = this.PlanBox9;
            this.FactBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox9.Enter += new System.EventHandler(this.FactBox9_Enter);
            // 
            // PlanBox9
            // 
            this.PlanBox9.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox9.Enabled = false;
            this.PlanBox9.Location = new System.Drawing.Point(245, 92);
            this.PlanBox9.Name = "PlanBox9";
            this.PlanBox9.Size = new System.Drawing.Size(32, 20);
            this.PlanBox9.TabIndex = 0;
            this.PlanBox9.Tag = this.FactBox9;
            this.PlanBox9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(137, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Жителей села";
            // 
            // FactBox8
            // 
            this.FactBox8.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox8.Location = new System.Drawing.Point(283, 65);
            this.FactBox8.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox8.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox8.Name = "FactBox8";
            this.FactBox8.ParentControl = null;
            this.FactBox8.Size = new System.Drawing.Size(32, 20);
            this.FactBox8.TabIndex = 3;
            this.FactBox8.TabStop = false;
            this.FactBox8.Tag = this.PlanBox8;
            this.FactBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox8.Enter += new System.EventHandler(this.FactBox8_Enter);
            // 
            // PlanBox8
            // 
            this.PlanBox8.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox8.Enabled = false;
            this.PlanBox8.Location = new System.Drawing.Point(245, 65);
            this.PlanBox8.Name = "PlanBox8";
            this.PlanBox8.Size = new System.Drawing.Size(32, 20);
            this.PlanBox8.TabIndex = 0;
            this.PlanBox8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FactBox6
            // 
            this.FactBox6.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox6.Location = new System.Drawing.Point(283, 40);
            this.FactBox6.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox6.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox6.Name = "FactBox6";
            this.FactBox6.ParentControl = null;
            this.FactBox6.Size = new System.Drawing.Size(32, 20);
            this.FactBox6.TabIndex = 1;
            this.FactBox6.Tag = this.PlanBox6;
            this.FactBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox6.Leave += new System.EventHandler(this.FactBox6_Leave);
            this.FactBox6.Enter += new System.EventHandler(this.FactBox6_Enter);
            // 
            // PlanBox5
            // 
            this.PlanBox5.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox5.Enabled = false;
            this.PlanBox5.Location = new System.Drawing.Point(245, 14);
            this.PlanBox5.Name = "PlanBox5";
            this.PlanBox5.Size = new System.Drawing.Size(32, 20);
            this.PlanBox5.TabIndex = 0;
            this.PlanBox5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(11, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "Поступило:";
            // 
            // PlanBox6
            // 
            this.PlanBox6.BackColor = System.Drawing.Color.Transparent;
            this.PlanBox6.Enabled = false;
            this.PlanBox6.Location = new System.Drawing.Point(245, 40);
            this.PlanBox6.Name = "PlanBox6";
            this.PlanBox6.Size = new System.Drawing.Size(32, 20);
            this.PlanBox6.TabIndex = 0;
            this.PlanBox6.Tag = this.FactBox6;
            this.PlanBox6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FactBox5
            // 
            this.FactBox5.BackColor = System.Drawing.SystemColors.Window;
            this.FactBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FactBox5.Location = new System.Drawing.Point(283, 14);
            this.FactBox5.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FactBox5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FactBox5.Name = "FactBox5";
            this.FactBox5.ParentControl = null;
            this.FactBox5.Size = new System.Drawing.Size(32, 20);
            this.FactBox5.TabIndex = 0;
            this.FactBox5.Tag = this.PlanBox5;
            this.FactBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FactBox5.Leave += new System.EventHandler(this.FactBox5_Leave);
            this.FactBox5.Enter += new System.EventHandler(this.FactBox5_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(11, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(204, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "Состояло на начало ист.суток";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.MovementsListView);
            this.groupBox2.Location = new System.Drawing.Point(6, 229);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(682, 243);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // MovementsListView
            // 
            this.MovementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.MovementsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MovementsListView.FullRowSelect = true;
            this.MovementsListView.Location = new System.Drawing.Point(3, 16);
            this.MovementsListView.Name = "MovementsListView";
            this.MovementsListView.Size = new System.Drawing.Size(676, 224);
            this.MovementsListView.TabIndex = 2;
            this.MovementsListView.UseCompatibleStateImageBehavior = false;
            this.MovementsListView.View = System.Windows.Forms.View.Details;
            this.MovementsListView.ItemActivate += new System.EventHandler(this.MovementsListView_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Номер ИБ";
            this.columnHeader1.Width = 77;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Ф.И.О.";
            this.columnHeader2.Width = 553;
            // 
            // MovementsSevenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximumSize = new System.Drawing.Size(693, 478);
            this.MinimumSize = new System.Drawing.Size(693, 478);
            this.Name = "MovementsSevenForm";
            this.Size = new System.Drawing.Size(693, 478);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcNumBox FactBox18;
        private System.Windows.Forms.Label PlanBox18;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcNumBox FactBox17;
        private System.Windows.Forms.Label PlanBox17;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcNumBox FactBox21;
        private System.Windows.Forms.Label PlanBox21;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.DbcNumBox FactBox20;
        private System.Windows.Forms.Label PlanBox20;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.DbcNumBox FactBox14;
        private System.Windows.Forms.Label PlanBox14;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcNumBox FactBox12;
        private System.Windows.Forms.Label PlanBox12;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcNumBox FactBox13;
        private System.Windows.Forms.Label PlanBox13;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcNumBox FactBox16;
        private System.Windows.Forms.Label PlanBox16;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcNumBox FactBox11;
        private System.Windows.Forms.Label PlanBox11;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcNumBox FactBox8;
        private System.Windows.Forms.Label PlanBox8;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcNumBox FactBox10;
        private System.Windows.Forms.Label PlanBox10;
        private System.Windows.Forms.Label label19;
        private PriteTra.UI.DbcNumBox FactBox15;
        private System.Windows.Forms.Label PlanBox15;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcNumBox FactBox9;
        private System.Windows.Forms.Label PlanBox9;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcNumBox FactBox6;
        private System.Windows.Forms.Label PlanBox6;
        private System.Windows.Forms.Label label14;
        private PriteTra.UI.DbcNumBox FactBox5;
        private System.Windows.Forms.Label PlanBox5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.Controls.SimpleControls.SmartListView MovementsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.GlassButton FaceButton;
    }
}

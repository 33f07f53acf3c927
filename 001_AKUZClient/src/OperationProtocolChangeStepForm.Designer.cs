namespace AKUZ.Client
{
    partial class OperationProtocolChangeStepForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox01 = new System.Windows.Forms.PictureBox();
            this.pictureBox0Otmena = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox1Otmena = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox2Otmena = new System.Windows.Forms.PictureBox();
            this.button_stage_0 = new System.Windows.Forms.Button();
            this.button_stage_1 = new System.Windows.Forms.Button();
            this.button_stage_2 = new System.Windows.Forms.Button();
            this.button_stage_4a = new System.Windows.Forms.Button();
            this.button_stage_4b = new System.Windows.Forms.Button();
            this.button_stage_4c = new System.Windows.Forms.Button();
            this.button_stage_3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CurrentStageTimeInfoLabel = new PriteTra.UI.DbcLabel();
            this.CurrentStageInfoLabel = new PriteTra.UI.DbcLabel();
            this.CurrentStagePostInfoLabel = new PriteTra.UI.DbcLabel();
            this.OperationRoomLabel = new PriteTra.UI.DbcLabel();
            this.DivisionInfoLabel = new PriteTra.UI.DbcLabel();
            this.CloseReasonLabel = new PriteTra.UI.DbcLabel();
            this.ClosePostLabel = new PriteTra.UI.DbcLabel();
            this.CloseProtocolLabel = new PriteTra.UI.DbcLabel();
            this.CreateDateLabel = new PriteTra.UI.DbcLabel();
            this.OperationInfoLabel = new PriteTra.UI.DbcLabel();
            this.PatientInfoLabel = new PriteTra.UI.DbcLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox0Otmena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1Otmena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2Otmena)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.groupBox1, 5);
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 228);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(880, 88);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Карта оперативного вмешательства";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 14;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBox01, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox0Otmena, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox12, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1Otmena, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox23, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2Otmena, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_0, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_1, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_2, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_4a, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_4b, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_4c, 10, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_3, 12, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(874, 66);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // pictureBox01
            // 
            this.pictureBox01.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox01.Location = new System.Drawing.Point(202, 0);
            this.pictureBox01.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox01.Name = "pictureBox01";
            this.pictureBox01.Size = new System.Drawing.Size(32, 33);
            this.pictureBox01.TabIndex = 0;
            this.pictureBox01.TabStop = false;
            this.pictureBox01.Click += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // pictureBox0Otmena
            // 
            this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            this.pictureBox0Otmena.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox0Otmena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox0Otmena.Location = new System.Drawing.Point(85, 33);
            this.pictureBox0Otmena.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox0Otmena.Name = "pictureBox0Otmena";
            this.pictureBox0Otmena.Size = new System.Drawing.Size(32, 33);
            this.pictureBox0Otmena.TabIndex = 0;
            this.pictureBox0Otmena.TabStop = false;
            this.pictureBox0Otmena.Click += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox12.Location = new System.Drawing.Point(436, 0);
            this.pictureBox12.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(32, 33);
            this.pictureBox12.TabIndex = 0;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Click += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // pictureBox1Otmena
            // 
            this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            this.pictureBox1Otmena.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1Otmena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1Otmena.Location = new System.Drawing.Point(319, 33);
            this.pictureBox1Otmena.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1Otmena.Name = "pictureBox1Otmena";
            this.pictureBox1Otmena.Size = new System.Drawing.Size(32, 33);
            this.pictureBox1Otmena.TabIndex = 0;
            this.pictureBox1Otmena.TabStop = false;
            this.pictureBox1Otmena.Click += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox23.Location = new System.Drawing.Point(670, 0);
            this.pictureBox23.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(32, 33);
            this.pictureBox23.TabIndex = 0;
            this.pictureBox23.TabStop = false;
            this.pictureBox23.Click += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // pictureBox2Otmena
            // 
            this.pictureBox2Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            this.pictureBox2Otmena.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2Otmena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2Otmena.Location = new System.Drawing.Point(553, 33);
            this.pictureBox2Otmena.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2Otmena.Name = "pictureBox2Otmena";
            this.pictureBox2Otmena.Size = new System.Drawing.Size(32, 33);
            this.pictureBox2Otmena.TabIndex = 0;
            this.pictureBox2Otmena.TabStop = false;
            this.pictureBox2Otmena.Click += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // button_stage_0
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_0, 3);
            this.button_stage_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_0.Location = new System.Drawing.Point(3, 3);
            this.button_stage_0.Name = "button_stage_0";
            this.button_stage_0.Size = new System.Drawing.Size(196, 27);
            this.button_stage_0.TabIndex = 1;
            this.button_stage_0.Text = "Подготовка больного";
            this.button_stage_0.UseVisualStyleBackColor = true;
            // 
            // button_stage_1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_1, 3);
            this.button_stage_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_1.Location = new System.Drawing.Point(237, 3);
            this.button_stage_1.Name = "button_stage_1";
            this.button_stage_1.Size = new System.Drawing.Size(196, 27);
            this.button_stage_1.TabIndex = 2;
            this.button_stage_1.Text = "Предоперационный период";
            this.button_stage_1.UseVisualStyleBackColor = true;
            // 
            // button_stage_2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_2, 3);
            this.button_stage_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_2.Location = new System.Drawing.Point(471, 3);
            this.button_stage_2.Name = "button_stage_2";
            this.button_stage_2.Size = new System.Drawing.Size(196, 27);
            this.button_stage_2.TabIndex = 2;
            this.button_stage_2.Text = "Операция";
            this.button_stage_2.UseVisualStyleBackColor = true;
            // 
            // button_stage_4a
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_4a, 3);
            this.button_stage_4a.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_4a.Location = new System.Drawing.Point(120, 36);
            this.button_stage_4a.Name = "button_stage_4a";
            this.button_stage_4a.Size = new System.Drawing.Size(196, 27);
            this.button_stage_4a.TabIndex = 2;
            this.button_stage_4a.Text = "Отмена операции";
            this.button_stage_4a.UseVisualStyleBackColor = true;
            // 
            // button_stage_4b
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_4b, 3);
            this.button_stage_4b.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_4b.Location = new System.Drawing.Point(354, 36);
            this.button_stage_4b.Name = "button_stage_4b";
            this.button_stage_4b.Size = new System.Drawing.Size(196, 27);
            this.button_stage_4b.TabIndex = 2;
            this.button_stage_4b.Text = "Отмена операции";
            this.button_stage_4b.UseVisualStyleBackColor = true;
            // 
            // button_stage_4c
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_4c, 3);
            this.button_stage_4c.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_4c.Location = new System.Drawing.Point(588, 36);
            this.button_stage_4c.Name = "button_stage_4c";
            this.button_stage_4c.Size = new System.Drawing.Size(196, 27);
            this.button_stage_4c.TabIndex = 2;
            this.button_stage_4c.Text = "Отмена операции";
            this.button_stage_4c.UseVisualStyleBackColor = true;
            // 
            // button_stage_3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_3, 2);
            this.button_stage_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_3.Location = new System.Drawing.Point(705, 3);
            this.button_stage_3.Name = "button_stage_3";
            this.button_stage_3.Size = new System.Drawing.Size(166, 27);
            this.button_stage_3.TabIndex = 3;
            this.button_stage_3.Text = "Послеоперационный период";
            this.button_stage_3.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Пациент";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(174, 25);
            this.label2.TabIndex = 1;
            this.label2.Text = "Оперативное вмешательство";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 25);
            this.label3.TabIndex = 2;
            this.label3.Text = "Отделение";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(549, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 25);
            this.label4.TabIndex = 2;
            this.label4.Text = "Операционная";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(174, 25);
            this.label5.TabIndex = 3;
            this.label5.Text = "Протокол открыт";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(174, 25);
            this.label6.TabIndex = 3;
            this.label6.Text = "Текущий этап";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(3, 175);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(174, 25);
            this.label9.TabIndex = 3;
            this.label9.Text = "Открыт";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(3, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(174, 25);
            this.label11.TabIndex = 3;
            this.label11.Text = "Открыл";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CurrentStageTimeInfoLabel
            // 
            this.CurrentStageTimeInfoLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrentStageTimeInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentStageTimeInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentStageTimeInfoLabel.Location = new System.Drawing.Point(183, 175);
            this.CurrentStageTimeInfoLabel.Name = "CurrentStageTimeInfoLabel";
            this.CurrentStageTimeInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.CurrentStageTimeInfoLabel.TabIndex = 4;
            this.CurrentStageTimeInfoLabel.Text = "CurrentStageTimeInfoLabel";
            this.CurrentStageTimeInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CurrentStageInfoLabel
            // 
            this.CurrentStageInfoLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrentStageInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentStageInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentStageInfoLabel.Location = new System.Drawing.Point(183, 150);
            this.CurrentStageInfoLabel.Name = "CurrentStageInfoLabel";
            this.CurrentStageInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.CurrentStageInfoLabel.TabIndex = 4;
            this.CurrentStageInfoLabel.Text = "CurrentStageInfoLabel";
            this.CurrentStageInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CurrentStagePostInfoLabel
            // 
            this.CurrentStagePostInfoLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrentStagePostInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentStagePostInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentStagePostInfoLabel.Location = new System.Drawing.Point(183, 200);
            this.CurrentStagePostInfoLabel.Name = "CurrentStagePostInfoLabel";
            this.CurrentStagePostInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.CurrentStagePostInfoLabel.TabIndex = 4;
            this.CurrentStagePostInfoLabel.Text = "CurrentStagePostInfoLabel";
            this.CurrentStagePostInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperationRoomLabel
            // 
            this.OperationRoomLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.OperationRoomLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationRoomLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OperationRoomLabel.Location = new System.Drawing.Point(660, 150);
            this.OperationRoomLabel.Name = "OperationRoomLabel";
            this.OperationRoomLabel.Size = new System.Drawing.Size(223, 25);
            this.OperationRoomLabel.TabIndex = 4;
            this.OperationRoomLabel.Text = "OperationRoomLabel";
            this.OperationRoomLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DivisionInfoLabel
            // 
            this.DivisionInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DivisionInfoLabel.Location = new System.Drawing.Point(183, 50);
            this.DivisionInfoLabel.Name = "DivisionInfoLabel";
            this.DivisionInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.DivisionInfoLabel.TabIndex = 4;
            this.DivisionInfoLabel.Text = "DivisionInfoLabel";
            this.DivisionInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CloseReasonLabel
            // 
            this.CloseReasonLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CloseReasonLabel.Location = new System.Drawing.Point(183, 125);
            this.CloseReasonLabel.Name = "CloseReasonLabel";
            this.CloseReasonLabel.Size = new System.Drawing.Size(321, 25);
            this.CloseReasonLabel.TabIndex = 4;
            this.CloseReasonLabel.Text = "CreateDateLabel";
            this.CloseReasonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ClosePostLabel
            // 
            this.ClosePostLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClosePostLabel.Location = new System.Drawing.Point(660, 0);
            this.ClosePostLabel.Name = "ClosePostLabel";
            this.ClosePostLabel.Size = new System.Drawing.Size(223, 25);
            this.ClosePostLabel.TabIndex = 4;
            this.ClosePostLabel.Text = "CreateDateLabel";
            this.ClosePostLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CloseProtocolLabel
            // 
            this.CloseProtocolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CloseProtocolLabel.Location = new System.Drawing.Point(183, 100);
            this.CloseProtocolLabel.Name = "CloseProtocolLabel";
            this.CloseProtocolLabel.Size = new System.Drawing.Size(321, 25);
            this.CloseProtocolLabel.TabIndex = 4;
            this.CloseProtocolLabel.Text = "CreateDateLabel";
            this.CloseProtocolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CreateDateLabel
            // 
            this.CreateDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CreateDateLabel.Location = new System.Drawing.Point(183, 75);
            this.CreateDateLabel.Name = "CreateDateLabel";
            this.CreateDateLabel.Size = new System.Drawing.Size(321, 25);
            this.CreateDateLabel.TabIndex = 4;
            this.CreateDateLabel.Text = "CreateDateLabel";
            this.CreateDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperationInfoLabel
            // 
            this.OperationInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationInfoLabel.Location = new System.Drawing.Point(183, 25);
            this.OperationInfoLabel.Name = "OperationInfoLabel";
            this.OperationInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.OperationInfoLabel.TabIndex = 4;
            this.OperationInfoLabel.Text = "OperationInfoLabel";
            this.OperationInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PatientInfoLabel
            // 
            this.PatientInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientInfoLabel.Location = new System.Drawing.Point(183, 0);
            this.PatientInfoLabel.Name = "PatientInfoLabel";
            this.PatientInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.PatientInfoLabel.TabIndex = 4;
            this.PatientInfoLabel.Text = "PatientInfoLabel";
            this.PatientInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(3, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(174, 25);
            this.label8.TabIndex = 3;
            this.label8.Text = "Причина закрытия ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(549, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 25);
            this.label10.TabIndex = 3;
            this.label10.Text = "Протокол закрыл";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(174, 25);
            this.label7.TabIndex = 3;
            this.label7.Text = "Протокол закрыт";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 229F));
            this.tableLayoutPanel2.Controls.Add(this.CurrentStagePostInfoLabel, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.CurrentStageTimeInfoLabel, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.OperationRoomLabel, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.label4, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.CurrentStageInfoLabel, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.label10, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.ClosePostLabel, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.CloseReasonLabel, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.DivisionInfoLabel, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.CloseProtocolLabel, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.OperationInfoLabel, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.PatientInfoLabel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.CreateDateLabel, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label12, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.label13, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.label14, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.label15, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.label16, 3, 8);
            this.tableLayoutPanel2.Controls.Add(this.label17, 4, 7);
            this.tableLayoutPanel2.Controls.Add(this.label18, 4, 8);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 10;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(886, 315);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(510, 150);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 25);
            this.label12.TabIndex = 5;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(510, 175);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 25);
            this.label13.TabIndex = 5;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(510, 200);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 25);
            this.label14.TabIndex = 5;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(549, 175);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(105, 25);
            this.label15.TabIndex = 5;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(549, 200);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 25);
            this.label16.TabIndex = 5;
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(660, 175);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(223, 25);
            this.label17.TabIndex = 5;
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(660, 200);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(223, 25);
            this.label18.TabIndex = 5;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperationProtocolChangeStepForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(1200, 315);
            this.MinimumSize = new System.Drawing.Size(886, 315);
            this.Name = "OperationProtocolChangeStepForm";
            this.Size = new System.Drawing.Size(886, 315);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox0Otmena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1Otmena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2Otmena)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox01;
        private System.Windows.Forms.PictureBox pictureBox0Otmena;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox1Otmena;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox2Otmena;
        private System.Windows.Forms.Button button_stage_0;
        private System.Windows.Forms.Button button_stage_1;
        private System.Windows.Forms.Button button_stage_2;
        private System.Windows.Forms.Button button_stage_4a;
        private System.Windows.Forms.Button button_stage_4b;
        private System.Windows.Forms.Button button_stage_4c;
        private System.Windows.Forms.Button button_stage_3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcLabel CurrentStageTimeInfoLabel;
        private PriteTra.UI.DbcLabel CurrentStagePostInfoLabel;
        private PriteTra.UI.DbcLabel OperationRoomLabel;
        private PriteTra.UI.DbcLabel DivisionInfoLabel;
        private PriteTra.UI.DbcLabel CurrentStageInfoLabel;
        private PriteTra.UI.DbcLabel CreateDateLabel;
        private PriteTra.UI.DbcLabel OperationInfoLabel;
        private PriteTra.UI.DbcLabel PatientInfoLabel;
        private PriteTra.UI.DbcLabel CloseReasonLabel;
        private PriteTra.UI.DbcLabel ClosePostLabel;
        private PriteTra.UI.DbcLabel CloseProtocolLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
    }
}

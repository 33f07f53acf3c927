/*
 * Declares and lays out the bio-factor form's controls. The value controls for each data type
 * share one row and all start hidden, so the logic part decides which one to show. The factor link
 * box is wired to the OnEdited and OnSelecting handlers, and the two CDA buttons to their click
 * handlers.
 */
namespace AKUZ.Client
{
    partial class CdaChildBioFactorRouttodiagForm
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
            // The two CDA buttons receive this container in their constructors.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaChildBioFactorRouttodiagForm));
            this.EhrRusJgur22l1qoLabel = new System.Windows.Forms.Label();
            this.EhrRusJgur22l1qoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RefIntervalToDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.RefIntervalFromDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ValuePQIntDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.ValueCDdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ValueTSvcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ValueBLdbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusS0JLHGTLBJforValueLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SetValueCDcdaAddButton = new CustomControls.CDAAddButton(this.components);
            this.ValueCDcdaDeleteButton = new CustomControls.CDADeleteButton(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.ValueSTdbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusJgur22l1qoLabel
            // 
            this.EhrRusJgur22l1qoLabel.AutoSize = true;
            this.EhrRusJgur22l1qoLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusJgur22l1qoLabel.Location = new System.Drawing.Point(12, 14);
            this.EhrRusJgur22l1qoLabel.Name = "EhrRusJgur22l1qoLabel";
            this.EhrRusJgur22l1qoLabel.Size = new System.Drawing.Size(106, 13);
            this.EhrRusJgur22l1qoLabel.TabIndex = 2;
            this.EhrRusJgur22l1qoLabel.Text = "Название фактора:";
            // 
            // EhrRusJgur22l1qoVCLibLinkBox
            // 
            this.EhrRusJgur22l1qoVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusJgur22l1qoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusJgur22l1qoVCLibLinkBox.EnteredText = "";
            this.EhrRusJgur22l1qoVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRusJgur22l1qoVCLibLinkBox.Location = new System.Drawing.Point(124, 14);
            this.EhrRusJgur22l1qoVCLibLinkBox.Name = "EhrRusJgur22l1qoVCLibLinkBox";
            this.EhrRusJgur22l1qoVCLibLinkBox.Size = new System.Drawing.Size(483, 20);
            this.EhrRusJgur22l1qoVCLibLinkBox.TabIndex = 3;
            this.EhrRusJgur22l1qoVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusJgur22l1qoVCLibLinkBox_OnEdited);
            this.EhrRusJgur22l1qoVCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRusJgur22l1qoVCLibLinkBox_OnSelecting);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.RefIntervalToDbcNumBox);
            this.groupBox1.Controls.Add(this.RefIntervalFromDbcNumBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(11, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(596, 57);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Референтный интервал";
            // 
            // RefIntervalToDbcNumBox
            // 
            this.RefIntervalToDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RefIntervalToDbcNumBox.Location = new System.Drawing.Point(149, 23);
            this.RefIntervalToDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RefIntervalToDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RefIntervalToDbcNumBox.Name = "RefIntervalToDbcNumBox";
            this.RefIntervalToDbcNumBox.Size = new System.Drawing.Size(72, 20);
            this.RefIntervalToDbcNumBox.TabIndex = 1;
            // 
            // RefIntervalFromDbcNumBox
            // 
            this.RefIntervalFromDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RefIntervalFromDbcNumBox.Location = new System.Drawing.Point(44, 23);
            this.RefIntervalFromDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RefIntervalFromDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RefIntervalFromDbcNumBox.Name = "RefIntervalFromDbcNumBox";
            this.RefIntervalFromDbcNumBox.Size = new System.Drawing.Size(72, 20);
            this.RefIntervalFromDbcNumBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "От";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(122, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "до";
            // 
            // EhrRusS0JLHGTLBJIntervalVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Location = new System.Drawing.Point(365, 23);
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Name = "EhrRusS0JLHGTLBJIntervalVCLibLinkBox";
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Size = new System.Drawing.Size(221, 20);
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(245, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Единицы измерения";
            // 
            // ValuePQIntDbcNumBox
            // 
            this.ValuePQIntDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ValuePQIntDbcNumBox.Location = new System.Drawing.Point(124, 45);
            this.ValuePQIntDbcNumBox.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.ValuePQIntDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ValuePQIntDbcNumBox.Name = "ValuePQIntDbcNumBox";
            this.ValuePQIntDbcNumBox.Size = new System.Drawing.Size(157, 20);
            this.ValuePQIntDbcNumBox.TabIndex = 18;
            this.ValuePQIntDbcNumBox.Visible = false;
            // 
            // ValueCDdbcTextBox
            // 
            this.ValueCDdbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ValueCDdbcTextBox.Location = new System.Drawing.Point(231, 44);
            this.ValueCDdbcTextBox.Name = "ValueCDdbcTextBox";
            this.ValueCDdbcTextBox.Size = new System.Drawing.Size(340, 20);
            this.ValueCDdbcTextBox.TabIndex = 19;
            this.ValueCDdbcTextBox.Visible = false;
            // 
            // ValueTSvcLibDateBox
            // 
            this.ValueTSvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ValueTSvcLibDateBox.EditTextInShortDateFromat = true;
            this.ValueTSvcLibDateBox.Location = new System.Drawing.Point(124, 45);
            this.ValueTSvcLibDateBox.Name = "ValueTSvcLibDateBox";
            this.ValueTSvcLibDateBox.Size = new System.Drawing.Size(148, 20);
            this.ValueTSvcLibDateBox.TabIndex = 20;
            this.ValueTSvcLibDateBox.Visible = false;
            // 
            // ValueBLdbcCheckBox
            // 
            this.ValueBLdbcCheckBox.AutoSize = true;
            this.ValueBLdbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ValueBLdbcCheckBox.Location = new System.Drawing.Point(124, 48);
            this.ValueBLdbcCheckBox.Name = "ValueBLdbcCheckBox";
            this.ValueBLdbcCheckBox.Size = new System.Drawing.Size(98, 17);
            this.ValueBLdbcCheckBox.TabIndex = 21;
            this.ValueBLdbcCheckBox.Text = "Присутствует ";
            this.ValueBLdbcCheckBox.UseVisualStyleBackColor = false;
            this.ValueBLdbcCheckBox.Visible = false;
            // 
            // EhrRusS0JLHGTLBJforValueLinkBox
            // 
            this.EhrRusS0JLHGTLBJforValueLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJforValueLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJforValueLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRusS0JLHGTLBJforValueLinkBox.Location = new System.Drawing.Point(445, 43);
            this.EhrRusS0JLHGTLBJforValueLinkBox.Name = "EhrRusS0JLHGTLBJforValueLinkBox";
            this.EhrRusS0JLHGTLBJforValueLinkBox.Size = new System.Drawing.Size(162, 20);
            this.EhrRusS0JLHGTLBJforValueLinkBox.TabIndex = 22;
            this.EhrRusS0JLHGTLBJforValueLinkBox.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(316, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Единицы измерения";
            this.label5.Visible = false;
            // 
            // SetValueCDcdaAddButton
            // 
            this.SetValueCDcdaAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetValueCDcdaAddButton.BackColor = System.Drawing.Color.White;
            this.SetValueCDcdaAddButton.CornerRadius = 1;
            this.SetValueCDcdaAddButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SetValueCDcdaAddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.SetValueCDcdaAddButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.SetValueCDcdaAddButton.Location = new System.Drawing.Point(124, 44);
            this.SetValueCDcdaAddButton.Name = "SetValueCDcdaAddButton";
            this.SetValueCDcdaAddButton.Size = new System.Drawing.Size(101, 23);
            this.SetValueCDcdaAddButton.TabIndex = 24;
            this.SetValueCDcdaAddButton.Text = "Выбрать";
            this.SetValueCDcdaAddButton.Click += new System.EventHandler(this.SetValueCDcdaAddButton_Click);
            // 
            // ValueCDcdaDeleteButton
            // 
            this.ValueCDcdaDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ValueCDcdaDeleteButton.BackColor = System.Drawing.Color.White;
            this.ValueCDcdaDeleteButton.CornerRadius = 1;
            this.ValueCDcdaDeleteButton.Enabled = false;
            this.ValueCDcdaDeleteButton.Image = ((System.Drawing.Image)(resources.GetObject("ValueCDcdaDeleteButton.Image")));
            this.ValueCDcdaDeleteButton.Location = new System.Drawing.Point(577, 40);
            this.ValueCDcdaDeleteButton.Name = "ValueCDcdaDeleteButton";
            this.ValueCDcdaDeleteButton.Size = new System.Drawing.Size(30, 23);
            this.ValueCDcdaDeleteButton.TabIndex = 25;
            this.ValueCDcdaDeleteButton.Click += new System.EventHandler(this.ValueCDcdaDeleteButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Значение фактора:";
            // 
            // ValueSTdbcTextBox
            // 
            this.ValueSTdbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ValueSTdbcTextBox.Location = new System.Drawing.Point(124, 45);
            this.ValueSTdbcTextBox.Name = "ValueSTdbcTextBox";
            this.ValueSTdbcTextBox.Size = new System.Drawing.Size(483, 20);
            this.ValueSTdbcTextBox.TabIndex = 27;
            this.ValueSTdbcTextBox.Visible = false;
            // 
            // CdaChildBioFactorRouttodiagForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ValueCDcdaDeleteButton);
            this.Controls.Add(this.SetValueCDcdaAddButton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EhrRusS0JLHGTLBJforValueLinkBox);
            this.Controls.Add(this.ValueBLdbcCheckBox);
            this.Controls.Add(this.ValueTSvcLibDateBox);
            this.Controls.Add(this.ValuePQIntDbcNumBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRusJgur22l1qoLabel);
            this.Controls.Add(this.EhrRusJgur22l1qoVCLibLinkBox);
            this.Controls.Add(this.ValueCDdbcTextBox);
            this.Controls.Add(this.ValueSTdbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(622, 539);
            this.Name = "CdaChildBioFactorRouttodiagForm";
            this.Size = new System.Drawing.Size(622, 134);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusJgur22l1qoVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusJgur22l1qoLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcNumBox RefIntervalToDbcNumBox;
        private PriteTra.UI.DbcNumBox RefIntervalFromDbcNumBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJIntervalVCLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcNumBox ValuePQIntDbcNumBox;
        /// <summary>
        /// Not bound to an attribute; it shows the display name of the chosen CD entry.
        /// </summary>
        private PriteTra.UI.DbcTextBox ValueCDdbcTextBox;
        private PriteTra.UI.VCLibDateBox ValueTSvcLibDateBox;
        private PriteTra.UI.DbcCheckBox ValueBLdbcCheckBox;
        /// <summary>
        /// Unit for a PQ value; shown only for PQ factors.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJforValueLinkBox;
        private System.Windows.Forms.Label label5;
        private CustomControls.CDAAddButton SetValueCDcdaAddButton;
        /// <summary>
        /// Clears ValueCD; it starts disabled in InitializeComponent.
        /// </summary>
        private CustomControls.CDADeleteButton ValueCDcdaDeleteButton;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox ValueSTdbcTextBox;
    }
}

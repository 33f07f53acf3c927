using PriteTra.Expression;

namespace AKUZ.Client
{
    partial class NorririaReestrForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorririaReestrForm));
            this.DateEndDTP = new PriteTra.UI.VCLibDateBox();
            this.DateBeginDTP = new PriteTra.UI.VCLibDateBox();
            this.CostTextBox = new PriteTra.UI.DbcTextBox();
            this.IsTakedCheckBox = new System.Windows.Forms.CheckBox();
            this.MakeDateBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.makeButton = new System.Windows.Forms.Button();
            this.ItemCountTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CorrListButton = new System.Windows.Forms.Button();
            this.PrintButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.ContractLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DateEndDTP
            // 
            this.DateEndDTP.DataObject = null;
            this.DateEndDTP.Editing = true;
            this.DateEndDTP.EditTextInShortDateFromat = true;
            this.DateEndDTP.Location = new System.Drawing.Point(261, 43);
            this.DateEndDTP.Name = "DateEndDTP";
            this.DateEndDTP.ParentControl = null;
            this.DateEndDTP.Size = new System.Drawing.Size(152, 20);
            this.DateEndDTP.TabIndex = 5;
            // 
            // DateBeginDTP
            // 
            this.DateBeginDTP.DataObject = null;
            this.DateBeginDTP.Editing = true;
            this.DateBeginDTP.EditTextInShortDateFromat = true;
            this.DateBeginDTP.Location = new System.Drawing.Point(97, 43);
            this.DateBeginDTP.Name = "DateBeginDTP";
            this.DateBeginDTP.ParentControl = null;
            this.DateBeginDTP.Size = new System.Drawing.Size(133, 20);
            this.DateBeginDTP.TabIndex = 3;
            // 
            // CostTextBox
            // 
            this.CostTextBox.Enabled = false;
            this.CostTextBox.ForceReadOnly = true;
            this.CostTextBox.Location = new System.Drawing.Point(283, 67);
            this.CostTextBox.Name = "CostTextBox";
            this.CostTextBox.ParentControl = null;
            this.CostTextBox.Size = new System.Drawing.Size(130, 20);
            this.CostTextBox.TabIndex = 9;
            // 
            // IsTakedCheckBox
            // 
            this.IsTakedCheckBox.AutoSize = true;
            this.IsTakedCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IsTakedCheckBox.Location = new System.Drawing.Point(419, 20);
            this.IsTakedCheckBox.Name = "IsTakedCheckBox";
            this.IsTakedCheckBox.Size = new System.Drawing.Size(63, 17);
            this.IsTakedCheckBox.TabIndex = 12;
            this.IsTakedCheckBox.TabStop = false;
            this.IsTakedCheckBox.Text = "Принят";
            this.IsTakedCheckBox.UseVisualStyleBackColor = true;
            this.IsTakedCheckBox.Visible = false;
            this.IsTakedCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.IsTakedCheckBox_MouseClick);
            // 
            // MakeDateBox
            // 
            this.MakeDateBox.DataObject = null;
            this.MakeDateBox.Editing = true;
            this.MakeDateBox.EditTextInShortDateFromat = true;
            this.MakeDateBox.Location = new System.Drawing.Point(97, 17);
            this.MakeDateBox.Name = "MakeDateBox";
            this.MakeDateBox.ParentControl = null;
            this.MakeDateBox.Size = new System.Drawing.Size(316, 20);
            this.MakeDateBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(236, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "по";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Дата формир.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "За период с";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(236, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Сумма";
            // 
            // makeButton
            // 
            this.makeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.makeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.makeButton.Location = new System.Drawing.Point(418, 40);
            this.makeButton.Name = "makeButton";
            this.makeButton.Size = new System.Drawing.Size(110, 23);
            this.makeButton.TabIndex = 13;
            this.makeButton.Text = "Сформировать";
            this.makeButton.UseVisualStyleBackColor = true;
            this.makeButton.Click += new System.EventHandler(this.makeButton_Click);
            // 
            // ItemCountTextBox
            // 
            this.ItemCountTextBox.Enabled = false;
            this.ItemCountTextBox.ForceReadOnly = true;
            this.ItemCountTextBox.Location = new System.Drawing.Point(97, 67);
            this.ItemCountTextBox.Name = "ItemCountTextBox";
            this.ItemCountTextBox.ParentControl = null;
            this.ItemCountTextBox.Size = new System.Drawing.Size(133, 20);
            this.ItemCountTextBox.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Элементов";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CorrListButton);
            this.groupBox1.Controls.Add(this.PrintButton);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ContractLinkBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.ItemCountTextBox);
            this.groupBox1.Controls.Add(this.makeButton);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.MakeDateBox);
            this.groupBox1.Controls.Add(this.IsTakedCheckBox);
            this.groupBox1.Controls.Add(this.CostTextBox);
            this.groupBox1.Controls.Add(this.DateBeginDTP);
            this.groupBox1.Controls.Add(this.DateEndDTP);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(535, 119);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Формирование счетов";
            // 
            // CorrListButton
            // 
            this.CorrListButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CorrListButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CorrListButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CorrListButton.Location = new System.Drawing.Point(418, 90);
            this.CorrListButton.Name = "CorrListButton";
            this.CorrListButton.Size = new System.Drawing.Size(110, 23);
            this.CorrListButton.TabIndex = 15;
            this.CorrListButton.Text = "Расхождения ->";
            this.CorrListButton.UseVisualStyleBackColor = true;
            this.CorrListButton.Visible = false;
            this.CorrListButton.Click += new System.EventHandler(this.CorrListButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrintButton.Location = new System.Drawing.Point(418, 65);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(110, 23);
            this.PrintButton.TabIndex = 14;
            this.PrintButton.Text = "Распечатать";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Visible = false;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Договор";
            // 
            // ContractLinkBox
            // 
            this.ContractLinkBox.EnteredText = "";
            this.ContractLinkBox.Location = new System.Drawing.Point(97, 93);
            this.ContractLinkBox.Name = "ContractLinkBox";
            this.ContractLinkBox.Size = new System.Drawing.Size(316, 20);
            this.ContractLinkBox.TabIndex = 11;
            this.ContractLinkBox.OnSelecting += new System.EventHandler(this.ContractLinkBox_OnSelecting);
            // 
            // NorririaReestrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "NorririaReestrForm";
            this.Size = new System.Drawing.Size(543, 125);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private PriteTra.UI.VCLibDateBox DateEndDTP;
        private PriteTra.UI.VCLibDateBox DateBeginDTP;
        private PriteTra.UI.DbcTextBox CostTextBox;
        private System.Windows.Forms.CheckBox IsTakedCheckBox;
        private PriteTra.UI.VCLibDateBox MakeDateBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button makeButton;
        private PriteTra.UI.DbcTextBox ItemCountTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox ContractLinkBox;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.Button CorrListButton;
    }
}

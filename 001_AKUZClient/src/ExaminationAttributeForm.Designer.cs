namespace AKUZ.Client
{
    partial class ExaminationAttributeForm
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
            this.AttributeIndexLabel = new System.Windows.Forms.Label();
            this.LexemLabel = new System.Windows.Forms.Label();
            this.LexemEditor = new VCLib.Client.dbcFilterEditor();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.SearchButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AttributeIndexLabel
            // 
            this.AttributeIndexLabel.AutoSize = true;
            this.AttributeIndexLabel.Location = new System.Drawing.Point(3, 8);
            this.AttributeIndexLabel.Name = "AttributeIndexLabel";
            this.AttributeIndexLabel.Size = new System.Drawing.Size(47, 13);
            this.AttributeIndexLabel.TabIndex = 0;
            this.AttributeIndexLabel.Text = "Атрибут";
            // 
            // LexemLabel
            // 
            this.LexemLabel.AutoSize = true;
            this.LexemLabel.Location = new System.Drawing.Point(3, 34);
            this.LexemLabel.Name = "LexemLabel";
            this.LexemLabel.Size = new System.Drawing.Size(120, 13);
            this.LexemLabel.TabIndex = 3;
            this.LexemLabel.Text = "Лексема вычисления:";
            // 
            // LexemEditor
            // 
            this.LexemEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LexemEditor.EntName = null;
            this.LexemEditor.HideAttributesTree = false;
            this.LexemEditor.Location = new System.Drawing.Point(3, 50);
            this.LexemEditor.Name = "LexemEditor";
            this.LexemEditor.ShowCalculated = true;
            this.LexemEditor.Size = new System.Drawing.Size(634, 427);
            this.LexemEditor.TabIndex = 4;
            this.LexemEditor.ValueMode = true;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameTextBox.Location = new System.Drawing.Point(134, 5);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(396, 20);
            this.NameTextBox.TabIndex = 1;
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchButton.Location = new System.Drawing.Point(536, 3);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(101, 23);
            this.SearchButton.TabIndex = 2;
            this.SearchButton.Text = "Выбор атрибута";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ExaminationAttributeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SearchButton);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.LexemEditor);
            this.Controls.Add(this.AttributeIndexLabel);
            this.Controls.Add(this.LexemLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "ExaminationAttributeForm";
            this.Size = new System.Drawing.Size(640, 480);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label AttributeIndexLabel;
        private System.Windows.Forms.Label LexemLabel;
        private VCLib.Client.dbcFilterEditor LexemEditor;
        private PriteTra.UI.DbcTextBox NameTextBox;
        private System.Windows.Forms.Button SearchButton;
    }
}

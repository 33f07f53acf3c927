namespace AKUZ.Client
{
    partial class IclResearchParamForm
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
            this.ParamNameLabel = new System.Windows.Forms.Label();
            this.ParamValueLabel = new System.Windows.Forms.Label();
            this.ParamUnitsLabel = new System.Windows.Forms.Label();
            this.ParamNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ParamValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ParamUnitsDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ParamNameLabel
            // 
            this.ParamNameLabel.AutoSize = true;
            this.ParamNameLabel.Location = new System.Drawing.Point(14, 9);
            this.ParamNameLabel.Name = "ParamNameLabel";
            this.ParamNameLabel.Size = new System.Drawing.Size(86, 13);
            this.ParamNameLabel.TabIndex = 2;
            this.ParamNameLabel.Text = "Наименование:";
            // 
            // ParamValueLabel
            // 
            this.ParamValueLabel.AutoSize = true;
            this.ParamValueLabel.Location = new System.Drawing.Point(14, 34);
            this.ParamValueLabel.Name = "ParamValueLabel";
            this.ParamValueLabel.Size = new System.Drawing.Size(116, 13);
            this.ParamValueLabel.TabIndex = 4;
            this.ParamValueLabel.Text = "Значение параметра:";
            // 
            // ParamUnitsLabel
            // 
            this.ParamUnitsLabel.AutoSize = true;
            this.ParamUnitsLabel.Location = new System.Drawing.Point(14, 59);
            this.ParamUnitsLabel.Name = "ParamUnitsLabel";
            this.ParamUnitsLabel.Size = new System.Drawing.Size(172, 13);
            this.ParamUnitsLabel.TabIndex = 6;
            this.ParamUnitsLabel.Text = "Единицы измерения параметра:";
            // 
            // ParamNameDbcTextBox
            // 
            this.ParamNameDbcTextBox.Location = new System.Drawing.Point(242, 9);
            this.ParamNameDbcTextBox.Name = "ParamNameDbcTextBox";
            this.ParamNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ParamNameDbcTextBox.TabIndex = 3;
            // 
            // ParamValueDbcTextBox
            // 
            this.ParamValueDbcTextBox.Location = new System.Drawing.Point(242, 34);
            this.ParamValueDbcTextBox.Name = "ParamValueDbcTextBox";
            this.ParamValueDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ParamValueDbcTextBox.TabIndex = 5;
            // 
            // ParamUnitsDbcTextBox
            // 
            this.ParamUnitsDbcTextBox.Location = new System.Drawing.Point(242, 59);
            this.ParamUnitsDbcTextBox.Name = "ParamUnitsDbcTextBox";
            this.ParamUnitsDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ParamUnitsDbcTextBox.TabIndex = 7;
            // 
            // IclResearchParamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ParamNameLabel);
            this.Controls.Add(this.ParamNameDbcTextBox);
            this.Controls.Add(this.ParamValueLabel);
            this.Controls.Add(this.ParamValueDbcTextBox);
            this.Controls.Add(this.ParamUnitsLabel);
            this.Controls.Add(this.ParamUnitsDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(483, 94);
            this.MinimumSize = new System.Drawing.Size(483, 94);
            this.Name = "IclResearchParamForm";
            this.Size = new System.Drawing.Size(483, 94);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox ParamNameDbcTextBox;
        private PriteTra.UI.DbcTextBox ParamValueDbcTextBox;
        private PriteTra.UI.DbcTextBox ParamUnitsDbcTextBox;
        private System.Windows.Forms.Label ParamNameLabel;
        private System.Windows.Forms.Label ParamValueLabel;
        private System.Windows.Forms.Label ParamUnitsLabel;
    }
}

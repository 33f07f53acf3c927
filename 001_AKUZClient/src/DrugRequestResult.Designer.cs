namespace AKUZ.Client
{
    partial class DrugRequestResult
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
            this.ObjectsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.label1 = new System.Windows.Forms.Label();
            this.ExitCodeTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ObjectsListView
            // 
            this.ObjectsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObjectsListView.FullRowSelect = true;
            this.ObjectsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ObjectsListView.Location = new System.Drawing.Point(13, 64);
            this.ObjectsListView.Name = "ObjectsListView";
            this.ObjectsListView.Size = new System.Drawing.Size(616, 214);
            this.ObjectsListView.TabIndex = 1;
            this.ObjectsListView.UseCompatibleStateImageBehavior = false;
            this.ObjectsListView.View = System.Windows.Forms.View.Details;
            this.ObjectsListView.ItemActivate += new System.EventHandler(this.ObjectsListView_ItemActivate);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Код выполнения:";
            // 
            // ExitCodeTextBox
            // 
            this.ExitCodeTextBox.Location = new System.Drawing.Point(113, 6);
            this.ExitCodeTextBox.Name = "ExitCodeTextBox";
            this.ExitCodeTextBox.ReadOnly = true;
            this.ExitCodeTextBox.Size = new System.Drawing.Size(231, 20);
            this.ExitCodeTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Результат выполнения:";
            // 
            // DrugRequestResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ExitCodeTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ObjectsListView);
            this.MinimumSize = new System.Drawing.Size(642, 286);
            this.Name = "DrugRequestResult";
            this.Size = new System.Drawing.Size(642, 286);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.Controls.SimpleControls.SmartListView ObjectsListView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ExitCodeTextBox;
        private System.Windows.Forms.Label label2;
    }
}

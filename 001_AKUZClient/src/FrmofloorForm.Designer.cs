namespace AKUZ.Client
{
    partial class FrmofloorForm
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
            this.components = new System.ComponentModel.Container();
            this.floorIdLabel = new System.Windows.Forms.Label();
            this.floorNameLabel = new System.Windows.Forms.Label();
            this.FrmoRoomssLabel = new System.Windows.Forms.Label();
            this.floorIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.floorNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FrmoRoomssDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // floorIdLabel
            // 
            this.floorIdLabel.AutoSize = true;
            this.floorIdLabel.Location = new System.Drawing.Point(12, 11);
            this.floorIdLabel.Name = "floorIdLabel";
            this.floorIdLabel.Size = new System.Drawing.Size(124, 13);
            this.floorIdLabel.TabIndex = 0;
            this.floorIdLabel.Text = "Идентификатор этажа:";
            // 
            // floorNameLabel
            // 
            this.floorNameLabel.AutoSize = true;
            this.floorNameLabel.Location = new System.Drawing.Point(12, 35);
            this.floorNameLabel.Name = "floorNameLabel";
            this.floorNameLabel.Size = new System.Drawing.Size(233, 13);
            this.floorNameLabel.TabIndex = 2;
            this.floorNameLabel.Text = "Этаж, на котором расположено помещение:";
            // 
            // FrmoRoomssLabel
            // 
            this.FrmoRoomssLabel.AutoSize = true;
            this.FrmoRoomssLabel.Location = new System.Drawing.Point(12, 61);
            this.FrmoRoomssLabel.Name = "FrmoRoomssLabel";
            this.FrmoRoomssLabel.Size = new System.Drawing.Size(262, 13);
            this.FrmoRoomssLabel.TabIndex = 4;
            this.FrmoRoomssLabel.Text = "Данные о помещениях, расположенных в здании:";
            // 
            // floorIdDbcTextBox
            // 
            this.floorIdDbcTextBox.Location = new System.Drawing.Point(262, 7);
            this.floorIdDbcTextBox.Name = "floorIdDbcTextBox";
            this.floorIdDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.floorIdDbcTextBox.TabIndex = 1;
            // 
            // floorNameDbcTextBox
            // 
            this.floorNameDbcTextBox.Location = new System.Drawing.Point(262, 31);
            this.floorNameDbcTextBox.Name = "floorNameDbcTextBox";
            this.floorNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.floorNameDbcTextBox.TabIndex = 3;
            // 
            // FrmoRoomssDbcListView2
            // 
            this.FrmoRoomssDbcListView2.ForceReadOnly = false;
            this.FrmoRoomssDbcListView2.FullRowSelect = true;
            this.FrmoRoomssDbcListView2.GridLines = true;
            this.FrmoRoomssDbcListView2.HideSelection = false;
            this.FrmoRoomssDbcListView2.Location = new System.Drawing.Point(15, 80);
            this.FrmoRoomssDbcListView2.Name = "FrmoRoomssDbcListView2";
            this.FrmoRoomssDbcListView2.OwnerDraw = true;
            this.FrmoRoomssDbcListView2.SelectedObject = null;
            this.FrmoRoomssDbcListView2.ShowItemToolTips = true;
            this.FrmoRoomssDbcListView2.Size = new System.Drawing.Size(568, 104);
            this.FrmoRoomssDbcListView2.StyleType = null;
            this.FrmoRoomssDbcListView2.TabIndex = 5;
            this.FrmoRoomssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoRoomssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrmofloorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.floorIdLabel);
            this.Controls.Add(this.floorIdDbcTextBox);
            this.Controls.Add(this.floorNameLabel);
            this.Controls.Add(this.floorNameDbcTextBox);
            this.Controls.Add(this.FrmoRoomssLabel);
            this.Controls.Add(this.FrmoRoomssDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(603, 198);
            this.Name = "FrmofloorForm";
            this.Size = new System.Drawing.Size(603, 198);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

        private PriteTra.UI.DbcListView2 FrmoRoomssDbcListView2;
        private PriteTra.UI.DbcTextBox floorIdDbcTextBox;
        private PriteTra.UI.DbcTextBox floorNameDbcTextBox;
        private System.Windows.Forms.Label floorIdLabel;
        private System.Windows.Forms.Label floorNameLabel;
        private System.Windows.Forms.Label FrmoRoomssLabel;
    }
}

namespace AKUZ.Client
{
    partial class FrmoequipmentdepartForm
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
            this.departIdLabel = new System.Windows.Forms.Label();
            this.departNameLabel = new System.Windows.Forms.Label();
            this.FrmoRoomssLabel = new System.Windows.Forms.Label();
            this.FrmoSubdivisionsLabel = new System.Windows.Forms.Label();
            this.departIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.departNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FrmoRoomssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrmoSubdivisionsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // departIdLabel
            // 
            this.departIdLabel.AutoSize = true;
            this.departIdLabel.Location = new System.Drawing.Point(12, 10);
            this.departIdLabel.Name = "departIdLabel";
            this.departIdLabel.Size = new System.Drawing.Size(136, 13);
            this.departIdLabel.TabIndex = 0;
            this.departIdLabel.Text = "Идентификатор СП (OID):";
            // 
            // departNameLabel
            // 
            this.departNameLabel.AutoSize = true;
            this.departNameLabel.Location = new System.Drawing.Point(12, 35);
            this.departNameLabel.Name = "departNameLabel";
            this.departNameLabel.Size = new System.Drawing.Size(104, 13);
            this.departNameLabel.TabIndex = 2;
            this.departNameLabel.Text = "Наименование СП:";
            // 
            // FrmoRoomssLabel
            // 
            this.FrmoRoomssLabel.AutoSize = true;
            this.FrmoRoomssLabel.Location = new System.Drawing.Point(12, 65);
            this.FrmoRoomssLabel.Name = "FrmoRoomssLabel";
            this.FrmoRoomssLabel.Size = new System.Drawing.Size(262, 13);
            this.FrmoRoomssLabel.TabIndex = 4;
            this.FrmoRoomssLabel.Text = "Данные о помещениях, расположенных в здании:";
            // 
            // FrmoSubdivisionsLabel
            // 
            this.FrmoSubdivisionsLabel.AutoSize = true;
            this.FrmoSubdivisionsLabel.Location = new System.Drawing.Point(12, 223);
            this.FrmoSubdivisionsLabel.Name = "FrmoSubdivisionsLabel";
            this.FrmoSubdivisionsLabel.Size = new System.Drawing.Size(65, 13);
            this.FrmoSubdivisionsLabel.TabIndex = 6;
            this.FrmoSubdivisionsLabel.Text = "Отделение:";
            // 
            // departIdDbcTextBox
            // 
            this.departIdDbcTextBox.Location = new System.Drawing.Point(240, 10);
            this.departIdDbcTextBox.Name = "departIdDbcTextBox";
            this.departIdDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.departIdDbcTextBox.TabIndex = 1;
            // 
            // departNameDbcTextBox
            // 
            this.departNameDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.departNameDbcTextBox.Name = "departNameDbcTextBox";
            this.departNameDbcTextBox.Size = new System.Drawing.Size(464, 20);
            this.departNameDbcTextBox.TabIndex = 3;
            // 
            // FrmoRoomssDbcListView2
            // 
            this.FrmoRoomssDbcListView2.ForceReadOnly = false;
            this.FrmoRoomssDbcListView2.FullRowSelect = true;
            this.FrmoRoomssDbcListView2.GridLines = true;
            this.FrmoRoomssDbcListView2.HideSelection = false;
            this.FrmoRoomssDbcListView2.Location = new System.Drawing.Point(15, 86);
            this.FrmoRoomssDbcListView2.Name = "FrmoRoomssDbcListView2";
            this.FrmoRoomssDbcListView2.OwnerDraw = true;
            this.FrmoRoomssDbcListView2.SelectedObject = null;
            this.FrmoRoomssDbcListView2.ShowItemToolTips = true;
            this.FrmoRoomssDbcListView2.Size = new System.Drawing.Size(689, 120);
            this.FrmoRoomssDbcListView2.StyleType = null;
            this.FrmoRoomssDbcListView2.TabIndex = 5;
            this.FrmoRoomssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoRoomssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrmoSubdivisionsDbcListView2
            // 
            this.FrmoSubdivisionsDbcListView2.ForceReadOnly = false;
            this.FrmoSubdivisionsDbcListView2.FullRowSelect = true;
            this.FrmoSubdivisionsDbcListView2.GridLines = true;
            this.FrmoSubdivisionsDbcListView2.HideSelection = false;
            this.FrmoSubdivisionsDbcListView2.Location = new System.Drawing.Point(15, 245);
            this.FrmoSubdivisionsDbcListView2.Name = "FrmoSubdivisionsDbcListView2";
            this.FrmoSubdivisionsDbcListView2.OwnerDraw = true;
            this.FrmoSubdivisionsDbcListView2.SelectedObject = null;
            this.FrmoSubdivisionsDbcListView2.ShowItemToolTips = true;
            this.FrmoSubdivisionsDbcListView2.Size = new System.Drawing.Size(689, 120);
            this.FrmoSubdivisionsDbcListView2.StyleType = null;
            this.FrmoSubdivisionsDbcListView2.TabIndex = 7;
            this.FrmoSubdivisionsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoSubdivisionsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrmoequipmentdepartForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.departIdLabel);
            this.Controls.Add(this.departIdDbcTextBox);
            this.Controls.Add(this.departNameLabel);
            this.Controls.Add(this.departNameDbcTextBox);
            this.Controls.Add(this.FrmoRoomssLabel);
            this.Controls.Add(this.FrmoRoomssDbcListView2);
            this.Controls.Add(this.FrmoSubdivisionsLabel);
            this.Controls.Add(this.FrmoSubdivisionsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "FrmoequipmentdepartForm";
            this.Size = new System.Drawing.Size(722, 384);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

        private PriteTra.UI.DbcListView2 FrmoRoomssDbcListView2;
        private PriteTra.UI.DbcListView2 FrmoSubdivisionsDbcListView2;
        private PriteTra.UI.DbcTextBox departIdDbcTextBox;
        private PriteTra.UI.DbcTextBox departNameDbcTextBox;
        private System.Windows.Forms.Label departIdLabel;
        private System.Windows.Forms.Label departNameLabel;
        private System.Windows.Forms.Label FrmoRoomssLabel;
        private System.Windows.Forms.Label FrmoSubdivisionsLabel;
    }
}

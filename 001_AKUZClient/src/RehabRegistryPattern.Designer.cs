namespace AKUZ.Client
{
	partial class RehabRegistryPattern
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.StateStandardList = new PriteTra.UI.StandardListForm();
			this.SuspendLayout();
			// 
			// StateStandardList
			// 
			this.StateStandardList.AutoRefreshAllowed = false;
			this.StateStandardList.AutoScroll = true;
			this.StateStandardList.AutoScrollMinSize = new System.Drawing.Size(0, 132);
			this.StateStandardList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StateStandardList.ForceReadOnly = false;
			this.StateStandardList.HideSelection = false;
			this.StateStandardList.InModalState = true;
			this.StateStandardList.Location = new System.Drawing.Point(0, 0);
			this.StateStandardList.MinimumSize = new System.Drawing.Size(552, 361);
			this.StateStandardList.Name = "StateStandardList";
			this.StateStandardList.ProcessIndicatorVisible = false;
			this.StateStandardList.Size = new System.Drawing.Size(986, 490);
			this.StateStandardList.TabIndex = 14;
			this.StateStandardList.ItemActivated += new System.EventHandler(this.ListView_DoubleClick);
			this.StateStandardList.SelectedItemChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
			// 
			// RehabRegistryPattern
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.StateStandardList);
			this.MinimumSize = new System.Drawing.Size(986, 490);
			this.Name = "RehabRegistryPattern";
			this.Size = new System.Drawing.Size(986, 490);
			this.ResumeLayout(false);

		}

		#endregion

		private PriteTra.UI.StandardListForm StateStandardList;
	}
}

/*
 * A tooth control whose layout comes from the designer. It has a number label and a checkbox along
 * the top, and three overlapping root panels at the same spot. Those root panels hold one, two or
 * three white root slots. A parts drawing is docked at the bottom, and a link label sits over it.
 * InitPanels hands all of these to the ToothControl base, which works with them through its Main*
 * members.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace AKUZ.Client.CustomControls
{
	public class BotToothControl : ToothControl
	{
		private System.Windows.Forms.Panel Root1Of3Panel;
		private System.Windows.Forms.Panel Root3Of3Panel;
		private System.Windows.Forms.Panel Root2Of3Panel;
		private System.Windows.Forms.Panel Root2Of2Panel;
		private System.Windows.Forms.Panel Root1Of2Panel;
		private System.Windows.Forms.Panel PanelRoot1;
		private System.Windows.Forms.Panel Root1Of1Panel;
		private PartsOfToothControl PartsPanel;
		private System.Windows.Forms.Panel PanelRoot3;
		private System.Windows.Forms.Panel PanelRoot2;
		private Label label1;
		private System.Windows.Forms.LinkLabel linkLabel;
		private ContextMenuStrip Part5OfToothMenuStrip;
		private ContextMenuStrip GeneralContextMenuStrip;
		private CheckBox CheckBox;
		private System.ComponentModel.IContainer components;

		public BotToothControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Assigns every designer control to the base's Main* members before calling
		/// base.InitPanels last, so the base only runs once they are set. The checkbox is shown and
		/// passed to the base only when ToothCardClientModule.MassActions is true. Otherwise
		/// base.CheckBox is left unchanged.
		/// </summary>
		protected override void InitPanels()
		{
			MainPartsPanel = PartsPanel;
			MainPanelRoot1 = PanelRoot1;
			MainPanelRoot2 = PanelRoot2;
			MainPanelRoot3 = PanelRoot3;
			MainRoot1Of3Panel = Root1Of3Panel;
			MainRoot2Of3Panel = Root2Of3Panel;
			MainRoot3Of3Panel = Root3Of3Panel;
			MainRoot1Of2Panel = Root1Of2Panel;
			MainRoot2Of2Panel = Root2Of2Panel;
			MainRoot1Of1Panel = Root1Of1Panel;
			Mainlabel1 = label1;
			MainlinkLabel = linkLabel;
			CheckBox.Visible = ToothCardClientModule.MassActions;
			if (ToothCardClientModule.MassActions)
			{
				base.CheckBox = CheckBox;
			}
			base.InitPanels();
		}

		protected override void Dispose(bool disposing)
		{
			// The components container owns the two context menu strips created in
			// InitializeComponent.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PanelRoot3 = new System.Windows.Forms.Panel();
			this.Root3Of3Panel = new System.Windows.Forms.Panel();
			this.Root1Of3Panel = new System.Windows.Forms.Panel();
			this.Root2Of3Panel = new System.Windows.Forms.Panel();
			this.PanelRoot2 = new System.Windows.Forms.Panel();
			this.Root2Of2Panel = new System.Windows.Forms.Panel();
			this.Root1Of2Panel = new System.Windows.Forms.Panel();
			this.PanelRoot1 = new System.Windows.Forms.Panel();
			this.Root1Of1Panel = new System.Windows.Forms.Panel();
			this.Part5OfToothMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.GeneralContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.PartsPanel = new AKUZ.Client.CustomControls.PartsOfToothControl();
			this.linkLabel = new System.Windows.Forms.LinkLabel();
			this.CheckBox = new System.Windows.Forms.CheckBox();
			this.PanelRoot3.SuspendLayout();
			this.PanelRoot2.SuspendLayout();
			this.PanelRoot1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelRoot3
			// 
			this.PanelRoot3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.PanelRoot3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelRoot3.Controls.Add(this.Root3Of3Panel);
			this.PanelRoot3.Controls.Add(this.Root1Of3Panel);
			this.PanelRoot3.Controls.Add(this.Root2Of3Panel);
			this.PanelRoot3.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelRoot3.Location = new System.Drawing.Point(0, 19);
			this.PanelRoot3.Name = "PanelRoot3";
			this.PanelRoot3.Size = new System.Drawing.Size(50, 50);
			this.PanelRoot3.TabIndex = 3;
			// 
			// Root3Of3Panel
			// 
			this.Root3Of3Panel.BackColor = System.Drawing.Color.White;
			this.Root3Of3Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Root3Of3Panel.Location = new System.Drawing.Point(33, 25);
			this.Root3Of3Panel.Name = "Root3Of3Panel";
			this.Root3Of3Panel.Size = new System.Drawing.Size(14, 25);
			this.Root3Of3Panel.TabIndex = 9;
			this.Root3Of3Panel.Tag = "";
			// 
			// Root1Of3Panel
			// 
			this.Root1Of3Panel.BackColor = System.Drawing.Color.White;
			this.Root1Of3Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Root1Of3Panel.Location = new System.Drawing.Point(1, 25);
			this.Root1Of3Panel.Name = "Root1Of3Panel";
			this.Root1Of3Panel.Size = new System.Drawing.Size(14, 25);
			this.Root1Of3Panel.TabIndex = 4;
			this.Root1Of3Panel.Tag = "";
			// 
			// Root2Of3Panel
			// 
			this.Root2Of3Panel.BackColor = System.Drawing.Color.White;
			this.Root2Of3Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Root2Of3Panel.Location = new System.Drawing.Point(17, 25);
			this.Root2Of3Panel.Name = "Root2Of3Panel";
			this.Root2Of3Panel.Size = new System.Drawing.Size(14, 25);
			this.Root2Of3Panel.TabIndex = 10;
			this.Root2Of3Panel.Tag = "";
			// 
			// PanelRoot2
			// 
			this.PanelRoot2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.PanelRoot2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelRoot2.Controls.Add(this.Root2Of2Panel);
			this.PanelRoot2.Controls.Add(this.Root1Of2Panel);
			this.PanelRoot2.Location = new System.Drawing.Point(0, 19);
			this.PanelRoot2.Name = "PanelRoot2";
			this.PanelRoot2.Size = new System.Drawing.Size(50, 50);
			this.PanelRoot2.TabIndex = 15;
			// 
			// Root2Of2Panel
			// 
			this.Root2Of2Panel.BackColor = System.Drawing.Color.White;
			this.Root2Of2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Root2Of2Panel.Location = new System.Drawing.Point(26, 25);
			this.Root2Of2Panel.Name = "Root2Of2Panel";
			this.Root2Of2Panel.Size = new System.Drawing.Size(20, 25);
			this.Root2Of2Panel.TabIndex = 17;
			this.Root2Of2Panel.Tag = "";
			// 
			// Root1Of2Panel
			// 
			this.Root1Of2Panel.BackColor = System.Drawing.Color.White;
			this.Root1Of2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Root1Of2Panel.Location = new System.Drawing.Point(2, 25);
			this.Root1Of2Panel.Name = "Root1Of2Panel";
			this.Root1Of2Panel.Size = new System.Drawing.Size(20, 25);
			this.Root1Of2Panel.TabIndex = 16;
			this.Root1Of2Panel.Tag = "";
			// 
			// PanelRoot1
			// 
			this.PanelRoot1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.PanelRoot1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelRoot1.Controls.Add(this.Root1Of1Panel);
			this.PanelRoot1.ForeColor = System.Drawing.Color.Black;
			this.PanelRoot1.Location = new System.Drawing.Point(0, 19);
			this.PanelRoot1.Name = "PanelRoot1";
			this.PanelRoot1.Size = new System.Drawing.Size(50, 50);
			this.PanelRoot1.TabIndex = 18;
			// 
			// Root1Of1Panel
			// 
			this.Root1Of1Panel.BackColor = System.Drawing.Color.White;
			this.Root1Of1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Root1Of1Panel.Location = new System.Drawing.Point(14, 25);
			this.Root1Of1Panel.Name = "Root1Of1Panel";
			this.Root1Of1Panel.Size = new System.Drawing.Size(20, 25);
			this.Root1Of1Panel.TabIndex = 19;
			this.Root1Of1Panel.Tag = "";
			// 
			// Part5OfToothMenuStrip
			// 
			this.Part5OfToothMenuStrip.Name = "PartOfToothMenuStrip";
			this.Part5OfToothMenuStrip.Size = new System.Drawing.Size(61, 4);
			// 
			// GeneralContextMenuStrip
			// 
			this.GeneralContextMenuStrip.Name = "PartOfToothMenuStrip";
			this.GeneralContextMenuStrip.Size = new System.Drawing.Size(61, 4);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(18, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "№";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PartsPanel
			// 
			this.PartsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PartsPanel.Location = new System.Drawing.Point(0, 68);
			this.PartsPanel.Name = "PartsPanel";
			this.PartsPanel.Size = new System.Drawing.Size(50, 50);
			this.PartsPanel.TabIndex = 19;
			// 
			// linkLabel
			// 
			this.linkLabel.Location = new System.Drawing.Point(6, 46);
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.Size = new System.Drawing.Size(44, 41);
			this.linkLabel.TabIndex = 21;
			this.linkLabel.TabStop = true;
			this.linkLabel.Text = "Зуб отсутствует";
			this.linkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CheckBox
			// 
			this.CheckBox.AutoSize = true;
			this.CheckBox.Location = new System.Drawing.Point(1, 3);
			this.CheckBox.Name = "CheckBox";
			this.CheckBox.Size = new System.Drawing.Size(13, 13);
			this.CheckBox.TabIndex = 22;
			this.CheckBox.UseVisualStyleBackColor = true;
			// 
			// BotToothControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CheckBox);
			this.Controls.Add(this.PanelRoot3);
			this.Controls.Add(this.PartsPanel);
			this.Controls.Add(this.PanelRoot2);
			this.Controls.Add(this.PanelRoot1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.linkLabel);
			this.Name = "BotToothControl";
			this.Size = new System.Drawing.Size(52, 120);
			this.PanelRoot3.ResumeLayout(false);
			this.PanelRoot2.ResumeLayout(false);
			this.PanelRoot1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

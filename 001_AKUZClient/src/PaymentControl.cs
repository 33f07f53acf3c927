/*
 * A fixed-border 520x55 WinForms row whose multiline text box stretches with the control while the
 * two buttons stay pinned top-right; all three are public fields.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	public class PaymentControl : UserControl
	{
		private IContainer components;
		public Button Printbutton;
		public Button Openbutton;
		public TextBox Namelabel;

		public PaymentControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while children are configured, so anchoring is computed once at the
		/// end.
		/// </summary>
		private void InitializeComponent()
		{
            Printbutton = new System.Windows.Forms.Button();
            Openbutton = new System.Windows.Forms.Button();
            Namelabel = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // Printbutton
            // 
            Printbutton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Printbutton.Location = new System.Drawing.Point(442, 3);
            Printbutton.Name = "Printbutton";
            Printbutton.Size = new System.Drawing.Size(75, 50);
            Printbutton.TabIndex = 1;
            Printbutton.Text = "Распечать";
            Printbutton.UseVisualStyleBackColor = true;
            // 
            // Openbutton
            // 
            Openbutton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Openbutton.Location = new System.Drawing.Point(361, 3);
            Openbutton.Name = "Openbutton";
            Openbutton.Size = new System.Drawing.Size(75, 50);
            Openbutton.TabIndex = 1;
            Openbutton.Text = "Открыть";
            Openbutton.UseVisualStyleBackColor = true;
            // 
            // Namelabel
            // 
            Namelabel.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            Namelabel.Location = new System.Drawing.Point(4, 4);
            Namelabel.Multiline = true;
            Namelabel.Name = "Namelabel";
            Namelabel.ScrollBars = ScrollBars.Vertical;
            Namelabel.Size = new System.Drawing.Size(351, 48);
            Namelabel.TabIndex = 2;
            // 
            // PaymentControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(this.Namelabel);
            Controls.Add(Openbutton);
            Controls.Add(Printbutton);
            Name = "PaymentControl";
            Size = new Size(520, 55);
            ResumeLayout(false);
            PerformLayout();
		}
	}
}

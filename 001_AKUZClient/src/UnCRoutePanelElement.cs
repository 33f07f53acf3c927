/*
 * A bordered panel item that shows a route's name in a borderless, read-only, multiline text box,
 * with open and print links below it. Its controls are public so the owning panel can fill the
 * text and handle the link clicks. IsCollapsed starts true and is never read or changed here.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Элемент, отображающий инфо о направлении в левой панели
	/// </summary>
	public class UnCRoutePanelElement : System.Windows.Forms.UserControl
	{
		#region Поля:private
		private System.ComponentModel.IContainer components;
		#endregion

		#region Поля:public
		public TextBox NametextBox;
		public LinkLabel OpenLabel;
		public LinkLabel PrintLabel;
		public bool IsCollapsed = true;
		#endregion
		
		#region Код, автоматически созданный конструктором компонентов
		public UnCRoutePanelElement()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Код, автоматически созданный конструктором компонентов
		private void InitializeComponent()
		{
			this.NametextBox = new System.Windows.Forms.TextBox();
			this.OpenLabel = new System.Windows.Forms.LinkLabel();
			this.PrintLabel = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			//
			// NametextBox
			//
			this.NametextBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.NametextBox.BackColor = System.Drawing.SystemColors.Control;
			this.NametextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.NametextBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.NametextBox.Location = new System.Drawing.Point(-1, 1);
			this.NametextBox.Multiline = true;
			this.NametextBox.Name = "NametextBox";
			this.NametextBox.ReadOnly = true;
			this.NametextBox.Size = new System.Drawing.Size(267, 67);
			this.NametextBox.TabIndex = 2;
			this.NametextBox.Text = "Тест наименование";
			//
			// OpenLabel
			//
			this.OpenLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.OpenLabel.AutoSize = true;
			this.OpenLabel.Location = new System.Drawing.Point(4, 74);
			this.OpenLabel.Name = "OpenLabel";
			this.OpenLabel.Size = new System.Drawing.Size(120, 13);
			this.OpenLabel.TabIndex = 3;
			this.OpenLabel.TabStop = true;
			this.OpenLabel.Text = "Открыть направление";
			//
			// PrintLabel
			//
			this.PrintLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.PrintLabel.AutoSize = true;
			this.PrintLabel.Location = new System.Drawing.Point(223, 74);
			this.PrintLabel.Name = "PrintLabel";
			this.PrintLabel.Size = new System.Drawing.Size(43, 13);
			this.PrintLabel.TabIndex = 4;
			this.PrintLabel.TabStop = true;
			this.PrintLabel.Text = "Печать";
			//
			// UnCRoutePanelElement
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.PrintLabel);
			this.Controls.Add(this.OpenLabel);
			this.Controls.Add(this.NametextBox);
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Name = "UnCRoutePanelElement";
			this.Size = new System.Drawing.Size(269, 91);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
	}
}

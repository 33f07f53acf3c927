/*
 * A modal dialog with one multiline text box filling the form and a single default OK command. A
 * discarding close clears the box before the base check runs, so a caller that reads TextBox.Text
 * afterwards gets an empty string.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace VMP.Client
{
	/// <summary>
	/// Modal dialog that asks for a text under the given caption. The text is valid only when the dialog was
	/// confirmed; a cancelled dialog leaves it empty.
	/// </summary>
	public class SelectTextForm : BaseForm
	{
		private readonly string caption;
		private CommandCollection formCommands;
		private string text = string.Empty;
		public TextBox TextBox;

		public SelectTextForm(string caption)
		{
			this.caption = caption;
			InitializeComponent();
		}

		public override string Caption
		{
			get { return caption; }
		}

		public override CommandCollection FormCommands
		{
			get
			{
				// Built on first read and then reused, so every call returns the same collection.
				if (formCommands == null)
				{
					formCommands = new CommandCollection()
					{
						FormCommand.CreateDefault("Ок", "DefaultCommandOK")
					};
				}
				return formCommands;
			}
		}

		public override bool CanClose(bool discardData)
		{
			if (discardData)
				TextBox.Text = string.Empty;
			return base.CanClose(discardData);
		}

		private void InitializeComponent()
		{
			this.TextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// TextBox
			// 
			this.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBox.Multiline = true;
			this.TextBox.Name = "TextBox";
			this.TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox.TabIndex = 0;
			// 
			// SelectTextForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TextBox);
			this.Name = "SelectTextForm";
			this.Size = new System.Drawing.Size(360, 120);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

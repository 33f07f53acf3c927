// Added: the base of the plain choice dialogs written for forms that 001's callers open modal through
// OpenFormProcess and read back (DiscardData, the returned Data, a chosen value); no shipped class fits them.
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// A dialog form with "ОК" and "Отмена" at the bottom. "ОК" asks the derived form for its result
	/// (TryAccept) and closes with it as the form's Data; "Отмена" and Escape close with DiscardData set and no
	/// Data. The body of the dialog goes into Body.
	/// </summary>
	public class PlainDialogForm : BaseForm
	{
		private readonly string caption;

		/// <summary>True unless the dialog was closed with "ОК".</summary>
		public bool DiscardData = true;

		protected readonly Panel Body = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };

		protected readonly Button OkButton = new Button { Text = "ОК", DialogResult = DialogResult.None };

		protected readonly Button CancelButton = new Button { Text = "Отмена" };

		public PlainDialogForm(string caption)
		{
			this.caption = caption;
			Size = new Size(420, 300);
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
			buttons.Controls.Add(CancelButton);
			buttons.Controls.Add(OkButton);
			OkButton.Click += (s, e) => Accept();
			CancelButton.Click += (s, e) => Discard();
			Controls.Add(Body);
			Controls.Add(buttons);
		}

		public override string Caption
		{
			get { return caption; }
		}

		public override CommandCollection FormCommands
		{
			get { return null; }
		}

		/// <summary>The result of the dialog, or false (after telling the user) when it cannot close yet.</summary>
		protected virtual bool TryAccept(out object result)
		{
			result = true;
			return true;
		}

		protected void Accept()
		{
			object result;
			if (!TryAccept(out result))
				return;
			Data = result ?? true;
			DiscardData = false;
			CloseFormProcess.Run(this, false);
		}

		protected void Discard()
		{
			Data = null;
			DiscardData = true;
			CloseFormProcess.Run(this, true);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape)
			{
				Discard();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}

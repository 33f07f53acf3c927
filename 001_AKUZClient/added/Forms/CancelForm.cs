// Added: CancelForm, the reason dialog that ListStandardForm opens before it cancels a treatment template
// (it reads Discard and CancelReason); no file declares it. Written from its caller.
using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The reason of a cancellation: one of the reasons given, or a text typed in.
	/// </summary>
	public class CancelForm : PlainDialogForm
	{
		private readonly ComboBox reasonBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDown };

		public CancelForm(string caption, IEnumerable<string> reasons)
			: base(caption)
		{
			if (reasons != null)
				foreach (var reason in reasons)
					reasonBox.Items.Add(reason);
			if (reasonBox.Items.Count > 0)
				reasonBox.SelectedIndex = 0;
			Body.Controls.Add(reasonBox);
			Body.Controls.Add(new Label { Text = "Причина отмены", Dock = DockStyle.Top, AutoSize = true });
			Height = 160;
		}

		/// <summary>True when the dialog was closed without a reason (nothing is to be cancelled).</summary>
		public bool Discard
		{
			get { return DiscardData; }
		}

		/// <summary>The reason chosen or typed.</summary>
		public string CancelReason { get; private set; }

		protected override bool TryAccept(out object result)
		{
			result = null;
			var text = reasonBox.Text.Trim();
			if (text.Length == 0)
			{
				MessageBox.Show("Укажите причину отмены.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			CancelReason = text;
			result = text;
			return true;
		}
	}
}

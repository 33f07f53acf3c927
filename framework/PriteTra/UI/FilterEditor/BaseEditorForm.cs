using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI.FilterEditor.Blocks;

namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// A small editor of one block, shown inline at the block (MakeInline) without a frame. Enter (or Accept) closes
	/// it with the choice; Escape, or leaving it, closes it with Cancel. When it closes, the block hears of it
	/// (ParameterBlock.EditorNotification) with the context it was opened in (Data).
	/// </summary>
	public class BaseEditorForm : Form
	{
		private ParameterBlock block;
		private bool closing;

		public BaseEditorForm()
		{
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			KeyPreview = true;
			Cancel = true;
		}

		/// <summary>
		/// Whether the editor was closed without a choice.
		/// </summary>
		public bool Cancel { get; protected set; }

		/// <summary>
		/// The context the editor was opened in (its filter panel).
		/// </summary>
		public ContextItemData Data { get; private set; }

		/// <summary>
		/// Places the editor at the mouse, over the block, and makes the block hear of its closing.
		/// </summary>
		public void MakeInline(ParameterBlock block, ContextItemData data)
		{
			this.block = block;
			Data = data;
			var at = Cursor.Position;
			var screen = Screen.FromPoint(at).WorkingArea;
			Location = new Point(Math.Max(screen.Left, Math.Min(at.X, screen.Right - Width)), Math.Max(screen.Top, Math.Min(at.Y, screen.Bottom - Height)));
			TopMost = true;
		}

		/// <summary>
		/// Closes the editor with the choice made.
		/// </summary>
		protected void Accept()
		{
			Cancel = false;
			Close();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Escape)
			{
				Close();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Enter)
			{
				Accept();
				e.Handled = true;
			}
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			if (!closing && Visible && IsHandleCreated)
				BeginInvoke(new MethodInvoker(() => { if (!closing && !IsDisposed) Close(); }));
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			closing = !e.Cancel;
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			var notified = block;
			block = null;
			if (notified != null)
				notified.EditorNotification(this);
		}
	}
}

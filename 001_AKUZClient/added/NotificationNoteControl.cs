using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Processes.UI;

// Added: the doctor's-notes indicator of ARMMainForm (Start with the current post or nurse, Recipient, Dispose);
// no file declares it. Written from its pair ReadingNotesForm and from NotificationButton: it listens to the online
// update key that ReadingNotesForm uses ("notificationNoteControl/{post's ResourceID}"), marks that new notes came,
// and a click opens ReadingNotesForm for the post and tells the update manager the update was seen.
namespace AKUZ.Client
{
	/// <summary>An icon that shows when new memo notes for a post arrive and opens them.</summary>
	public class NotificationNoteControl : UserControl
	{
		private readonly PictureBox picture;
		private string stringUpdate;
		private bool hasNew;

		public NotificationNoteControl()
		{
			picture = new PictureBox();
			SuspendLayout();
			picture.Dock = DockStyle.Fill;
			picture.SizeMode = PictureBoxSizeMode.CenterImage;
			picture.Cursor = Cursors.Hand;
			picture.BackColor = Color.Transparent;
			picture.Click += (sender, e) => OnClick(e);
			picture.Paint += Picture_Paint;
			Controls.Add(picture);
			Name = "NotificationNoteControl";
			Size = new Size(49, 49);
			ResumeLayout(false);
		}

		/// <summary>The post whose notes are shown; null until Start.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public POST Recipient { get; set; }

		/// <summary>Starts listening for new notes of the post (a null post stops it).</summary>
		public void Start(POST recipient)
		{
			RemoveUpdateEvent();
			Recipient = recipient;
			hasNew = false;
			if (recipient == null)
			{
				stringUpdate = null;
				picture.Image = null;
				return;
			}
			stringUpdate = $@"notificationNoteControl/{recipient.ResourceID.Value.ToString()}";
			picture.Image = Properties.Resources.Notes;
			AddUpdateEvent();
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (Recipient == null)
			{
				return;
			}
			hasNew = false;
			picture.Invalidate();
			if (stringUpdate != null)
			{
				OnlineUpdateManager.Current.View(stringUpdate, true);
			}
			OpenFormProcess.Run(new ReadingNotesForm(Recipient));
		}

		protected override void DestroyHandle()
		{
			RemoveUpdateEvent();
			base.DestroyHandle();
		}

		private void AddUpdateEvent()
		{
			if (stringUpdate != null)
			{
				OnlineUpdateManager.Current.Add(stringUpdate, CheckUpdateControls, true);
			}
		}

		private void RemoveUpdateEvent()
		{
			if (stringUpdate != null)
			{
				OnlineUpdateManager.Current.Remove(stringUpdate, CheckUpdateControls, true);
			}
		}

		private void CheckUpdateControls()
		{
			if (InvokeRequired)
			{
				// The update manager may call back from another thread.
				Invoke((MethodInvoker)(() => CheckUpdateControls()));
				return;
			}
			hasNew = true;
			picture.Invalidate();
		}

		private void Picture_Paint(object sender, PaintEventArgs e)
		{
			if (!hasNew)
			{
				return;
			}
			// A red dot in the top right corner marks new notes.
			int d = Math.Max(8, Math.Min(Width, Height) / 4);
			using (Brush brush = new SolidBrush(Color.Red))
			{
				e.Graphics.FillEllipse(brush, Width - d - 2, 2, d, d);
			}
		}
	}
}

// Added: FotoCaptureForm, the window in which WorkerForm, BranchForm, PatientForm and EventMemoRecordForm take a photo
// from a camera (ShowDialog; after "OK" they read Picture, a JPEG); no file declares it. Stand-in: the camera is
// reached through Windows capture drivers that this machine lacks, so the window tells that no camera is available
// and closes with Cancel, leaving Picture null (the callers then change nothing).
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The photo capture window (stand-in: no camera can be reached; it closes with Cancel and no Picture).
	/// </summary>
	public class FotoCaptureForm : Form
	{
		public FotoCaptureForm()
		{
			Text = "Фотография";
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
		}

		/// <summary>The photo taken (JPEG), null when none was taken.</summary>
		public byte[] Picture { get; private set; }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			MessageBox.Show(this, "Камера недоступна: устройство захвата изображения не найдено.", Text,
				MessageBoxButtons.OK, MessageBoxIcon.Warning);
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}

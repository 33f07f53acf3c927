// Added: MassScreeningChoiceDownloadMethodForm, the window in which MassScreeningClientModule asks where
// the screening images are loaded from (it switches on Method: an archive file or a folder; anything else stops);
// no file declares it. Written from its caller.
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>How the screening images are loaded: from an archive file or from a folder.</summary>
	public class MassScreeningChoiceDownloadMethodForm : PlainWindowForm
	{
		public enum DownloadMethod
		{
			/// <summary>Nothing chosen (the window was closed).</summary>
			None,
			FromArchive,
			FromFolder,
		}

		private readonly RadioButton archive = new RadioButton { Text = "Из архива (файл)", Checked = true };
		private readonly RadioButton folder = new RadioButton { Text = "Из папки" };

		public MassScreeningChoiceDownloadMethodForm()
			: base("Загрузка исследований")
		{
			AddRow(null, archive);
			AddRow(null, folder);
			ClientSize = new System.Drawing.Size(300, 110);
		}

		/// <summary>The way chosen; None unless the window was closed with "OK".</summary>
		public DownloadMethod Method { get; private set; }

		protected override bool TryAccept()
		{
			Method = archive.Checked ? DownloadMethod.FromArchive : DownloadMethod.FromFolder;
			return true;
		}
	}
}

// Added: the form that CdaFileForm, GuaranteePayLetterForm and PaidServicesClientModule open through OpenFormProcess
// to get a document's file, reading back the file's path (a scan's path holds "Scan"); no file declares it. Written
// from its callers over the framework's choice dialog (PriteTra.Client.ChoiceInsertDocMetodForm) and the scanner
// calls of 001 (WIA).
using System;
using System.IO;
using System.Windows.Forms;
using PriteTra.Processes.UI;

namespace VCLib.Client.DataForms.Administration
{
	/// <summary>
	/// Asks how the document is to be attached (from a file or from the scanner), then takes the file (an open-file
	/// dialog) or scans a page into a temporary file named Scan*.jpg; the form's Data is the path of the file, null when
	/// the user cancels or the scanner fails.
	/// </summary>
	public class ChoiceInsertDocMetodForm : VCLibDataForm
	{
		public override string Caption
		{
			get { return "Способ добавления документа"; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			BeginInvoke(new Action(() =>
			{
				Data = ChooseFile();
				CloseFormProcess.Run(this, Data == null);
			}));
		}

		private string ChooseFile()
		{
			using (var choice = new PriteTra.Client.ChoiceInsertDocMetodForm())
			{
				choice.ShowDialog(this);
				if (choice.ChoiceCancelled)
					return null;
				if (choice.ChoiceMetod == 1)
				{
					using (var dialog = new OpenFileDialog { Title = "Выбор файла документа", InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) })
						return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
				}
				try
				{
					var image = new WIA.CommonDialogClass().ShowAcquireImage(WIA.WiaDeviceType.ScannerDeviceType, WIA.WiaImageIntent.ColorIntent,
						WIA.WiaImageBias.MaximizeQuality, WIA.FormatID.wiaFormatJPEG, choice.ChoiceMetod == 3, choice.ChoiceMetod == 3, false);
					if (image == null)
						return null;
					var path = Path.Combine(Path.GetTempPath(), "Scan" + Guid.NewGuid().ToString("N") + ".jpg");
					File.WriteAllBytes(path, (byte[])image.FileData.BinaryData);
					return path;
				}
				catch (System.Exception ex)
				{
					MessageBox.Show(this, ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return null;
				}
			}
		}
	}
}

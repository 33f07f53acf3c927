/*
 * Builds a procedure request for the ICL exchange service and hands it on. ProcessRequest first
 * checks that the file named by the ICLServicePath setting exists. It then settles the input and
 * output folders and stores them in the form's fields service_path, folder_input, folder_output
 * and temp_path. Next it copies the procedure and patient values of IclDeviceInput into a
 * ProcedureRequest. Finally it passes the request as JSON, with the input and output file paths,
 * to CallICLService. A missing service file or folder stops the method with an error box before
 * any file is touched.
 */
using System.IO;
using System.Windows.Forms;
using AKUZ.MessageObjects;
using Newtonsoft.Json;
using Path = System.IO.Path;
using File = System.IO.File;

namespace AKUZ.Client
{
	/// <summary>
	/// IclDeviceInputForm, the half that starts a procedure: finds the ICL exchange service and its folders from the
	/// settings (ICLServicePath, ICLServiceInputFolder, ICLServiceOutputFolder, as IclDeviceResearchForm reads them),
	/// writes the request and waits for the answer file.
	/// </summary>
	public partial class IclDeviceInputForm
	{
		private void ProcessRequest()
		{
			service_path = System.Configuration.ConfigurationManager.AppSettings["ICLServicePath"];
			if (!File.Exists(service_path))
			{
				MessageBox.Show(string.Format("Файл не найден!\r\nПуть: {0} ", service_path), "Не удалось найти файл", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			folder_input = System.Configuration.ConfigurationManager.AppSettings["ICLServiceInputFolder"];
			folder_output = System.Configuration.ConfigurationManager.AppSettings["ICLServiceOutputFolder"];
			// The temporary folder is used only when both folder settings are empty. If just one
			// is set, the empty one goes to the Directory.Exists check below, fails there, and the
			// method stops with its message.
			if (string.IsNullOrEmpty(folder_input) && string.IsNullOrEmpty(folder_output))
			{
				// Временный каталог; удаляется при закрытии формы
				temp_path = Path.Combine(Path.GetTempPath(), "ICLFilesStorage");
				folder_input = Path.Combine(temp_path, "In");
				folder_output = Path.Combine(temp_path, "Out");
				Directory.CreateDirectory(folder_input);
				Directory.CreateDirectory(folder_output);
			}
			else
			{
				if (!Directory.Exists(folder_input))
				{
					MessageBox.Show(string.Format("Путь не найден!\r\nПуть: {0} ", folder_input), "Не удалось найти путь", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if (!Directory.Exists(folder_output))
				{
					MessageBox.Show(string.Format("Путь не найден!\r\nПуть: {0} ", folder_output), "Не удалось найти путь", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}

			ProcedureRequest request = new ProcedureRequest();
			request.procedureCode = IclDeviceInput.ProcedureCode.Value;
			request.lastName = IclDeviceInput.LastName.Value;
			request.firstName = IclDeviceInput.FirstName.Value;
			request.fatherName = IclDeviceInput.FatherName.Value;
			// Nullable values are copied only when set, so an unset one leaves the request member
			// at its default. The birthday is sent as text in yyyy-MM-dd form.
			if (!IclDeviceInput.Birthday.IsNull)
				request.birthday = IclDeviceInput.Birthday.Value.ToString("yyyy-MM-dd");
			if (!IclDeviceInput.Gender.IsNull)
				request.gender = IclDeviceInput.Gender.Value;
			if (!IclDeviceInput.Height.IsNull)
				request.height = IclDeviceInput.Height.Value;
			if (!IclDeviceInput.Weight.IsNull)
				request.weight = IclDeviceInput.Weight.Value;
			if (!IclDeviceInput.CigarettesAmount.IsNull)
				request.cigarettes = IclDeviceInput.CigarettesAmount.Value;

			// Файлы вида "SpirobankInput.txt", "SpirobankOutput.txt"
			string name = ((CodeProceduresICL)IclDeviceInput.ProcedureCode.Value).ToString();
			// Both file names come from the name of the procedure code's CodeProceduresICL value.
			// The request file goes into the input folder and the answer file into the output
			// folder.
			string filename_in = Path.Combine(folder_input, name + "Input.txt");
			string filename_out = Path.Combine(folder_output, name + "Output.txt");
			// The answer is awaited as a newly created file.
			if (File.Exists(filename_out))
				File.Delete(filename_out);

			// The JSON text of the whole request is the only payload; the two paths tell
			// CallICLService where to write it and where to look for the answer.
			CallICLService(JsonConvert.SerializeObject(request), filename_in, filename_out);
		}
	}
}

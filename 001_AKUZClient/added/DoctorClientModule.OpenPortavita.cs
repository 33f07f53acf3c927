using System;
using AKUZ.Entities;
using PriteTra.Client;
using VCLib.Common;

// Added: DoctorClientModule.OpenPortavita, which the doctor's card (DoctorInspectCardFormNew) and MessageToPortavitaForm
// call and no part of the module declares; written as the BSK register form opens Portavita for its patient
// (BskRegisterRecordsForm.PortavitaButton_Click), with the module's own Portavita user name and password.
namespace AKUZ.Client
{
	internal partial class DoctorClientModule
	{
		/// <summary>
		/// Opens the patient in the Portavita portal: asks for the user name and password when none are saved, lets the
		/// server's PortavitaHolder sign in with the patient's data (process "PortavitaPostProcessName") and opens the
		/// address it answers. A failed sign-in forgets the user name and password and tells why.
		/// </summary>
		public static void OpenPortavita(PATIENT patient)
		{
			if (String.IsNullOrEmpty(PortavitaUsername) || String.IsNullOrEmpty(PortavitaPassword))
			{
				SimpleLoginForm loginForm = new SimpleLoginForm(SimpleLoginForm.LoginType.Portavita);
				if (loginForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return;
			}

			Process process = new Process("PortavitaPostProcessName", patient);
			process.SetParameterValue("username", PortavitaUsername);
			process.SetParameterValue("password", PortavitaPassword);
			ProcessOutput output = process.Run();

			String url = output[process] as String;
			if (url == null)
			{
				PortavitaUsername = null;
				PortavitaPassword = null;
				System.Windows.Forms.MessageBox.Show(
					"Не удалось установить связь с Portavita. Код ошибки: " + (output["status"] as String) + "\r\n" + (output["message"] as String),
					"Ошибка связи с Portavita",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}
			if (url == "error")
			{
				PortavitaUsername = null;
				PortavitaPassword = null;
				System.Windows.Forms.MessageBox.Show(
					"Пользователь Portavita с указанными именем и паролем не найдены.",
					"Пользователь Portavita не найден",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}

			try
			{
				ClientFile.OpenUrl(url);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}
	}
}

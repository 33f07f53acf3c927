// Added: AllowAccessServerDataForm, the consent window that DispanserisationStatusFormNew shows before it
// receives a patient's data from the server (it goes on only after "OK"); no file declares it. Written from its
// caller, which passes the patient, the worker, the user and the date.
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The statement that the patient agreed to the medical worker seeing their data received from the server,
	/// with who asks and when; "ОК" confirms it.
	/// </summary>
	public class AllowAccessServerDataForm : PlainWindowForm
	{
		public AllowAccessServerDataForm(string patient, string worker, string user, string date)
			: base("Доступ к данным пациента")
		{
			OkButton.Text = "Подтверждаю";
			var text = new Label
			{
				Dock = DockStyle.Fill,
				Text = "Пациент " + patient + " дал согласие на получение его медицинских данных с сервера.\r\n\r\n"
					+ "Медицинский работник: " + worker + "\r\nПользователь: " + user + "\r\nДата: " + date,
			};
			Body.Controls.Add(text);
			ClientSize = new Size(440, 180);
		}
	}
}

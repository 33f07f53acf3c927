using System;
using System.Drawing;
using System.Windows.Forms;

// Added (no file of 001 declares it): the sign-in dialog that BskRegisterRecordsForm (Portavita), DoctorClientModule.OpenPortavita
// and the PELVETEC DoctorInspectCardFormNew (IAS6S2 web workspace) show when no user name and password are saved. On OK it saves
// the pair where the caller reads it next: RouteToRegistryClientModule.Portavita*, DoctorClientModule.Portavita* or
// DoctorClientModule.IAS6S2*.
namespace AKUZ.Client
{
	/// <summary>A user name and password dialog for an outside service; OK saves the pair for that service.</summary>
	public class SimpleLoginForm : Form
	{
		/// <summary>The outside service the credentials are for.</summary>
		public enum LoginType
		{
			PortavitaBsk,
			IAS6S2WebWorkspace,
			/// <summary>Portavita from the doctor's module (DoctorClientModule.OpenPortavita).</summary>
			Portavita
		}

		private readonly LoginType loginType;
		private readonly TextBox userTextBox;
		private readonly TextBox passwordTextBox;

		public SimpleLoginForm(LoginType loginType)
		{
			this.loginType = loginType;
			SuspendLayout();

			Label userLabel = new Label { Text = "Имя пользователя", Location = new Point(12, 15), AutoSize = true };
			userTextBox = new TextBox { Location = new Point(130, 12), Width = 200 };
			Label passwordLabel = new Label { Text = "Пароль", Location = new Point(12, 45), AutoSize = true };
			passwordTextBox = new TextBox { Location = new Point(130, 42), Width = 200, UseSystemPasswordChar = true };
			Button okButton = new Button { Text = "OK", Location = new Point(174, 76), DialogResult = DialogResult.OK };
			Button cancelButton = new Button { Text = "Отмена", Location = new Point(255, 76), DialogResult = DialogResult.Cancel };
			okButton.Click += OkButton_Click;

			Controls.AddRange(new Control[] { userLabel, userTextBox, passwordLabel, passwordTextBox, okButton, cancelButton });
			AcceptButton = okButton;
			CancelButton = cancelButton;
			Text = loginType == LoginType.IAS6S2WebWorkspace ? "Вход в ИАС" : "Вход в Portavita";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(345, 110);
			Name = "SimpleLoginForm";
			ResumeLayout(false);
			PerformLayout();
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			switch (loginType)
			{
				case LoginType.PortavitaBsk:
					RouteToRegistryClientModule.PortavitaUsername = userTextBox.Text;
					RouteToRegistryClientModule.PortavitaPassword = passwordTextBox.Text;
					break;
				case LoginType.IAS6S2WebWorkspace:
					DoctorClientModule.IAS6S2Username = userTextBox.Text;
					DoctorClientModule.IAS6S2Password = passwordTextBox.Text;
					break;
				case LoginType.Portavita:
					DoctorClientModule.PortavitaUsername = userTextBox.Text;
					DoctorClientModule.PortavitaPassword = passwordTextBox.Text;
					break;
			}
		}
	}
}

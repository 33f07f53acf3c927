/*
 * Collects a user name, a server and a port and hands them to the Login delegate set by the
 * caller, which returns null on success or an error text to show. On success the dialog closes
 * with DialogResult.OK; on an empty user name or an error it stays open, with the message in the
 * red label, so the user can retry. Callers read the entered values back through UserName, Server
 * and Port, which trim the text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VCLib.Client.UserInterface
{
	/// <summary>
	/// The login dialog: the user's name and the server (address and port). OK tries the login (Login) and stays
	/// open with the error when it fails.
	/// </summary>
	public class LoginForm : Form
	{
		private readonly TextBox userBox;
		private readonly TextBox serverBox;
		private readonly NumericUpDown portBox;
		private readonly Label errorLabel;

		public LoginForm(string appName, ClientSettings settings)
		{
			Text = "Вход: " + appName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(380, 190);

			var table = new TableLayoutPanel { Dock = DockStyle.Top, Height = 110, ColumnCount = 2, Padding = new Padding(10) };
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			// Only a null saved user falls back to the Windows account name; an empty string is
			// shown as it is.
			userBox = new TextBox { Name = "userBox", Dock = DockStyle.Fill, Text = settings.User ?? Environment.UserName };
			serverBox = new TextBox { Name = "serverBox", Dock = DockStyle.Fill, Text = settings.Server };
			// NumericUpDown throws when Value is outside 1 to 65535, so settings.Port must already
			// lie in that range.
			portBox = new NumericUpDown { Name = "portBox", Minimum = 1, Maximum = 65535, Value = settings.Port, Width = 90 };
			table.Controls.Add(new Label { Text = "Пользователь", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
			table.Controls.Add(userBox, 1, 0);
			table.Controls.Add(new Label { Text = "Сервер", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
			table.Controls.Add(serverBox, 1, 1);
			table.Controls.Add(new Label { Text = "Порт", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
			table.Controls.Add(portBox, 1, 2);

			errorLabel = new Label { ForeColor = Color.DarkRed, Location = new Point(12, 115), Size = new Size(356, 36) };
			// This button has no DialogResult, so pressing it does not close the dialog by itself;
			// only TryLogin closes it on success.
			var ok = new Button { Name = "okButton", Text = "Войти", Location = new Point(200, 155), Size = new Size(80, 26) };
			var cancel = new Button { Text = "Отмена", Location = new Point(288, 155), Size = new Size(80, 26), DialogResult = DialogResult.Cancel };
			ok.Click += (s, e) => TryLogin();
			Controls.Add(table);
			Controls.Add(errorLabel);
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>
		/// Tries the login with the values entered; set by the main window.
		/// </summary>
		public Func<string, string, int, string> Login { get; set; }

		public string UserName
		{
			get { return userBox.Text.Trim(); }
		}

		public string Server
		{
			get { return serverBox.Text.Trim(); }
		}

		public int Port
		{
			get { return (int)portBox.Value; }
		}

		private void TryLogin()
		{
			if (UserName.Length == 0)
			{
				errorLabel.Text = "Укажите имя пользователя.";
				return;
			}
			errorLabel.Text = "Подключение к " + Server + ":" + Port + "...";
			// The wait cursor and Refresh get the connecting message painted before the Login call
			// blocks the UI thread.
			Cursor = Cursors.WaitCursor;
			Refresh();
			try
			{
				// When no Login delegate is set, error stays null and the dialog closes as a
				// successful login.
				var error = Login == null ? null : Login(UserName, Server, Port);
				if (error == null)
				{
					DialogResult = DialogResult.OK;
					Close();
					return;
				}
				errorLabel.Text = error;
			}
			finally
			{
				// The finally block puts the cursor back even when Login throws; the exception
				// still leaves the click handler.
				Cursor = Cursors.Default;
			}
		}
	}
}

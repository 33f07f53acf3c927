/*
 * A login dialog for the transcription service that puts a token into
 * DoctorClientModule.AccessToken. The constructor fills the login box from
 * DoctorClientModule.Snils. On click, the entry button runs the "WelneLorLogin" process with the
 * login and password, reads its output as JSON, stores the token and closes the form. A missing
 * token or any failure shows a message and keeps the form open. The DiscardData flag is set by
 * Escape, by the click handler and by CanClose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма аутентификации на сервисе расшифровки
	/// </summary>
	public class WelneLorAuthenticationForm : PriteTra.UI.BaseForm
    {
		/// <summary>
		/// Json.NET fills this only from an "accessToken" key. If the key is missing, the property
		/// stays null.
		/// </summary>
		class accessTokenClass
        {
            public string accessToken { get; set; }
        }

        /// <summary>
		/// Пропуск данных из формы
		/// </summary>
		public bool DiscardData;

		private IContainer components;
		private Label label2;
		private TextBox LoginTextBox;
		private Label label1;
		private TextBox PasswordTextBox;
		private Button EntryButton;

		/// <summary>
		/// Each click replaces this with a freshly deserialized object, so it only holds the most
		/// recent attempt.
		/// </summary>
		private accessTokenClass accessToken = new accessTokenClass();
        
		#region Закрытие

        /// <summary>
		/// Перехват нажатий клавиш
		/// </summary>
		/// <param name="msg">Сообщение</param>
		/// <param name="keyData">Нажатые клавиши</param>
		/// <returns>Нажата ли клавиша</returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape marks the data as discarded before closing. The key still goes on to the base
			// handler.
			if (keyData == Keys.Escape)
			{
				DiscardData = true;

				PriteTra.Processes.UI.CloseFormProcess.Run(this, false);
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Проверка возможности закрытия
		/// </summary>
		/// <param name="discardData">Необходимость пропуска данных из формы</param>
		/// <returns>Возможно ли закрытие формы</returns>
		public override bool CanClose(bool discardData)
		{
			// The flag passed in replaces whatever the click handler or Escape had set.
			DiscardData = discardData;

			return base.CanClose(discardData);
		}
        #endregion
        
        /// <summary>
        /// Конструктор формы
        /// </summary>
		public WelneLorAuthenticationForm()
		{
			InitializeComponent();

            LoginTextBox.Text = DoctorClientModule.Snils;
        }	

		/// <summary>
		/// Вход на сервис
		/// </summary>
		private void EntryButton_Click(object sender, EventArgs e)
		{
			Process process = new Process("WelneLorLogin");
			process.SetParameterValue("login", LoginTextBox.Text);
			process.SetParameterValue("pass", PasswordTextBox.Text);
			ProcessOutput output = process.Run();

			try
			{
				// The cast, the output lookup and a JSON body of "null" all end in exceptions that
				// the catch below handles. In the "null" case, the next line dereferences a null
				// object.
				string json = (string)output[process];
				accessToken = JsonConvert.DeserializeObject<accessTokenClass>(json);

				// Null covers both a missing key and an explicit null value.
				if (accessToken.accessToken != null)
				{
					DoctorClientModule.AccessToken = accessToken.accessToken;
					DiscardData = false;

					PriteTra.Processes.UI.CloseFormProcess.Run(this, false);
				}
				else
				{
					MessageBox.Show("Ошибка авторизации. Неверный логин или пароль");
				}
			}
			catch (Exception ex)
			{
				// A failure marks the data as discarded but leaves the form open so the user can
				// retry.
				DiscardData = true;
				MessageBox.Show("Ошибка авторизации: " + ex.Message);
			}
		}

		/// <summary>
		/// Освобождение ресурсов
		/// </summary>
		/// <param name="disposing">Освобождать ли управляемые ресурсы</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label2 = new Label();
			this.LoginTextBox = new TextBox();
			this.label1 = new Label();
			this.PasswordTextBox = new TextBox();
			this.EntryButton = new Button();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(3, 40);
			this.label2.Name = "label2";
			this.label2.Size = new Size(45, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Пароль";
			// 
			// LoginTextBox
			// 
			this.LoginTextBox.Location = new Point(54, 11);
			this.LoginTextBox.Name = "LoginTextBox";
			this.LoginTextBox.Size = new Size(291, 20);
			this.LoginTextBox.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(3, 14);
			this.label1.Name = "label1";
			this.label1.Size = new Size(38, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Логин";
			// 
			// PasswordTextBox
			// 
			this.PasswordTextBox.Location = new Point(54, 37);
			this.PasswordTextBox.Name = "PasswordTextBox";
			this.PasswordTextBox.Size = new Size(291, 20);
			this.PasswordTextBox.TabIndex = 6;
			this.PasswordTextBox.UseSystemPasswordChar = true;
			// 
			// EntryButton
			// 
			this.EntryButton.Location = new Point(270, 63);
			this.EntryButton.Name = "EntryButton";
			this.EntryButton.Size = new Size(75, 23);
			this.EntryButton.TabIndex = 7;
			this.EntryButton.Text = "Войти";
			this.EntryButton.UseVisualStyleBackColor = true;
			this.EntryButton.Click += new EventHandler(this.EntryButton_Click);
			// 
			// WelneLorAuthenticationForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.EntryButton);
			this.Controls.Add(this.PasswordTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.LoginTextBox);
			this.Controls.Add(this.label2);
			this.MaximumSize = new Size(348, 90);
			this.MinimumSize = new Size(348, 90);
			this.Name = "WelneLorAuthenticationForm";
			this.Size = new Size(348, 90);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

/*
 * A data form with one button per datamart entity, each starting that entity's first load. A click
 * disables every button and maps the button's Name to an entity key. It then runs the load
 * asynchronously with a completion callback and an error callback. Both callbacks restore the
 * buttons on the form's thread and report the outcome, so a successfully loaded entity stays
 * marked and locked while the rest become clickable again.
 */
using PriteTra;
using VCLib;
using VCLib.Client;
using PriteTra.Client;
using VCLib.Common;
using VCLib.Exceptions;
using VCLib.WinForms;
using VCLib.Interop;
using PriteTra.Controls.SimpleControls;
using PriteTra.Common;
using System.Windows.Forms;
using PriteTra.Common.UI;
using PELVETEC.Processes;
using System;
using System.Drawing;

namespace AKUZ.Client
{
	public class FrDatamartFirstLoadForm : PELVETECDataForm
	{
		private System.ComponentModel.IContainer components;
		private SmartButton Patient_smartButton;
		private Label label1;
		private Label label2;
		private SmartButton MO_smartButton;
		private Label label3;
		private SmartButton Resource_smartButton;
		private Label label4;
		private SmartButton Service_smartButton;
		private Label label5;
		private SmartButton Slot_smartButton;
		private Label label6;
		private SmartButton Attachment_smartButton;
		private Label label7;
		private SmartButton Observation_smartButton;
		private Label label8;
		private SmartButton ProfilecodeResource_smartButton;
		private Label label9;
		private SmartButton UnaccessiblePeriod_smartButton;
		private Label label10;
		private SmartButton Referral_smartButton;
		private Label label11;
		private SmartButton Book_smartButton;
		private SmartButton Location_smartButton;
		private Label label12;
		private SmartButton ResourceLocation_smartButton;
		private Label label13;

		public FrDatamartFirstLoadForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shared Click handler for every load button; the button that was clicked is carried into
		/// the callbacks through the closure, so each load updates only its own button.
		/// </summary>
		private void Button_Click(object sender, EventArgs e)
		{
			// Direct cast: this handler must only be attached to Button-derived controls, as
			// InitializeComponent does with the SmartButtons.
			Button button = (Button)sender;
			DisableButtons(button);

			string entityName = GetEntityName(button);

			// RunAsync returns before the load ends, so the buttons stay disabled until one of the
			// two callbacks below re-enables them.
			FrDatamartProcesses.StartFirstLoadOfObject(entityName).RunAsync(
				null,
				(Process pr, ProcessOutput po) => 
				{
					// The process result is read from the output keyed by the process itself and
					// must be a bool; any other type throws here.
					bool status = (bool)po[pr];

					if (status)
					{
						// Invoke runs EnableButtons on the thread that owns the form's controls,
						// because the callback is not assumed to run on the UI thread.
						this.Invoke(new MethodInvoker(() => EnableButtons(button, status)));
						MessageBox.Show("Загрузка в " + entityName + " завершена");
					}
					else
					{
						this.Invoke(new MethodInvoker(() => EnableButtons(button, status)));
						MessageBox.Show("Не удалось загрузить данные в " + entityName);
					}
				},
				(Exception er) => 
				{
					// A thrown error is reported through the exception handler and the button is
					// reset exactly as for a false result.
					ExceptionHandler.Catch(new ClientInformationException(
											"Произошла ошибка при первичной загрузке",
											"Ошибка",
											PriteTra.Common.UI.MessageBoxIcon.Error,
											er
											));
					this.Invoke(new MethodInvoker(() => EnableButtons(button, false)));
				}
			);
		}

		/// <summary>
		/// Only direct children in Controls are scanned, so a button placed inside a container
		/// control would not be disabled.
		/// </summary>
		private void DisableButtons(Button button)
		{
			button.Text = "Загружается";
			button.BackColor = Color.Coral;

			foreach (Control control in Controls)
			{
				Button b = control as Button;
				if (b != null)
					b.Enabled = false;
			}
		}

		/// <summary>
		/// On success the caption becomes the loaded text; the loop below then skips that button,
		/// so it stays disabled. For example, after Patient succeeds and Slot fails, Patient stays
		/// locked and Slot shows the load caption again and is enabled.
		/// </summary>
		private void EnableButtons(Button button, bool status)
		{
			if (status)
			{
				button.Text = "Загружено";
				button.BackColor = Color.Green;
			}
			else
			{
				button.Text = "Загрузить";
				button.BackColor = Control.DefaultBackColor;
			}

			foreach (Control control in Controls)
			{
				Button b = control as Button;
				if (b != null && b.Text != "Загружено")
					b.Enabled = true;
			}
		}

		/// <summary>
		/// Maps a button's Name to the entity key passed to the load process; keys are not derived
		/// from names, e.g. Slot maps to "slot_hidden" and Location to "locations".
		/// </summary>
		private string GetEntityName(Button button)
		{
			switch (button.Name)
            {
				case "Patient_smartButton":
					return "patient";
				case "Attachment_smartButton":
					return "attachment";
				case "MO_smartButton":
					return "mo";
				case "Referral_smartButton":
					return "referral";
				case "Service_smartButton":
					return "service";
				case "Book_smartButton":
					return "book";
				case "Resource_smartButton":
					return "resource";
				case "UnaccessiblePeriod_smartButton":
					return "unaccessible_period";
				case "ProfilecodeResource_smartButton":
					return "profilecode_resource";
				case "Observation_smartButton":
					return "observation";
				case "Slot_smartButton":
					return "slot_hidden";
				case "Location_smartButton":
					return "locations";
				case "ResourceLocation_smartButton":
					return "resource_location";
				// Unlisted names give null; each of the 13 buttons wired in InitializeComponent
				// has a case, so renaming a button requires updating this switch.
				default:
					return null;
            }
			
		}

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
			this.Patient_smartButton = new SmartButton();
			this.label1 = new Label();
			this.label2 = new Label();
			this.MO_smartButton = new SmartButton();
			this.label3 = new Label();
			this.Resource_smartButton = new SmartButton();
			this.label4 = new Label();
			this.Service_smartButton = new SmartButton();
			this.label5 = new Label();
			this.Slot_smartButton = new SmartButton();
			this.label6 = new Label();
			this.Attachment_smartButton = new SmartButton();
			this.label7 = new Label();
			this.Observation_smartButton = new SmartButton();
			this.label8 = new Label();
			this.ProfilecodeResource_smartButton = new SmartButton();
			this.label9 = new Label();
			this.UnaccessiblePeriod_smartButton = new SmartButton();
			this.label10 = new Label();
			this.Referral_smartButton = new SmartButton();
			this.label11 = new Label();
			this.Book_smartButton = new SmartButton();
			this.Location_smartButton = new SmartButton();
			this.label12 = new Label();
			this.ResourceLocation_smartButton = new SmartButton();
			this.label13 = new Label();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.presetProvider).BeginInit();
			this.SuspendLayout();
			// 
			// Patient_smartButton
			// 
			this.Patient_smartButton.Location = new Point(12, 32);
			this.Patient_smartButton.Name = "Patient_smartButton";
			this.Patient_smartButton.Size = new Size(369, 32);
			this.Patient_smartButton.TabIndex = 1;
			this.Patient_smartButton.Text = "Загрузить";
			this.Patient_smartButton.UseVisualStyleBackColor = true;
			this.Patient_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new Size(40, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Patient";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 73);
			this.label2.Name = "label2";
			this.label2.Size = new Size(24, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "MO";
			// 
			// MO_smartButton
			// 
			this.MO_smartButton.Location = new Point(12, 89);
			this.MO_smartButton.Name = "MO_smartButton";
			this.MO_smartButton.Size = new Size(369, 32);
			this.MO_smartButton.TabIndex = 3;
			this.MO_smartButton.Text = "Загрузить";
			this.MO_smartButton.UseVisualStyleBackColor = true;
			this.MO_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(12, 131);
			this.label3.Name = "label3";
			this.label3.Size = new Size(53, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Resource";
			// 
			// Resource_smartButton
			// 
			this.Resource_smartButton.Location = new Point(12, 147);
			this.Resource_smartButton.Name = "Resource_smartButton";
			this.Resource_smartButton.Size = new Size(369, 32);
			this.Resource_smartButton.TabIndex = 5;
			this.Resource_smartButton.Text = "Загрузить";
			this.Resource_smartButton.UseVisualStyleBackColor = true;
			this.Resource_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(12, 188);
			this.label4.Name = "label4";
			this.label4.Size = new Size(43, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Service";
			// 
			// Service_smartButton
			// 
			this.Service_smartButton.Location = new Point(12, 204);
			this.Service_smartButton.Name = "Service_smartButton";
			this.Service_smartButton.Size = new Size(369, 32);
			this.Service_smartButton.TabIndex = 7;
			this.Service_smartButton.Text = "Загрузить";
			this.Service_smartButton.UseVisualStyleBackColor = true;
			this.Service_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(12, 247);
			this.label5.Name = "label5";
			this.label5.Size = new Size(25, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = "Slot";
			// 
			// Slot_smartButton
			// 
			this.Slot_smartButton.Location = new Point(12, 263);
			this.Slot_smartButton.Name = "Slot_smartButton";
			this.Slot_smartButton.Size = new Size(369, 32);
			this.Slot_smartButton.TabIndex = 9;
			this.Slot_smartButton.Text = "Загрузить";
			this.Slot_smartButton.UseVisualStyleBackColor = true;
			this.Slot_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(12, 299);
			this.label6.Name = "label6";
			this.label6.Size = new Size(61, 13);
			this.label6.TabIndex = 20;
			this.label6.Text = "Attachment";
			// 
			// Attachment_smartButton
			// 
			this.Attachment_smartButton.Location = new Point(12, 315);
			this.Attachment_smartButton.Name = "Attachment_smartButton";
			this.Attachment_smartButton.Size = new Size(369, 32);
			this.Attachment_smartButton.TabIndex = 19;
			this.Attachment_smartButton.Text = "Загрузить";
			this.Attachment_smartButton.UseVisualStyleBackColor = true;
			this.Attachment_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new Point(422, 245);
			this.label7.Name = "label7";
			this.label7.Size = new Size(64, 13);
			this.label7.TabIndex = 18;
			this.label7.Text = "Observation";
			// 
			// Observation_smartButton
			// 
			this.Observation_smartButton.Location = new Point(422, 261);
			this.Observation_smartButton.Name = "Observation_smartButton";
			this.Observation_smartButton.Size = new Size(369, 32);
			this.Observation_smartButton.TabIndex = 17;
			this.Observation_smartButton.Text = "Загрузить";
			this.Observation_smartButton.UseVisualStyleBackColor = true;
			this.Observation_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new Point(422, 188);
			this.label8.Name = "label8";
			this.label8.Size = new Size(104, 13);
			this.label8.TabIndex = 16;
			this.label8.Text = "Profilecode resource";
			// 
			// ProfilecodeResource_smartButton
			// 
			this.ProfilecodeResource_smartButton.Location = new Point(422, 204);
			this.ProfilecodeResource_smartButton.Name = "ProfilecodeResource_smartButton";
			this.ProfilecodeResource_smartButton.Size = new Size(369, 32);
			this.ProfilecodeResource_smartButton.TabIndex = 15;
			this.ProfilecodeResource_smartButton.Text = "Загрузить";
			this.ProfilecodeResource_smartButton.UseVisualStyleBackColor = true;
			this.ProfilecodeResource_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new Point(422, 130);
			this.label9.Name = "label9";
			this.label9.Size = new Size(107, 13);
			this.label9.TabIndex = 14;
			this.label9.Text = "Unaccessable period";
			// 
			// UnaccessiblePeriod_smartButton
			// 
			this.UnaccessiblePeriod_smartButton.Location = new Point(422, 146);
			this.UnaccessiblePeriod_smartButton.Name = "UnaccessiblePeriod_smartButton";
			this.UnaccessiblePeriod_smartButton.Size = new Size(369, 32);
			this.UnaccessiblePeriod_smartButton.TabIndex = 13;
			this.UnaccessiblePeriod_smartButton.Text = "Загрузить";
			this.UnaccessiblePeriod_smartButton.UseVisualStyleBackColor = true;
			this.UnaccessiblePeriod_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new Point(422, 73);
			this.label10.Name = "label10";
			this.label10.Size = new Size(44, 13);
			this.label10.TabIndex = 12;
			this.label10.Text = "Referral";
			// 
			// Referral_smartButton
			// 
			this.Referral_smartButton.Location = new Point(422, 89);
			this.Referral_smartButton.Name = "Referral_smartButton";
			this.Referral_smartButton.Size = new Size(369, 32);
			this.Referral_smartButton.TabIndex = 11;
			this.Referral_smartButton.Text = "Загрузить";
			this.Referral_smartButton.UseVisualStyleBackColor = true;
			this.Referral_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new Point(422, 16);
			this.label11.Name = "label11";
			this.label11.Size = new Size(32, 13);
			this.label11.TabIndex = 22;
			this.label11.Text = "Book";
			// 
			// Book_smartButton
			// 
			this.Book_smartButton.Location = new Point(422, 32);
			this.Book_smartButton.Name = "Book_smartButton";
			this.Book_smartButton.Size = new Size(369, 32);
			this.Book_smartButton.TabIndex = 21;
			this.Book_smartButton.Text = "Загрузить";
			this.Book_smartButton.UseVisualStyleBackColor = true;
			this.Book_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// Location_smartButton
			// 
			this.Location_smartButton.Location = new Point(422, 315);
			this.Location_smartButton.Name = "Location_smartButton";
			this.Location_smartButton.Size = new Size(369, 32);
			this.Location_smartButton.TabIndex = 19;
			this.Location_smartButton.Text = "Загрузить";
			this.Location_smartButton.UseVisualStyleBackColor = true;
			this.Location_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new Point(422, 299);
			this.label12.Name = "label12";
			this.label12.Size = new Size(48, 13);
			this.label12.TabIndex = 20;
			this.label12.Text = "Location";
			// 
			// ResourceLocation_smartButton
			// 
			this.ResourceLocation_smartButton.Location = new Point(12, 370);
			this.ResourceLocation_smartButton.Name = "ResourceLocation_smartButton";
			this.ResourceLocation_smartButton.Size = new Size(369, 32);
			this.ResourceLocation_smartButton.TabIndex = 19;
			this.ResourceLocation_smartButton.Text = "Загрузить";
			this.ResourceLocation_smartButton.UseVisualStyleBackColor = true;
			this.ResourceLocation_smartButton.Click += new EventHandler(this.Button_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new Point(12, 354);
			this.label13.Name = "label13";
			this.label13.Size = new Size(93, 13);
			this.label13.TabIndex = 20;
			this.label13.Text = "Resource location";
			// 
			// FrDatamartFirstLoadForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.label11);
			this.Controls.Add(this.Book_smartButton);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.ResourceLocation_smartButton);
			this.Controls.Add(this.Location_smartButton);
			this.Controls.Add(this.Attachment_smartButton);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.Observation_smartButton);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.ProfilecodeResource_smartButton);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.UnaccessiblePeriod_smartButton);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.Referral_smartButton);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Slot_smartButton);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Service_smartButton);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Resource_smartButton);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.MO_smartButton);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Patient_smartButton);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "FrDatamartFirstLoadForm";
			this.Size = new Size(801, 535);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)this.presetProvider).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}

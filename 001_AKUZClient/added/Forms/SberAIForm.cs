// Added: SberAIForm, which AmbulanceMedicalExaminationForm opens with the complaint text and the doctor's post and reads
// back (DiscardData, MKB, Diagnosis); no file declares it. Written from its callers over the server's
// SberAIProcessHolder processes GetDiagnosis (user_id, symptoms) and SendDiagnosis (call_id, mkb, diagnosis).
using System;
using System.Windows.Forms;
using PriteTra.Common;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Asks the diagnosis service (process GetDiagnosis) for suggestions for the symptoms and shows its reply as it
	/// comes (the tree gives no format of it); the doctor takes the MKB code and the diagnosis into the two boxes.
	/// "ОК" needs the MKB code.
	/// </summary>
	public class SberAIForm : PlainDialogForm
	{
		private readonly string symptoms;
		private readonly BaseObject post;
		private readonly TextBox replyBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
		private readonly TextBox mkbBox = new TextBox { Dock = DockStyle.Top };
		private readonly TextBox diagnosisBox = new TextBox { Dock = DockStyle.Top };

		public SberAIForm(string symptoms, BaseObject post)
			: base("Подбор диагноза")
		{
			this.symptoms = symptoms;
			this.post = post;
			Size = new System.Drawing.Size(600, 450);
			Body.Controls.Add(replyBox);
			Body.Controls.Add(diagnosisBox);
			Body.Controls.Add(new Label { Text = "Диагноз", Dock = DockStyle.Top, AutoSize = true });
			Body.Controls.Add(mkbBox);
			Body.Controls.Add(new Label { Text = "Код МКБ", Dock = DockStyle.Top, AutoSize = true });
		}

		/// <summary>The MKB code taken (when DiscardData is false).</summary>
		public string MKB { get; private set; }

		/// <summary>The diagnosis text taken (when DiscardData is false).</summary>
		public string Diagnosis { get; private set; }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			try
			{
				var process = new Process("GetDiagnosis");
				process.SetParameterValue("user_id", post == null ? null : post.PrimaryKeyAsString);
				process.SetParameterValue("symptoms", symptoms);
				replyBox.Text = process.Run()[process] as string ?? "Сервис подбора диагноза не ответил.";
			}
			catch (Exception ex)
			{
				replyBox.Text = ex.Message;
			}
		}

		protected override bool TryAccept(out object result)
		{
			result = null;
			if (mkbBox.Text.Trim().Length == 0)
			{
				MessageBox.Show("Укажите код МКБ.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			MKB = mkbBox.Text.Trim();
			Diagnosis = diagnosisBox.Text.Trim();
			result = MKB;
			return true;
		}
	}
}

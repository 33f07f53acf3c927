// Added: CheckRecipeBarCodeForm, which SupervisorClientModule shows (`new CheckRecipeBarCodeForm().ShowDialog()`, process
// "CheckRecipeBarCode") and no file declares, written from that caller and the server's answer to it
// (009 RecipeProcessHandler.CheckRecipeBarCodeServer: the process object is the scanned code, the answer "recipe_data"
// the decoded recipe as text, or the error).
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The check of a recipe's bar code: the code scanned or typed in is sent to the server (CheckRecipeBarCodeServer),
	/// which decodes it, and the recipe data it answers are shown.
	/// </summary>
	public class CheckRecipeBarCodeForm : Form
	{
		private readonly TextBox barCodeTextBox;
		private readonly TextBox resultTextBox;

		public CheckRecipeBarCodeForm()
		{
			Text = "Проверка штрих-кода рецепта";
			StartPosition = FormStartPosition.CenterParent;
			Size = new System.Drawing.Size(640, 480);
			MinimizeBox = false;
			ShowInTaskbar = false;

			var label = new Label { Text = "Штрих-код", Dock = DockStyle.Top, Height = 20 };
			barCodeTextBox = new TextBox { Dock = DockStyle.Top };
			barCodeTextBox.KeyDown += BarCodeTextBox_KeyDown;
			var checkButton = new Button { Text = "Проверить", Dock = DockStyle.Top, Height = 28 };
			checkButton.Click += CheckButton_Click;
			resultTextBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
			var closeButton = new Button { Text = "Закрыть", Dock = DockStyle.Bottom, Height = 28, DialogResult = DialogResult.Cancel };

			Controls.Add(resultTextBox);
			Controls.Add(checkButton);
			Controls.Add(barCodeTextBox);
			Controls.Add(label);
			Controls.Add(closeButton);
			AcceptButton = checkButton;
			CancelButton = closeButton;
		}

		private void BarCodeTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				Check();
			}
		}

		private void CheckButton_Click(object sender, EventArgs e)
		{
			Check();
		}

		/// <summary>Sends the code to the server and shows the recipe data it answers (empty when the code fits no recipe form).</summary>
		private void Check()
		{
			if (string.IsNullOrEmpty(barCodeTextBox.Text))
				return;
			var process = new VCLib.Common.Process("CheckRecipeBarCodeServer", barCodeTextBox.Text);
			resultTextBox.Text = Convert.ToString(process.Run()["recipe_data"]);
		}
	}
}

// Added: FIOForm, the name window of DMSPolicyForm and PulmoRegistryForm2 (they fill LastName, FirstName,
// FatherName and take them back after "OK"); no file declares it. Written from its callers.
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>The surname, first name and patronymic of a person, each in its box; the surname is required.</summary>
	public class FIOForm : PlainWindowForm
	{
		private readonly TextBox lastName = new TextBox();
		private readonly TextBox firstName = new TextBox();
		private readonly TextBox fatherName = new TextBox();

		public FIOForm()
			: base("Фамилия, имя, отчество")
		{
			AddRow("Фамилия", lastName);
			AddRow("Имя", firstName);
			AddRow("Отчество", fatherName);
			ClientSize = new System.Drawing.Size(380, 140);
		}

		public string LastName
		{
			get { return lastName.Text.Trim(); }
			set { lastName.Text = value; }
		}

		public string FirstName
		{
			get { return firstName.Text.Trim(); }
			set { firstName.Text = value; }
		}

		public string FatherName
		{
			get { return fatherName.Text.Trim(); }
			set { fatherName.Text = value; }
		}

		protected override bool TryAccept()
		{
			if (LastName.Length > 0)
				return true;
			MessageBox.Show("Укажите фамилию.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
	}
}

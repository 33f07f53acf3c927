using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Entities;

namespace PriteTra.UI.AdminModule
{
	/// <summary>
	/// The administration form of a user (BASE_USERS): whether the user is active and the name of the identity (sign-in
	/// account) the user is. Product user forms embed it (SetDataPath(Step.CurrentObject), Connect) on their settings page and
	/// add their own attributes around it.
	/// </summary>
	public class UsersForm : VCLibDataForm
	{
		private readonly DbcCheckBox activeCheckBox = new DbcCheckBox { Text = "Активен", AutoSize = true, Location = new Point(8, 8) };
		private readonly Label identityLabel = new Label { Text = "Учётная запись", AutoSize = true, Location = new Point(8, 40) };
		private readonly DbcTextBox identityTextBox = new DbcTextBox { Location = new Point(120, 36), Width = 300, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };

		public UsersForm()
		{
			Controls.Add(activeCheckBox);
			Controls.Add(identityLabel);
			Controls.Add(identityTextBox);
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			activeCheckBox.SetDataPath(BASE_USERS.siaActive);
			Connect(activeCheckBox);
			identityTextBox.SetDataPath(new PriteTra.Expression.Path(BASE_USERS.sipIdentity, IDENTITY.siaIdentityName));
			Connect(identityTextBox);
		}

		/// <summary>
		/// The account's name is the one the login reads; a user without an account gets a new one, named here.
		/// </summary>
		public override void RefreshData()
		{
			var user = DataObjectAtPath as BASE_USERS;
			if (user != null && user.Identity == null)
				user.Identity = IDENTITY.GetInstance(true, user.Apartment);
			base.RefreshData();
		}
	}
}

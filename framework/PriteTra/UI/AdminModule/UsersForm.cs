using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Entities;

namespace PriteTra.UI.AdminModule
{
	/// <summary>
	/// The administration form of a user (BASE_USERS): whether the user is active and the identity (sign-in account)
	/// the user is. Product user forms embed it (SetDataPath(Step.CurrentObject), Connect) on their settings page and
	/// add their own attributes around it.
	/// </summary>
	public class UsersForm : VCLibDataForm
	{
		private readonly DbcCheckBox activeCheckBox = new DbcCheckBox { Text = "Активен", AutoSize = true, Location = new Point(8, 8) };
		private readonly Label identityLabel = new Label { Text = "Учётная запись", AutoSize = true, Location = new Point(8, 40) };
		private readonly LinkBox identityLinkBox = new LinkBox { Location = new Point(120, 36), Width = 300, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };

		public UsersForm()
		{
			Controls.Add(activeCheckBox);
			Controls.Add(identityLabel);
			Controls.Add(identityLinkBox);
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			activeCheckBox.SetDataPath(BASE_USERS.siaActive);
			Connect(activeCheckBox);
			identityLinkBox.SetDataPath(BASE_USERS.sipIdentity);
			Connect(identityLinkBox);
		}
	}
}

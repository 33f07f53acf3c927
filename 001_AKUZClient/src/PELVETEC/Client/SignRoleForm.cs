/*
 * Edits one sign role by binding six controls to its attributes: role, sign type, sign form,
 * signing rules, and minimum and maximum counts, both limited by the designer to 0 through 100.
 * Each control receives its data path and is then connected to the form, in that order for every
 * control.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;

using AKUZ.Entities;
using EHR.Entities;


namespace PELVETEC.Client
{
	/// <summary>
	/// Форма описывает структуру, описывающую роль участника подписания в круге подписантов
	/// </summary>
	public partial class SignRoleForm : PELVETECDataForm
	{
		/// <summary>
		/// Объект текущей роли
		/// </summary>
		private SIGN_ROLE SignRole
		{
			get
			{
				return (SIGN_ROLE)DataObjectAtPath;
			}
		}

		public SignRoleForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.SignRoleLinkBox.SetDataPath(SIGN_ROLE.sipEhrRus);
			this.Connect(this.SignRoleLinkBox);

			this.SignTypeDbcComboBoxTbl.SetDataPath(SIGN_ROLE.sichSignType);
			this.Connect(this.SignTypeDbcComboBoxTbl);

			this.SignFormLinkBox.SetDataPath(SIGN_ROLE.sipSignForm);
			this.Connect(this.SignFormLinkBox);

			this.MinNumBox.SetDataPath(SIGN_ROLE.siaMin);
			this.Connect(this.MinNumBox);

			this.MaxNumBox.SetDataPath(SIGN_ROLE.siaMax);
			this.Connect(this.MaxNumBox);

			this.SignRulesLinkBox.SetDataPath(SIGN_ROLE.sipEhrRus2ernph8tq8);
			// The rules box shows the linked record by its siaIdEHR attribute.
			this.SignRulesLinkBox.DisplayLexem = new Path(EHR_RUS_2ERNPH8TQ8.siaIdEHR);
			this.Connect(this.SignRulesLinkBox);
		}
	}
}

/*
 * Binds the form's designer-created controls to fields of the record the form shows.
 * CustomInitControls gives each control a data path and then connects it to the form. All the
 * paths come from MESSAGE_TO_ANOTHER_SYSTEM except the recipe link, which uses MESSAGE_TO_DARS.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

using VCLib;
using VCLib.Expressions.Expressions;
using VCLib.Common;
using VCLib.Client.CustomControls.DbcTabControl;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class MessageToDarsForm : AKUZDataForm
	{
		/// <summary>
		/// The cast throws InvalidCastException if the form's data object is not a MESSAGE_TO_DARS.
		/// </summary>
		private MESSAGE_TO_DARS MessageToDars => (MESSAGE_TO_DARS)this.DataObjectAtPath;
		
		public MessageToDarsForm()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control is handled as a pair: its data path is set first, and then it is connected
		/// to the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			StatusDbcComboBoxTbl.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.sichStatus);
			this.Connect(StatusDbcComboBoxTbl);
			AdressDbcTextBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaAdress);
			this.Connect(AdressDbcTextBox);
			UsersVCLibLinkBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.sipUsers);
			this.Connect(UsersVCLibLinkBox);
			DateSentVCLibDateBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaDateSent);
			this.Connect(DateSentVCLibDateBox);
			EntitiesVCLibLinkBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.sipEntities);
			this.Connect(EntitiesVCLibLinkBox);
			ObjIdDbcTextBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaObjId);
			this.Connect(ObjIdDbcTextBox);
			RequestTypeDbcComboBoxTbl.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.sichRequestType);
			this.Connect(RequestTypeDbcComboBoxTbl);
			CreateDateTimeVCLibDateBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaCreateDateTime);
			this.Connect(CreateDateTimeVCLibDateBox);
			// This is the only path taken from MESSAGE_TO_DARS itself.
			RecipeVCLibLinkBox.SetDataPath(MESSAGE_TO_DARS.sipRecipe);
			this.Connect(RecipeVCLibLinkBox);
			ErrorDbcTextBox.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaError);
			this.Connect(ErrorDbcTextBox);
			MessageTextPanel.SetDataPath(MESSAGE_TO_ANOTHER_SYSTEM.siaMessage);
			this.Connect(MessageTextPanel);
		}
	}
}

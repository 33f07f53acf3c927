/*
 * Adds a toolbar command in one context, enables the adjustable-info button from the submission
 * type on each refresh, and opens that info form from the button with a clone of IpraMain and this
 * form's schema component.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Expression.Nodes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class IpraMainForm : AKUZDataForm
	{
		public override PriteTra.Common.CommandCollection ContextCommands
		{
			get	
			{
				CommandCollection commands = base.ContextCommands;
				// The name lookup skips adding the command when one named "Внести выписку" is
				// already in the collection, and it is added only when Context is
				// "IpraNewContext".
				if (commands.GetCommand("Внести выписку") == null && Context == "IpraNewContext")
					commands.AddToToolBar(ProcessCommand.CreateForObject("Внести выписку", "CreateIpraPrgProcessName"));
				return commands;
			}
		}
	
		public override void RefreshData()
		{
			// A null submission type disables the button, as does any value other than 1.
			AdjastableIpraInfoButton.Enabled = !IpraMain.TypeOfSubmission.IsNull && IpraMain.TypeOfSubmission.Value == 1;
			base.RefreshData();
		}

		private void AdjastableIpraInfoButton_Click(object sender, EventArgs e)
		{
			AdjastableIpraInfoForm uipraInfoForm = new AdjastableIpraInfoForm();
			uipraInfoForm.Data = IpraMain.Clone();
			uipraInfoForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
			OpenFormProcess.Run(uipraInfoForm, true, null, this, new Path(Step.CurrentObject));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}

/*
 * Provides a data panel for a CDA_RESINSTR_NEWBORN_RENMEZO entity that lists its instrumental
 * research in one list view; the constructor builds the controls and CustomInitControls binds that
 * list to its data.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Validation;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Dialogs;
using Application=System.Windows.Forms.Application;
using Control=System.Windows.Forms.Control;
using Cursor=System.Windows.Forms.Cursor;
using Cursors=System.Windows.Forms.Cursors;
using DialogResult=System.Windows.Forms.DialogResult;
using VCLibEntities=VCLib.Entities;
using PriteTra.Common;
using PriteTra.Collections;
using PriteTra.Controls.Lookup;
using PriteTra.Controls.Validation;
using PriteTra.Controls.ObjectList;
using PriteTra.Data;
using VCLib.WinForms.Controls;
using VCLib.Entities.AuxiliaryStructures;

namespace AKUZ.Client
{
	public partial class CdaResinstrNewbornRenmezoForm: AKUZDataForm
	{
		public CdaResinstrNewbornRenmezoForm()
		{
			// This call creates the list view, so it must run before CustomInitControls, which
			// uses that control.
			InitializeComponent();
		}

		#region VCLib.FormInfo Generated Code
		protected override void CustomInitControls()
		{
			// Binds the list to the entity's sicCdaInstrumentalResearchResinstrAkeneos member,
			// then Connect registers it with the form.
			CdaInstrumentalResearchResinstrAkeneosVcLibListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESINSTR_NEWBORN_RENMEZO.sicCdaInstrumentalResearchResinstrAkeneos));
			Connect(CdaInstrumentalResearchResinstrAkeneosVcLibListView);
		}
		#endregion
	}
}

/*
 * Shows a CDA_SECTION_ONC_CONS_SUM record in a fixed 484×141 panel whose one details list
 * CustomInitControls binds to the record's sicCdaOncConsSumDetails path.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.UI.PresetProvider;
using PriteTra.UI.HelpProvider;
using PriteTra.Application;
using PriteTra.Controls;
using PriteTra.UI.MouseActions;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class CdaSectionOncConsSumForm : AKUZDataForm
	{
		
		public CdaSectionOncConsSumForm()
		{
			// Builds the caption and list that CustomInitControls binds; the list field stays null
			// until this call.
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			CdaOncConsSumDetailsDbcListView2.SetDataPath(CDA_SECTION_ONC_CONS_SUM.sicCdaOncConsSumDetails);
			Connect(CdaOncConsSumDetailsDbcListView2);
		}
	}
}

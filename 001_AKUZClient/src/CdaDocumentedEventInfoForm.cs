/*
 * Shows the documented events of a CDA_DOCUMENTED_EVENT_INFO object in a details-view list.
 */
namespace AKUZ.Client
{
	using System.Windows.Forms;
	using AKUZ.Entities;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Commands;
	using PriteTra.Diagnostics;
	using PriteTra.Expression;
	using PriteTra.Processes;
	using PriteTra.Reporting;
	using PriteTra.Security;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	using PriteTra.Controls;
	using PriteTra.Controls.ObjectList;
	using VCLib.SDProcessing;
	using EHR.Client;
	using EHR.Entities;
	using System.IO;
	
	public partial class CdaDocumentedEventInfoForm : AKUZDataForm
	{
		private CDA_DOCUMENTED_EVENT_INFO CdaDocumentedEventInfo
		{
			get { return ((CDA_DOCUMENTED_EVENT_INFO)(DataObjectAtPath)); }
		}
		
		public CdaDocumentedEventInfoForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			{
				// Binds the list view to the events collection path and connects it, so the rows
				// come from the bound object's collection; the designer lets objects be opened
				// from the list.
				CdaDocumentedEventsDbcListView2.SetDataPath(
					new PriteTra.Expression.Path(CDA_DOCUMENTED_EVENT_INFO.sicCdaDocumentedEvents));
				Connect(CdaDocumentedEventsDbcListView2);
			}
		}
	}
}

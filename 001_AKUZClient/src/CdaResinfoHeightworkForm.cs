/*
 * Binds a CDA_RESINFO_HEIGHTWORK object's examination date, conclusion text and post to the form's
 * controls. Each control gets a data path and is then connected, in the same order for every
 * field. The examination date is bound twice so that its date and time parts are entered in
 * separate boxes.
 */
namespace AKUZ.Client
{
	using System.Drawing.Drawing2D;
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
	using FIAS.Entities;
	using SELSARIA.Client;
	using SELSARIA.Entities;
	
	public partial class CdaResinfoHeightworkForm : AKUZDataForm
	{
		private CDA_RESINFO_HEIGHTWORK CdaResinfoHeightwork
		{
			get { return ((CDA_RESINFO_HEIGHTWORK)(DataObjectAtPath)); }
		}
		
		public CdaResinfoHeightworkForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
            {
                ExaminationDateVCLibDateBox.SetDataPath(CDA_RESINFO_HEIGHTWORK.siaExaminationDate);
                Connect(ExaminationDateVCLibDateBox);
            }
            {
                // The time box binds to the same examination date as the box above; its designer
                // format is HH:mm, so this control shows and edits the time part of that one
                // value.
                ExaminationTimeDateBox.SetDataPath(CDA_RESINFO_HEIGHTWORK.siaExaminationDate);
                Connect(ExaminationTimeDateBox);
            }
            {
                ConclusionDbcTextBox.SetDataPath(CDA_RESINFO_HEIGHTWORK.siaConclusion);
                Connect(ConclusionDbcTextBox);
            }
            {
                // The post is a linked object rather than text, so it is bound to a link box.
                PostVcLibLinkBox.SetDataPath(CDA_RESINFO_HEIGHTWORK.sipPost);
                Connect(PostVcLibLinkBox);
            }

		}
	}
}

/*
 * Binds the form's controls to fields of the data object it shows: each control gets a data path
 * and is then connected to the form. Both date boxes point at the same date-time field, so the
 * date and the time are edited as one value.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionResinfoSummaryNorviNexForm : AKUZDataForm
	{
		/// <summary>
		/// An explicit cast of the current data object, so it throws if that object is some other
		/// type.
		/// </summary>
		private CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO CdaSectionResinfoSummaryNorviNex
		{
			get { return (CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO)DataObjectAtPath; }
		}

		public CdaSectionResinfoSummaryNorviNexForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRusNfmgdj6v36VCLibLinkBox.SetDataPath(CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO.sipEhrRusNfmgdj6v36);
			this.Connect(EhrRusNfmgdj6v36VCLibLinkBox);

			SummaryDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO.siaSummaryDateTime);
			this.Connect(SummaryDateTimeVCLibDateBox);
			// The designer sets this box to time input with format HH:mm, so it edits the time
			// part of the field above.
			SummaryTimeVcLibDateBox.SetDataPath(CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO.siaSummaryDateTime);
			this.Connect(SummaryTimeVcLibDateBox);

			LpuMainVCLibLinkBox.SetDataPath(CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO.sipLpuMain);
			this.Connect(LpuMainVCLibLinkBox);
		}
	}
}

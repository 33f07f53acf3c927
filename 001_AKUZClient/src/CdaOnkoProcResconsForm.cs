/*
 * Binds an editing panel to the CDA_ONKO_PROC_RESCONS object that the form reaches through
 * DataObjectAtPath. CustomInitControls gives each designer control a field path on that entity and
 * then passes it to Connect, so text, link and date boxes map to single fields and the three list
 * views map to link collections. The list views also get per-column attribute paths that run from
 * each link row through its referenced object. When the MKB code box is edited, the matching
 * diagnosis name is copied into the Diagnosis field and the diagnosis text box is redrawn.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Controls.ObjectList;
using PriteTra.Diagnostics;
using PriteTra.Diagnostics.Wait;
using PriteTra.Windows.Forms;
using PriteTra.Client;
using PriteTra.Client.Enumerators;
using PriteTra.Client.ListResults;
using AKUZ.Entities;
using EHR.Entities;
using EHR.Common.ClsMed;

namespace AKUZ.Client
{
	public partial class CdaOnkoProcResconsForm : AKUZDataForm
	{
		/// <summary>
		/// Casts DataObjectAtPath on each read, so an object of any other type throws
		/// InvalidCastException, while null comes back as null.
		/// </summary>
		private AKUZ.Entities.CDA_ONKO_PROC_RESCONS CdaOnkoProcRescons
		{
			get
			{
				return ((AKUZ.Entities.CDA_ONKO_PROC_RESCONS)(this.DataObjectAtPath));
			}
		}
		public CdaOnkoProcResconsForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()			
		{
			// Each pair sets the field path first and then calls Connect with the same control.
			this.EhrRusLs9r0q4vr4VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.sipEhrRusLs9r0q4vr4);			
			this.Connect(this.EhrRusLs9r0q4vr4VCLibLinkBox);			
			this.EventDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.siaEventDateTime);			
			this.Connect(this.EventDateTimeVCLibDateBox);			
			this.EhrRusUunfhrvblkVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.sipEhrRusUunfhrvblk);			
			this.Connect(this.EhrRusUunfhrvblkVCLibLinkBox);			
			this.ResultsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.siaResults);			
			this.Connect(this.ResultsDbcTextBox);			
			this.EhrRusC42010VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.sipEhrRusC42010);			
			this.Connect(this.EhrRusC42010VCLibLinkBox);			
			this.ConsultationProtocolDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.siaConsultationProtocol);			
			this.Connect(this.ConsultationProtocolDbcTextBox);			
			this.ConclusionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.siaConclusion);			
			this.Connect(this.ConclusionDbcTextBox);			
			this.RecomendationsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.siaRecomendations);			
			this.Connect(this.RecomendationsDbcTextBox);			
			this.MkbCodeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.siaMkbCode);			
			this.Connect(this.MkbCodeDbcTextBox);			
			this.DiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.siaDiagnosis);			
			this.Connect(this.DiagnosisDbcTextBox);			
			this.EhrRusUfv619e3suVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.sipEhrRusUfv619e3su);			
			this.Connect(this.EhrRusUfv619e3suVCLibLinkBox);			
			this.ResearchDocumentLinkDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.siaResearchDocumentLink);			
			this.Connect(this.ResearchDocumentLinkDbcTextBox);			
			// The two attribute paths go from each post link through its Post, one to the worker's
			// FIO and one to Post.EhrRus7pjsam6gjm. Their order matches the designer's column
			// order, FIO first and then Speciality, so reordering either one swaps the column
			// contents.
			this.CdaOnkoResconsPostLinksVCLibListView.SetDataPath(new Path(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.sicCdaOnkoResconsPostLinks));
            this.CdaOnkoResconsPostLinksVCLibListView.Attributes = new PathsList(new Path(new ILexem[] {AKUZ.Entities.CDA_ONKO_RESCONS_POST_LINK.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO}), new Path(new ILexem[] {AKUZ.Entities.CDA_ONKO_RESCONS_POST_LINK.sipPost, AKUZ.Entities.POST.sipEhrRus7pjsam6gjm}));
            this.CdaOnkoResconsPostLinksVCLibListView.ParentPath = new Path(AKUZ.Entities.CDA_ONKO_RESCONS_POST_LINK.sipPost);			
			this.Connect(this.CdaOnkoResconsPostLinksVCLibListView);			
			this.CdaOnkoResconsServiceLinksDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.sicCdaOnkoResconsServiceLinks));			
			this.Connect(this.CdaOnkoResconsServiceLinksDbcListView2);			
			// The first path reads MKB_CODE and the second reads NameEHR from the linked
			// EHR_RUS_MKB308 record. This matches the code column followed by the description
			// column.
			this.CdaOnkoResconsMkbLinksVCLibListView.SetDataPath(new Path(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.sicCdaOnkoResconsMkbLinks));
            this.CdaOnkoResconsMkbLinksVCLibListView.Attributes = new PathsList(new Path(new ILexem[] {AKUZ.Entities.CDA_ONKO_RESCONS_MKB_LINK.sipEhrRusMkb308, EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE}), new Path(new ILexem[] {AKUZ.Entities.CDA_ONKO_RESCONS_MKB_LINK.sipEhrRusMkb308, EHR.Entities.EHR_RUS_MKB308.siaNameEHR}));
            this.CdaOnkoResconsMkbLinksVCLibListView.ParentPath = new Path(AKUZ.Entities.CDA_ONKO_RESCONS_MKB_LINK.sipEhrRusMkb308);			
			this.Connect(this.CdaOnkoResconsMkbLinksVCLibListView);
		}

        #region Код МКБ-10

        private void MkbCodeDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            // The as-cast yields null both when nothing is chosen and when the box holds a non-MKB
            // object, and either case clears Diagnosis.
            MKB object_r = MkbCodeDbcTextBox.DataObject as MKB;
            if (object_r != null)
            {
                CdaOnkoProcRescons.Diagnosis.Value = object_r.Name.Value;
            }
            else
            {
                CdaOnkoProcRescons.Diagnosis.IsNull = true;
            }
            // Diagnosis was changed on the entity rather than through its text box, so the box is
            // refreshed to show the new value.
            DiagnosisDbcTextBox.RefreshData();
        }

        #endregion Код МКБ-10
    }
}

/*
 * Binds a consultation section object to three list views, one per child collection: instrumental
 * research entries, laboratory results and pathology results. CustomInitControls points each list
 * at its collection and chooses its columns. Some columns are read straight from the row, others
 * by following links such as post, then worker, then full name. Double-clicking a row edits a
 * clone of the selected item in a form opened through OpenFormProcess. An accepted result is
 * merged back into the original item, the form is marked dirty and its lists are refreshed. The
 * three handlers share this flow and differ only in list and entity type.
 */
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.DM;
using PriteTra.UI;
using System.Windows.Forms;
using PriteTra.Processes;
using PriteTra.Processes.UI;


namespace AKUZ.Client
{
    public partial class CdaSectionSignstudConsultationForm : AKUZDataForm
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException if the object at the form's data path is
        /// of another type.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_SIGNSTUD_CONSULTATION CdaSectionSignstudConsultation
        {
            get { return (AKUZ.Entities.CDA_SECTION_SIGNSTUD_CONSULTATION)this.DataObjectAtPath; }
        }
        public CdaSectionSignstudConsultationForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            CdaSignstudResinfosVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_SIGNSTUD_CONSULTATION.sicCdaSignstudResinfos);
            // Entries map, in order, to the designer's column headers: kind, date and time,
            // conclusion, author. A Path entry is read through each link in turn, so the kind
            // column shows the linked record's name and the author column shows post, then worker,
            // then full name.
            CdaSignstudResinfosVcLibListView.Attributes = new PathsList {
                new Path(
                 AKUZ.Entities.CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sipEhrRusQbreemvdru
                 , EHR.Entities.EHR_RUS_QBREEMVDRU.siaNameEHR
                ),
               AKUZ.Entities.CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaInstrumentalResearchDateTime,
              AKUZ.Entities.CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaConclusion,
              new Path(
                  AKUZ.Entities.CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sipPost
                  , AKUZ.Entities.POST.sipWorker
                  , AKUZ.Entities.WORKER.siaFIO
                 )
            };
            this.Connect(CdaSignstudResinfosVcLibListView);
            
            CdaSignstudReslabsVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_SIGNSTUD_CONSULTATION.sicCdaSignstudReslabs);
            // Columns are grouping, service name (taken through the linked record) and author
            // (post, then worker, then full name), matching the three designer headers.
            CdaSignstudReslabsVcLibListView.Attributes = new PathsList {
               AKUZ.Entities.CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaArbitraryGroupingStudies,
               new Path(
                   AKUZ.Entities.CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sipEhrRus5p7qt9v2nb
                   , EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR
                  ),
              new Path(
                  AKUZ.Entities.CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sipPost
                  , AKUZ.Entities.POST.sipWorker
                  , AKUZ.Entities.WORKER.siaFIO
                 )
            };
            this.Connect(CdaSignstudReslabsVcLibListView);

            CdaSignstudGistresultsVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_SIGNSTUD_CONSULTATION.sicCdaSignstudGistresults);
            // Columns are description, research date and author (post, then worker, then full
            // name).
            CdaSignstudGistresultsVcLibListView.Attributes = new PathsList {
               AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT.siaMicroscopicDescription,
                   AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT.siaResearchDate,
               new Path(
                   AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT.sipPost
                   , AKUZ.Entities.POST.sipWorker
                   , AKUZ.Entities.WORKER.siaFIO
                  )
            };

            this.Connect(CdaSignstudGistresultsVcLibListView);
        }

        private void CdaSignstudResinfosVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.CDA_SIGNSTUD_RESINFO oldInstrumentalResearch = CdaSignstudResinfosVcLibListView.SelectedObject as AKUZ.Entities.CDA_SIGNSTUD_RESINFO;
            // Editing a clone means the item held in the collection changes only through the merge
            // below.
            AKUZ.Entities.CDA_SIGNSTUD_RESINFO instrumentalResearch = oldInstrumentalResearch.Clone() as AKUZ.Entities.CDA_SIGNSTUD_RESINFO;

            // The as-cast gives null when Run returns nothing of this type, and that skips the
            // merge.
            instrumentalResearch = OpenFormProcess.Run(instrumentalResearch, true, null, this, null) as AKUZ.Entities.CDA_SIGNSTUD_RESINFO;

            if (instrumentalResearch != null)
            {
                // Overwrite copies the edited values onto the original instance, so the row stays
                // the same object in the section's collection.
                oldInstrumentalResearch.MergeFrom(instrumentalResearch, MergeOverwriteMode.Overwrite);

                // The form is flagged as changed before the lists are redrawn from the merged
                // data.
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void CdaSignstudReslabsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same clone, edit and merge flow as the instrumental handler, applied to a laboratory
            // result row.
            AKUZ.Entities.CDA_SIGNSTUD_RESLAB oldLabRes = CdaSignstudReslabsVcLibListView.SelectedObject as AKUZ.Entities.CDA_SIGNSTUD_RESLAB;
            AKUZ.Entities.CDA_SIGNSTUD_RESLAB labRes = oldLabRes.Clone() as AKUZ.Entities.CDA_SIGNSTUD_RESLAB;

            labRes = OpenFormProcess.Run(labRes, true, null, this, null) as AKUZ.Entities.CDA_SIGNSTUD_RESLAB;

            if (labRes != null)
            {
                oldLabRes.MergeFrom(labRes, MergeOverwriteMode.Overwrite);

                this.SetDirty();
                this.RefreshData();
            }
        }

        private void CdaSignstudGistresultsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same clone, edit and merge flow, applied to a pathology result row.
            AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT oldGistResult = CdaSignstudGistresultsVcLibListView.SelectedObject as AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT;
            AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT gistResult = oldGistResult.Clone() as AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT;

            gistResult = OpenFormProcess.Run(gistResult, true, null, this, null) as AKUZ.Entities.CDA_SIGNSTUD_GISTRESULT;

            if (gistResult != null)
            {
                oldGistResult.MergeFrom(gistResult, MergeOverwriteMode.Overwrite);

                this.SetDirty();
                this.RefreshData();
            }
        }
    }
}

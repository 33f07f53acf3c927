/*
 * Binds a data-entry form to a CDA_AMBSV_VISIT_V4 object. CustomInitControls gives each control a
 * member of that entity as its data path and passes it to Connect. The complications list's add
 * handler opens a multi-select picker of EHR_RUS_MKB308 entries and appends one complication child
 * per chosen entry. It then marks the form dirty and refreshes the list.
 */
using System;
using System.Windows.Forms;

using PriteTra.Common.Data;
using PriteTra.UI;
using PriteTra.Common.UI;
using PriteTra.Expression;
using AKUZ.Common.Data;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaAmbsvVisitV4Form : AKUZDataForm
    {
        private CDA_AMBSV_VISIT_V4 CdaAmbsvVisitV4
        {
            // Casts DataObjectAtPath on every access, so a bound object of another type throws
            // InvalidCastException here.
            get { return (CDA_AMBSV_VISIT_V4)DataObjectAtPath; }
        }

        public CdaAmbsvVisitV4Form()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            BeginDateVCLibDateBox.SetDataPath(CDA_AMBSV_VISIT_V4.siaBeginDate);
            Connect(BeginDateVCLibDateBox);

            EndDateVCLibDateBox.SetDataPath(CDA_AMBSV_VISIT_V4.siaEndDate);
            Connect(EndDateVCLibDateBox);

            PostVCLibLinkBox.SetDataPath(CDA_AMBSV_VISIT_V4.sipPost);
            Connect(PostVCLibLinkBox);

            EhrRusT2IA7UQPSPVCLibLinkBox.SetDataPath(CDA_AMBSV_VISIT_V4.sipEhrRusT2IA7UQPSP);
            Connect(EhrRusT2IA7UQPSPVCLibLinkBox);

            ComplaintsDbcTextBox.SetDataPath(CDA_AMBSV_VISIT_V4.siaComplaints);
            Connect(ComplaintsDbcTextBox);

            ObjectiveDataDbcTextBox.SetDataPath(CDA_AMBSV_VISIT_V4.siaObjectiveData);
            Connect(ObjectiveDataDbcTextBox);

            ConclusionDbcTextBox.SetDataPath(CDA_AMBSV_VISIT_V4.siaConclusion);
            Connect(ConclusionDbcTextBox);

            RecommendationsDbcTextBox.SetDataPath(CDA_AMBSV_VISIT_V4.siaRecommendations);
            Connect(RecommendationsDbcTextBox);

            EhrMkbMainVCLibLinkBox.SetDataPath(CDA_AMBSV_VISIT_V4.sipEhrMkbMain);
            Connect(EhrMkbMainVCLibLinkBox);

            EhrMkbExternalVCLibLinkBox.SetDataPath(CDA_AMBSV_VISIT_V4.sipEhrMkbExternal);
            Connect(EhrMkbExternalVCLibLinkBox);

            // The list shows the same collection that the OnAdd handler appends to, so its
            // RefreshData call displays the new children.
            CdaAmbsvVisitComplicationsV4DbcListView.SetDataPath(CDA_AMBSV_VISIT_V4.sicCdaAmbsvVisitComplications);
            Connect(CdaAmbsvVisitComplicationsV4DbcListView);
        }

        private void CdaAmbsvVisitComplicationsV4DbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_MKB308";
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;
            // The picker allows several selections, so the result may be null on cancel, a single
            // entity, or a QueryResult of entities.
            Object selectedObject = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);

            if (selectedObject == null)
                return;

            EHR.Entities.EHR_RUS_MKB308 dictionaryItem;

            dictionaryItem = selectedObject as EHR.Entities.EHR_RUS_MKB308;

            // A single selected entry adds exactly one complication child.
            if (dictionaryItem != null)
            {
                ((CDA_AMBSV_VISIT_COMPLICATION)CdaAmbsvVisitV4.CdaAmbsvVisitComplications.AddNewChild())
                    .EhrRusMkb308 = dictionaryItem;
            }
            else
            {
                // Any other non-null result is treated as a QueryResult; each element is cast to
                // EHR_RUS_MKB308 in the loop. For example, picking three codes adds three
                // children.
                PriteTra.Common.QueryResult queryResult = (PriteTra.Common.QueryResult)selectedObject;
                // An empty selection returns before SetDirty, so the form is not marked as
                // changed.
                if (queryResult.Count == 0) return;

                foreach (EHR.Entities.EHR_RUS_MKB308 MKB308 in queryResult)
                {
                    ((CDA_AMBSV_VISIT_COMPLICATION)CdaAmbsvVisitV4.CdaAmbsvVisitComplications.AddNewChild())
                        .EhrRusMkb308 = MKB308;
                }
            }

            // Reached only after at least one child has been added.
            SetDirty();
            CdaAmbsvVisitComplicationsV4DbcListView.RefreshData();
        }
    }
}

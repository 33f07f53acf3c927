/*
 * Edits one chemotherapy cycle record by binding each control to an attribute path of the cycle.
 * CustomInitControls sets every control's path before handing it to Connect. The drug grid gets
 * two columns: the drug name, reached through a link, and the dose. The complication list shows
 * the name of each linked item. RefreshData fills an empty medical organisation identifier once,
 * and the add handler on the complication list creates one link child per picked item, then marks
 * the form dirty and refreshes.
 */
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
    {
    public partial class CdaOnkoChemotherapyCycleForm : AKUZDataForm
        {
        public CdaOnkoChemotherapyCycleForm()
            {
            InitializeComponent();
            }

        /// <summary>
        /// A direct cast, so a bound object of any other type throws InvalidCastException rather
        /// than yielding null.
        /// </summary>
        CDA_ONKO_CHEMOTHERAPY_CYCLE CdaOnkoChemotherapyCycle => (CDA_ONKO_CHEMOTHERAPY_CYCLE)DataObjectAtPath;

        protected override void CustomInitControls()
            {
            MedicalOrganisationIDDbcTextBox.SetDataPath(CDA_ONKO_CHEMOTHERAPY_CYCLE.siaMedicalOrganisationID);
			Connect(MedicalOrganisationIDDbcTextBox); 

            EhrRusNk0464RaldaViaLinkBox.SetDataPath(CDA_ONKO_CHEMOTHERAPY_CYCLE.sipEhrRusNk0464);
			Connect(EhrRusNk0464RaldaViaLinkBox); 

            CycleBeginDateRaldaViaDateBox.SetDataPath(CDA_ONKO_CHEMOTHERAPY_CYCLE.siaCycleBeginDate);
			Connect(CycleBeginDateRaldaViaDateBox); 

            CycleEndDateRaldaViaDateBox.SetDataPath(CDA_ONKO_CHEMOTHERAPY_CYCLE.siaCycleEndDate);
			Connect(CycleEndDateRaldaViaDateBox); 

            EhrRusN1J8Q2SOIUVCLibLinkBox.SetDataPath(CDA_ONKO_CHEMOTHERAPY_CYCLE.sipEhrRusN1J8Q2SOIU);
			Connect(EhrRusN1J8Q2SOIUVCLibLinkBox); 

            ChemotherapyDurationDbcTextBox.SetDataPath(CDA_ONKO_CHEMOTHERAPY_CYCLE.siaChemotherapyDuration);
			Connect(ChemotherapyDurationDbcTextBox); 

            EhrRusTrt365RaldaViaLinkBox.SetDataPath(CDA_ONKO_CHEMOTHERAPY_CYCLE.sipEhrRusTrt365);
			Connect(EhrRusTrt365RaldaViaLinkBox); 

            EhrRusC42001RaldaViaLinkBox.SetDataPath(CDA_ONKO_CHEMOTHERAPY_CYCLE.sipEhrRusC42001);
			Connect(EhrRusC42001RaldaViaLinkBox); 

            CdaOnkoChemotherapyDrugLinksDbcDataGridView.SetDataPath(new Path(CDA_ONKO_CHEMOTHERAPY_CYCLE.sicCdaOnkoChemotherapyDrugLinks));
            // The displayed value follows two steps, link then name, while the second path names
            // the link attribute itself, which the VCLibLinkBox cell works on.
            CdaOnkoChemotherapyDrugLinksDbcDataGridView.Columns.Add(
new DbcDataGridViewColumn(
    new Path(
        CDA_ONKO_CHEMOTHERAPY_DRUG_LINK.sipEhrRus2m69i03gtd, //CDA_ONKO_CHEMOTHERAPY_DRUG_LINK
        EHR_RUS_2M69I03GTD.siaNameEHR //EHR_RUS_2M69I03GTD
        ),
    new Path(CDA_ONKO_CHEMOTHERAPY_DRUG_LINK.sipEhrRus2m69i03gtd)//CDA_ONKO_CHEMOTHERAPY_DRUG_LINK                
    ,typeof(VCLibLinkBox)
    ,null
    ,null
)
{
    HeaderText = "Препарат",
    Width = 200
}
);
            
            // A single-step path, so the cell is edited in place as plain text.
            CdaOnkoChemotherapyDrugLinksDbcDataGridView.Columns.Add(
new DbcDataGridViewColumn(
    new Path(
        CDA_ONKO_CHEMOTHERAPY_DRUG_LINK.siaDose//CDA_ONKO_CHEMOTHERAPY_DRUG_LINK        
        )
    ,typeof(DbcTextBox)
    ,null
    ,null
)
{
    HeaderText = "Доза",
    Width = 100
}
);
            

            Connect(CdaOnkoChemotherapyDrugLinksDbcDataGridView); 

            CdaOnkoChemotherapyComplicationLinksRaldaViaListView.SetDataPath(new Path(CDA_ONKO_CHEMOTHERAPY_CYCLE.sicCdaOnkoChemotherapyComplicationLinks));
            // The list's only attribute is the linked item's name, again reached through the link
            // attribute.
            CdaOnkoChemotherapyComplicationLinksRaldaViaListView.Attributes = new PathsList(
                new Path(
                CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK.sipEhrRusNk0439, //CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK
                EHR_RUS_NK0439.siaNameEHR //EHR_RUS_NK0439
                )

            );
            
            

            Connect(CdaOnkoChemotherapyComplicationLinksRaldaViaListView); 
            }

        /// <summary>
        /// Makes the default below apply once per form instance, so a later refresh after the user
        /// clears the field leaves it empty.
        /// </summary>
        bool firstRefresh = true;

        public override void RefreshData()
            {
            if (firstRefresh)
                {
                firstRefresh = false;
                // An existing value is kept; only an empty one takes the main organisation's oid
                // from local configuration.
                if (CdaOnkoChemotherapyCycle.MedicalOrganisationID.IsEmpty)
                    CdaOnkoChemotherapyCycle.MedicalOrganisationID.Value = LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value;
                }
            base.RefreshData();
            }

private void CdaOnkoChemotherapyComplicationLinksRaldaViaListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
{
            // The reference book id feeds the hidden filter, so the picker lists only items
            // belonging to that book.
            object refBookID = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK", "EhrRusNk0439");
            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "EHR.EHR_RUS_NK0439";
            p.AutoSelectNewObject = true;
            p.Caption = "Выберите осложнения";
            p.MultiSelect = true;
            p.FetchAttributes = new PathsCollection { EHR_RUS_NK0439.siaNameEHR };
            p.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_NK0439.sipEhrRusRefBooks), new ConstOperand(refBookID)); 
            
            // The result is either a QueryResult, in multi-select, or a single object; both
            // branches below handle it.
            object o = OpenListProcess.Run(p, true); 

            QueryResult queryResult = o as QueryResult;
            if (queryResult != null)
            {
            // An empty selection adds nothing and neither marks the form dirty nor refreshes.
            if (queryResult != null && queryResult.Count > 0)
                {
                // Picked items are not checked against existing links, so picking one already
                // linked adds a second link to it.
                foreach (BaseObject b in queryResult)
                {
                EHR_RUS_NK0439 nk0439 = (EHR_RUS_NK0439)b;
                ((CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK)CdaOnkoChemotherapyCycle.CdaOnkoChemotherapyComplicationLinks.AddNewChild()).EhrRusNk0439 = nk0439;
                }
            SetDirty(); 

            // Refreshing after SetDirty makes the list show the new children; firstRefresh is
            // already false, so the default is not reapplied.
            RefreshData(); 
            }
            }
            else
            {
            // A null or any other type falls through without changes.
            EHR_RUS_NK0439 nk0439 = o as EHR_RUS_NK0439;
            if (nk0439 != null)
                {
                ((CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK)CdaOnkoChemotherapyCycle.CdaOnkoChemotherapyComplicationLinks.AddNewChild()).EhrRusNk0439 = nk0439;
                SetDirty(); 
            RefreshData(); 
                }
            }
}
        }
    }

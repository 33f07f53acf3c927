/*
 * Edits the CDA_SECTION_TRANSFUSION_HISTORY object at the form's data path, using controls for a
 * blood group link, a previous transfusions list, a reaction date, a complications link and a list
 * of previously occurring complications. The one handler here fills that last list: the user picks
 * reference entries from a filtered list form, and each pick becomes a new child record.
 */
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Attributes;
using PriteTra.Common.Reporting;
using EHR.Entities;




namespace AKUZ.Client
{
	//------------------------------------------------
	//	Class CdaSectionTransfusionHistoryForm
	//------------------------------------------------

	public partial class CdaSectionTransfusionHistoryForm: PELVETECDataForm
	{
		public CdaSectionTransfusionHistoryForm()
		{
			InitializeComponent();
		}
		
		private void CdaPreviouslyOccuringComlicationssDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
            // fk identifies the reference book, and the hidden filter below limits the pick list
            // to EHR_RUS_T223619B9Q rows whose sipEhrRusRefBooks equals it.
            object fk = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PREVIOUSLY_OCCURING_COMLICATIONS", "EhrRusT223619B9Q");
            StandardListFormParameters eP = new StandardListFormParameters();
            eP.Entity = "EHR.EHR_RUS_T223619B9Q";
            eP.AutoSelectNewObject = true;
            eP.MultiSelect = true;
            eP.Caption = "Выберите возникшие осложнения";
            eP.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_T223619B9Q.sipEhrRusRefBooks), new ConstOperand(fk));
            // With MultiSelect the result may be a QueryResult or a single entity; any other
            // result, such as null, adds nothing.
            object eR = OpenListProcess.Run(eP, true);
            QueryResult eCollection = eR as QueryResult;
            if (eCollection != null)
            {
                if (eCollection != null && eCollection.Count > 0)
                {
                    foreach (BaseObject obj in eCollection)
                    {
                        EHR.Entities.EHR_RUS_T223619B9Q EhrRusT223619B9Q = (EHR.Entities.EHR_RUS_T223619B9Q)obj;
                        // Each picked entry gets a new child, and entries already in the
                        // collection are not checked, so picking one again adds it twice.
                        AKUZ.Entities.CDA_PREVIOUSLY_OCCURING_COMLICATIONS cdaPreviouslyOccuringComlication = (AKUZ.Entities.CDA_PREVIOUSLY_OCCURING_COMLICATIONS)CdaSectionTransfusionHistory.CdaPreviouslyOccuringComlicationss.AddNewChild();
                        cdaPreviouslyOccuringComlication.EhrRusT223619B9Q = EhrRusT223619B9Q;
                    }
                    // The form is marked dirty and refreshed once, after the loop; an empty
                    // selection changes nothing.
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                EHR.Entities.EHR_RUS_T223619B9Q eObject = eR as EHR.Entities.EHR_RUS_T223619B9Q;
                if (eObject != null)
                {
                    AKUZ.Entities.CDA_PREVIOUSLY_OCCURING_COMLICATIONS cdaPreviouslyOccuringComlication = (AKUZ.Entities.CDA_PREVIOUSLY_OCCURING_COMLICATIONS)CdaSectionTransfusionHistory.CdaPreviouslyOccuringComlicationss.AddNewChild();
                    cdaPreviouslyOccuringComlication.EhrRusT223619B9Q = eObject;
                    SetDirty();
                    RefreshData();
                }
            }
        }
	}
}

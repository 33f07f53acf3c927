/*
 * Binds a register-entry editor to its data object. The designer file builds the controls, and
 * CustomInitControls gives each one a data path on the record and registers it with the base form
 * through Connect. Every control is bound the same way: SetDataPath first, then Connect. The cases
 * of care are a list of child cases and one field taken from the SCHET_ZAP_66 type. Fields the
 * designer marks ForceReadOnly are still bound here, so they show stored values without allowing
 * edits.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities; 

namespace AKUZ.Client
{
	public partial class SchetZap66Form : AKUZDataForm
    {
        /// <summary>
        /// A new control needs both calls, its SetDataPath and then its Connect, or it is never
        /// tied to the form's data object. Paths with the sia prefix go to text, number and date
        /// boxes, sich paths to the table combo boxes, and the sip path to the link box.
        /// </summary>
        protected override void CustomInitControls()
        {
            ID_PACDbcTextBox.SetDataPath(SCHET_ZAP.siaID_PAC);
            Connect(ID_PACDbcTextBox);

            SPOLISDbcTextBox.SetDataPath(SCHET_ZAP.siaSPOLIS);
            Connect(SPOLISDbcTextBox);

            NPOLISDbcTextBox.SetDataPath(SCHET_ZAP.siaNPOLIS);
            Connect(NPOLISDbcTextBox);

            FAMDbcTextBox.SetDataPath(SCHET_ZAP.siaFAM);
            Connect(FAMDbcTextBox);

            NOVORDbcTextBox.SetDataPath(SCHET_ZAP.siaNOVOR);
            Connect(NOVORDbcTextBox);

            // Unlike the other controls, the list view takes a Path built around the collection
            // identifier. Its rows are the record's child cases, which the designer lets users
            // open but not add.
            SchetSluchsDbcListView2.SetDataPath(new PriteTra.Expression.Path(SCHET_ZAP.sicSchetSluchs));
            Connect(SchetSluchsDbcListView2);

            IMDbcTextBox.SetDataPath(SCHET_ZAP.siaIM);
            Connect(IMDbcTextBox);

            N_ZAPNumBox.SetDataPath(SCHET_ZAP.siaN_ZAP);
            Connect(N_ZAPNumBox);

            DOCSERDbcTextBox.SetDataPath(SCHET_ZAP.siaDOCSER);
            Connect(DOCSERDbcTextBox);

            DOCNUMDbcTextBox.SetDataPath(SCHET_ZAP.siaDOCNUM);
            Connect(DOCNUMDbcTextBox);

            SNILS_DbcTextBox.SetDataPath(SCHET_ZAP.siaSNILS);
            Connect(SNILS_DbcTextBox);

            OKATOGDbcTextBox.SetDataPath(SCHET_ZAP.siaOKATOG);
            Connect(OKATOGDbcTextBox);

            OKATOPDbcTextBox.SetDataPath(SCHET_ZAP.siaOKATOP);
            Connect(OKATOPDbcTextBox);

            OTDbcTextBox.SetDataPath(SCHET_ZAP.siaOT);
            Connect(OTDbcTextBox);

            DRVCLibDateBox.SetDataPath(SCHET_ZAP.siaDR);
            Connect(DRVCLibDateBox);

            FAM_PDbcTextBox.SetDataPath(SCHET_ZAP.siaFAM_P);
            Connect(FAM_PDbcTextBox);

            IM_PDbcTextBox.SetDataPath(SCHET_ZAP.siaIM_P);
            Connect(IM_PDbcTextBox);

            OT_PDbcTextBox.SetDataPath(SCHET_ZAP.siaOT_P);
            Connect(OT_PDbcTextBox);

            DR_PVCLibDateBox.SetDataPath(SCHET_ZAP.siaDR_P);
            Connect(DR_PVCLibDateBox);

            MRDbcTextBox.SetDataPath(SCHET_ZAP.siaMR);
            Connect(MRDbcTextBox);

            W_PDbcComboBoxTbl.SetDataPath(SCHET_ZAP.sichW_P);
            Connect(W_PDbcComboBoxTbl);

            WDbcComboBoxTbl.SetDataPath(SCHET_ZAP.sichW);
            Connect(WDbcComboBoxTbl);

            VPOLISDbcComboBoxTbl.SetDataPath(SCHET_ZAP.sichVPOLIS);
            Connect(VPOLISDbcComboBoxTbl);

            DOCTYPEDbcTextBox.SetDataPath(SCHET_ZAP.siaDOCTYPE);
            Connect(DOCTYPEDbcTextBox);

            PR_NOVDbcComboBoxTbl.SetDataPath(SCHET_ZAP.sichPR_NOV);
            Connect(PR_NOVDbcComboBoxTbl);

            SMODbcTextBox.SetDataPath(SCHET_ZAP.siaSMO);
            Connect(SMODbcTextBox);

            AmbulanceCardVCLibLinkBox.SetDataPath(SCHET_ZAP.sipAmbulanceCard);
            Connect(AmbulanceCardVCLibLinkBox);

            SMO_OKDbcTextBox.SetDataPath(SCHET_ZAP.siaSMO_OK);
            Connect(SMO_OKDbcTextBox);

            // This is the only path taken from SCHET_ZAP_66; every other path here comes from
            // SCHET_ZAP.
            SOC_STAKUZNumBox.SetDataPath(SCHET_ZAP_66.siaSOC_ST);
            Connect(SOC_STAKUZNumBox);

            INVAKUZNumBox.SetDataPath(SCHET_ZAP.siaINV);
            Connect(INVAKUZNumBox);

            DOSTDbcTextBox.SetDataPath(SCHET_ZAP.siaDOST);
            Connect(DOSTDbcTextBox);

            VNOV_DAKUZNumBox.SetDataPath(SCHET_ZAP.siaVNOV_D);
            Connect(VNOV_DAKUZNumBox);
        }
        public SchetZap66Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the base form's DataObjectAtPath as a plain BaseObject, with no cast to an
        /// entity type.
        /// </summary>
        private PriteTra.Common.BaseObject SchetZap66
        {
            get
            {
                return DataObjectAtPath;
            }
        }
    }
}

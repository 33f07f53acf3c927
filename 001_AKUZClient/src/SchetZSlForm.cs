/*
 * Binds each editing control laid out by the designer to one field of the data object the form
 * shows, by giving it a data path from SCHET_Z_SL and then passing it to Connect. The code-MES
 * text box is bound only when that object is a SCHET_Z_SL_116. RefreshData shows or hides that box
 * and its label by the same type test on every refresh, so the extra field appears only for that
 * subtype.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.CommonControls;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class SchetZSlForm : AKUZDataForm
    {
        /// <summary>
        /// Reads DataObjectAtPath on each access, so the type tests below see whichever object is
        /// current when they run.
        /// </summary>
        private BaseObject SchetZSl { get { return DataObjectAtPath; } }
        public SchetZSlForm()
            : base()
        {
            // Only creates and places the controls; their data binding is set in
            // CustomInitControls.
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            // Every field below follows the same pair of steps: set the control's data path, then
            // pass the control to Connect.
            IDCASEAKUZNumBox.SetDataPath(SCHET_Z_SL.siaIDCASE);
            Connect(IDCASEAKUZNumBox);
            USL_OKDbcComboBoxTbl.SetDataPath(SCHET_Z_SL.sichUSL_OK);
            Connect(USL_OKDbcComboBoxTbl);
            VIDPOMDbcComboBoxTbl.SetDataPath(SCHET_Z_SL.sichVIDPOM);
            Connect(VIDPOMDbcComboBoxTbl);
            FOR_POMDbcComboBoxTbl.SetDataPath(SCHET_Z_SL.sichFOR_POM);
            Connect(FOR_POMDbcComboBoxTbl);
            NPR_MODbcTextBox.SetDataPath(SCHET_Z_SL.siaNPR_MO);
            Connect(NPR_MODbcTextBox);
            NPR_DATEVCLibDateBox.SetDataPath(SCHET_Z_SL.siaNPR_DATE);
            Connect(NPR_DATEVCLibDateBox);
            LPUDbcTextBox.SetDataPath(SCHET_Z_SL.siaLPU);
            Connect(LPUDbcTextBox);
            DATE_Z_1VCLibDateBox.SetDataPath(SCHET_Z_SL.siaDATE_Z_1);
            Connect(DATE_Z_1VCLibDateBox);
            DATE_Z_2VCLibDateBox.SetDataPath(SCHET_Z_SL.siaDATE_Z_2);
            Connect(DATE_Z_2VCLibDateBox);
            KD_ZAKUZNumBox.SetDataPath(SCHET_Z_SL.siaKD_Z);
            Connect(KD_ZAKUZNumBox);
            VNOV_MAKUZNumBox.SetDataPath(SCHET_Z_SL.siaVNOV_M);
            Connect(VNOV_MAKUZNumBox);
            RSLTAKUZNumBox.SetDataPath(SCHET_Z_SL.siaRSLT);
            Connect(RSLTAKUZNumBox);
            ISHODAKUZNumBox.SetDataPath(SCHET_Z_SL.siaISHOD);
            Connect(ISHODAKUZNumBox);
            OS_SLUCHDbcTextBox.SetDataPath(SCHET_Z_SL.siaOS_SLUCH);
            Connect(OS_SLUCHDbcTextBox);
            VB_PAKUZNumBox.SetDataPath(SCHET_Z_SL.siaVB_P);
            Connect(VB_PAKUZNumBox);
            IDSPDbcComboBoxTbl.SetDataPath(SCHET_Z_SL.sichIDSP);
            Connect(IDSPDbcComboBoxTbl);
            SUMVAKUZNumBox.SetDataPath(SCHET_Z_SL.siaSUMV);
            Connect(SUMVAKUZNumBox);
            OPLATADbcComboBoxTbl.SetDataPath(SCHET_Z_SL.sichOPLATA);
            Connect(OPLATADbcComboBoxTbl);
            SUMPAKUZNumBox.SetDataPath(SCHET_Z_SL.siaSUMP);
            Connect(SUMPAKUZNumBox);
            SANK_ITAKUZNumBox.SetDataPath(SCHET_Z_SL.siaSANK_IT);
            Connect(SANK_ITAKUZNumBox);
            VBRAKUZNumBox.SetDataPath(SCHET_Z_SL.siaVBR);
            Connect(VBRAKUZNumBox);
            P_OTKAKUZNumBox.SetDataPath(SCHET_Z_SL.siaP_OTK);
            Connect(P_OTKAKUZNumBox);
            RSLT_DAKUZNumBox.SetDataPath(SCHET_Z_SL.siaRSLT_D);
            Connect(RSLT_DAKUZNumBox);
            P_DISP2AKUZNumBox.SetDataPath(SCHET_Z_SL.siaP_DISP2);
            Connect(P_DISP2AKUZNumBox);
            INVAKUZNumBox.SetDataPath(SCHET_Z_SL.siaINV);
            Connect(INVAKUZNumBox);
            MSEAKUZNumBox.SetDataPath(SCHET_Z_SL.siaMSE);
            Connect(MSEAKUZNumBox);
            // CODE_MES1 belongs to SCHET_Z_SL_116, so the text box gets a data path only for that
            // subtype; for any other object it stays unbound and RefreshData hides it.
            if (SchetZSl is SCHET_Z_SL_116)
            {
                CodeMESDbcTextBox.SetDataPath(SCHET_Z_SL_116.siaCODE_MES1);
                Connect(CodeMESDbcTextBox);
            }
        }
        public override void RefreshData()
        {
            // Shown only for a SCHET_Z_SL_116 and hidden for a plain SCHET_Z_SL; the test is
            // repeated on each refresh instead of being fixed once.
            CodeMESDbcTextBox.Visible = CodeMESLabel.Visible = SchetZSl is SCHET_Z_SL_116;
            base.RefreshData();
        }
    }
}

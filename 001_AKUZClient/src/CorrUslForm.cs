/*
 * Binds the controls of a form for one SCHET_USL record to that entity's data. CustomInitControls
 * gives each control a data path and then passes the control to Connect. Scalar fields go to text,
 * number and date boxes. The two child collections go to list views, and the NPL value goes to a
 * drop-down list.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client {
    public partial class CorrUslForm : AKUZDataForm {
        private BaseObject SchetUsl66 { get { return DataObjectAtPath; } }
        public CorrUslForm() {
            // Creates every control field. They stay null until this runs, so CustomInitControls
            // depends on it having already run.
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            IDSERVAKUZNumBox.SetDataPath(SCHET_USL.siaIDSERV);
            Connect(IDSERVAKUZNumBox);

            LPUDbcTextBox.SetDataPath(SCHET_USL.siaLPU);
            Connect(LPUDbcTextBox);

            LPU_1DbcTextBox.SetDataPath(SCHET_USL.siaLPU_1);
            Connect(LPU_1DbcTextBox);

            PODRDbcTextBox.SetDataPath(SCHET_USL.siaPODR);
            Connect(PODRDbcTextBox);

            PROFILAKUZNumBox.SetDataPath(SCHET_USL.siaPROFIL);
            Connect(PROFILAKUZNumBox);

            DATE_INVCLibDateBox.SetDataPath(SCHET_USL.siaDATE_IN);
            Connect(DATE_INVCLibDateBox);

            DATE_OUTVCLibDateBox.SetDataPath(SCHET_USL.siaDATE_OUT);
            Connect(DATE_OUTVCLibDateBox);
            
            DSDbcTextBox.SetDataPath(SCHET_USL.siaDS);
            Connect(DSDbcTextBox);

            CODE_USLDbcTextBox.SetDataPath(SCHET_USL.siaCODE_USL);
            Connect(CODE_USLDbcTextBox);

            KOL_USLAKUZNumBox.SetDataPath(SCHET_USL.siaKOL_USL);
            Connect(KOL_USLAKUZNumBox);

            PRVSAKUZNumBox.SetDataPath(SCHET_USL.siaPRVS);
            Connect(PRVSAKUZNumBox);

            CODE_MDDbcTextBox.SetDataPath(SCHET_USL.siaCODE_MD);
            Connect(CODE_MDDbcTextBox);

            COMENTUDbcTextBox.SetDataPath(SCHET_USL.siaCOMENTU);
            Connect(COMENTUDbcTextBox);

            // Collection members are wrapped in a Path, unlike the siaXXX attributes passed
            // directly above.
            SchetMedDevsDbcListView.SetDataPath(new Path(SCHET_USL.sicSchetMedDevs));
            Connect(SchetMedDevsDbcListView);

            SchetMrUslNsDbcListView.SetDataPath(new Path(SCHET_USL.sicSchetMrUslNs));
            Connect(SchetMrUslNsDbcListView);


            // The designer sets this combo box to ChoiceAttributeMode with a DropDownList style.
            NPLDbcComboBoxTbl.SetDataPath(new Path(SCHET_USL.sichNPL));
            Connect(NPLDbcComboBoxTbl);
        }
    }
}

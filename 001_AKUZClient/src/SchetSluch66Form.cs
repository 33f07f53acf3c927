/*
 * Binds the designer's controls to fields of the case record shown by the form, and handles two
 * user actions on that record: clearing its error text and adding a service row.
 * CustomInitControls pairs each control with a field identifier through SetDataPath followed by
 * Connect. Most identifiers come from SCHET_SLUCH and a few from SCHET_SLUCH_66. Both event
 * handlers reach the record through the SchetSluch66 property. The helper passed to the
 * constructor is consulted only when adding services.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
namespace AKUZ.Client
{
    public partial class SchetSluch66Form : AKUZ.Client.AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath to BaseObject. A null data object yields null, and an object of
        /// another type makes the cast throw. SchetUslsDbcListView2_OnAdd casts the same object
        /// further, to SCHET_SLUCH_66.
        /// </summary>
        private PriteTra.Common.BaseObject SchetSluch66
        {
            get { return (PriteTra.Common.BaseObject)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Its IsArchival flag is read only by the add handler, where it blocks adding services.
        /// </summary>
        readonly SchetFormsHelper _helper;  

        public SchetSluch66Form(SchetFormsHelper helper)
        {
            InitializeComponent();
            _helper = helper;
        }

		/// <summary>
		/// Each control gets its data path before Connect is called on it. Labels, the group box
		/// and the clear link are not bound to any field.
		/// </summary>
		protected override void CustomInitControls()
        {
            this.IDCASEAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaIDCASE);
            this.Connect(IDCASEAKUZNumBox);
            this.PODRDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaPODR);
            this.Connect(PODRDbcTextBox);
            this.NHISTORYDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaNHISTORY);
            this.Connect(NHISTORYDbcTextBox);
            this.DATE_1VCLibDateBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaDATE_1);
            this.Connect(DATE_1VCLibDateBox);
            this.DATE_2VCLibDateBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaDATE_2);
            this.Connect(DATE_2VCLibDateBox);
            this.DS1DbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaDS1);
            this.Connect(DS1DbcTextBox);
            this.DS2DbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaDS2);
            this.Connect(DS2DbcTextBox);
            this.CODE_MES1DbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaCODE_MES1);
            this.Connect(CODE_MES1DbcTextBox);
            this.CODE_MES2DbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaCODE_MES2);
            this.Connect(CODE_MES2DbcTextBox);
            this.IDSPDbcComboBoxTbl.SetDataPath(AKUZ.Entities.SCHET_SLUCH.sichIDSP);
            this.Connect(IDSPDbcComboBoxTbl);
            this.COMENTSLDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaCOMENTSL);
            this.Connect(COMENTSLDbcTextBox);
            this.EXTRDbcComboBoxTbl.SetDataPath(AKUZ.Entities.SCHET_SLUCH.sichEXTR);
            this.Connect(EXTRDbcComboBoxTbl);
            this.LPUDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaLPU);
            this.Connect(LPUDbcTextBox);
            this.LPU_1DbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaLPU_1);
            this.Connect(LPU_1DbcTextBox);
            this.IDDOKTDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaIDDOKT);
            this.Connect(IDDOKTDbcTextBox);
            this.OS_SLUCHDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaOS_SLUCH);
            this.Connect(OS_SLUCHDbcTextBox);
            this.USL_OKDbcComboBoxTbl.SetDataPath(AKUZ.Entities.SCHET_SLUCH.sichUSL_OK);
            this.Connect(USL_OKDbcComboBoxTbl);
            this.VIDPOMDbcComboBoxTbl.SetDataPath(AKUZ.Entities.SCHET_SLUCH.sichVIDPOM);
            this.Connect(VIDPOMDbcComboBoxTbl);
            this.PROFILAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaPROFIL);
            this.Connect(PROFILAKUZNumBox);
            this.RSLTAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaRSLT);
            this.Connect(RSLTAKUZNumBox);
            this.ISHODAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaISHOD);
            this.Connect(ISHODAKUZNumBox);
            this.PRVSAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaPRVS);
            this.Connect(PRVSAKUZNumBox);
            this.ErrorDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaError);
            this.Connect(ErrorDbcTextBox);
            this.EventDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaEvent);
            this.Connect(EventDbcTextBox);
            // The service list is given a Path built from the collection identifier, unlike the
            // other controls, which take the field identifier directly.
            this.SchetUslsDbcListView2.SetDataPath(new Path(AKUZ.Entities.SCHET_SLUCH.sicSchetUsls));
            this.Connect(SchetUslsDbcListView2);
            this.FOR_POMDbcComboBoxTbl.SetDataPath(AKUZ.Entities.SCHET_SLUCH.sichFOR_POM);
            this.Connect(FOR_POMDbcComboBoxTbl);
            this.DS3DbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaDS3);
            this.Connect(DS3DbcTextBox);
            // DISP, TRAVMA, GRZD and TIP_DISP use identifiers from SCHET_SLUCH_66; every other
            // binding uses SCHET_SLUCH.
            this.DISPAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH_66.siaDISP);
            this.Connect(DISPAKUZNumBox);
            this.TRAVMAAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH_66.siaTRAVMA);
            this.Connect(TRAVMAAKUZNumBox);
            this.GRZDDbcComboBoxTbl.SetDataPath(AKUZ.Entities.SCHET_SLUCH_66.sichGRZD);
            this.Connect(GRZDDbcComboBoxTbl);
            this.METOD_HMPDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaMETOD_HMP);
            this.Connect(METOD_HMPDbcTextBox);
            this.TIP_DISPDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH_66.siaTIP_DISP);
            this.Connect(TIP_DISPDbcTextBox);
            this.RSLT_DAkuzNumBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaRSLT_D);
            this.Connect(RSLT_DAkuzNumBox);
            this.DS0DbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaDS0);
            this.Connect(DS0DbcTextBox);
            this.VID_HMPDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_SLUCH.siaVID_HMP);
            this.Connect(VID_HMPDbcTextBox);
 
        }

        /// <summary>
        /// Nulls the error field, then calls RefreshData so the text box shows the change, then
        /// calls SetDirty so the form records that the object was modified. Without the refresh,
        /// the box would keep showing the old text.
        /// </summary>
        private void ErrorLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.SchetSluch66.Fields[AKUZ.Entities.SCHET_SLUCH.siaError].IsNull = true;
            this.ErrorDbcTextBox.RefreshData();
            this.SetDirty();
        }

        private void SchetUslsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // For archival data the handler returns before creating anything, so e.DataObjects is
            // left as it was.
            if (_helper.IsArchival)
                return;

            // Clones the case and creates a new SCHET_USL_66 in the clone's Apartment. IDSERV is
            // copied from the new row's SchetUslID as text, so an ID of 42 becomes "42". The row
            // is added to the clone's SchetUsls collection, not to the displayed object's.
            SCHET_SLUCH_66 schetSluchClone = (SCHET_SLUCH_66)SchetSluch66.Clone();
            SCHET_USL_66 s = (SCHET_USL_66)schetSluchClone.Apartment.GetInstance("AKUZ.SCHET_USL_66", true);
            s.IDSERV.Value = s.SchetUslID.Value.ToString();
            schetSluchClone.SchetUsls.Add(s);

            // Opens the new service in its own form. Only a non-null result is added to
            // e.DataObjects, which is how the list view receives the row; a null result adds
            // nothing.
            s = (SCHET_USL_66)OpenFormProcess.Run(s, true, null, this, SchetUslsDbcListView2.DataPath);
            if (s != null)
            {
                e.DataObjects.Add(s);
            }
        }

    }
}

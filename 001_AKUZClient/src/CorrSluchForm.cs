/*
 * Binds an editing form to a single case record. CustomInitControls gives each control an
 * attribute path and connects it, so the base form fills and collects the values.
 * GetRequiredAttributes asks for the two linked objects, the KSG/KPG details and the oncology
 * details, so that RefreshData can enable their link labels only when those objects exist. Each
 * link label edits a clone of its linked object and merges the result back. The helper's archival
 * flag turns off clearing the error text and adding services.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.Expression.Operations;
using PriteTra.Security.Authorization;
using PriteTra.Serialization;
using PriteTra.Services;
using PriteTra.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

using EHR.Entities;

using AKUZ.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
    public partial class CorrSluchForm : AKUZDataForm
    {
        /// <summary>
        /// Supplies the IsArchival flag that Initialize and SchetUslsDbcListView2_OnAdd check.
        /// </summary>
        private readonly SchetFormsHelper _helper;

		/// <summary>
		/// Данные о случае амбулаторно-поликлинического обслуживания
		/// </summary>
		private BaseObject SchetSluch
		{
			get
			{
				// Comes from the form's bound path, so it can be null before data is loaded;
				// RefreshData checks for that.
				return DataObjectAtPath;
			}
		}

        /// <summary>
        /// Конструктор
        /// </summary>
        public CorrSluchForm(SchetFormsHelper helper)
        {
            InitializeComponent();
            _helper = helper;
        }

        /// <summary>
        /// Инициализация элементов управления
        /// </summary>
        protected override void CustomInitControls()
        {
            // Every binding follows the same pattern: set the attribute path, then Connect the
            // control. The list views and PPerDbcComboBoxTbl get their attribute wrapped in a new
            // Path.
            IDCASEAKUZNumBox.SetDataPath(SCHET_SLUCH.siaIDCASE);
            Connect(IDCASEAKUZNumBox);
            PODRDbcTextBox.SetDataPath(SCHET_SLUCH.siaPODR);
            Connect(PODRDbcTextBox);
            NHISTORYDbcTextBox.SetDataPath(SCHET_SLUCH.siaNHISTORY);
            Connect(NHISTORYDbcTextBox);
            DATE_1VCLibDateBox.SetDataPath(SCHET_SLUCH.siaDATE_1);
            Connect(DATE_1VCLibDateBox);
            DATE_2VCLibDateBox.SetDataPath(SCHET_SLUCH.siaDATE_2);
            Connect(DATE_2VCLibDateBox);
            DS1DbcTextBox.SetDataPath(SCHET_SLUCH.siaDS1);
            Connect(DS1DbcTextBox);
            DS2DbcTextBox.SetDataPath(SCHET_SLUCH.siaDS2);
            Connect(DS2DbcTextBox);
			CODE_MES1DbcTextBox.SetDataPath(SCHET_SLUCH.siaCODE_MES1);
			Connect(CODE_MES1DbcTextBox);
			CODE_MES2DbcTextBox.SetDataPath(SCHET_SLUCH.siaCODE_MES2);
			Connect(CODE_MES2DbcTextBox);
            IDSPDbcComboBoxTbl.SetDataPath(SCHET_SLUCH.sichIDSP);
            Connect(IDSPDbcComboBoxTbl);
		    COMENTSLDbcTextBox.SetDataPath(SCHET_SLUCH.siaCOMENTSL);
            Connect(COMENTSLDbcTextBox);
			EXTRDbcComboBoxTbl.SetDataPath(SCHET_SLUCH.sichEXTR);
			Connect(EXTRDbcComboBoxTbl);
			LPUDbcTextBox.SetDataPath(SCHET_SLUCH.siaLPU);
			Connect(LPUDbcTextBox);
			LPU_1DbcTextBox.SetDataPath(SCHET_SLUCH.siaLPU_1);
			Connect(LPU_1DbcTextBox);
			IDDOKTDbcTextBox.SetDataPath(SCHET_SLUCH.siaIDDOKT);
			Connect(IDDOKTDbcTextBox);
			OS_SLUCHDbcTextBox.SetDataPath(SCHET_SLUCH.siaOS_SLUCH);
			Connect(OS_SLUCHDbcTextBox);
			USL_OKDbcComboBoxTbl.SetDataPath(SCHET_SLUCH.sichUSL_OK);
			Connect(USL_OKDbcComboBoxTbl);
			VIDPOMDbcComboBoxTbl.SetDataPath(SCHET_SLUCH.sichVIDPOM);
			Connect(VIDPOMDbcComboBoxTbl);
			PROFILAKUZNumBox.SetDataPath(SCHET_SLUCH.siaPROFIL);
			Connect(PROFILAKUZNumBox);
			RSLTAKUZNumBox.SetDataPath(SCHET_SLUCH.siaRSLT);
			Connect(RSLTAKUZNumBox);
			ISHODAKUZNumBox.SetDataPath(SCHET_SLUCH.siaISHOD);
			Connect(ISHODAKUZNumBox);
			PRVSAKUZNumBox.SetDataPath(SCHET_SLUCH.siaPRVS);
			Connect(PRVSAKUZNumBox);
            ErrorDbcTextBox.SetDataPath(SCHET_SLUCH.siaError);
            Connect(ErrorDbcTextBox);
			EventDbcTextBox.SetDataPath(SCHET_SLUCH.siaEvent);
			Connect(EventDbcTextBox);
            SchetUslsDbcListView2.SetDataPath(new Path(SCHET_SLUCH.sicSchetUsls));
            Connect(SchetUslsDbcListView2);
			FOR_POMDbcComboBoxTbl.SetDataPath(SCHET_SLUCH.sichFOR_POM);
			Connect(FOR_POMDbcComboBoxTbl);
            DS3DbcTextBox.SetDataPath(SCHET_SLUCH.siaDS3);
            Connect(DS3DbcTextBox);
            METOD_HMPDbcTextBox.SetDataPath(SCHET_SLUCH.siaMETOD_HMP);
            Connect(METOD_HMPDbcTextBox);
			RSLT_DAkuzNumBox.SetDataPath(SCHET_SLUCH.siaRSLT_D);
            Connect(RSLT_DAkuzNumBox);
			DS0DbcTextBox.SetDataPath(SCHET_SLUCH.siaDS0);
            Connect(DS0DbcTextBox);
            VID_HMPDbcTextBox.SetDataPath(SCHET_SLUCH.siaVID_HMP);
            Connect(VID_HMPDbcTextBox);
            ConsilsDbcListView.SetDataPath(new Path(SCHET_SLUCH.sicSchetConss));
            Connect(ConsilsDbcListView);

            PPerDbcComboBoxTbl.SetDataPath(new Path(SCHET_SLUCH.sichP_PER));
            Connect(PPerDbcComboBoxTbl);
            
			// The path sicSchetLs82s is declared on SCHET_SLUCH_82, so the medication list is
			// bound only for SCHET_SLUCH_82 and HSCHET_SLUCH_82 records. For any other record type
			// the whole tab page is removed.
			if (SchetSluch is SCHET_SLUCH_82 || SchetSluch is HSCHET_SLUCH_82)
			{
				Schet82LSListView2.SetDataPath(new Path(SCHET_SLUCH_82.sicSchetLs82s));
				Connect(Schet82LSListView2);
			}
			else
				tabControl1.TabPages.Remove(tabPage2);

			SchetLekPrDbcListView.SetDataPath(new Path(SCHET_SLUCH.sicLekPrSls));
            Connect(SchetLekPrDbcListView);

			EDCOLDbcNumBox.SetDataPath(new Path(SCHET_SLUCH.siaED_COL));
			Connect(EDCOLDbcNumBox);
        }

		public override void Initialize()
		{
			base.Initialize();

			// Only the clear link is disabled here; the bound fields are left as they are.
			if (_helper.IsArchival)
			{
				ErrorLinkLabel.Enabled = false;
			}
		}

		private void ErrorLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Sets the error attribute to null, redraws its text box so the empty value shows,
			// then calls SetDirty so the change is counted as an edit.
			SchetSluch.Fields[SCHET_SLUCH.siaError].IsNull = true;
			ErrorDbcTextBox.RefreshData();
			SetDirty();
		}

		public override void RefreshData()
		{
			base.RefreshData();
			if (SchetSluch != null)
			{
				// Each label is enabled only when its linked field is non-null. These fields are
				// loaded because GetRequiredAttributes asks for them.
				this.ksfKpgLinkLabel.Enabled = !SchetSluch.Fields["SchetKsgKpg"].IsNull;
				this.SchetOnkSLLinkLabel.Enabled = !SchetSluch.Fields["SchetOnkSls"].IsNull;
			}
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Adds both link paths to the base set, so the linked objects are fetched together
			// with the case.
			paths.Add(SCHET_SLUCH.silSchetKsgKpg);
			paths.Add(SCHET_SLUCH.silSchetOnkSls);
			return paths;
		}

		private void ksfKpgLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // The dialog edits a clone, so a null result leaves the stored object unchanged. A
            // non-null result is merged back with overwrite and the form is marked dirty.
            BaseObject obj = OpenFormProcess.Run(((BaseObject)SchetSluch.Fields[SCHET_SLUCH.silSchetKsgKpg].Value).Clone(), true, Context, this, new Path(SCHET_SLUCH.silSchetKsgKpg)) as BaseObject;
            if (obj != null)
            {
                ((BaseObject)SchetSluch.Fields[SCHET_SLUCH.silSchetKsgKpg].Value).MergeFrom(obj, MergeOverwriteMode.Overwrite);
                SetDirty();
            }
        }

		private void SchetUslsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			if (_helper.IsArchival)
				return;

			// Builds the new service on a clone of the case, so the bound record itself is not
			// changed here. IDSERV is the current service count plus one: with 3 services the new
			// one gets "4".
			SCHET_SLUCH schetSluch = (SCHET_SLUCH)SchetSluch.Clone();
			SCHET_USL usl = schetSluch.CreateUsl();
			usl.IDSERV.Value = (((ChildList)SchetSluch.Fields[SCHET_SLUCH.sicSchetUsls].Value).Count + 1).ToString();
			schetSluch.SchetUsls.Add(usl);
			// The service is edited under the list view's data path. Only a non-null result is
			// handed back through e.DataObjects, so cancelling the dialog adds nothing.
			usl = (SCHET_USL)OpenFormProcess.Run(usl, true, null, this, SchetUslsDbcListView2.DataPath);
			if (usl != null)
				e.DataObjects.Add(usl);
		}

        /// <summary>
        /// Works like the KSG/KPG link, but for the oncology details: it edits a clone, then merges
        /// a non-null result back with overwrite and sets the form dirty.
        /// </summary>
        private void SchetOnkSLLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BaseObject obj = OpenFormProcess.Run(((BaseObject)SchetSluch.Fields[SCHET_SLUCH.silSchetOnkSls].Value).Clone(), true, Context, this, new Path(SCHET_SLUCH.silSchetOnkSls)) as BaseObject;
            if (obj != null)
            {
                ((BaseObject)SchetSluch.Fields[SCHET_SLUCH.silSchetOnkSls].Value).MergeFrom(obj, MergeOverwriteMode.Overwrite);
                SetDirty();
            }
        }
   }
}

/*
 * Binds a data form for a FRMO_hospitalSubdivision record to its controls and lets the user attach
 * existing buildings to it. CustomInitControls gives each control an attribute path and registers
 * it with Connect. GetRequiredAttributes asks for the same four building attributes that the
 * buildings list shows. The buildings list's OnAdd event runs BuildingsdbcListView_OnAdd. That
 * handler opens a modal, filtered building picker and merges the choice into the bound record
 * through a clone.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Events;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма описания стационарного подразделения
    /// </summary>
    public partial class FrmohospitalsubdivisionForm : AKUZDataForm 
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public FrmohospitalsubdivisionForm() 
        {
            InitializeComponent();
        }
		#region Автоматически генерируемый код
        /// <summary>
		/// Инициализация элементов управления формы.
		/// </summary>
		protected override void CustomInitControls() 
		{
			// Every control below follows the same pattern: its data path is set first, and only
			// then is it passed to Connect.
			OIDDbcTextBox.SetDataPath(FRMO_hospitalSubdivision.siaOID);
			Connect(this.OIDDbcTextBox);
			subdivisionNameDbcTextBox.SetDataPath(FRMO_hospitalSubdivision.siasubdivisionName);
			Connect(this.subdivisionNameDbcTextBox);
			this.ServicesdbcListView.SetDataPath(FRMO_hospitalSubdivision.sicFrmoServices);
			// With this parent path, each service row shows NameEHR read through the service's
			// services link, not an attribute of the service itself.
			ServicesdbcListView.ParentPath = new Path(FRMO_service.sipservices);
			ServicesdbcListView.Attributes = new PathsList { new Path(FRMO_service.sipservices,EHR.Entities.EHR_RUS_B3VF35HG9R.siaNameEHR) };
			Connect(this.ServicesdbcListView);
			liquidationDateVCLibDateBox.SetDataPath(FRMO_hospitalSubdivision.sialiquidationDate);
			Connect(this.liquidationDateVCLibDateBox);
			hospitalSubdivisionBedsDbcListView2.SetDataPath(new Path(FRMO_hospitalSubdivision.sichospitalSubdivisionBeds));
			Connect(this.hospitalSubdivisionBedsDbcListView2);
			// The add and delete link labels in the beds group box act as this list's add and
			// delete buttons.
			hospitalSubdivisionBedsDbcListView2.SetAddButton(this.addBedLinkLabel);
			hospitalSubdivisionBedsDbcListView2.SetDelButton(this.delBedLinkLabel);
			hospitalSubdivisionBedsDbcListView2.FormContext = "frmo";
            this.BuildingsdbcListView.SetDataPath(FRMO_hospitalSubdivision.sicFrmoBuildings);	
            // These four attributes fill, in order, the four columns declared for this list: name,
            // start date, build year and law subject.
            this.BuildingsdbcListView.Attributes=new PathsList
            {
               FRMO_building.siabuilding,
               FRMO_building.siabeginDate,
               FRMO_building.siabuildYear,
               FRMO_building.sialawSubject
            };
            this.Connect(this.BuildingsdbcListView);
			this.FrmoDepartHospitalVCLibLinkBox.SetDataPath(FRMO_hospitalSubdivision.sipFrmoDepartHospital);
			this.FrmoDepartHospitalVCLibLinkBox.FormContext = "frmo";
			Connect(this.FrmoDepartHospitalVCLibLinkBox);
		}
		#region TemplateMethods
		#region GetRequiredAttributes
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// These paths mirror the Attributes of BuildingsdbcListView, so the displayed building
			// columns are requested together with the record.
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(new Path(FRMO_hospitalSubdivision.sicFrmoBuildings,FRMO_building.siabuilding));
			result.Add(new Path(FRMO_hospitalSubdivision.sicFrmoBuildings,FRMO_building.siabeginDate));
			result.Add(new Path(FRMO_hospitalSubdivision.sicFrmoBuildings,FRMO_building.siabuildYear));
			result.Add(new Path(FRMO_hospitalSubdivision.sicFrmoBuildings,FRMO_building.sialawSubject));
			return result;
		}
		#endregion GetRequiredAttributes
		#endregion
		#endregion
		#region userCode
    FRMO_hospitalSubdivision Frmohospitalsubdivision
    {
      // A plain cast, so it throws InvalidCastException if the bound object is of another type.
      get {return (FRMO_hospitalSubdivision)this.DataObjectAtPath; }
    }

        #endregion

        private void BuildingsdbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            string currentMoOID = (LocalConfiguration.LpuMain.GetAttributeAsString(new Path(LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid)));
            StandardListFormParameters listOfParams = new StandardListFormParameters();
            listOfParams.Entity = "AKUZ.FRMO_building";
            listOfParams.SaveListState = false;
            // The hidden filter keeps only buildings whose FrmoMo oid equals the oid read above,
            // so the picker offers only those buildings.
            listOfParams.HiddenFilterLexem = new Criterion(
                    new Path(FRMO_building.sipFrmoMo, FRMO_mo.siaoid),
                    new ConstOperand(currentMoOID));
            // The as-cast gives null when the picker returns nothing or a non-building object, and
            // the code below handles that as a cancel.
            FRMO_building selectedBuild = OpenListProcess.OpenListModal(listOfParams) as FRMO_building;

            // The clone is made before the null check, so it is also created when nothing was
            // picked.
            FRMO_hospitalSubdivision r_Frmohospitalsubdivision = Frmohospitalsubdivision.Clone() as FRMO_hospitalSubdivision;
            if (selectedBuild != null)
            {
                // The building goes into the clone's collection and is linked back to the live
                // record. MergeFrom in Overwrite mode then copies the clone into the live record,
                // which is marked dirty and reloaded.
                r_Frmohospitalsubdivision.FrmoBuildings.AddChild(selectedBuild);
                selectedBuild.FrmoHospitalSubdivision = Frmohospitalsubdivision;
                Frmohospitalsubdivision.MergeFrom(r_Frmohospitalsubdivision, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                NeedMoreData();
                RefreshData();
            }
        }
    }
}

/*
 * Lists a product's stock remains by pharmacy and lets the user choose a pharmacy from them.
 * RefreshData runs the "GetRemainsOnTrn" process with the current product and the static pharm. It
 * deserialises the returned bytes into rows and shows the remains tab, or shows the exception text
 * on the errors tab. Activating a row stores that row's pharmacy in pharm, so the next refresh
 * uses it, and then closes the nearest enclosing IForm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PHARM.Entities;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI.Common;
using System.Data.SqlClient;
using VCLib.WinForms.Controls;
using Recipe.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class RecipeGeneralPreviewForm : AKUZDataForm
    {
        /// <summary>
        /// Static, so a choice made in one instance is seen by every instance. It stays null until
        /// a row is activated.
        /// </summary>
        internal static AKUZ.Entities.PHARMACY pharm;
        
        public RecipeGeneralPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the object at the data path but writes DataObject directly.
        /// </summary>
        private C_TRN Product
        {
            get
            {
                return (C_TRN)DataObjectAtPath;
            }
            set
            {
                DataObject = ((BaseObject)value);
            }
        }

        protected override void CustomInitControls()
        {
        }

        public override void RefreshData()
        {
            Process getRemainsProcess = new Process("GetRemainsOnTrn", Product);
            getRemainsProcess.SetParameterValue("AKUZ.PHARMACY", pharm);
            try
            {
                // A null result leaves both the list and the errors text as they were.
                byte[] dataObject = (byte[])getRemainsProcess.Run()[getRemainsProcess];
                if (dataObject != null)                
                {
                    DataObjectList remainsList = VCLib.SDProcessing.DataObject.Deserialize(dataObject).GetList("PRODUCTS_LIST");
                    GetRemains(remainsList);
                    ErrorsTextBox.Text = String.Empty;
                    RemainsTabControl.SelectedTab = RemainsTabPage;
                }
            }
            catch (Exception exp)
            {
                ErrorsTextBox.Text = exp.ToString();
                RemainsTabControl.SelectedTab = ErrorsTabPage;
            }
            // Runs after both success and failure.
            base.RefreshData();
        }


        

        private void GetRemains(DataObjectList list)
        {
            // Cleared first so that repeated refreshes do not pile up duplicate rows.
            ListView.Items.Clear();

            foreach (VCLib.SDProcessing.DataObject drug in list)
            {
                // The eight values must follow the column order set in InitializeComponent, or the
                // cells land under the wrong headers.
                ListViewItem lstItm = new ListViewItem(new string[] { 
                    drug.GetString("PHARMACY_NAME"),
                    drug.GetString("NAME"),
                    drug.GetString("AMOUNT"),
                    drug.GetString("NAME_FORM"),
                    drug.GetString("PACK_TYPE"),
                    drug.GetString("EXPIRATION_DATE"),
                    drug.GetString("PAYMENT_TYPE"),
                    drug.GetString("PACKAGED_TRN")
                });
                // The row object is kept so that activation can read PHARMACY_CODE from it.
                lstItm.Tag = drug;
                ListView.Items.Add(lstItm);
            }
        }

        private void ListView_ItemActivate(object sender, EventArgs e)
        {
            if (ListView.SelectedItems.Count > 0)            
            {
                int pharmCode = ((VCLib.SDProcessing.DataObject)ListView.SelectedItems[0].Tag).GetInt("PHARMACY_CODE");
                pharm = (AKUZ.Entities.PHARMACY)BaseObject.GetInstance("AKUZ.PHARMACY", pharmCode);
            }

            // Walks up the parent chain to the first IForm. The close happens even with no row
            // selected, and pharm then keeps its earlier value.
            Control ctrl = this.Parent;
            while (ctrl != null)
            {
                if (ctrl is IForm)
                {
                    break;
                }
                else
                {
                    ctrl = ctrl.Parent;
                }
            }
            if (ctrl != null)
            {
                PriteTra.Processes.UI.CloseFormProcess.Run(ctrl);
            }
        }        

    }
}

/*
 * Shows one REQUEST_CATALOG record taken from the data path: the date, the monthly and yearly rest
 * calculated on demand, and pharmacy remains when the client module allows them. The rest
 * calculation reads the static Date, LpuMain, Patient and Branch, which all instances share and a
 * caller must set first. Activating a remains row stores that pharmacy in the static pharm field
 * and closes the enclosing form. The analog button narrows the enclosing list to analogs of the
 * record's CMnn.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class RequestCatalogPreviewForm : AKUZDataForm
    {
        public RequestCatalogPreviewForm()
        {
            InitializeComponent();
        }

        #region Properties
        private AKUZ.Entities.REQUEST_CATALOG RequestCatalog
        {
            get { return (AKUZ.Entities.REQUEST_CATALOG)DataObjectAtPath; }
        }

        /// <summary>
        /// Adds the attributes this panel reads to the base paths, including the benefit type's
        /// code used for the remains lookup, so they are loaded with the record.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection res = new PathsCollection(base.GetRequiredAttributes(context));
            res.Add(AKUZ.Entities.REQUEST_CATALOG.siaOverRequestAllowed);
            res.Add(AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaRequestCode);
            res.Add(AKUZ.Entities.REQUEST_CATALOG.siaDoseView);
            res.Add(AKUZ.Entities.REQUEST_CATALOG.sipCMnn);
            res.Add(AKUZ.Entities.REQUEST_CATALOG.sipCTrn);
            res.Add(new Path(new ILexem[] { AKUZ.Entities.REQUEST_CATALOG.sipBenefitType, VCLib.Entities.ENUMS.siaCode }));
            res.Add(AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.siaAppListEndDate);
            return res;
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Clears the rest values and the over-request flag, so a newly shown record never displays
        /// figures from the previous one. Only the calculate button fills them again.
        /// </summary>
        public override void RefreshData()
        {
            // réinitialiser les chaînes d'affichage
            RestOnYearTextBox.Text = RestOnDateTextBox.Text = null;

            OverRequestLabel.Visible = false;

            DateTextBox.Text = Date.ToShortDateString();

            AnalogButton.Enabled = AKUZ.Client.RecipeClientModule.AnalogReplacement;
            
            //Отображение остатка в аптеках
            if (AKUZ.Client.RecipeClientModule.ViewRemainsOnPrepForms)
            {
                try
                {
                    // Any exception from filling the remains list is caught. Its full text goes to
                    // the Errors tab, which is then selected instead of Remains.
                    AKUZ.Client.RecipeClientModule.FillRemainsListView(ListView, RequestCatalog.CMnn, RequestCatalog.CTrn, RequestCatalog.BenefitType.Code.Value, null);
                    ErrorsTextBox.Text = string.Empty;
                    RemainsTabControl.SelectedTab = RemainsTabPage;
                }
                catch (Exception exc)
                {
                    ErrorsTextBox.Text = exc.ToString();
                    RemainsTabControl.SelectedTab = ErrorTabPage;
                }
            }
            else
            {
                RemainsTabControl.Visible = false;
            }

            base.RefreshData();
        }

        /// <summary>
        /// These are static and shared by all instances. Set them before RefreshData and the
        /// calculate button read them.
        /// </summary>
        public static DateTime Date { get; set; }
        public static AKUZ.Entities.LPU_MAIN LpuMain { get; set; }
        public static AKUZ.Entities.PATIENT Patient { get; set; }
        public static AKUZ.Entities.BRANCH Branch { get; set; }

        #endregion Methods


        private void CalculateRestButton_Click(object sender, EventArgs e)
        {
            if (RequestCatalog != null)
            {
                // If the prescription control settings are invalid, no rest is calculated.
                if (!AKUZ.Client.DrugRequestClientModule.IsValidControlPrescription())
                {
                    MessageBox.Show("Ошибка выписки рецепта! Неверные настройки контроля остатков!", "Ошибка.", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                AKUZ.Entities.REQUEST_CATALOG.Rest res = RequestCatalog.GetRest(Date, LpuMain, Patient, Branch);

                // Both rests are shown with two decimals, so 12.5 becomes 12.50, with the
                // separator of the current culture.
                RestOnDateTextBox.Text = string.Format("{0:F2}", res.OnDate);
                RestOnYearTextBox.Text = string.Format("{0:F2}", res.OnYear);

                OverRequestLabel.Visible = RequestCatalog.isOverRequestAllowed(LpuMain);
            }
        }

        /// <summary>
        /// Shared across instances. It keeps its previous value when activation happens with no row
        /// selected.
        /// </summary>
        internal static AKUZ.Entities.PHARMACY pharm = null;
        
        private void ListView_ItemActivate(object sender, EventArgs e)
        {
            if (ListView.SelectedItems.Count > 0)
            {
                int pharmCode = ((VCLib.SDProcessing.DataObject)ListView.SelectedItems[0].Tag).GetInt("PHARMACY_CODE");
                pharm = (AKUZ.Entities.PHARMACY)PriteTra.Common.BaseObject.GetInstance("AKUZ.PHARMACY", pharmCode);
            }

            // Closes the first ancestor that implements IForm, even when no row was selected.
            // Nothing is closed if no such ancestor exists.
            System.Windows.Forms.Control p = this.Parent;
            while (p != null && !(p is IForm))
                p = p.Parent;

            if (p != null)
                PriteTra.Processes.UI.CloseFormProcess.Run(p);
        }

        //Аналоговая замена
        private void AnalogButton_Click(object sender, EventArgs e)
        {
            if (RequestCatalog != null)
            {
                if (RequestCatalog.CMnn == null)
                {
                    MessageBox.Show("У выбранного элемента не указано МНН!", "Аналоговая замена", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                StandardListForm formSL = GetStandardListForm(this.Parent);
                if (formSL != null)
                {
                    formSL.SetPreferredFilter(AKUZ.Entities.REQUEST_CATALOG.GetAnalogCriteria(RequestCatalog.CMnn));
                    formSL.RefreshList(true, true);
                }
            }
            
        }

        /// <summary>
        /// Tests the parent of c, then recurses upward. For the chain panel → A → B, calling with A
        /// returns B when B is a StandardListForm, so c itself is never tested. Returns null when
        /// no ancestor matches.
        /// </summary>
        private StandardListForm GetStandardListForm(Control c)
        {
            if (c != null)
            {
                StandardListForm craStandardListForm = c.Parent as StandardListForm;
                if (craStandardListForm != null)
                {
                    return craStandardListForm;
                }

                Control parent = c.Parent;
                if (parent != null)
                {
                    return GetStandardListForm(parent);
                }
            }
            return null;
        }
    }
}

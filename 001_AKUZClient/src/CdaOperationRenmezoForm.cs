/*
 * Binds the controls laid out in InitializeComponent to the fields of a CDA_OPERATION_RENMEZO
 * object and limits the executor list to one entry when the form runs in one named context.
 * CustomInitControls gives each control its data path and then calls Connect; the two grids also
 * get one column each. RefreshData does the context setup once, sets whether executors can be
 * added from the current count, and then runs the base refresh.
 */
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaOperationRenmezoForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws if DataObjectAtPath holds an object of another type.
        /// </summary>
        private CDA_OPERATION_RENMEZO CdaOperationRenmezo
        {
            get { return (CDA_OPERATION_RENMEZO)DataObjectAtPath; }
        }

        public CdaOperationRenmezoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In each grid, columns are added after SetDataPath and before Connect. Each column shows
        /// the linked record's name path and edits the link path through a VCLibLinkBox.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_OPERATION_RENMEZO.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

            OperationDescriptionDbcTextBox.SetDataPath(CDA_OPERATION_RENMEZO.siaOperationDescription);
            Connect(OperationDescriptionDbcTextBox);

            OperationDateVCLibDateBox.SetDataPath(CDA_OPERATION_RENMEZO.siaOperationDate);
            Connect(OperationDateVCLibDateBox);

            EhrRusNk0465VCLibLinkBox.SetDataPath(CDA_OPERATION_RENMEZO.sipEhrRusNk0465);
            Connect(EhrRusNk0465VCLibLinkBox);

            CdaExecutorAkeneosDbcListView2.SetDataPath(new Path(CDA_OPERATION_RENMEZO.sicCdaExecutorAkeneos));
            Connect(CdaExecutorAkeneosDbcListView2);

            CdaOperationEquipmentsDbcListView2.SetDataPath(new Path(CDA_OPERATION_RENMEZO.sicCdaOperationEquipments));

            CdaOperationEquipmentsDbcListView2.Columns.Add(new DbcDataGridViewColumn(
               new Path(CDA_OPERATION_EQUIPMENT.sipEhrRusUdggtnamt9, EHR.Entities.EHR_RUS_UDGGTNAMT9.siaNameEHR),
               new Path(CDA_OPERATION_EQUIPMENT.sipEhrRusUdggtnamt9), typeof(VCLibLinkBox))
               {
                   HeaderText = "Аппаратура",
                   Width = 500
               });
            Connect(CdaOperationEquipmentsDbcListView2);

            CdaOperationExtensionsDbcListView2.SetDataPath(new Path(CDA_OPERATION_RENMEZO.sicCdaOperationExtensions));

            CdaOperationExtensionsDbcListView2.Columns.Add(new DbcDataGridViewColumn(
               new Path(CDA_OPERATION_EXTENSION.sipEhrRus9pdrcq63tv, EHR.Entities.EHR_RUS_9PDRCQ63TV.siaNameEHR),
               new Path(CDA_OPERATION_EXTENSION.sipEhrRus9pdrcq63tv), typeof(VCLibLinkBox))
            {
                HeaderText = "Имплантируемое устройство",
                Width = 500
            });
            Connect(CdaOperationExtensionsDbcListView2);

            EhrRusEc7l1a1icmVCLibLinkBox.SetDataPath(CDA_OPERATION_RENMEZO.sipEhrRusEc7l1a1icm);
            Connect(EhrRusEc7l1a1icmVCLibLinkBox);

        }

        /// <summary>
        /// Keeps the label and validation-context setup from running again on later refreshes.
        /// </summary>
        bool firstRefresh = true;

        public override void RefreshData()
        {
            if (Context == "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext")
            {
                if (firstRefresh)
                {
                    firstRefresh = false;
                    OnlyOneLabel.Visible = true;

                    ValidationContext = new CdaMatherinityHospDischargeEpicrisisRenmezoContext();
                }
                // With one executor, Count is 1, so adding is turned off. After it is removed,
                // Count is 0 and the next refresh turns adding back on. Outside this context
                // CanAddObjects is left as it was.
                if (CdaOperationRenmezo.CdaExecutorAkeneos.Count > 0)
                {
                    CdaExecutorAkeneosDbcListView2.CanAddObjects = false;
                }
                else
                {
                    CdaExecutorAkeneosDbcListView2.CanAddObjects = true;
                }
               
            }
            base.RefreshData();
        }

        /// <summary>
        /// Runs RefreshData again so the add permission follows the new executor count.
        /// </summary>
        private void ExecutorCountChanged(object sender, DbcListViewEventArgs e)
        {
            RefreshData();
        }
    }
}

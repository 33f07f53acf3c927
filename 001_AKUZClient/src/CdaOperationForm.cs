/*
 * Binds an operation record to the controls built in the designer part. CustomInitControls gives
 * each control a path into the bound record and then passes it to Connect. Single fields use a
 * member path. The three grids use a child collection path with one column each. The two list
 * views use a link collection path, with Attributes and ParentPath pointing through each link to a
 * referenced entry.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class CdaOperationForm : AKUZDataForm
	{
		#region properties

		/// <summary>
		/// This is a direct cast, so a bound object of any other type throws InvalidCastException,
		/// and a null object gives null.
		/// </summary>
		private AKUZ.Entities.CDA_OPERATION CdaOperation
		{
			get { return (AKUZ.Entities.CDA_OPERATION)DataObjectAtPath; }
		}
		#endregion
		public CdaOperationForm()
		{
			// The control fields used in CustomInitControls stay null until this has created them.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            // Each single-value control is bound to one member of the operation before Connect is
            // called on it.
            MedicalServiceVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_OPERATION.sipMedicalService);
            Connect(MedicalServiceVCLibLinkBox);
            
            OperationDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_OPERATION.siaOperationDate);
            Connect(OperationDateVCLibDateBox);
            
            EhrRusEc7l1a1icmVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_OPERATION.sipEhrRusEc7l1a1icm);
            Connect(EhrRusEc7l1a1icmVCLibLinkBox);
            

            // The grid's rows come from a child collection, and the column paths below are
            // relative to each row. Of the two paths, the first reads the post's display name for
            // showing, and the second names the post reference edited through a link box.
            CdaOperationPostssDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_OPERATION.sicCdaOperationPostss));
            PriteTra.UI.DbcDataGridViewColumn CdaOperationPostssDbcListView2EhrPostColumn = new PriteTra.UI.DbcDataGridViewColumn(new Path(AKUZ.Entities.CDA_OPERATION_POSTS.sipPost, PriteTra.Common.BaseObject.SSDisplayName),
                            new Path(AKUZ.Entities.CDA_OPERATION_POSTS.sipPost), typeof(PriteTra.UI.VCLibLinkBox), null, null) { HeaderText = "Исполнитель", Width = 300 };
            // This is the only column given GetRequiredAttributes. It gets a freshly created
            // CdaOperationContext.
            CdaOperationPostssDbcListView2EhrPostColumn.GetRequiredAttributes(new AKUZ.Entities.CdaOperationContext());
            CdaOperationPostssDbcListView2.Columns.Add(CdaOperationPostssDbcListView2EhrPostColumn);
            Connect(CdaOperationPostssDbcListView2);

            CdaOperationEquipmentsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_OPERATION.sicCdaOperationEquipments));            
            // The same two-path column pattern is used here. The shown path goes one step further,
            // to the linked entry's name.
            CdaOperationEquipmentsDbcListView2.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new Path(AKUZ.Entities.CDA_OPERATION_EQUIPMENT.sipEhrRusUdggtnamt9, EHR.Entities.EHR_RUS_UDGGTNAMT9.siaNameEHR),
                            new Path(AKUZ.Entities.CDA_OPERATION_EQUIPMENT.sipEhrRusUdggtnamt9), typeof(PriteTra.UI.VCLibLinkBox), null, null) { HeaderText = "Аппаратура", Width = 500 });
            Connect(CdaOperationEquipmentsDbcListView2);

            CdaOperationExtensionsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_OPERATION.sicCdaOperationExtensions));
            CdaOperationExtensionsDbcListView2.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new Path(AKUZ.Entities.CDA_OPERATION_EXTENSION.sipEhrRus9pdrcq63tv, EHR.Entities.EHR_RUS_9PDRCQ63TV.siaNameEHR),
                            new Path(AKUZ.Entities.CDA_OPERATION_EXTENSION.sipEhrRus9pdrcq63tv), typeof(PriteTra.UI.VCLibLinkBox), null, null) { HeaderText = "Имплантируемое устройство", Width = 500 });
            Connect(CdaOperationExtensionsDbcListView2);
            
            EhrRus9pdrcq63tvVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_OPERATION.sipEhrRus9pdrcq63tv);
            Connect(EhrRus9pdrcq63tvVcLibLinkBox);
            
            StentCountDbcTextBox.SetDataPath(AKUZ.Entities.CDA_OPERATION.siaStentCount);
            Connect(StentCountDbcTextBox);
            
            ImplantedPacemakerTypeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_OPERATION.siaImplantedPacemakerType);
            Connect(ImplantedPacemakerTypeDbcTextBox);

            // Rows come from the link collection. Attributes gives the one column's path, which is
            // the linked entry's name.
            OperationOnmkoksRvu1atm49nLinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_OPERATION.sicOperationOnmkoksRvu1atm49nLinks);
            OperationOnmkoksRvu1atm49nLinksVcLibListView.Attributes = new PathsList
            {
                new Path(AKUZ.Entities.OPERATION_ONMKOKS_RVU1ATM49N_LINK.sipEhrRusRvu1atm49n, EHR.Entities.EHR_RUS_RVU1ATM49N.siaNameEHR)
            };

            OperationOnmkoksRvu1atm49nLinksVcLibListView.ParentPath = new Path(AKUZ.Entities.OPERATION_ONMKOKS_RVU1ATM49N_LINK.sipEhrRusRvu1atm49n);   
            Connect(OperationOnmkoksRvu1atm49nLinksVcLibListView);

            OperationOnmkoksStr473LinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_OPERATION.sicOperationOnmkoksStr473Links);
            // Built the same way as the list above, over the second link collection and its
            // referenced name.
            OperationOnmkoksStr473LinksVcLibListView.Attributes = new PathsList
            {
                new Path(AKUZ.Entities.OPERATION_ONMKOKS_STR473_LINK.sipEhrRusStr473, EHR.Entities.EHR_RUS_STR473.siaNameEHR)
            };

            OperationOnmkoksStr473LinksVcLibListView.ParentPath = new Path(AKUZ.Entities.OPERATION_ONMKOKS_STR473_LINK.sipEhrRusStr473);
	        Connect(OperationOnmkoksStr473LinksVcLibListView);  
        }
	}
}

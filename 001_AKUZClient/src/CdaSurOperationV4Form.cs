/*
 * Edits a CDA_SUR_OPERATION_V4 object, binding five single-value controls and two list views to
 * its data paths in CustomInitControls. Each list view's OnAdd handler, wired in the designer
 * part, opens a multi-select list of EHR_RUS_UDGGTNAMT9 or EHR_RUS_9PDRCQ63TV entities. It adds
 * one new link child per chosen entity to the matching collection, marks the form dirty and
 * refreshes that list view.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Configuration;
using PriteTra.Processes.UI;
using VCLib.Expressions;

using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class CdaSurOperationV4Form : AKUZDataForm
	{
		private CDA_SUR_OPERATION_V4 CdaSurOperationV4
		{
			get { return (CDA_SUR_OPERATION_V4)DataObjectAtPath; }
		}
		public CdaSurOperationV4Form()
		{
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{
			EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SUR_OPERATION_V4.sipEhrRus5p7qt9v2nb);
			Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
			OperationDateVCLibDateBox.SetDataPath(CDA_SUR_OPERATION_V4.siaOperationDate);
			Connect(OperationDateVCLibDateBox);
			PostVCLibLinkBox.SetDataPath(CDA_SUR_OPERATION_V4.sipPost);
			Connect(PostVCLibLinkBox);
			EhrRusEc7l1a1icmVCLibLinkBox.SetDataPath(CDA_SUR_OPERATION_V4.sipEhrRusEc7l1a1icm);
			Connect(EhrRusEc7l1a1icmVCLibLinkBox);
			ResearchDocumentLinkDbcTextBox.SetDataPath(CDA_SUR_OPERATION_V4.siaResearchDocumentLink);
			Connect(ResearchDocumentLinkDbcTextBox);
			// The two collection members are wrapped in a Path object, while the single-value
			// members above are passed straight to SetDataPath.
			CdaOperationDeviceLinkV4sDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SUR_OPERATION_V4.sicCdaOperationDeviceLinkV4s));
			Connect(CdaOperationDeviceLinkV4sDbcListView2);
			CdaOperationImplantLinkV4sDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SUR_OPERATION_V4.sicCdaOperationImplantLinkV4s));
			Connect(CdaOperationImplantLinkV4sDbcListView2);
		}

        /// <summary>
        /// The result from OpenListProcess.Run is handled in three shapes: null ends the handler, a
        /// single EHR_RUS_UDGGTNAMT9 adds one link, and anything else is cast to QueryResult, with
        /// one link added per element.
        /// </summary>
        private void CdaOperationDeviceLinkV4sDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters searchParameters = new StandardListFormParameters();
            searchParameters.Entity = "EHR.EHR_RUS_UDGGTNAMT9";
            searchParameters.MultiSelect = true;
            searchParameters.ShowFilterBar = true;
            object result = OpenListProcess.Run(searchParameters, true);
            if (result == null)
                return;

            if (result is EHR_RUS_UDGGTNAMT9)
            {
                ((CDA_OPERATION_DEVICE_LINK_V4)CdaSurOperationV4.CdaOperationDeviceLinkV4s.AddNewChild()).EhrRusUdggtnamt9 = (EHR_RUS_UDGGTNAMT9)result;
            }
            else
            {
                // A result of any other type throws InvalidCastException here, and the foreach
                // below casts each element to EHR_RUS_UDGGTNAMT9.
                QueryResult list = (QueryResult)result;
                // An empty list returns before SetDirty, so the form is not marked changed and the
                // view is not refreshed.
                if (list.Count == 0)
                    return;
                // Choosing three rows, for example, creates three CDA_OPERATION_DEVICE_LINK_V4
                // children, each pointing to one chosen entity. AddNewChild's return is cast to
                // the link type so its reference can be set.
                foreach (EHR_RUS_UDGGTNAMT9 item in list)
                {
                    ((CDA_OPERATION_DEVICE_LINK_V4)CdaSurOperationV4.CdaOperationDeviceLinkV4s.AddNewChild()).EhrRusUdggtnamt9 = item;
                }
            }

            // Reached only after at least one child has been added.
            SetDirty();

            // Reloads the list view so the newly added links are shown.
            CdaOperationDeviceLinkV4sDbcListView2.RefreshData();
        }

        /// <summary>
        /// Follows the same flow as the device handler, using EHR_RUS_9PDRCQ63TV entities,
        /// CDA_OPERATION_IMPLANT_LINK_V4 children and the CdaOperationImplantLinkV4s collection.
        /// </summary>
        private void CdaOperationImplantLinkV4sDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters searchParameters = new StandardListFormParameters();
            searchParameters.Entity = "EHR.EHR_RUS_9PDRCQ63TV";
            searchParameters.MultiSelect = true;
            searchParameters.ShowFilterBar = true;
            object result = OpenListProcess.Run(searchParameters, true);
            if (result == null)
                return;

            if (result is EHR_RUS_9PDRCQ63TV)
            {
                ((CDA_OPERATION_IMPLANT_LINK_V4)CdaSurOperationV4.CdaOperationImplantLinkV4s.AddNewChild()).EhrRus9pdrcq63tv = (EHR_RUS_9PDRCQ63TV)result;
            }
            else
            {
                QueryResult list = (QueryResult)result;
                if (list.Count == 0)
                    return;
                foreach (EHR_RUS_9PDRCQ63TV item in list)
                {
                    ((CDA_OPERATION_IMPLANT_LINK_V4)CdaSurOperationV4.CdaOperationImplantLinkV4s.AddNewChild()).EhrRus9pdrcq63tv = item;
                }
            }

            SetDirty();

            CdaOperationImplantLinkV4sDbcListView2.RefreshData();
        }
	}
}

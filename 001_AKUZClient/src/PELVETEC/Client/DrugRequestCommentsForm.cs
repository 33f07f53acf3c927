/*
 * Shows one drug request comment record in a form. CustomInitControls binds each control to an
 * attribute path of the record and connects it to the form. RefreshData sets editability from the
 * parent request's status before the base refresh runs, and GetRequiredAttributes adds that status
 * path to the attributes requested for the record.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Security;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс формы "Комментарии заявки" (просмотр)
    /// </summary>
    public partial class DrugRequestCommentsForm : PELVETECDataForm
    {
        /// <summary>
        /// A plain cast, so a current object of another type throws InvalidCastException.
        /// </summary>
        private DRUG_REQUEST_COMMENTS DrugRequestComments
        {
            get
            {
                return (DRUG_REQUEST_COMMENTS)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор "Комментарии заявки"
        /// </summary>
        public DrugRequestCommentsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CommentDbcTextBox.SetDataPath(DRUG_REQUEST_COMMENTS.siaComment);
            Connect(CommentDbcTextBox);

            RequestCodePELVETECNumBox.SetDataPath(DRUG_REQUEST_COMMENTS.siaRequestCode);
            Connect(RequestCodePELVETECNumBox);

            ProcessedDbcCheckBox.SetDataPath(DRUG_REQUEST_COMMENTS.siaProcessed);
            Connect(ProcessedDbcCheckBox);

            UserProcessedDbcCheckBox.SetDataPath(DRUG_REQUEST_COMMENTS.siaUserProcessed);
            Connect(UserProcessedDbcCheckBox);

            WorkerDbcTextBox.SetDataPath(DRUG_REQUEST_COMMENTS.siaWorker);
            Connect(WorkerDbcTextBox);

            BaseDrugRequestItemVCLibLinkBox.SetDataPath(DRUG_REQUEST_COMMENTS.sipRequestCatalog);
            Connect(BaseDrugRequestItemVCLibLinkBox);

            DrugRequestVCLibLinkBox.SetDataPath(DRUG_REQUEST_COMMENTS.sipDrugRequest);
            Connect(DrugRequestVCLibLinkBox);
        }

        public override void RefreshData()
        {
            // The form is editable only while the parent request's status is SentToOkuz or
            // SentToOkuzAgain; any other status forces read-only.
            ForceReadOnly = DrugRequestComments.DrugRequest.Status.Value != BASE_DRUG_REQUEST.Statuses.SentToOkuz
                && DrugRequestComments.DrugRequest.Status.Value != BASE_DRUG_REQUEST.Statuses.SentToOkuzAgain;

            base.RefreshData();
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);

            // Adds the parent request's status to the requested attributes because RefreshData
            // reads it through DrugRequest.Status.
            paths.Add(new Path(DRUG_REQUEST_COMMENTS.sipDrugRequest, BASE_DRUG_REQUEST.sichStatus));

            return paths;
        }
    }
}

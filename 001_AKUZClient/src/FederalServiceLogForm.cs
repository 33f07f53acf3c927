/*
 * Shows one log record whose eight fields are bound to controls in CustomInitControls, each
 * through its entity field path. On every refresh the form is set read-only, and any non-empty
 * request or response text is passed through Utils.GetFormattedXml and written back into the
 * entity before the base refresh runs. On activation the request/response tab control takes focus.
 */
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class FederalServiceLogForm : AKUZDataForm
    {
        #region Constructor

        public FederalServiceLogForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Casts DataObjectAtPath, so any other object type there throws InvalidCastException on
        /// first use.
        /// </summary>
        AKUZ.Entities.FEDERAL_SERVICE_LOG FederalServiceLog
        {
            get
            {
                return (AKUZ.Entities.FEDERAL_SERVICE_LOG)DataObjectAtPath;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each control is given its field path before Connect is called for it.
        /// </summary>
        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(AKUZ.Entities.FEDERAL_SERVICE_LOG.siaName);
            this.Connect(NameDbcTextBox);

            MessageIDDbcTextBox.SetDataPath(AKUZ.Entities.FEDERAL_SERVICE_LOG.siaMessageID);
            this.Connect(MessageIDDbcTextBox);

            ResultDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FEDERAL_SERVICE_LOG.sichResult);
            this.Connect(ResultDbcComboBoxTbl);

            UsersVCLibLinkBox.SetDataPath(AKUZ.Entities.FEDERAL_SERVICE_LOG.sipUsers);
            this.Connect(UsersVCLibLinkBox);

            RequestDataDbcTextBox.SetDataPath(AKUZ.Entities.FEDERAL_SERVICE_LOG.siaRequestData);
            this.Connect(RequestDataDbcTextBox);

            RequestTimeVCLibDateBox.SetDataPath(AKUZ.Entities.FEDERAL_SERVICE_LOG.siaRequestTime);
            this.Connect(RequestTimeVCLibDateBox);

            ResponseDataDbcTextBox.SetDataPath(AKUZ.Entities.FEDERAL_SERVICE_LOG.siaResponseData);
            this.Connect(ResponseDataDbcTextBox);

            ResponseTimeVCLibDateBox.SetDataPath(AKUZ.Entities.FEDERAL_SERVICE_LOG.siaResponseTime);
            this.Connect(ResponseTimeVCLibDateBox);
        }

        public override void RefreshData()
        {
            ForceReadOnly = true;
            // An empty value is set to string.Empty instead, so Utils.GetFormattedXml only ever
            // receives non-empty text.
            if (!FederalServiceLog.RequestData.IsEmpty)
                FederalServiceLog.RequestData.Value = Utils.GetFormattedXml(FederalServiceLog.RequestData.Value);
            else
                FederalServiceLog.RequestData.Value = string.Empty;

            if (!FederalServiceLog.ResponseData.IsEmpty)
                FederalServiceLog.ResponseData.Value = Utils.GetFormattedXml(FederalServiceLog.ResponseData.Value);
            else
                FederalServiceLog.ResponseData.Value = string.Empty;

            // Runs last, so anything it reads from the entity sees the rewritten request and
            // response text.
            base.RefreshData();
        }

        public override void OnActivated(object sender, System.EventArgs e)
        {
            // Focus goes to the tab control before the base activation handler runs.
            DataTabControl.Focus();
            base.OnActivated(sender, e);
        }

        #endregion
    }
}

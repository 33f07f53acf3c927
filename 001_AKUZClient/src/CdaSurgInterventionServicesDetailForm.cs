/*
 * Edits one CDA_SURG_INTERVENTION_SERVICES_DETAIL record on a fixed-size panel: the constructor
 * lays out a link box, a date box and a multiline comment box, and CustomInitControls binds each
 * of them to a member of the record. It has no event handlers, so no field is derived from
 * another.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Utils;
using PriteTra.UI.Resources;
using PriteTra.UI;

using VCLib.Entities.Common;
using VCLib.Client;
using VCLib.Client.Security;
using VCLib.Common.Diagnostics;
using VCLib.Common.Properties;
using VCLib.Common.Resources;
using VCLib.Entities.Impl;
using VCLib.WinForms.Controls;
using VCLib.Diagnostics.Configuration;
using VCLib.Crypto;
using VCLib.Reporting;
using VCLib.Common.ValueChecking;
using VCLib.Expressions;
using VCLib.Expressions.Impl;

namespace AKUZ.Client
{
    public partial class CdaSurgInterventionServicesDetailForm : AKUZDataForm
    {
        /// <summary>
        /// Direct cast of the base form's bound object, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SURG_INTERVENTION_SERVICES_DETAIL CdaSurgInterventionServicesDetail
        {
            get
            {
                return (AKUZ.Entities.CDA_SURG_INTERVENTION_SERVICES_DETAIL)this.DataObjectAtPath;
            }
        }
        #region Конструктор

        public CdaSurgInterventionServicesDetailForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds in order the link box, the date box and the comment box, each with SetDataPath
        /// before Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_SERVICES_DETAIL.sipEhrRus5p7qt9v2nb);
            this.Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

            this.ServiceDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_SERVICES_DETAIL.siaServiceDate);
            this.Connect(ServiceDateVCLibDateBox);

            this.CommentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_SERVICES_DETAIL.siaComment);
            this.Connect(CommentDbcTextBox);

        }

        #endregion
    }
}

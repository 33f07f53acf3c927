/*
 * Edits one CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES record with two plain text boxes, ID and name,
 * on a fixed 555 by 42 panel; CustomInitControls binds each box to its record member, and the form
 * adds no handlers.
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
    public partial class CdaSurgInterventionsSurConsumablesForm : AKUZDataForm
    {
        /// <summary>
        /// Direct cast of the base form's bound object, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES CdaSurgInterventionsSurConsumables
        {
            get
            {
                return (AKUZ.Entities.CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES)this.DataObjectAtPath;
            }
        }
        #region Конструктор

        public CdaSurgInterventionsSurConsumablesForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The name box is bound before the ID box; each box gets its member path first and then
        /// goes to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.ConsumablesNameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES.siaConsumablesName);
            this.Connect(ConsumablesNameDbcTextBox);

            this.ConsumablesIdDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES.siaConsumablesId);
            this.Connect(ConsumablesIdDbcTextBox);

        }

        #endregion
    }
}

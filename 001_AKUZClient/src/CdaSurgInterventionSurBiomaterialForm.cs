/*
 * Edits one CDA_SURG_INTERVENTION_SUR_BIOMATERIAL record on a fixed-size panel: the constructor
 * lays out a single-line text box and a link box, and CustomInitControls binds them to the
 * record's BiomaterialInfo and LpuMain members. No handlers derive one field from another.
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
    public partial class CdaSurgInterventionSurBiomaterialForm : AKUZDataForm
    {
        /// <summary>
        /// Direct cast of the base form's bound object, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SURG_INTERVENTION_SUR_BIOMATERIAL CdaSurgInterventionSurBiomaterial
        {
            get
            {
                return (AKUZ.Entities.CDA_SURG_INTERVENTION_SUR_BIOMATERIAL)this.DataObjectAtPath;
            }
        }
        #region Конструктор

        public CdaSurgInterventionSurBiomaterialForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The link box is bound before the text box, although the text box sits above it on the
        /// panel; each control gets its member path before it is passed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.LpuMainVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_SUR_BIOMATERIAL.sipLpuMain);
            this.Connect(LpuMainVCLibLinkBox);

            this.BiomaterialInfoDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_SUR_BIOMATERIAL.siaBiomaterialInfo);
            this.Connect(BiomaterialInfoDbcTextBox);

        }

        #endregion
    }
}

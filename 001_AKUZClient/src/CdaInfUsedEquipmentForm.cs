/*
 * Binds one designer-built text box to the used-analyzer attribute of the CDA_INF_USED_EQUIPMENT
 * object that the form shows.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Entities.Common;
using PriteTra.Processes.UI;
using AKUZ.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Crypto;

using VCLib = global::VCLib;
using PriteTra.Controls.ObjectList;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaInfUsedEquipmentForm : AKUZDataForm
    {
        /// <summary>
        /// The as cast yields null when the object at the form's data path is missing or of another
        /// type.
        /// </summary>
        private CDA_INF_USED_EQUIPMENT CdaInfUsedEquipment { get { return this.DataObjectAtPath as CDA_INF_USED_EQUIPMENT; } }
        public CdaInfUsedEquipmentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect is called for it.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.UsedAnalyzerDbcTextBox.SetDataPath(CDA_INF_USED_EQUIPMENT.siaUsedAnalyzer);
            this.Connect(this.UsedAnalyzerDbcTextBox);

        }
    }
}

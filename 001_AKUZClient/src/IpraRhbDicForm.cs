/*
 * Edit form for an IPRA_RHB_DIC record. The designer part builds two text boxes and a link box.
 * CustomInitControls binds each one to a field path of the entity and passes it to Connect.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.UI.Util;
using PriteTra.Entities;
using static PriteTra.Expression.Criteria;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.Rights;

namespace AKUZ.Client
{
    public partial class IpraRhbDicForm : AKUZDataForm
    {
        public IpraRhbDicForm()
        {
            // Only creates and lays out the controls; their bindings come from the
            // CustomInitControls override.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            NAMEDbcTextBox.SetDataPath(IPRA_RHB_DIC.siaNAME);
            this.Connect(NAMEDbcTextBox);

            SHNAMEDbcTextBox.SetDataPath(IPRA_RHB_DIC.siaSHNAME);
            this.Connect(SHNAMEDbcTextBox);

            // The link box, labelled as the event subtype, holds a reference to another record,
            // not free text.
            IpraPrgEvntVCLibLinkBox.SetDataPath(IPRA_RHB_DIC.sipIpraRhbEvnt);
            this.Connect(IpraPrgEvntVCLibLinkBox);
        }

        /// <summary>
        /// Typed view of the bound object; the cast throws if the object at the data path has
        /// another type.
        /// </summary>
        private IPRA_RHB_DIC IpraRhbDic
        {
            get { return (IPRA_RHB_DIC)this.DataObjectAtPath; }
        }
    }
}

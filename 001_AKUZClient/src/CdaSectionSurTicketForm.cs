/*
 * Binds the list view built by the designer to one path on the form's data object. The constructor
 * creates the controls, and CustomInitControls then gives the list view its path and connects it
 * to the form.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Expression.Data;

using VCLib.Common.DataPath;

using AKUZ.Entities;

using PriteTra.Entity.Misc;
using static VCLib.Client.VCLibDataForm;
using PriteTra.UI.Common;
using PriteTra.UI.ObjectProxy;
using PriteTra.UI.ObjectProxy.FormStateHandlers;
using VCLib.Entities;
using VCLib.Entities.Interfaces;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class CdaSectionSurTicketForm : AKUZDataForm
    {
        /// <summary>
        /// A direct cast: an object of another type at this path throws InvalidCastException when
        /// the property is read.
        /// </summary>
        private CDA_SECTION_SUR_TICKET CdaSectionSurTicket
        {
            get { return ( CDA_SECTION_SUR_TICKET )this.DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор класса <see cref="CdaSectionSurTicketForm"/>
        /// </summary>
        public CdaSectionSurTicketForm( )
        {
            InitializeComponent( );
        }

        protected override void CustomInitControls()
        {
            // Works on the control created by InitializeComponent in the constructor. A control
            // added in the designer is not bound until it gets both a SetDataPath and a Connect
            // call here.
            SvedenRezuljtProvedOperVmeshatDbcListView2.SetDataPath(CDA_SECTION_SUR_TICKET.sicSvedenRezuljtProvedOperVmeshat);
            Connect(SvedenRezuljtProvedOperVmeshatDbcListView2);
        }
        
    }
}

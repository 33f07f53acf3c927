/*
 * Binds seven designer-built input controls to fields of the form's data object: one link box, two
 * text boxes and four date boxes. The constructor creates the controls, and CustomInitControls
 * gives each control its data path and then connects it. Dates and times are separate fields: the
 * "from" and "to" short-date boxes and the two HH:mm time boxes each bind their own path.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Expression.Data;

using VCLib.Common.DataPath;

using VCLib.Client;
using EHR.Client;

using AKUZ.Common;
using AKUZ.Entities;
using EHR.Common;
using EHR.Entities;

using PriteTra.Entity.Misc;
using PriteTra.UI;
using static VCLib.Client.VCLibDataForm;
using PriteTra.UI.Common;
using PriteTra.UI.ObjectProxy;
using PriteTra.UI.ObjectProxy.FormStateHandlers;
using VCLib.Entities;
using VCLib.Entities.Interfaces;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class CdaSvedenRezuTicketForm : AKUZDataForm
    {
        /// <summary>
        /// A direct cast: an object of another type at this path throws InvalidCastException when
        /// the property is read.
        /// </summary>
        private CDA_SVEDEN_REZU_TICKET CdaSvedenRezuTicket
        {
            get { return ( CDA_SVEDEN_REZU_TICKET )this.DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор класса <see cref="CdaSvedenRezuTicketForm"/>
        /// </summary>
        public CdaSvedenRezuTicketForm( )
        {
            InitializeComponent( );
        }

        protected override void CustomInitControls()
        {
            // Each control gets its path and then Connect. A new control added to the designer
            // needs both calls here, or it is left unbound.
            KodOperVmeshatVCLibLinkBox.SetDataPath(CDA_SVEDEN_REZU_TICKET.sipKodOperVmeshat);
            Connect(KodOperVmeshatVCLibLinkBox);
            PrimechanieDbcTextBox.SetDataPath(CDA_SVEDEN_REZU_TICKET.siaPrimechanie);
            Connect(PrimechanieDbcTextBox);
            DataProvedOperVmeshatVCLibDateBox.SetDataPath(CDA_SVEDEN_REZU_TICKET.siaDataProvedOperVmeshat);
            Connect(DataProvedOperVmeshatVCLibDateBox);
            // This time box sits beside the "from" date box in the group but binds its own path,
            // separate from that date.
            VremyaProvedOperVmeshatVCLibDateBox.SetDataPath(CDA_SVEDEN_REZU_TICKET.siaVremyaProvedOperVmeshat);
            Connect(VremyaProvedOperVmeshatVCLibDateBox);
            DataOkonchOperVmeshatVCLibDateBox.SetDataPath(CDA_SVEDEN_REZU_TICKET.siaDataOkonchOperVmeshat);
            Connect(DataOkonchOperVmeshatVCLibDateBox);
            // Same pairing for the "to" side: the end time has its own path, apart from the end
            // date.
            VremyaOkonchOperVmeshatVCLibDateBox.SetDataPath(CDA_SVEDEN_REZU_TICKET.siaVremyaOkonchOperVmeshat);
            Connect(VremyaOkonchOperVmeshatVCLibDateBox);
            RezuljtOperVmeshatDbcTextBox.SetDataPath(CDA_SVEDEN_REZU_TICKET.siaRezuljtOperVmeshat);
            Connect(RezuljtOperVmeshatDbcTextBox);
        }
        
    }
}

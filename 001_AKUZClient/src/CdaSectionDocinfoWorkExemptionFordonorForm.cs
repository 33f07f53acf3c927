/*
 * Binds the editing controls of the donor work-exemption document-info section to attributes of
 * the section object the form is showing. CustomInitControls gives each control a data path and
 * then passes it to Connect. The blood donation date control and time control share a single
 * attribute.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Security;
using PriteTra.Expression;
using PriteTra.Expression.Logical;
using PriteTra.UI.Listview;
using PriteTra.UI.Common;
using vcLib = VCLib.Common;
using PriteTra.UI.Security;
using VCLib.Client.Settings;
using VCLib.Expressions;
using PriteTra.Processes.UI.Ex;
using PriteTra.UI;
using VCLib.Client.Browser;
using VCLib.WinForms.Controls;
using VCLib.Dates;
using VCLib.SDProcessing;
using PriteTra.Settings.Security;
using VCLib.Client.CoreProxy;
using VCLib.Diagnostics;
using VCLib.Expressions.Logical;
using VCLib.Types.StateMachines;
using VCLib.Xml;

using AKUZ.Entities;
using AKUZ.Common;
using VMP.Entities;
using FIAS.Entities;
using PHARM.Entities;
using OBSC.Entities;
using EHR.Entities;
using PriteTra.SD;
using VCLib.Common.Fields;

namespace AKUZ.Client
{
    public partial class CdaSectionDocinfoWorkExemptionFordonorForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's current data object to the section type with an explicit cast, so a
        /// non-null object of another type throws InvalidCastException.
        /// </summary>
        private CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR CdaSectionDocinfoWorkExemptionFordonor { get { return (CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR)DataObjectAtPath; } }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Конструктор
        /// </summary>
        /// ---------------------------------------------------------------------
        public CdaSectionDocinfoWorkExemptionFordonorForm()
        {
            // Only builds the controls and layout from the designer part. Binding the controls to
            // data is done in CustomInitControls, not here.
            InitializeComponent();
        }

        /// ---------------------------------------------------------------------
        /// <summary>
        /// Инициализация контролов и соединение их с источником данных
        /// </summary>
        /// ---------------------------------------------------------------------
        protected override void CustomInitControls()
        {
            // Every control goes through the same two steps: set its data path, then Connect. A
            // new control needs both steps in this order.
            DocNumberdbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR.siaDocNumber);
            Connect(DocNumberdbcTextBox);

            DocSeriesdbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR.siaDocSeries);
            Connect(DocSeriesdbcTextBox);

            // Both the time box and the date box below point at the same blood donation attribute.
            // The designer gives this box the "HH:mm" format and no button, and gives the date box
            // the short date format. The one value is therefore shown and edited in two pieces,
            // time here and date there.
            BloodDonationTimeBox.SetDataPath(CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR.siaBloodDonationDate);
            Connect(BloodDonationTimeBox);

            BloodDonationDateBox.SetDataPath(CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR.siaBloodDonationDate);
            Connect(BloodDonationDateBox);

            // The comment box is the multiline field with both scrollbars, so long text stays
            // editable inside the fixed 420 by 161 form.
            CommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_WORK_EXEMPTION_FORDONOR.siaComment);
            Connect(CommentDbcTextBox);            
        }
    }
}

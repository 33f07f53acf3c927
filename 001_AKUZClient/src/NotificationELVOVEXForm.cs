/*
 * Binds the four editors laid out by the designer to attributes of a
 * NOTIFICATION_RESULT_HOSPITALISATION object: CustomInitControls gives each control a data path
 * and then hands it to Connect, and NotificationResult reads the bound object back.
 */
using System.Windows.Forms;
using PriteTra.DataAccess;
using PriteTra.UI;
using PriteTra.UI.Common;

using PriteTra.Expression;
using AKUZ.Common;
using AKUZ.Entities;

using EHR.Entities;

using System.Windows.Forms.VisualStyles;


namespace AKUZ.Client
{
    public partial class NotificationELVOVEXForm : AKUZDataForm
    {

        public NotificationELVOVEXForm()
        {
            // Creates the controls that CustomInitControls dereferences, so that method cannot run
            // before this.
            InitializeComponent();
        }

        private NOTIFICATION_RESULT_HOSPITALISATION NotificationResult
        {
            // The explicit cast throws if the object at the path is another type, and yields null
            // when it is null.
            get { return (NOTIFICATION_RESULT_HOSPITALISATION)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            HospitalizationDbcComboBoxTbl.SetDataPath(
                 new PriteTra.Expression.Path(NOTIFICATION_RESULT_HOSPITALISATION.sichHospitalization));

            Connect(HospitalizationDbcComboBoxTbl);

            ReasonDbcTextBox.SetDataPath(
                 new PriteTra.Expression.Path(NOTIFICATION_RESULT_HOSPITALISATION.siaReason));

            Connect(ReasonDbcTextBox);

            // Path here is the same PriteTra.Expression.Path class written out in full above.
            MKBDbcTextBox.SetDataPath(new Path(NOTIFICATION_RESULT_HOSPITALISATION.siaMKB));
            Connect(MKBDbcTextBox);


            fosterDoctorFIODbcTextBox.SetDataPath(new Path(NOTIFICATION_RESULT_HOSPITALISATION.sipPost));
            // Lists the related attributes fetched along with the post, through its resource,
            // division and worker. The form uses FetchMode.Default, so extra display data must be
            // named here.
            fosterDoctorFIODbcTextBox.FetchAttributes = new PathsCollection
            {
                new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName),
                new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType),
                new Path(RESOURCE.sipDivision, DIVISION.siaName),
                new Path(POST.sipWorker, WORKER.siaCategory)
            };
            // Connected only after FetchAttributes is set, so the extra paths are already in place
            // when the control is registered.
            Connect(fosterDoctorFIODbcTextBox);

        }
    }
}

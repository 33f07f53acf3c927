/*
 * Shows two child collections of an appointment section in list views: medicament links in three
 * columns and service links. CustomInitControls binds each list to its collection path and gives
 * the medicament list the attribute paths for its columns. Adding to the service list opens a
 * multi-select picker over a medical service directory and turns each chosen record into a new
 * service-link child. It then marks the form dirty and refreshes the list.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class CdaSectionAppointmentForm : AKUZDataForm
    {

        private AKUZ.Entities.CDA_SECTION_APPOINTMENT CdaSectionAppointment
        {
            get { return (AKUZ.Entities.CDA_SECTION_APPOINTMENT)DataObjectAtPath; }
        }

        public CdaSectionAppointmentForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Инициализация элементов формы. В этом методе загрузки данных с сервера не происходит.
            CdaAppointmentMedicamentLinksDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_APPOINTMENT.sicCdaAppointmentMedicamentLinks);
            // The paths go in the designer's column order: drug, intake start date, intake end
            // date.
            PathsList medicamentAttributes = new PathsList();
            medicamentAttributes.Add(AKUZ.Entities.CDA_APPOINTMENT_MEDICAMENT_LINK.sipEhrRus9a9g09e8kl ); 
            medicamentAttributes.Add(AKUZ.Entities.CDA_APPOINTMENT_MEDICAMENT_LINK.siaIntakeBeginDate);
            medicamentAttributes.Add(AKUZ.Entities.CDA_APPOINTMENT_MEDICAMENT_LINK.siaIntakeEndDate);
            CdaAppointmentMedicamentLinksDbcListView2.Attributes = medicamentAttributes;
            Connect(CdaAppointmentMedicamentLinksDbcListView2);

            CdaAppointmentServiceLinksDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_APPOINTMENT.sicCdaAppointmentServiceLinks));
            Connect(CdaAppointmentServiceLinksDbcListView2);

        } 

        private void CdaAppointmentServiceLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Выбор медуслуг из справочника и добавление ссылок на них в список связей назначения

            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;
            // Only the name and ID attributes are requested for the listed directory records.
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR));
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.siaIdEHR));

            // The result is handled in three shapes: null when nothing is picked, a single entity,
            // or a QueryResult of entities.
            object res = OpenListProcess.Run(parameters, true);

            if (res == null)
            {
                return;
            }

            EHR.Entities.EHR_RUS_5P7QT9V2NB medicalService = res as EHR.Entities.EHR_RUS_5P7QT9V2NB;

            // A single selection comes back as the entity itself and produces exactly one new
            // link.
            if (medicalService != null)
            {
                AKUZ.Entities.CDA_APPOINTMENT_SERVICE_LINK newDirectoryTemplateItemMedicamentLink = (AKUZ.Entities.CDA_APPOINTMENT_SERVICE_LINK)CdaSectionAppointment.CdaAppointmentServiceLinks.AddNewChild();
                newDirectoryTemplateItemMedicamentLink.EhrRus5p7qt9v2nb = medicalService;
            }
            else
            {
                // Any other non-null result is cast to QueryResult. An empty result returns before
                // SetDirty, and three picked services, for example, give three new link children.
                QueryResult medicalServices = (QueryResult)res;
                if (medicalServices.Count == 0)
                {
                    return;
                }

                foreach (BaseObject obj in medicalServices)
                {
                    EHR.Entities.EHR_RUS_5P7QT9V2NB medService = (EHR.Entities.EHR_RUS_5P7QT9V2NB)obj;
                    AKUZ.Entities.CDA_APPOINTMENT_SERVICE_LINK directoryTemplateItemMedicamentLink = (AKUZ.Entities.CDA_APPOINTMENT_SERVICE_LINK)CdaSectionAppointment.CdaAppointmentServiceLinks.AddNewChild();
                    directoryTemplateItemMedicamentLink.EhrRus5p7qt9v2nb = medService;
                }
            }

            // Reached only after at least one link has been added, so a cancelled or empty pick
            // never marks the form dirty.
            SetDirty();
            CdaAppointmentServiceLinksDbcListView2.RefreshData();
        }
    }
}

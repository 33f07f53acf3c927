/*
 * Binds the form's controls to a COVID registry movement record and lists the record's requests,
 * which can be fetched again on demand. CustomInitControls gives each control an entity attribute
 * via SetDataPath and then registers it with Connect. The request list takes the requests
 * collection as its path and a list of request attributes for its columns. The refresh link
 * fetches three request attributes of the bound record again and then redraws the list.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client {
    public partial class CovidRegistryRegMovementForm : AKUZDataForm {
        /// <summary>
        /// Casts whatever object the form is bound to, so binding any other type throws
        /// InvalidCastException on first use.
        /// </summary>
        private Entities.COVID_REGISTRY_REG_MOVEMENT CovidRegistryRegMovement {
            get { return (Entities.COVID_REGISTRY_REG_MOVEMENT) DataObjectAtPath; }
        }

        #region Конструкторы

        public CovidRegistryRegMovementForm() {
            InitializeComponent();
        }

        #endregion

        #region AKUZForm

        /// <summary>
        /// Each control gets its data path before Connect is called on it, the same order for every
        /// binding in this method.
        /// </summary>
        protected override void CustomInitControls() {
            departure_dateDbcDateBox2.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siadeparture_date);
            Connect(departure_dateDbcDateBox2);
            departure_countryVCLibLinkBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.sipdeparture_country);
            Connect(departure_countryVCLibLinkBox);
            departure_pointDbcTextBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siadeparture_point);
            Connect(departure_pointDbcTextBox);
            arrival_dateDbcDateBox2.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siaarrival_date);
            Connect(arrival_dateDbcDateBox2);
            arrival_pointVCLibLinkBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siparrival_point);
            Connect(arrival_pointVCLibLinkBox);
            routeDbcComboBoxTbl.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.sichroute);
            Connect(routeDbcComboBoxTbl);
            passengerDbcComboBoxTbl.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.sichpassenger);
            Connect(passengerDbcComboBoxTbl);
            transport_idVCLibLinkBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siptransport_id);
            Connect(transport_idVCLibLinkBox);
            transport_detailDbcTextBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siatransport_detail);
            Connect(transport_detailDbcTextBox);
            transport_uinDbcTextBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siatransport_uin);
            Connect(transport_uinDbcTextBox);
            flight_numberDbcTextBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siaflight_number);
            Connect(flight_numberDbcTextBox);
            vagon_numberAKUZNumBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siavagon_number);
            Connect(vagon_numberAKUZNumBox);
            seatDbcTextBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siaseat);
            Connect(seatDbcTextBox);
            transport_inDbcTextBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siatransport_in);
            Connect(transport_inDbcTextBox);
            movementDbcTextBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siamovement);
            Connect(movementDbcTextBox);
            // The list is bound to the record's requests collection, and its attribute list below
            // must be assigned before Connect.
            RequestsDbcListView.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.sicMovementRequests);
            // Four request attributes, in this order: request time, response session ID, status
            // and error.
            LexemList attributes = new LexemList();
            attributes.Add(Entities.COVID_REGISTRY_BASE_REQUEST.siaRequestDateTime);
            attributes.Add(Entities.COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID);
            attributes.Add(Entities.COVID_REGISTRY_BASE_REQUEST.sichStatus);
            attributes.Add(Entities.COVID_REGISTRY_BASE_REQUEST.siaError);
            RequestsDbcListView.Attributes = attributes;
            // Sorts the list by column 0 on construction, with the sorter's third argument set to
            // true.
            RequestsDbcListView.ListViewItemSorter = new ListViewSorter(RequestsDbcListView, 0, true);
            Connect(RequestsDbcListView);
            // The hidden, disabled validation box is still bound and connected like the visible
            // fields.
            ValidationDbcTextBox.SetDataPath(Entities.COVID_REGISTRY_REG_MOVEMENT.siaValidation);
            Connect(ValidationDbcTextBox);
        }

        #endregion

        /// <summary>
        /// Loads the session ID, status and error of every request again; request time is not among
        /// the paths, so only those three are requested.
        /// </summary>
        private void RefreshLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(Entities.COVID_REGISTRY_REG_MOVEMENT.sicMovementRequests,
                Entities.COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID));
            paths.Add(new Path(Entities.COVID_REGISTRY_REG_MOVEMENT.sicMovementRequests,
                Entities.COVID_REGISTRY_BASE_REQUEST.sichStatus));
            paths.Add(new Path(Entities.COVID_REGISTRY_REG_MOVEMENT.sicMovementRequests,
                Entities.COVID_REGISTRY_BASE_REQUEST.siaError));
            // The paths must be set before Fetch so that the fetch covers these request
            // attributes.
            CovidRegistryRegMovement.FetchAttributes = paths;
            CovidRegistryRegMovement.Fetch(true);
            // Redraws the list only after the fetch, so it shows the values just loaded.
            RequestsDbcListView.RefreshData();
        }
    }
}

/*
 * Loads one medical organisation's data from a remote REST service by its oid and attaches it to
 * an FRMO_mo entity. Each method builds a bearer token from CreateToken, sends a GET to an /org
 * route carrying the oid, and reads the JSON body into a DataObject. Most of them call CheckError
 * first; when it reports a problem they put a client message-box process under "errorMessage" in
 * processOutput and stop. Otherwise each item of the "content" list becomes a new child in the
 * matching collection on mo, is given a status value, and is filled by the matching Fill_ method.
 * GettingMoData instead fills mo itself from a single "content" object and saves it.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.Common;
using VCLib.SDProcessing;
using RestSharp;

namespace AKUZ.Server.Holders
{
    public partial class FrmoHolder : HolderBase
    {
        /// <summary>
        /// Adds one FRMO_mo_staff child to mo.FrmoMoStaffs for each item of the "content" list
        /// returned by the staff route.
        /// </summary>
        private void GettingStaffData(FRMO_mo mo, ProcessOutput processOutput)
        {
            // A new token is created for every request, so each method here can be called on its
            // own without shared token state.
            string token = "Bearer " + CreateToken();
            Method method = Method.Get;
            // The oid value is concatenated into the query string as it is, with no encoding step
            // here.
            string route = "/org/staff?oid=" + mo.oid.Value;
            RestResponse response = DoRequest(route, token, method, null);

            DataObject doc = DataObject.GetFromJson(response.Content);
            string errorText;
            // CheckError returns true when the response is a failure and supplies the text for the
            // user. Returning here means no staff children are added for that call.
            if (CheckError(response, out errorText))
            {
                // The message box is not shown here. A named process is put into processOutput,
                // and the client is left to run "GenerateMessageBoxOnClient" with this caption and
                // text.
                processOutput["errorMessage"] = new Process
                (
                    "GenerateMessageBoxOnClient", new ClientMessageBoxInfo() { Caption = "Штатное расписание", Text = errorText, Icon = MessageBoxIcon.Error, Buttons = MessageBoxButtons.OK }
                );

                return;
            }

            // An absent or empty "content" is not an error; the method simply adds nothing.
            if (!doc.IsNullOrEmpty("content"))
            {
                foreach (DataObject oObject in doc.GetList("content"))
                {
                    // AddNewChild creates the child inside the collection, and the cast assumes
                    // that this collection produces FRMO_mo_staff objects.
                    FRMO_mo_staff staff = (FRMO_mo_staff)mo.FrmoMoStaffs.AddNewChild();
                    // The link back to the parent is set explicitly on each child before it is
                    // filled.
                    staff.FrmoMo = mo;
                    // Every child loader here sets status 5, except the licence loader, which sets
                    // 2.
                    staff.ObjectStatus.Value = 5;//type
                    Fill_staff(oObject, staff);
                }
            }
        }

        /// <summary>
        /// Adds one FRMO_licenses child per "content" item. Unlike the other loaders, this method
        /// does not call CheckError and does not set a FrmoMo link on the child.
        /// </summary>
        private void GettingLicencesData(FRMO_mo mo, ProcessOutput processOutput)
        {
            string token = "Bearer " + CreateToken();
            Method method = Method.Get;
            string route = "/org/licenses?oid=" + mo.oid.Value;
            RestResponse response = DoRequest(route, token, method, null);

            DataObject doc = DataObject.GetFromJson(response.Content);

            if (!doc.IsNullOrEmpty("content"))
            {
                foreach (DataObject oObject in doc.GetList("content"))
                {
                    FRMO_licenses licences = (FRMO_licenses)mo.FrmoLicensess.AddNewChild();
                    // This loader uses status 2, where the other child loaders use 5.
                    licences.ObjectStatus.Value = 2;//type
                    Fill_licenses(oObject, licences);
                }
            }
        }

        /// <summary>
        /// Same request, check and fill sequence as the staff loader, aimed at the
        /// territorialDepart route and the FrmoTerritorialDeparts collection.
        /// </summary>
        private void GettingterritorialDepartData(FRMO_mo mo, ProcessOutput processOutput)
        {
            string token = "Bearer " + CreateToken();

            Method method = Method.Get;
            string route = "/org/territorialDepart?oid=" + mo.oid.Value;
            RestResponse response = DoRequest(route, token, method, null);
            DataObject doc = DataObject.GetFromJson(response.Content);

            string errorText;
            if (CheckError(response, out errorText))
            {
                processOutput["errorMessage"] = new Process
                (
                    "GenerateMessageBoxOnClient", new ClientMessageBoxInfo() { Caption = "Территориально-выделенные структурные подразделения", Text = errorText, Icon = MessageBoxIcon.Error, Buttons = MessageBoxButtons.OK }
                );

                return;
            }

            if (!doc.IsNullOrEmpty("content"))
            {
                foreach (DataObject oObject in doc.GetList("content"))
                {
                    FRMO_territorialDepart territorialDepart = (FRMO_territorialDepart)mo.FrmoTerritorialDeparts.AddNewChild();
                    territorialDepart.FrmoMo = mo;
                    territorialDepart.ObjectStatus.Value = 5;//type
                    Fill_territorialDepart(oObject, territorialDepart);
                }
            }
        }

        /// <summary>
        /// Same sequence for the airAmbulance route; each item becomes an FRMO_airAmbulance child
        /// linked to mo.
        /// </summary>
        private void GettingAirAmbulanceData(FRMO_mo mo, ProcessOutput processOutput)
        {
            string token = "Bearer " + CreateToken();
            Method method = Method.Get;
            string route = "/org/airAmbulance?oid=" + mo.oid.Value;
            RestResponse response = DoRequest(route, token, method, null);
            DataObject doc = DataObject.GetFromJson(response.Content);

            string errorText;
            if (CheckError(response, out errorText))
            {
                processOutput["errorMessage"] = new Process
                (
                    "GenerateMessageBoxOnClient", new ClientMessageBoxInfo() { Caption = "Служба санитарной авиации МО", Text = errorText, Icon = MessageBoxIcon.Error, Buttons = MessageBoxButtons.OK }
                );

                return;
            }

            if (!doc.IsNullOrEmpty("content"))
            {
                foreach (DataObject oObject in doc.GetList("content"))
                {
                    FRMO_airAmbulance airAmbulance = (FRMO_airAmbulance)mo.FrmoAirAmbulances.AddNewChild();
                    airAmbulance.FrmoMo = mo;
                    airAmbulance.ObjectStatus.Value = 5;//type
                    Fill_airAmbulance(oObject, airAmbulance);
                }
            }
        }

        /// <summary>
        /// Same sequence for the servicesInfo route; items are filled by Fill_serviceInfo.
        /// </summary>
        private void GettingServicesInfoData(FRMO_mo mo, ProcessOutput processOutput)
        {
            string token = "Bearer " + CreateToken();
            string route = "/org/servicesInfo?oid=" + mo.oid.Value;
            Method method = Method.Get;
            RestResponse response = DoRequest(route, token, method, null);
            DataObject doc = DataObject.GetFromJson(response.Content);

            string errorText;
            if (CheckError(response, out errorText))
            {
                processOutput["errorMessage"] = new Process
                (
                    "GenerateMessageBoxOnClient", new ClientMessageBoxInfo() { Caption = "Сведения о работах и услугах,планируемых к осуществлению в МО", Text = errorText, Icon = MessageBoxIcon.Error, Buttons = MessageBoxButtons.OK }
                );

                return;
            }

            if (!doc.IsNullOrEmpty("content"))
            {
                foreach (DataObject oObject in doc.GetList("content"))
                {
                    FRMO_servicesInfo servicesInfo = (FRMO_servicesInfo)mo.FrmoServicesInfos.AddNewChild();
                    servicesInfo.FrmoMo = mo;
                    servicesInfo.ObjectStatus.Value = 5;//type
                    Fill_serviceInfo(oObject, servicesInfo);
                }
            }
        }

        /// <summary>
        /// Same sequence for the telemedicine route and the FrmoTelemedicines collection.
        /// </summary>
        private void GettingTelemedicineData(FRMO_mo mo, ProcessOutput processOutput)
        {
            string token = "Bearer " + CreateToken();
            string route = "/org/telemedicine?oid=" + mo.oid.Value;
            Method method = Method.Get;
            RestResponse response = DoRequest(route, token, method, null);
            DataObject doc = DataObject.GetFromJson(response.Content);

            string errorText;
            if (CheckError(response, out errorText))
            {
                processOutput["errorMessage"] = new Process
                (
                    "GenerateMessageBoxOnClient", new ClientMessageBoxInfo() { Caption = "Сведения о телемедицинских службах", Text = errorText, Icon = MessageBoxIcon.Error, Buttons = MessageBoxButtons.OK }
                );

                return;
            }

            if (!doc.IsNullOrEmpty("content"))
            {
                foreach (DataObject oObject in doc.GetList("content"))
                {
                    FRMO_telemedicine telemedicine = (FRMO_telemedicine)mo.FrmoTelemedicines.AddNewChild();
                    telemedicine.FrmoMo = mo;
                    telemedicine.ObjectStatus.Value = 5;//type
                    Fill_telemedicine(oObject, telemedicine);
                }
            }
        }

        /// <summary>
        /// Refreshes mo itself rather than a child collection. Note that its parameters come in the
        /// reverse order from the other methods here.
        /// </summary>
        private BaseObject GettingMoData(ProcessOutput processOutput, FRMO_mo mo)
        {
            string token = "Bearer " + CreateToken();
            // The oid forms a path segment here instead of a query parameter.
            string route = "/org/" + mo.oid.Value;
            Method method = Method.Get;
            RestResponse response = DoRequest(route, token, method, null);

            string errorText;
            if (CheckError(response, out errorText))
            {
                processOutput["errorMessage"] = new Process
                (
                    "GenerateMessageBoxOnClient", new ClientMessageBoxInfo() { Caption = "Медицинская организация", Text = errorText, Icon = MessageBoxIcon.Error, Buttons = MessageBoxButtons.OK }
                );
            }
            else
            {
                // JSON is parsed only after the error check passes, unlike the child loaders,
                // which parse before checking.
                DataObject doc = DataObject.GetFromJson(response.Content);

                if (!doc.IsNullOrEmpty("content"))
                {
                    // Here "content" is read as a single object, not as a list.
                    DataObject oObject = doc.GetDataObject("content");
                    mo.ObjectStatus.Value = 5; //type
                    Fill_mo(oObject, mo);
                    // mo is saved only when content was present, so on an error or an empty reply
                    // nothing is persisted by this method.
                    mo.Save();
                }
            }

            // The same mo instance is returned on success and on failure alike, so a caller must
            // inspect processOutput["errorMessage"] to tell them apart.
            return mo;
        }
    
    }
}

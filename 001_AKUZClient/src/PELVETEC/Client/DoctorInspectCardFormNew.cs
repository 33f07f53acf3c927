/*
 * Three click handlers on the doctor's examination form each run a named VCLib process and open a
 * web address based on what it returns; Dispose completes the partial class. The first handler
 * makes sure a username and password are stored in DoctorClientModule, prompting with a login form
 * if either is empty. It runs an auth process, and on a string token it loads patient fields and
 * builds a query string from patient, card, event and local configuration values, then launches
 * that address. Any other auth result shows an error and clears the stored credentials. The other
 * two handlers send the patient's SNILS, with dashes and spaces removed, and read back either an
 * address or a failure flag.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Client;
using System.Globalization;
using System.IO;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Client;
using VCLib.WinForms.Controls;
using PELVETEC.Common;
using System.Xml.XPath;
using System.Security.Cryptography;

namespace AKUZ.Client
{
    public partial class DoctorInspectCardFormNew : PELVETECDataForm, PriteTra.UI.Interfaces.IObjectChangeNotificationTracker, IPayment
    {
        private void IASContextMenuButton_Click(object sender, EventArgs e)
        {
            // If either stored value is empty, the login form is shown; any result other than OK
            // ends the click before any process runs, and after OK the values are read again from
            // DoctorClientModule below.
            if (String.IsNullOrEmpty(DoctorClientModule.IAS6S2Username) || String.IsNullOrEmpty(DoctorClientModule.IAS6S2Password))
            {
                SimpleLoginForm form = new SimpleLoginForm(SimpleLoginForm.LoginType.IAS6S2WebWorkspace);
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }

            VCLib.Common.Process processIAS6S2Auth = new Process("IAS6S2AuthProcessName");
            processIAS6S2Auth.SetParameterValue("username", DoctorClientModule.IAS6S2Username);
            processIAS6S2Auth.SetParameterValue("password", DoctorClientModule.IAS6S2Password);
            ProcessOutput poutIAS6S2Auth = processIAS6S2Auth.Run();

            // A null result and a non-string result both skip the address building and fall
            // through to the error message at the end of the method.
            if (poutIAS6S2Auth[processIAS6S2Auth] != null)
            {
                string tokenResult = poutIAS6S2Auth[processIAS6S2Auth] as string;
                if (tokenResult != null)
                {
                    AMBULANCE_CARD ambcard = this.Medical_Examination.AmbulanceEvent.AmbulanceCard;

                    // Fetch is given these paths so that the patient's special-case flag, name
                    // parts, birthday and SNILS are requested before the query string reads them.
                    PriteTra.Expression.PathsCollection pc = new PriteTra.Expression.PathsCollection();

                    pc.Add(new PriteTra.Expression.Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase }));
                    pc.Add(new PriteTra.Expression.Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaLastName }));
                    pc.Add(new PriteTra.Expression.Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName }));
                    pc.Add(new PriteTra.Expression.Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName }));
                    pc.Add(new PriteTra.Expression.Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
                    pc.Add(new PriteTra.Expression.Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS }));

                    ambcard.FetchAttributes = pc;
                    ambcard.Fetch();

                    StringBuilder sb = new StringBuilder();
                    // The base address comes from the same output under the "url" key. For the
                    // patient item the result starts as base + "/#/sl2/patient?token=" + token.
                    string url = poutIAS6S2Auth["url"] as string;

                    sb.Append(url);
                    sb.Append("/#/sl2/");
                    // The sender's menu item name picks the page segment; any other name appends
                    // nothing, so "/#/sl2/" is followed directly by "?token=".
                    switch (((ToolStripMenuItem)sender).Name)
                    {
                        case "iasPatientOpen":
                            sb.Append("patient");
                            break;
                        case "iasEventOpen":
                            sb.Append("event");
                            break;
                        default:
                            break;
                    }

                    sb.Append("?token=" + tokenResult);
                    // Each name part is added only when it is not marked missing, and it is
                    // URL-encoded first.
                    if (!ambcard.Patient.LastNameMissing)
                    {
                        sb.Append("&FAMILY=");
                        sb.Append(System.Web.HttpUtility.UrlEncode(ambcard.Patient.LastName.Value));
                    }
                    if (!ambcard.Patient.FirstNameMissing)
                    {
                        sb.Append("&NAME=");
                        sb.Append(System.Web.HttpUtility.UrlEncode(ambcard.Patient.FirstName.Value));
                    }
                    if (!ambcard.Patient.FatherNameMissing)
                    {
                        sb.Append("&PATRONYMIC=");
                        sb.Append(System.Web.HttpUtility.UrlEncode(ambcard.Patient.FatherName.Value));
                    }
                    if (!ambcard.Patient.BirthDayMissing)
                    {
                        // The birthday is converted to UTC before it is formatted with the
                        // invariant culture. A local midnight on 1 May 2000 in a UTC+3 zone
                        // becomes 20000430T210000.
                        DateTime birthday = ambcard.Patient.Birthday.Value;
                        birthday = birthday.ToUniversalTime();
                        string dateString = birthday.ToString("yyyyMMddTHHmmss", CultureInfo.InvariantCulture);
                        sb.Append("&BIRDTHDATE=" + dateString);
                    }
                    // The SNILS is cleaned the same way as in the handlers below: "123-456-789 01"
                    // is sent as "12345678901".
                    if (ambcard.Patient.SNILS != null)
                    {
                        sb.Append("&SNILS=");
                        sb.Append(ambcard.Patient.SNILS.SnilsID.Value.Replace("-", "").Replace(" ", ""));
                    }


                    // Card number, event key, diagnosis code and the fixed event type are appended
                    // on every successful call, with no check for missing values.
                    sb.Append("&MAPNUMBER=");
                    sb.Append(ambcard.Number.Value);
                    sb.Append("&EXTID=");
                    sb.Append(this.Medical_Examination.AmbulanceEvent.PrimaryKeyAsString);
                    sb.Append("&DSTOP=");
                    sb.Append(((MEDICAL_EXAMINATION)this.Medical_Examination).Mkb.Value);
                    sb.Append("&EVENTTYPE=SMSV5");

                    // The organization and position identifiers are added only when their
                    // configuration objects exist, while the current worker's SNILS is always
                    // added after the same cleaning.
                    if (LocalConfiguration.LpuMain.EhrRusMdr308 != null)
                    {
                        sb.Append("&MO=");
                        sb.Append(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value);
                    }

                    sb.Append("&DOC=");
                    sb.Append(LocalConfiguration.CurrentPost.Worker.Snils.Value.Replace("-", "").Replace(" ", ""));

                    if (LocalConfiguration.CurrentPost.EhrRus7pjsam6gjm != null)
                    {
                        sb.Append("&DOCPOS=");
                        sb.Append(LocalConfiguration.CurrentPost.EhrRus7pjsam6gjm.IdEHR.Value);
                    }

                    string urlAddress = sb.ToString();
                    // If launching the address throws, the exception goes to ExceptionHandler and
                    // the method still returns here, so the stored credentials are kept.
                    try
                    {
                        System.Diagnostics.Process.Start(urlAddress);
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.Catch(ex);
                    }
                    return;
                }
            }

            // If the "error" entry is null, the concatenation leaves only the first line of the
            // message. Clearing both credentials makes the next click show the login form again.
            string error = poutIAS6S2Auth["error"] as string;
            MessageBox.Show("Ошибка обращения к ИАС Онкология\r\n" + error, "Ошибка обращения к ИАС Онкология", MessageBoxButtons.OK, MessageBoxIcon.Error);
            DoctorClientModule.IAS6S2Username = null;
            DoctorClientModule.IAS6S2Password = null;
        }

        private void TehLabAmbCardButton_Click(object sender, EventArgs e)
        {
            VCLib.Common.Process process = new Process("OpenAmbCardProcessName");
            // A patient without a SNILS is reported and no request is sent; the value is stripped
            // of dashes and spaces before sending.
            if (Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.SNILS == null)
            {
                System.Windows.Forms.MessageBox.Show("У пациента не указан СНИЛС");
                return;
            }
            process.SetParameterValue("SnilsProcessParam", Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.SNILS.SnilsID.Value.Replace("-", "").Replace(" ", ""));
            VCLib.Common.ProcessOutput poutput = process.Run();

            // A string under the process key is an address to open. A bool marks failure: true
            // means the patient was not found, and false means the request failed. Any other
            // value, including null, shows nothing.
            string url = poutput[process] as string;
            if (url != null)
            {
                ClientFile.OpenUrl(url);
            }
            else
            {
                //Если неудачно, то сюда заходим
                object errorOutput = poutput[process];
                if (errorOutput is bool)
                {
                    bool patientNotFound = (bool)errorOutput;
                    if (patientNotFound)
                        System.Windows.Forms.MessageBox.Show("Данный пациент не найден");
                    else
                        System.Windows.Forms.MessageBox.Show("Произошла ошибка при отправке запроса");
                }
            }
        }

        private void WebiomedButton_Click(object sender, EventArgs e)
        {
            // This handler follows the same flow as the one above with a different process name,
            // except that an exception from Run is reported and ends the click before the output
            // is read.
            VCLib.Common.Process process = new Process("GetResPatEstimate");
            if (Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.SNILS == null)
            {
                System.Windows.Forms.MessageBox.Show("У пациента не указан СНИЛС");
                return;
            }
            process.SetParameterValue("SnilsProcessParam", Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.SNILS.SnilsID.Value.Replace("-", "").Replace(" ", ""));
            VCLib.Common.ProcessOutput poutput = null;

            try
            {
                poutput = process.Run();
            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
                return;
            }


            string url = poutput[process] as string;
            if (url != null)
            {
                ClientFile.OpenUrl(url);
            }
            else
            {
                object errorOutput = poutput[process];
                if (errorOutput is bool)
                {
                    bool patientNotFound = (bool)errorOutput;
                    if (patientNotFound)
                        System.Windows.Forms.MessageBox.Show("Данный пациент не найден");
                    else
                        System.Windows.Forms.MessageBox.Show("Произошла ошибка при отправке запроса");
                }
            }
        }


        /// <summary>
        /// Designer components are disposed only when disposing is true, and the base form is
        /// always disposed after them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

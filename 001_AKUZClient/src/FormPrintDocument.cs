/*
 * Lets the user batch-print patient registration cards, choosing either a date period or a range
 * of card numbers within a year. PrintCardRegistration builds and runs the query and sorts the
 * rows by card number. It groups the rows three to a page and collects the card numbers missing
 * from the sequence. button2_Click sends a non-null result to PrintDocument. The selected tab
 * decides both the query filter and the page heading. Small handlers keep the read-only labels in
 * step with the calendars and number boxes, and button1_Click fills the end box with the year's
 * highest card number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.SDProcessing;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    public partial class FormPrintDocument : Form
    {
        public FormPrintDocument()
        {
            InitializeComponent();
            // Setting the index raises comboBox1_SelectedIndexChanged, which enables the print
            // button that starts out disabled.
            comboBox1.SelectedIndex = 0;

            int currentYear;
            DateTime curDate = LocalConfiguration.GetDateTime();
            currentYear = curDate.Year;
            // Entries run from 2010 up to the configured date's year, e.g. a 2013 date gives 2010,
            // 2011, 2012 and 2013; a year before 2010 leaves the list empty and selects nothing.
            for (int i = 2010; i <= currentYear; i++)
            {
                YearBox.Items.Add(i.ToString());
            }

            // Selects the entry equal to the current year, which is the last one added.
            foreach (object item in YearBox.Items)
            {
                if (item.ToString() == currentYear.ToString())
                {
                    YearBox.SelectedItem = item;
                    break;
                }
            }
            // The start label shows the start calendar's first selected day and the end label the
            // end calendar's last selected day, the same bounds the date query uses.
            labelBegin.Text = StartMonthCalendar.SelectionStart.Date.ToShortDateString();
            labelEnd.Text = EndMonthCalendar.SelectionEnd.Date.ToShortDateString();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Abort as the form's result.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Index 0 is the only document type handled; any other index does nothing.
            if (comboBox1.SelectedIndex == 0) //Карты Регистрации больных
            {
                object requestResult = PrintCardRegistration();
                // A null result means the query found no rows, so nothing is sent to print.
                if (requestResult != null)
                    PrintDocument(requestResult, "CardRegistration1");
                else
                    return;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The calendars and the print button are usable only while document type 0 is
            // selected.
            if (comboBox1.SelectedIndex == 0)
            {
                StartMonthCalendar.Enabled = true;
                EndMonthCalendar.Enabled = true;
                Printbutton.Enabled = true;

            }
            else
            {
                StartMonthCalendar.Enabled = false;
                EndMonthCalendar.Enabled = false;
                Printbutton.Enabled = false;
            }
        }


        /// <summary>
        /// Подготовка данных для "Карта регистрации больного"
        /// </summary>
        /// <returns></returns>
        private object PrintCardRegistration()
        {
            // Each row is an event whose medical card registration belongs to the configured main
            // LPU, further narrowed by the selected tab.
            Query SQ = new Query("AKUZ.EMERGENCY_EVENT");
            SQ.TempTableMode = true;
            Criteria crit = new Criteria();
            // Requires the event's registration to be a MEDICALCARD_REGISTRATION object.
            crit.Add(new Criterion(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration),
                new BaseObjectOperand("AKUZ.MEDICALCARD_REGISTRATION"), true));
            crit.Add(new Criterion(
                new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // Date tab: movement date lies between the two calendar selections, both ends
            // inclusive.
            if (TabControl.SelectedTab == DateTabPage)
            {
                crit.Add(new Criterion(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate),
                    new ConstOperand(StartMonthCalendar.SelectionStart.Date),
                    CriterionOperator.GreaterOrEqual));

                crit.Add(new Criterion(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate),
                    new ConstOperand(EndMonthCalendar.SelectionEnd.Date),
                    CriterionOperator.LessOrEqual));
            }
            else
            {
                // Card tab: the year box gives the first and last day of that year, e.g. 2014
                // gives 1 Jan 2014 and 31 Dec 2014 (add one year, subtract one day). The card
                // number must fall in the inclusive range of the two number boxes.
                DateTime BeginYear = new DateTime(Convert.ToInt32(YearBox.Text), 1, 1);
                DateTime EndYear = BeginYear.AddYears(1).AddDays(-1);
                crit.Add(new Criterion(
                    new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber),
                    new ConstOperand(NumberBeginBox.Value), CriterionOperator.GreaterOrEqual));

                crit.Add(new Criterion(
                    new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber),
                    new ConstOperand(NumberEndBox.Value), CriterionOperator.LessOrEqual));

                crit.Add(new Criterion(
                    new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate),
                    new ConstOperand(BeginYear), CriterionOperator.GreaterOrEqual));

                crit.Add(new Criterion(
                    new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate),
                    new ConstOperand(EndYear), CriterionOperator.LessOrEqual));
            }

            SQ.Condition = crit;

            // Each key is the field name written into every printed item, and its path is the
            // attribute read for that field. The loop below adds the paths to the returned
            // attributes so the query loads the values.
            SortedList<string, Path> requestLexems = new SortedList<string, Path>();
            requestLexems.Add("FIO", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            requestLexems.Add("HospitalizationType", new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationType, VCLib.Entities.ENUMS.siaName));
            requestLexems.Add("PaymentType", new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipPaymentType, VCLib.Entities.ENUMS.siaName));
            requestLexems.Add("PaymentDescription", new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaPaymentDescription));
            requestLexems.Add("MedCardNumber", new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            requestLexems.Add("MovementDate", new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate));
            requestLexems.Add("MovementTime", new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementTime));
            requestLexems.Add("Mkb", new Path(EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
            requestLexems.Add("Diagnosis", new Path(EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis));
            requestLexems.Add("Division", new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipDivision, DIVISION.siaName));
            requestLexems.Add("Sex", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaShortName));
            requestLexems.Add("Birthday", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            requestLexems.Add("Workplace", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlace));
            requestLexems.Add("Occupation", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaOccupation));
            requestLexems.Add("SocialStatus", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
            requestLexems.Add("OnInvalidity", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaOnInvalidity));
            requestLexems.Add("ShortAddress", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
            requestLexems.Add("streetOkato", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaOkato));
            requestLexems.Add("PoliticalDistrict", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipPoliticalDistrict, POLITICAL_DISTRICT.siaName));
            requestLexems.Add("CityAddress", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaCityAddress));
            requestLexems.Add("cityOkato", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaOkato));
            requestLexems.Add("InsuranceCompanyName", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, new StepAs("AKUZ.OMS_POLICY"),
                OMS_POLICY.sipInsurer, INSURER.siaName));
            requestLexems.Add("Serial", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
            requestLexems.Add("Number", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
            requestLexems.Add("DocType", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaName));
            requestLexems.Add("DocSeries", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
            requestLexems.Add("DocNumber", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
            requestLexems.Add("DocIssueOrg", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg));
            requestLexems.Add("DocIssueDate", new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate));
            foreach (Path xx in requestLexems.Values)
                SQ.ReturnAttributes.Add(xx);
            SQ.ReturnAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));

            //Доп поля для карты
            SQ.ReturnAttributes.Add(new Path(EVENT_BASE.sipDirection));
            // Referral and patient contingent attributes are requested for the Direction and
            // Contingent fields built further down.
            SQ.ReturnAttributes.Add(new Path(EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.sipDirectorLpu, LPU_MAIN.siaName));
            SQ.ReturnAttributes.Add(new Path(EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.siaDirectionDoctor));

            SQ.ReturnAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientContingents));
            SQ.ReturnAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientContingents,
                PATIENT_CONTINGENT.sipContingent, CONTINGENT.siaName));


            QueryResult result;
            // The query is sent when Run is called, after the condition and returned attributes
            // are in place.
            result = SQ.Run();

            LexemList pr = new LexemList();
            pr.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            // Sorting by card number is needed by the gap search and the page grouping below,
            // which compare each row with its neighbour and keep pages in number order.
            result.Sort(pr);

            if (result.Count > 0)
            {
                DataObject data = DataObject.GetNewInstance("CardRegistration");
                DataObjectList dataAll = data.SetList("pages");

                DataObjectList pageItem = null;
                DataObject pageSet = null;

                String NumItemText = String.Empty;

                int CurrentNumberMedCard;
                List<int> ErrorNumbers = new List<int>();
                // Card tab (index 0) only: numbers from the begin box up to, but not including,
                // the first found number count as missing. For example, begin 5 with first card 8
                // adds 5, 6 and 7.
                if (TabControl.SelectedIndex == 0)
                {
                    CurrentNumberMedCard = Convert.ToInt32(result[0].GetAttributeAsString(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber)));
                    for (int i = (int)NumberBeginBox.Value; i < CurrentNumberMedCard; i++)
                        ErrorNumbers.Add(i);
                }

                for (int i = 0; i < result.Count; i++)
                {
                    CurrentNumberMedCard = Convert.ToInt32(result[i].GetAttributeAsString(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber)));
                    if (i + 1 < result.Count)
                    {
                        int NextNumberMedCard = Convert.ToInt32(result[i + 1].GetAttributeAsString(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber)));
                        // Numbers strictly between neighbours count as missing: 10 followed by 13
                        // adds 11 and 12, and two equal numbers add nothing.
                        for (int j = CurrentNumberMedCard + 1; j < NextNumberMedCard; j++)
                            ErrorNumbers.Add(j);
                    }
                    else
                    {
                        // After the last row, on the card tab only, numbers up to the end box are
                        // added: last card 20 with end 22 adds 21 and 22. The date tab reports
                        // inner gaps only.
                        if (TabControl.SelectedIndex == 0)
                        {
                            for (int j = CurrentNumberMedCard + 1; j <= (int)NumberEndBox.Value; j++)
                                ErrorNumbers.Add(j);
                        }
                    }
                    // Every third row starts a new page, so seven rows open pages at rows 0, 3 and
                    // 6 holding 3, 3 and 1 items. NumItemText restarts with each page.
                    if (i % 3 == 0)
                    {
                        NumItemText = String.Empty;
                        pageSet = dataAll.Add("page");
                        // Page heading: the date period for the date tab (index 1), otherwise the
                        // number range and the year.
                        if (TabControl.SelectedIndex == 1)
                            pageSet.SetString("Period", "Период выборки с " + StartMonthCalendar.SelectionStart.Date.ToShortDateString() + " по " + EndMonthCalendar.SelectionEnd.Date.ToShortDateString());
                        else
                            pageSet.SetString("Period", "Диапазон номеров ИБ с " + NumberBeginBox.Value.ToString() + " по " + NumberEndBox.Value.ToString() + " " + YearBox.Text + " год.");
                        pageItem = pageSet.SetList("items");
                    }

                    DataObject pageItemSet = pageItem.Add("item");
                    bool useStreetOkato = false;

                    // Keys are visited in the SortedList's sorted key order, not in the order of
                    // the Add calls above.
                    foreach (KeyValuePair<string, Path> oneSet in requestLexems)
                    {
                        string a = result[i].GetAttributeAsString(oneSet.Value);

                        // Okato takes the street's code when it is non-empty. The city's code is
                        // written only while no street code has been taken for this row.
                        if (oneSet.Key == "streetOkato" && a.Length > 0)
                        {
                            pageItemSet.SetString("Okato", a);
                            useStreetOkato = true;
                        }//когда на улице не полный адрес
                        else if (oneSet.Key == "cityOkato" && !useStreetOkato)
                            pageItemSet.SetString("Okato", a);
                        else if (oneSet.Key == "MedCardNumber")
                        {
                            // Each card number on a page is followed by a dash, so three items
                            // give text such as "12-13-14-".
                            NumItemText = NumItemText + a + "-";
                            pageItemSet.SetString("MedCardNumber", a);
                        }
                        else
                            pageItemSet.SetString(oneSet.Key, a);

                        // NumItem is rewritten on each pass, so the page ends up holding the text
                        // built from all of its items.
                        pageSet.SetString("NumItem", NumItemText);
                    }

                    // Referral and contingent fields are filled only when the row is an
                    // EMERGENCY_EVENT.
                    if (result[i] is EMERGENCY_EVENT)
                    {
                        EMERGENCY_EVENT EE = (EMERGENCY_EVENT)result[i];
                        // With no referral the item gets a fixed text. Otherwise it gets the
                        // referring LPU's name and the referring doctor joined by a space.
                        if (EE.Direction == null)
                            pageItemSet.SetString("Direction", "Самообращение");
                        else
                        {
                            string a = EE.GetAttributeAsString(new Path(EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.sipDirectorLpu, LPU_MAIN.siaName))
                                           + " " +
                                           EE.GetAttributeAsString(new Path(EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.siaDirectionDoctor));

                            pageItemSet.SetString("Direction", a);
                        }
                        // Contingent names are joined by spaces, skipping null names, and the
                        // trailing space is cut, so "A B " becomes "A B". With no contingents the
                        // field is an empty string.
                        string contingent = string.Empty;
                        if (EE.AmbulanceCard.Patient.PatientContingents.Count > 0)
                        {
                            foreach (PATIENT_CONTINGENT pc in EE.AmbulanceCard.Patient.PatientContingents)
                            {

                                if (!pc.Contingent.Name.IsNull)
                                {
                                    contingent = contingent + pc.Contingent.Name.Value.ToString() + " ";
                                }
                            }
                            if (contingent.Length > 0)
                            {
                                contingent = contingent.Substring(0, contingent.Length - 1);
                            }
                            pageItemSet.SetString("Contingent", contingent);
                        }
                        else
                        {
                            pageItemSet.SetString("Contingent", contingent);
                        }
                    }
                    // Final is set to "0" on the current page after each item, so every page holds
                    // "0" unless it is changed below.
                    pageSet.SetString("Final", "0");
                }
                String errorText = null;
                // The last page gets Final "1" only when no numbers are missing. Otherwise
                // ErrorText lists them as "5, 6, 7, " with a trailing separator; it stays null
                // when the list is empty.
                if (ErrorNumbers.Count == 0)
                    pageSet.SetString("Final", "1");
                else
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (int a in ErrorNumbers)
                        sb.Append(a.ToString() + ", ");
                    errorText = sb.ToString();
                }
                data.SetString("ErrorText", errorText);
                return data;
            }
            else
                return null;
        }

        /// <summary>
        /// Both calendars share this handler, so a change in either one refreshes both labels.
        /// </summary>
        private void CalendarDate_DateChanged(object sender, DateRangeEventArgs e)
        {
            labelBegin.Text = StartMonthCalendar.SelectionStart.Date.ToShortDateString();
            labelEnd.Text = EndMonthCalendar.SelectionEnd.Date.ToShortDateString();
        }

        /// <summary>
        /// Печать документа!
        /// </summary>
        /// <param name="raw_data"></param>
        /// <param name="template"></param>
        private void PrintDocument(object raw_data, string template)
        {
            // The template names the report layout; the print mode comes from RegistryClientModule
            // and the other arguments are fixed.
            Utils.Print(raw_data, template, false, false, RegistryClientModule.ReportsPrintMode, true);
        }

        /// <summary>
        /// Both number boxes share this handler, so a change in either one refreshes both labels.
        /// </summary>
        private void NumberBeginBox_ValueChanged(object sender, EventArgs e)
        {
            NumberBeginLabel.Text = NumberBeginBox.Value.ToString();
            NumberEndLabel.Text = NumberEndBox.Value.ToString();
        }

        /// <summary>
        /// Finds the highest card number among registrations whose movement date falls in the
        /// selected year and puts it in the end box. The box is set to 0 when the query returns no
        /// row or a null value. Setting the box raises ValueChanged when the value differs, which
        /// updates the label.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            QueryValue QP = new QueryValue();
            QP.EntityName = "AKUZ.MEDICALCARD_REGISTRATION";
            QP.Value = new Maximum(MOVEMENT.siaMedCardNumber);
            // The same yearly bounds as the card-tab print query: 1 January to 31 December of the
            // selected year.
            DateTime BeginYear = new DateTime(Convert.ToInt32(YearBox.Text), 1, 1);
            DateTime EndYear = BeginYear.AddYears(1).AddDays(-1);
            Criteria crit = new Criteria();
            crit.Add(new Criterion(MOVEMENT.siaMovementDate, new ConstOperand(BeginYear), CriterionOperator.GreaterOrEqual));
            crit.Add(new Criterion(MOVEMENT.siaMovementDate, new ConstOperand(EndYear), CriterionOperator.LessOrEqual));
            QP.Condition = crit;
            QueryValueResult result = QP.Run();
            if (result.Count > 0)
            {
                object a = result[0, 0];
                if (a != null)
                {
                    NumberEndBox.Value = Convert.ToDecimal((int)a);
                    return;
                }
            }
            NumberEndBox.Value = 0;
        }
    }
}

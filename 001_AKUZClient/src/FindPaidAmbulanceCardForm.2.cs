/*
 * Finds the patient and AMBULANCE_CARD the form works on, using the search mode of the selected
 * tab: free text on tabPage1, a sick-call address on tabPage2, a contract number on tabPage9, and
 * a phone number on any other tab. SearchCard builds a Query or Process from the entered text and
 * runs it. When more than one patient or contract matches, it opens a modal list so the user can
 * pick one, then assigns the result to the Card property. GetCard turns a found patient into a
 * card of LocalConfiguration.LpuMain and offers to create one when none exists. Both methods share
 * deathInfoErrorProvider on FIOTextBox, which shows a death date. They also share the searchText
 * field, which text and phone searches use to skip input that has not changed unless force is
 * true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Data;
using PriteTra.Common.UI;
using PriteTra.Common.UI.Controls;
using PriteTra.Common.Validation;
using PriteTra.Diagnosis.Client;
using PriteTra.Diagnosis.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;
using VCLib.WinForms.Controls;
using ERH = AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Common.ExportDocuments;
using Recipe.Common.UI.Controls;
using Recipe.Client;

namespace AKUZ.Client
{
    public partial class FindPaidAmbulanceCardForm : FindAmbulanceCardFormBase
    {
        /// <summary>
        /// Runs the search for the active tab and sets Card, or, for the long code path on
        /// tabPage1, DataObject. With force false, text that equals the last searched text is
        /// ignored, so repeated calls with the same input do no work.
        /// </summary>
        private void SearchCard(bool force)
        {
            // Only a forced search clears the death date shown by an earlier result. A non-forced
            // search leaves it in place until GetCard or the code path sets a new one.
            if (force)
                deathInfoErrorProvider.SetError(FIOTextBox, string.Empty);
            if (tabControl1.SelectedTab == tabPage1)
            {
                // Empty text is never searched. The text must also differ from the last search
                // unless force is set.
                if (!string.IsNullOrEmpty(SearchTextBox.Text) && (force || searchText != SearchTextBox.Text))
                {
                    // searchText is stored before the search runs, so the same text is skipped
                    // next time even if this search finds nothing.
                    searchText = SearchTextBox.Text;
                    // Text starting with '\x0414' or 'L' may be a code. It is treated as one only
                    // when it is long enough; otherwise it falls through to the ordinary text
                    // parsing below.
                    if (searchText[0] == '\x0414' || searchText[0] == 'L')
                    {
                        #region Код
                        // Codes of 300 or more characters go to the GetPatientByCode process
                        // instead of a Query. This branch always returns, whether or not a patient
                        // comes back.
                        if (searchText.Length >= 300)
                        {
                            // Only text starting with '\x0414' passes through RusToLat. Text
                            // starting with 'L' goes to the process unchanged.
                            if (searchText[0] == '\x0414') searchText = RusToLat(searchText);
                            Process process = new Process("GetPatientByCode", searchText);
                            // These paths tell the process which card, patient, policy, address
                            // and social status attributes to load with the patient. The phone
                            // search below requests the same list.
                            PathsCollection lexem = new PathsCollection();
                            lexem.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                            lexem.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                            lexem.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                            lexem.Add(PATIENT.siaBirthday);
                            lexem.Add(PATIENT.siaLastName);
                            lexem.Add(PATIENT.siaFirstName);
                            lexem.Add(PATIENT.siaFatherName);
                            lexem.Add(new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
                            lexem.Add(new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
                            lexem.Add(new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
                            lexem.Add(PATIENT.siaDocument);
                            lexem.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));
                            // The "hearing" context also needs the patient's SNILS value, so that
                            // path is added only there.
                            if (newCardFormContext == "hearing")
                            {
                                lexem.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
                            }

                            process.SetParameterValue("lexem", lexem);
                            var processOutput = process.Run();
                            // If the process output is not a PATIENT, the method returns without
                            // touching Card or DataObject.
                            if (processOutput[process] is PATIENT)
                            {
                                PATIENT patient = (PATIENT)processOutput[process];
                                // A patient the process did not find in storage comes back new, so
                                // a child card is added and its number generated. The number is
                                // built from the LPU settings name format and display format, the
                                // current time and the card's LPU code.
                                if (patient.IsNew)
                                {
                                    var card = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
                                    card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                                    patient.SetAttribute(PATIENT.sipAmbulanceCard, card);
                                }
                                else
                                {
                                    // For an existing patient, the card chosen by the process is
                                    // only checked for death info, whose date is shown next to
                                    // FIOTextBox.
                                    AMBULANCE_CARD c = patient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                                    if (c != null && c.DeathInfo != null)
                                    {
                                        string info = string.Format("Дата смерти: " + "{0:dd.MM.yyyy}", c.DeathInfo.DeathDate.Value);
                                        deathInfoErrorProvider.SetError(FIOTextBox, info);
                                        deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                                        deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                                    }
                                }

                                // For a new patient the card property was set to the child just
                                // added above.
                                DataObject = patient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                                // RefreshData reloads the form from the new DataObject. This path
                                // bypasses the Card setter used by every other search.
                                RefreshData();
                                return;
                            }
                            return;
                        }
                        #endregion
                    }
                    // Both cases of 'ё' are folded to 'е' before splitting on spaces. Text made
                    // only of spaces yields no tokens and stops here, after searchText was already
                    // updated.
                    string[] val = System.Text.RegularExpressions.Regex.Replace(searchText, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (val.Length == 0) return;

                    int i;
                    Query query = new Query("AKUZ.PATIENT");
                    // Each found patient is returned with card LPU, death date and event close
                    // dates, which GetCard and the selection list use.
                    query.ReturnAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                    query.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                    query.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sicAmbulanceEvents, EVENT_BASE.siaCloseDate));
                    if (newCardFormContext == "hearing")
                    {
                        query.ReturnAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
                    }
                    Criteria criteria = new Criteria();
                    // tmpString drops dashes and spaces so that SNILS and certificate numbers
                    // match however they were typed.
                    string tmpString = searchText.Replace("-", "").Replace(" ", "");
                    // Eleven digits are read as a SNILS and reformatted before comparison. For
                    // example, 12345678901 becomes "123-456-789 01": the space is inserted at 9
                    // first, so the later inserts at 6 and 3 do not shift its position.
                    if (tmpString.Length == 11 && System.Text.RegularExpressions.Regex.IsMatch(tmpString, @"^\d+$"))
                    {
                        // СНИЛС
                        criteria.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(tmpString.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                    }
                    else if (tmpString.Length == 12 && val.Length == 2 && System.Text.RegularExpressions.Regex.IsMatch(tmpString, @"^\d+$"))
                    {
                        criteria.Add(new Criterion(PATIENT.siaMedCertSeries, new ConstOperand(val[0])));
                        criteria.Add(new Criterion(PATIENT.siaMedCertNumber, new ConstOperand(val[1])));
                    }
                    else if (val.Length == 1)
                    {
                        // ФИО
                        DateTime d;
                        ILexem filter = null;
                        // A single token starting with '+' or '-' searches the POLICY children by
                        // the number after the sign. A lone "+" or "-" is too short and falls
                        // through to the other cases.
                        if (val[0].Length > 1 && (val[0][0] == '+' || val[0][0] == '-'))
                        {
                            CriterionChildExists cec = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys),
                                    new Criterion(POLICY.siaNumber, new ConstOperand(val[0].Substring(1))));
                            criteria.Add(cec);
                        }
                        else if (DateTime.TryParse(val[0], out d) && d.Year >= 1900)
                        {
                            // Дата рождения
                            criteria.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(d)));
                        }
                        else if (System.Text.RegularExpressions.Regex.IsMatch(searchText, "[0-9]")
                                && TryGetSearchFilterByNumber(searchText.Trim(), out filter))
                        {
                            Criteria child = new Criteria();
                            child.Add(filter);
                            child.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                            CriterionChildExists cec = new CriterionChildExists("AKUZ.AMBULANCE_CARD", new Path(PATIENT.sicAmbulanceCards),
                                    child);
                            criteria.Add(cec);
                        }
                        else
                        {
                            // Any other single token is a prefix match on the full name, e.g. "Ab"
                            // becomes "Ab%".
                            criteria.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(val[0] + "%"), CriterionOperator.Like));
                        }
                    }
                    else
                    {
                        // From here on there are at least two tokens. A sign on the first token
                        // means policy serial plus number, e.g. "+AB 123" matches serial "AB" and
                        // number "123".
                        if (val[0][0] == '+' || val[0][0] == '-')
                        {
                            Criteria subCriteria = new Criteria();
                            subCriteria.Add(new Criterion(POLICY.siaSerial, new ConstOperand(val[0].Substring(1))));
                            subCriteria.Add(new Criterion(POLICY.siaNumber, new ConstOperand(val[1])));
                            CriterionChildExists cec = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys), subCriteria);
                            criteria.Add(cec);
                        }
                        else if (int.TryParse(val[1], out i))
                        {
                            criteria.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(val[0] + "%"), CriterionOperator.Like));
                            SetBirthdateCriteria(i, criteria);
                        }
                        else
                        {
                            string fio1 = val[0], fio2 = val.Length > 1 ? val[1] : string.Empty, fio3 = string.Empty;
                            // A third token that is an integer goes to SetBirthdateCriteria and
                            // leaves the third name part empty. Otherwise it is the third name
                            // part, and a fourth integer token, if present, goes to
                            // SetBirthdateCriteria. Tokens after that are ignored.
                            if (val.Length > 2)
                            {
                                if (int.TryParse(val[2], out i))
                                {
                                    SetBirthdateCriteria(i, criteria);
                                }
                                else
                                {
                                    fio3 = val[2];
                                    if (val.Length > 3 && int.TryParse(val[3], out i))
                                    {
                                        SetBirthdateCriteria(i, criteria);
                                    }
                                }
                            }
                            // Name parts are joined with char 160, the non-breaking space, and
                            // each part gets a trailing wildcard. For example, tokens "X Y" give
                            // "X%", NBSP, "Y%", NBSP, "%".
                            string fio = string.Format("{1}%{0}{2}%{0}{3}%", (Char)160, fio1, fio2, fio3);
                            criteria.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(fio), CriterionOperator.Like));
                        }
                    }
                    query.Condition = criteria;
                    // Asking for two rows is enough to tell a unique match from an ambiguous one
                    // without loading every match.
                    query.Top = 2;

                    PATIENT foundPatient = null;
                    // The gray box and wait cursor mark a running search. DoEvents lets them
                    // repaint before the blocking query starts.
                    SearchTextBox.BackColor = System.Drawing.Color.Gray;
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        Application.DoEvents();

                        QueryResult res = query.Run();
                        if (res.Count == 1)
                        {
                            foundPatient = (PATIENT)res[0];
                        }
                        else if (res.Count > 1)
                        {
                            // With two or more matches, the user picks one patient in a modal
                            // list. The list reuses the query's condition as its preferred filter
                            // and the form's HiddenFilter as its hidden filter.
                            StandardListFormParameters p = new StandardListFormParameters();
                            p.Entity = query.EntityName;
                            p.Context = CAPTION;
                            p.FetchAttributes = query.ReturnAttributes;
                            p.HiddenFilterLexem = HiddenFilter;
                            p.PreferedFilterLexem = query.Condition;
                            p.MultiSelect = false;
                            p.SaveListState = false;
                            foundPatient = (PATIENT)OpenListProcess.OpenListModal(p);
                        }
                        // With no match foundPatient is still null, and GetCard(null) sets Card to
                        // null.
                        Card = GetCard(foundPatient);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                        // Inside finally, the box turns green only when a patient was chosen. It
                        // turns red on no match, on a cancelled pick or when the query throws, and
                        // timer1 is restarted in every case.
                        SearchTextBox.BackColor = foundPatient != null ? System.Drawing.Color.LightGreen : System.Drawing.Color.Red;
                        timer1.Start();
                    }
                }
            }
            else if (tabControl1.SelectedTab == tabPage2)
            {
                // Address search runs only when the form is not forced read-only; otherwise this
                // tab does nothing.
                if (ForceReadOnly == false)
                {
                    // A null address from SickAddressControl ends the search and leaves Card
                    // unchanged.
                    var addrCall = this.SickAddressControl.GetSickCallAddress(force);
                    if (addrCall == null)
                        return;
                    var patient = Utils.FindPatientByAddress(addrCall, null);
                    Card = GetCard(patient);
                    return;
                }
            }
            else if (tabControl1.SelectedTab == tabPage9)
            {
                // Contract search compares against searchText but does not update it, so only the
                // contract text decides what is searched.
                if (!string.IsNullOrEmpty(DogovortextBox.Text) && (force || searchText != DogovortextBox.Text))
                {
                    Query query = new Query("AKUZ.PHYSICAL_CONTRACT");
                    Criteria criteria = new Criteria();
                    // The contract number is matched anywhere in the text and limited to contracts
                    // of LocalConfiguration.LpuMain. The card is reached through the contract's
                    // ambulance event, which is why that path is fetched.
                    criteria.Add(new Criterion(CONTRACT.siaNumber, new ConstOperand("%" + DogovortextBox.Text.Trim() + "%"), CriterionOperator.Like));
                    criteria.Add(new Criterion(CONTRACT.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    query.Condition = criteria;
                    query.Top = 2;
                    query.ReturnAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                    QueryResult res = query.Run();

                    if (res.Count == 0)
                    {
                        // No matching contract clears Card.
                        Card = null;
                        return;
                    }
                    else if (res.Count == 1)
                    {
                        Card = ((PHYSICAL_CONTRACT)res[0]).AmbulanceEvent.AmbulanceCard;
                        return;
                    }
                    else
                    {
                        // With several contracts, the same number and LPU filter is given to the
                        // list as a hidden filter. The card is taken from the chosen contract, or
                        // Card is set to null if none is returned.
                        StandardListFormParameters p = new StandardListFormParameters();
                        p.Entity = "AKUZ.PHYSICAL_CONTRACT";
                        p.Context = CAPTION;
                        p.SaveListState = false;
                        Criteria c = new Criteria();
                        c.Add(new Criterion(CONTRACT.siaNumber, new ConstOperand("%" + DogovortextBox.Text.Trim() + "%"), CriterionOperator.Like));
                        c.Add(new Criterion(CONTRACT.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                        p.HiddenFilterLexem = c;
                        p.FetchAttributes = new PathsCollection(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                        var contract = (PHYSICAL_CONTRACT)OpenListProcess.OpenListModal(p);
                        Card = contract != null ? contract.AmbulanceEvent.AmbulanceCard : null;
                        return;
                    }
                }
            }
            else
            {
                // Every tab other than the three above searches by phone number.
                if (!string.IsNullOrEmpty(TeltextBox.Text))
                {
                    if (force || searchText != TeltextBox.Text)
                    {
                        PATIENT patient = null;
                        searchText = TeltextBox.Text;
                        // The number is tried in five spellings and any of them may match. For
                        // example, "+7 (912) 345-67-89" is tried as typed, as "+7(912)3456789", as
                        // "+79123456789", as "9123456789" and as "89123456789".
                        List<Criterion> criterions = new List<Criterion>() { 
                                        new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(searchText)) };
                        string num = searchText.Replace("-", "").Replace(" ", "");
                        criterions.Add(new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(num)));
                        num = searchText.Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", "");
                        criterions.Add(new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(num)));

                        num = searchText.Replace("-", "").Replace("(", "").Replace(")", "").Replace("+7", "").Replace(" ", "");
                        criterions.Add(new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(num)));

                        num = "8" + searchText.Replace("-", "").Replace("(", "").Replace(")", "").Replace("+7", "").Replace(" ", "");
                        criterions.Add(new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(num)));

                        Query query = new Query("AKUZ.PATIENT");

                        Criteria phoneCriteria = new Criteria(ConditionType.Or);
                        foreach (Criterion criterion in criterions)
                        {
                            phoneCriteria.Add(criterion);
                        }
                        // The Or criteria apply to the patient's PHONE_NUMBER children, so a
                        // patient matches when any stored number equals any variant.
                        CriterionChildExists cce = new CriterionChildExists("AKUZ.PHONE_NUMBER", new Path(PATIENT.sicPhoneNumbers), phoneCriteria);
                        query.Condition = cce;

                        PathsCollection pc = new PathsCollection();
                        pc.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                        pc.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                        pc.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                        pc.Add(PATIENT.siaBirthday);
                        pc.Add(PATIENT.siaLastName);
                        pc.Add(PATIENT.siaFirstName);
                        pc.Add(PATIENT.siaFatherName);
                        pc.Add(new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
                        pc.Add(new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
                        pc.Add(new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
                        pc.Add(PATIENT.siaDocument);
                        pc.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));

                        query.ReturnAttributes.Add(pc);
                        TeltextBox.BackColor = System.Drawing.Color.Gray;
                        Cursor = Cursors.WaitCursor;
                        try
                        {
                            Application.DoEvents();

                            QueryResult res = query.Run();
                            // Unlike the text search, this query has no row limit. More than one
                            // result opens the same single-selection list.
                            if (res.Count == 1)
                            {
                                patient = (PATIENT)res[0];
                            }
                            else if (res.Count > 1)
                            {
                                StandardListFormParameters p = new StandardListFormParameters();
                                p.Entity = query.EntityName;
                                p.Context = CAPTION;
                                p.FetchAttributes = query.ReturnAttributes;
                                p.PreferedFilterLexem = query.Condition;
                                p.MultiSelect = false;
                                p.SaveListState = false;
                                patient = (PATIENT)OpenListProcess.OpenListModal(p);
                            }
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                            TeltextBox.BackColor = patient != null ? System.Drawing.Color.LightGreen : System.Drawing.Color.Red;
                            timer1.Start();
                            // GetCard runs in finally, so Card is reset to null when nothing was
                            // found or the query threw, before the exception propagates.
                            Card = GetCard(patient);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the patient's card for LocalConfiguration.LpuMain, showing its death date if
        /// any. It falls back to an unsaved Card of the same patient, or offers to create a new
        /// card. It returns null for a null patient or when the user declines.
        /// </summary>
        private AMBULANCE_CARD GetCard(PATIENT patient)
        {
            if (patient != null)
            {
                if (patient.AmbulanceCards.Count > 0)
                {
                    // The first card whose CardLpu equals LpuMain wins. Cards of other LPUs are
                    // skipped.
                    foreach (AMBULANCE_CARD card in patient.AmbulanceCards)
                    {
                        if (card.CardLpu.EqualsTo(LocalConfiguration.LpuMain))
                        {
                            if (card.DeathInfo != null)
                            {
                                string info = string.Format("Дата смерти: " + "{0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
                                deathInfoErrorProvider.SetError(FIOTextBox, info);
                                deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                                deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                            }
                            return card;
                        }
                    }
                }
                // A new, unsaved Card already built for this patient is kept, so a repeated search
                // does not offer to create a second card.
                if (Card != null && Card.IsNew && Card.Patient.EqualsTo(patient))
                {
                    if (Card.DeathInfo != null)
                    {
                        string info = string.Format("Дата смерти: " + "{0:dd.MM.yyyy}", Card.DeathInfo.DeathDate.Value);
                        deathInfoErrorProvider.SetError(FIOTextBox, info);
                        deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                        deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                    }
                    return Card;
                }

                // Name, birthday and both addresses are fetched only now, because the confirmation
                // text needs them and the search queries did not request them all.
                patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
                patient.FetchAttributes.Add(PATIENT.siaBirthday);
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                patient.Fetch(false);
                // The legal address line is added only when it differs from the real address.
                if (MessageBox.Show("ФИО: " + patient.cFIO + "\r\nДата рождения: " + patient.Birthday.Value.ToLongDateString() + "\r\nАдрес:\r\n" +
                    patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress) + (!BaseObject.Equals(patient.AddressReal, patient.AddressLegal) ?
                    "\r\nАдрес по прописке:\r\n" + patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)) : string.Empty) +
                    "\r\n\r\nУ выбранного пациента нет амбулаторной карты в данной МО.\r\nСоздать амбулаторную карту?", CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // On Yes, CreateAmbulanceCardProcess gets the patient ID and the LpuMain code.
                    // The returned card is added to the patient, looked up again through
                    // patient.Apartment, and the patient is saved before the card is returned.
                    Process process = new Process("CreateAmbulanceCardProcess");
                    process.SetParameterValue("patient_id", patient.PatientID.Value);
                    process.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                    AMBULANCE_CARD card = (AMBULANCE_CARD)process.Run()["AmbulanceCard"];
                    patient.AmbulanceCards.Add(card);
                    card = (AMBULANCE_CARD)patient.Apartment[card];
                    patient.Save();
                    return card;
                }
            }
            return null;
        }

    }
}

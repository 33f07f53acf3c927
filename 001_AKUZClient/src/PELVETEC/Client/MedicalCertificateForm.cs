/*
 * Handles events on a medical certificate data form: it manages the prolongations list, keeps
 * signatures, diagnosis codes and service-data rows consistent with edits, and runs a free-text
 * patient search. Adding or deleting a prolongation recomputes the certificate open date through
 * GetOpenDate, which follows the chain of previous certificates. Diagnosis edits map the selected
 * MKB code to an FSS code through MedCertFssIntegrationClientModule.PrivateMkbCodes and fall back
 * to the raw code. The patient search builds a Query from the shape of the typed text and copies
 * the chosen patient into the certificate through GetInformation. The handlers share the
 * searchText, parent and patientPaths fields, and timer1 resets the search box colour after each
 * search.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PELVETEC.Processes;

namespace AKUZ.Client
{
	public partial class MedicalCertificateForm : PELVETECDataForm
	{
        /// <summary>
        /// Refuses the add and warns once three prolongations exist. Otherwise it opens an edit
        /// form on a new prolongation whose start date follows the latest existing
        /// ProlongationDate, and adds the form's result to e.DataObjects.
        /// </summary>
        private void MedSertifProlongationListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            DateTime? maxProlongationDate = null;
            int fetchedProlongationCnt = 0;
            foreach (MEDICAL_CERTIFICATE_PROLONGATION pr in MedicalCertificate.MedicalCertificateProlongations)
            {
                // Prolongations with a null ProlongationDate are skipped. The stored maximum keeps
                // only the date part.
                if (!pr.ProlongationDate.IsNull && (!maxProlongationDate.HasValue || maxProlongationDate.Value < pr.ProlongationDate.Value))
                    maxProlongationDate = pr.ProlongationDate.Date;
                ++fetchedProlongationCnt;
                // The check runs inside the loop, so it fires while counting the third item. With
                // three or more prolongations the handler returns before any child is created.
                // With two, the loop ends at a count of 2 and the add goes ahead.
                if (fetchedProlongationCnt == 3)
                {
                    MessageBox.Show("Нельзя добавлять больше 3-х продлений.", "Лист нетрудоспособности", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
	        // The new child is created under MedicalCertificate.Clone() rather than under the
	        // form's own certificate object. Nothing is attached to the certificate until the list
	        // view takes the returned object.
	        var cd = (MEDICAL_CERTIFICATE_PROLONGATION)((MEDICAL_CERTIFICATE)MedicalCertificate.Clone()).MedicalCertificateProlongations.AddNewChild();
            if (maxProlongationDate.HasValue)
                cd.ProlongationStartDate.Value = maxProlongationDate.Value.AddDays(1);
            e.DataObjects.Add(OpenFormProcess.Run(cd, true, MedSertifProlongationListView.FormContext, this, MedSertifProlongationListView.DataPath) as MEDICAL_CERTIFICATE_PROLONGATION);
		}

        private void MedSertifProlongationListView_OnAdded(object sender, DbcListViewEventArgs e)
        {
            // The service-data periods are refilled for all rows, with no single row passed. The
            // open date is then recomputed, because a new prolongation can change the earliest
            // start date.
            fillServDatasPeriod(null);
            // A null result means no start date was found, so OpenDate is cleared rather than left
            // stale.
            var date = GetOpenDate(MedicalCertificate);
            if (date.HasValue)
                MedicalCertificate.OpenDate.Value = date.Value;
            else
                MedicalCertificate.OpenDate.IsNull = true;
            OpenDateBox.RefreshData();
        }

        private void MedSertifProlongationListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            // Each deleted prolongation takes its signatures with it. A signature is matched when
            // its signature-object attribute equals the prolongation's.
            if (e.DataObjects.Count > 0)
            {
                foreach (MEDICAL_CERTIFICATE_PROLONGATION prolongation in e.DataObjects)
                {
                    for (int signInx = 0; signInx < MedicalCertificate.MedicalCertificateSignatures.Count; ++signInx)
                    {
                        MEDICAL_CERTIFICATE_SIGNATURE sign = MedicalCertificate.MedicalCertificateSignatures[signInx];
                        // After RemoveAt, the decremented index lets the next loop step revisit
                        // the slot that the following signature has shifted into. Without it, that
                        // signature would be skipped.
                        if (Equals(sign.GetAttribute(MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureObject), prolongation.GetAttribute(MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject)))
                            MedicalCertificate.MedicalCertificateSignatures.RemoveAt(signInx--);
                    }
                }
            }
            // The open date is recomputed after every delete, even when no objects were reported,
            // because the earliest remaining start date may have changed.
            var date = GetOpenDate(MedicalCertificate);
            if (date.HasValue)
                MedicalCertificate.OpenDate.Value = date.Value;
            else
                MedicalCertificate.OpenDate.IsNull = true;
            OpenDateBox.RefreshData();
        }

        /// <summary>
        /// Any edit of the certificate number drops every signature. The close form and the
        /// mode-violation controls are then refreshed to reflect the unsigned state.
        /// </summary>
        private void CertificateNumberTextBox_OnEdited(object sender, EventArgs e)
        {
            MedicalCertificate.MedicalCertificateSignatures.RemoveAll();
            CloseForm.RefreshData();
            refreshModeViolationControls(true);
        }

        private void WorkPlaceSearchTextBox_OnEdited(object sender, EventArgs e)
        {
            setWorkPlace(WorkPlaceSearchTextBox.SelectedObject as WORKPLACE);
        }

        private void FssCheckButton_Click(object sender, EventArgs e)
        {
            ExecCommand(fssCheckPreviousCommand);
        }

        private void fssCheckButton2_Click(object sender, EventArgs e)
        {
            ExecCommand(fssCheckDuplicateCommand);
        }

		#region main mc 

		/// <summary>
		/// IsMainWorkplace and MainMedcertNumber exclude each other. Checking the main-workplace
		/// box clears the number, and the TextChanged handler below unchecks the box once a number
		/// is present.
		/// </summary>
		private void MainWorkplaceCheckBox_OnEdited(object sender, EventArgs e)
		{
			if (MedicalCertificate.IsMainWorkplace.Value)
			{
				MedicalCertificate.MainMedcertNumber.IsNull = true;
				MainMedcertNumberTextBox.RefreshData();
			}
		}

		private void MainMedcertNumberTextBox_TextChanged(object sender, EventArgs e)
		{
			// Only a non-empty number unchecks the box. Clearing the text leaves the flag as it
			// was.
			if (!MedicalCertificate.MainMedcertNumber.IsEmpty)
			{
				MedicalCertificate.IsMainWorkplace.Value = false;
				MainWorkplaceCheckBox.RefreshData();
			}
		}

		#endregion

        private void CodeIzmVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            setAdditionalControlsAccess(true);
        }

        /// <summary>
        /// Handles both the form's main MKB link box and the MKB link boxes inside the service-data
        /// grid. Only the main box writes FssMkbCode and Diagnosis on the certificate; the others
        /// are only refreshed and their info updated.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            var linkBox = sender as MKBCodeLinkBox;
            if (linkBox != null)
            {
                var mkb = linkBox.SelectedObject as MKB;
                if (mkb != null)
                {
                    // If PrivateMkbCodes is null, or it returns null for the code, the MKB code
                    // itself is used as the FSS code.
                    var fssMkbCode = MedCertFssIntegrationClientModule.PrivateMkbCodes?.GetMkbForFss(mkb.MCBCode.Value) ?? mkb.MCBCode.Value;
                    if (linkBox == MkbLinkBox)
                    {
                        MedicalCertificate.FssMkbCode.Value = fssMkbCode;
                        MedicalCertificate.Diagnosis.Value = mkb.Name.Value;
                        MkbTextBox.RefreshData();
                    }
                    linkBox.RefreshData();
                    refreshMkbInfo(linkBox, fssMkbCode);
                }
            }
        }

        private void HospitalizationListView_OnEdited(object sender, EventArgs e)
        {
            // Editing the hospitalization list clears both ends of the hospitalization date range,
            // so they are not kept alongside changed list entries.
            MedicalCertificate.HospDateBegin.IsNull = true;
            MedicalCertificate.HospDateEnd.IsNull = true;
        }

        /// <summary>
        /// The voucher form works on MedicalCertificate.Clone(). Its result is merged back with
        /// Overwrite, then the button colour is updated and the form is marked dirty. A null result
        /// leaves the certificate untouched.
        /// </summary>
        private void VoucherButton_Click(object sender, EventArgs e)
        {
            MedicalCertificateVoucherForm form = new MedicalCertificateVoucherForm();
            form.Data = MedicalCertificate.Clone();
            form.SchemaComponent = UIHelper.GetSchemaComponent(this);
            MEDICAL_CERTIFICATE medCart = OpenFormProcess.Run(form, true, null, this, new Path(Step.CurrentObject)) as MEDICAL_CERTIFICATE;
            if (medCart != null)
            {
                MedicalCertificate.MergeFrom(medCart, MergeOverwriteMode.Overwrite);
                setVoucherButtonColor();
                SetDirty();
            }
        }

        private void servDataDbcDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // An MKB editor in the grid is handled as an MKB edit as soon as it is shown, which
            // refreshes the editor and its MKB info.
            if (e.Control is MKBCodeLinkBox)
            {
                this.MkbLinkBox_OnEdited(e.Control, EventArgs.Empty);
                return;
            }

            var maskedTextBox = e.Control as AKUZMaskedTextBox;
            // This is the same three-three-three, space, two-digit layout that SearchCard builds
            // for SNILS values.
            if( maskedTextBox != null) { maskedTextBox.Mask = "999-999-999 99"; }
        }

        /// <summary>
        /// Runs after a grid editor changes. The row is taken from the first selected cell of the
        /// owning grid, and that row's service data receives the mapped FSS code. The shared MKB
        /// handler then refreshes the editor; it does not touch certificate fields, because the
        /// sender is not MkbLinkBox.
        /// </summary>
        private void servDataDbcDataGridView_ColumnDataContolEdited(object sender, EventArgs e)
        {
            var linkBox = sender as MKBCodeLinkBox;
            if (linkBox != null)
            {
                var mkb = linkBox.SelectedObject as MKB;
                if (mkb != null)
                {
                    var row = ((DbcDataGridView)linkBox.ParentControl).SelectedCells[0].OwningRow;
                    var medCertServdatum = (MEDICAL_CERTIFICATE_SERVDATA)row.DataBoundItem;
                    var fssMkbCode = MedCertFssIntegrationClientModule.PrivateMkbCodes?.GetMkbForFss(mkb.MCBCode.Value) ?? mkb.MCBCode.Value;
                    medCertServdatum.FssDiagnosis.Value = fssMkbCode;
                }
                this.MkbLinkBox_OnEdited(sender, e);
            }
        }

        private void addServDataLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            createServDataFromPatients();
        }

        private void copyServDataLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            createServDataFromRow();
        }

        private void delServDataLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            deleteServData();
        }

        private void servDataDbcDataGridView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Only the first added object gets defaults. These are the certificate's MKB code, its
            // mapped FSS code with the same fallback as above, and the certificate causes as
            // ServReason; the row's period is then filled.
            if (e.DataObjects != null && e.DataObjects.Count > 0)
            {
                var date = e.DataObjects[0] as MEDICAL_CERTIFICATE_SERVDATA;
                if (date != null)
                {
                    date.Diagnos.Value = MedicalCertificate.MKBCode.Value;
                    date.FssDiagnosis.Value = MedCertFssIntegrationClientModule.PrivateMkbCodes?.GetMkbForFss(MedicalCertificate.MKBCode.Value) ?? MedicalCertificate.MKBCode.Value;
                    date.ServReason = MedicalCertificate.MedicalCertificatesCauses;
                    fillServDatasPeriod(date);
                }
            }
        }

        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter forces a search even when the text has not changed since the last search. F3
            // instead opens a modal patient list, and whatever it returns, including null, goes to
            // GetInformation.
            if (e.KeyCode == Keys.Return)
            {
                SearchCard(true);
            }
            if (e.KeyCode == Keys.F3)
            {
                StandardListFormParameters frmParams = new StandardListFormParameters();
                frmParams.Entity = PATIENT._Entity;
                frmParams.Context = "Поиск";

                frmParams.SaveListState = false;
                frmParams.FetchAttributes = GetPatientPath();
                PATIENT patient = (PATIENT)PriteTra.Processes.UI.OpenListProcess.OpenListModal(frmParams);
                GetInformation(patient);
            }
        }

        private void SearchCard(bool force = false)
        {
            // Without force, the search runs only when the text differs from the previous
            // searchText, so repeated triggers on the same text do nothing.
            if (!string.IsNullOrEmpty(SearchParentTextBox.Text))
            {
                if (force || searchText != SearchParentTextBox.Text)
                {
                    searchText = SearchParentTextBox.Text;

                    // Text of at least 300 characters starting with 'Д' or 'L' is sent whole to
                    // the GetPatientByCode process. A leading 'Д' is first passed through
                    // U.RusToLat.
                    if ((searchText[0] == 'Д' || searchText[0] == 'L') && searchText.Length >= 300)
                    {
                        if (searchText[0] == 'Д')
                            searchText = U.RusToLat(searchText, true);

                        Process search = new Process("GetPatientByCode", searchText);
                        search.SetParameterValue("lexem", GetPatientPath());
                        ProcessOutput p = search.Run();

                        if (p[search] is PATIENT)
                        {
                            PATIENT foundPatient = (PATIENT)p[search];
                            GetInformation(foundPatient);
                        }
                        // This path returns whether or not a patient was found. Long coded text
                        // never falls through to the word-based search.
                        return;
                    }
                    
                    // Ё and ё become е before splitting on spaces, with empty entries dropped.
                    // Text made only of spaces therefore stops here.
                    string[] bits = Regex.Replace(searchText, "[ёЁ]", "е").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (bits.Length == 0) return;
                    
                    Query query = new Query(PATIENT._Entity);
                    query.ReturnAttributes = GetPatientPath().Clone();
                    query.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                    Criteria crit = new Criteria();
                    // txt has dashes and spaces removed. It picks between the SNILS and
                    // certificate-number forms; bits still drives the other branches.
                    string txt = searchText.Replace("-", "").Replace(" ", "");
                    if (txt.Length == 11 && Regex.IsMatch(txt, @"^\d+$"))
                    {
                        // Insertions run right to left, so earlier indexes stay valid. For
                        // example, 12345678901 becomes 123456789 01, then 123456-789 01, then
                        // 123-456-789 01.
                        crit.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(txt.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                    }
                    else if (txt.Length == 12 && bits.Length == 2 && Regex.IsMatch(txt, @"^\d+$"))
                    {
                        // Twelve digits split into exactly two words are read as a medical
                        // certificate series (first word) and number (second word).
                        crit.Add(new Criterion(PATIENT.siaMedCertSeries, new ConstOperand(bits[0])));
                        crit.Add(new Criterion(PATIENT.siaMedCertNumber, new ConstOperand(bits[1])));
                    }
                    else if (bits.Length == 1)
                    {
                        ILexem filter = null;
                        // A single word that starts with + or - and has more characters after the
                        // sign matches patients who have a policy with that number, sign removed.
                        if (bits[0].Length > 1 && (bits[0][0] == '+' || bits[0][0] == '-'))
                        {
                            CriterionChildExists child = new CriterionChildExists(POLICY._Entity, PATIENT.sicPolicys, new Criterion(POLICY.siaNumber, new ConstOperand(bits[0].Substring(1))));
                            crit.Add(child);
                        }
                        else if (Regex.IsMatch(searchText, "[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out filter))
                        {
                            // A single word containing a digit matches ambulance cards with that
                            // number, limited to cards of LocalConfiguration.LpuMain.
                            Criteria crit2 = new Criteria();
                            crit2.Add(filter);
                            crit2.Add(new Criterion(AMBULANCE_CARD.sipCardLpu, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                            CriterionChildExists child = new CriterionChildExists(AMBULANCE_CARD._Entity,
                                                                                  PATIENT.sicAmbulanceCards,
                                                                                  crit2);
                            crit.Add(child);
                        }
                        else
                        {
                            // Any other single word is a prefix match on FIO.
                            crit.Add(new Criterion(PATIENT.siaFIO,
                                                   new ConstOperand(bits[0] + '%'), CriterionOperator.Like));
                        }
                    }
                    else
                    {
                        // Two or more words that start with a signed first word are read as policy
                        // serial (sign removed) plus number.
                        if (bits[0].Length > 1 && (bits[0][0] == '+' || bits[0][0] == '-'))
                        {
                            var policyCriteriaWithSerial = new Criteria();
                            policyCriteriaWithSerial.Add(new Criterion(POLICY.siaSerial, new ConstOperand(bits[0].Substring(1))));
                            policyCriteriaWithSerial.Add(new Criterion(POLICY.siaNumber, new ConstOperand(bits[1])));
                            var childWithSerial = new CriterionChildExists(POLICY._Entity, PATIENT.sicPolicys, policyCriteriaWithSerial);
                            crit.Add(childWithSerial);
                        }
                        else if (int.TryParse(bits[1], out int num))
                        {
                            crit.Add(new Criterion(PATIENT.siaFIO,
                                                   new ConstOperand(bits[0] + '%'),
                                                   CriterionOperator.Like));
                            SetBirthdateCriteria(num, crit);
                        }
                        else
                        {
                            // Otherwise, up to three name parts are joined by non-breaking spaces,
                            // and a year may follow as the third or fourth word. For example, "ab
                            // cd 1980" gives the pattern ab%, NBSP, cd%, NBSP, % plus a 1980 birth
                            // range.
                            var firstName = bits[0];
                            var middleName = bits[1];
                            string lastName = string.Empty;
                            if (bits.Length > 2)
                            {
                                if (int.TryParse(bits[2], out num))
                                {
                                    SetBirthdateCriteria(num, crit);
                                }
                                else
                                {
                                    lastName = bits[2];
                                    if (bits.Length > 3 && int.TryParse(bits[3], out num))
                                    {
                                        SetBirthdateCriteria(num, crit);
                                    }
                                }
                            }

                            crit.Add(new Criterion(PATIENT.siaFIO,
                                                   new ConstOperand(String.Format("{1}%{0}{2}%{0}{3}%", '\u00A0',
                                                                                      firstName, middleName, lastName)),
                                                   CriterionOperator.Like));
                        }
                    }
                    query.Condition = crit;
                    // Two rows are enough to tell one match from several. With one match the
                    // patient is taken directly; with more, a modal list opens with the same
                    // attributes and the query condition as its preferred filter.
                    query.Top = 2;
                    PATIENT patient = null;

                    // The box turns gray while the query runs. DoEvents lets the colour and wait
                    // cursor paint before the blocking query.
                    SearchParentTextBox.BackColor = Color.Gray;
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        Application.DoEvents();
                        QueryResult result = query.Run();
                        if (result.Count == 1)
                        {
                            patient = (PATIENT)result[0];
                        }
                        else if (result.Count > 1)
                        {
                            StandardListFormParameters frmParams = new StandardListFormParameters();
                            frmParams.Entity = query.EntityName;
                            frmParams.Context = "Поиск";
                            frmParams.FetchAttributes = query.ReturnAttributes;
                            frmParams.PreferedFilterLexem = query.Condition;

                            frmParams.MultiSelect = false;
                            frmParams.SaveListState = false;
                            patient = (PATIENT)PriteTra.Processes.UI.OpenListProcess.OpenListModal(frmParams);
                        }
                        GetInformation(patient);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                        // The finally block always restores the cursor and shows green when a
                        // patient was found and red otherwise. timer1 then returns the box to
                        // white.
                        SearchParentTextBox.BackColor = (patient != null) ? Color.LightGreen : Color.Red;
                        timer1.Start();
                    }
                }
            }
        }

        /// <summary>
        /// A null patient is ignored. Otherwise the patient's key is kept in parent and names are
        /// copied in upper case. SNILS is cleared when the patient has none. Patronymic and
        /// birthday are only overwritten when present, and Sex is always copied.
        /// </summary>
        private void GetInformation(PATIENT patient)
        {
            if (patient != null)
            {
                parent = patient.PrimaryKey.ToString();
                MedicalCertificate.LastName.Value = patient.LastName.Value?.ToUpper();
                MedicalCertificate.FirstName.Value = patient.FirstName.Value?.ToUpper();
                if (patient.SNILS != null)
                    MedicalCertificate.OnCareSnils.Value = patient.SNILS.SnilsID.Value;
                else
                    MedicalCertificate.OnCareSnils.IsNull = true;
                if (!patient.FatherName.IsNull)
                    MedicalCertificate.FatherName.Value = patient.FatherName.Value?.ToUpper();
                if (!patient.Birthday.IsNull)
                    MedicalCertificate.Birthday.Value = patient.Birthday.Value;
                MedicalCertificate.Sex = patient.Sex;
                RefreshData();
            }
        }

        /// <summary>
        /// установка параметров поиска в случае, если введен год рождения 
        /// диапазон года рождения определяется от начала года 
        /// до начала следующего года
        /// </summary>
        /// <param name="number">год рождения</param>
        /// <param name="crit">экспрешн критерий к которому добавляем диапазон года рождения</param>
        private static void SetBirthdateCriteria(int number, Criteria crit)
        {
            // Accepted values are 0 to 99 and 1901 to the current year; anything else adds no
            // criterion. Two-digit values go through invariant-culture parsing of 01-01-NN, so the
            // calendar's two-digit year rule picks the century. The range is half-open, for
            // example [1 Jan 1980, 1 Jan 1981).
            if ((number >= 0 && number <= 99) || number > 1900 && number <= DateTime.Today.Year)
            {
                DateTime years = DateTime.Parse("01-01-" + number, CultureInfo.InvariantCulture);
                DateTime yearsMax = DateTime.Parse("01-01-" + (years.Year + 1), CultureInfo.InvariantCulture);
                crit.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(years), CriterionOperator.GreaterOrEqual));
                crit.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(yearsMax), CriterionOperator.Less));
            }
        }

        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            // With the plain {0} display format, leading zeros are stripped, so 00123 searches for
            // 123. This implementation returns true for every input.
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
                searchText = searchText.TrimStart('0');
            lexem = new Criterion(AMBULANCE_CARD.siaNumber, new ConstOperand(searchText));
            return true;
        }

        private PriteTra.Expression.PathsCollection GetPatientPath()
        {
            // The path collection is built once and then reused. Callers that need extra paths,
            // such as the death-date path in SearchCard, copy it first.
            if (patientPaths == null)
            {
                patientPaths = new PriteTra.Expression.PathsCollection();
                patientPaths.Add(PATIENT.siaBirthday);
                patientPaths.Add(PATIENT.siaLastName);
                patientPaths.Add(PATIENT.siaFirstName);
                patientPaths.Add(PATIENT.siaFatherName);
                patientPaths.Add(PATIENT.sipSex);
                // The nested SNILS path is what lets GetInformation read patient.SNILS.SnilsID.
                patientPaths.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
            }
            return patientPaths;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping here makes the timer one-shot per search, so the result colour shows for a
            // single interval.
            SearchParentTextBox.BackColor = Color.White;
            timer1.Stop();
        }

        private void SearchParentTextBox_Enter(object sender, EventArgs e)
        {
            // Entering the box clears the hint text together with any earlier query. Leaving it
            // empty restores the gray hint.
            SearchParentTextBox.Text = null;
            SearchParentTextBox.ForeColor = Color.Black;
        }

        private void SearchParentTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(SearchParentTextBox.Text))
            {
                SearchParentTextBox.Text = "Поиск по № карты, ФИО, году рождения, № полиса, СНИЛС";
                SearchParentTextBox.ForeColor = Color.Gray;
            }
        }

        private void CardLpuNameDbcLabel_Click( object sender, EventArgs e)
        {
            PriteTra.Processes.UI.OpenFormProcess.Run(MedicalCertificate, true, "CardLpuFormCtx", this, DataPath);
        }

        private void UnconditionalDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            // Only turning the flag on shows the message. The flag's value is left unchanged
            // either way.
            if (MedicalCertificate.Unconditional.Value)
            {
                MessageBox.Show("Данный флажок должен быть включен только в случае, если пользователь уверен в корректности персональных данных пациента, тем самым подтверждая, что передаваемые данные, отличающиеся от данных ФСС верны и ЭЛН проходит в ФСС без проверки", "Лист нетрудоспобности", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void RequestELNListButton_Click(object sender, EventArgs e)
        {
            // The certificate numbers returned for the certificate go to a selection form. Only a
            // non-empty choice is written to CertificateNumber.
            var listLN = MedCertFssGetLNListBySnilsProcess.Run(MedicalCertificate);
            if (listLN != null && listLN.Count > 0)
            {
                var ln = SelectMedicalCertificateNumberForm.SelectNumber(UIHelper.GetSchemaComponent(this), listLN);
                if (!string.IsNullOrEmpty(ln))
                {
                    MedicalCertificate.CertificateNumber.Value = ln;
                    CertificateNumberTextBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Recursive: when a certificate closes a previous one, the open date comes from that
        /// previous certificate. The result is therefore taken from the first certificate in the
        /// chain. Each step replaces FetchAttributes and fetches only the path it needs.
        /// </summary>
        private DateTime? GetOpenDate(MEDICAL_CERTIFICATE mc)
        {
            mc.FetchAttributes = new PathsCollection { new Path(MEDICAL_CERTIFICATE.sipPreviousMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.sipMedicalCertificate) };
            mc.Fetch(false);
            if (mc.PreviousMedicalCertificateClose != null)
                return GetOpenDate(mc.PreviousMedicalCertificateClose.MedicalCertificate);
            mc.FetchAttributes = new PathsCollection { new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations, MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationStartDate) };
            mc.Fetch(false);
            DateTime? res = null;
            // Returns the earliest ProlongationStartDate, or null when there are no prolongations,
            // which makes callers clear OpenDate.
            foreach (MEDICAL_CERTIFICATE_PROLONGATION pr in mc.MedicalCertificateProlongations)
            {
                if (!res.HasValue)
                    res = pr.ProlongationStartDate.Value;
                if (pr.ProlongationStartDate.Value < res)
                    res = pr.ProlongationStartDate.Value;
            }
            return res;
        }
    }
}

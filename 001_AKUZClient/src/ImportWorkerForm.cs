/*
 * Lets a user pick one worker from the examination request being edited, find patient records that
 * may match that worker, and link, unlink or newly create the patient. Any edit in the search box
 * empties ImportDictionary and redraws, and Enter runs SearchWorker, which queries the request's
 * individual valuations, asks ExaminationExtension for candidate patients and stores the pair in
 * ImportDictionary. RefreshData then fills the top labels and builds the lower panel from that
 * single pair. The button handlers find the pair again through the Tag of the enclosing
 * IValuationMainPanel. Link changes go through RefreshWorker, which writes the patient into the
 * matching valuation of the request, and are followed by Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.Editors;
using PriteTra.Processes;
using PriteTra.Validation;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using AKUZ.Client.Common;
using Recipe.Common;


namespace AKUZ.Client
{
    public partial class ImportWorkerForm : AKUZDataForm
    {
        public override string Caption { get { return "Регистрация случая обращения"; } }

        #region Свойства

        /// <summary>
        /// The request being edited, taken from the form's data object. Its ExaminationRequestID
        /// scopes both the autocomplete query and the search query, and RefreshWorker walks its
        /// group valuations to find the valuation to change.
        /// </summary>
        EXAMINATION_REQUEST RegistryWorker
        {
            get { return (EXAMINATION_REQUEST)DataObjectAtPath; }
        }

        #endregion

        #region Локальные данные

        /// <summary>
        /// Pairs a found individual valuation with its candidate patients. The display methods act
        /// only when it holds exactly one pair, and SearchtextBox_TextChanged empties it. The list
        /// inside the pair is the same object that the main panel's Tag carries, so a patient added
        /// through the panel is seen by later redraws.
        /// </summary>
        private List<KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>> ImportDictionary = new List<KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>>();

        /// <summary>
        /// The two tooltip fields are declared with the designer controls but are not created by
        /// InitializeComponent. They must be created here before RefreshMainLayuotPanel or
        /// RedrawPatientInfoPanel call SetToolTip on them.
        /// </summary>
        public ImportWorkerForm()
        {
            InitializeComponent();

            #region Конструктор Tooltip

            // Passing components puts the tooltip in the container that Dispose releases, so it is
            // disposed together with the form.
            addPatient = new ToolTip(this.components);
            // The tooltip appears after a 1 s hover, stays for 5 s, and takes 0.5 s between
            // neighbouring controls. ShowAlways lets it appear even when the form is not the
            // active window.
            addPatient.AutoPopDelay = 5000;
            addPatient.InitialDelay = 1000;
            addPatient.ReshowDelay = 500;
            addPatient.ShowAlways = true;

            infoPatient = new ToolTip(this.components);
            infoPatient.AutoPopDelay = 5000;
            infoPatient.InitialDelay = 1000;
            infoPatient.ReshowDelay = 500;
            infoPatient.ShowAlways = true;

            #endregion
        }

        /// <summary>
        /// Builds the suggestion list once, when the controls are initialised. RegistryWorker must
        /// already hold the request at this point, because the query reads its ID.
        /// </summary>
        protected override void CustomInitControls()
        {
            RefreshSearchTextBox();
        }

        /// <summary>
        /// Adds the patient and the examination base of every individual valuation under the
        /// request's group valuations to the base path set. RefreshWorker walks exactly these
        /// collections and assigns Patient on them.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipPatient));
            paths.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipExaminationBase));

            return paths;
        }

        /// <summary>
        /// The base data is refreshed first, then the labels, then the lower panel. The last two
        /// read only ImportDictionary.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            RefreshNoDbcControl();

            RefreshMainLayuotPanel();
        }
        #endregion

        #region Верхняя панель

        /// <summary>
        /// Отображение простых полей
        /// </summary>
        private void RefreshNoDbcControl()
        {
            // The fields are filled only for exactly one match. With any other count every label
            // reverts to "?".
            if (ImportDictionary.Count == 1)
            {
                FIOlabel.Text = ImportDictionary[0].Key.FIO.Value;
                BirthDateLabel.Text = ImportDictionary[0].Key.BirthDate.Value.ToShortDateString();
                WorkPlacelabel.Text = ImportDictionary[0].Key.IndividualJob.WorkPlace.Value;
                // An empty address shows a "no data" text instead of leaving the label blank.
                if (!ImportDictionary[0].Key.PatientAddress.IsEmpty)
                {
                    Addresslabel.Text = ImportDictionary[0].Key.PatientAddress.Value;
                }
                else
                {
                    Addresslabel.Text = "Нет данных";
                }
                Podrazdellabel.Text = ImportDictionary[0].Key.IndividualJob.Division.Value;

                // Occupation text wins over the profession's NameEHR. When both are missing, the
                // label keeps whatever text it already had.
                if (!ImportDictionary[0].Key.IndividualJob.Occupation.IsNull)
                {
                    Proffesialabel.Text = ImportDictionary[0].Key.IndividualJob.Occupation.Value;
                }
                else if (ImportDictionary[0].Key.IndividualJob.Profession != null)
                {
                    Proffesialabel.Text = ImportDictionary[0].Key.IndividualJob.Profession.NameEHR.Value;
                }
            }
            else
            {
                FIOlabel.Text = "?";
                BirthDateLabel.Text = "?";
                WorkPlacelabel.Text = "?";
                Addresslabel.Text = "?";
                Podrazdellabel.Text = "?";
                Proffesialabel.Text = "?";
            }
        }

        /// <summary>
        /// Заполнение автодополнения при импорте
        /// </summary>
        private void RefreshSearchTextBox()
        {
            // Loads FIO and birth date of every individual valuation in this request, sorts them
            // by FIO, and uses them as the text box's suggestions.
            QueryResult queryResult = null;

            Query hospChartQuery = new Query("AKUZ.INDIVIDUAL_VALUATION");
            hospChartQuery.ReturnAttributes.Add(INDIVIDUAL_VALUATION.siaFIO);
            hospChartQuery.ReturnAttributes.Add(INDIVIDUAL_VALUATION.siaBirthDate);

            Criteria healthSchemeCriteria = new Criteria();
            // The criterion follows valuation → group valuation → request and compares the request
            // ID with the current one.
            healthSchemeCriteria.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.siaExaminationRequestID), new ConstOperand(RegistryWorker.ExaminationRequestID.Value)));
            hospChartQuery.TempTableMode = true;
            hospChartQuery.Condition = healthSchemeCriteria;
            queryResult = hospChartQuery.Run();

            queryResult.Sort(new LexemList(INDIVIDUAL_VALUATION.siaFIO));

            AutoCompleteStringCollection customSource = new AutoCompleteStringCollection();
            foreach (INDIVIDUAL_VALUATION ival in queryResult)
            {
                // Each suggestion has the shape "FIO date", which is the shape SearchWorker
                // parses. For example, FIO "Ab Cd Ef" born 1 Feb 1990 gives "Ab Cd Ef 01.02.1990"
                // under a day-first short date format.
                customSource.Add(ival.FIO.Value + " " + ival.BirthDate.Value.ToShortDateString());
            }

            // Suggest mode shows the drop-down list without filling the rest of the text into the
            // box.
            SearchtextBox.AutoCompleteMode = AutoCompleteMode.Suggest;
            SearchtextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            SearchtextBox.AutoCompleteCustomSource = customSource;

        }

        private void SearchtextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter on non-empty text starts a search. Any exception from the search is
                // passed to ExceptionHandler instead of escaping the key event.
                if (e.KeyCode == Keys.Return && !string.IsNullOrEmpty(SearchtextBox.Text))
                {
                    SearchWorker(SearchtextBox.Text);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void SearchtextBox_TextChanged(object sender, EventArgs e)
        {
            // Any edit discards the previous match. The labels revert to "?" and the lower panel
            // empties until Enter is pressed again.
            ImportDictionary.Clear();
            RefreshData();
        }

        /// <summary>
        /// Поиск работника по подстроке
        /// </summary>
        /// <param name="information"></param>
        private void SearchWorker(string information)
        {
            // Queries one individual valuation of the current request. It fetches the attributes
            // that the labels, the panels and patient creation read later: names, dates, address,
            // social status, sex, job details, profession name and the linked patient.
            Query examinationReqQuery = new Query("AKUZ.INDIVIDUAL_VALUATION");
            PathsCollection returnAttribute = new PathsCollection();
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.siaFIO));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.siaBirthDate));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.siaPatientAddress));
            returnAttribute.Add(new Path(new Path(INDIVIDUAL_VALUATION.sipSocialStatus, BaseObject.SSDisplayName)));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.sipPatient));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.sipSex));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sipWorkplace));
            // Loads every attribute of the individual job. The following paths add the values
            // reached through related objects.
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, Step.All));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.siaWorkPlace));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.sichDivisionType));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.sipProfession, EHR.Entities.EHR_RUS_PRP365.siaNameEHR));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.sipPatient, PATIENT.siacFIO));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.sipPatient, BaseObject.SSDisplayName));
            returnAttribute.Add(new Path(INDIVIDUAL_VALUATION.sipPatient, PATIENT.siaBirthday));

            examinationReqQuery.ReturnAttributes = returnAttribute;

            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.siaExaminationRequestID),
                new ConstOperand(RegistryWorker.ExaminationRequestID.Value)));

            //имя фамилия отчество дд.мм.гггг
            string[] searchstr = Regex.Replace(information, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // The input has ё and Ё replaced by lowercase е and is split on spaces. Three or more
            // tokens form the pattern "t0% t1% t2%", so "Ab Cd Ef 01.02.1990" gives "Ab% Cd% Ef%".
            // Tokens after the third are left out of the name pattern.
            if (searchstr.Length >= 3)
            {
                criteria.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.siaFIO), new ConstOperand(searchstr[0] + "% " + searchstr[1] + "% " + searchstr[2] + "%"), CriterionOperator.Like));
            }
            else if (searchstr.Length == 2)
            {
                // Two tokens give "t0% t1%", for example "Ab Cd" becomes "Ab% Cd%".
                criteria.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.siaFIO), new ConstOperand(searchstr[0] + "% " + searchstr[1] + "%"), CriterionOperator.Like));
            }
            if (searchstr.Length == 1)
            {
                // A single token matches any FIO that starts with it, for example "Ab" becomes
                // "Ab%".
                criteria.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.siaFIO), new ConstOperand(searchstr[0] + "%"), CriterionOperator.Like));
            }
            DateTime date;
            // The last token, if it parses as a date under the current culture, also filters by
            // exact birth date. "Ab Cd Ef 01.02.1990" thus adds a birth date of 1 Feb 1990 under a
            // day-first culture.
            if (DateTime.TryParse(searchstr[searchstr.Length - 1], out date))
            {
                criteria.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.siaBirthDate), new ConstOperand(date)));
            }

            examinationReqQuery.Condition = criteria;
            // Only the first matching row is returned. If the input matches several workers, the
            // one the query returns first is taken.
            examinationReqQuery.Top = 1;
            PriteTra.Common.QueryResult results = examinationReqQuery.Run();

            if (results.Count > 0)
            {
                // Candidate patients are looked up by the valuation's FIO and birth date. The pair
                // is appended, and RefreshData redraws the labels and the panel from it.
                List<PATIENT> patients = ExaminationExtension.SearchPatient(((INDIVIDUAL_VALUATION)results[0]).FIO.Value, ((INDIVIDUAL_VALUATION)results[0]).BirthDate.Value);
                ImportDictionary.Add(new KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>((INDIVIDUAL_VALUATION)results[0], patients));
                RefreshData();
            }
            else
            {
                // No match makes the search box flash red. timer1 restores the colour on its first
                // tick.
                Cursor = Cursors.Default;               
                SearchtextBox.BackColor = Color.Red;
                this.timer1.Start();
            }
        }

        /// <summary>
        /// Runs once per failed search: it restores white and stops the timer. The red therefore
        /// lasts one timer interval, which is 100 ms by default because no Interval is set.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            SearchtextBox.BackColor = Color.White;
            this.timer1.Stop();
        }
        #endregion

        #region Нижняя панель

        /// <summary>
        /// Обновляем элемент реестра
        /// </summary>
        /// <param name="ivaluation">его надо искать в реестрах</param>
        /// <param name="patient">null возможен</param>
        public void RefreshWorker(INDIVIDUAL_VALUATION ivaluation, PATIENT patient = null)
        {
            // Searches every group's individual valuations for the one equal to ivaluation. The
            // first match gets the patient, or null to unlink, the form is marked dirty and the
            // search stops. If nothing matches, nothing changes and SetDirty is not called.
            foreach (GROUP_VALUATION groupValuation in RegistryWorker.GroupValuations)
            {
                foreach (INDIVIDUAL_VALUATION indiValuation in groupValuation.IndividualValuations)
                {
                    if (INDIVIDUAL_VALUATION.Equals(ivaluation, indiValuation))
                    {
                        if (patient != null)
                            indiValuation.Patient = patient;
                        else
                            indiValuation.Patient = null;
                        SetDirty();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the add button on a PatientCollapsePanel. The button sits three levels below the
        /// IValuationMainPanel (button → collapse panel → Patientspanel → main panel), whose Tag
        /// holds the worker pair.
        /// </summary>
        private void AddPatientbutton_Click(object sender, EventArgs e)
        {
            IValuationMainPanel iviMainPanel = (IValuationMainPanel)((Button)sender).Parent.Parent.Parent;
            // The pair is a struct copy, but its Key and its List are references. Changes made to
            // them also reach ImportDictionary.
            KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker = (KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)iviMainPanel.Tag;

            // The scroll offset is saved and layout is suspended so that the redraw at the end can
            // restore the view.
            Point position = MainLayoutPanel.AutoScrollPosition;
            MainLayoutPanel.SuspendLayout();
            try
            {
                #region Создание нового пациента

                PATIENT patient = (PATIENT)PATIENT.GetInstance("AKUZ.PATIENT", true);
                patient.DocType = ((BaseEnumHolder)UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key))["DocType", 2, patient.Apartment];
                patient.SocialStatus = worker.Key.SocialStatus;
                patient.Sex = worker.Key.Sex;
                // The FIO is split on spaces. The first three tokens fill the last, first and
                // father's names in that order, unless a token parses as an integer; ImproveName
                // is applied to each token used. For example, "ab cd 12" fills the last and first
                // names and leaves the father's name empty.
                string[] fio = worker.Key.FIO.Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int number;
                if (!int.TryParse(fio[0], out number))
                {
                    patient.LastName.Value = ExaminationExtension.ImproveName(fio[0]);
                }

                if (fio.Length > 1 && !int.TryParse(fio[1], out number))
                {
                    patient.FirstName.Value = ExaminationExtension.ImproveName(fio[1]);
                }

                if (fio.Length > 2 && !int.TryParse(fio[2], out number))
                {
                    patient.FatherName.Value = ExaminationExtension.ImproveName(fio[2].ToString());
                }
                patient.Birthday.Value = worker.Key.BirthDate.Value;
                string error;
                // If the name check fails, the user sees the error, layout is resumed, and the
                // method returns before the redraw and the scroll restore.
                if (!FindAmbulanceCardForm2.CheckPatientFIO(patient, out error))
                {
                    MessageBox.Show(this, error, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MainLayoutPanel.ResumeLayout();
                    return;
                }

                // A known worker address goes into the free-text address with City cleared.
                if (!worker.Key.PatientAddress.IsNull)
                {
                    patient.AddressReal.City = null;
                    patient.AddressReal.FreeAddressString.Value = worker.Key.PatientAddress.Value;
                }

                // Copies the worker's job into one new PATIENT_JOB. Occupation text is preferred
                // over the profession's NameEHR, as in RefreshNoDbcControl. The workplace is
                // copied only when a workplace dictionary entry exists.
                if (worker.Key.IndividualJob != null)
                {
                    PATIENT_JOB patientJob = (PATIENT_JOB)patient.PatientJobs.AddNewChild();

                    if (worker.Key.IndividualJob.WorkplaceDict != null)
                    {
                        patientJob.WorkplaceDict = worker.Key.IndividualJob.WorkplaceDict;
                        patientJob.WorkPlace.Value = worker.Key.IndividualJob.WorkPlace.Value;
                    }

                    if (!worker.Key.IndividualJob.Occupation.IsNull)
                    {
                        patientJob.Occupation.Value = worker.Key.IndividualJob.Occupation.Value;
                    }
                    else if (worker.Key.IndividualJob.Profession != null)
                    {
                        patientJob.Occupation.Value = worker.Key.IndividualJob.Profession.NameEHR.Value;
                    }

                    patientJob.BeginDate.Value = worker.Key.IndividualJob.BeginDate.Value;
                    if (!worker.Key.IndividualJob.Division.IsNull)
                    {
                        patientJob.Division.Value = worker.Key.IndividualJob.Division.Value;
                    }
                    if (!worker.Key.IndividualJob.Address.IsNull)
                    {
                        patientJob.Address.Value = worker.Key.IndividualJob.Address.Value;
                    }
                    patientJob.CollaborationWork.Value = worker.Key.IndividualJob.CollaborationWork.Value;
                    patientJob.JobType.Value = worker.Key.IndividualJob.JobType.Value;
                    if (!worker.Key.IndividualJob.DivisionType.IsNull)
                    {
                        patientJob.DivisionType.Value = worker.Key.IndividualJob.DivisionType.Value;
                    }
                }

                // Adds an ambulance card for LocalConfiguration.LpuMain. GEN_NUMBERS numbers it
                // from the name and display formats in the settings, the current date and the code
                // of that entry.
                AMBULANCE_CARD Card = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
                Card.CardLpu = LocalConfiguration.LpuMain;

                Card.Number.Value =
                        GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                LocalConfiguration.GetDateTime(), LocalConfiguration.LpuMain.Code.Value);
                // Opens the new patient in a form. The value under
                // "UIProcessParameters.DefaultResult" is cast with as, so anything other than a
                // PATIENT yields null, and then the patient is neither linked nor listed.
                patient = OpenFormProcess.Create(patient, true, "ExamComissionDoctorModule").Run()["UIProcessParameters.DefaultResult"] as PATIENT;
                #endregion

                if (patient != null)
                {
                    // On OK the patient becomes the valuation's patient and the form saves. Either
                    // way the patient joins the candidate list, so the redraw shows it.
                    if (MessageBox.Show("Синхронизировать пациента и работника? Данные будут сохранены", "Выбор пациента", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        worker.Key.Patient = patient;
                        RefreshWorker(worker.Key, patient);
                        Save();
                    }
                    worker.Value.Add(patient);
                }


            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }

            // Runs after success, failure or a caught exception, so the panel shows the current
            // candidate list.
            RedrawPatientInfoPanel(iviMainPanel, ref worker);

            RestorePosition(position);

            MainLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Перерисовка ИМ
        /// </summary>
        private void RefreshMainLayuotPanel()
        {
            // Without exactly one pair the panel is emptied and the method returns. Controls and
            // row styles are cleared while the panel is hidden and suspended, and then it is shown
            // again.
            if (ImportDictionary.Count != 1) //нельзя загружать
            {
                MainLayoutPanel.Hide();
                MainLayoutPanel.SuspendLayout();
                MainLayoutPanel.Controls.Clear();
                MainLayoutPanel.RowStyles.Clear();
                MainLayoutPanel.ResumeLayout();
                MainLayoutPanel.Show();
                return;
            }

            #region Main

            MainLayoutPanel.Hide();
            MainLayoutPanel.SuspendLayout();
            MainLayoutPanel.Controls.Clear();
            MainLayoutPanel.RowStyles.Clear();

            MainLayoutPanel.ColumnCount = 1;

            int rowNum = 0;
            var workerDictionary = ImportDictionary[0];

            // A single main panel is built for the pair. Its Tag carries the pair for every
            // handler below it.
            IValuationMainPanel iviMainPanel = new IValuationMainPanel();
            iviMainPanel.FIOlabel.Text = workerDictionary.Key.FIO.Value + " " + workerDictionary.Key.BirthDate.Value.ToShortDateString();
            iviMainPanel.Tag = workerDictionary;
            iviMainPanel.MoreInfobutton.Click += new EventHandler(MoreWorkerInfobutton_Click);


            // The panel starts collapsed: one PatientCollapsePanel with the candidate count and
            // the add button. With one control the height is 36 + 1 × 26 = 62.
            PatientCollapsePanel patientCollapsePanel = new PatientCollapsePanel();
            patientCollapsePanel.Dock = DockStyle.Top;
            patientCollapsePanel.Uncollapsebutton.Click += new EventHandler(Uncollapsebutton_Click);
            patientCollapsePanel.AddPatientbutton.Click += new EventHandler(AddPatientbutton_Click);
            addPatient.SetToolTip(patientCollapsePanel.AddPatientbutton, "Добавить пациента");
            patientCollapsePanel.CountPatientlabel.Text = "Найдено " + workerDictionary.Value.Count.ToString() + " пациентов";
            iviMainPanel.Patientspanel.Controls.Add(patientCollapsePanel);
            iviMainPanel.Height = 36 + iviMainPanel.Patientspanel.Controls.Count * 26;
            iviMainPanel.Dock = DockStyle.Fill;
            MainLayoutPanel.Controls.Add(iviMainPanel, 0, rowNum++);

            // A 10-pixel spacer goes into the second row under the main panel.
            Panel clientPanel = new Panel();
            clientPanel.Height = 10;
            MainLayoutPanel.Controls.Add(clientPanel, 0, rowNum++);

            MainLayoutPanel.ResumeLayout();
            MainLayoutPanel.Show();
            // Scrolls back to the start after the rebuild.
            MainLayoutPanel.AutoScrollPosition = new Point(1, 1);
            #endregion
        }

        /// <summary>
        /// Перерисовывает панели пациентов 
        /// </summary>
        /// <param name="iviMainPanel"></param>
        /// <param name="worker"></param>
        private void RedrawPatientInfoPanel(IValuationMainPanel iviMainPanel, ref KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker)
        {
            // Rebuilds the candidate area from worker.Value each time, discarding the previous
            // controls.
            iviMainPanel.Patientspanel.Controls.Clear();

            // With no candidates, the collapsed view with the add button is shown instead of an
            // empty list, at height 62.
            if (worker.Value.Count == 0)
            {
                PatientCollapsePanel patientCollapsePanel = new PatientCollapsePanel();
                patientCollapsePanel.Dock = DockStyle.Top;
                patientCollapsePanel.Uncollapsebutton.Click += new EventHandler(Uncollapsebutton_Click);
                patientCollapsePanel.AddPatientbutton.Click += new EventHandler(AddPatientbutton_Click);
                addPatient.SetToolTip(patientCollapsePanel.AddPatientbutton, "Добавить пациента");
                patientCollapsePanel.CountPatientlabel.Text = "Найдено " + worker.Value.Count.ToString() + " пациентов";
                iviMainPanel.Patientspanel.Controls.Add(patientCollapsePanel);

                iviMainPanel.Height = 36 + iviMainPanel.Patientspanel.Controls.Count * 26;
                return;
            }
            // Creates one PatientInfoPanel per candidate, with its Tag holding the patient for the
            // button handlers. The panel is green when IsTruePatient says this is the worker's
            // patient, and red otherwise.
            for (int i = 0; i < worker.Value.Count; i++)
            {
                PatientInfoPanel panel = new PatientInfoPanel();
                panel.FIOlabel.Text = worker.Value[i].DisplayName + " " + worker.Value[i].Birthday.Value.ToShortDateString();
                panel.Dock = DockStyle.Top;
                panel.Tag = worker.Value[i];

                if (ExaminationExtension.IsTruePatient(worker.Key, worker.Value[i]))
                {
                    panel.BackColor = Color.Green;
                }
                else
                {
                    panel.BackColor = Color.Red;
                }
                panel.TruePatientbutton.Click += new EventHandler(TruePatientbutton_Click);
                panel.Deletebutton.Click += new EventHandler(Deletebutton_Click);
                panel.OpenPatientbutton.Click += new EventHandler(MorePatientInfobutton_Click);
                infoPatient.SetToolTip(panel.OpenPatientbutton, "Посмотреть данные");
                iviMainPanel.Patientspanel.Controls.Add(panel);
            }

            // The header with the collapse button is added last. With Dock Top, WinForms stacks
            // later-added controls above earlier ones, so it sits on top. Three candidates give 4
            // controls and a height of 36 + 4 × 26 = 140.
            PatientUncollapsePanel unCollapse = new PatientUncollapsePanel();
            unCollapse.Dock = DockStyle.Top;
            unCollapse.Collapsebutton.Click += new EventHandler(Collapsebutton_Click);
            iviMainPanel.Patientspanel.Controls.Add(unCollapse);
            iviMainPanel.Height = 36 + iviMainPanel.Patientspanel.Controls.Count * 26;

        }

        /// <summary>
        /// This button sits two levels below the main panel, unlike the candidate buttons. It opens
        /// the worker's valuation in a form under the request's group valuations path.
        /// </summary>
        private void MoreWorkerInfobutton_Click(object sender, EventArgs e)
        {
            var controls = (KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)((IValuationMainPanel)((Button)sender).Parent.Parent).Tag;
            OpenFormProcess.Run(controls.Key, true, "ExamComissionRegistryModule", this, new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations), true);
        }

        /// <summary>
        /// Expands the view: redraws the candidates from the pair in the main panel's Tag and keeps
        /// the scroll position.
        /// </summary>
        private void Uncollapsebutton_Click(object sender, EventArgs e)
        {
            Point position = MainLayoutPanel.AutoScrollPosition;
            MainLayoutPanel.SuspendLayout();
            IValuationMainPanel isMainPanel = (IValuationMainPanel)((Button)sender).Parent.Parent.Parent;
            KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker = (KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)isMainPanel.Tag;

            RedrawPatientInfoPanel(isMainPanel, ref worker);

            RestorePosition(position);

            MainLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// After confirmation, takes the patient from the candidate panel's Tag (the button's
        /// direct parent). It writes the patient into the request's valuation and into the pair's
        /// key, saves, and redraws so the colours show the new link.
        /// </summary>
        private void TruePatientbutton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Изменения будут сохранены.Продолжить?", "Выбор пациента", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                PATIENT TruePatient = (PATIENT)((PatientInfoPanel)((Button)sender).Parent).Tag;
                IValuationMainPanel iviMainPanel = (IValuationMainPanel)((Button)sender).Parent.Parent.Parent;
                KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker = (KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)iviMainPanel.Tag;

                Point position = MainLayoutPanel.AutoScrollPosition;
                MainLayoutPanel.SuspendLayout();
                RefreshWorker(worker.Key, TruePatient);
                worker.Key.Patient = TruePatient;
                Save();
                RedrawPatientInfoPanel(iviMainPanel, ref worker);

                RestorePosition(position);

                MainLayoutPanel.ResumeLayout();
            }
        }

        private void Deletebutton_Click(object sender, EventArgs e)
        {
            // Only unlinks; the patient stays in the candidate list. The link is removed just when
            // this candidate is the worker's current patient and the user confirms. For any other
            // candidate nothing changes.
            PATIENT deletePatient = (PATIENT)((PatientInfoPanel)((Button)sender).Parent).Tag;
            IValuationMainPanel iviMainPanel = (IValuationMainPanel)((Button)sender).Parent.Parent.Parent;
            KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker = (KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)iviMainPanel.Tag;
            Point position = MainLayoutPanel.AutoScrollPosition;
            // Layout is resumed on every path, so a declined unlink or another candidate's
            // button leaves the panel laid out.
            MainLayoutPanel.SuspendLayout();

            if (ExaminationExtension.IsTruePatient(worker.Key, deletePatient))
            {
                if (MessageBox.Show("Изменения будут сохранены.Продолжить?", "Выбор пациента", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    worker.Key.Patient = null;
                    RefreshWorker(worker.Key, null);
                    Save();
                    RedrawPatientInfoPanel(iviMainPanel, ref worker);
                    RestorePosition(position);
                }
            }

            MainLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Collapses back to one header showing the count, which brings the height back to 62.
        /// </summary>
        private void Collapsebutton_Click(object sender, EventArgs e)
        {
            Point position = MainLayoutPanel.AutoScrollPosition;
            MainLayoutPanel.SuspendLayout();

            IValuationMainPanel isMainPanel = (IValuationMainPanel)((Button)sender).Parent.Parent.Parent;
            KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker = (KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)isMainPanel.Tag;
            isMainPanel.Patientspanel.Controls.Clear();

            PatientCollapsePanel patientCollapsePanel = new PatientCollapsePanel();
            patientCollapsePanel.Dock = DockStyle.Top;
            patientCollapsePanel.Uncollapsebutton.Click += new EventHandler(Uncollapsebutton_Click);
            patientCollapsePanel.CountPatientlabel.Text = "Найдено " + worker.Value.Count.ToString() + " пациентов";
            isMainPanel.Patientspanel.Controls.Add(patientCollapsePanel);

            isMainPanel.Height = 36 + isMainPanel.Patientspanel.Controls.Count * 26;

            RestorePosition(position);

            MainLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Переход к данным пациента
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MorePatientInfobutton_Click(object sender, EventArgs e)
        {
            // The candidate panel's Tag holds the patient. The result of its Clone() is opened,
            // with no module name or path.
            PATIENT controls = (PATIENT)((Button)sender).Parent.Tag;
            var clon = (PATIENT)controls.Clone();

            OpenFormProcess.Run(clon, true, (string)null, this, (Path)null, true);
        }

        /// <summary>
        /// При закрытии информации об работнике и о пациенте восстановление скрола
        /// </summary>
        /// <param name="previosPosition"></param>
        private void RestorePosition(Point previosPosition)
        {
            // AutoScrollPosition reads back negative offsets but takes positive ones when set, so
            // Y is made positive again. For example, a view scrolled 120 px down reads (0, -120)
            // and is restored with (0, 120).
            MainLayoutPanel.AutoScrollPosition = new Point(previosPosition.X, Math.Abs(previosPosition.Y));
        }
        #endregion
    }
}

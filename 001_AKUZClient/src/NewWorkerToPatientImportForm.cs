/*
 * Lets a user match each person listed under an examination request's group valuations to a
 * patient record, page through the matches, and link, unlink or create patients.
 * GetImportWorkerDictionary fetches the request graph once and builds ImportDictionary, a list
 * sorted by FIO that pairs each individual valuation with its candidate patients: the patient
 * already linked to it, or the results of a search by FIO and birth date. UPbutton_Click and
 * Downbutton_Click render one page of that list into MainLayoutPanel, skip entries the view-mode
 * filter rejects, and keep the position in currentStep; UpDownButtonControlVisible then enables
 * the pager buttons. Row buttons find their row through the Parent chain and its Tag, change the
 * valuation's Patient through RefreshWorker, save, and redraw only that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Client;
using PriteTra.Entities.Collections;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Validation;
using PriteTra.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Expressions;

namespace AKUZ.Client
{
  public class NewWorkerToPatientImportForm : AKUZDataForm
	{
		/// <summary>
		/// Container that owns both tooltips, so Dispose releases them along with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ToolTip addPatient;
		private ToolTip infoPatient;

		/// <summary>
		/// Index one past the last ImportDictionary entry the latest page render examined; the next
		/// forward page starts here.
		/// </summary>
		private int currentStep;
		/// <summary>
		/// Loop bound of the backward pager, which grows by one for each filtered-out entry.
		/// </summary>
		private int MaxCount;
		/// <summary>
		/// Number of entries the view filter skipped during the latest render;
		/// UpDownButtonControlVisible subtracts it from currentStep.
		/// </summary>
		private int exluderValuationCount;
		private TabOrderManager.TabScheme scheme;

		/// <summary>
		/// Set while RefreshData runs, so the combo box and radio handlers ignore the change events
		/// that RefreshData itself triggers.
		/// </summary>
		private bool internalRefresh;

    #region Properties

		public override string Caption
		{
			get { return "Работник -> Пациент"; } 
		}
		/// <summary>
		/// The form's bound object, cast from DataObjectAtPath; every fetch and every RefreshWorker
		/// search starts from it.
		/// </summary>
		private EXAMINATION_REQUEST ExaminationRequest
		{
			get { return (EXAMINATION_REQUEST)DataObjectAtPath; }
		}
		#endregion

		#region Fields
		private List<PATIENT> foundPatients = new List<PATIENT>();

		/// <summary>
		/// Ordered list of pairs, not a dictionary: each key is an individual valuation and each
		/// value holds its candidate patients. The order is the sort by FIO done in
		/// GetImportWorkerDictionary, and page indexes point into this order.
		/// </summary>
		private List<KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>> ImportDictionary = new List<KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>>();
		#endregion
    
		public NewWorkerToPatientImportForm()
		{
			InitializeComponent();
			// Both tooltips wait 1000 ms before showing, stay 5000 ms, wait 500 ms between
			// controls, and show even while the form is inactive.
			addPatient = new ToolTip(components);
			addPatient.AutoPopDelay = 5000;
			addPatient.InitialDelay = 1000;
			addPatient.ReshowDelay = 500;
			addPatient.ShowAlways = true;
			infoPatient = new ToolTip(components);
			infoPatient.AutoPopDelay = 5000;
			infoPatient.InitialDelay = 1000;
			infoPatient.ReshowDelay = 500;
			infoPatient.ShowAlways = true;
			this.scheme = TabOrderManager.TabScheme.DownFirst;
		}

		protected override void CustomInitControls()
		{
			// Builds ImportDictionary, which every page render reads; the pager has nothing to
			// show until this has run.
			GetImportWorkerDictionary();
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			return base.GetRequiredAttributes(context);
		}

		public override void RefreshData()
		{
			try
			{
				// Setting SelectedIndex below raises SelectedIndexChanged; the flag stops that
				// handler from calling RefreshData again inside this call.
				internalRefresh = true;
				if (firstRefresh)
				{
					Downbutton.Enabled = false;
					ViewModecomboBox.SelectedIndex = 0;
				}
				base.RefreshData();
				// Renders a page forward from currentStep. The handlers that change filter or page
				// size set currentStep to 0 first, so the list restarts from the top.
				this.UPbutton_Click(null, null);
				firstRefresh = false;
			}
			finally
			{
				internalRefresh = false;
			}
		}

		/// <summary>
		/// True until the first RefreshData finishes; the first run disables the back button and
		/// selects view mode 0.
		/// </summary>
		private bool firstRefresh = true;

		private void GetImportWorkerDictionary()
		{
			ImportDictionary = new List<KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>>();
      // All these paths are registered before the single Fetch call, so the loop below reads name,
      // birth date, address, social status, sex, linked patient and job data already loaded.
      this.ExaminationRequest.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations,
        GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.siaFIO));
      this.ExaminationRequest.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations,
        GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.siaBirthDate));
      this.ExaminationRequest.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations,
        GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.siaPatientAddress));
      this.ExaminationRequest.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations,
        GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipSocialStatus));
      this.ExaminationRequest.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations,
        GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipPatient));
      this.ExaminationRequest.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations,
        GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipSex));
      this.ExaminationRequest.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations,
        GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.silIndividualJob, Step.All));
      this.ExaminationRequest.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations,
        GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.siaWorkPlace));
      this.ExaminationRequest.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations,
        GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.sichDivisionType));
      this.ExaminationRequest.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sipWorkplace));
      this.ExaminationRequest.Fetch(false);

      foreach (GROUP_VALUATION gvaluation in this.ExaminationRequest.GroupValuations)
      {
        foreach (INDIVIDUAL_VALUATION ivaluation in gvaluation.IndividualValuations)
        {
          List<PATIENT> findPatients = new List<PATIENT>();
          // A valuation that already has a linked patient gets a one-item candidate list with just
          // that patient, and no search runs.
          if (ivaluation.Patient != null)
          {
            findPatients.Add(ivaluation.Patient);
            ImportDictionary.Add(new KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>(ivaluation, findPatients));
          }
          else
          {
            // An unlinked valuation gets the search results by FIO and birth date as its
            // candidates, which may be empty or have several entries.
            findPatients = ExaminationExtension.SearchPatient(ivaluation.FIO.Value, ivaluation.BirthDate.Value);
            foreach (PATIENT pat in findPatients)
            {
              // For each result, the instance with the same PatientID is taken from the request's
              // apartment and its name, birthday, sex, address string and display name are fetched
              // for the row captions.
              PATIENT pat2 = (PATIENT)this.ExaminationRequest.Apartment.GetInstance("AKUZ.PATIENT", pat.PatientID.Value);
              pat2.FetchAttributes.Add(new Path(PATIENT.siaFIO));
              pat2.FetchAttributes.Add(new Path(PATIENT.siaBirthday));
              pat2.FetchAttributes.Add(new Path(PATIENT.sipSex));
              pat2.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, ADDRESS.siaFreeAddressString));
              pat2.FetchAttributes.Add(new Path(BaseObject.SSDisplayName));
              pat2.Fetch(false);
            }
            ImportDictionary.Add(new KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>(ivaluation, findPatients));
          }
        }
      }
      // String comparison of the valuation FIO values; paging indexes only make sense after this
      // sort.
      ImportDictionary.Sort((x, y) => x.Key.FIO.Value.CompareTo(y.Key.FIO.Value));
		}

    /// <summary>
    /// Renders one page forward from currentStep. The sender and event args are not used, so
    /// RefreshData calls it with nulls.
    /// </summary>
    private void UPbutton_Click(object sender, EventArgs e)
		{
			Control lastAdd = null;
			exluderValuationCount = 0;
			// The panel is hidden and its layout suspended while rows are disposed and added, and
			// it is shown again after ResumeLayout.
			MainLayoutPanel.Hide();
			MainLayoutPanel.SuspendLayout();
			ClearMainLayoutPanel();
			MainLayoutPanel.RowStyles.Clear();
			MainLayoutPanel.ColumnCount = 1;
			int row = 0;
			// Example: page size 10 and currentStep 20 give a tentative end of 30.
			int count = currentStep + this.MaxWorkersInPage();

			// If the page would end at or just before the last entry, it is stretched to the end.
			// With 25 entries, an end of 24 or 30 both become 25, so the last entry never sits
			// alone on a page.
			if (count >= ImportDictionary.Count - 1)
				count = ImportDictionary.Count;

			for (int i = currentStep; i < count; i++)
			{
				var valuation = ImportDictionary[i];

				// View modes: 1 skips valuations that already have a linked patient; 2 skips
				// unlinked valuations with zero or several candidates, but still shows linked
				// ones; 3 skips valuations with fewer than two candidates; 0 skips nothing.
				if (ViewModecomboBox.SelectedIndex == 1 && valuation.Key.Patient != null)
				{
					// Each skipped entry moves the end one further while entries remain, so the
					// page still tries to fill its size; the skip is counted in
					// exluderValuationCount.
					if (count < ImportDictionary.Count)
					{
						count++;
						exluderValuationCount++;
					}
					continue;
				}
				else if (ViewModecomboBox.SelectedIndex == 2 && valuation.Key.Patient == null)
				{
					if (valuation.Value.Count == 0 || valuation.Value.Count > 1)
					{
						if (count < ImportDictionary.Count)
						{
							count++;
							exluderValuationCount++;
						}
						continue;
					}
				}
				else if (ViewModecomboBox.SelectedIndex == 3 && valuation.Value.Count < 2)
				{
					if (count < ImportDictionary.Count)
					{
						count++;
						exluderValuationCount++;
					}
					continue;
				}

				IValuationMainPanel mainPanel = new IValuationMainPanel();
				mainPanel.FIOlabel.Text = valuation.Key.FIO.Value + " " + valuation.Key.BirthDate.Value.ToShortDateString();
				mainPanel.Tag = valuation;
				mainPanel.MoreInfobutton.Click += new EventHandler(MoreWorkerInfobutton_Click);

				PatientCollapsePanel patientPanel = new PatientCollapsePanel();
				// Remembers the first row's add button, which gets its tab order set once more
				// after the whole page is built.
				if (lastAdd == null)
					lastAdd = patientPanel.AddPatientbutton;
				patientPanel.Dock = DockStyle.Top;
				patientPanel.Uncollapsebutton.Click += new EventHandler(Uncollapsebutton_Click);
				patientPanel.AddPatientbutton.Click += new EventHandler(AddPatientbutton_Click);
				addPatient.SetToolTip(patientPanel.AddPatientbutton, "Добавить пациента");

				if (valuation.Key.Patient != null)
					patientPanel.CountPatientlabel.Text = "Работник зарегистрирован в базе МО";
				else
					patientPanel.CountPatientlabel.Text = "Найдено " + valuation.Value.Count + " пациентов." + "Требуется ручной анализ данных";

				mainPanel.Patientspanel.Controls.Add(patientPanel);

				// Row height is 36 pixels plus 26 per child panel. A collapsed row has one child,
				// so it is 62.
				mainPanel.Height = 36 + mainPanel.Patientspanel.Controls.Count * 26;

				mainPanel.Dock = DockStyle.Fill;
				MainLayoutPanel.Controls.Add(mainPanel, 0, row);
				GenerateTabOrder(mainPanel);				
				row++;
			}
			// Stores the loop end, including any stretch from skipped entries, as the start of the
			// next forward page.
			currentStep = count;
			// Spacer row after the data rows; getVisibleValuationCount subtracts it to count only
			// data rows.
			Panel bottomPanel = new Panel();
			bottomPanel.Height = 10;
			MainLayoutPanel.Controls.Add(bottomPanel, 0, row);
			MainLayoutPanel.ResumeLayout();

			MainLayoutPanel.Show();
			// Scrolls the list back to the top for the new page.
			MainLayoutPanel.AutoScrollPosition = new Point(1, 1);
			this.UpDownButtonControlVisible();
			if (lastAdd != null)
				GenerateTabOrder(lastAdd);
		}

		private void Downbutton_Click(object sender, EventArgs e)
		{
			// Goes back one page: it steps back over the current page and one page size, then
			// renders forward from there.
			exluderValuationCount = 0;
			MainLayoutPanel.Hide();

			// Visible rows are counted before the panel is cleared. Example: currentStep 20 with
			// 10 rows shown and page size 10 gives 20 − 10 − 10 = 0.
			int pStep = currentStep - this.MaxWorkersInPage() - this.getVisibleValuationCount();

			MainLayoutPanel.SuspendLayout();
			ClearMainLayoutPanel();
			MainLayoutPanel.RowStyles.Clear();
			MainLayoutPanel.ColumnCount = 1;
			int row = 0;
			// Any negative start is clamped to the first entry.
			if (pStep <= 0)
				pStep = 0;
			currentStep = pStep;
			// The loop bound starts at pStep plus the page size, follows the same end rule as the
			// forward pager, and MaxCount grows for each skipped row.
			MaxCount = currentStep + this.MaxWorkersInPage();
			if (MaxCount >= ImportDictionary.Count - 1)
				MaxCount = ImportDictionary.Count;
			for (int i = pStep; i < MaxCount; i++)
			{
				KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> valuation = ImportDictionary[i];

        // Same view-mode filter and end stretching as UPbutton_Click, here applied to MaxCount.
        if (ViewModecomboBox.SelectedIndex == 1 && valuation.Key.Patient != null)
				{
				  if (MaxCount < ImportDictionary.Count)
					{
						MaxCount++;
						exluderValuationCount++;
					}
					continue;
				}
				else if (ViewModecomboBox.SelectedIndex == 2 && valuation.Key.Patient == null)
				{
					if (valuation.Value.Count == 0 || valuation.Value.Count > 1)
					{
						if (MaxCount < ImportDictionary.Count)
						{
              MaxCount++;
							exluderValuationCount++;
						}
						continue;
					}
				}
				else if (ViewModecomboBox.SelectedIndex == 3 && valuation.Value.Count < 2)
				{
					if (MaxCount < ImportDictionary.Count)
					{
            MaxCount++;
						exluderValuationCount++;
					}
					continue;
				}

				IValuationMainPanel mainPanel = new IValuationMainPanel();
				mainPanel.FIOlabel.Text = valuation.Key.FIO.Value + " " + valuation.Key.BirthDate.Value.ToShortDateString();
				mainPanel.Tag = valuation;
				mainPanel.MoreInfobutton.Click += new EventHandler(MoreWorkerInfobutton_Click);

				PatientCollapsePanel patientPanel = new PatientCollapsePanel();
				patientPanel.Dock = DockStyle.Top;
				patientPanel.Uncollapsebutton.Click += new EventHandler(Uncollapsebutton_Click);
				patientPanel.AddPatientbutton.Click += new EventHandler(AddPatientbutton_Click);
				addPatient.SetToolTip(patientPanel.AddPatientbutton, "Добавить пациента");
				if (valuation.Key.Patient != null)
					patientPanel.CountPatientlabel.Text = "Работник зарегистрирован в базе МО";
				else
					patientPanel.CountPatientlabel.Text = "Найдено " + valuation.Value.Count + " пациентов." + "Требуется ручной анализ данных";

				mainPanel.Patientspanel.Controls.Add(patientPanel);

				// Same height rule as the forward pager: 36 plus 26 per child.
				mainPanel.Height = 36 + mainPanel.Patientspanel.Controls.Count * 26;
				
        mainPanel.Dock = DockStyle.Fill;
				MainLayoutPanel.Controls.Add(mainPanel, 0, row);
				row++;  
			}
			// Like the forward pager, this leaves currentStep at the loop end, which is MaxCount.
			currentStep = MaxCount;
			Panel bottomPanel = new Panel();
			bottomPanel.Height = 10;
			MainLayoutPanel.Controls.Add(bottomPanel, 0, row);
			MainLayoutPanel.ResumeLayout();
			MainLayoutPanel.Show();
			this.UpDownButtonControlVisible();
		}

		#region Metods

		/// <summary>
		/// Sets a down-first tab order inside the given control through TabOrderManager; the form's
		/// scheme field is always DownFirst.
		/// </summary>
		private void GenerateTabOrder(Control mpanel)
		{
			TabOrderManager tabManager = new TabOrderManager(mpanel);
			tabManager.SetSchemeForControl(mpanel, TabOrderManager.TabScheme.DownFirst);

			tabManager.SetTabOrder(this.scheme);
		}

		/// <summary>
		/// Rebuilds a row's child panels in expanded form. With no candidates it falls back to the
		/// collapsed panel with the add button. Otherwise it adds one panel per candidate, then a
		/// collapse bar, and sizes the row at 36 + (n + 1) × 26, for example 140 for three
		/// candidates.
		/// </summary>
		private void RedrawPatientInfoPanel(IValuationMainPanel iviMainPanel, ref KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker)
		{
			iviMainPanel.Patientspanel.Controls.Clear();
			if (worker.Value.Count == 0)
			{
				PatientCollapsePanel patientPanel = new PatientCollapsePanel();
				patientPanel.Dock = DockStyle.Top;
				patientPanel.Uncollapsebutton.Click += new EventHandler(Uncollapsebutton_Click);
				patientPanel.AddPatientbutton.Click += new EventHandler(AddPatientbutton_Click);
				addPatient.SetToolTip(patientPanel.AddPatientbutton, "Добавить пациента");
				addPatient.SetToolTip(patientPanel.AddPatientbutton, "Добавить пациента");
				if (worker.Key.Patient != null)
					patientPanel.CountPatientlabel.Text = "Работник зарегистрирован в базе МО";
				else
					patientPanel.CountPatientlabel.Text = "Найдено " + worker.Value.Count + " пациентов." + "Требуется ручной анализ данных";
				iviMainPanel.Patientspanel.Controls.Add(patientPanel);
				iviMainPanel.Height = 36 + iviMainPanel.Patientspanel.Controls.Count * 26;
				return;
			}
			for (int i = 0; i < worker.Value.Count; i++)
			{
				PatientInfoPanel patientPanel = new PatientInfoPanel();
				patientPanel.FIOlabel.Text = worker.Value[i].DisplayName + " " + worker.Value[i].Birthday.Value.ToShortDateString();
				patientPanel.Dock = DockStyle.Top;
				patientPanel.Tag = worker.Value[i];
				// Green marks the candidate that ExaminationExtension.IsTruePatient accepts for
				// this valuation, red marks any other; Deletebutton_Click acts only on a green
				// one.
				if (ExaminationExtension.IsTruePatient(worker.Key, worker.Value[i]))
				{
					patientPanel.BackColor = Color.Green;
				}
				else
					patientPanel.BackColor = Color.Red;
				patientPanel.TruePatientbutton.Click += new EventHandler(TruePatientbutton_Click);
				patientPanel.OpenPatientbutton.Click += new EventHandler(MorePatientInfobutton_Click);
				patientPanel.Deletebutton.Click += new EventHandler(Deletebutton_Click);
				infoPatient.SetToolTip(patientPanel.OpenPatientbutton, "Посмотреть данные");
				iviMainPanel.Patientspanel.Controls.Add(patientPanel);
			}
			PatientUncollapsePanel deployPatientPanel = new PatientUncollapsePanel();
			deployPatientPanel.Dock = DockStyle.Top;
			deployPatientPanel.Collapsebutton.Click += new EventHandler(Collapsebutton_Click);
			deployPatientPanel.Collapsebutton.Focus();
			deployPatientPanel.Collapsebutton.Select();
			iviMainPanel.Patientspanel.Controls.Add(deployPatientPanel);
			iviMainPanel.Height = 36 + iviMainPanel.Patientspanel.Controls.Count * 26;
		}

		/// <summary>
		/// Builds a new patient from the row's valuation, opens it in a form and adds the result to
		/// the row's candidates. The button sits three levels below the row panel, whose Tag holds
		/// the pair.
		/// </summary>
		private void AddPatientbutton_Click(object sender, EventArgs e)
		{
			IValuationMainPanel iviMainPanel = (IValuationMainPanel)((Button)sender).Parent.Parent.Parent;
			KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker = (KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)iviMainPanel.Tag;
			Point previosPoint = MainLayoutPanel.AutoScrollPosition;
			MainLayoutPanel.SuspendLayout();
			try
			{
				// Copies document type, social status and sex onto the new patient; the "DocType"
				// lookup uses the enum holder found on this form.
				PATIENT patient = (PATIENT)BaseObject.GetInstance("AKUZ.PATIENT", true);
				patient.DocType = ((BaseEnumHolder)UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key))["DocType", 2, patient.Apartment];
				patient.SocialStatus = worker.Key.SocialStatus;
				patient.Sex = worker.Key.Sex;
				// FIO is split on spaces. The first, second and third words fill last, first and
				// father name, and any word that parses as an integer is skipped. An empty FIO
				// leaves no parts[0] and throws, which the catch below handles.
				string[] parts = worker.Key.FIO.Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				int ConVert;
				if (!int.TryParse(parts[0], out ConVert))
				{
					patient.LastName.Value = ExaminationExtension.ImproveName(parts[0]);
				}
				if (parts.Length > 1 && !int.TryParse(parts[1], out ConVert))
				{
					patient.FirstName.Value = ExaminationExtension.ImproveName(parts[1]);
				}
				if (parts.Length > 2 && !int.TryParse(parts[2], out ConVert))
				{
					patient.FatherName.Value = ExaminationExtension.ImproveName(parts[2]);
				}
				patient.Birthday.Value = worker.Key.BirthDate.Value;

				string message;
				// On a failed name check the method returns after the warning; the finally block
				// still redraws the row and resumes layout.
				if (!FindAmbulanceCardForm2.CheckPatientFIO(patient, out message))
				{
					MessageBox.Show(this, message, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				//Адрес
				if (!worker.Key.PatientAddress.IsNull)
				{
					// City is cleared and only the free-text address string is filled from the
					// valuation.
					patient.AddressReal.City = null;
					patient.AddressReal.FreeAddressString.Value = worker.Key.PatientAddress.Value;
				}
				//Работа
				if (worker.Key.IndividualJob != null)
				{
					// Copies the worker's job into a new patient job. Occupation comes from the
					// text field, or else from the profession's NameEHR.
					PATIENT_JOB patienJob = (PATIENT_JOB)patient.PatientJobs.AddNewChild();
					if (worker.Key.IndividualJob.WorkplaceDict != null)
					{
						patienJob.WorkplaceDict = worker.Key.IndividualJob.WorkplaceDict;
            patienJob.WorkPlace.Value = worker.Key.IndividualJob.WorkPlace.Value;						
					}
					if (!worker.Key.IndividualJob.Occupation.IsNull)
					{
						patienJob.Occupation.Value = worker.Key.IndividualJob.Occupation.Value;
					}
					else if (worker.Key.IndividualJob.Profession != null)
					{
						patienJob.Occupation.Value = worker.Key.IndividualJob.Profession.NameEHR.Value;
					}
          patienJob.BeginDate.Value = worker.Key.IndividualJob.BeginDate.Value;
					if (!worker.Key.IndividualJob.Division.IsNull)
					{
						patienJob.Division.Value = worker.Key.IndividualJob.Division.Value;
					}
					if (!worker.Key.IndividualJob.Address.IsNull)
					{
						patienJob.Address.Value = worker.Key.IndividualJob.Address.Value;
					}
					patienJob.CollaborationWork.Value = worker.Key.IndividualJob.CollaborationWork.Value;
					patienJob.JobType.Value = worker.Key.IndividualJob.JobType.Value;
					if (!worker.Key.IndividualJob.DivisionType.IsNull)
					{
						patienJob.DivisionType.Value = worker.Key.IndividualJob.DivisionType.Value;
					}
				}
				//Создание карты
				AMBULANCE_CARD card = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
				card.CardLpu = LocalConfiguration.LpuMain;
        card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD",
          LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
          LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
          LocalConfiguration.GetDateTime(),
          LocalConfiguration.LpuMain.Code.Value);

				// The result is null when the form process returns no PATIENT, and then nothing is
				// linked or added.
				patient = OpenFormProcess.Create(patient, true, "ExamComissionDoctorModule").Run()["UIProcessParameters.DefaultResult"] as PATIENT;
				if (patient != null)
				{
					// Only on OK is the patient linked to the valuation and the request saved;
					// either way it joins the candidate list.
					if (MessageBox.Show("Синхронизировать пациента и работника?. Данные будут сохранены", "Выбор пациента", MessageBoxButtons.OKCancel) == DialogResult.OK)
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
				// Any failure, including the FIO split, goes to ExceptionHandler, and the finally
				// block still refreshes the row.
				ExceptionHandler.Catch(ex);
			}
			finally
			{
				this.RedrawPatientInfoPanel(iviMainPanel, ref worker);
				this.RestorePosition(previosPoint);
				MainLayoutPanel.ResumeLayout();
			}
		}

		/// <summary>
		/// Links the clicked candidate to the row's valuation after a confirmation, saves, and
		/// redraws the row. The candidate comes from the Tag of the button's parent panel.
		/// </summary>
		private void TruePatientbutton_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Изменения будут сохранены.Продолжить?", "Выбор пациента", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				PATIENT patient = (PATIENT)((PatientInfoPanel)((Button)sender).Parent).Tag;
				IValuationMainPanel iviMainPanel = (IValuationMainPanel)((Button)sender).Parent.Parent.Parent;
				KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker = (KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)iviMainPanel.Tag;
				if (worker.Value.Count > 0)
				{
					Point previosPoint = MainLayoutPanel.AutoScrollPosition;
					MainLayoutPanel.SuspendLayout();
					RefreshWorker(worker.Key, patient);
					worker.Key.Patient = patient;
					Save();
					this.RedrawPatientInfoPanel(iviMainPanel, ref worker);
					this.RestorePosition(previosPoint);
					MainLayoutPanel.ResumeLayout();
				}
			}
		}

		/// <summary>
		/// Unlinks the clicked candidate only when IsTruePatient accepts it for the valuation; the
		/// candidate stays in the row's list.
		/// </summary>
		private void Deletebutton_Click(object sender, EventArgs e)
		{
			PATIENT patient = (PATIENT)((PatientInfoPanel)((Button)sender).Parent).Tag;
			IValuationMainPanel iviMainPanel = (IValuationMainPanel)((Button)sender).Parent.Parent.Parent;
			KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker = (KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)iviMainPanel.Tag;
			Point previosPoint = MainLayoutPanel.AutoScrollPosition;
			if (ExaminationExtension.IsTruePatient(worker.Key, patient))
			{
				if (MessageBox.Show("Изменения будут сохранены.Продолжить?", "Выбор пациента", MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					MainLayoutPanel.SuspendLayout();
					worker.Key.Patient = null;
					RefreshWorker(worker.Key);
					Save();
					this.RedrawPatientInfoPanel(iviMainPanel, ref worker);
					this.RestorePosition(previosPoint);
					MainLayoutPanel.ResumeLayout();
				}
			}
		}

		private void MorePatientInfobutton_Click(object sender, EventArgs e)
		{
			// Opens a clone of the candidate, so the form works on a copy and not on the instance
			// held in ImportDictionary.
			OpenFormProcess.Run(
				((PATIENT)((PatientInfoPanel)((Button)sender).Parent).Tag).Clone(), true, null, this, null, true);
		}

		private void MoreWorkerInfobutton_Click(object sender, EventArgs e)
		{
			// Here the button sits two levels below the row panel. The valuation opens with its
			// path under the request's group valuations.
			OpenFormProcess.Run(
				((KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)((IValuationMainPanel)((Button)sender).Parent.Parent).Tag).Key,
				true, "ExamComissionRegistryModule", this, new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations), true);
		}

		/// <summary>
		/// AutoScrollPosition reads back negative offsets once scrolled but takes positive ones
		/// when set, so Y is turned positive to scroll back to where the user was.
		/// </summary>
		private void RestorePosition(Point previosPosition)
		{
			MainLayoutPanel.AutoScrollPosition = new Point(previosPosition.X, Math.Abs(previosPosition.Y));
		}

		/// <summary>
		/// Replaces the expanded candidate list with the single collapsed panel and restores the
		/// scroll position.
		/// </summary>
		private void Collapsebutton_Click(object sender, EventArgs e)
		{
			Point previosPoint = MainLayoutPanel.AutoScrollPosition;
			MainLayoutPanel.SuspendLayout();
			IValuationMainPanel iviMainPanel = (IValuationMainPanel)((Button)sender).Parent.Parent.Parent;
			KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker = (KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)iviMainPanel.Tag;
			iviMainPanel.Patientspanel.Controls.Clear();
			PatientCollapsePanel patientPanel = new PatientCollapsePanel();
			patientPanel.Dock = DockStyle.Top;
			patientPanel.AddPatientbutton.Click += new EventHandler(AddPatientbutton_Click);
			patientPanel.Uncollapsebutton.Click += new EventHandler(Uncollapsebutton_Click);
			addPatient.SetToolTip(patientPanel.AddPatientbutton, "Добавить пациента");
			if (worker.Key.Patient != null)
				patientPanel.CountPatientlabel.Text = "Работник зарегистрирован в базе МО";
			else
				patientPanel.CountPatientlabel.Text = "Найдено " + worker.Value.Count + " пациентов." + "Требуется ручной анализ данных";
			iviMainPanel.Patientspanel.Controls.Add(patientPanel);
			iviMainPanel.Height = 36 + iviMainPanel.Patientspanel.Controls.Count * 26;
			RestorePosition(previosPoint);
			MainLayoutPanel.ResumeLayout();
		}

		private void Uncollapsebutton_Click(object sender, EventArgs e)
		{
			Point previosPoint = MainLayoutPanel.AutoScrollPosition;
			MainLayoutPanel.SuspendLayout();
			IValuationMainPanel iviMainPanel = (IValuationMainPanel)((Button)sender).Parent.Parent.Parent;
			KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>> worker = (KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>)iviMainPanel.Tag;
			this.RedrawPatientInfoPanel(iviMainPanel, ref worker);
			RestorePosition(previosPoint);
			MainLayoutPanel.ResumeLayout();
		}

		/// <summary>
		/// Forward is disabled once currentStep reaches the end. Back is enabled when more than a
		/// page of non-skipped entries lies before currentStep and some lie before the shown rows.
		/// Example: page size 10, currentStep 20, no skips and 10 rows give 20 &gt; 10 and 10 &gt;
		/// 0.
		/// </summary>
		private void UpDownButtonControlVisible()
		{
			if (currentStep >= ImportDictionary.Count)
				UPbutton.Enabled = false;
			else
				UPbutton.Enabled = true;
			if (!Downbutton.Enabled)
			{
				if (currentStep - exluderValuationCount > this.MaxWorkersInPage() && currentStep - exluderValuationCount - getVisibleValuationCount() > 0)
				{
					Downbutton.Enabled = true;
				}
			}
			else if (currentStep - exluderValuationCount <= this.MaxWorkersInPage())
			{
				Downbutton.Enabled = false;
			}
		}

		private int getVisibleValuationCount()
		{
			// Minus one for the spacer panel every render adds last.
			return MainLayoutPanel.Controls.Count - 1;
		}

		private void ClearMainLayoutPanel()
		{
			// Tooltips are cleared first; each Dispose removes the control from MainLayoutPanel,
			// so taking index 0 each time empties it.
			addPatient.RemoveAll();
			infoPatient.RemoveAll();
			while (MainLayoutPanel.Controls.Count > 0)
				MainLayoutPanel.Controls[0].Dispose();
		}

		/// <summary>
		/// Finds the same valuation inside ExaminationRequest by BaseObject.Equals, sets its
		/// Patient to the given one or to null, and marks the form dirty. It stops at the first
		/// match and does nothing if none matches.
		/// </summary>
		public void RefreshWorker(INDIVIDUAL_VALUATION ivaluation, PATIENT patient = null)
		{
			foreach (GROUP_VALUATION gValuation in ExaminationRequest.GroupValuations)
			{
				foreach (INDIVIDUAL_VALUATION lvaluation in gValuation.IndividualValuations)
				{
					if (BaseObject.Equals(ivaluation, lvaluation))
					{
						if (patient != null)
						{
							lvaluation.Patient = patient;
						}
						else
						{
							lvaluation.Patient = null;
						}
						SetDirty();
						return;
					}
				}
			}
		}

    #endregion
		/// <summary>
		/// Changing the view mode restarts at the first entry with back disabled, and RefreshData
		/// re-renders.
		/// </summary>
		private void ViewModecomboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.internalRefresh)
			{
				return;
			}
			this.currentStep = 0;
			Downbutton.Enabled = false;
			this.RefreshData();
		}

		/// <summary>
		/// All three page-size radio buttons share this handler. CheckedChanged fires for the
		/// button losing its check as well as for the one gaining it.
		/// </summary>
		private void radioStep10_CheckedChanged(object sender, EventArgs e)
		{
			if (this.internalRefresh)
			{
				return;
			}
			this.currentStep = 0;
			Downbutton.Enabled = false;
			this.RefreshData();
		}

		/// <summary>
		/// Returns 0 when no radio button is checked, and then a page holds only what the end rule
		/// stretches it to.
		/// </summary>
		private int MaxWorkersInPage()
		{
			if (radioStep10.Checked)
				return 10;
			else if (radioStep20.Checked)
				return 20;
			else if (radioStep30.Checked)
				return 30;
			return 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.MainLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.Downbutton = new System.Windows.Forms.Button();
			this.UPbutton = new System.Windows.Forms.Button();
			this.radioStep30 = new System.Windows.Forms.RadioButton();
			this.radioStep20 = new System.Windows.Forms.RadioButton();
			this.radioStep10 = new System.Windows.Forms.RadioButton();
			this.ViewModecomboBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabSchemeProvider1 = new TabSchemeProvider();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.MainLayoutPanel);
			this.groupBox1.Location = new System.Drawing.Point(3, 34);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(531, 449);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// MainLayoutPanel
			// 
			this.MainLayoutPanel.AutoScroll = true;
			this.MainLayoutPanel.ColumnCount = 1;
			this.MainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainLayoutPanel.Location = new System.Drawing.Point(3, 16);
			this.MainLayoutPanel.Name = "MainLayoutPanel";
			this.MainLayoutPanel.RowCount = 1;
			this.MainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainLayoutPanel.Size = new System.Drawing.Size(525, 430);
			this.MainLayoutPanel.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.Downbutton);
			this.groupBox2.Controls.Add(this.UPbutton);
			this.groupBox2.Controls.Add(this.radioStep30);
			this.groupBox2.Controls.Add(this.radioStep20);
			this.groupBox2.Controls.Add(this.radioStep10);
			this.groupBox2.Location = new System.Drawing.Point(3, 489);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(531, 55);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			// 
			// Downbutton
			// 
			this.Downbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Downbutton.Image = global::AKUZ.Client.Properties.Resources._1leftarrow;
			this.Downbutton.Location = new System.Drawing.Point(369, 11);
			this.Downbutton.Name = "Downbutton";
			this.Downbutton.Size = new System.Drawing.Size(75, 38);
			this.Downbutton.TabIndex = 3;
			this.Downbutton.UseVisualStyleBackColor = true;
			this.Downbutton.Click += new System.EventHandler(this.Downbutton_Click);
			// 
			// UPbutton
			// 
			this.UPbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.UPbutton.Image = global::AKUZ.Client.Properties.Resources._1rightarrow;
			this.UPbutton.Location = new System.Drawing.Point(457, 11);
			this.UPbutton.Name = "UPbutton";
			this.UPbutton.Size = new System.Drawing.Size(68, 38);
			this.UPbutton.TabIndex = 4;
			this.UPbutton.UseVisualStyleBackColor = true;
			this.UPbutton.Click += new System.EventHandler(this.UPbutton_Click);
			// 
			// radioStep30
			// 
			this.radioStep30.AutoSize = true;
			this.radioStep30.Location = new System.Drawing.Point(183, 22);
			this.radioStep30.Name = "radioStep30";
			this.radioStep30.Size = new System.Drawing.Size(82, 17);
			this.radioStep30.TabIndex = 2;
			this.radioStep30.Text = "30 записей";
			this.radioStep30.UseVisualStyleBackColor = true;
			this.radioStep30.CheckedChanged += new System.EventHandler(this.radioStep10_CheckedChanged);
			// 
			// radioStep20
			// 
			this.radioStep20.AutoSize = true;
			this.radioStep20.Location = new System.Drawing.Point(95, 22);
			this.radioStep20.Name = "radioStep20";
			this.radioStep20.Size = new System.Drawing.Size(82, 17);
			this.radioStep20.TabIndex = 1;
			this.radioStep20.Text = "20 записей";
			this.radioStep20.UseVisualStyleBackColor = true;
			this.radioStep20.CheckedChanged += new System.EventHandler(this.radioStep10_CheckedChanged);
			// 
			// radioStep10
			// 
			this.radioStep10.AutoSize = true;
			this.radioStep10.Checked = true;
			this.radioStep10.Location = new System.Drawing.Point(7, 22);
			this.radioStep10.Name = "radioStep10";
			this.radioStep10.Size = new System.Drawing.Size(82, 17);
			this.radioStep10.TabIndex = 0;
			this.radioStep10.TabStop = true;
			this.radioStep10.Text = "10 записей";
			this.radioStep10.UseVisualStyleBackColor = true;
			this.radioStep10.CheckedChanged += new System.EventHandler(this.radioStep10_CheckedChanged);
			// 
			// ViewModecomboBox
			// 
			this.ViewModecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ViewModecomboBox.FormattingEnabled = true;
			this.ViewModecomboBox.Items.AddRange(new object[] {
            "Показать всех работников",
            "Показать работников не найденных в базе данных",
            "Показать работников в 1 похожим пациентом",
            "Показать работников с несколькими пациентами"});
			this.ViewModecomboBox.Location = new System.Drawing.Point(109, 7);
			this.ViewModecomboBox.Name = "ViewModecomboBox";
			this.ViewModecomboBox.Size = new System.Drawing.Size(425, 21);
			this.ViewModecomboBox.TabIndex = 0;
			this.ViewModecomboBox.SelectedIndexChanged += new System.EventHandler(this.ViewModecomboBox_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Вид отображения";
			// 
			// NewWorkerToPatientImportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ViewModecomboBox);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(537, 547);
			this.Name = "NewWorkerToPatientImportForm";
			this.Size = new System.Drawing.Size(537, 547);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private Button Downbutton;
		private Button UPbutton;
		private RadioButton radioStep30;
		private RadioButton radioStep20;
		private RadioButton radioStep10;
		private TableLayoutPanel MainLayoutPanel;
		private ComboBox ViewModecomboBox;
		private Label label1;
		private TabSchemeProvider tabSchemeProvider1;
    private static readonly char[] separators = { ' ', '-' };
	}
}

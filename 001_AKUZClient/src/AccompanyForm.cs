/*
 * Binds an accompanying-person record to the form's controls and fills it from a chosen patient.
 * CustomInitControls ties each control to an ACCOMPANY attribute. GetRequiredAttributes requests
 * the fields that RefreshData reads. RefreshData sets a default start date and decides whether the
 * phone box is editable. The button handler opens a patient picker, fetches the picked patient's
 * fields and copies identity, document and workplace data into the record, then refreshes and
 * marks the form dirty. The feed-table lookup rebuilds its hidden filter on each selection so that
 * only tables valid today are offered.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls.Common;
using VCLib.WinForms.Controls.Common.AbstractLayers;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class AccompanyForm : AKUZDataForm
	{
		private PATIENT Patient;

		/// <summary>
		/// Casts the form's bound object, so the form only works when DataObjectAtPath holds an
		/// ACCOMPANY.
		/// </summary>
		private ACCOMPANY Accompany
		{
			get
			{

				return (ACCOMPANY)this.DataObjectAtPath;
			}
		}
		public AccompanyForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its attribute path before it is connected to the form. The feed-table
		/// link box also searches by table number and name.
		/// </summary>
		protected override void CustomInitControls()
		{
			BirthDayDateBox.SetDataPath(ACCOMPANY.siaBirthday);
			this.Connect(BirthDayDateBox);

			DateFluorographiVCLibDateBox.SetDataPath(ACCOMPANY.siaDateFluorographi);
			this.Connect(DateFluorographiVCLibDateBox);

			DocNumberTextBox.SetDataPath(ACCOMPANY.siaDocNumber);
			this.Connect(DocNumberTextBox);

			DocSerialTextBox.SetDataPath(ACCOMPANY.siaDocSeries);
			this.Connect(DocSerialTextBox);

			DocTypeComboBox.SetDataPath(ACCOMPANY.sipDocType);
			this.Connect(DocTypeComboBox);

			FatherNameTextBox.SetDataPath(ACCOMPANY.siaFatherName);
			this.Connect(FatherNameTextBox);

			FiliationComboBox.SetDataPath(ACCOMPANY.sipFiliation);
			this.Connect(FiliationComboBox);

			JobDbcTextBox.SetDataPath(ACCOMPANY.siaJob);
			this.Connect(JobDbcTextBox);

			LastNameTextBox.SetDataPath(ACCOMPANY.siaLastName);
			this.Connect(LastNameTextBox);

			FirstNameTextBox.SetDataPath(ACCOMPANY.siaFirstName);
			this.Connect(FirstNameTextBox);

			SexDbcComboBoxTbl.SetDataPath(ACCOMPANY.sipSex);
			this.Connect(SexDbcComboBoxTbl);

			TelephoneDbcTextBox1.SetDataPath(ACCOMPANY.siaTelephone);
			this.Connect(TelephoneDbcTextBox1);

			DateBeginBox.SetDataPath(ACCOMPANY.siaDateBegin);
			this.Connect(DateBeginBox);

			DateEndBox.SetDataPath(ACCOMPANY.siaDateEnd);
			this.Connect(DateEndBox);

			DocIssueDateDateBox.SetDataPath(ACCOMPANY.siaDocIssueDate);
			this.Connect(DocIssueDateDateBox);

			DocIssueOrgTextBox.SetDataPath(ACCOMPANY.siaDocIssueOrg);
			this.Connect(DocIssueOrgTextBox);

			RWDateBox.SetDataPath(ACCOMPANY.siaRwDate);
			this.Connect(RWDateBox);

			RWComboBox.SetDataPath(ACCOMPANY.sichRwFactor);
			this.Connect(RWComboBox);

			EatTableLinkBox.SetDataPath(ACCOMPANY.sipTableOfFeed);
			EatTableLinkBox.SetSearchPath(new Path(TABLE_OF_FEED.siaNumber), new Path(TABLE_OF_FEED.siaName));
			this.Connect(EatTableLinkBox);
		}

		/// <summary>
		/// Adds the patient link, the start date and the movement's emergency-event date to the
		/// base set, because RefreshData reads all three.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = base.GetRequiredAttributes(context);
			pathsCollection.Add(new Path(ACCOMPANY.sipPatient));
			pathsCollection.Add(new Path(ACCOMPANY.siaDateBegin));
			pathsCollection.Add(new Path(ACCOMPANY.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate));
			return pathsCollection;
		}

		public override void RefreshData()
		{
			// A new record takes its start date from the emergency event's date. Movement and
			// EmergencyEvent must be non-null here, or this chain throws.
			if (this.Accompany.IsNew)
				this.Accompany.DateBegin.Value = this.Accompany.Movement.EmergencyEvent.EventDate.Value;
			// The phone box is editable only while a patient is linked.
			if (Accompany.Patient != null)
				TelephoneDbcTextBox1.ForceReadOnly = false;
			else
				TelephoneDbcTextBox1.ForceReadOnly = true;
			// Called after the adjustments above so that the controls show the updated values.
			base.RefreshData();
		}

		private void GetParentsInfoButton_Click(object sender, EventArgs e)
		{
			// Anything other than a PATIENT, including a cancelled dialog, becomes null and skips
			// all copying.
			PATIENT result = OpenFormProcess.Run(new GetPatientForm
			{
				SchemaComponent = UIHelper.GetSchemaComponent(this),
			}, true, "GetPatient") as PATIENT;
			if (result != null)
			{
				Accompany.Patient = result;
				// Limits the fetch to the attributes copied below plus the fields of each job.
				PathsCollection fetchAttr = new PathsCollection();
				fetchAttr.Add(new Path(PATIENT.siaLastName));
				fetchAttr.Add(new Path(PATIENT.siaFirstName));
				fetchAttr.Add(new Path(PATIENT.siaFatherName));
				fetchAttr.Add(new Path(PATIENT.siaDocNumber));
				fetchAttr.Add(new Path(PATIENT.siaDocSeries));
				fetchAttr.Add(new Path(PATIENT.sipDocType));
				fetchAttr.Add(new Path(PATIENT.siaBirthday));
				fetchAttr.Add(new Path(PATIENT.siaDocIssueDate));
				fetchAttr.Add(new Path(PATIENT.siaDocIssueOrg));
				fetchAttr.Add(new Path(PATIENT.sipSex));
				fetchAttr.Add(new Path(PATIENT.siaDocIssueOrgNumber));
				fetchAttr.Add(new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaBeginDate));
				fetchAttr.Add(new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaEndDate));
				fetchAttr.Add(new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaWorkPlace));
				result.FetchAttributes = fetchAttr;
				result.Fetch(false);
				// Names, document number, series, type and sex are overwritten unconditionally;
				// patronymic, birthday and issue date and organisation are copied only when set,
				// so existing values survive.
				Accompany.LastName.Value = result.LastName.Value;
				Accompany.FirstName.Value = result.FirstName.Value;
				Accompany.DocNumber.Value = result.DocNumber.Value;
				Accompany.DocSeries.Value = result.DocSeries.Value;
				Accompany.DocType = result.DocType;
				if (!result.FatherName.IsNull)
					Accompany.FatherName.Value = result.FatherName.Value;
				if (!result.Birthday.IsNull)
					Accompany.Birthday.Value = result.Birthday.Value;
				Accompany.Sex = result.Sex;
				if (!result.DocIssueDate.IsNull)
					Accompany.DocIssueDate.Value = result.DocIssueDate.Value;
				if (!result.DocIssueOrg.IsNull)
					Accompany.DocIssueOrg.Value = result.DocIssueOrg.Value;
				if (result.DocType != null)
					Accompany.DocType = result.DocType;

				// Counts jobs with no end date or one on or after the start date, stopping at the
				// second match. Example: with a start date of the 10th, a job that ended on the
				// 5th is skipped; two open jobs give count 2, which triggers the prompt.
				int relationServiceCount = 0;
				PATIENT_JOB relationService = null;
				foreach (PATIENT_JOB service in result.PatientJobs)
				{
					if (service != null)
						if (service.EndDate.IsNull ||
							service.EndDate.Value >= Accompany.DateBegin.Value)
						{
							relationService = service;
							relationServiceCount++;
							if (relationServiceCount > 1)
								break;
						}
				}
				if (relationServiceCount > 1)
				{
					// On Yes, lists every job of this patient, not only the current ones, for a
					// single pick; No or an empty pick leaves Job unchanged.
					if (MessageBox.Show(
						"У выбранного человека имеются несколько актуальных " +
						"мест работ,\r\n продолжить выбор(Да) или оставить поле пустым(Нет)?",
						"Место работы",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) == DialogResult.Yes)
					{
						StandardListFormParameters parameters = new StandardListFormParameters
						{
							Entity = "AKUZ.PATIENT_JOB",
							Context = "Filter UI",
							HiddenFilterLexem = new Criterion(
							new Path(PATIENT_JOB.sipPatient), new BaseObjectOperand(result, null)),
							MultiSelect = false
						};
						PATIENT_JOB chouseService = OpenListProcess.OpenListModal(parameters)
							as PATIENT_JOB;
						if (chouseService != null)
						{
							Accompany.Job.Value = chouseService.WorkPlace.Value;
						}
					}
				}
				// Если искомая связь одна, то поставить его в поле
				else if (relationServiceCount == 1 && relationService != null)
				{
					Accompany.Job.Value = relationService.WorkPlace.Value;

				}
			}
			// Runs even when no patient was chosen, so the form is always refreshed and marked
			// dirty.
			TelephoneDbcTextBox1.ForceReadOnly = Accompany.Patient == null;
			base.RefreshData();
			base.SetDirty();
		}

		private void EatTableLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Builds (EndDate is null OR EndDate ≥ today) AND StartDate ≤ today. Example: a table
			// starting yesterday and ending today is offered; one starting tomorrow is not.
			var baseFilter = new Criteria();

			var dateCr = new Criteria(ConditionType.Or);
			dateCr.Add(new Criterion(new Path(TABLE_OF_FEED.siaEndDate),
								new ConstOperand(null as ConstOperand)));

			dateCr.Add(new Criterion(new Path(TABLE_OF_FEED.siaEndDate),
								new ConstOperand(LocalConfiguration.GetDateTime().Date),
								CriterionOperator.GreaterOrEqual));
			// Добавление фильтра
			baseFilter.Add(dateCr);

			baseFilter.Add(new Criterion(new Path(TABLE_OF_FEED.siaStartDate),
						   new ConstOperand(LocalConfiguration.GetDateTime().Date),
						   CriterionOperator.LessOrEqual));

			// Присвоение результирующего фильтра
			EatTableLinkBox.HiddenFilter = baseFilter;
		}
	}
}

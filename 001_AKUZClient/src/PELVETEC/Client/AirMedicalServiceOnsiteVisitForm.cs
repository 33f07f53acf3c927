/*
 * Edits one air medical service onsite visit record through controls bound to its attributes.
 * CustomInitControls binds and connects each control, and the event handlers keep related values
 * consistent as the user edits. Start and end are each edited through a date box and a time box
 * bound to one DateTime attribute. startDate and endDate cache the last known start and end
 * values, and RefreshData reloads them from the record. Choosing a responsible doctor adds their
 * post to the doctors list, and deleting that post clears the responsible doctor. Choosing an
 * outcome clears and hides all outcome-specific fields, then fills and shows only those the
 * outcome needs.
 */
using System;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class AirMedicalServiceOnsiteVisitForm : PELVETECDataForm
	{
		/// <summary>
		/// Last known start date-time; updated on reload and when the start time is edited.
		/// </summary>
		DateTime startDate;
		/// <summary>
		/// Last known end date-time; its time of day is carried onto a newly picked end date.
		/// </summary>
		DateTime endDate;
		/// <summary>
		/// Casts whatever object the form is bound to, so a bound object of any other type makes
		/// every handler below throw InvalidCastException.
		/// </summary>
		private AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT AirMedicalServiceOnsiteVisit
		{
			get { return (AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT)DataObjectAtPath; }
		}
        /// <summary>
        /// Both caches start at the configured current time, so before any reload a date-only end
        /// edit gets the time the form was opened.
        /// </summary>
        public AirMedicalServiceOnsiteVisitForm()
        {
            InitializeComponent();
            startDate = LocalConfiguration.GetDateTime();
            endDate = LocalConfiguration.GetDateTime();
           
        }

		#region CustomInitControls Method

		/// <summary>
		/// Binds each control to an attribute path of the record and then connects it; each pair of
		/// date and time boxes shares one attribute.
		/// </summary>
		protected override void CustomInitControls()
		{
			// DoctorsListView
			this.DoctorsListView.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.sicAirMedicalServiceBaseRecordPostLinks);
			// Two column paths, in the order of the designer's columns: post to speciality name,
			// then post to worker full name.
			PathsList pathsList338584 = new PathsList();
			pathsList338584.Add(new Path(
				AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK.sipPost, 
				AKUZ.Entities.RESOURCE.sipSpeciality, 
				AKUZ.Entities.SPECIALITY.siaName));
			pathsList338584.Add(new Path(
				AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK.sipPost, 
				AKUZ.Entities.POST.sipWorker, 
				AKUZ.Entities.WORKER.siaFIO));
			this.DoctorsListView.Attributes  = pathsList338584;
		
			this.Connect(this.DoctorsListView);
			// RecordDateBox
			
				this.RecordDateBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime  );
			
			this.Connect(this.RecordDateBox);
			// RecordTimeBox
			
				this.RecordTimeBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime  );
			this.RecordTimeBox.EditTextInShortDateFromat = false;
			// RecordDateBox and RecordTimeBox both edit siaRecordDateTime; the time box displays
			// it as HH:mm, so the two boxes always show one value.
			this.Connect(this.RecordTimeBox);
			// DeathDateBox
			
				this.DeathDateBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.siaTimeOfDeath);
			this.Connect(this.DeathDateBox);

			// DeathTimeBox
			
				this.DeathTimeBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.siaTimeOfDeath);
			this.DeathTimeBox.EditTextInShortDateFromat = false;
			this.Connect(this.DeathTimeBox);

			// HospitalOutcomeComboBox
				this.HospitalOutcomeComboBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.sichVisitOutcome  );
			this.Connect(this.HospitalOutcomeComboBox);
            // ResultComboBox
            this.ResultComboBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.sichVisitResult)  ;
            this.Connect(this.ResultComboBox);
            // MissionComboBox
            this.MissionComboBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.sichVisitMission) ;
            this.Connect(this.MissionComboBox);
            // MkbLinkBox
            this.MkbLinkBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.siaMkb);
			// The MKB name is fetched with the link because MkbLinkBox_OnEdited copies it into the
			// diagnosis.
			this.MkbLinkBox.FetchAttributes = new PathsCollection(AKUZ.Entities.MKB.siaName);
			this.Connect(this.MkbLinkBox);
			// DiagnosisTextBox
			
				this.DiagnosisTextBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.siaDiagnosis);
			this.Connect(this.DiagnosisTextBox);
			// ResponsibleDoctorLinkBox
			
				this.ResponsibleDoctorLinkBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.sipResponsibleDoctor);
			// Offers only resources whose division's branch belongs to the configured LpuMain.
			this.ResponsibleDoctorLinkBox.HiddenFilter = 
				new Criterion(
					new Path(
					AKUZ.Entities.RESOURCE.sipDivision, 
					AKUZ.Entities.DIVISION.sipBranch,
					AKUZ.Entities.BRANCH.sipLpuMain),
					new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));

			
			
			this.Connect(this.ResponsibleDoctorLinkBox);
			// EmergencyVehicleVcLibLinkBox
			
				this.EmergencyVehicleVcLibLinkBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.sipAirMedicalServiceEmergencyVehicle)  ;
			this.Connect(this.EmergencyVehicleVcLibLinkBox);
			// HospitalizationToLpuLinkBox
			
				this.HospitalizationToLpuLinkBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.sipHospitalizationToLpu);
			this.Connect(this.HospitalizationToLpuLinkBox);

			// EvacuationToLpuLinkBox
			
				this.EvacuationToLpuLinkBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.sipEvacuationToLpu)  ;
			
			this.Connect(this.EvacuationToLpuLinkBox);
			// VisitEndDateBox
			
				this.VisitEndDateBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.siaVisitEndTime);
			
			this.Connect(this.VisitEndDateBox);
			// VisitEndTimeBox
			
				this.VisitEndTimeBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.siaVisitEndTime);
			this.VisitEndTimeBox.EditTextInShortDateFromat = false ;
			this.Connect(this.VisitEndTimeBox);
			// KilometrageNumBox
			
				this.KilometrageNumBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.siaKilometrage);
			this.Connect(this.KilometrageNumBox);
            // The brigade preparation box is read-only and is refreshed after every start or end
            // edit below.
            this.TaskPrepareTextBox.SetDataPath(AKUZ.Entities.AIR_MEDICAL_SERVICE_ONSITE_VISIT.siaBrigadePreparationTime);
            this.Connect(this.TaskPrepareTextBox);
        }

		#endregion CustomInitControls Method
		#region GetRequiredAttributes
		/// <summary>
		/// Adds the Mkb path to the collection the base class returns for this context.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			res.Add(new Path(
				AKUZ.Entities.AIR_MEDICAL_SERVICE_BASE_RECORD.siaMkb));
			return res;
		}
		#endregion
		#region RefreshData method
		/// <summary>
		/// After a reload, startDate takes the loaded record's start time. A later date-only edit
		/// then keeps that time, not the time the form was opened. endDate takes the loaded end
		/// time the same way.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			// A null attribute leaves the cached value as it was, for example the form's opening
			// time.
			if (!AirMedicalServiceOnsiteVisit.RecordDateTime.IsNull)
			{ 
			  startDate =  AirMedicalServiceOnsiteVisit.RecordDateTime.Value;
			}
			if (!AirMedicalServiceOnsiteVisit.VisitEndTime.IsNull)
			{
			  endDate = AirMedicalServiceOnsiteVisit.VisitEndTime.Value;
			}
        }
        #endregion
        #region RecordDateTime_OnEdited
        private void RecordDateTime_OnEdited(object sender, EventArgs e)
        {
            // Reads .Value directly, so it assumes the start is set once the date box reports an
            // edit.
            DateTime recordDateTime = AirMedicalServiceOnsiteVisit.RecordDateTime.Value;
            // Only a value at exactly midnight today gets the current time of day; e.g. today
            // 00:00 becomes today 14:32 when edited at 14:32, while any other day or time is kept.
            if (recordDateTime == LocalConfiguration.GetDateTime().Date)
            {
                AirMedicalServiceOnsiteVisit.RecordDateTime.Value = AirMedicalServiceOnsiteVisit.RecordDateTime.Date.Add(LocalConfiguration.GetDateTime().TimeOfDay);
                this.RecordTimeBox.RefreshData();
              
            }
            this.RecordTimeBox.RefreshData();
            this.TaskPrepareTextBox.RefreshData();
        }
        #endregion

        #region ResponsibleDoctorLinkBox_OnEdited
        /// <summary>
        /// Keeps the responsible doctor's post in the doctors list; clearing the doctor removes
        /// nothing from the list.
        /// </summary>
        private void ResponsibleDoctorLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (AirMedicalServiceOnsiteVisit.ResponsibleDoctor != null)
            {
                bool existsPost = false;
                // Matches by Equals on the post, so a second link for the same post is never
                // added.
                foreach (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK postItem in AirMedicalServiceOnsiteVisit.AirMedicalServiceBaseRecordPostLinks)
                {
                    if (AirMedicalServiceOnsiteVisit.ResponsibleDoctor.Equals(postItem.Post))
                    {
                        existsPost = true;
                        break;
                    }
                }
                if (!existsPost)
                {
                    // The new link is created as a child of the record's link collection, pointed
                    // back at the record, and then the list view is reloaded to show it.
                    AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK postItem1 = (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK)AirMedicalServiceOnsiteVisit.AirMedicalServiceBaseRecordPostLinks.AddNewChild();
                    postItem1.AirMedicalServiceBaseRecord = AirMedicalServiceOnsiteVisit;
                    postItem1.Post = AirMedicalServiceOnsiteVisit.ResponsibleDoctor;

                    this.DoctorsListView.NeedMoreData();
                    this.DoctorsListView.RefreshData();
                }
            }
        }
        #endregion ResponsibleDoctorLinkBox_OnEdited

        #region DoctorsListView_OnDeleted
        /// <summary>
        /// Undoes the link made in ResponsibleDoctorLinkBox_OnEdited: if any deleted link's post is
        /// the responsible doctor, the doctor is cleared and its box redrawn.
        /// </summary>
        private void DoctorsListView_OnDeleted(object sender, DbcListViewEventArgs e)
		{
			List<BaseObject> deletedObjects = e.DataObjects;
			if (deletedObjects.Count > 0)
			{
				if (AirMedicalServiceOnsiteVisit.ResponsibleDoctor != null)
				{
					foreach (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK item in deletedObjects)
					{
						if (AirMedicalServiceOnsiteVisit.ResponsibleDoctor.Equals(item.Post))
						{
							AirMedicalServiceOnsiteVisit.ResponsibleDoctor = null;
							this.ResponsibleDoctorLinkBox.RefreshData();
							break;
						}
					}
				}
			}
			
        }
        #endregion DoctorsListView_OnDeleted

        #region DoctorsListView_OnAdd
        /// <summary>
        /// Lets the user pick a post from a modal list and adds a link to it; a cancelled or
        /// non-post selection adds nothing.
        /// </summary>
        private void DoctorsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters listParameters = new StandardListFormParameters();
            listParameters.Entity = "AKUZ.POST";
            // These paths are fetch attributes for the picker's rows, not a filter.
            PathsCollection hiddenFilterAttributes = new PathsCollection();
            hiddenFilterAttributes.Add(
                new Path(
                    AKUZ.Entities.POST.sipWorker,
                    BaseObject.SSDisplayName));
            hiddenFilterAttributes.Add(
                new Path(
                    AKUZ.Entities.RESOURCE.sipSpeciality,
                    BaseObject.SSDisplayName));
            listParameters.FetchAttributes = hiddenFilterAttributes;
            // Hides posts whose worker already has a link; e.g. links for workers 5 and 9 give
            // WorkerID NotIn (5, 9), which also hides any other post of those workers.
            if (AirMedicalServiceOnsiteVisit.AirMedicalServiceBaseRecordPostLinks.Count > 0)
            {
                LexemList workerValuesLexemList = new LexemList(AirMedicalServiceOnsiteVisit.AirMedicalServiceBaseRecordPostLinks.Count);
             
                foreach (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK item in AirMedicalServiceOnsiteVisit.AirMedicalServiceBaseRecordPostLinks)
                {
                    workerValuesLexemList.Add(new ConstOperand(item.Post.Worker.PrimaryKey));
                }
                listParameters.HiddenFilterLexem = new Criterion(
                    new Path(
                        AKUZ.Entities.POST.sipWorker,
                        AKUZ.Entities.WORKER.siaWorkerID),
                    workerValuesLexemList,CriterionOperator.NotIn,
                    true);
            }
            BaseObject selectedObject = PriteTra.Processes.UI.OpenListProcess.OpenListModal(listParameters);
            AKUZ.Entities.POST post = selectedObject as AKUZ.Entities.POST;
			if (post != null)
			{
				AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK item = 
					(AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK)AirMedicalServiceOnsiteVisit.AirMedicalServiceBaseRecordPostLinks.AddNewChild();
				item.AirMedicalServiceBaseRecord = AirMedicalServiceOnsiteVisit;
				item.Post = post;
				// Putting the new link into the event's objects hands it to the list view as the
				// added row.
				e.DataObjects.Add(item);
			}
		}
		#endregion DoctorsListView_OnAdd

		#region MkbLinkBox_OnEdited
		/// <summary>
		/// Picking an MKB code overwrites the diagnosis text with the code's name; clearing the
		/// code leaves the diagnosis as it was.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB helpObject = (MKB)MkbLinkBox.SelectedObject;
			if (helpObject != null)
			{
				AirMedicalServiceOnsiteVisit.Diagnosis.Value = helpObject.Name.Value;
			}
			// Reloads the whole form, which also resets startDate and endDate from the record.
			this.RefreshData();
		}
		#endregion MkbLinkBox_OnEdited

		#region VisitEndDateBox_OnEdited
		private void VisitEndDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!AirMedicalServiceOnsiteVisit.VisitEndTime.IsNull)
            {
				// Same rule as the record date: the time of day kept in endDate is put back onto
				// the newly picked end date. endDate starts at the form's creation time. It
				// changes here, on reload, on end time edits and when the end is defaulted from the start.
				AirMedicalServiceOnsiteVisit.VisitEndTime.Value = AirMedicalServiceOnsiteVisit.VisitEndTime.Date.Add(endDate.TimeOfDay);
				endDate = AirMedicalServiceOnsiteVisit.VisitEndTime.Value;
            }
            // The time box shares the attribute, so it is redrawn to show the changed value.
            this.VisitEndTimeBox.RefreshData();
            this.TaskPrepareTextBox.RefreshData();
        }
        #endregion VisitEndDateBox_OnEdited

        #region VisitEndTimeBox_OnEdited
        private void VisitEndTimeBox_OnEdited(object sender, EventArgs e)
        {
            // A typed end time becomes the new cache, so a later end date edit keeps this time of
            // day.
            if (!AirMedicalServiceOnsiteVisit.VisitEndTime.IsNull)
            {
                endDate = AirMedicalServiceOnsiteVisit.VisitEndTime.Value;
            }
            this.TaskPrepareTextBox.RefreshData();
        }
        #endregion VisitEndTimeBox_OnEdited

        #region HospitalOutcomeComboBox_SelectedIndexChanged
        /// <summary>
        /// A null outcome changes nothing, so the previous outcome's fields stay as they were.
        /// </summary>
        private void HospitalOutcomeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(!AirMedicalServiceOnsiteVisit.VisitOutcome.IsNull)
			{
				// Clearing first matters because the hospitalization and evacuation boxes sit at
				// the same spot, with the death boxes overlapping them; switching outcome must
				// also drop the old outcome's values.
				ClearOutcomeFields();
				switch(AirMedicalServiceOnsiteVisit.VisitOutcome.Value)
				{
					case AirMedicalServiceOutcome.Выписан :
						break;
					case AirMedicalServiceOutcome.Госпитализирован  :
						// Hospitalization and evacuation both default to the configured LpuMain;
						// the user can change it in the revealed box.
						AirMedicalServiceOnsiteVisit.HospitalizationToLpu = LocalConfiguration.LpuMain;
						this.HospitalizationToLpuLinkBox.RefreshData();
						HospitalizationToLpuLinkBox.Visible = true;
						break;
					case AirMedicalServiceOutcome.Эвакуация  :
						AirMedicalServiceOnsiteVisit.EvacuationToLpu = LocalConfiguration.LpuMain;
						this.EvacuationToLpuLinkBox.RefreshData();
						EvacuationToLpuLinkBox.Visible = true;
						break;
					case AirMedicalServiceOutcome.Умер :		
							// Death time defaults to the visit start; if no start is set it stays
							// null after the clear above.
							if(!AirMedicalServiceOnsiteVisit.RecordDateTime.IsNull)
						{
							AirMedicalServiceOnsiteVisit.TimeOfDeath.Value = AirMedicalServiceOnsiteVisit.RecordDateTime.Value;
						}
						this.DeathDateBox.RefreshData();
						this.DeathDateBox.Visible = true; 
						this.DeathTimeBox.RefreshData();
						this.DeathTimeBox.Visible = true;

						break;
				}	
			}	
		}
#endregion HospitalOutcomeComboBox_SelectedIndexChanged
		
#region ClearOutcomeFields
		/// <summary>
		/// Nulls the evacuation place, hospitalization place and death time, and hides their
		/// controls.
		/// </summary>
		private void ClearOutcomeFields() 
		{
			AirMedicalServiceOnsiteVisit.EvacuationToLpu        = null;
			EvacuationToLpuLinkBox.Visible = false;
			AirMedicalServiceOnsiteVisit.HospitalizationToLpu   = null;
			HospitalizationToLpuLinkBox.Visible = false;
			AirMedicalServiceOnsiteVisit.TimeOfDeath.IsNull     = true;
			this.DeathDateBox.Visible = false;
			this.DeathTimeBox.Visible = false;
		}
		#endregion ClearOutcomeFields
		#region RecordDateBox_Leave
 
		private void RecordDateBox_Leave(object sender, EventArgs e)
		{
			if (!AirMedicalServiceOnsiteVisit.RecordDateTime.IsNull)
			{
				AirMedicalServiceOnsiteVisit.RecordDateTime.Value = AirMedicalServiceOnsiteVisit.RecordDateTime.Date.Add(startDate.TimeOfDay);
                startDate = AirMedicalServiceOnsiteVisit.RecordDateTime.Value;
				if (AirMedicalServiceOnsiteVisit.VisitEndTime.IsNull)
				{
					
					AirMedicalServiceOnsiteVisit.VisitEndTime.Value = AirMedicalServiceOnsiteVisit.RecordDateTime.Value;
					endDate = AirMedicalServiceOnsiteVisit.VisitEndTime.Value;
					this.VisitEndDateBox.RefreshData();
					this.VisitEndTimeBox.RefreshData();
				}
                this.RecordTimeBox.RefreshData();
                this.TaskPrepareTextBox.RefreshData();
            }
		}
		#endregion RecordDateBox_Leave
		#region RecordTimeBox_OnEdited
		/// <summary>
		/// Caches the typed start time so startDate follows the record's current start value.
		/// </summary>
		private void RecordTimeBox_OnEdited(object sender, EventArgs e)
        {
            if (!AirMedicalServiceOnsiteVisit.RecordDateTime.IsNull)
            {
                startDate = AirMedicalServiceOnsiteVisit.RecordDateTime.Value;
            }
            this.TaskPrepareTextBox.RefreshData();
        }
        #endregion RecordTimeBox_OnEdited
    }
}

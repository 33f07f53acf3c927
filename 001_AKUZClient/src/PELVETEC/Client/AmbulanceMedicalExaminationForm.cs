/*
 * Implements the event handlers of a medical examination form: adding child records, AI-assisted
 * diagnosis selection, oncology registry checks, a patient archive view and document notes. Most
 * editing handlers work on a clone of the examination, open a modal child form through
 * OpenFormProcess and, only when that form returns a result, merge the clone back with MergeFrom,
 * then call SetDirty and RefreshData. A cancelled child form leaves the examination untouched.
 * Oncology state is shared between the TNM field, the registry button's icon and tooltip, and the
 * registry card reached through the event's ambulance card and patient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Data;
using PriteTra.Common.DataSets;
using PriteTra.Common.DataTables;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;
using PriteTra.UI.Common;
using PriteTra.Description;
using PriteTra.Description.Data;
using PriteTra.Expression;
using VCLib.WinForms.Controls;
using VCLib.Extensions.Array;
using AKUZ.Entities;
using PELVETEC.Common;
using AKUZ.Common;
using System.Web;
using mshtml;

namespace AKUZ.Client
{
	public partial class AmbulanceMedicalExaminationForm: PELVETECDataForm
	{
		#region Внутренние методы управления данными и Привязка событий

		/// <summary>
		/// Handles adding a child record from a menu. A questionnaire record and a paid service
		/// (with an optional vaccination route) are built in code. Any other add outside the
		/// "paid_service_doctor" context is reported as unhandled.
		/// </summary>
		private void DbcChildCollectionControl_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// The clicked menu item's Tag carries the entity id of the record type to create.
			int entityId = (int)((ToolStripMenuItem)sender).Tag;
            
            // Everything is built on a clone, so the edits reach DataObject only through a later
            // MergeFrom. If the user cancels, the clone is simply dropped.
            BaseObject tempObj = DataObject.Clone();
			// The new instance is created in the clone's apartment, so it belongs to the same
			// object graph as the cloned examination.
			BaseObject newobj = tempObj.Apartment.GetInstance(entityId, true);
			AGED_QUESTIONNAIRE_RECORD record = newobj as AGED_QUESTIONNAIRE_RECORD;
			if (record != null)
			{
                // The permission check runs after the instance was created on the clone, but
                // returning here leaves the form's own examination unchanged.
                if (!DoctorClientModule.AgedQuestionnaireEnabled)
                {
                    MessageBox.Show("Отсутствует разрешение на заполнение опроса", "Заполнение опроса \"Возраст не помеха\"", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // For a questionnaire record, tempObj is the cloned examination itself. The record
                // joins the same ambulance event and takes the examination date as its record
                // date.
                MEDICAL_EXAMINATION questExam = (MEDICAL_EXAMINATION)tempObj;
                questExam.AmbulanceEvent.AmbulanceRecords.Add(record);
                record.AmbulanceEvent = questExam.AmbulanceEvent;
                record.RecordDate.Value = questExam.ExaminationDate.Value;

                // The link is written in both directions, from examination to record and from
                // record to examination, each with relationship type 2.
                MEDICAL_RECORD_RELATIONSHIP relOnQuestExam = (MEDICAL_RECORD_RELATIONSHIP)questExam.Relationships.AddNewChild();
                relOnQuestExam.MedicalRecordLink = record;
                relOnQuestExam.RelationshipType.Value = 2;

                MEDICAL_RECORD_RELATIONSHIP relOnRecord = (MEDICAL_RECORD_RELATIONSHIP)record.Relationships.AddNewChild();
                relOnRecord.MedicalRecordLink = questExam;
                relOnRecord.RelationshipType.Value = 2;

                // Run returns null when the child form is cancelled. In that case nothing is
                // merged, registered or marked dirty.
                record = (AGED_QUESTIONNAIRE_RECORD)OpenFormProcess.Run(record, true, this.Context, this);
                if (record != null)
                {
                    // The merge comes first, so the registered record and the refreshed views
                    // reflect the merged graph.
                    MedicalExamination.MergeFrom(questExam);
                    DbcChildCollectionControl.registerObject(record);
                    SetDirty();
                    RefreshData();
                    DbcChildCollectionControl.RefreshData();
                }
            }
            else if (this.Context == "paid_service_doctor")
            {
                //Кнопки на приеме

                MEDICAL_EXAMINATION exam = (MEDICAL_EXAMINATION)tempObj;
                EVENT_SERVICE paidService = null;
                // Both the paid service and the vaccination route below are built only when the
                // user confirms this prompt. Cancel ends the handler with no changes.
                if (MessageBox.Show("Назначить платную услугу?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    AMBULANCE_EVENT ev = (AMBULANCE_EVENT)exam.AmbulanceEvent;
                    // Only the first physical contract of the event is used, so the event needs at
                    // least one contract.
                    PHYSICAL_CONTRACT contract = (PHYSICAL_CONTRACT)ev.PhysicalContracts[0];


                    paidService = (EVENT_SERVICE)ev.EventServices.AddNewChild();
                    
                    paidService.ServiceCount.Value = 1;                    
                    // GetTheSame is given the new service's apartment, so the contract object
                    // assigned belongs to the same graph as the service.
                    paidService.Contract = (PAID_SERVICE_CONTRACT)contract.GetTheSame(paidService.Apartment);
                    // The payer kind and the DMS policy are read from the contract before the
                    // service form opens. The switch below uses these values, not any values
                    // edited in the form.
                    int a = contract.WhoIsPayer.Value;
                    DMS_POLICY policy = ((AMBULANCE_EVENT)contract.AmbulanceEvent).AmbulanceCard.Patient.GetPolicyDMS(contract.ContractDate.Date);

                    // The service form runs in the "registry" context with a path to the event's
                    // EventServices collection. The result is read from the dictionary returned by
                    // Run, keyed by the process itself, and is null on cancel.
                    Process process = OpenFormProcess.Create(paidService, true, "registry", this, new Path(AMBULANCE_EVENT.sicEventServices));
                    paidService = (EVENT_SERVICE)process.Run()[process];

                    // Сохраняем новую услугу
                    if (paidService != null)
                    {                       
                        paidService.CreatorUser = LocalConfiguration.CurrentUser;

                        // Each payer kind attaches one payment base with cost 0 and a count equal
                        // to the service count. For example, with ServiceCount 1 and payer _1, a
                        // PAYMENT_PHYSICAL with Count 1 is added. A payer value matching no case
                        // adds no payment base.
                        switch (a)
                        {
                            case PHYSICAL_CONTRACT._WhoIsPayer._1:
                                PAYMENT_PHYSICAL pBase = (PAYMENT_PHYSICAL)ev.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                                paidService.PaymentBases.Add(pBase);
                                pBase.Cost.Value = 0;
                                pBase.Count.Value = paidService.ServiceCount.Value;
                                break;
                            case PHYSICAL_CONTRACT._WhoIsPayer._2:
                                PAYMENT_LIMIT ml = (PAYMENT_LIMIT)ev.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                                // A limit-type payment is added both to the patient's DMS policy
                                // found for the contract date and to the service's payment bases.
                                policy.PaymentLimits.Add(ml);
                                paidService.PaymentBases.Add(ml);
                                ml.Cost.Value = 0;
                                ml.Count.Value = paidService.ServiceCount.Value;
                                break;
                            case PHYSICAL_CONTRACT._WhoIsPayer._3:
                                PAYMENT_COMPANY pb = (PAYMENT_COMPANY)ev.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                                paidService.PaymentBases.Add(pb);
                                pb.Cost.Value = 0;
                                pb.Count.Value = paidService.ServiceCount.Value;
                                break;
                        }
                        MedicalExamination.MergeFrom(exam);
                        SetDirty();
                        RefreshData();
                        System.Windows.Forms.MessageBox.Show("Направление на услугу добавлено.", "Действия на приеме");
                    }

                    // The vaccination route is handled only inside the confirmed branch. It still
                    // runs when the service form was cancelled, just without the service-derived
                    // details.
                    ROUTE_TO_VACCINATION vacc = newobj as ROUTE_TO_VACCINATION;
                    if (vacc != null)
                    {
                        exam.AmbulanceEvent.AmbulanceRecords.Add(vacc);
                        vacc.AmbulanceEvent = exam.AmbulanceEvent;
                        vacc.RecordDate.Value = exam.ExaminationDate.Value;

                        // As with the questionnaire, the route and the examination are linked both
                        // ways, here with relationship type 1.
                        MEDICAL_RECORD_RELATIONSHIP relOnExam = (MEDICAL_RECORD_RELATIONSHIP)exam.Relationships.AddNewChild();                    
                        relOnExam.MedicalRecordLink = vacc;
                        relOnExam.RelationshipType.Value = 1;

                        MEDICAL_RECORD_RELATIONSHIP relOnVacc = (MEDICAL_RECORD_RELATIONSHIP)vacc.Relationships.AddNewChild();
                        relOnVacc.MedicalRecordLink = exam;
                        relOnVacc.RelationshipType.Value = 1;

                        if (paidService != null)
                        {
                            // Service details are copied only when a service was saved and its
                            // medical service is a VACCINE_SERVICE.
                            VACCINE_SERVICE serv = paidService.MedicalService as VACCINE_SERVICE;
                            if (serv != null)
                            {
                                // The vaccination type and the vaccine library links are added to
                                // the fetch list and fetched before they are read below.
                                serv.FetchAttributes.Add(VACCINE_SERVICE.sichVaccinationType);
                                serv.FetchAttributes.Add(new Path(VACCINE_SERVICE.sicVaccinationLinkVacLibrarys, VACCINATION_LINK_VAC_LIBRARY.sipVaccineLibrary));
                                serv.Fetch();

                                // One SERVICE_RELATION_SHIPS object is created under the route and
                                // also added to the paid service, which ties the two records
                                // together.
                                SERVICE_RELATION_SHIPS rel = (SERVICE_RELATION_SHIPS)vacc.ServiceRelationShips.AddNewChild();
                                rel.RelationshipType.Value = 1;
                                paidService.ServiceRelationShips.Add(rel);

                                // The route date is today's date from LocalConfiguration, with the
                                // time part dropped.
                                vacc.RouteDate.Value = LocalConfiguration.GetDateTime().Date;
                                vacc.VaccinationType.Value = serv.VaccinationType.Value;
                                // For each vaccine library linked to the service, one RTV_LINK_VG
                                // is created under the route, so the route lists the same
                                // vaccines.
                                foreach (VACCINATION_LINK_VAC_LIBRARY link in serv.VaccinationLinkVacLibrarys)
                                {
                                    RTV_LINK_VG rtv = (RTV_LINK_VG)vacc.RtvLinkVgs.AddNewChild();
                                    rtv.VaccineLibrary = link.VaccineLibrary;
                                }
                            }
                        }

                        // The route form opens in the "TreatmentRoom" context. A null result
                        // (cancel) skips the merge, so only a result saved here reaches the
                        // examination.
                        vacc = OpenFormProcess.Run(vacc, true, "TreatmentRoom", this) as ROUTE_TO_VACCINATION;
                        if (vacc != null)
                        {
                            MedicalExamination.MergeFrom(exam);
                            SetDirty();
                            RefreshData();
                        }
                    }
                }
            }
            else
			{
				// This is reached when the new object is not a questionnaire record and the
				// context is not "paid_service_doctor". The add is reported as unhandled and left
				// to the control.
				e.Handled = false;
			}
		}
        /// <summary>
        /// Sends the complaint and the objective status to SberAIForm. If both are filled they are
        /// joined by a comma with no space, for example "cough" and "fever" become "cough,fever".
        /// If both are empty, an empty string is passed.
        /// </summary>
        void SberAIlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string text = string.Empty;
            if (!MedicalExamination.Complaint.IsEmpty)
            {
                text += MedicalExamination.Complaint.Value;
            }
            if (!MedicalExamination.ObjectiveStatus.IsEmpty)
            {
                if (String.IsNullOrEmpty(text))
                {
                    text += MedicalExamination.ObjectiveStatus.Value;
                }
                else
                {
                    text += ",";
                    text += MedicalExamination.ObjectiveStatus.Value;
                }
            }
            SberAIForm form = new SberAIForm(text, MedicalExamination.Post);
            form.SchemaComponent = UIHelper.GetSchemaComponent(this);
            OpenFormProcess.Run(form, true);
            // The chosen MKB code and diagnosis are written back only when the form was not
            // discarded. The two bound controls are then refreshed to show the new values.
            if (!form.DiscardData)
            {
                MedicalExamination.Mkb.Value = form.MKB;
                MedicalExamination.Diagnosis.Value = form.Diagnosis;
                this.MkbLinkBox.RefreshData();
                DiagnosisTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Shared click handler. The text starts as the body text of the examination browser, when
        /// one exists. The SelectDiagSberButton path may replace it with the complaint box text,
        /// and the other path with a complaint extracted by one of two methods.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            
            string text = string.Empty;
            if (ExaminationBox.webBrowser1 != null)
            {
                text = ExaminationBox.GetTextBodyDocument();
            }
            if ((sender as Button).Name.Equals("SelectDiagSberButton"))
            {
                // Text typed in the complaint box takes priority over the browser text. An empty
                // box keeps the browser text.
                if (ComplaintTextBox.Text.Length > 0)
                {
                    text = ComplaintTextBox.Text;
                }
                SberAIForm form = new SberAIForm(text, MedicalExamination.Post);
                form.SchemaComponent = UIHelper.GetSchemaComponent(this);
                OpenFormProcess.Run(form, true);
                if (!form.DiscardData)
                {
                    MedicalExamination.Mkb.Value = form.MKB;
                    MedicalExamination.Diagnosis.Value = form.Diagnosis;
                    this.MkbLinkBox.RefreshData();
                    DiagnosisTextBox.RefreshData();
                }
            }
            else
            {
                // This path runs the "lanletia" process on a clone and never merges the clone
                // back, so it does not change the form's examination.
                MEDICAL_EXAMINATION clone = (MEDICAL_EXAMINATION)MedicalExamination.Clone();
                Process process = OpenFormProcess.Create(clone, true, "lanletia", false);
                if (DoctorClientModule.HideOldDesignControls)
                {
                    // The first table with the class "Complaint" supplies the text. If no such
                    // table is found, the browser body text from above is kept.
                    foreach (HtmlElement item in ExaminationBox.webBrowser1.Document.GetElementsByTagName("table"))
                    {
                        HTMLTableClass table = item.DomElement as HTMLTableClass;
                        if (table != null && table.className == "Complaint")
                        {
                            text = ExractContent(table);
                            break;
                        }
                    }
                } 
                else
                {
                    text = clone.Complaint.Value;
                }

                // The chosen text is passed to the process as the "symptoms" value before it runs.
                process.SetDataValue("symptoms", text);
                process.Run();
            }
        }
        
        private void AssociatedDiseasesListView_OnEdited(object sender, EventArgs e)
        {
            tnmsSetEnabled();
        }
        /// <summary>
        /// Keeps the TNM field and the registry button in line with the diagnosis. Without an
        /// oncology diagnosis, the TNMS value is cleared to null before the field is disabled, so
        /// no stale staging remains.
        /// </summary>
        private void tnmsSetEnabled()
        {
            if (isOnkoMkb())
            {
                tnmsMaskedTextBox1.Enabled = true;
                OnkRegistryButton.Enabled = true;
                ResfreshOnkRegisterButton();
            }
            else
            {
                MedicalExamination.TNMS.IsNull = true;
                tnmsMaskedTextBox1.RefreshData();
                tnmsMaskedTextBox1.Enabled = false;
                // This resets the button's tooltip and icon to neutral, undoing any state set by
                // ResfreshOnkRegisterButton.
                toolTip.SetToolTip(OnkRegistryButton, "Онкологический регистр");
                OnkRegistryButton.BackgroundImage = null;
                OnkRegistryButton.Enabled = false;
            }
        }

        private bool isOnkoMkb()
        {
            // The && stops HasOnkDiagnosis from being read when the oncology module is not loaded.
            return OncologyClientModule.IsLoaded() && MedicalExamination.HasOnkDiagnosis;
        }

        #endregion

        private void Arxivbutton_Click(object sender, EventArgs e)
        {            
            // Opens the patient's archive, excluding the current event by its id.
            OpenFormProcess.Run(new PatientArxiveForm(MedicalExamination.Post)
            {
                Patient = MedicalExamination.AmbulanceEvent.AmbulanceCard.Patient,
                ExcludeEventId = MedicalExamination.AmbulanceEvent.EventID.Value,
                SchemaComponent = UIHelper.GetSchemaComponent(this)
            }, true);
        }


        /// <summary>
        /// Runs the base template application first, then replays the route-date edit handler as if
        /// the user had edited that field.
        /// </summary>
        public override void TemplateApplied()
        {
            base.TemplateApplied();
            RouteDateDateBox_OnEdited(this, new EventArgs());
        }

        #region Онкологический регистр
        /// <summary>
        /// Shows a green icon when the patient's registry card is still open at the event date and
        /// one of its valid movement cards has a confirmed or a distrusted MKB equal to the
        /// examination's MKB. In every other case, including when no card exists, the default icon
        /// and an "add a record" tooltip are shown.
        /// </summary>
        private void ResfreshOnkRegisterButton()
        {
            ONK_REGISTRY currentOnkCard = MedicalExamination.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry;
            // The card counts as open when DateEnd is null or strictly after the event date. A
            // card ending on the event date itself does not count.
            if (currentOnkCard != null &&
                (currentOnkCard.DateEnd.IsNull || currentOnkCard.DateEnd.Value > MedicalExamination.AmbulanceEvent.EventDate.Value))
            {
                // ValidOnkMovementCards is requested with the event date as its single constant
                // parameter.
                LexemList paramList = new LexemList();
                paramList.Add(new ConstOperand(MedicalExamination.AmbulanceEvent.EventDate.Value));
                foreach (ONK_MOVEMENT_CARD movementCard in (ChildList)currentOnkCard.GetAttribute(new StepString("ValidOnkMovementCards", paramList)))
                {
                    string mkb = MedicalExamination.Mkb.Value;
                    // The && binds tighter than ||, so each MKB field is compared only when it is
                    // non-empty. Either match is enough.
                    if (!movementCard.ConfirmMKB.IsEmpty && movementCard.ConfirmMKB.Value == mkb ||
                        !movementCard.DistrustMKB.IsEmpty && movementCard.DistrustMKB.Value == mkb)
                    {
                        OnkRegistryButton.BackgroundImage = Properties.Resources.on_16_green;
                        toolTip.SetToolTip(OnkRegistryButton, "Существует запись в онко регистре");
                        return;
                    }
                }
            }
            OnkRegistryButton.BackgroundImage = Properties.Resources.on_16;
            toolTip.SetToolTip(OnkRegistryButton, "Необходимо добавить запись в онко регистр");
        }

        /// <summary>
        /// Edits the registry on a clone. If the patient has no registry card, one is created and
        /// linked both ways with the patient. The card's CurrentRecord points to the cloned
        /// examination.
        /// </summary>
        private void OnkRegistryButton_Click(object sender, EventArgs e)
        {
            MEDICAL_EXAMINATION clone = (MEDICAL_EXAMINATION)MedicalExamination.Clone();
            ONK_REGISTRY currentOnkCard = clone.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry;
            if (currentOnkCard == null)
            {
                currentOnkCard = (ONK_REGISTRY)clone.Apartment.GetInstance("AKUZ.ONK_REGISTRY", true);
                clone.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry = currentOnkCard;
                currentOnkCard.Patient = clone.AmbulanceEvent.AmbulanceCard.Patient;
            }
            currentOnkCard.CurrentRecord = clone;
            currentOnkCard = OpenFormProcess.Run(currentOnkCard, true, "ONKO", this) as ONK_REGISTRY;
            // Only a non-null result from the ONKO form merges the clone back. A cancel discards
            // the clone, including any card newly created on it.
            if (currentOnkCard != null)
            {
                MedicalExamination.MergeFrom(clone);
                MedicalExamination.AmbulanceEvent = MedicalExamination.AmbulanceEvent;
                MedicalExamination.AmbulanceEvent.AmbulanceCard = MedicalExamination.AmbulanceEvent.AmbulanceCard;
                MedicalExamination.AmbulanceEvent.AmbulanceCard.Patient = MedicalExamination.AmbulanceEvent.AmbulanceCard.Patient;

                // The button state is recomputed after the merge, because the registry card or its
                // movement cards may have changed.
                ResfreshOnkRegisterButton();
     
                this.SetDirty();
                RefreshData();
            }
        }
        #endregion


        private void FoundedClinrecs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the link's context menu at its top-left corner.
            FoundedClinrecs.ContextMenuStrip.Visible = true;
            FoundedClinrecs.ContextMenuStrip.Show(FoundedClinrecs, 0, 0);
        }

        /// <summary>
        /// Returns true only for an exact, case-sensitive match with one of the listed codes. For
        /// example, "I64" returns true but "I64.0" returns false, because only "I64" is listed. The
        /// dictionary values are unused, and TryGetValue only tests the key. The dictionary is
        /// rebuilt on every call. Adding a repeated key would throw, and a null mkb makes
        /// TryGetValue throw.
        /// </summary>
        private bool GetProtocol(string mkb)
        {
            Dictionary<string, object> protocols = new Dictionary<string, object>();
            protocols.Add("I20.0", null);
            protocols.Add("I21.0", null);
            protocols.Add("I21.1", null);
            protocols.Add("I21.2", null);
            protocols.Add("I21.3", null);
            protocols.Add("I21.4", null);
            protocols.Add("I21.9", null);
            protocols.Add("I22.0", null);
            protocols.Add("I22.1", null);
            protocols.Add("I22.8", null);
            protocols.Add("I22.9", null);
            protocols.Add("I24.0", null);
            protocols.Add("I24.8", null);
            protocols.Add("I24.9", null);
            protocols.Add("I60.0", null);
            protocols.Add("I60.1", null);
            protocols.Add("I60.2", null);
            protocols.Add("I60.3", null);
            protocols.Add("I60.4", null);
            protocols.Add("I60.5", null);
            protocols.Add("I60.6", null);
            protocols.Add("I60.7", null);
            protocols.Add("I60.8", null);
            protocols.Add("I60.9", null);
            protocols.Add("I61.0", null);
            protocols.Add("I61.1", null);
            protocols.Add("I61.2", null);
            protocols.Add("I61.3", null);
            protocols.Add("I61.4", null);
            protocols.Add("I61.5", null);
            protocols.Add("I61.6", null);
            protocols.Add("I61.8", null);
            protocols.Add("I61.9", null);
            protocols.Add("I62.0", null);
            protocols.Add("I62.1", null);
            protocols.Add("I62.9", null);
            protocols.Add("I63.0", null);
            protocols.Add("I63.1", null);
            protocols.Add("I63.2", null);
            protocols.Add("I63.3", null);
            protocols.Add("I63.4", null);
            protocols.Add("I63.5", null);
            protocols.Add("I63.6", null);
            protocols.Add("I63.8", null);
            protocols.Add("I63.9", null);
            protocols.Add("I64", null);
            protocols.Add("I69", null);
            protocols.Add("I69.0", null);
            protocols.Add("I69.1", null);
            protocols.Add("I69.2", null);
            protocols.Add("I69.3", null);
            protocols.Add("I69.4", null);
            protocols.Add("I69.8", null);
            protocols.Add("G45.0", null);
            protocols.Add("G45.1", null);
            protocols.Add("G45.2", null);
            protocols.Add("G45.3", null);
            protocols.Add("G45.4", null);
            protocols.Add("G45.8", null);
            protocols.Add("G45.9", null);
            protocols.Add("G46.0", null);
            protocols.Add("G46.1", null);
            protocols.Add("G46.2", null);
            protocols.Add("G46.3", null);
            protocols.Add("G46.4", null);
            protocols.Add("G46.5", null);
            protocols.Add("G46.6", null);
            protocols.Add("G46.7", null);
            protocols.Add("G46.8", null);
            protocols.Add("I20.1", null);
            protocols.Add("I20.8", null);
            protocols.Add("I20.9", null);
            protocols.Add("I25.0", null);
            protocols.Add("I25.1", null);
            protocols.Add("I25.2", null);
            protocols.Add("I25.3", null);
            protocols.Add("I25.4", null);
            protocols.Add("I25.5", null);
            protocols.Add("I25.6", null);
            protocols.Add("I25.8", null);
            protocols.Add("I25.9", null);
            protocols.Add("I48.0", null);
            protocols.Add("I48.1", null);
            protocols.Add("I48.2", null);
            protocols.Add("I48.9", null);
            protocols.Add("I50.0", null);
            protocols.Add("I50.1", null);
            protocols.Add("I50.9", null);
            object output = null;
            if (protocols.TryGetValue(mkb, out output)) return true;
            else return false;

        }
        /// <summary>
        /// Looks for an existing card note whose EMDR document type matches the type resolved for
        /// VIMIS_CONSULTATION_PROTOCOL_CUSTOM, and opens the first match. If none exists, it
        /// creates a note for the examination.
        /// </summary>
        private void SSZButton_Click(object sender, EventArgs e)
        {
            List<int> indexes = new List<int>();
            // The list passed to creation holds only the object-description index of
            // MEDICAL_EXAMINATION.
            indexes.Add(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MEDICAL_EXAMINATION").Index);
            int index = ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.VIMIS_CONSULTATION_PROTOCOL_CUSTOM").Index;
            EMDR_DOC_TYPE emdr = EMDRIntegrationProcess.GetEmdrDocType(index, false);
            CARD_NOTE current = null;
            foreach (CARD_NOTE card in MedicalExamination.CardNotes)
            {
                if (card.EmdrDocType.Equals(emdr))
                {
                    current = card;
                    break;
                }
            }
            if (current != null)
            {
                EMDRClientModule.CallOpenCardNoteProcess(this, current.CdaDocument);
            }
            else
            {
                // The form is marked dirty and refreshed only when creation returns a CARD_NOTE. A
                // null or different result changes nothing here.
                CARD_NOTE docnote = EMDRClientModule.CallCreateCardNoteAsyncProcess(MedicalExamination, index, this, indexes, null, emdr, false, true) as CARD_NOTE;
                if (docnote != null)
                {
                    SetDirty();
                    RefreshData();
                }
            }
        }
    }
}

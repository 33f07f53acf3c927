/*
 * Shows the add-in tabs of a medical examination: services done at the visit, child medical
 * records, paid services and medical certificates. CustomInitControls binds three controls to data
 * paths relative to the examination, and RefreshData decides once which tabs stay and then fills
 * the paid services list by hand, since that list has no data path. Most add and open handlers
 * follow one pattern: build or edit an entity on a clone, show it through OpenFormProcess, and
 * only when the form returns an object merge the clone back and call SetDirty. For an unlinked
 * paid service, activating its row creates an examination or a diagnostic result, links it to the
 * event service with relationship type _2, and derives an EVENT_SERVICE_RESULT and a performer row
 * from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra;
using AKUZ.Client;
using VCLib.Extensions.BaseObject;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using VCLib.Common;
using PriteTra.Client;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class CdaMedicalExaminationAddinsForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the bound object; the direct cast throws InvalidCastException when
        /// DataObjectAtPath is not a MEDICAL_EXAMINATION, so every handler below relies on the form
        /// being bound to one.
        /// </summary>
        private MEDICAL_EXAMINATION MedicalExaminationAddins { get { return (MEDICAL_EXAMINATION)DataObjectAtPath; } }

        public override string Caption
        {
            get
            {
                return "Действия на приеме";
            }
        }

        public CdaMedicalExaminationAddinsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each bound list gets a data path relative to the examination and an attribute list whose
        /// order matches its designer columns, so here code, name, ratio, MKB and UET fill the five
        /// columns in turn, with the ratio shown under the count header.
        /// </summary>
        protected override void CustomInitControls()
        {
            ServicesListView.SetDataPath(MEDICAL_EXAMINATION.sicDoctorVisitServices);
            ServicesListView.SmallImageList = null;
            ServicesListView.Attributes = new PathsList {
                new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode),
                new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName),
                AMBULANCE_SURGICAL_OPERATION.siaRatio,   
                AMBULANCE_SURGICAL_OPERATION.siaMkbCode,
                AMBULANCE_SURGICAL_OPERATION.siaUet };

            Connect(ServicesListView);

            // The records tab reaches the event's ambulance records through the card record's
            // ambulance event; Context is assigned before Connect so the control has it when it is
            // wired to the form.
            DbcChildCollectionControl.SetDataPath(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, 
                AMBULANCE_EVENT.sicAmbulanceRecords));
            DbcChildCollectionControl.Context = Context;
            Connect(DbcChildCollectionControl);

            // Attributes follow the column collection order (number, open date, close date), not
            // the designer DisplayIndex values, which show the close date column first; the close
            // date is read through the certificate's close record.
            MedicalSertificateListView.SetDataPath(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sicMedicalCertificates));
            MedicalSertificateListView.SmallImageList = null;
            MedicalSertificateListView.Attributes = new PathsList {
                new Path(MEDICAL_CERTIFICATE.siaCertificateNumber),
                new Path(MEDICAL_CERTIFICATE.siaOpenDate),
                new Path(MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose) };

            Connect(MedicalSertificateListView);
           }

        /// <summary>
        /// Guards the tab layout step in RefreshData so it runs once; pages removed from the
        /// TabControl are not added back anywhere in this form.
        /// </summary>
        private bool firstRefresh = true;

        public override void RefreshData()
        {
            // Example: an event with two event services loses the medical services and medical
            // records tabs and keeps paid services and certificates; an event with none loses only
            // the paid services tab.
            if (firstRefresh)
            {
                if (MedicalExaminationAddins.AmbulanceEvent.EventServices.Count > 0)
                {
                    tabControl2.TabPages.Remove(tabPage1);   //medical services
                    tabControl2.TabPages.Remove(tabPage18);   //medical records
                }
                else
                {
                    tabControl2.TabPages.Remove(tabPage3);   //paid services
                }
                firstRefresh = false;
            }
            // Unlike the step above, this check runs on every refresh: an emergency event with no
            // doctor visit never shows the medical services tab.
            if (MedicalExaminationAddins.DoctorVisit == null && 
                MedicalExaminationAddins.AmbulanceEvent is EMERGENCY_EVENT)
            {
                tabControl2.TabPages.Remove(tabPage1);
            }
            // The base refresh updates the bound controls first; the paid services list is not
            // bound, so RefreshNoDbcControls fills it afterwards.
            base.RefreshData();
            RefreshNoDbcControls();
        }

        /// <summary>
        /// Extends the base paths with the examination type and date; ServicesListView_OnAdd also
        /// calls this with a null context to pick the medical service sub-paths it asks the list
        /// form to fetch.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.sichMedicalExaminationType));
            pathsCollection.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
            return pathsCollection;
        }

        /// <summary>
        /// Opens the first certificate that has no close record instead of adding another; only
        /// when every certificate is closed, or there are none, does it save the form and create a
        /// new one.
        /// </summary>
        private void MedicalSertificateListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            try
            {
                AMBULANCE_EVENT ambul_new = (AMBULANCE_EVENT)MedicalExaminationAddins.AmbulanceEvent.Clone();

				bool find = false;
				MEDICAL_CERTIFICATE medicalSertificate;
				// The loop stops at the first certificate whose MedicalCertificateClose is null,
				// so with several open certificates only the earliest in the collection is
				// offered.
				foreach (MEDICAL_CERTIFICATE mc in MedicalExaminationAddins.AmbulanceEvent.MedicalCertificates)
				{
					//если лист нетрудоспособности не закрыт, то открываем его, а не создаем новый
					if (mc.MedicalCertificateClose == null)
					{
						medicalSertificate = mc;
						// The open certificate is shown with the "doctorform" form name and the
						// certificates path; a non-null result counts as accepted, marks the form
						// dirty and reloads the list.
						medicalSertificate =
							OpenFormProcess.Run(medicalSertificate, true,
														   "doctorform", this,
														   new Path(
															   AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
															   AMBULANCE_EVENT.sicMedicalCertificates)) 
															   as
							MEDICAL_CERTIFICATE;
						if (medicalSertificate != null)
						{
							SetDirty();
							MedicalSertificateListView.RefreshData();
						}
						// Set whether or not the form returned a certificate, so cancelling the
						// edit of an open certificate never falls through to creating a new one.
						find = true;
						break;
					}
				}
				
				//если не нашли начинаем создания нового листа
				if (!find)
                {
                    // Short-circuit order: nothing happens unless IsValid passes, and the question
                    // box appears only for an unsaved examination; an already saved one goes
                    // straight on.
                    if (IsValid() &&
                        (!DataObjectAtPath.IsNew ||
                        DialogResult.Yes ==
                        MessageBox.Show("Перед добавлением нового листа нетрудоспособности необходимо сохранить форму.",
                            "Добавление листа нетрудоспособности", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Asterisk)))
                    {
                        // DoSave runs before the event is cloned again, so the new certificate is
                        // built on a copy taken after the save.
                        DoSave();

                        ambul_new = (AMBULANCE_EVENT)MedicalExaminationAddins.AmbulanceEvent.Clone();

                        // The certificate is created as a child of the clone's certificate
                        // collection and also added to its ambulance records, taking posting date,
                        // post and MKB code from the examination.
                        medicalSertificate = (MEDICAL_CERTIFICATE)ambul_new.MedicalCertificates.AddNewChild();
                        medicalSertificate.PostingDate.
                            Value = MedicalExaminationAddins.ExaminationDate.Value;
                        ambul_new.AmbulanceRecords.Add(medicalSertificate);
                        medicalSertificate.Post = MedicalExaminationAddins.Post;

                        medicalSertificate.MKBCode.Value = MedicalExaminationAddins.Mkb.Value;

                        medicalSertificate =
                            OpenFormProcess.Run(medicalSertificate, true,
                                                                           "doctorform", this,
                                                                           new Path(
                                                                               AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                                               AMBULANCE_EVENT.sicMedicalCertificates)) 
                                                                               as
                            MEDICAL_CERTIFICATE;
                        if (medicalSertificate != null)
                        {
                            // The clone is merged into the live event only when the certificate
                            // form returns an object; otherwise the live event is left as it was.
                            MedicalExaminationAddins.AmbulanceEvent.MergeFrom(ambul_new);
                            SetDirty();
                            MedicalSertificateListView.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in either branch is passed to ExceptionHandler.Catch and not
                // rethrown, so the handler always returns normally.
                ExceptionHandler.Catch(ex);
            }

        }

        /// <summary>
        /// Removes every selected operation from the event's ambulance records after one OK
        /// confirmation; Cancel removes nothing, and SetDirty is called once per removed item.
        /// </summary>
        private void ServicesListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show(this,
                "Удалить выбранный обьект",
                "Удаление услуги",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question))
            {
                foreach (AMBULANCE_SURGICAL_OPERATION operation in e.DataObjects)
                {
                    MedicalExaminationAddins.AmbulanceEvent.AmbulanceRecords.Remove(
                        operation);
                    SetDirty();
                }
            }
        }

        private void ServicesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Both values are needed below: the post's speciality and the examination date build
            // the service filter, and the date also becomes the operation and posting date.
            if(MedicalExaminationAddins.Post == null || MedicalExaminationAddins.ExaminationDate.IsNull)
            {
                MessageBox.Show(this,
                "Не выбран врач или дата осмотра",
                "Добавление услуги",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                return;
            }
            // Multi-select list of medical services; fetch attributes combine the display name,
            // the service sub-paths taken from GetRequiredAttributes, and service cost UET and
            // date, performer LPU and age group criteria and LPU paths.
            StandardListFormParameters lfScope = new StandardListFormParameters();
            lfScope.Entity = "AKUZ.MEDICAL_SERVICE";

            lfScope.FetchAttributes = new PathsCollection();
            lfScope.FetchAttributes.Add(BaseObject.SSDisplayName);
            lfScope.FetchAttributes.Add(GetRequiredAttributes(null).
                GetCollection(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"),                
                AMBULANCE_SURGICAL_OPERATION.sipMedicalService)));
            lfScope.FetchAttributes.Add(new Path(
                MEDICAL_SERVICE.sicServiceCosts,
                SERVICE_COST.siaUet));
            lfScope.FetchAttributes.Add(MEDICAL_SERVICE.sipPerformerLpu);
            lfScope.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts,SERVICE_COST.siaDate));
            lfScope.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
            lfScope.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.sipLpuMain));
            lfScope.MultiSelect = true;

            // Hidden filter, all conditions joined: a speciality row matches the post's
            // speciality, DateBegin is on or before the examination date, and DateEnd is after it
            // or null. Example: for an examination on the 10th, a service ending on the 10th is
            // excluded because the end test is strictly greater.
            Criteria lfConditionsCriteria = new Criteria();
            lfConditionsCriteria.Add(new CriterionChildExists
            {
                EntityName = "AKUZ.MIDICAL_SERVICE_SPECIALITY",
                Path = MEDICAL_SERVICE.sicMidicalServiceSpecialitys,
                Condition = new Criterion(MIDICAL_SERVICE_SPECIALITY.sipSpeciality,
                         new ConstOperand(MedicalExaminationAddins.Post.Speciality.PrimaryKey))
            });
            lfConditionsCriteria.Add(
                new Criterion(MEDICAL_SERVICE.siaDateBegin, new ConstOperand(MedicalExaminationAddins.ExaminationDate.Value), CriterionOperator.LessOrEqual));
            lfConditionsCriteria.Add(new Criteria(ConditionType.Or) {
             new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(MedicalExaminationAddins.ExaminationDate.Value), CriterionOperator.Greater),
             new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(null))
            });
            // Only services with no performer LPU are offered.
            lfConditionsCriteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            lfScope.HiddenFilterLexem = lfConditionsCriteria;

            // The list returns one MEDICAL_SERVICE or a QueryResult; both are turned into one list
            // so the code below treats them alike.
            object services = OpenListProcess.Run(lfScope, true);
            if (services != null)
            {
                List<MEDICAL_SERVICE> listService = new List<MEDICAL_SERVICE>();
                if (services is MEDICAL_SERVICE)
                    listService.Add((MEDICAL_SERVICE)services);
                else
                {
                    foreach (MEDICAL_SERVICE service in (QueryResult)services)
                        listService.Add(service);
                }

                // The new operation is built on a clone of the examination, in the clone's
                // apartment, and added to the clone's event records with post, performing post and
                // both dates taken from the examination.
                MEDICAL_EXAMINATION examinationBeforeChanges = (MEDICAL_EXAMINATION)MedicalExaminationAddins.Clone(); 

                AMBULANCE_SURGICAL_OPERATION operation = (AMBULANCE_SURGICAL_OPERATION)examinationBeforeChanges.Apartment.GetInstance("AKUZ.AMBULANCE_SURGICAL_OPERATION", true);
                examinationBeforeChanges.AmbulanceEvent.AmbulanceRecords.Add(operation);
                operation.Post = examinationBeforeChanges.Post;
                operation.PerformedServicePost = examinationBeforeChanges.Post;
                operation.OperationDate.Value = examinationBeforeChanges.ExaminationDate.Value;
                operation.PostingDate.Value = examinationBeforeChanges.ExaminationDate.Value;
                // The first chosen service goes to this operation and is removed from the list;
                // the rest go to the form as the "services" parameter. Example: three chosen
                // services give one operation here and a list of two to the form.
                operation.MedicalService = listService[0];
                listService.RemoveAt(0);
                // UET is copied only when a service cost is found for the event, service and
                // operation date and its Uet is not null; otherwise the operation keeps its own
                // value.
                SERVICE_COST serviceCost = OperatorClientModule.GetServiceCost(operation.AmbulanceEvent, operation.MedicalService, operation.OperationDate.Value);
                if (serviceCost != null && !serviceCost.Uet.IsNull)
                    operation.Uet.Value = serviceCost.Uet.Value;
                // Create is used instead of Run so the "services" parameter can be set before Run;
                // the result is read from the returned map by the process itself.
                Process p = OpenFormProcess.Create(operation, true, this.ServicesListView.FormContext,
                    this, new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION")));
                p.SetParameterValue("services", listService);
                operation = p.Run()[p] as AMBULANCE_SURGICAL_OPERATION;

                // A non-null result merges the clone into the live examination, marks the form
                // dirty and reloads the list.
                if (operation != null)
                {
                    MedicalExaminationAddins.MergeFrom(examinationBeforeChanges);
                    SetDirty();
                    ServicesListView.RefreshData();
                }
            }
        }

        private void ServicesListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Acts only when exactly one row is selected; the selected operation is cloned, edited
            // in the form, and merged back into the selected object only when the form returns
            // one.
            if (ServicesListView.SelectedItems.Count == 1)
            {
                AMBULANCE_SURGICAL_OPERATION operation =
                    (AMBULANCE_SURGICAL_OPERATION)
                    ((AMBULANCE_SURGICAL_OPERATION)ServicesListView.SelectedObject).Clone();
                operation = OpenFormProcess.Run(operation, true, this.ServicesListView.FormContext,
                    this,
                    new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"))) as
                    AMBULANCE_SURGICAL_OPERATION;
                if (operation != null)
                {
                    ((AMBULANCE_SURGICAL_OPERATION)ServicesListView.SelectedObject).MergeFrom(
                    operation);
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Appends one row per event service: service name, whether a type _2 medical record
        /// exists, whether an EVENT_SERVICE_RESULT exists, and whether the service is paid.
        /// </summary>
        private void RefreshNoDbcControls()
        {

            foreach (EVENT_SERVICE service in MedicalExaminationAddins.AmbulanceEvent.EventServices)
            {

                // Records linked to the service with relationship type _2; the first one, if any,
                // is the record the row opens later.
                List<MEDICAL_RECORD> records = service.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._2);
                if (records.Count > 0)
                {
                    foreach (MEDICAL_RECORD record in records)
                    {
                        if (record != null)
                        {
                            if (object.Equals(record.MedicalRecordID.Value, MedicalExaminationAddins.MedicalRecordID.Value))
                                continue;
                        }
                    }
                }

                Element element = new Element();
                
                ListViewItem newItem = new ListViewItem(service.MedicalService.Name.Value);



                // The Element tag keeps the service and its first linked record, or null when
                // there is none; PaiServicesListView_ItemActivate uses that null to choose between
                // creating and opening a record.
                if (records.Count > 0)
                {
                    element.service = service;
                    element.record = records[0];
                    newItem.Tag = element;
                    newItem.SubItems.Add("Имеет");
                }
                else
                {
                    element.service = service;
                    element.record = null;
                    newItem.Tag = element;
                    newItem.SubItems.Add("Отсутствует");
                }

                if (service.EventServiceResult != null) 
                    newItem.SubItems.Add("Имеет");
                else
                    newItem.SubItems.Add("Отсутствует");

                // The paid flag is read through GetAttribute and unboxed to bool for the last
                // column.
                if (!(bool)service.GetAttribute(EVENT_SERVICE.siaIsPaidService))
                    newItem.SubItems.Add("Не оплачена");
                else
                    newItem.SubItems.Add("Оплачена");

                PaiServicesListView.Items.Add(newItem);
            }
        }

        /// <summary>
        /// A row with a linked record opens it with the "paid_service_doctor" form; a row without
        /// one creates an examination for a DENTIST_SERVICE and a diagnostic result for any other
        /// service.
        /// </summary>
        private void PaiServicesListView_ItemActivate(object sender, EventArgs e)
        {
            ListViewItem selectedItem = PaiServicesListView.SelectedItems[0];
            if (selectedItem != null)
            {
                Element element = (Element)selectedItem.Tag;
                EVENT_SERVICE service = element.service;

                if (element.record == null)
                {

                    if (service.MedicalService is DENTIST_SERVICE)
                    {
                        // An unpaid service is refused unless
                        // PaidServicesClientModule.IsCrazyClinic is set; the same check guards
                        // both branches.
                        if (!PaidServicesClientModule.IsCrazyClinic && !(bool)service.GetAttribute(EVENT_SERVICE.siaIsPaidService))
                        {
                            MessageBox.Show("Услуга не оплачена.", "Информация");
                            return;
                        }
                        CreateMedicalExamination(service);
                    }
                    else
                    {
                        if (!PaidServicesClientModule.IsCrazyClinic && !(bool)service.GetAttribute(EVENT_SERVICE.siaIsPaidService))
                        {
                            MessageBox.Show("Услуга не оплачена.", "Информация");
                            return;
                        }
                        CreateAloneDiagnosticResult(service);
                    }
                }
                else
                {
                    OpenFormProcess.Run(element.record, true, "paid_service_doctor", true);
                }
            }
        }

        /// <summary>
        /// Builds a doctor inspection with a new MEDICAL_EXAMINATION_MAIN on the cloned service's
        /// ambulance event; returns true and merges the clone into the service only when the
        /// examination form returns a record, otherwise false.
        /// </summary>
        private bool CreateMedicalExamination(EVENT_SERVICE service)
        {
            EVENT_SERVICE newSerivce = (EVENT_SERVICE)service.Clone();
            MEDICAL_RECORD newRecord = null;
            AMBULANCE_EVENT newAmbulance = newSerivce.AmbulanceEvent;
            MEDICAL_RECORD ambExam = null;

            // When the service has a relationship of the Необходимое type, its first record is
            // linked to the new examination with relationship type 2.
            if (newSerivce.ServiceRelationShips.Count > 0)
            {
                List<MEDICAL_RECORD> records = newSerivce.GetServiceRelationByType(SERVICE_RELATION_SHIPS.enServiceRelationShipTypeEnum.Необходимое.Value);
                if (records.Count > 0)
                    ambExam = records[0].GetTheSame();
            }
 
            AMBULANCE_DOCTOR_INSPECTION accounting = newAmbulance.Apartment.GetInstance("AKUZ.AMBULANCE_DOCTOR_INSPECTION", true) as AMBULANCE_DOCTOR_INSPECTION;
            accounting.MedicalExamination = accounting.Apartment.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true) as AKUZ.Entities.MEDICAL_EXAMINATION_MAIN;
            if (ambExam != null)
            {
                MEDICAL_RECORD_RELATIONSHIP relationshipNew = (MEDICAL_RECORD_RELATIONSHIP)accounting.MedicalExamination.Relationships.AddNewChild();
                relationshipNew.RelationshipType.Value = 2;
                relationshipNew.MedicalRecordLink = ambExam;
                
            }
            // The inspection is added to the event's doctor visits and doctor inspections, and its
            // examination to the ambulance records, before the form opens.
            accounting.AmbulanceEvent = newAmbulance;
            newAmbulance.DoctorVisits.Add(accounting);
            newAmbulance.AmbulanceRecords.Add(accounting.MedicalExamination);
            newAmbulance.DoctorInspections.Add(accounting);
            accounting.MedicalExamination.Post = LocalConfiguration.CurrentPost;
            // The entry type is looked up in the form's EnumHolder by the "EntryType" key and the
            // Secondary value, inside the inspection's apartment.
            accounting.EntryType = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["EntryType", (int)ENTRY_BASE.EntryTypes.Secondary, accounting.Apartment] as
                             ENUMS;
            // Examination and posting dates take the date part of LocalConfiguration.GetDateTime,
            // and the post is the current one; the returned examination later overwrites the visit
            // date and post.
            accounting.MedicalExamination.ExaminationDate.Value = LocalConfiguration.GetDateTime().Date;
            accounting.MedicalExamination.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            newRecord =
                OpenFormProcess.Run(accounting.MedicalExamination, true,
                    "paid_service_doctor", this) as MEDICAL_EXAMINATION;
            if (newRecord != null)
            {
                accounting.VisitDate.Value = ((MEDICAL_EXAMINATION)newRecord).ExaminationDate.Value;
                accounting.Post = newRecord.Post;
                // The new record is tied to the service clone with relationship type _2, which is
                // the type RefreshNoDbcControls and CreateEventServiceResult look for.
                SERVICE_RELATION_SHIPS newRelationship = (SERVICE_RELATION_SHIPS)newSerivce.ServiceRelationShips.AddNewChild();
                newRelationship.RelationshipType.Value = (int)SERVICE_RELATION_SHIPS._RelationshipType._2;
                newRelationship.MedicalRecord = newRecord;
                CreateEventServiceResult(newSerivce);
                service.MergeFrom(newSerivce);
                SetDirty();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same flow as CreateMedicalExamination, but it creates a DIAGNOSTICS_RESULTS on a clone
        /// of the service's ambulance event and returns true only when the form returns a result.
        /// </summary>
        private bool CreateAloneDiagnosticResult(EVENT_SERVICE service)
        {
            EVENT_SERVICE newSerivce = (EVENT_SERVICE)service.Clone();
            MEDICAL_RECORD newRecord = null;
            AMBULANCE_EVENT newAmbulance = (AMBULANCE_EVENT)newSerivce.AmbulanceEvent.Clone();
            MEDICAL_RECORD ambExam = null;

            if (newSerivce.ServiceRelationShips.Count > 0)
            {
                List<MEDICAL_RECORD> records = newSerivce.GetServiceRelationByType(SERVICE_RELATION_SHIPS.enServiceRelationShipTypeEnum.Необходимое.Value);
                if (records.Count > 0)
                    ambExam = records[0].GetTheSame();
            }

            DIAGNOSTICS_RESULTS accounting = newAmbulance.Apartment.GetInstance("AKUZ.DIAGNOSTICS_RESULTS", true) as DIAGNOSTICS_RESULTS;
            if (ambExam != null)
            {
                MEDICAL_RECORD_RELATIONSHIP relationshipNew = (MEDICAL_RECORD_RELATIONSHIP)accounting.Relationships.AddNewChild();
                relationshipNew.RelationshipType.Value = 2;
                relationshipNew.MedicalRecordLink = ambExam;
            }
            accounting.AmbulanceEvent = newAmbulance;
            accounting.AmbulanceEvent.DiagnosticsResultss.Add(accounting);
            // The research is the service's medical service taken in the result's apartment; the
            // casts here and in the loop below throw unless the medical service is a RESEARCH.
            accounting.Research = (RESEARCH)newSerivce.MedicalService.GetTheSame(accounting.Apartment);
            // An analysis link is added only when the service has a non-empty analysis template,
            // carrying the template selection over.
            if (!newSerivce.AnalisisTemplate.IsEmpty)
            {
                ANALYSIS_DIAGNOSTIC_RESULT_LINK link = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)accounting.Apartment.GetInstance("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK", true);
                link.TemplateSelection.Value = newSerivce.AnalisisTemplate.Value;
                accounting.AnalysisDiagnosticResultLink = link;
            }
            // One DIAGNOSTIC_PARAMS row is created per research parameter, so the form opens with
            // every parameter listed.
            foreach (RESEARCH_PARAMS param in ((RESEARCH)newSerivce.MedicalService).Parameters)
            {
                DIAGNOSTIC_PARAMS newParams = (DIAGNOSTIC_PARAMS)accounting.Parameters.AddNewChild();
                newParams.Parameter = param;
            }

            accounting.AmbulanceEvent.AmbulanceCard = accounting.AmbulanceEvent.AmbulanceCard;
            accounting.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            accounting.Post = LocalConfiguration.CurrentPost;
            // The result is added both to the card's ambulance records and to the cloned event's
            // records before the form opens.
            accounting.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.Add(accounting);
            newAmbulance.AmbulanceRecords.Add(accounting);
            newRecord =
                OpenFormProcess.Run(accounting, true,
                    "paid_service_doctor", this) as DIAGNOSTICS_RESULTS;
            if (newRecord != null)
            {
                SERVICE_RELATION_SHIPS newRelationship = (SERVICE_RELATION_SHIPS)newSerivce.ServiceRelationShips.AddNewChild();
                newRelationship.RelationshipType.Value = (int)SERVICE_RELATION_SHIPS._RelationshipType._2;
                newRelationship.MedicalRecord = newRecord;
                CreateEventServiceResult(newSerivce);
                service.MergeFrom(newSerivce);
                SetDirty();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does nothing unless the service has a type _2 record; otherwise creates an
        /// EVENT_SERVICE_RESULT from the first such record with cost, code, name and a count of 1,
        /// then adds a performer row.
        /// </summary>
        private void CreateEventServiceResult(EVENT_SERVICE service)
        {
            MEDICAL_RECORD record = null;
            
            if (service.ServiceRelationShips.Count > 0)
            {
                List<MEDICAL_RECORD> records = service.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._2);
                if (records.Count > 0)
                {
                    record = records[0];
                    EVENT_SERVICE_RESULT result =
                        (EVENT_SERVICE_RESULT)service.Apartment.GetInstance("AKUZ.EVENT_SERVICE_RESULT", true);
                    service.EventServiceResult = result;
                    result.Cost.Value = service.Cost.Value;
                    result.ServiceCode.Value = service.MedicalService.Code.Value;
                    result.ServiceCount.Value = 1;
                    result.ServiceName.Value = service.MedicalService.Name.Value;

                    // Each branch adds the attributes it reads to FetchAttributes before Fetch, so
                    // the date, MKB, diagnosis and post are loaded before they are copied.
                    if (record is MEDICAL_EXAMINATION)
                    {
                        ((MEDICAL_EXAMINATION)record).FetchAttributes.Add(
                            MEDICAL_EXAMINATION.siaExaminationDate);
                        ((MEDICAL_EXAMINATION)record).FetchAttributes.Add(
                            MEDICAL_EXAMINATION.siaMkb);
                        ((MEDICAL_EXAMINATION)record).FetchAttributes.Add(
                            MEDICAL_EXAMINATION.siaDiagnosis);
                        ((MEDICAL_EXAMINATION)record).FetchAttributes.Add(
                            MEDICAL_RECORD.sipPost);

                        ((MEDICAL_EXAMINATION)record).Fetch();

                        result.Date.Value = ((MEDICAL_EXAMINATION)(MEDICAL_EXAMINATION)record).
                            ExaminationDate.Value;
                        result.Mkb.Value = ((MEDICAL_EXAMINATION)(MEDICAL_EXAMINATION)record).Mkb.Value;
                        result.Diagnosis.Value = ((MEDICAL_EXAMINATION)(MEDICAL_EXAMINATION)record).
                            Diagnosis.Value;
                        // Examinations and diagnostic results give the Created status; a
                        // CANCEL_DIAGNOSTICS gives NotExecutable, with its cancel date as the date
                        // and its reason stored in Diagnosis.
                        result.Status.Value = (int)EventServiceResultStatus.Created;
                    }

                    else if (record is DIAGNOSTICS_RESULTS)
                    {
                        ((DIAGNOSTICS_RESULTS)record).FetchAttributes.Add(
                            DIAGNOSTICS_RESULTS.siaPostingDate);
                        ((DIAGNOSTICS_RESULTS)record).FetchAttributes.Add(
                            DIAGNOSTICS_RESULTS.siaMkb);
                        ((DIAGNOSTICS_RESULTS)record).FetchAttributes.Add(
                            DIAGNOSTICS_RESULTS.siaDiagnosis);
                        ((DIAGNOSTICS_RESULTS)record).FetchAttributes.Add(
                            MEDICAL_RECORD.sipPost);

                        ((DIAGNOSTICS_RESULTS)record).Fetch();

                        result.Date.Value = ((DIAGNOSTICS_RESULTS)record).PostingDate.Value;
                        result.Mkb.Value = ((DIAGNOSTICS_RESULTS)record).Mkb.Value;
                        result.Diagnosis.Value = ((DIAGNOSTICS_RESULTS)record).Diagnosis.Value;
                        result.Status.Value = (int)EventServiceResultStatus.Created;
                    }

                    else if (record is CANCEL_DIAGNOSTICS)
                    {
                        ((CANCEL_DIAGNOSTICS)record).FetchAttributes.Add(
                            CANCEL_DIAGNOSTICS.siaDateCancel);
                        ((CANCEL_DIAGNOSTICS)record).FetchAttributes.Add(
                            CANCEL_DIAGNOSTICS.siaCancelReason);
                        ((CANCEL_DIAGNOSTICS)record).FetchAttributes.Add(
                            MEDICAL_RECORD.sipPost);

                        ((CANCEL_DIAGNOSTICS)record).Fetch();

                        result.Date.Value = ((CANCEL_DIAGNOSTICS)record).DateCancel.Value;
                        result.Diagnosis.Value = ((CANCEL_DIAGNOSTICS)record).CancelReason.Value;
                        result.Status.Value = (int)EventServiceResultStatus.NotExecutable;
                    }

                    // The post is read from the record whatever its type.
                    result.Post = record.Post;


                    // The performer row copies the result's creation time, date and post, records
                    // the current user, and gets a fixed comment naming it the main performer of
                    // the service.
                    EVENT_SERVICE_PERFORMER performers = (EVENT_SERVICE_PERFORMER)service.EventServicePerformers.AddNewChild();
                    performers.CreationDateTime.Value = result.CreationDateTime.Value;
                    performers.Date.Value = result.Date.Value;
                    performers.Comment.Value = "Основной исполнитель услуги";
                    performers.CreatorUser = LocalConfiguration.CurrentUser;
                    performers.Post = result.Post;
                }
            }
        }

        /// <summary>
        /// The sender is a ToolStripMenuItem whose Tag is an int entity code; an instance is made
        /// in a clone's apartment only to test its type, and an AGED_QUESTIONNAIRE_RECORD is
        /// refused with a warning.
        /// </summary>
        private void DbcChildCollectionControl_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            int code = (int)((ToolStripMenuItem)sender).Tag;
            BaseObject obj = DataObject.Clone().Apartment.GetInstance(code, true) as
                             BaseObject;
            if (obj is AGED_QUESTIONNAIRE_RECORD)
            {
                MessageBox.Show("С данной формы заполнение недоступно ", "Заполнение опроса \"Возраст не помеха\"",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Every type other than the questionnaire leaves e.Handled false.
            e.Handled = false;
        }

        /// <summary>
        /// Tag payload for paid service rows: the event service and its first type _2 medical
        /// record, or null when it has none.
        /// </summary>
        private class Element
        {
            public EVENT_SERVICE service;
            public MEDICAL_RECORD record;
        }
    }
}

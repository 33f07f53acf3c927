/*
 * Event handlers for a hospital stay form that create, edit and remove records hanging off the
 * current movement and its emergency event. Most editors follow one pattern: clone the parent,
 * create or copy the child inside the clone, open it with OpenFormProcess.Run, and merge back only
 * when the form returns an object, so a cancelled form leaves the real data untouched; each merge
 * is followed by SetDirty and usually RefreshData. Removing a direction is deferred:
 * DelButton_Click parks it in directionForDelete, CreateSaveProcess turns it into a delete step of
 * the save, and Save clears the field afterwards. RefreshDatP0s fills Dat_P0 on movement results
 * from a later matching result, only for regions 1 and 3.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Entities.Attributes;
using PriteTra.Expression;
using VCLib.Diagnostics;
using PriteTra.UI.Common;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra.UI;
using PriteTra.Processes.LowLevel;
using PriteTra.Processes.UI;
using LinkLabel = System.Windows.Forms.LinkLabel;

namespace AKUZ.Client
{
    public partial class MainHospitalForm : AKUZDataForm
    {
        /// <summary>
        /// For each result, scans only the results after it in collection order; a later result
        /// counts when it has the same division, the outcome equal to HospitalOutcome item 19, and
        /// a DatOut equal to this result's DatIn. Dat_P0 then takes that later result's DatIn, and
        /// if several match, the last one wins. With results A, B, C, A is compared with B and C, B
        /// with C, and C with nothing. A result with no match keeps its Dat_P0.
        /// </summary>
        private void RefreshDatP0s()
        {
            if (LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 3)
            {
                IEnumerator<BaseObject> movIt = ((IEnumerable<BaseObject>)Movement.MovementResults).GetEnumerator();
                IEnumerator<BaseObject> otherIt = ((IEnumerable<BaseObject>)Movement.MovementResults).GetEnumerator();
                while (movIt.MoveNext())
                {
                    MOVEMENT_RESULT res = (MOVEMENT_RESULT)movIt.Current;
                    while (otherIt.MoveNext() && !ReferenceEquals(otherIt.Current, movIt.Current)) ;
                    while (otherIt.MoveNext())
                    {
                        MOVEMENT_RESULT newRes = (MOVEMENT_RESULT)otherIt.Current;
                        if (newRes.Division.EqualsTo(res.Division) && (newRes.HospitalOutcome.EqualsTo(UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["HospitalOutcome", 19, null]) && DateTime.Equals(newRes.DatOut.Value, res.DatIn.Value)))
                            res.Dat_P0.Value = newRes.DatIn.Value;
                    }
                    // Rewinds the second enumerator so the skip step can find the next outer item
                    // from the start.
                    otherIt.Reset();
                }
            }
        }

        /// <summary>
        /// Adds a delete of the parked direction to the normal save process, tied to the
        /// KERNEL_UPDATE step of DataObject. When nothing is parked, the base process is returned
        /// unchanged.
        /// </summary>
        protected override VCLib.Common.Process CreateSaveProcess()
        {
            VCLib.Common.Process SaveProcess = base.CreateSaveProcess();
            if (directionForDelete != null)
            {
                VCLib.Common.Process del = KernelDeleteProcess.Create(directionForDelete.GetTheSame<DIRECTION_BASE>());
                del.SetDependencyOn("KERNEL_UPDATE", DataObject);
                SaveProcess.Add(del);
            }
            return SaveProcess;
        }


        protected override void Save()
        {
            base.Save();
            // Cleared only after base.Save returns, so the next save does not try to delete the
            // same direction again; if base.Save throws, the direction stays parked.
            directionForDelete = null;
        }

        /// <summary>
        /// Does nothing without a selected result. The new epicris is prefilled from the selected
        /// movement result and built on a clone of the movement, which is merged back only if the
        /// form returns it.
        /// </summary>
        private void CreateEpicrisMenuItem_Click(object sender, EventArgs e)
        {
            if (MovResListView.SelectedObject != null)
            {
                MOVEMENT mov = (MOVEMENT)Movement.Clone();
                HOSPITAL_SUMMARY_EPICRIS HospitalSummaryEpicris = (HOSPITAL_SUMMARY_EPICRIS)mov.HospitalSummaryEpicriss.AddNewChild();
                UIHelper.GetComponent<DoctorHospitalClientModule>(this, DoctorHospitalClientModule.Key).FillEpicris(HospitalSummaryEpicris, (MOVEMENT_RESULT)MovResListView.SelectedObject);
                HospitalSummaryEpicris = OpenFormProcess.Run(HospitalSummaryEpicris, true, null, this, new Path(MOVEMENT.sicHospitalSummaryEpicriss)) as HOSPITAL_SUMMARY_EPICRIS;
                if (HospitalSummaryEpicris != null)
                {
                    Movement.MergeFrom(mov);
                    HospitalSummaryEpicrissListView.RefreshData();
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Saved records cannot be deleted from here when exactly one is chosen. Otherwise, after
        /// confirmation, the selected record is deleted only if its post belongs to the current
        /// user's division.
        /// </summary>
        private void RouteToResVcLibListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            if (e.DataObjects.Count == 1 && !((ROUTE_TO_DIAGNOSTICS)e.DataObjects[0]).IsNew)
            {
                MessageBox.Show(this, "Удаление сохраненных направлений не предусмотрено. Воспользуйтесь кнопкой \"Отменить исследование\".", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                if (DialogResult.OK == MessageBox.Show(this, "Удалить запись?", "Удаление записи", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    AMBULANCE_RECORD rec = (AMBULANCE_RECORD)RouteToResVcLibListView.SelectedObject;
                    if (!((RESOURCE)rec.Post).Division.EqualsTo(((RESOURCE)LocalConfiguration.CurrentPost).Division))
                        MessageBox.Show(this, "Удаление невозможно. Запись создана пользователем из другого отделения", "Удаление записи", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else
                    {
                        // Top = 2 is enough to tell exactly one linked entry apart from none or
                        // several.
                        QueryResult result = new Query("AKUZ.ENTRY_AMBULANCE", new Criterion(ENTRY_AMBULANCE.sipAmbulanceRecord, new BaseObjectOperand((BaseObject)rec))) { Top = 2 }.Run();
                        // One linked entry: the deletion is run at once through the registration
                        // delete process, and both objects are dropped from the underlying lists
                        // without marking the form dirty.
                        if (result.Count == 1)
                        {
                            ENTRY_AMBULANCE ent = (ENTRY_AMBULANCE)result[0];
                            VCLib.Common.Process deleteProcess = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(ent, true, 7);
                            deleteProcess.Run();
                            Movement.EmergencyEvent.EntryAmbulances.GetRealList().Remove(ent);
                            Movement.EmergencyEvent.AmbulanceRecords.GetRealList().Remove(rec);
                        }
                        else
                        {
                            // No single linked entry: the record is removed from the collection
                            // and goes away with the next save.
                            Movement.EmergencyEvent.AmbulanceRecords.Remove(rec);
                            SetDirty();
                        }
                        RefreshData();
                    }
                }
            }
            // Set after the confirmation branch whether or not the user confirmed, so the list
            // does not run its own delete.
            e.Handled = true;
        }

        /// <summary>
        /// The menu item's Tag holds the class id of the record type to create. The record is made
        /// in the cloned movement's apartment with the movement's division; a HOSPITAL_SERVICE also
        /// gets it as MakeDivision. On OK the clone is merged and a node titled with the record's
        /// description is added.
        /// </summary>
        private void DbcChildCollectionControl_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            int classId = (int)((ToolStripMenuItem)sender).Tag;
            MOVEMENT movement = (MOVEMENT) Movement.Clone();
            HOSPITAL_RECORD hospitalRecord = (HOSPITAL_RECORD)movement.Apartment.GetInstance(classId, true);
            hospitalRecord.Division = movement.Division;
            movement.HospitalRecords.Add(hospitalRecord);
            HOSPITAL_SERVICE hs = hospitalRecord as HOSPITAL_SERVICE;
            if (hs != null)
            {
                hs.MakeDivision = movement.Division;
            }
            hospitalRecord = (HOSPITAL_RECORD)OpenFormProcess.Run(hospitalRecord, true, null, this, new Path(MOVEMENT.sicHospitalRecords));
            if (hospitalRecord != null)
            {
                Movement.MergeFrom(movement);
                DbcChildCollectionControl.AddNewNode(((BaseObject)hospitalRecord).Description);
            }
        }

        /// <summary>
        /// An existing examination opens as a clone, read-only when the form is not editable, and
        /// is merged back only if the client module allows editing admission data. Creating one
        /// needs that permission, a context other than "ReadOnly", both event dates and a confirmed
        /// responsible post.
        /// </summary>
        private void MedicalExaminationButton_Click(object sender, EventArgs e)
        {
            Path pth = new Path(EMERGENCY_EVENT.sipDoctorWardExamination);
            if (EmergencyEvent.DoctorWardExamination != null)
            {
                DOCTOR_WARD_EXAMINATION res = OpenFormProcess.Run(((BaseObject)Movement.EmergencyEvent.DoctorWardExamination).Clone(), true, "EditAdmissionContext", this, pth, !editable) as DOCTOR_WARD_EXAMINATION;
                if (res != null && DoctorHospitalClientModule.EditAdmissionsInformation)
                {
                    Movement.EmergencyEvent.DoctorWardExamination.MergeFrom(res);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                if (!DoctorHospitalClientModule.EditAdmissionsInformation)
                {
                    MessageBox.Show(this, "Информация отсутствует!", "Врачебный осмотр", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // CheckPost runs only after CheckDate passes, and it may change the event's post
                // before the visit copies it.
                if (Context != "ReadOnly" && CheckDate() && CheckPost())
                {
                    EMERGENCY_EVENT emrEvent = (EMERGENCY_EVENT)Movement.EmergencyEvent.Clone();
                    DOCTOR_WARD_EXAMINATION visit = (DOCTOR_WARD_EXAMINATION)emrEvent.Apartment.GetInstance("AKUZ.DOCTOR_WARD_EXAMINATION", true);
                    visit.AmbulanceEvent = emrEvent;
                    visit.EmergencyEvent = emrEvent;
                    // Posting and examination dates take the date part of the configured current
                    // time; the examination time keeps the full value.
                    visit.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                    visit.ExaminationDate.Value = LocalConfiguration.GetDateTime().Date;
                    visit.ExaminationTime.Value = LocalConfiguration.GetDateTime();
                    if (Movement.EmergencyEvent.Post != null) visit.Post = Movement.EmergencyEvent.Post;
                    visit = OpenFormProcess.Run(visit, true, "EditAdmissionContext", this, pth) as DOCTOR_WARD_EXAMINATION;
                    if (visit != null)
                    {
                        // A visit marked as by the responsible doctor supplies the event's post
                        // only when the event has none yet.
                        if (!visit.ResponsibleDoctor.IsNull && visit.ResponsibleDoctor.Value && Movement.EmergencyEvent.Post == null)
                            Movement.EmergencyEvent.Post = visit.Post;
                        Movement.EmergencyEvent.AmbulanceRecords.Add(visit);
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Requires both the event date and the delivery date; shows an error and returns false
        /// otherwise.
        /// </summary>
        private bool CheckDate()
        {
            if (EmergencyEvent.EventDate.IsNull || EmergencyEvent.DeliveryDate.IsNull)
            {
                MessageBox.Show("Не указанна дата или время обращения!", "Направление", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// With no post, assigns the current user's post without asking. With a different post,
        /// asks to replace it and returns false if the user cancels. With the same post, returns
        /// true unchanged.
        /// </summary>
        public bool CheckPost()
        {
            if (EmergencyEvent.Post == null)
            {
                EmergencyEvent.Post = LocalConfiguration.CurrentPost;
                PostLinkBox.RefreshData();
            }
            else if (!EmergencyEvent.Post.EqualsTo(LocalConfiguration.CurrentPost))
            {
                if (DialogResult.OK == MessageBox.Show(this, string.Format("Установить {0} ответственным врачом?", LocalConfiguration.CurrentPost.DisplayName), 
                    "Выбор ответственного врача", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    EmergencyEvent.Post = LocalConfiguration.CurrentPost;
                    PostLinkBox.RefreshData();
                }
                else return false;
            }
            return true;
        }

        /// <summary>
        /// The second button copies code and text from the doctor ward examination, but only when
        /// it exists and has a code; the first copies them from the direction read as
        /// AKUZ.DIRECTION. Any other case returns without changes.
        /// </summary>
        private void IncomingDiagnosButton_Click(object sender, EventArgs e)
        {
            string mib;
            string diag;
            if (sender == IncomingDiagnosButton2 && Movement.EmergencyEvent.DoctorWardExamination != null && !((MEDICAL_EXAMINATION)Movement.EmergencyEvent.DoctorWardExamination).Mkb.IsNull)
            {
                mib = Movement.GetAttributeAsString(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaMkb }));
                diag = Movement.GetAttributeAsString(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaDiagnosis }));
            }
            else if (sender == IncomingDiagnosButton)
            {
                mib = Movement.GetAttributeAsString(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.siaMkb }));
                diag = Movement.GetAttributeAsString(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.siaDiagnosis }));
            }
            else
				return;

			// A new reception diagnosis always replaces any existing one. The code and text are
			// also written onto the movement, and both dates come from the event date.
			RECEPTION_DIAGNOSIS diagnosis = (RECEPTION_DIAGNOSIS) Movement.Apartment.GetInstance("AKUZ.RECEPTION_DIAGNOSIS", true);
			diagnosis.AmbulanceEvent = Movement.EmergencyEvent;
            diagnosis.Mkb.Value = mib;
            diagnosis.Diagnosis.Value = diag;
            Movement.Mkb.Value = mib;
            Movement.Diagnosis.Value = diag;
            diagnosis.RegistrationDate.Value = Movement.EmergencyEvent.EventDate.Value;
        	diagnosis.PostingDate.Value = Movement.EmergencyEvent.EventDate.Value;
            diagnosis.Post = Movement.EmergencyEvent.Post;

            Movement.EmergencyEvent.ReceptionDiagnosis = diagnosis;

			// An empty code clears the link box selection so it does not keep showing a previous
			// code.
			if (string.IsNullOrEmpty(diagnosis.Mkb.Value))
				mkbCodeLinkBox3.SelectedObject = null;

        	mkbCodeLinkBox3.RefreshData();
            DiagnosisTextBox3.RefreshData();

            SetDirty();

            // The delete button is enabled only when the stored reception diagnosis has text and
            // the form is editable.
            if (Movement.GetAttributeAsString(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis })).Length != 0 && editable == true)
                DelButton.Enabled = true;
        }

		/// <summary>
		/// Same flow as the examination button, except that creating new obstetric services checks
		/// only the read-only context, not the dates or the post. The new object is attached to a
		/// clone of the event, which is merged on OK.
		/// </summary>
		private void MaternityServiceButton_Click(object sender, EventArgs e)
        {
            Path pth = new Path(EMERGENCY_EVENT.silObstetricsServices);
            if (EmergencyEvent.ObstetricsServices != null)
            {
				OBSTETRICS_SERVICES res = OpenFormProcess.Run(EmergencyEvent.ObstetricsServices.Clone(), true, "EditAdmissionContext", this, pth, !editable) as OBSTETRICS_SERVICES;
				if (res != null && DoctorHospitalClientModule.EditAdmissionsInformation)
				{
					EmergencyEvent.ObstetricsServices.MergeFrom(res);
                    Movement.EmergencyEvent.ObstetricsServices = Movement.EmergencyEvent.ObstetricsServices;
					SetDirty();
					RefreshData();
				}
            }
            else
            {
                if (!DoctorHospitalClientModule.EditAdmissionsInformation)
                {
                    MessageBox.Show(this, "Информация отсутствует!", "Служба родовспоможения", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Context != "ReadOnly")
                {
                    EMERGENCY_EVENT emrEvent = (EMERGENCY_EVENT)EmergencyEvent.Clone();
					OBSTETRICS_SERVICES os = (OBSTETRICS_SERVICES)emrEvent.Apartment.GetInstance("AKUZ.OBSTETRICS_SERVICES", true);
                    os.EmergencyEvent = emrEvent;
                    emrEvent.ObstetricsServices = os;
					os = OpenFormProcess.Run(os, true, "EditAdmissionContext", this, pth) as OBSTETRICS_SERVICES;
					if (os != null)
					{
                        EmergencyEvent.MergeFrom(emrEvent);
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by several delete buttons and dispatched on the button's Name. Nothing is removed
        /// once the medical card registration has any movement results, or when the user declines
        /// the confirmation. A name with no case only refreshes the form.
        /// </summary>
        private void DelButton_Click(object sender, EventArgs e)
        {
			Button button = sender as Button;
            if (button != null)
            {
                if (EmergencyEvent.MedicalcardRegistration != null && ((MOVEMENT)EmergencyEvent.MedicalcardRegistration).MovementResults.Count > 0)
                {
                    MessageBox.Show("Нельзя редактировать случай, так как имеется выписка");
                    return;
                }

                if (DialogResult.OK == MessageBox.Show(this, "Удалить выбранный обьект?", "Удаление выбранного обьекта", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
					string nameButton = button.Name;
					switch (nameButton)
					{
						case "DelDirectButton":
							if (EmergencyEvent.Direction != null)
							{
								// The direction is not deleted here; it is parked so
								// CreateSaveProcess can delete it when the form is saved.
								directionForDelete = EmergencyEvent.Direction;
								EmergencyEvent.Direction = null;
								SetDirty();
                                break;
							}
                            else break;
						case "DelDocWardButton":
                            // Refuses the whole removal if any examination by the responsible post
                            // has been counted as a doctor visit.
                            foreach (AMBULANCE_CARD_RECORD record in EmergencyEvent.AmbulanceRecords)
                            {
                                if (record is DOCTOR_WARD_EXAMINATION && ((DOCTOR_WARD_EXAMINATION)record).Post.Equals(EmergencyEvent.Post) && ((DOCTOR_WARD_EXAMINATION)record).DoctorVisit != null)
                                {
                                    MessageBox.Show("Нельзя удалить осмотр, так как он засчитан за посещение");
                                    return;
                                }
                            }
                            // Runs backwards so RemoveAt does not shift items that have not been
                            // checked yet. Every examination by the responsible post is removed.
                            for (int i = EmergencyEvent.AmbulanceRecords.Count - 1; i >= 0; i--)
                            {
                                AMBULANCE_CARD_RECORD rec = (AMBULANCE_CARD_RECORD)EmergencyEvent.AmbulanceRecords[i];

                                if (rec is DOCTOR_WARD_EXAMINATION && ((DOCTOR_WARD_EXAMINATION)rec).Post.Equals(EmergencyEvent.Post))
                                {
                                    EmergencyEvent.AmbulanceRecords.RemoveAt(i);
                                    SetDirty();
                                }
                            }
                            break;
						case "DelPrepareDataHospitalisationButton":
							if (EmergencyEvent.PrepareDataHospitalisation != null)
							{
								// The fluorography link is cleared before the hospitalisation data
								// is detached from the event.
								EmergencyEvent.PrepareDataHospitalisation.PrepareDataFluorografy = null;
								EmergencyEvent.PrepareDataHospitalisation = null;
								SetDirty();
                                break;
							}
                            else break;
						case "DelInspectiontosiffilisButton":
							EmergencyEvent.Inspectiontosiffilis = null;
							SetDirty();
                            break;
						case "DelObjServButton":
							if (EmergencyEvent.ObstetricsServices != null)
							{
								EmergencyEvent.ObstetricsServices = null;
								SetDirty();
							}
                            else break;
                            break;
						// Besides dropping the reception diagnosis, clears the code and text
						// copied onto the movement and the diagnosis controls, and disables this
						// button until a diagnosis is set again.
						case "DelButton": // Диагностические данные
							if (EmergencyEvent.ReceptionDiagnosis != null)
							{
								EmergencyEvent.ReceptionDiagnosis = null;
                                Movement.Diagnosis.IsNull = true;
                                Movement.Mkb.IsNull = true;
								mkbCodeLinkBox3.SelectedObject = null;
								mkbCodeLinkBox3.RefreshData();
                                DiagnosisTextBox3.RefreshData();
								SetDirty();
								DelButton.Enabled = false;
							}
                            break;
                        case "DelThrombolysisButton":
                            // Only a medical card registration carries thrombolysis; for any other
                            // movement this case does nothing.
                            if (Movement is MEDICALCARD_REGISTRATION)
                            {
                                ((MEDICALCARD_REGISTRATION) Movement).Thrombolysis = null;
                                SetDirty();
                            }
                            break;
					}
					RefreshData();
                }
            }
        }

        private void PostLinkBox_OnEdited(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void ChildListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            // Opens a clone of the selected child in the admission context and hands the form's
            // result back to the list.
            e.DataObjects.Add((BaseObject)OpenFormProcess.Run(ChildListView.SelectedObject.Clone(), true, "EditAdmissionContext", this, ChildListView.DataPath));
        }

        private void ThrombolysisButton_Click(object sender, EventArgs e)
        {
            if (Movement is MEDICALCARD_REGISTRATION)
            {
                THROMBOLYSIS res;
                Path pth = new Path(MEDICALCARD_REGISTRATION.silThrombolysis);
                MEDICALCARD_REGISTRATION mc = (MEDICALCARD_REGISTRATION) Movement;
                // Adds thrombolysis to the attributes to fetch and fetches, so the null check
                // below sees the stored value.
                mc.FetchAttributes.Add(MEDICALCARD_REGISTRATION.silThrombolysis);
                mc.Fetch(false);
                if (mc.Thrombolysis != null)
                {
                    res = OpenFormProcess.Run(mc.Thrombolysis.Clone(), true, null, this, pth) as THROMBOLYSIS;
                    if (res != null)
                    {
                        mc.Thrombolysis.MergeFrom(res);
                        mc.Thrombolysis = mc.Thrombolysis;
                        SetDirty();
                        RefreshData();
                    }
                }
                else
                {
                    // A new thrombolysis is created on a clone of the registration and attached to
                    // it only after the form returns it; the clone is then merged into the real
                    // registration.
                    MEDICALCARD_REGISTRATION newMC = (MEDICALCARD_REGISTRATION) mc.Clone();
                    res = (THROMBOLYSIS) newMC.Apartment.GetInstance("AKUZ.THROMBOLYSIS", true);
                    res.MedicalcardRegistration = newMC;
                    res = OpenFormProcess.Run(res, true, "EditAdmissionContext", this, pth) as THROMBOLYSIS;
                    if (res != null)
                    {
                        newMC.Thrombolysis = res;
                        mc.MergeFrom(newMC);
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }

		/// <summary>
		/// Saved selections open the same object in the list's own form context and return the
		/// form's result. New selections set Handled to false and leave the opening to the list.
		/// With no selection nothing is changed.
		/// </summary>
		private void TransfusionRequestsVcLibListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			if (TransfusionRequestsVcLibListView.SelectedObject != null && 
                !TransfusionRequestsVcLibListView.SelectedObject.IsNew)
			{
                e.DataObjects.Add((BaseObject)OpenFormProcess.Run(TransfusionRequestsVcLibListView.SelectedObject.GetTheSame<BaseObject>(), true, TransfusionRequestsVcLibListView.FormContext, 
                    this, TransfusionRequestsVcLibListView.DataPath));
			}
			else if (TransfusionRequestsVcLibListView.SelectedObject != null)
				e.Handled = false;
		}
    }
}

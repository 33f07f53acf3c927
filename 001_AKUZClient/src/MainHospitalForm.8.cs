/*
 * Event handlers for the hospital main form: adding a movement result for an eligible division,
 * limiting visit edits, opening and deleting patient write-off documents, opening the ward
 * inspection, refusing deletion of billed hospital records, and disposing the form. The handlers
 * share the form's Movement, EmergencyEvent and dirty flag. Edits made in dialogs are merged back
 * into the form and marked with SetDirty. The write-off handlers instead require unsaved form data
 * to be saved first, then reload everything through DoRefresh once the dialog closes.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using System.Collections.Generic;
using PriteTra.UI.CustomProperties;
using VCLib.Common;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	public partial class MainHospitalForm : AKUZ.Client.AKUZDataForm
	{
        private void MovResListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
             // The enum holder turns DivisionType values into objects, so division types can be
             // compared as object operands.
             EnumHolder gener = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
             Criteria dcrit = new Criteria();
             // This OR group matches any of the four division types. It is added to dcrit as one
             // element, so it is ANDed with the branch and bed conditions that follow.
             Criteria c = new Criteria(ConditionType.Or);
             c.Add(new Criterion(AKUZ.Entities.DIVISION.sipDivisionType, new BaseObjectOperand(gener["DivisionType", (int)AKUZ.Entities.DivisionType.amStac])));
             c.Add(new Criterion(AKUZ.Entities.DIVISION.sipDivisionType, new BaseObjectOperand(gener["DivisionType", (int)AKUZ.Entities.DivisionType.AmbulanceService])));
             c.Add(new Criterion(AKUZ.Entities.DIVISION.sipDivisionType, new BaseObjectOperand(gener["DivisionType", (int)AKUZ.Entities.DivisionType.HospitalDepartment])));
             c.Add(new Criterion(AKUZ.Entities.DIVISION.sipDivisionType, new BaseObjectOperand(gener["DivisionType", (int)AKUZ.Entities.DivisionType.DayHospital])));
             dcrit.Add(c);
             // Only divisions whose branch belongs to the local configuration's main LPU are kept.
             dcrit.Add(new Criterion(new Path(new ILexem[] { AKUZ.Entities.DIVISION.sipBranch, BRANCH.sipLpuMain }), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
             // A division also qualifies only through its linked structure beds, where the linked
             // bed has AmbulanceBadType set to true.
             CriterionChildExists crit = new CriterionChildExists();
             crit.Path = new Path(AKUZ.Entities.DIVISION.sicDivisionLinkStructureBeds);
             crit.EntityName = DIVISION_LINK_STRUCTURE_BED._Entity;
             crit.Condition = new Criterion(new Path(new ILexem[] { DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaAmbulanceBadType }), new ConstOperand(true));
             dcrit.Add(crit);

             // The query returns only DivisionID values, so a single match is loaded by ID and
             // several matches go to the list dialog.
             QueryValue query = new QueryValue();
             query.EntityName = AKUZ.Entities.DIVISION._Entity;
             query.Condition = dcrit;
             query.Value = AKUZ.Entities.DIVISION.siaDivisionID;
             var results = query.Run();
             // If no division matches, the handler does nothing.
             if (results.Count > 0)
             {
                 AKUZ.Entities.DIVISION _Div = null;
                 // With exactly one match the division is loaded directly and no dialog is shown;
                 // if loading yields null the handler stops.
                 if (results.Count == 1)
                 {
                     _Div = (AKUZ.Entities.DIVISION)BaseObject.GetInstance(AKUZ.Entities.DIVISION._Entity, results[0,0]);
                     if (_Div == null) return;
                 }
                 // With several matches the user chooses one in a single-select list filtered by
                 // the same dcrit. Cancelling or choosing nothing leaves _Div null, and the
                 // handler ends.
                 if (results.Count >1)
                 {
                     // запускаем окно выбора подразделений из модуля PriteTra.UI
                     QueryResult ret = OpenListProcess.Run(new StandardListFormParameters(AKUZ.Entities.DIVISION._Entity, "Filter UI") { HiddenFilterLexem = dcrit,MultiSelect = false }, true) as QueryResult;
                     if (ret != null && ret.Count > 0)
                     {
                         _Div = (AKUZ.Entities.DIVISION)ret[0];
                     }
                 }
                 if (_Div != null)
                 {
                     // The card records returned here are matched to the movement's division cards
                     // by MedicalEpisodeID below.
                     var josqlres = checkDivisionCard(); // проверка на предмет того что карта дневного стационара есть в нормальном состоянии
                     if (josqlres != null && josqlres.Count > 0)
                     {
                         List<MOVEMENTS_DIVISION_CARD> ldivs = new List<MOVEMENTS_DIVISION_CARD>();
                         // The work is done on a clone, so this.Movement stays untouched unless
                         // the result dialog returns an object.
                         AKUZ.Entities.MOVEMENT movclone = (AKUZ.Entities.MOVEMENT)this.Movement.Clone();
                         // For each returned record, the first card in the clone with the same
                         // MedicalEpisodeID is taken, and records with no match are skipped. For
                         // example, records for episodes 5 and 7 against a clone that holds only
                         // episode 7 give a one-card list.
                         for (int i = 0; i < josqlres.Count; i++)
                         {
                             foreach (MOVEMENTS_DIVISION_CARD move in movclone.MovementsDivisionCards)
                             {
                                 if (move.MedicalEpisodeID.Value == josqlres[i].MedicalEpisodeID.Value)
                                 {
                                     ldivs.Add(move);
                                     break;
                                 }
                             }
                         }
                         // Only the first item of the returned tuple, the new movement result, is
                         // used.
                         var  movres = ArmExtension.CreateMovementResult(this.GetSchemaComponent(), ldivs).Item1;
                         if (movres != null)
                         {
                             // The result opens modally in the ambulance services context,
                             // attached to the movement's MovementResults collection path. A null
                             // return means the dialog was dismissed.
                             movres = OpenFormProcess.Run(movres, true, "AmbulanceServicesContext", this, new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENT.sicMovementResults)) as MOVEMENT_RESULT;
                             if (movres != null)
                             {
                                 // The clone, now holding the confirmed result, is merged back
                                 // before the form is marked dirty and the list is reloaded.
                                 this.Movement.MergeFrom(movclone);
                                 this.SetDirty();
                                 MovResListView.RefreshData();
                             }
                         }
                     }
                 }
             }
        }

        private void VisitListView_OnEdited(object sender, EventArgs e)
       {
            // While the HospitalARMSClientModule is loaded, the edit is refused with a message and
            // nothing is refreshed.
            if (HospitalARMSClientModule.IsLoaded())
            {
                MessageBox.Show("При использовании новой версии стационара нельзя изменять данные осмотра с данной формы");
                return;
            }

            // The MKB code box is refreshed only when the edited examination is the one attached
            // to the movement's emergency event.
            if (BaseObject.Equals((DOCTOR_WARD_EXAMINATION)VisitListView.SelectedObject, this.Movement.EmergencyEvent.DoctorWardExamination))
            {
                mkbCodeLinkBox2.RefreshData();
            }
        }

        private void MedicamentsLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // A new or dirty form must be saved before a write-off can be created. Choosing Cancel
            // or a failed DoSave aborts the handler.
            if (DataObjectAtPath.IsNew || this.IsDirty)
            {
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                if (!DoSave())
                {
                    return;
                }
            }
            ((BaseObject)EmergencyEvent).FetchAttributes = new PathsCollection();
            ((BaseObject)EmergencyEvent).FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO }));
            ((BaseObject)EmergencyEvent).FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
            ((BaseObject)EmergencyEvent).FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceEvent, new PriteTra.Expression.StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMedCardNumber }));
            ((BaseObject)EmergencyEvent).Fetch(false);
            // The attributes fetched just above supply the caption: patient FIO, ambulance card
            // number and medical card number.
            string caption = string.Empty;
            EMERGENCY_EVENT medemerg = EmergencyEvent.AmbulanceEvent as EMERGENCY_EVENT;
            // The medical card number (ИБ) is preferred when the ambulance event is an
            // EMERGENCY_EVENT with a registration and a non-null number; otherwise the ambulance
            // card number (АК) is used. For example, with no registration the caption reads FIO
            // followed by (АК номер №…).
            if (medemerg != null && medemerg.MedicalcardRegistration != null && !medemerg.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                caption = string.Format("{0}(ИБ номер №{1})", EmergencyEvent.AmbulanceCard.Patient.FIO.Value, medemerg.MedicalcardRegistration.MedCardNumber.Value);
            }
            else
            {
                caption = string.Format("{0}(АК номер №{1})", EmergencyEvent.AmbulanceCard.Patient.FIO.Value, EmergencyEvent.AmbulanceCard.Number.Value);
            }
            // The new write-off takes the emergency event resolved within its own Apartment and
            // the date part of the local configuration's current time.
            WRITE_OFF_ON_PATIENT net = BaseObject.GetInstance<WRITE_OFF_ON_PATIENT>();
            net.AmbulanceEvent = EmergencyEvent.GetTheSame<EMERGENCY_EVENT>(net.Apartment);
            net.Date.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
            // The form parameters are built first so the date, items and patient paths and the
            // caption can be set before Run.
            var parameters = OpenFormProcess.Create(net, true, "WriteOffPatientContext", null, null);
            parameters.SetParameterValue("DatePath", new PriteTra.Expression.Path(WRITE_OFF_ON_PATIENT.siaDate));
            parameters.SetParameterValue("ItemsPath", new PriteTra.Expression.Path(WRITE_OFF_ON_PATIENT.sicPatientAppointmentExecutions));
            parameters.SetParameterValue("PatientPath", new PriteTra.Expression.Path(new ILexem[] { WRITE_OFF_ON_PATIENT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient }));
            parameters.SetParameterValue("Caption", caption);
            parameters.Run();
            // The form reloads after the dialog whatever the dialog's outcome, so a write-off
            // saved inside it shows in the list.
            DoRefresh();
        }

        private void MedicamentsLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Handled is set before any check, so it stays true on every return path, including a
            // cancelled or failed save.
            e.Handled = true;
            if (DataObjectAtPath.IsNew || this.IsDirty)
            {
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                if (!DoSave())
                {
                    return;
                }
            }
            // The selected write-off is taken out of the list's collection and then deleted
            // through DeleteProcess, after which the form reloads.
            e.DataObjects.Remove(MedicamentsListView.SelectedObject);
            DeleteProcess.Run(MedicamentsListView.SelectedObject);
            DoRefresh();
        }

        private void MedicamentsListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            // The same save-first rule applies before an existing write-off is opened.
            if (DataObjectAtPath.IsNew || this.IsDirty)
            {
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                if (!DoSave())
                {
                    return;
                }
            }
            ((BaseObject)EmergencyEvent).FetchAttributes = new PathsCollection();
            ((BaseObject)EmergencyEvent).FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO }));
            ((BaseObject)EmergencyEvent).FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
            ((BaseObject)EmergencyEvent).FetchAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { EVENT_BASE.sipAmbulanceEvent, new PriteTra.Expression.StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMedCardNumber }));
            ((BaseObject)EmergencyEvent).Fetch(false);
            string caption = string.Empty;
            EMERGENCY_EVENT medemerg = EmergencyEvent.AmbulanceEvent as EMERGENCY_EVENT;
            if (medemerg != null && medemerg.MedicalcardRegistration != null && !medemerg.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                caption = string.Format("{0}(ИБ номер №{1})", EmergencyEvent.AmbulanceCard.Patient.FIO.Value, medemerg.MedicalcardRegistration.MedCardNumber.Value);
            }
            else
            {
                caption = string.Format("{0}(АК номер №{1})", EmergencyEvent.AmbulanceCard.Patient.FIO.Value, EmergencyEvent.AmbulanceCard.Number.Value);
            }
          
            // A clone of the selected write-off is opened, so changes made in the dialog do not
            // touch the list's object; DoRefresh then reloads the saved state.
            var parameters = OpenFormProcess.Create(MedicamentsListView.SelectedObject.Clone(), true, "WriteOffPatientContext", null, null);
            parameters.SetParameterValue("DatePath", new PriteTra.Expression.Path(WRITE_OFF_ON_PATIENT.siaDate));
            parameters.SetParameterValue("ItemsPath", new PriteTra.Expression.Path(WRITE_OFF_ON_PATIENT.sicPatientAppointmentExecutions));
            parameters.SetParameterValue("PatientPath", new PriteTra.Expression.Path(new ILexem[] { WRITE_OFF_ON_PATIENT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient }));
            parameters.SetParameterValue("Caption", caption);
            parameters.Run();
            DoRefresh();
        }

        private void VisitGlassButton_Click(object sender, EventArgs e)
        {
            // The ward inspection form edits a clone of the emergency event. The result is merged
            // back and the form marked dirty only when the dialog returns an object.
            PriteTra.Common.BaseObject rez = OpenFormProcess.Run(((PriteTra.Common.BaseObject)EmergencyEvent).Clone(), true, "WardInspection", this, new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENT.sipEmergencyEvent)) as PriteTra.Common.BaseObject;
            if (rez != null)
            {
                ((PriteTra.Common.BaseObject)EmergencyEvent).MergeFrom(rez);
                this.SetDirty();
            }
        }

        private void HospitalRecordsView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Only the first selected record is checked, and only when it has a movement result.
            if (HospitalRecordsView.SelectedItems.Count > 0)
            {
                HOSPITAL_RECORD record_hosp = HospitalRecordsView.SelectedItems[0].Tag as HOSPITAL_RECORD;
                if (record_hosp.MovementResult != null)
                {
                    // A SCHET_SLUCH row whose Event equals the result's MedicalRecordID means the
                    // service was submitted for payment. Top 1 is used because only existence
                    // matters.
                    Query sch_sluch = new Query(SCHET_SLUCH._Entity);
                    Criteria cr = new Criteria();
                    cr.Add(new Criterion(SCHET_SLUCH.siaEvent, new ConstOperand(record_hosp.MovementResult.MedicalRecordID.Value)));
                    sch_sluch.Condition = cr;
                    sch_sluch.Top = 1;
                    var res = sch_sluch.Run();
                    // When a payment row exists, the user is told and Handled is set to true
                    // before returning.
                    if (res.Count > 0)
                    {
                        MessageBox.Show("Услуга подана на оплату.Удаление запрещено", "Информация");
                        e.Handled = true;
                        return;
                    }
                }
            }
            // Every other case, including no selection or no movement result, sets Handled to
            // false.
            e.Handled = false;
        }

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The designer components are disposed only on an explicit dispose, but base.Dispose
			// runs in both cases.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}

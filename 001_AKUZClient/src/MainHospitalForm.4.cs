/*
 * Runs three actions of the hospital form against the current movement: creating a summary
 * epicrisis, adding a doctor's examination to the visit list, and checking whether the current
 * division already has a discharge. Both handlers refuse to act when HospitalARMSClientModule is
 * loaded. They build their objects on a clone of Movement or of an existing record and open them
 * with OpenFormProcess.Run. The epicrisis path then refreshes the form, while the visit path
 * passes the opened object back through the event args.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Client;
using AKUZClient = AKUZ.Client;
using AKUZEntities = AKUZ.Entities;
using Hash = System.Collections.Hashtable;
using List = System.Collections.ArrayList;

namespace AKUZ.Client
{
    public partial class MainHospitalForm : AKUZDataForm
    {
        private void CreateEpikrizButton_Click(object sender, EventArgs e)
        {
            if (AKUZClient.DoctorClientModule.HideOldDesignControls && HospitalARMSClientModule.IsLoaded())
            {
                MessageBox.Show("При включенном модуле Дополнительные службы стационара, создание эпикриза с данной формы запрещено политикой безопасности");
                return;
            }
            try
            {
                // A new or changed record must be saved first. If the user cancels, or validation
                // or saving fails, no epicrisis is created.
                if (DataObjectAtPath.IsNew || IsDirty)
                {
                    if (MessageBox.Show(this, "Данные были изменены, для продолжения необходимо их сохранить." + "Сохранить и продолжить?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return;
                    if (!IsValid() || !DoSave()) return;
                }

                AKUZEntities.MOVEMENT_RESULT result = null;
                // The selected discharge is used only when the user answers Yes. Otherwise result
                // stays null and FillEpicris receives null.
                if (MovResListView.SelectedObject != null && MessageBox.Show("Создать эпикриз из выделенной выписки(Да) или новый(нет)?", "Создание эпикриза.", 
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    result = (AKUZEntities.MOVEMENT_RESULT)MovResListView.SelectedObject;

                // The epicrisis is added as a child of a clone rather than of the form's Movement,
                // so DoRefresh afterwards reloads what the opened form saved.
                AKUZEntities.MOVEMENT movement = (AKUZEntities.MOVEMENT)Movement.Clone();
                AKUZEntities.HOSPITAL_SUMMARY_EPICRIS epikriz =
                        (AKUZEntities.HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
                UIHelper.GetComponent<DoctorHospitalClientModule>(this, DoctorHospitalClientModule.Key).FillEpicris(epikriz, result);
                epikriz.AmbulanceEvent = (AKUZEntities.AMBULANCE_EVENT)movement.EmergencyEvent;
                epikriz = OpenFormProcess.Run(epikriz, true, "HospitalDoctor", null, new Path(AKUZEntities.MOVEMENT.sicHospitalSummaryEpicriss)) as AKUZEntities.HOSPITAL_SUMMARY_EPICRIS;
                DoRefresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void VisitListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (HospitalARMSClientModule.IsLoaded())
            {
                MessageBox.Show("При использовании новой версии стационара нельзя вносить осмотры с данной формы");
                return;
            }
            bool isChildReg = this.Movement is AKUZEntities.CHILD_REGISTRATION;
            bool isMedCardReg = this.Movement is AKUZEntities.MEDICALCARD_REGISTRATION;
            foreach (BaseObject rec in ((AKUZEntities.AMBULANCE_EVENT)this.Movement.EmergencyEvent).AmbulanceRecords)
            {
                AKUZEntities.MEDICAL_EXAMINATION_MAIN medicalRec = rec as AKUZEntities.MEDICAL_EXAMINATION_MAIN;
                if (medicalRec != null && medicalRec.Post.EqualsTo(AKUZEntities.LocalConfiguration.CurrentPost))
                {
                    // Because && binds before ||, a child registration reuses only a record whose
                    // Movement equals this movement. A medical card registration reuses any record
                    // for the current post.
                    if (isChildReg && BaseObject.Equals(medicalRec.Movement, this.Movement) || isMedCardReg)
                    {
                        medicalRec = OpenFormProcess.Run(medicalRec.Clone(), true, "doctor", this, this.VisitListView.DataPath) as AKUZEntities.MEDICAL_EXAMINATION_MAIN;
                        if (medicalRec != null)
                            e.DataObjects.Add(medicalRec);
                        // The handler returns after the first matching record even if its form was
                        // closed with null. In that case nothing is added and no new examination
                        // is created.
                        return;
                    }
                }
            }
            // With no reusable record, a new DOCTOR_WARD_EXAMINATION is built on a clone of
            // Movement. It gets today's date without the time part and is linked to both the
            // emergency event and the movement.
            AKUZEntities.MOVEMENT updatedMovement = (AKUZEntities.MOVEMENT)this.Movement.Clone();
            AKUZEntities.DOCTOR_WARD_EXAMINATION instance = (AKUZEntities.DOCTOR_WARD_EXAMINATION)updatedMovement.Apartment.GetInstance("AKUZ.DOCTOR_WARD_EXAMINATION", true);
            instance.PostingDate.Value = AKUZEntities.LocalConfiguration.GetDateTime().Date;
            ((AKUZEntities.AMBULANCE_EVENT)updatedMovement.EmergencyEvent).AmbulanceRecords.Add(instance);
            instance.EmergencyEvent = updatedMovement.EmergencyEvent;
            instance.Movement = updatedMovement;
            BaseObject opened = OpenFormProcess.Run(instance, true, "doctor", this, this.VisitListView.DataPath) as BaseObject;
            if (opened != null)
                e.DataObjects.Add(opened);
        }

        /// <summary>
        /// Returns true, after showing a message, when no division card for CurrentDivision lacks
        /// an outcome record. This includes the case where the movement has no card for that
        /// division at all, because isExec starts true. Example: two cards for the division, one
        /// with a null OutcomeRecord, gives false.
        /// </summary>
        private bool IsResultExist()
        {
            if (Movement != null && CurrentDivision != null)
            {
                // Name is fetched so that the message below can show the division's name.
                CurrentDivision.FetchAttributes.Add(AKUZEntities.DIVISION.siaName);
                CurrentDivision.Fetch(false);
                bool isExec = true;
                foreach (AKUZEntities.MOVEMENTS_DIVISION_CARD movDiv in Movement.MovementsDivisionCards)
                    if (BaseObject.Equals(movDiv.Division, CurrentDivision) && movDiv.OutcomeRecord == null)
                    {
                        isExec = false;
                        break;
                    }
                if (isExec)
                {
                    MessageBox.Show("Для отделения " + CurrentDivision.Name.Value + " уже сформирована выписка.\r\nЧтобы добавить услуги вначале удалите выписку");
                    return true;
                }
            }
            return false;
        }
    }
}

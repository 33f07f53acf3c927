/*
 * Partial form class for one surgical operation record. It builds the summary diagnosis text from
 * the division card, keeps the operation's code, name, diagnosis and division in step with the
 * link boxes, and builds the filter that limits which medical services can be picked. It checks
 * the operation date against the stay in the division and opens child forms for participants,
 * after-effects, the oncology service, accompanying services, medicament write-off and the summary
 * epicrisis. Most child forms get an object from SurgicalOperation.Clone(), and edits made through
 * it reach SurgicalOperation through MergeFrom with KeepExisting only when the child form returns
 * a result.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.MultiColumn;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;

using VCLib.Client;
using PriteTra.WinFormsUI.Controls;
using VCLib.Crypto.Security.SDProcessing;
using VCLib.Expressions;
using VCLib.Common;
using VCLib.WinForms.Controllers;
using VCLib.Reporting;
using VCLib.Reporting.FastReport;
using VCLib.Common.Data;
using VCLib.SDProcessing.Logging;
using VCLib.Entities;
using VCLib.Diagnostics.Configuration;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class SurgicalOperationFormNew : AKUZDataForm
    {
        /// <summary>
        /// Rebuilds the summary diagnosis box from the form's card field: the main disease first,
        /// then the associated diseases in three passes, so they appear grouped as type 2
        /// (complication), then type 1 (accompanying), then type 3 (past disease). Any other type
        /// value is never shown. Each entry is a bold label followed by "code. text" in regular
        /// style.
        /// </summary>
        private void CreateSummonDiagnosis()
        {
            OPSummonDiagnosisRichTextBox.SuspendLayout();
            // Clearing first makes the method safe to call again; the text is rebuilt from scratch
            // rather than appended.
            OPSummonDiagnosisRichTextBox.Text = string.Empty;
            OPSummonDiagnosisRichTextBox.AppendText("Основное заболевание: ", Color.Black, FontStyle.Bold);
            OPSummonDiagnosisRichTextBox.AppendLine(card.Mkb.Value + ". " + card.Diagnosis.Value, Color.Black, FontStyle.Regular);
            
            foreach (ASSOCIATED_AND_COMPLICATION_DISEASE accomplDisease in card.AssociatedAndComplicationDiseases)
            {
                if (accomplDisease.Type.Value == 2)
                {
                    OPSummonDiagnosisRichTextBox.AppendText("Осложнение: ", Color.Black, FontStyle.Bold);
                    OPSummonDiagnosisRichTextBox.AppendLine(accomplDisease.Mkb.Value + ". " + accomplDisease.Diagnos.Value, Color.Black, FontStyle.Regular);
                }

            }
            foreach (ASSOCIATED_AND_COMPLICATION_DISEASE accomplDisease in card.AssociatedAndComplicationDiseases)
            {
                if (accomplDisease.Type.Value == 1)
                {
                    OPSummonDiagnosisRichTextBox.AppendText("Сопутствующее заболевание: ", Color.Black, FontStyle.Bold);
                    OPSummonDiagnosisRichTextBox.AppendLine(accomplDisease.Mkb.Value + ". " + accomplDisease.Diagnos.Value, Color.Black, FontStyle.Regular);
                }

            }
            foreach (ASSOCIATED_AND_COMPLICATION_DISEASE accomplDisease in card.AssociatedAndComplicationDiseases)
            {
                if (accomplDisease.Type.Value == 3)
                {
                    OPSummonDiagnosisRichTextBox.AppendText("Перенесенное заболевание: ", Color.Black, FontStyle.Bold);
                    OPSummonDiagnosisRichTextBox.AppendLine(accomplDisease.Mkb.Value + ". " + accomplDisease.Diagnos.Value, Color.Black, FontStyle.Regular);
                }

            }
            // Pairs with SuspendLayout above; a return or exception between them would leave
            // layout suspended.
            OPSummonDiagnosisRichTextBox.ResumeLayout();
        }

        #region Listview events
        /// <summary>
        /// Creates the new participant under the clone's ParticipatedOperations, points it back at
        /// the form's SurgicalOperation, and opens its edit form on the list's data path. Whatever
        /// that form returns is cast to BaseObject and handed to the list through e.DataObjects.
        /// </summary>
        void DoctorListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            PARTICIPATED_OPERATION operation = (PARTICIPATED_OPERATION)((SURGICAL_OPERATION)SurgicalOperation.Clone()).ParticipatedOperations.AddNewChild();
            operation.SurgicalOperation = SurgicalOperation;
            e.DataObjects.Add((BaseObject)OpenFormProcess.Run(operation, true, null, this, DoctorListView.DataPath));
        }

        /// <summary>
        /// Works the same way as DoctorListView_OnAdd, but for after-effect records under
        /// AfterreffectOperations.
        /// </summary>
        void AffterEffectListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            AFTERREFFECT_OPERATION afterEffect = (AFTERREFFECT_OPERATION)((SURGICAL_OPERATION)SurgicalOperation.Clone()).AfterreffectOperations.AddNewChild();
            afterEffect.SurgicalOperation = SurgicalOperation;
            e.DataObjects.Add((BaseObject)OpenFormProcess.Run(afterEffect, true, null, this, AffterEffectListView.DataPath));
        }
        #endregion

        /// <summary>
        /// Copies the code and name of the selected service (Research) onto the operation. A
        /// missing value on the service sets the matching field to null, and clearing the link
        /// nulls both, so neither field keeps text from an earlier service.
        /// </summary>
        void ServiceLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (SurgicalOperation.Research != null)
            {
                MEDICAL_SERVICE medService = SurgicalOperation.Research;
                if (!medService.Code.IsNull)
                {
                    SurgicalOperation.Code.Value = medService.Code.Value;
                }
                else
                {
                    SurgicalOperation.Code.IsNull = true;
                }
                if (!medService.Name.IsNull)
                {
                    SurgicalOperation.Name.Value = medService.Name.Value;
                }
                else
                {
                    SurgicalOperation.Name.IsNull = true;
                }
            }
            else
            {
                SurgicalOperation.Code.IsNull = true;
                SurgicalOperation.Name.IsNull = true;
            }
            // The name text box does not pick up the model change by itself, so it is refreshed
            // here.
            ServiceNameTextBox.RefreshData();
        }

       



        /// <summary>
        /// Adds one date rule on top of the base checks. If the base checks fail, the method
        /// returns false without showing the date message.
        /// </summary>
        public override bool IsValid()
        {
            if (base.IsValid())
            {
                // The check runs only when the movement result and both of its dates are set;
                // otherwise any posting date is accepted.
                if (SurgicalOperation.MovementResult!=null && !SurgicalOperation.MovementResult.DatIn.IsNull && !SurgicalOperation.MovementResult.DatOut.IsNull)
                {
                    // The bounds are inclusive: a posting date equal to DatIn or DatOut passes.
                    // Only a date strictly before entry or after exit shows the error.
                    if (SurgicalOperation.PostingDate.Value<SurgicalOperation.MovementResult.DatIn.Value ||
                        SurgicalOperation.PostingDate.Value>SurgicalOperation.MovementResult.DatOut.Value)
                    {
                        MessageBox.Show("Дата проведения услуги за пределами периода нахождения в отделении","Ошибка",MessageBoxButtons.OK);
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The filter is rebuilt each time the box starts selecting, so it uses the current posting
        /// date.
        /// </summary>
        void ServiceLinkBox_OnSelecting(object sender, EventArgs e)
        {
            ServiceLinkBox.HiddenFilter = getServiceHiddenFilter();
        }

        /// <summary>
        /// Builds the hidden filter for operation services as an AND of several parts: the pay-type
        /// criterion; performer LPU empty with the common-service flag set, or performer LPU code
        /// equal to the local LPU; object type inherited from AKUZ.OPERATIONS; and a validity
        /// period that covers the reference date.
        /// </summary>
        private PriteTra.Expression.Lexem getServiceHiddenFilter()
        {
            // The reference date is today's date from LocalConfiguration unless the operation
            // already has a posting date, which then wins.
            DateTime currentDate = LocalConfiguration.GetDateTime().Date;
            if (!SurgicalOperation.PostingDate.IsNull )
                currentDate = SurgicalOperation.PostingDate.Value;
            Criteria filter = new Criteria();
            // Compares sichPayType mod 1 with the constant 0.
            MathOperator mathOper = new MathOperator();
            mathOper.Sign = MathOperator.MathOperationTypeToString(MathOperationType.Mod);
            mathOper.Operand1 = new Path(MEDICAL_SERVICE.sichPayType);
            mathOper.Operand2 = new ConstOperand(1);
            filter.Add(new Criterion(mathOper, new ConstOperand(0), CriterionOperator.Equal));
            
            // Or-group: a service passes if it has no performer LPU and is marked common, or if
            // its performer LPU's code matches LocalConfiguration.LpuMain.
            Criteria typeFilter = new Criteria(ConditionType.Or);
            Criteria lpuFilter = new Criteria(ConditionType.And);
            lpuFilter.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            lpuFilter.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
            typeFilter.Add(lpuFilter);
            typeFilter.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode),new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));
            filter.Add(typeFilter);
            filter.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),new ConstOperand("AKUZ.OPERATIONS"),CriterionOperator.InheritedFrom));
            filter.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(currentDate),CriterionOperator.LessOrEqual));

            // An open-ended service (DateEnd null) always passes the end check. A service whose
            // DateEnd is the day before the reference date fails and is hidden.
            Criteria dateEnd = new Criteria(ConditionType.Or);
            dateEnd.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(currentDate), CriterionOperator.GreaterOrEqual));
            dateEnd.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
            filter.Add(dateEnd);
            return filter;
        }
        
        /// <summary>
        /// Sets MakeDivision only when a division is chosen; clearing the division leaves
        /// MakeDivision as it was. The room filter is reset in both cases.
        /// </summary>
        void DivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
            //подвязка отделения обслуживания
            if (SurgicalOperation.Division != null)
            {
                SurgicalOperation.MakeDivision = SurgicalOperation.Division;
            }
            SetFilterForOPerRoomLinkBox();
        }

        /// <summary>
        /// Copies the chosen MKB name into the diagnosis text. Clearing the code leaves the
        /// existing diagnosis text unchanged.
        /// </summary>
        void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                SurgicalOperation.Diagnosis.Value = mkb.Name.Value;
                DiagnosisTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Opens the oncology service from a clone of the operation. Changes are merged back and
        /// the form marked dirty only if the child form returns an ONKO_SERVICE; any other result,
        /// including null, discards them.
        /// </summary>
        void ONKServiceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SURGICAL_OPERATION newSurgicalOperation = (SURGICAL_OPERATION)((SURGICAL_OPERATION)SurgicalOperation.Clone());
            object returnValue = OpenFormProcess.Run(newSurgicalOperation.OnkoService, true, null, this, new Path(SURGICAL_OPERATION.silOnkoService));
            if ((returnValue is ONKO_SERVICE))
            {
                SurgicalOperation.MergeFrom(newSurgicalOperation, MergeOverwriteMode.KeepExisting, null);
                SetDirty();
            }
        }

        /// <summary>
        /// Lets the user pick one or more services limited by the same hidden filter as
        /// ServiceLinkBox. The preferred filter narrows them to services whose type is inherited
        /// from AKUZ.OPERATIONS or AKUZ.VMP_SERVICE. New ACCOMPANYING_SERVICE children are added
        /// straight to SurgicalOperation, not through e.DataObjects, so the list is refreshed by
        /// hand.
        /// </summary>
        void MedServiceVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Only code and name are fetched for the pick list.
            PathsCollection fetchAttrs = new PathsCollection();

            fetchAttrs.Add(MEDICAL_SERVICE.siaCode);
            fetchAttrs.Add(MEDICAL_SERVICE.siaName);

            StandardListFormParameters listParameters = new StandardListFormParameters();
            listParameters.Entity = "AKUZ.MEDICAL_SERVICE";
            listParameters.FetchAttributes = fetchAttrs;
           Criteria prefFilter = new Criteria(ConditionType.Or);
            prefFilter.Add(new Criterion(new Path(MEDICAL_SERVICE.sipServiceType), new ConstOperand("AKUZ.OPERATIONS"), CriterionOperator.InheritedFrom));
            prefFilter.Add(new Criterion(new Path(MEDICAL_SERVICE.sipServiceType), new ConstOperand("AKUZ.VMP_SERVICE"), CriterionOperator.InheritedFrom));
            listParameters.PreferedFilterLexem = prefFilter;
            listParameters.HiddenFilterLexem = getServiceHiddenFilter();
            listParameters.MultiSelect = true;
            listParameters.Caption = "Выберите сопутствующую услугу";
            object returnVal = OpenListProcess.Run(listParameters, true);
            if (returnVal != null)
            {
                // The list process can return a single MEDICAL_SERVICE or a QueryResult, so both
                // shapes are handled. Any other non-null type would fail at the QueryResult cast.
                MEDICAL_SERVICE medService= returnVal as MEDICAL_SERVICE;
                if (medService!=null)
                {
                    ACCOMPANYING_SERVICE accServ = (ACCOMPANYING_SERVICE)SurgicalOperation.AccompanyingServices.AddNewChild();
                    accServ.MedicalService = medService;
                }
                else
                {
                    QueryResult qr = (QueryResult)returnVal;
                    foreach(MEDICAL_SERVICE service in qr)
                    {
                        ACCOMPANYING_SERVICE accServ = (ACCOMPANYING_SERVICE)SurgicalOperation.AccompanyingServices.AddNewChild();
                        accServ.MedicalService = service;
                    }
                }
                MedServiceVCLibListView.RefreshData();

                // The collection was changed directly, so the form is marked dirty for the save
                // prompt.
                SetDirty();
            }

        }

        /// <summary>
        /// Opens medicament write-off for this operation. Unsaved changes, in the object or flagged
        /// by _IsDirty, must be saved first. Answering No, or a failed DoSave, stops without
        /// opening anything.
        /// </summary>
        private void MedicamentsButton_Click(object sender, EventArgs e)
        {
            if (SurgicalOperation.IsModified(true)||_IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                    return;
                }
                else return;
            }
            

            // Replaces any earlier fetch list, so only the patient name, card number and medical
            // card number path are loaded for the caption.
            SurgicalOperation.FetchAttributes = new PathsCollection();
            SurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            SurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            // The StepAs step follows the path only when the event is an EMERGENCY_EVENT; that is
            // the case that has a medical card registration.
            SurgicalOperation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            SurgicalOperation.Fetch(false);

            string caption = String.Empty;
            EMERGENCY_EVENT emEvent = SurgicalOperation.AmbulanceEvent as EMERGENCY_EVENT;
            // The caption uses the patient name plus the inpatient card number when an emergency
            // event with a non-null number exists. Otherwise it falls back to the ambulance card
            // number.
            if (emEvent!=null && emEvent.MedicalcardRegistration!=null && !emEvent.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                caption = String.Format("{0}(ИБ номер №{1})", SurgicalOperation.AmbulanceEvent.AmbulanceCard.Patient.FIO.Value, emEvent.MedicalcardRegistration.MedCardNumber.Value);
            }
            else
            {
                caption = SurgicalOperation.AmbulanceEvent.AmbulanceCard.Patient.FIO.Value + "(АК номер №" + SurgicalOperation.AmbulanceEvent.AmbulanceCard.Number.Value + ")";
            }




            // The write-off form runs against a clone under the "WriteOffPatientContext" schema.
            // The path parameters tell it where to find the date, the medicaments linked to the
            // service, the execution items, the patient and the payment type on that object.
            Process wroffMediactionProcess = OpenFormProcess.Create(SurgicalOperation.Clone(), true, "WriteOffPatientContext", null, null);
            wroffMediactionProcess.SetParameterValue("DatePath", new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            wroffMediactionProcess.SetParameterValue("MedicamentsPath", new Path(HOSPITAL_SERVICE.sipResearch,MEDICAL_SERVICE.sipMedicalServiceLinkMedicament, MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
            wroffMediactionProcess.SetParameterValue("ItemsPath", new Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions));
            wroffMediactionProcess.SetParameterValue("PatientPath", new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            wroffMediactionProcess.SetParameterValue("PaymentTypePath", new Path(SURGICAL_OPERATION.sipPaymentType));
            wroffMediactionProcess.SetParameterValue("Caption", caption);
            object returnValue = wroffMediactionProcess.Run();
            // A non-null result means something was written off, so the form reloads to show it;
            // null leaves the form as is.
            if (returnValue != null)
            {
                DoRefresh();
            }
        }

        /// <summary>
        /// Fills the pre-operation diagnosis text from the chosen MKB, the same way
        /// MkbLinkBox_OnEdited does for the post-operation diagnosis.
        /// </summary>
        private void PmkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = (MKB)PmkbCodeLinkBox.SelectedObject;
            if (mkb != null)
            {
                SurgicalOperation.PredOperationDiagnosis.Value = mkb.Name.Value;
                PdbcTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Opens or creates the summary epicrisis for this operation. A post-operation diagnosis
        /// (code and text) and an operation date are required, and each missing value stops with
        /// its own message.
        /// </summary>
        private void Epicrisisbutton_Click(object sender, EventArgs e)
        {
            if (SurgicalOperation.MKBCode.IsEmpty || SurgicalOperation.Diagnosis.IsEmpty)
            {
                MessageBox.Show("Не указан послеоперационный диагноз");
                return;
            }
            if (SurgicalOperation.PostingDate.IsNull)
            {
                MessageBox.Show("Не указана дата операции");
                return;
            }
            SURGICAL_OPERATION newSurgicalOperation = (SURGICAL_OPERATION)((SURGICAL_OPERATION)SurgicalOperation.Clone());
            HOSPITAL_SUMMARY_EPICRIS epicrisis = newSurgicalOperation.HospitalSummaryEpicris;
            
            MOVEMENTS_DIVISION_CARD card = null;
            // Finds, in the clone's movement, the division card whose MedicalEpisodeID matches the
            // form's card field; the first match wins. Without it the epicrisis cannot be tied to
            // a division and the method stops.
            foreach (MOVEMENTS_DIVISION_CARD tCard in newSurgicalOperation.Movement.MovementsDivisionCards)
            {
                if (this.card.MedicalEpisodeID.Value == tCard.MedicalEpisodeID.Value)
                {
                    card = tCard;
                    break;
                }
            }
            if (card == null)
            {
                MessageBox.Show("Ошибка поиска карты отделения");
                return;
            }

            // Loads the movement's epicrises, the emergency event's ambulance card, division, head
            // post, bed, card epicrises and the episode's exit date and diagnosis in one fetch,
            // because the creation branch below reads them.
            card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicHospitalSummaryEpicriss));
            card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard ));
            card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision));
            card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipPost));
            card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed));
            card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss));
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaDateOut));

            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            card.Fetch(false);
            
            // When the operation has no epicrisis yet, a new one is created under the movement. It
            // is added to the event's records and epicrisis collections, linked to the operation
            // and, through a CARD_EPICRISIS child, to the division card. It gets one diagnosis
            // entry copied from the operation.
            if (epicrisis==null)
            {
                MOVEMENT movement = card.Movement;
                epicrisis = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
                movement.EmergencyEvent.AmbulanceRecords.Add(epicrisis);
                movement.EmergencyEvent.EpicrissCollection.Add(epicrisis);
                newSurgicalOperation.HospitalSummaryEpicris = epicrisis;
                epicrisis.AmbulanceEvent = movement.EmergencyEvent;
                epicrisis.AmbulanceCard = movement.EmergencyEvent.AmbulanceCard;
                CARD_EPICRISIS cEpicris= (CARD_EPICRISIS)card.CardEpicrisiss.AddNewChild();
                cEpicris.HospitalSummaryEpicris = epicrisis;
                epicrisis.EpicrisisType.Value = 5;
                epicrisis.Post = post;
                epicrisis.DateBegin.Value = newSurgicalOperation.PostingDate.Value;
                // The period ends at the operation's DateOut when set, otherwise at the posting
                // date, so it covers a single day.
                if (!newSurgicalOperation.DateOut.IsNull)
                {
                    epicrisis.DateEnd.Value = newSurgicalOperation.DateOut.Value;
                }
                else
                {
                    epicrisis.DateEnd.Value = newSurgicalOperation.PostingDate.Value;
                }
                // CreateDate and PostingDate both take the form's currentDate field; RecordTime
                // takes the full current time from LocalConfiguration.
                epicrisis.CreateDate.Value = epicrisis.PostingDate.Value = currentDate;
                epicrisis.RecordTime.Value = LocalConfiguration.GetDateTime();
                epicrisis.MedicalSertifcate.Value = 0;

                epicrisis.Division = card.Division;
                epicrisis.StructureBed = card.StructureBed;
                // The division head post is set only when the division has one, so no null is
                // assigned here.
                if (card.Division.Post!=null)
                {
                    epicrisis.DivisionHeaderPost = card.Division.Post;
                }
                EPICRIS_DIAGNOSIS epDiag = (EPICRIS_DIAGNOSIS)epicrisis.EpicrisDiagnosiss.AddNewChild();
                epDiag.AmbulanceEvent = movement.EmergencyEvent;
                epDiag.RegistrationDate.Value = SurgicalOperation.PostingDate.Value;
                epDiag.PostingDate.Value = SurgicalOperation.PostingDate.Value;
                epDiag.DiagnosisType.Value = 0;
                epDiag.Mkb.Value = SurgicalOperation.MKBCode.Value;
                epDiag.Diagnosis.Value = SurgicalOperation.Diagnosis.Value;
            }
            // The schema depends on the HideOldDesignControls setting. If
            // UseDefaultExaminationTemplate is on, a default template for the post's LPU is
            // applied before the form opens.
            string schemaName = "HospitalDoctor";
            if (DoctorClientModule.HideOldDesignControls)
                schemaName = "OutHospitalEpicris";
            if (HospitalARMSClientModule.UseDefaultExaminationTemplate)
                ArmExtension.UseDefaultTemplate(UIHelper.GetSchemaComponent(this), epicrisis, post.Division.Branch.LpuMain);
            Process epicrisisProcess = OpenFormProcess.Create(epicrisis, true, schemaName, this, new Path(MOVEMENT.sicHospitalSummaryEpicriss));
            epicrisisProcess.SetParameterValue("BlockMainControls", true);
            // The epicrisis form receives the division card's episode id and a flag to lock its
            // main controls.
            epicrisisProcess.SetParameterValue("CurrentCard", ((MEDICAL_EPISODE)card).MedicalEpisodeID.Value);
            var result = epicrisisProcess.Run();
            // Only a non-null result for this process merges the clone back, including any newly
            // created epicrisis. Changes already on the form are kept over the clone's values.
            // Otherwise the new objects are not merged.
            if (result[epicrisisProcess] != null)
            {
                SurgicalOperation.MergeFrom(newSurgicalOperation, MergeOverwriteMode.KeepExisting, null);
                SetDirty();
                RefreshData();
            }
        }
    }
}

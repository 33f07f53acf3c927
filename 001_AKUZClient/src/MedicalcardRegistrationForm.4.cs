/*
 * Event handlers for the medical card registration form, all working on the shared
 * MedicalcardRegistration object that the rest of the form displays. The lookup-box handlers
 * rebuild a hidden filter from the movement date each time a list opens, so the choices follow the
 * current date. The button and checkbox handlers create or detach child records and open modal
 * forms or processes, and usually finish with SetDirty and RefreshData so the form shows the
 * change and counts as modified. The regimen and card-number edits work on a clone and merge it
 * back with Overwrite only when the modal form returns an object, so a cancelled dialog leaves the
 * real record unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.WinForms.Controls;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class MedicalcardRegistrationForm : AKUZDataForm
	{
        /// <summary>
        /// Runs before the division list opens. It limits the list to active divisions of the local
        /// main LPU, of one of four division types, that have a bed link valid on the reference
        /// date. It also stores IDNumberCard from the current division.
        /// </summary>
        private void DivisionLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // The reference date is the movement date, or the current local date and time if none
            // is set. Unlike the table-of-feed filter, the time of day is kept here.
            DateTime date = LocalConfiguration.GetDateTime();
            if (!MedicalcardRegistration.MovementDate.IsNull) date = MedicalcardRegistration.MovementDate.Value;

            Criteria c = new Criteria();

            // The division must own at least one DIVISION_LINK_STRUCTURE_BED child that meets both
            // the amount-bed condition and the structure-bed condition built below.
            CriterionChildExists ceBeds = new CriterionChildExists
            {
                Path = new Path(DIVISION.sicDivisionLinkStructureBeds),
                EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED"
            };

            Criteria ceBedsCriteria = new Criteria();

            CriterionChildExists ceAmountBeds = new CriterionChildExists
            {
                Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds),
                EntityName = "AKUZ.AMOUNT_BED"
            };

            Criteria AmountBedsCriteria = new Criteria();

            // Or group: an amount-bed record is open-ended (empty end date) or ends strictly after
            // the date. Together with the begin check, a record from 1 January with no end passes
            // for 10 March, while one ending exactly on 10 March fails.
            Criteria AmountBedsCriteria_Date = new Criteria(PriteTra.Expression.ConditionType.Or);
            AmountBedsCriteria_Date.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand(null)));
            AmountBedsCriteria_Date.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand(date), CriterionOperator.Greater));

            AmountBedsCriteria.Add(AmountBedsCriteria_Date);
            AmountBedsCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateBegin), new ConstOperand(date), CriterionOperator.LessOrEqual));

            ceAmountBeds.Condition = AmountBedsCriteria;

            ceBedsCriteria.Add(ceAmountBeds);

            Criteria BedsCriteria = new Criteria();

            // The same validity window, applied through the link to its STRUCTURE_BED: end date
            // after the date or empty, and begin date on or before it.
            Criteria BedsCriteria_Date = new Criteria(PriteTra.Expression.ConditionType.Or);
            BedsCriteria_Date.Add(new Criterion(
                new Path(new ILexem[] { DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateEnd })
                , new ConstOperand(date), CriterionOperator.Greater));
            BedsCriteria_Date.Add(new Criterion(
                new Path(new ILexem[] { DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateEnd })
                , new ConstOperand(null)));

            BedsCriteria.Add(BedsCriteria_Date);
            BedsCriteria.Add(new Criterion(new Path(new ILexem[] { DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateBegin })
                , new ConstOperand(date), CriterionOperator.LessOrEqual));

            ceBedsCriteria.Add(BedsCriteria);

            ceBeds.Condition = ceBedsCriteria;
            c.Add(ceBeds);

            // Or group of allowed division types. A division passes if its type equals any one of
            // these four values.
            Criteria branchCriteria = new Criteria(PriteTra.Expression.ConditionType.Or);
            branchCriteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(VCLib.Entities.ENUMS.siaDivisionType.departmentOfTransport)));
            branchCriteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(VCLib.Entities.ENUMS.siaDivisionType.inpatientUnit)));
            branchCriteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(VCLib.Entities.ENUMS.siaDivisionType.diagnosticAndAdmissionUnit)));
            branchCriteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand(VCLib.Entities.ENUMS.siaDivisionType.otherDivision)));
            c.Add(branchCriteria);
            c.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));

            c.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));

            this.DivisionLinkBox.HiddenFilter = c;
            // IDNumberCard becomes -1 when no division is selected or the division's IDNumberCard
            // is empty.
            if (MedicalcardRegistration.Division != null && !MedicalcardRegistration.Division.IDNumberCard.IsNull)
                IDNumberCard = MedicalcardRegistration.Division.IDNumberCard.Value;
            else
                IDNumberCard = -1;
        }

        private void EatTableLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Here the fallback is today's date at midnight. A table of feed ending later today
            // still counts as open, and one starting later today does not.
            DateTime date = MedicalcardRegistration.MovementDate.IsNull ? LocalConfiguration.GetDateTime().Date : MedicalcardRegistration.MovementDate.Value;

            Criteria c = new Criteria();

            // A table of feed qualifies when it has no end date or ends after the date, and starts
            // on or before it.
            Criteria restriction = new Criteria(PriteTra.Expression.ConditionType.Or);
            restriction.Add(new Criterion(new Path(new ILexem[] { TABLE_OF_FEED.siaEndDate }), new ConstOperand(null)));
            restriction.Add(new Criterion(new Path(new ILexem[] { TABLE_OF_FEED.siaEndDate }), new ConstOperand(date), CriterionOperator.Greater));
            c.Add(restriction);
            c.Add(new Criterion(new Path(new ILexem[] { TABLE_OF_FEED.siaStartDate }), new ConstOperand(date), CriterionOperator.LessOrEqual));

            this.EatTableLinkBox.HiddenFilter = c;
        }

        /// <summary>
        /// добавление/удаление извещения о госпитализации
        /// </summary>
        private void createNotificationLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Works as a toggle. With no result object, a new one is created and attached. With
            // one present, it is detached.
            if (MedicalcardRegistration.EmergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult == null)
            {
                NOTIFICATION_RESULT_HOSPITALISATION NotificationHospitalisationResult = (NOTIFICATION_RESULT_HOSPITALISATION)this.MedicalcardRegistration.Apartment.GetInstance("AKUZ.NOTIFICATION_RESULT_HOSPITALISATION", true);
                // Hospitalization is set to 1 on every newly created result. Post and MKB are
                // copied only when a doctor's ward examination exists, and otherwise stay at their
                // defaults.
                NotificationHospitalisationResult.Hospitalization.Value = 1;
                if (MedicalcardRegistration.EmergencyEvent.DoctorWardExamination != null)
                {
                    NotificationHospitalisationResult.Post = MedicalcardRegistration.EmergencyEvent.DoctorWardExamination.Post;
                    NotificationHospitalisationResult.MKB.Value = MedicalcardRegistration.EmergencyEvent.DoctorWardExamination.Mkb.Value;
                }
                MedicalcardRegistration.EmergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = NotificationHospitalisationResult;
            }
            else
            {
                MedicalcardRegistration.EmergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = null;
                SetDirty();
            }

            // Refreshes in both branches so the link labels reflect whether a result is now
            // attached.
            RefreshData();
        }

        private void sendNotificationLinkLabel_Click(object sender, EventArgs e)
        {
            // The process must run on saved data. Any unsaved change, in the object or flagged by
            // _IsDirty, requires a save first.
            if (MedicalcardRegistration.IsModified(true) || this._IsDirty)
            {

                var isYes = MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?",
                    MedicalcardRegistration.Description.ShortName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Answering No, or a save that fails, stops here without running the process.
                if (isYes == DialogResult.Yes) { if (!DoSave()) return; }
                else return;
            }
            // Runs the "NotificationResult" process on whatever result object is currently
            // attached, then refreshes to show what the process changed.
            Process process = new Process("NotificationResult", MedicalcardRegistration.EmergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult);
            process.Run();
            RefreshData();
        }

        private void ReaCheckBox_Click(object sender, EventArgs e)
        {
            // A reception diagnosis is required. Without one, the click is undone by unchecking
            // the box, and nothing else changes.
            if (MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis == null)
            {
                ReaCheckBox.Checked = false;
                MessageBox.Show("Для использования автоматических сценариев, необходимо установить Диагноз при поступлении");
                return;
            }
            if (ReaCheckBox.Checked)
            {
                // A new HOSPITALISATION_ADD_TEMP is attached before the dialog opens. If the
                // dialog is cancelled, it is detached again below.
                var hospitalisationAddTemp = (HOSPITALISATION_ADD_TEMP)MedicalcardRegistration.Apartment.GetInstance(
                    "AKUZ.HOSPITALISATION_ADD_TEMP", true);
                MedicalcardRegistration.HospitalisationAddTemp = hospitalisationAddTemp;

                Query q = new Query("AKUZ.DIVISION");
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
                criteria.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));
                criteria.Add(new Criterion(new Path(DIVISION.sipDivisionType),
                    new BaseObjectOperand(VCLib.Entities.ENUMS.siaDivisionType.reanimation)));
                q.Condition = criteria;
                // Top = 2 is enough to tell one match from several. The division is prefilled only
                // when exactly one active reanimation division exists. With zero or two or more,
                // the user chooses in the form.
                q.Top = 2;
                var retVal = q.Run();
                if (retVal.Count == 1)
                {
                    hospitalisationAddTemp.Division = (DIVISION)retVal[0];

                    q = new Query("AKUZ.STRUCTURE_BED");
                    criteria = new Criteria();
                    // Finds structure beds that have a DIVISION_LINK_STRUCTURE_BED row for the
                    // chosen division. OwnerQueryLevel = 1 makes the inner path refer to the
                    // STRUCTURE_BED row of the outer query, which ties the subquery to each
                    // candidate bed.
                    CriterionExists criterionExists = new CriterionExists();
                    criterionExists.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
                    Criteria criteriaExists = new Criteria();
                    criteriaExists.Add(new Criterion(
                        DIVISION_LINK_STRUCTURE_BED.sipDivision,
                        new BaseObjectOperand(hospitalisationAddTemp.Division)));
                    criteriaExists.Add(new Criterion(
                        new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                        new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }
                        ));
                    criterionExists.Condition = criteriaExists;
                    criteria.Add(criterionExists);
                    q.Condition = criteria;
                    q.Top = 2;
                    retVal = q.Run();
                    // As with the division, a bed is prefilled only when exactly one is linked to
                    // it.
                    if (retVal.Count == 1)
                    {
                        hospitalisationAddTemp.StructureBed = (STRUCTURE_BED)retVal[0];
                    }
                }

                var ha = OpenFormProcess.Run(hospitalisationAddTemp, true, "registry", this) as HOSPITALISATION_ADD_TEMP;
                // A null result means the form returned nothing. The temp record is detached and
                // the checkbox and label go back to their normal look. A returned object marks
                // label56 red and bold.
                if (ha == null)
                {
                    MedicalcardRegistration.HospitalisationAddTemp = null;
                    ReaCheckBox.Checked = false;
                    label56.ForeColor = Color.Black;
                    label56.Font = new Font(label56.Font, FontStyle.Regular);
                }
                else
                {
                    label56.ForeColor = Color.Red;
                    label56.Font = new Font(label56.Font, FontStyle.Bold);
                }
            }
            else
            {
                // Unchecking always detaches the temp record, whether or not one was attached.
                MedicalcardRegistration.HospitalisationAddTemp = null;
                label56.ForeColor = Color.Black;
                label56.Font = new Font(label56.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Кнопка выбора родственика
        /// </summary>
        private void SelectParentButton_Click(object sender, EventArgs e)
        {
            // Opens a single-selection list of PATIENT_PARENTS limited to the patient of the
            // event's ambulance card. The fetch attributes include the filiation's name, which is
            // used below to find the relationship.
            StandardListFormParameters listParams = new StandardListFormParameters();
            listParams.Caption = "Доверенное лицо";
            listParams.Entity = "AKUZ.PATIENT_PARENTS";
            var c = new Criteria();

            c.Add(new Criterion(new Path(PATIENT_PARENTS.sipPatient),
                new BaseObjectOperand(MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient)));
            listParams.HiddenFilterLexem = c;

            listParams.FetchAttributes = new PathsCollection();
            listParams.FetchAttributes.Add(PATIENT_PARENTS.siaFirstName);
            listParams.FetchAttributes.Add(PATIENT_PARENTS.siaLastName);
            listParams.FetchAttributes.Add(PATIENT_PARENTS.siaFatherName);
            listParams.FetchAttributes.Add(PATIENT_PARENTS.siaMobilePhone);
            listParams.FetchAttributes.Add(PATIENT_PARENTS.sipFiliation);
            listParams.FetchAttributes.Add(new Path(PATIENT_PARENTS.sipFiliation, VCLib.Entities.ENUMS.siaName));
            listParams.MultiSelect = false;
            
            var obj = OpenListProcess.OpenListModal(listParams) as PATIENT_PARENTS;
            if (obj != null)
            {
                // The name is built as last, first and father's name separated by spaces. With no
                // father's name, the text ends with a space: last name "A" and first name "B" give
                // "A B ".
                MedicalcardRegistration.HelperFio.Value = obj.LastName.Value + " " + obj.FirstName.Value + " " +
                                                          (obj.FatherName.IsNull ? string.Empty : obj.FatherName.Value);
                MedicalcardRegistration.HelperFind.Value=obj.MobilePhone.IsNull ? null  : obj.MobilePhone.Value;
                #region RELATIONSHIP формирование
                Query q = new Query("AKUZ.RELATIONSHIP");
                c = new Criteria();
                // The relationship is matched on equal name text with the picked person's
                // filiation. It is set only when exactly one RELATIONSHIP has that name, and
                // otherwise keeps its previous value.
                c.Add(new Criterion(new Path(RELATIONSHIP.siaName), new ConstOperand(obj.Filiation.Name.Value)));
                q.Condition = c;
                q.Top = 2;
                q.ReturnAttributes.Add(RELATIONSHIP.siaName);
                var retVal = q.Run();
                if (retVal.Count == 1)
                {
                    MedicalcardRegistration.Relationship = (RELATIONSHIP)retVal[0];
                }
                #endregion
                this.RefreshData();
            }
        }

        private void PatientRegimenButton_Click(object sender, EventArgs e)
        {
            // Does nothing if the hospital ARM module is not loaded. With the module loaded but no
            // ARM selected, the user sees a message instead.
            if (HospitalARMSClientModule.IsLoaded())
            {
                ARMMainForm arm = ArmExtension.GetSelectedArm();
                if (arm != null)
                {
                    // All regimen edits happen on a clone, so cancelling the regimen form leaves
                    // the real record untouched.
                    MEDICALCARD_REGISTRATION tmpMGR = (MEDICALCARD_REGISTRATION)MedicalcardRegistration.Clone();
                    PATIENT_REGIMEN prTmp = null;
                    if (tmpMGR.PatientRegimens.Count > 0)
                    {
                        prTmp = tmpMGR.PatientRegimens[0] as PATIENT_REGIMEN;
                    }
                    // The date and post of the new regimen come from the selected ARM, not from
                    // the registration itself.
                    DateTime crntDate = (DateTime)arm.GetArmAttribute("CurrentDate");
                    POST crntPost = (POST)arm.GetArmAttribute("CurrentPost");

                    if (prTmp != null)
                    {
                        // Only the first regimen decides whether to clear regimens. If its DateIn
                        // is on or after the ARM date, the user confirms, and then every regimen
                        // from that date onward is removed. If the first one is earlier, none are
                        // removed.
                        if (prTmp.DateIn.Value >= crntDate)
                        {
                            if (prTmp.DateIn.Value >= crntDate)
                            {
                                if (MessageBox.Show(String.Format("Информация о режиме пациента, установленных с текущей даты ({0:dd.MM.yyyy}), будет удалена.\nПродолжить?", crntDate), "Установка режима пациента", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                                {
                                    return;
                                }
                            }

                            // Matches are collected first and removed in a second pass, not during
                            // the enumeration. For example, with ARM date 10 March and regimens
                            // dated 12, 5 and 10 March, the ones dated 12 and 10 March are
                            // removed.
                            List<PATIENT_REGIMEN> prToRemove = new List<PATIENT_REGIMEN>();

                            foreach (PATIENT_REGIMEN pr in tmpMGR.PatientRegimens)
                            {
                                if (pr.DateIn.Value >= crntDate)
                                {
                                    prToRemove.Add(pr);
                                }
                            }

                            foreach (PATIENT_REGIMEN pr in prToRemove)
                            {
                                tmpMGR.PatientRegimens.Remove(pr);
                            }
                        }
                    }
                    // The new regimen starts from the ARM post and date and the clone's current
                    // table of feed.
                    prTmp = tmpMGR.PatientRegimens.AddNewChild() as PATIENT_REGIMEN;
                    prTmp.Post = crntPost;
                    prTmp.DateIn.Value = crntDate;
                    prTmp.TableOfFeed = tmpMGR.TableOfFeed;
                    prTmp = OpenFormProcess.Run(prTmp, true, this.Context, this) as PATIENT_REGIMEN;
                    if (prTmp != null)
                    {
                        // Only after the form returns a regimen is the clone merged back with
                        // Overwrite. That carries both the removals and the new regimen into the
                        // real record.
                        MedicalcardRegistration.MergeFrom(tmpMGR, MergeOverwriteMode.Overwrite);

                        SetDirty();
                        RefreshData();
                    }
                }
                else
                {
                    MessageBox.Show("Необходимо использование АРМ");
                }
            }
        }

        private void HospitalizationNumberComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection other than index 1, including no selection (-1), resets the yearly
            // hospitalisation count to 0. The number box is refreshed so it shows the value.
            if (HospitalizationNumberComboBox.SelectedIndex != 1 )
            {
                MedicalcardRegistration.HospitalizationCountInYear.Value = 0;
            }

            HospitalisationCountNumBox.RefreshData();
        }

        private void EditField_MouseClick(object sender, EventArgs e)
        {
            // The card number is edited on a clone of the emergency event, with a reason record
            // added to the clone. Nothing reaches the real event unless the number actually
            // changes.
            EMERGENCY_EVENT newEvent = (EMERGENCY_EVENT)MedicalcardRegistration.EmergencyEvent.Clone();
            // The handler casts its sender to Panel, so it must only be attached to panels. The
            // panel's name is passed to the reason form.
            Panel panel = (Panel)sender;

            PatientEditFieldReasonForm f = new PatientEditFieldReasonForm(panel.Name);

            PATIENT_FIELD_EDIT_REASON newPatientFieldEditReason = null;
            int OldNumberValue = newEvent.NumberIB.Value;
            newPatientFieldEditReason = (PATIENT_FIELD_EDIT_REASON)newEvent.PatientFieldEditReasons.AddNewChild();
            newPatientFieldEditReason.Patient = newEvent.AmbulanceCard.Patient;
            // The reason record stores the attribute code 12 and the old NumberIB as text, before
            // the form can change the number.
            newPatientFieldEditReason.AttributeName.Value = 12;
            newPatientFieldEditReason.OldValue.Value = OldNumberValue.ToString();

            f.DataObject = newPatientFieldEditReason;
            f.SchemaComponent = UIHelper.GetSchemaComponent(this);

            newPatientFieldEditReason = OpenFormProcess.Run(f, true, null, this) as PATIENT_FIELD_EDIT_REASON;

            if (newPatientFieldEditReason != null)
            {
                // The clone is merged only if the number differs from the old value. Confirming
                // with the same number discards the clone, including the new reason record.
                if (OldNumberValue != newEvent.NumberIB.Value)
                {
                    MedicalcardRegistration.EmergencyEvent.MergeFrom(newEvent, MergeOverwriteMode.Overwrite);
                    // The new number is copied into MedCardNumber before SetFullMedCardNum,
                    // because the fallback path there formats MedCardNumber.
                    MedicalcardRegistration.MedCardNumber.Value = newEvent.NumberIB.Value;
                    SetFullMedCardNum();
                }
            }
        }

        private void Refreshbutton_Click(object sender, EventArgs e)
        {
            SetFullMedCardNum();
        }

        private void SetFullMedCardNum()
        {
            // The full card number format comes from the LPU settings as an XML expression.
            // Without one, the plain MedCardNumber is used as text.
            string lexem = MedicalcardRegistration.EmergencyEvent.AmbulanceCard.CardLpu.LpuSettings.LexemToNumber.Value;
            if (lexem != null)
            {
                ILexem lexemResult = LexemProcessor.ParseXml(lexem);

                // Replaces the registration's fetch attributes with exactly those the expression
                // needs, then fetches them, so Evaluate has its data loaded.
                MedicalcardRegistration.FetchAttributes = new PathsCollection();
                MedicalcardRegistration.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexemResult, null));
                MedicalcardRegistration.Fetch(false);
                var result = lexemResult.Evaluate(MedicalcardRegistration, null);
                if (result != null)
                {
                    // An IntField result is written as its numeric value. Any other non-null
                    // result is written using its ToString. A null result leaves FullMedCardNum as
                    // it was.
                    var resultIntField = result as PriteTra.Common.Fields.IntField;
                    if (resultIntField != null)
                    {
                        MedicalcardRegistration.FullMedCardNum.Value = resultIntField.Value.ToString();
                    }
                    else
                    {
                        MedicalcardRegistration.FullMedCardNum.Value = result.ToString();
                    }
                }
            }
            else
            {
                MedicalcardRegistration.FullMedCardNum.Value = MedicalcardRegistration.MedCardNumber.Value.ToString();
            }
            

            // The form is marked dirty and refreshed on every path, even when the value did not
            // change.
            SetDirty();
            RefreshData();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			// Designer components are released only on an explicit dispose. The base class is
			// disposed in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}

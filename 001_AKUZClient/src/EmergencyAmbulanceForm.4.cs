/*
 * Drives one part of an emergency ambulance record form: it keeps free-text fields tied to the
 * combo boxes they depend on, works out derived values, and manages the link to a call event.
 * RefreshData and the combo box OnEdited handlers share the Is…ReadOnly properties, so a text
 * box's read-only state and a cleared field always follow the same rule. The validation button
 * fills empty codes and staff posts from database queries and gathers failures into
 * ValidationErrors. The create, change and delete link labels work on
 * EmergencyAmbulance.EmergencyCallEvent, and each path that changes it calls RefreshData so the
 * labels' enabled states match the new link.
 */
using System;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;

namespace AKUZ.Client {
   public partial class EmergencyAmbulanceForm : AKUZDataForm {
      #region Методы переопределения базового класса
      /// <summary>
      /// Sets every dependent text box's read-only flag from its rule before base.RefreshData runs,
      /// so the controls are redrawn with the current states.
      /// </summary>
      public override void RefreshData() {
         CallPlaceOtherDbcTextBox.ForceReadOnly = IsCallPlaceReadOnly;
         AccidentReasonOtherDbcTextBox.ForceReadOnly = IsAccidentReasonOtherReadOnly;
         PatientPlaceOtherDbcTextBox.ForceReadOnly = IsPatientPlaceOtherReadOnly;
         PatientStatusOtherDbcTextBox.ForceReadOnly = IsPatientStatusOtherReadOnly;
         CallCauseOtherDbcTextBox.ForceReadOnly = IsCallCauseOtherReadOnly;
         DelayReasonOtherDbcTextBox.ForceReadOnly = IsDelayReasonOtherReadOnly;
         ObjSwellingLocalDbcTextBox.ForceReadOnly = IsObjSwellingLocalReadOnly;
         ObjRashLocalDbcTextBox.ForceReadOnly = IsObjRashLocalReadOnly;
         PatientNeedsDbcTextBox.ForceReadOnly = IsPatientNeedsReadOnly;
         ResultTextDbcTextBox.ForceReadOnly = IsResultTextReadOnly;
         AgeTypeDbcComboBoxTbl.ForceReadOnly = IsAgeTypeReadOnly;
         // Only one action set is offered at a time: create works only when no call event is
         // linked, while change and delete work only when one is.
         createEmerCallEventLinkLabel.Enabled = EmergencyAmbulance.EmergencyCallEvent == null;
         changeEmerCallEventLinkLabel.Enabled = !createEmerCallEventLinkLabel.Enabled;
         deleteEmerCallEventLinkLabel.Enabled = changeEmerCallEventLinkLabel.Enabled;
         base.RefreshData();
      }
      /// <summary>
      /// Starts from the base class's required paths and adds seven more, covering the address
      /// types, the call event, its ambulance card, and the age fields.
      /// </summary>
      public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
         PathsCollection result = base.GetRequiredAttributes(context);
         // text is the same object as result, not a copy, so adding to text changes the collection
         // that is returned.
         PathsCollection text = result;
         PathsCollection choOrPat=new PathsCollection();
         choOrPat.Add(new Path(EMERGENCY_AMBULANCE.sicAddressTypes,ADDRESS_TYPE.sichAddressType));
         choOrPat.Add(new Path(EMERGENCY_AMBULANCE.sicAddressTypes,ADDRESS_TYPE.sipPatientAddress));
         choOrPat.Add(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent));
         choOrPat.Add(new Path(EMERGENCY_AMBULANCE.siaAgeValue));
         choOrPat.Add(new Path(EMERGENCY_AMBULANCE.sichAgeType));
         choOrPat.Add(new Path(EMERGENCY_AMBULANCE.siaAge));
         choOrPat.Add(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent,EVENT_BASE.sipAmbulanceCard));
         text.Add(choOrPat);
         return result;
      }
      #endregion
      #region Вспомогательные методы
      /// <summary>
      /// The condition assigns ForceReadOnly and then tests the assigned value. When the text box
      /// becomes read-only, its field is set to null so no stale text remains behind a locked box.
      /// The control is refreshed in both cases so it shows the new state and value.
      /// </summary>
      private static void UpdateField(IDataControl dtb, IObjectField field, bool isForceReadonly) {
         if (dtb.ForceReadOnly = isForceReadonly) {
            field.IsNull = true;
         }
         dtb.RefreshData();
      }
      #endregion
      #region Обработчики событий элементов управления
      /// <summary>
      /// Each combo box handler below pairs one combo box with its free-text box and rule. A choice
      /// that makes the text box read-only clears the text already stored.
      /// </summary>
      private void CallPlaceDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
         UpdateField(CallPlaceOtherDbcTextBox,EmergencyAmbulance.CallPlaceOther, IsCallPlaceReadOnly);
      }
      private void AccidentReasonDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
         UpdateField(AccidentReasonOtherDbcTextBox, EmergencyAmbulance.AccidentReasonOther, IsAccidentReasonOtherReadOnly);
      }
      private void PatientPlaceDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
         UpdateField(PatientPlaceOtherDbcTextBox, EmergencyAmbulance.PatientPlaceOther, IsPatientPlaceOtherReadOnly);
      }
      private void PatientStatusDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
         UpdateField(PatientStatusOtherDbcTextBox, EmergencyAmbulance.PatientStatusOther, IsPatientStatusOtherReadOnly);
      }
      private void CallCauseDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
         UpdateField(CallCauseOtherDbcTextBox, EmergencyAmbulance.CallCauseOther, IsCallCauseOtherReadOnly);
      }
      private void DelayReasonDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
         UpdateField(DelayReasonOtherDbcTextBox, EmergencyAmbulance.DelayReasonOther, IsDelayReasonOtherReadOnly);
      }
      private void ObjSwellingDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
         UpdateField(ObjSwellingLocalDbcTextBox, EmergencyAmbulance.ObjSwellingLocal, IsObjSwellingLocalReadOnly);
      }
      private void ObjRashDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
         UpdateField(ObjRashLocalDbcTextBox, EmergencyAmbulance.ObjRashLocal, IsObjRashLocalReadOnly);
      }
      private void PatientNeedsDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
         UpdateField(PatientNeedsDbcTextBox, EmergencyAmbulance.PatientNeedsText,  IsPatientNeedsReadOnly);
      }
      private void VisitResultDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
         UpdateField(ResultTextDbcTextBox, EmergencyAmbulance.ResultText, IsResultTextReadOnly);
      }
      /// <summary>
      /// Copies the chosen item's Name into Diagnosis. Clearing the selection leaves the diagnosis
      /// text unchanged.
      /// </summary>
      private void MkbLinkBox_OnEdited(object sender, EventArgs e) {
         MKB mkb = (MKB) MkbLinkBox.SelectedObject;
         if (mkb != null) {
            EmergencyAmbulance.Diagnosis.Value = mkb.Name.Value;
            DiagnosisDbcTextBox.RefreshData();
         }
      }
      private void SecondMkbLinkBox_OnEdited(object sender, EventArgs e) {
         MKB mkb = (MKB) SecondMkbLinkBox.SelectedObject;
         if (mkb != null) {
            EmergencyAmbulance.SecondDiagnosis.Value = mkb.Name.Value;
            SecondDiagnosisDbcTextBox.RefreshData();
         }
      }
      /// <summary>
      /// Recomputes ResultTime as the time between AcceptTime and BackTime. If either is null, the
      /// result is set to an empty string.
      /// </summary>
      private void AcceptOrBackTimeVCLibDateBox_OnEdited(object sender, EventArgs e) {
         if (EmergencyAmbulance.AcceptTime.IsNull || EmergencyAmbulance.BackTime.IsNull) EmergencyAmbulance.ResultTime.Value=string.Empty;
         else {
            DateTime t = EmergencyAmbulance.BackTime.Value;
            // A back time earlier than the accept time is taken to fall on the next day. For
            // example, accept at 23:30 and back at 00:45 gives 00:45 plus a day, which is 1h 15m.
            if (t< EmergencyAmbulance.AcceptTime.Value)t=t.AddDays(1.0);
            TimeSpan s=t-EmergencyAmbulance.AcceptTime.Value;
            // Only the Hours and Minutes components are printed, so any whole days in the span are
            // dropped from the text.
            EmergencyAmbulance.ResultTime.Value =string.Format("{0}h {1}m",s.Hours,s.Minutes); 
         }
         ResultTimeDbcTextBox.RefreshData();
      }
      /// <summary>
      /// Fills the first and second codes, then each staff entry's post, and collects every failure
      /// as one line in errors. The result overwrites ValidationErrors, the affected controls are
      /// redrawn, and the form is marked dirty.
      /// </summary>
      private void ValidationButton_Click(object sender, EventArgs e) {
         StringBuilder errors=new StringBuilder();
         FillMkb(EmergencyAmbulance.Mkb,EmergencyAmbulance.Diagnosis,EmergencyAmbulance.CallDiagnosis,errors);
         FillMkb(EmergencyAmbulance.SecondMkb,EmergencyAmbulance.SecondDiagnosis,EmergencyAmbulance.CallAdditionalDiagnosis,errors);
         foreach(STAFF_DATA our in EmergencyAmbulance.StaffDatas)
            FillResource(our,errors,EmergencyAmbulance.LpuMain);
         EmergencyAmbulance.ValidationErrors.Value=errors.ToString();
         ValidationErrorsDbcTextBox.RefreshData();
         MkbLinkBox.RefreshData();
         SecondMkbLinkBox.RefreshData();
         SetDirty();
      }
      /// <summary>
      /// Does nothing for a null staff entry, an empty staff code, or a missing LPU_MAIN.
      /// </summary>
      private static void FillResource(STAFF_DATA our,StringBuilder errors,LPU_MAIN lpu) {
         if ((our!=null)&&(!our.Code.IsEmpty)&&(lpu!=null)) {
            Query query=new Query();
            query.Top=1;
            query.EntityName="AKUZ.POST";
            Criteria criteria=new Criteria();
            // Looks for a post whose resource belongs, through division and branch, to this LpuID
            // and whose code equals the staff code. Top = 1 keeps only the first match.
            criteria.Add(new Criterion(new Path(RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.sipLpuMain),new ConstOperand(lpu.LpuID.Value)));
            criteria.Add(new Criterion(POST.siaCode,new ConstOperand(our.Code.Value)));
            query.Condition=criteria;
            QueryResult result=query.Run();
            // No match adds a line with the staff name, code and StaffType. A match replaces the
            // staff entry's Resource.
            if (result.Count==0)
               errors.AppendLine("Не удалось установить должность: "+our.Name.Value+"("+our.Code.Value+") - "+our.StaffType.ToString());
            else 
               our.Resource=(POST)result[0];
         }
       }
      /// <summary>
      /// Runs only when Mkb is empty and theirMkb has a value, so a code already set is never
      /// overwritten.
      /// </summary>
      private static void FillMkb(StringField Mkb,StringField Name,StringField theirMkb,StringBuilder errors) {
         if (Mkb.IsEmpty&&!theirMkb.IsEmpty) {
            Query query=new Query();
            query.Top=1;
            query.EntityName="AKUZ.MKB";
            Criteria criteria=new Criteria();
            // This inner group is an Or: the entry's ExcludeDate is either after today's date from
            // LocalConfiguration or null. Together with the code criterion on the outer group,
            // only entries not yet excluded on this date are found.
            Criteria andCriteria=new Criteria(ConditionType.Or);
            andCriteria.Add(new Criterion(new Path(MKB.siaExcludeDate),new ConstOperand(LocalConfiguration.GetDateTime().Date),CriterionOperator.Greater));
            andCriteria.Add(new Criterion(new Path(MKB.siaExcludeDate),new ConstOperand(null)));
            criteria.Add(andCriteria);
            criteria.Add(new Criterion(MKB.siaMCBCode,new ConstOperand(theirMkb.Value)));
            query.Condition=criteria;
            QueryResult result=query.Run();
            // The failure message takes its label from the Mkb field's description and adds the
            // code that was not found.
            if (result.Count==0)
               errors.AppendLine("Не удалось установить "+Mkb.Description.Description+" - "+theirMkb.Value);
            else {
               MKB pritetraMkb=(MKB)result[0];
               // On a match, both the code and the Name text are copied from the found entry.
               Mkb.Value=pritetraMkb.MCBCode.Value;
               Name.Value=pritetraMkb.Name.Value;
            }
         }
      }
      private void CreateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
         // Any validation error is stored in validationResult and shown, and no search is opened.
         PriteTra.Common.ValidateErrorsCollection errors = EmergencyAmbulance.Validate();
         if (errors.Count > 0 && errors.Count > 0) {
            validationResult = errors;
            ShowErrors();
            return;
         }
         // Builds the year suffix for the search text from the first available source, in this
         // order: Age as an integer, then Birthday, then AgeValue with AgeType. For example, Age
         // "35" gives the call year minus 35.
         string year=string.Empty;
         int z=EmergencyAmbulance.CallDate.Value.Year;
         int x;
         if (!EmergencyAmbulance.Age.IsNull&&int.TryParse(EmergencyAmbulance.Age.Value,out x))
            year=" "+(z-x).ToString();
         else if (!EmergencyAmbulance.Birthday.IsNull)
            year=" "+EmergencyAmbulance.Birthday.Year;
         else if (!EmergencyAmbulance.AgeValue.IsNull) {
            switch(EmergencyAmbulance.AgeType.Value) {
            case AgeComboboxTypes.Year:
               year=" "+(z-EmergencyAmbulance.AgeValue.Value);
               break;
            case AgeComboboxTypes.Month:
               // For months, the result is the call year when the call month minus AgeValue is
               // positive, otherwise the year before. For example, a call in month 3 with AgeValue
               // 2 gives 1, so the call year; AgeValue 3 gives 0, so the previous year.
               year=EmergencyAmbulance.CallDate.Value.Month-EmergencyAmbulance.AgeValue.Value>0?
                  " "+z.ToString():
                  " "+(z-1).ToString();
               break;
            case AgeComboboxTypes.Week:
               // The previous year is used only for a call in month 1 where the integer Day/7 is
               // below AgeValue. For example, day 10 with AgeValue 2 gives 1 < 2, so the previous
               // year.
               year=(EmergencyAmbulance.CallDate.Value.Month==1)&&(EmergencyAmbulance.CallDate.Value.Day/7<EmergencyAmbulance.AgeValue.Value)?
                  " "+(z-1).ToString():
                  " "+z.ToString();
               break;
            case AgeComboboxTypes.Day: 
               // Works like the week case but compares the day of the month directly. Any AgeType
               // not listed leaves the year empty.
               year=(EmergencyAmbulance.CallDate.Value.Month==1)&&(EmergencyAmbulance.CallDate.Value.Day<EmergencyAmbulance.AgeValue.Value)?
                  " "+(z-1).ToString():
                  " "+z.ToString();
               break;
            }
         }
         // Joins the last name with the first and patronymic names, each added with a leading
         // space when not null, then the year suffix. An empty but non-null name still adds a
         // space.
         string patientInfo=string.Format("{0}{1}{2}{3}",EmergencyAmbulance.LastName.Value,
                                                        EmergencyAmbulance.FirstName.Value !=null?
                                                       " "+EmergencyAmbulance.FirstName.Value:string.Empty,
                                                       EmergencyAmbulance.PatronymicName.Value!=null?
                                                       " "+EmergencyAmbulance.PatronymicName.Value:string.Empty,
                                                       year!=string.Empty? year:
                  string.Empty);
         // The search form receives patientInfo and this form's schema component. The chosen card
         // is read from the run result under the process key, and a result that is not a
         // BaseObject counts as no selection.
         Process process = OpenFormProcess.Create(new FindAmbulanceCardForm2(Context, patientInfo){SchemaComponent = UIHelper.GetSchemaComponent(this)}, true);
         BaseObject card = process.Run()[process] as BaseObject;
         if (card != null) {
            AMBULANCE_CARD finddAmbulancecard=(AMBULANCE_CARD) card;
            // Patient details are copied into the form only when all three name boxes are empty,
            // so names already typed are kept.
            if (FirstNameDbcTextBox.Text == string.Empty && LastNameDbcTextBox.Text == string.Empty && PatronymicNameDbcTextBox.Text == string.Empty) {
               // Adds the patient and the fields read below to FetchAttributes before Fetch, so
               // the card is loaded with these values.
               card.FetchAttributes.Add(AMBULANCE_CARD.sipPatient);
               card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
               card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
               card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
               card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
               card.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocument));
               card.Fetch(false);
               FirstNameDbcTextBox.Text = finddAmbulancecard.Patient.FirstName.Value;
               LastNameDbcTextBox.Text = finddAmbulancecard.Patient.LastName.Value;
               PatronymicNameDbcTextBox.Text = finddAmbulancecard.Patient.FatherName.Value;
               // The age is the current year minus the birth year, with no adjustment for whether
               // the birthday has passed this year.
               AgeDbcTextBox.Text = (LocalConfiguration.GetDateTime().Year - finddAmbulancecard.Patient.Birthday.Year).ToString();
               DocumentNumberDbcTextBox.Text = finddAmbulancecard.Patient.GetAttribute(new Path(PATIENT.siaDocument)) as string;
            }
            // Creates a new call event in the record's Apartment, links it to the chosen card,
            // dates it with the call date, and attaches it to the record.
            EMERGENCY_CALL_EVENT call=EmergencyAmbulance.Apartment.GetInstance("AKUZ.EMERGENCY_CALL_EVENT", true) as EMERGENCY_CALL_EVENT;
            call.AmbulanceCard = finddAmbulancecard;
            call.EventDate.Value=EmergencyAmbulance.CallDate.Value;
            EmergencyAmbulance.EmergencyCallEvent = call;
            SetDirty();
         }
         // Runs even when no card was chosen, so the link labels always reflect the current state.
         RefreshData();
      }
      private void ChangeLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Opens the card linked to the current call event in the card form. With no linked event,
         // nothing happens.
         if (EmergencyAmbulance.EmergencyCallEvent != null) {
            AmbulanceCardForm card=new AmbulanceCardForm();
            card.Context=Context;
            card.Data=EmergencyAmbulance.EmergencyCallEvent.AmbulanceCard;
            card.SchemaComponent=UIHelper.GetSchemaComponent(this);
            Process process = OpenFormProcess.Create(card, true);
            object callEvent = process.Run()[process];
         }
      }
      private void DeleteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
         // The confirmation defaults to No, so pressing Enter does not delete the link.
         if (MessageBox.Show(this,"Вы действительно хотите удалить связь?","Удаление",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)==System.Windows.Forms.DialogResult.Yes) {
            Process process = DeleteProcess.Create(EmergencyAmbulance.EmergencyCallEvent);
            // The delete process also receives this record's primary key as EmergencyAmbulanceID.
            process.SetParameterValue("EmergencyAmbulanceID", EmergencyAmbulance.PrimaryKey);
            process.Run();
            // The reference is cleared only after the process has run. RefreshData then enables
            // create again and disables change and delete.
            EmergencyAmbulance.EmergencyCallEvent = null;
            SetDirty();
            RefreshData();
         }
      }
      private void ObjLanguageDbcBitCheckedListBox_OnEdited(object sender, EventArgs e) {
         // Tests the bit with mask 8 in ObjLanguage. When it is clear, the incrustation box is
         // disabled and its stored text is set to null.
         bool flag=(EmergencyAmbulance.ObjLanguage.Value & 8)!=0;
         ObjIncrustationTextBox.Enabled=flag;
         if (!flag) {
            EmergencyAmbulance.ObjTongueIncrustation.IsNull=true;
            ObjIncrustationTextBox.RefreshData();
         }
      }
      #endregion
      #region CodeEditor

      
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Owned components are disposed only on an explicit dispose. The base Dispose is called
         // in both cases.
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }
      #endregion
   }
}

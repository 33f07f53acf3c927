using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Entities;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client.BirthCard;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using System.Data.SqlClient;
using PriteTra;

using VCLib.Common;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using PriteTra.Diagnostics.Configuration;
using PriteTra.Scanner;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Comilfo;
using PriteTra.Processes.LowLevel;
using PriteTra.Processes.UI;
using PriteTra.Entities.Permissions.Extensions;
using PriteTra.Reporting.RTF;


#if SLICE_DV
using DV.Entities;
#endif

namespace AKUZ.Client
{
  public partial class FastMedicalcardRegistrationForm : AKUZDataForm
  {
    private DIRECTION_BASE directionForDelete;
    private bool UserEdited_MovementDate;
    private bool FirstRefresh = true;
    private int IDNumberCard = -1;
    public FastMedicalcardRegistrationForm()
    {
      InitializeComponent();
    }

    private MEDICALCARD_REGISTRATION MedicalcardRegistration
    {
      get { return (MEDICALCARD_REGISTRATION)this.DataObjectAtPath; }
    }

    protected override void CustomInitControls()
    {
      MedCardNumberTextBox.SetDataPath(MOVEMENT.siaMedCardNumber);
      Connect(MedCardNumberTextBox);

      FullMedCardNumberWaterMark.SetDataPath(MOVEMENT.siaFullMedCardNum);
      Connect(FullMedCardNumberWaterMark);

      patientInfoForm1.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent));
      Connect(patientInfoForm1);

      HospitalizationNumberComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipHospitalizationNumber);
      Connect(HospitalizationNumberComboBox);

      StrtuctureBedLinkBox.SetDataPath(MOVEMENT.sipStructureBed);
      Connect(StrtuctureBedLinkBox);

      HospitalizationTypeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipHospitalizationType);
      Connect(HospitalizationTypeComboBox);

      HospitalizationReasonComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipHospitalizationReason);
      Connect(HospitalizationReasonComboBox);

      SickStartTimeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipSicknessStartTime);
      Connect(SickStartTimeComboBox);

      TransportTypeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipTransportType);
      Connect(TransportTypeComboBox);

      CloseDateDateBox.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate));
      Connect(CloseDateDateBox);

      OutcomeTimeDateBox.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaOutcomeTime));
      OutcomeTimeDateBox.EditTextInShortDateFromat = false;
      Connect(OutcomeTimeDateBox);

      EventDateDateBox.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate));
      Connect(EventDateDateBox);

      DeliveryDateBox.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaDeliveryDate));
      DeliveryDateBox.EditTextInShortDateFromat = false;
      Connect(DeliveryDateBox);
      //------------------помещение в стационар---------------
      MovementDateDateBox.SetDataPath(MOVEMENT.siaMovementDate);
      Connect(MovementDateDateBox);

      MovementTimeDateBox.SetDataPath(MOVEMENT.siaMovementTime);
      MovementTimeDateBox.EditTextInShortDateFromat = false;
      Connect(MovementTimeDateBox);

      MovementTimeDateDateBox.SetDataPath(MOVEMENT.siaMovementTimeDate);
      Connect(MovementTimeDateDateBox);

      DivisionLinkBox.SetDataPath(MOVEMENT.sipDivision);
      DivisionLinkBox.SetSearchPath(new Path(DIVISION.siaCode),
                                    new Path(DIVISION.siaName));

      EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);

      Criteria condition = new Criteria(), extCondition = new Criteria(ConditionType.Or);
      extCondition.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(holder["DivisionType", 2])));
      extCondition.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(holder["DivisionType", 8])));
      extCondition.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(holder["DivisionType", 9])));
      extCondition.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(holder["DivisionType", 10])));
      condition.Add(extCondition);      
      condition.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
      condition.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));
      DivisionLinkBox.HiddenFilter = condition;

      DivisionLinkBox.FetchAttributes = new PathsCollection();
      DivisionLinkBox.FetchAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));

      Connect(DivisionLinkBox);

      TraumaTypeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipTraumaType);
      Connect(TraumaTypeComboBox);

      ChildListView.SetDataPath(new Path(MEDICALCARD_REGISTRATION.sicChildRegistration));

      PathsList list = new PathsList();

      list.Add(new Path(CHILD_REGISTRATION.sichChildNumber));
      list.Add(new Path(CHILD_REGISTRATION.siaDataBurn));
      list.Add(new Path(CHILD_REGISTRATION.siaTimeBurn));
      list.Add(new Path(MOVEMENT.sipDivision, DIVISION.siaName));

      ChildListView.Attributes = list;

      ChildListView.ListViewItemSorter = new VCLibListViewComparer(
        new OrderBy(new Path(CHILD_REGISTRATION.sichChildNumber), false));
      Connect(ChildListView);

      ChildMoventmentsListView.SetDataPath(new Path(MOVEMENT.sicMovementResults));

      list = new PathsList();

      list.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatIn));
      list.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatOut));
      list.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipDivision, DIVISION.siaName));
      list.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), OUTCOME_OF_INSPECTION.siaMKBCode));
      list.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));

      ChildMoventmentsListView.Attributes = list;

      ChildMoventmentsListView.ListViewItemSorter = new VCLibListViewComparer(
        new OrderBy(MOVEMENT_RESULT.siaDatIn, false).Add(MOVEMENT_RESULT.siaDatOut, false));

      ChildListView.Connect(ChildMoventmentsListView);

      HospitalizationStateComboBoxTbl.SetDataPath(new Path(MEDICALCARD_REGISTRATION.sichHospitalisationState));
      Connect(HospitalizationStateComboBoxTbl);

      MovenmentsListView.SetDataPath(new Path(MOVEMENT.sicMovementResults));

      list = new PathsList();

      list.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatIn));
      list.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatOut));
      list.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipDivision, DIVISION.siaName));
      list.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), OUTCOME_OF_INSPECTION.siaMKBCode));
      list.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));

      MovenmentsListView.Attributes = list;

      MovenmentsListView.ListViewItemSorter = new VCLibListViewComparer(
        new OrderBy(MOVEMENT_RESULT.siaDatIn, false).Add(MOVEMENT_RESULT.siaDatOut, false));
      Connect(MovenmentsListView);

      AccompanyListView.SetDataPath(new Path(MOVEMENT.sicAccompanys));
      list = new PathsList();

      list.Add(new Path(ACCOMPANY.siacFIO));
      list.Add(new Path(ACCOMPANY.siaBirthday));
      list.Add(new Path(ACCOMPANY.sipFiliation, ENUMS.siaName));
      list.Add(new Path(ACCOMPANY.siaDateBegin));
      list.Add(new Path(ACCOMPANY.siaDateEnd));

      AccompanyListView.Attributes = list;

      Connect(AccompanyListView);

      tabControl1.SelectedTab = tabPage1;

      MentalHospitalAdmissionTypeDbcComboBoxTbl.SetDataPath(new Path(MEDICALCARD_REGISTRATION.sichMentalHospitalAdmissionType));
      Connect(MentalHospitalAdmissionTypeDbcComboBoxTbl);
    }

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection result = base.GetRequiredAttributes(context);

      result.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationReason, ENUMS.siaCode));
      result.Add(new Path(MOVEMENT.sicLocationPatients));
      result.Add(new Path(MOVEMENT.sipPaymentType));
      result.Add(new Path(MEDICALCARD_REGISTRATION.sichMedCardBlank));
      result.Add(new Path(MOVEMENT.siaMedCardNumber));
      result.Add(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
      result.Add(new Path(MOVEMENT.sipDivision, DIVISION.siaIDNumberCard));
      result.Add(new Path(MOVEMENT.sipDivision, DIVISION.siaHospitalizationRecTime));
     
      result.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection));
      result.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipEventPerpose));
      result.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices));
      result.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation));
      result.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silInspectiontosiffilis));
      result.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaNumberIB));
      result.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate));
      result.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientFieldEditReasons));
      result.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaLexemToNumber));

      return result;
    }

    public override void RefreshData()
    {
      if (FirstRefresh)
      {
        if (MedicalcardRegistration.Division != null && !MedicalcardRegistration.Division.IDNumberCard.IsNull)
        {
          IDNumberCard = MedicalcardRegistration.Division.IDNumberCard.Value;
          FirstRefresh = false;
          if (MedicalcardRegistration.EmergencyEvent.AmbulanceCard.CardLpu.LpuSettings.LexemToNumber.IsEmpty)
            NumberIBControl.ActivatePage(0);
          else NumberIBControl.ActivatePage(1);
        }
        if (MentalDiseasesClientModule.IsLoaded)
        {
          Size = new Size(741, 607);
          splitContainer1.Panel1MinSize = 260;
          groupBox2.Size = new Size(733, 330);
          tabControl1.Size = new Size(725, 253);
          MentalDataGroupBox.Visible = true;
        }
        else
        {
          MentalDataGroupBox.Visible = false;
        }
      }

      if (MedicalcardRegistration.HospitalizationReason != null &&
        MedicalcardRegistration.HospitalizationReason.Code.Value == 3)
      {
        TraumaTypeComboBox.ForceReadOnly = false;
      }

      if (MedicalcardRegistration.EmergencyEvent.Direction != null)
      {
        specialButtonDirection.Image = Properties.Resources.ok;
      }
      else
        specialButtonDirection.Image = null;

      if (MedicalcardRegistration.EmergencyEvent.PrepareDataHospitalisation!=null)
      {
        specialButtonPrepareToHosp.Image = Properties.Resources.ok;
      }
      else specialButtonPrepareToHosp.Image = null;

      if (MedicalcardRegistration.EmergencyEvent.Inspectiontosiffilis != null)
      {
        specialButtonToSifilis.Image = Properties.Resources.ok;
      }
      else specialButtonToSifilis.Image = null;

      if (MedicalcardRegistration.EmergencyEvent.ObstetricsServices != null)
      {
        glassButton2.Image = Properties.Resources.ok;
      }
      else glassButton2.Image = null;

      DelDirectButton.Enabled = true;
      DelObjServButton.Enabled = true;
      DelPrepareDataHospitalisationButton.Enabled = true;
      DelInspectiontosiffilisButton.Enabled = true;


      base.RefreshData();
      
      if (MedicalcardRegistration.EmergencyEvent.IsNew)
      {
        MedicalcardRegistration.EmergencyEvent.VidHospitalisation.Value = 0;
        MedicalcardRegistration.PaymentType =
          UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["PaymentType", 1, MedicalcardRegistration.Apartment];
      }
    }

    private void specialButtonDirection_Click(object sender, EventArgs e)
    {
      if (!CheckDate())
        return;
      if (MedicalcardRegistration.EmergencyEvent.Direction!=null)
      {
        DIRECTION direction = (DIRECTION)MedicalcardRegistration.EmergencyEvent.Direction.Clone();
        direction = OpenFormProcess.Run(direction, true, "hospital", this,
          new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection)) as DIRECTION;
        if (direction != null)
        {
          MedicalcardRegistration.EmergencyEvent.Direction.MergeFrom(direction, MergeOverwriteMode.Overwrite);
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        DIRECTION directionNew = (DIRECTION)BaseObject.GetInstance("AKUZ.DIRECTION", true);
        directionNew.Perpose = MedicalcardRegistration.EmergencyEvent.EventPerpose.GetTheSame(directionNew.Apartment);

        HOSPITALIZATION_REFERRAL medhis = null;
        Criteria cond = new Criteria();
        cond.Add(new Criterion(new Path(REFERRAL.sipLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
        cond.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(MedicalcardRegistration.EmergencyEvent.AmbulanceCard)));
        cond.Add(new Criterion(new DateAdd(DatePartEnum.Day, new ConstOperand(2), REFERRAL.siaReferralDate), new ConstOperand(MedicalcardRegistration.EmergencyEvent.EventDate.Value), CriterionOperator.GreaterOrEqual));
        cond.Add(new Criterion(new Path(REFERRAL.siaReferralDate), new ConstOperand(MedicalcardRegistration.EmergencyEvent.EventDate.Value), CriterionOperator.LessOrEqual));
        cond.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), new BaseObjectOperand("AKUZ.CANCEL_HOSPITALIZATION_REFERRAL")));
        CriterionChildExists exists = new CriterionChildExists();
        exists.Not = true;
        exists.EntityName = "AKUZ.AMBULANCE_EVENT";
        exists.Path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sicAmbulanceEvents);
        cond.Add(exists);
        
        Query query = new Query("AKUZ.HOSPITALIZATION_REFERRAL", cond);        
        query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
        query.ReturnAttributes.Add(new Path(REFERRAL.siaReferralDate));      
        query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaReferralNumber));
        query.ReturnAttributes.Add(new Path(REFERRAL.siaMkbCode));
        query.ReturnAttributes.Add(new Path(REFERRAL.siaDiagnosis));
        query.ReturnAttributes.Add(new Path(REFERRAL.sipDirectionPerpose));
        query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipChannelsHospitalisation));
        query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
        query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.siaCode));
        query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.siaMedicalWorkerCode));

        if(query.Run().Count > 0)
        {
          StandardListFormParameters parameters = new StandardListFormParameters();
          parameters.Entity = query.EntityName;
          parameters.FetchAttributes = query.ReturnAttributes;
          parameters.Context = "";
          parameters.SaveListState = true;
          parameters.HiddenFilterLexem = cond;
          medhis = OpenListProcess.OpenListModal(parameters) as HOSPITALIZATION_REFERRAL;
          if(medhis != null)
          {
            directionNew.DirectionNumber.Value = medhis.ReferralNumber.Value;
            directionNew.DirectorLpu = LocalConfiguration.LpuMain;
            directionNew.Mkb.Value = medhis.MkbCode.Value;
            directionNew.Diagnosis.Value = medhis.Diagnosis.Value;
            directionNew.DirectionDoctor.Value = medhis.Post.Worker.FIO.Value;
            directionNew.DirectionDoctorCode.Value = medhis.Post.MedicalWorkerCode.Value;
            directionNew.Perpose = medhis.DirectionPerpose;
            directionNew.DirectionDate.Value = medhis.ReferralDate.Value;
            if(medhis.ChannelsHospitalisation != null)
            {
              directionNew.ChannelsHospitalisation = 
                medhis.ChannelsHospitalisation;
            }
            directionNew.MoreInfo.Value = "Направление сформировано на основании данных поликлиники";
          }
        }

        directionNew = OpenFormProcess.Run(directionNew, true , 
          "hospital", this) as DIRECTION;
        if (directionNew!=null)
        {
          if(medhis != null)
          {
            MedicalcardRegistration.EmergencyEvent.AmbulanceEvent = medhis.AmbulanceEvent;
          }
          MedicalcardRegistration.EmergencyEvent.Direction = directionNew;
          SetDirty();
          RefreshData();          
        }
      }
    }

    private void HospitalizationReasonComboBox_OnEdited(object sender, EventArgs e)
    {
      if (MedicalcardRegistration.HospitalizationReason != null && 
        MedicalcardRegistration.HospitalizationReason.Code.Value == 3)
      {
        MedicalcardRegistration.TraumaType =
          UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["TraumaType", 1, MedicalcardRegistration.Apartment];
        TraumaTypeComboBox.ForceReadOnly = false;
      }
      else
      {
        TraumaTypeComboBox.ForceReadOnly = true;
        MedicalcardRegistration.TraumaType = null;
      }
      TraumaTypeComboBox.RefreshData();
    }

    private void ChildListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      if (MedicalcardRegistration.MedCardNumber.IsNull)
      {
        MessageBox.Show("Присвойте номер истории болезни матери новорожденного", "Информация", 
          MessageBoxButtons.OK);
        return;
      }
      MEDICALCARD_REGISTRATION mcr = (MEDICALCARD_REGISTRATION)MedicalcardRegistration.Clone();
      CHILD_REGISTRATION child =
        (CHILD_REGISTRATION)mcr.ChildRegistration.AddNewChild();
      child.EmergencyEvent = mcr.EmergencyEvent;
      child = OpenFormProcess.Run(child, true, null, this, ChildListView.DataPath) as CHILD_REGISTRATION;
      if (child != null)
      {
        child.MedCardNumber.Value = mcr.MedCardNumber.Value;
        e.DataObjects.Add(child);
      }
    }

    private void EventDateDateBox_OnEdited(object sender, EventArgs e)
    {
      if (!MedicalcardRegistration.EmergencyEvent.EventDate.IsNull)
      {
        if (MedicalcardRegistration.MovementTimeDate.IsNull || !UserEdited_MovementDate)
        {
          MedicalcardRegistration.MovementTimeDate.Value = MedicalcardRegistration.EmergencyEvent.EventDate.Value;
          MovementTimeDateDateBox.RefreshData();
          CalcHospitalDate();
        }        
      }
    }

    private void MovenmentsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      if (MedicalcardRegistration.Division == null)
      {
        MessageBox.Show("Не указано отделение!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      if (MedicalcardRegistration.StructureBed == null)
      {
        MessageBox.Show("Не указан профиль!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      if (MedicalcardRegistration.MovementDate.IsNull)
      {
        MessageBox.Show("Не указана дата госпитализации!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      if (MedicalcardRegistration.EmergencyEvent.EventDate.IsNull)
      {
        MessageBox.Show("Не указана дата обращения!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      e.Handled = true;

      MEDICALCARD_REGISTRATION mcr = (MEDICALCARD_REGISTRATION)MedicalcardRegistration.Clone();
      MOVEMENT_RESULT res = (MOVEMENT_RESULT)mcr.MovementResults.AddNewChild();
      res.AmbulanceCard = mcr.EmergencyEvent.AmbulanceCard;
      res.AmbulanceEvent = (AMBULANCE_EVENT)mcr.EmergencyEvent;
      res.Division = mcr.Division;
      res.StructureBed = mcr.StructureBed;
      res.PaymentType = mcr.PaymentType;
      res.PostingDate.Value = mcr.MovementDate.Value;
      res.Movement = mcr;

      if (MedicalcardRegistration.MovementResults.Count == 0)
      {
        res.DatIn.Value = mcr.MovementDate.Value;
        res.TimeIn.Value = mcr.MovementDate.Date.Add(mcr.MovementTime.Value.TimeOfDay);
      }
      
      res = OpenFormProcess.Run(res, true, "fasthospital", this, 
        MovenmentsListView.DataPath) as MOVEMENT_RESULT;

      if (res != null)
      {
        MedicalcardRegistration.MergeFrom(res.MedicalcardRegistration, MergeOverwriteMode.Overwrite);
        SetDirty();
        MovenmentsListView.RefreshData();
      }
    }

    private void ChildMoventmentsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      if (ChildListView.SelectedItems.Count == 1 && IsValid())
      {
        MEDICALCARD_REGISTRATION mcr = (MEDICALCARD_REGISTRATION)MedicalcardRegistration.Clone();

        CHILD_REGISTRATION child = (CHILD_REGISTRATION)mcr.Apartment[ChildListView.SelectedObject];
        MOVEMENT_RESULT res =
          (MOVEMENT_RESULT)child.MovementResults.AddNewChild();
        res.AmbulanceCard = mcr.EmergencyEvent.AmbulanceCard;
        res.AmbulanceEvent = (AMBULANCE_EVENT)mcr.EmergencyEvent;
        res.PaymentType = mcr.PaymentType;

        e.DataObjects.Add((BaseObject)OpenFormProcess.Run(res, true, "fasthospital", this,
        ChildMoventmentsListView.DataPath));
      }
    }

    private void MovementTimeDateDateBox_OnEdited(object sender, EventArgs e)
    {
      CalcHospitalDate();
      UserEdited_MovementDate = !MedicalcardRegistration.MovementTimeDate.IsNull;
    }

    private void MovementTimeDateBox_OnEdited(object sender, EventArgs e)
    {
      CalcHospitalDate();
    }

    private void CalcHospitalDate()
    {
      if (MedicalcardRegistration.MovementTime.IsNull || 
        MedicalcardRegistration.MovementTimeDate.IsNull ||
        MedicalcardRegistration.Division == null)
      {
        MedicalcardRegistration.MovementDate.IsNull = true;
      }
      else
      {
        MedicalcardRegistration.MovementDate.Value =
          MedicalcardRegistration.MovementTimeDate.Date.
            Add(MedicalcardRegistration.MovementTime.Value.TimeOfDay).
            Add(-MedicalcardRegistration.Division.HospitalizationRecTime.Value.TimeOfDay).Date;
      }
      MovementDateDateBox.RefreshData();
    }

    private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
    {
      RefreshData();
      if (!MedicalcardRegistration.MedCardNumber.IsNull && IDNumberCard != -1)
      { 
        if (MedicalcardRegistration.Division != null && MedicalcardRegistration.Division.IDNumberCard.Value !=IDNumberCard)
        {
            MessageBox.Show(String.Format("Нельзя установить это отделение - {0}", MedicalcardRegistration.Division.Name), "Изменение отделения", MessageBoxButtons.OK, MessageBoxIcon.Information);
            MedicalcardRegistration.Division = null;
            DivisionLinkBox.RefreshData();        
        }
      }

      if (MedicalcardRegistration.Division == null)
      {
        MedicalcardRegistration.StructureBed = null;
        StrtuctureBedLinkBox.RefreshData();
      }
      else
      {
        CriterionExists exists = new CriterionExists();
        exists.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";

        Criteria condition = new Criteria();
        condition.Add(new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, new BaseObjectOperand(MedicalcardRegistration.Division)));
        condition.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                                              new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1}));
        exists.Condition = condition;

        Query query = new Query("AKUZ.STRUCTURE_BED", exists);
        PathsCollection returnAttributes = new PathsCollection();
        returnAttributes.Add(new Path(STRUCTURE_BED.siaName));
        query.ReturnAttributes = returnAttributes;
        query.Top = 2;
        QueryResult result = query.Run();
        if (result.Count == 1)
        {
          MedicalcardRegistration.StructureBed = (STRUCTURE_BED)result[0];
          StrtuctureBedLinkBox.RefreshData();
        }
        else
        {
          MedicalcardRegistration.StructureBed = null;
          StrtuctureBedLinkBox.RefreshData();
        }

      }
      CalcHospitalDate();
    }

    private void StrtuctureBedLinkBox_OnSelecting(object sender, EventArgs e)
    {
      DIVISION div = MedicalcardRegistration.Division;
      CriterionExists exists = new CriterionExists();
      exists.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
      Criteria condition = new Criteria();
      condition.Add(new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, div == null ? (Lexem)new ConstOperand((ConstOperand)null) : new BaseObjectOperand(div)));

      CriterionChildExists childExists = new CriterionChildExists();
      childExists.EntityName = "AKUZ.AMOUNT_BED";
      childExists.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);

      Criteria condition2 = new Criteria();
      condition2.Add(new Criterion(AMOUNT_BED.siaDateBegin, new ConstOperand(MedicalcardRegistration.GetAttribute(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate)))
        , CriterionOperator.LessOrEqual));

      Criteria cond = new Criteria(ConditionType.Or);
      cond.Add(new Criterion(AMOUNT_BED.siaDateEnd, new ConstOperand((ConstOperand)null)));
      cond.Add(new Criterion(AMOUNT_BED.siaDateEnd, new ConstOperand(MedicalcardRegistration.GetAttribute(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate))),
        CriterionOperator.GreaterOrEqual));
      condition2.Add(cond);

      childExists.Condition = condition2;

      condition.Add(childExists);
      condition.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                                    new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1}));

      exists.Condition = condition;
      StrtuctureBedLinkBox.HiddenFilter = exists;
    }

    private void DivisionLinkBox_OnSelecting(object sender, EventArgs e)
    {
      if (this.MedicalcardRegistration.Division != null && !this.MedicalcardRegistration.Division.IDNumberCard.IsNull)
      {
        this.IDNumberCard = this.MedicalcardRegistration.Division.IDNumberCard.Value;
      }
      else 
        this.IDNumberCard = -1;
    }

    private void glassButton2_Click(object sender, EventArgs e)
    {
      if (MedicalcardRegistration.EmergencyEvent.ObstetricsServices == null)
      {
        EMERGENCY_EVENT eventNew = (EMERGENCY_EVENT)MedicalcardRegistration.EmergencyEvent.Clone();
        OBSTETRICS_SERVICES objServ = (OBSTETRICS_SERVICES)eventNew.Apartment.GetInstance("AKUZ.OBSTETRICS_SERVICES", true);
        objServ.EmergencyEvent = eventNew;
        eventNew.ObstetricsServices = objServ;
        objServ = OpenFormProcess.Run(objServ, true, null, this, null) as OBSTETRICS_SERVICES;
        if (objServ != null)
        {
          MedicalcardRegistration.EmergencyEvent.MergeFrom(eventNew, MergeOverwriteMode.Overwrite);
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        OBSTETRICS_SERVICES objserv =
          (OBSTETRICS_SERVICES)MedicalcardRegistration.EmergencyEvent.ObstetricsServices.Clone();
        objserv = OpenFormProcess.Run(objserv, true, null, this, new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices)) as OBSTETRICS_SERVICES;
        if (objserv != null)
        {
          MedicalcardRegistration.EmergencyEvent.ObstetricsServices.MergeFrom(objserv, MergeOverwriteMode.Overwrite);
          SetDirty();
        }
      }
    }

    private void specialButtonPrepareToHosp_Click(object sender, EventArgs e)
    {
      EMERGENCY_EVENT eventNew =(EMERGENCY_EVENT) MedicalcardRegistration.EmergencyEvent.Clone();
      PREPARE_DATA_HOSPITALISATION pdh;
      if (eventNew.PrepareDataHospitalisation != null)        
        pdh = eventNew.PrepareDataHospitalisation;      
      else
      {
        pdh = (PREPARE_DATA_HOSPITALISATION)eventNew.Apartment.GetInstance("AKUZ.PREPARE_DATA_HOSPITALISATION", true);
        pdh.EmergencyEvent = eventNew;
        pdh.AmbulanceEvent = (AMBULANCE_EVENT)eventNew;
        pdh.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
        eventNew.FetchAttributes = new PathsCollection(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipBloodGroup));
        eventNew.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRhesus_factor));
        eventNew.Fetch(false);
        if ((eventNew.AmbulanceCard.Patient.BloodGroup != null) && (eventNew.AmbulanceCard.Patient.Rhesus_factor != null))
        {
          pdh.BloodGroup = eventNew.AmbulanceCard.Patient.BloodGroup;
          pdh.Rhesus_factor = eventNew.AmbulanceCard.Patient.Rhesus_factor;
        }
      }
      pdh = OpenFormProcess.Run(pdh, true, this.Context, this, null) as PREPARE_DATA_HOSPITALISATION;
      if (pdh != null)
      {
        eventNew.PrepareDataHospitalisation = pdh;
        MedicalcardRegistration.EmergencyEvent.MergeFrom(eventNew, MergeOverwriteMode.Overwrite);
        SetDirty();
        RefreshData();
      }
    }
    private void specialButtonToSifilis_Click(object sender, EventArgs e)
    {
      EMERGENCY_EVENT eventNew = (EMERGENCY_EVENT)MedicalcardRegistration.EmergencyEvent.Clone();
      INSPECTIONTOSIFFILIS pdh;
      if (eventNew.Inspectiontosiffilis != null)
        pdh = eventNew.Inspectiontosiffilis;
      else
      {
        pdh = (INSPECTIONTOSIFFILIS)eventNew.Apartment.GetInstance("AKUZ.INSPECTIONTOSIFFILIS", true);
        pdh.EmergencyEvent = eventNew;
        pdh.AmbulanceEvent = (AMBULANCE_EVENT)eventNew;
        pdh.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

      }
      pdh = OpenFormProcess.Run(pdh, true, this.Context, this, new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silInspectiontosiffilis)) as INSPECTIONTOSIFFILIS;
      if (pdh != null)
      {
        eventNew.Inspectiontosiffilis = pdh;
        MedicalcardRegistration.EmergencyEvent.MergeFrom(eventNew, MergeOverwriteMode.Overwrite);
        SetDirty();
        RefreshData();
      }
    }

    private void DelButton_Click(object sender, EventArgs e)
    {
      Button source = sender as Button;
      if (source != null)
      {
        if (MedicalcardRegistration != null && MedicalcardRegistration.MovementResults.Count > 0)
        {
          MessageBox.Show("Нельзя редактировать случай, так как имеется выписка");
          return;
        }
        if (MessageBox.Show(this, "Удалить выбранный обьект?", "Удаление выбранного обьекта",
          MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
        {
          if (source.Name == "DelDirectButton")
          {
            if (MedicalcardRegistration.EmergencyEvent.Direction != null)
            {
              directionForDelete = MedicalcardRegistration.EmergencyEvent.Direction;
              MedicalcardRegistration.EmergencyEvent.Direction = null;
              SetDirty();
            }
          }
          else if (source.Name == "DelPrepareDataHospitalisationButton")
          {
            if (MedicalcardRegistration.EmergencyEvent.PrepareDataHospitalisation != null)
            {
              MedicalcardRegistration.EmergencyEvent.PrepareDataHospitalisation.PrepareDataFluorografy = null;
              MedicalcardRegistration.EmergencyEvent.PrepareDataHospitalisation = null;
              SetDirty();
            }
          }
          else if (source.Name == "DelInspectiontosiffilisButton")
          {
            MedicalcardRegistration.EmergencyEvent.Inspectiontosiffilis = null;
            SetDirty();
          }
          else if (source.Name == "DelObjServButton")
          {
            if (MedicalcardRegistration.EmergencyEvent.ObstetricsServices != null)
            {
              MedicalcardRegistration.EmergencyEvent.ObstetricsServices = null;
              SetDirty();
            }
          }
          RefreshData();
        }
      }
    }

    protected override Process CreateSaveProcess()
    {
      Process res = base.CreateSaveProcess();

      if (directionForDelete != null)
      {
        Process del = KernelDeleteProcess.Create(directionForDelete.GetTheSame());
        del.SetDependencyOn("KERNEL_UPDATE", DataObject);
        res.Add(del);
      }

      DIRECTION_BASE direct = MedicalcardRegistration.EmergencyEvent.Direction;
      if (direct != null && direct.IsModified(true))
      {
        MedicalcardRegistration.EmergencyEvent.Direction = direct;
      }

      return res;
    }

    protected override void Save()
    {
      base.Save();
      directionForDelete = null;
    }

    private bool CheckDate()
    {
      if (MedicalcardRegistration.EmergencyEvent.EventDate.IsNull || MedicalcardRegistration.EmergencyEvent.DeliveryDate.IsNull)
      {
        MessageBox.Show("Не указанна дата или время обращения!", "Направление", MessageBoxButtons.OK,
          MessageBoxIcon.Error);
        return false;
      }
      return true;
    }

    private void EventDateDateBox_Leave(object sender, EventArgs e)
    {
      UserEdited_MovementDate = !MedicalcardRegistration.MovementTimeDate.IsNull;
    }

    private void EditField_MouseClick(object sender, EventArgs e)
    {
      if (!MedicalcardRegistration.EmergencyEvent.EventDate.IsNull)
      {
        EMERGENCY_EVENT eventNew = (EMERGENCY_EVENT)MedicalcardRegistration.EmergencyEvent.Clone();
        PatientEditFieldReasonForm f = new PatientEditFieldReasonForm(((Panel)sender).Name);
        PATIENT_FIELD_EDIT_REASON reason = null;
        int oldField = eventNew.NumberIB.Value;
        reason = (PATIENT_FIELD_EDIT_REASON)eventNew.PatientFieldEditReasons.AddNewChild();
        reason.Patient = eventNew.AmbulanceCard.Patient;
        reason.AttributeName.Value = 12;
        reason.OldValue.Value = oldField.ToString();
        f.DataObject = reason;
        f.SchemaComponent = UIHelper.GetSchemaComponent(this);
        reason = OpenFormProcess.Run(f, true, null, this) as PATIENT_FIELD_EDIT_REASON;
        if (reason != null && oldField != eventNew.NumberIB.Value)
        {
          MedicalcardRegistration.EmergencyEvent.MergeFrom(eventNew, MergeOverwriteMode.Overwrite);
          this.MedicalcardRegistration.MedCardNumber.Value = eventNew.NumberIB.Value;
          SetFullMedCardNum();
        }
      }
      else
      {
        MessageBox.Show("Для изменения номера истории болезни, необходимо заполнить дату обращения!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void SetFullMedCardNum()
    {
      if (this.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.CardLpu.LpuSettings.LexemToNumber.Value != null)
      {
        ILexem lex = LexemProcessor.ParseXml(this.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.CardLpu.LpuSettings.LexemToNumber.Value);
        this.MedicalcardRegistration.FetchAttributes = new PathsCollection();
        this.MedicalcardRegistration.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lex, null));
        this.MedicalcardRegistration.Fetch(false);

        object val = lex.Evaluate(this.MedicalcardRegistration, null);
        if (val != null)
        {
          IntField val2 = val as IntField;
          if (val2 != null)
          {
            this.MedicalcardRegistration.FullMedCardNum.Value = val2.Value.ToString();
          }
          else this.MedicalcardRegistration.FullMedCardNum.Value = val.ToString();
        }
      }
      else this.MedicalcardRegistration.FullMedCardNum.Value = this.MedicalcardRegistration.MedCardNumber.Value.ToString();
      SetDirty();
      RefreshData();
    }

    private void Refreshbutton_Click(object sender, EventArgs e)
    {
      SetFullMedCardNum();
    }
  }
}

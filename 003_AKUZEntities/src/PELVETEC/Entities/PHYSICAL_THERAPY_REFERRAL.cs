/*
 * Describes a physiotherapy referral entity that adds dates, drug and dosage text, counts, a
 * barcode, references and a child list of prescribed procedures to ROUTE_RECORD. Initialize sets
 * the reschedule flag and barcode after the base defaults. CalculateAttribute builds three text
 * attributes, ProcedureStatus, FullBarcode and AssignedProcedureStatus. The two statuses come from
 * counting the status of the occupied places under each prescribed procedure and comparing that
 * count with frequency Amount times ProcedureCount. FullBarcode is put together from the ambulance
 * event's card and date. InternalValidate adds a required-field error when Mkb is empty.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Attributes;
using VCLib.Entities;
using VCLib.SDProcessing;

using PriteTra;
namespace AKUZ.Entities
{
  /// <summary>
  /// Направление на физиотерапию
  /// </summary>
  [Serializable]
  public class PHYSICAL_THERAPY_REFERRAL: ROUTE_RECORD
  {
    /// <summary>
    /// Constants starting with a key plain fields, p keys references and c keys the child list, as
    /// each is used by the matching property below.
    /// </summary>
    public const string aDateFrom="DateFrom";
    public const string aDrug="Drug";
    public const string aMethodology="Methodology";
    public const string aProcedureDuration="ProcedureDuration";
    public const string aDosage="Dosage";
    public const string aComment="Comment";
    public const string aProcedureCount="ProcedureCount";
    public const string aIsResheduleDays="IsResheduleDays";
    public const string aBarcode="Barcode";
    public const string pMedicalService="MedicalService";
    public const string pPrgDevice="PrgDevice";
    public const string pAppointmentsFrequencyDictionary="AppointmentsFrequencyDictionary";
    public const string pInfluenceArea="InfluenceArea";
    public const string pHospitalDestination="HospitalDestination";
    public const string cPrescribedProcedures="PrescribedProcedures";
    /// <summary>
    /// These three names have no typed property. They are produced only by CalculateAttribute,
    /// which matches them against the requested field's description name.
    /// </summary>
    public const string aProcedureStatus="ProcedureStatus";
    public const string aFullBarcode="FullBarcode";
    public const string aAssignedProcedureStatus="AssignedProcedureStatus";
    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Направление на физиотерапию";
    public const string _Entity="AKUZ.PHYSICAL_THERAPY_REFERRAL";
    /// <summary>
    /// Passes the same literal as _Entity, so the two must stay in sync.
    /// </summary>
    public PHYSICAL_THERAPY_REFERRAL(): base("AKUZ.PHYSICAL_THERAPY_REFERRAL") { }
    protected PHYSICAL_THERAPY_REFERRAL(string DataName): base(DataName) { }
    protected PHYSICAL_THERAPY_REFERRAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected PHYSICAL_THERAPY_REFERRAL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

    /// <summary>
    /// Makes base-class object creation produce this referral type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new PHYSICAL_THERAPY_REFERRAL(od, apartment, pkValue); }
    protected override BaseObject KernelGetObject() { return new PHYSICAL_THERAPY_REFERRAL(DataName); }

    public DateTimeField DateFrom { get { return (DateTimeField)(Fields[aDateFrom]); } }
    public StringField Drug { get { return (StringField)(Fields[aDrug]); } }
    public StringField Methodology { get { return (StringField)(Fields[aMethodology]); } }
    public IntField ProcedureDuration { get { return (IntField)(Fields[aProcedureDuration]); } }
    public StringField Dosage { get { return (StringField)(Fields[aDosage]); } }
    public StringField Comment { get { return (StringField)(Fields[aComment]); } }
    /// <summary>
    /// Multiplied by the frequency dictionary's Amount to get the planned total that both status
    /// texts compare against.
    /// </summary>
    public IntField ProcedureCount { get { return (IntField)(Fields[aProcedureCount]); } }
    public BoolField IsResheduleDays { get { return (BoolField)(Fields[aIsResheduleDays]); } }
    /// <summary>
    /// Formatted to at least six zero-padded digits inside FullBarcode.
    /// </summary>
    public IntField Barcode { get { return (IntField)(Fields[aBarcode]); } }

    #region Строки с именами навигационных свойств

    public static readonly StepString siaDateFrom = new StepString("DateFrom");
    public static readonly StepString siaDrug = new StepString("Drug");
    public static readonly StepString siaMethodology = new StepString("Methodology");
    public static readonly StepString siaProcedureDuration = new StepString("ProcedureDuration");
    public static readonly StepString siaDosage = new StepString("Dosage");
    public static readonly StepString siaComment = new StepString("Comment");
    public static readonly StepString siaProcedureCount = new StepString("ProcedureCount");
    public static readonly StepString siaIsResheduleDays = new StepString("IsResheduleDays");
    public static readonly StepString siaBarcode = new StepString("Barcode");
    public static readonly StepString sipMedicalService = new StepString("MedicalService");
    public static readonly StepString sipPrgDevice = new StepString("PrgDevice");
    public static readonly StepString sipAppointmentsFrequencyDictionary = new StepString("AppointmentsFrequencyDictionary");
    public static readonly StepString sipInfluenceArea = new StepString("InfluenceArea");
    public static readonly StepString sipHospitalDestination = new StepString("HospitalDestination");
    /// <summary>
    /// This step names the PrescribedProcedures child list as a path step.
    /// </summary>
    public static readonly StepString sicPrescribedProcedures = new StepString("PrescribedProcedures");
    public static readonly StepString siaProcedureStatus = new StepString("ProcedureStatus");
    public static readonly StepString siaFullBarcode = new StepString("FullBarcode");
    public static readonly StepString siaAssignedProcedureStatus = new StepString("AssignedProcedureStatus");
    #endregion




    #region Навигационные свойства

    public MEDICAL_SERVICE MedicalService { get { return (MEDICAL_SERVICE)(Fields[pMedicalService].Value); } set { Fields[pMedicalService].Value = value; } }
    public PRG_DEVICE PrgDevice { get { return (PRG_DEVICE)(Fields[pPrgDevice].Value); } set { Fields[pPrgDevice].Value = value; } }
    public APPOINTMENTS_FREQUENCY_DICTIONARY AppointmentsFrequencyDictionary { get { return (APPOINTMENTS_FREQUENCY_DICTIONARY)(Fields[pAppointmentsFrequencyDictionary].Value); } set { Fields[pAppointmentsFrequencyDictionary].Value = value; } }
    /// <summary>
    /// The InfluenceArea reference is typed with a class from the EHR.Entities namespace and is
    /// used the same way as the other references.
    /// </summary>
    public EHR.Entities.EHR_RUS_DGU0H3GBK1 InfluenceArea { get { return (EHR.Entities.EHR_RUS_DGU0H3GBK1)(Fields[pInfluenceArea].Value); } set { Fields[pInfluenceArea].Value = value; } }
    public HOSPITAL_DESTINATION HospitalDestination { get { return (HOSPITAL_DESTINATION)(Fields[pHospitalDestination].Value); } set { Fields[pHospitalDestination].Value = value; } }
    /// <summary>
    /// The list is enumerated in CalculateAttribute with each element cast to
    /// PHYSIOTHERAPY_PRESCRIBED_PROCEDURE, so an element of any other type throws there.
    /// </summary>
    public ChildList PrescribedProcedures { get { return (ChildList)(Fields[cPrescribedProcedures]); } }

    #endregion




    #region Методы доступа (PHYSICAL_THERAPY_REFERRAL)

    /// <summary>
    /// Функция, возвращающая экземпляр класса
    /// PHYSICAL_THERAPY_REFERRAL
    /// </summary>
    /// <apartment>
    /// Апартамент данных
    /// </apartment>
    /// <isNew>
    /// Признак нового объекта
    /// </isNew>
    /// <returns>
    /// Экземпляр класса PHYSICAL_THERAPY_REFERRAL
    /// </returns>
    public new static PHYSICAL_THERAPY_REFERRAL GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // Without an apartment the static base lookup is used. isNew defaults to true.
        if (apartment == null)
            return (PHYSICAL_THERAPY_REFERRAL)(BaseObject.GetInstance(_Entity, isNew));
        else
            return (PHYSICAL_THERAPY_REFERRAL)(apartment.GetInstance(_Entity, isNew));
    }

    /// <summary>
    /// Функция, возвращающая экземпляр класса
    /// PHYSICAL_THERAPY_REFERRAL
    /// </summary>
    /// <primaryKey>
    /// Первичный ключ для получения экземпляра класса
    /// </primaryKey>
    /// <apartment>
    /// Апартамент данных
    /// </apartment>
    /// <returns>
    /// Экземпляр класса PHYSICAL_THERAPY_REFERRAL
    /// </returns>
    public new static PHYSICAL_THERAPY_REFERRAL GetInstance(object primaryKey, Apartment apartment = null)
    {
        // Loads an existing referral by primary key, through the given apartment if there is one.
        if (apartment == null)
            return (PHYSICAL_THERAPY_REFERRAL)(BaseObject.GetInstance(_Entity, primaryKey));
        else
            return (PHYSICAL_THERAPY_REFERRAL)(apartment.GetInstance(_Entity, primaryKey));
    }


    #endregion




    /// <summary>
    /// The base defaults are applied first, then these two fields are overwritten. Barcode
    /// therefore starts at 0 and is not left empty.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
      IsResheduleDays.Value = false;
      Barcode.Value = 0;
    }




    #region Расчет вычисляемых атрибутов

    /// <summary>
    /// Реализация расчета вычисляемых атрибутов
    /// </summary>
    /// <of>
    /// Значение атрибута, который рассчитывается
    /// </of>
    /// <step>
    /// Навигационный путь для рассчитываемого свойства
    /// </step>
    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
      // The switch runs on the requested field's name, so only exact matches of the three
      // constants are computed here.
      string a = of.Description.Name;
      switch(a)
      {
        case aProcedureStatus:
          // A cancelled referral returns early with a fixed text and skips all counting.
          if (RouteRecordCancel != null)
          {
            of.Value = "Направление отменено";
            return;
          }
          else
          {
            // his counts places in InDevelopment and not counts places in Completed. Places in any
            // other status are not counted.
            int his = 0;
            int not = 0;
            string str = string.Empty;
            
            foreach (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE physio in PrescribedProcedures)
            {
              foreach (PHYSIOTHERAPY_OCCUPIED_PLACE ab in physio.PhysiotherapyOccupiedPlaces)
              {
                if (ab.Status.Value == OccupiedStatusEnum.Completed)
                  not++;
                else if (ab.Status.Value == OccupiedStatusEnum.InDevelopment)
                  his++;
              }
            }

            // AppointmentsFrequencyDictionary must be set here. Example: Amount 2 and
            // ProcedureCount 5 give all = 10.
            int all = AppointmentsFrequencyDictionary.Amount.Value * ProcedureCount.Value;
            // These three checks run in order and a later match overwrites an earlier one. With
            // all = 10: 10 InDevelopment and 0 Completed gives "Курс завершен"; 0 and 2 gives
            // "Ожидает выполнения"; 3 and 4 gives "Выполняется 3/10"; 10 and 1 ends as
            // "Выполняется 10/10". If none match, the text stays empty.
            if (his == all)
              str = "Курс завершен";
            if (not > 0 && his == 0)
              str = "Ожидает выполнения";
            if (his > 0 && not > 0)
              str = string.Format("Выполняется {0}/{1}", his, all);
            
            of.Value = str;
          }
        break;
        case aFullBarcode:
          // The attribute is empty unless the barcode, ambulance event, event date and ambulance
          // card are all present.
          of.Value = "";
          if (!Barcode.IsNull && AmbulanceEvent != null && !AmbulanceEvent.EventDate.IsNull && AmbulanceEvent.AmbulanceCard != null)
          {
            // CardLpu and its Code are read without their own null checks, so they must be set
            // whenever the guard above passes.
            string code = AmbulanceEvent.AmbulanceCard.CardLpu.Code.Value;
            DateTime dat = AmbulanceEvent.EventDate.Value;
            // Takes the fourth character of the year string, which is the last digit of a
            // four-digit year (2024 gives "4"). A year with fewer than four digits makes Substring
            // throw ArgumentOutOfRangeException.
            string year = dat.Year.ToString().Substring(3, 1);
            // D6 pads to six digits: 123 gives "000123", while 1234567 keeps all seven digits.
            string num = string.Format("{0:D6}", Barcode.Value);
            // Example: code "17", year 2024 and barcode 123 give "17" + "4" + "000123" + "33" =
            // "17400012333".
            of.Value = code + year + num + "33";
          }
        break;
        case aAssignedProcedureStatus:
          of.Value = string.Empty;
          if (RouteRecordCancel != null)
          {
            of.Value = "Направление отменено";
            return;
          }
          else
          {
            int his = 0;
            // With no prescribed procedures the method returns before reading
            // AppointmentsFrequencyDictionary, so an unscheduled referral does not need it set.
            if (PrescribedProcedures.Count == 0)
            {
              of.Value = "Курс не расписан";
              return;
            }
            int all = AppointmentsFrequencyDictionary.Amount.Value * ProcedureCount.Value;

            foreach (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE physio in PrescribedProcedures)
              foreach (PHYSIOTHERAPY_OCCUPIED_PLACE ab in physio.PhysiotherapyOccupiedPlaces)
              {
                // Every place not in Cancel status counts as scheduled.
                if (ab.Status.Value != OccupiedStatusEnum.Cancel)
                  his++;
              }

            // With all = 10: 10 places give "Курс расписан", 7 give "Курс расписан частично 7/10",
            // and 0 give "Курс не расписан". A count above all, such as 12, shows as partial
            // "12/10".
            if (his == all)
              of.Value = "Курс расписан";
            else if (his > 0)
              of.Value = string.Format("Курс расписан частично {0}/{1}", his, all);
            else
              of.Value = "Курс не расписан";
          }
        break;
        default:
          // All other computed attributes are handled by the base class.
          base.CalculateAttribute(of, step);
        break;
      }
    }

    #endregion

    #region Методы пользовательские

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      // Starts from the base class's errors and adds to that same collection, so base errors are
      // kept in the result.
      ValidateErrorsCollection valCol = base.InternalValidate(context);
      // The error is keyed by this object and the Mkb step taken from PRESCRIPTION_RECORD.
      if(Mkb.IsNull)
        valCol[this, PRESCRIPTION_RECORD.siaMkb] = "Обязательное поле";
      return valCol;
    }

    #endregion
  }
}

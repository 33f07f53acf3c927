/*
 * Defines the route (referral) record, a PRESCRIPTION_RECORD subtype whose scalar, choice, parent,
 * single-object and child-list accessors each read the inherited Fields collection by a name
 * constant. It also computes a derived Status attribute. CalculateAttribute intercepts the Status
 * name, checks whether the object is a diagnostics, doctor-inspection or vaccination route, and
 * filters the Relationships child list through GetTypedRelationshipLinkList to choose waiting,
 * done or cancelled. Initialize seeds defaults for new objects. GetRequiredAttributes and
 * InternalValidate add required-field rules and nested validation of the RouteToOnk object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

using EHR.Entities;

namespace AKUZ.Entities
{
  [Serializable]
  public class ROUTE_RECORD : PRESCRIPTION_RECORD
  {
    #region constructors
    /// <summary>
    /// Passes the same literal as _Entity; the two must stay equal.
    /// </summary>
    public ROUTE_RECORD()
      : base("AKUZ.ROUTE_RECORD")
    {
    }

    protected ROUTE_RECORD(string DataName)
      : base(DataName)
    {
    }

    protected ROUTE_RECORD(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected ROUTE_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Factory override returning this class, so created objects can be cast to ROUTE_RECORD or its
    /// subtypes.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new ROUTE_RECORD(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new ROUTE_RECORD(DataName);
    }
    #endregion //constructors

    #region Fields
    public BoolField RequiredEntry
    {
      get { return (BoolField)Fields[aRequiredEntry]; }
    }

    public StringField ExternalNumber
    {
      get { return (StringField)Fields[aExternalNumber]; }
    }

    public DateTimeField Referral_End_Date
    {
      get { return (DateTimeField)Fields[aReferral_End_Date]; }
    }

    public StringField To_Resource_Name
    {
      get { return (StringField)Fields[aTo_Resource_Name]; }
    }

    public StringField To_Resource_Snils
    {
      get { return (StringField)Fields[aTo_Resource_Snils]; }
    }

    public StringField Note
    {
      get { return (StringField)Fields[aNote]; }
    }

    public StringField Reason_Not_Available
    {
      get { return (StringField)Fields[aReason_Not_Available]; }
    }

    /// <summary>
    /// Choice fields hold int codes from the nested _RecType, _AidType and _Available_Record
    /// classes below.
    /// </summary>
    public ChoiceField RecType
    {
      get { return (ChoiceField)Fields[chRecType]; }
    }

    public ChoiceField AidType
    {
      get { return (ChoiceField)Fields[chAidType]; }
    }

    public ChoiceField Available_Record
    {
      get { return (ChoiceField)Fields[chAvailable_Record]; }
    }
    #endregion //Fields

    #region Parents
    public LPU_MAIN PerformerLpu
    {
      get { return (LPU_MAIN)Fields[pPerformerLpu].Value; }
      set { Fields[pPerformerLpu].Value = value; }
    }

    public POINT_EXCHANGE_CLINICALDOCUMENT PointExchangeClinicaldocument
    {
      get { return (POINT_EXCHANGE_CLINICALDOCUMENT)Fields[pPointExchangeClinicaldocument].Value; }
      set { Fields[pPointExchangeClinicaldocument].Value = value; }
    }

    public REFERRAL Referral
    {
      get { return (REFERRAL)Fields[pReferral].Value; }
      set { Fields[pReferral].Value = value; }
    }

    public EHR_RUS_8BBD9QIEL9 EhrRus8bbd9qiel9
    {
      get { return (EHR_RUS_8BBD9QIEL9)Fields[pEhrRus8bbd9qiel9].Value; }
      set { Fields[pEhrRus8bbd9qiel9].Value = value; }
    }

    public BRANCH To_Branch
    {
      get { return (BRANCH)Fields[pTo_Branch].Value; }
      set { Fields[pTo_Branch].Value = value; }
    }
    #endregion //Parents

    #region Lists
    /// <summary>
    /// These properties hold a single related object through the field's Value, not a collection.
    /// </summary>
    public ROUTE_TO_ONK RouteToOnk
    {
      get { return (ROUTE_TO_ONK)Fields[lRouteToOnk].Value; }
      set { Fields[lRouteToOnk].Value = value; }
    }

    public ROUTE_RECORD_CANCEL RouteRecordCancel
    {
      get { return (ROUTE_RECORD_CANCEL)Fields[lRouteRecordCancel].Value; }
      set { Fields[lRouteRecordCancel].Value = value; }
    }
    #endregion //Lists

    #region Children
    /// <summary>
    /// Child lists return the field itself cast to ChildList, whereas parents return the field's
    /// Value.
    /// </summary>
    public PriteTra.Common.Collections.ChildList DiagnosticResearchs
    {
      get { return (PriteTra.Common.Collections.ChildList)Fields[cDiagnosticResearchs]; }
    }

    public PriteTra.Common.Collections.ChildList RouteRecordFiles
    {
      get { return (PriteTra.Common.Collections.ChildList)Fields[cRouteRecordFiles]; }
    }

    public PriteTra.Common.Collections.ChildList RouteRemoteEntrys
    {
      get { return (PriteTra.Common.Collections.ChildList)Fields[cRouteRemoteEntrys]; }
    }
    #endregion //Children

    #region Steps
    public static readonly StepString siaRequiredEntry = new StepString(aRequiredEntry);
    public static readonly StepString siaExternalNumber = new StepString(aExternalNumber);
    public static readonly StepString siaReferral_End_Date = new StepString(aReferral_End_Date);
    public static readonly StepString siaTo_Resource_Name = new StepString(aTo_Resource_Name);
    public static readonly StepString siaTo_Resource_Snils = new StepString(aTo_Resource_Snils);
    public static readonly StepString siaNote = new StepString(aNote);
    public static readonly StepString siaReason_Not_Available = new StepString(aReason_Not_Available);
    public static readonly StepString sichRecType = new StepString(chRecType);
    public static readonly StepString sichAidType = new StepString(chAidType);
    public static readonly StepString sichAvailable_Record = new StepString(chAvailable_Record);
    
    public static readonly StepString sipPerformerLpu = new StepString(pPerformerLpu);
    public static readonly StepString sipPointExchangeClinicaldocument = new StepString(pPointExchangeClinicaldocument);
    public static readonly StepString sipReferral = new StepString(pReferral);
    public static readonly StepString sipEhrRus8bbd9qiel9 = new StepString(pEhrRus8bbd9qiel9);
    public static readonly StepString sipTo_Branch = new StepString(pTo_Branch);
    
    public static readonly StepString silRouteToOnk = new StepString(lRouteToOnk);
    public static readonly StepString silRouteRecordCancel = new StepString(lRouteRecordCancel);
    
    public static readonly StepString sicDiagnosticResearchs = new StepString(cDiagnosticResearchs);
    public static readonly StepString sicRouteRecordFiles = new StepString(cRouteRecordFiles);
    public static readonly StepString sicRouteRemoteEntrys = new StepString(cRouteRemoteEntrys);

    /// <summary>
    /// Status has no field accessor. The Status property reads through this step, and
    /// CalculateAttribute answers for the same chStatus name.
    /// </summary>
    public static readonly StepString sichStatus = new StepString(chStatus);
    #endregion //Steps

    #region getInstance
    public static ROUTE_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (ROUTE_RECORD)GetInstance(_Entity, isNew);
      else
        return (ROUTE_RECORD)apartment.GetInstance(_Entity, isNew);
    }

    public static ROUTE_RECORD GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (ROUTE_RECORD)GetInstance(_Entity, primaryKey);
      else
        return (ROUTE_RECORD)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion //getInstance

    #region CalculateAttribute
    /// <summary>
    /// Only Status is computed here; any other name goes to the base. With no relationships the
    /// result is waiting (0). Otherwise the subtype decides, and a cancellation link always wins
    /// over a completion link. For example, a diagnostics route with both a CANCEL_DIAGNOSTICS and
    /// a DIAGNOSTICS_RESULTS link gets 2. Subtypes other than the three tested get 0.
    /// </summary>
    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
      if (of.Description.Name == chStatus)
      {
        if (Relationships.Count == 0)
          of.Value = _Status._0;
        else
        {
          // если является диагностическим
          if (this is ROUTE_TO_DIAGNOSTICS)
          {
            // The helper returns null rather than an empty list when nothing matches, which is why
            // each result is checked for null before Count.
            var links = GetTypedRelationshipLinkList<CANCEL_DIAGNOSTICS>(Relationships);
            if (links != null && links.Count > 0)
              of.Value = _Status._2;
            else
            {
              links = GetTypedRelationshipLinkList<DIAGNOSTICS_RESULTS>(Relationships);
              if (links != null && links.Count > 0)
                of.Value = _Status._1;
              else
                of.Value = _Status._0;
            }
          }

          //если является маршрутом к врачу
          else if (this is ROUTE_TO_DOCTOR_INSPECTION)
          {
            var links = GetTypedRelationshipLinkList<CANCEL_ROUTE>(Relationships);
            if (links != null && links.Count > 0)
              of.Value = _Status._2;
            else
            {
              // An examination link counts as done only if its RelationshipType equals
              // MED_EXAM_RELATIONSHIP_TYPE._2. For example, two examination links of any other
              // type leave the status at 0.
              links = GetTypedRelationshipLinkList<MEDICAL_EXAMINATION>(Relationships);
              if (links != null && links.Count > 0)
              {
                bool haveAwaitingMedExam = false;
                // Stops at the first matching link, since one is enough to set status 1.
                foreach (var link in links)
                {
                  if (link.RelationshipType.Value == MED_EXAM_RELATIONSHIP_TYPE._2)
                  {
                    haveAwaitingMedExam = true;
                    break;
                  }
                }
                if (haveAwaitingMedExam)
                  of.Value = _Status._1;
                else
                  of.Value = _Status._0;
              }
              else
                of.Value = _Status._0;
            }
          }

          // если является маршрутом к прививке
          else if (this is ROUTE_TO_VACCINATION)
          {
            // Follows the diagnostics pattern: any VACCINATION_CANCEL link gives 2, otherwise any
            // INOCULATION_ACCEPT link gives 1, otherwise 0.
            var links = GetTypedRelationshipLinkList<VACCINATION_CANCEL>(Relationships);
            if (links != null && links.Count > 0)
              of.Value = _Status._2;
            else
            {
              links = GetTypedRelationshipLinkList<INOCULATION_ACCEPT>(Relationships);
              if (links != null && links.Count > 0)
                of.Value = _Status._1;
              else
                of.Value = _Status._0;
            }
          }
          else
            of.Value = _Status._0;
        }
      }
      else
        base.CalculateAttribute(of, step);
    }

    /// <summary>
    /// The unboxing cast needs GetAttribute to yield a boxed int, which CalculateAttribute supplies
    /// from the int constants of _Status.
    /// </summary>
    public int Status
    {
      get { return (int)GetAttribute(sichStatus); }
    }

    /// <summary>
    /// Runs the base setup first, then overwrites these fields: entry required, performer set to
    /// LocalConfiguration.LpuMain, and code 0 for each of the three choices.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
      RequiredEntry.Value = true;
      PerformerLpu = LocalConfiguration.LpuMain;
      RecType.Value = _RecType._0;
      AidType.Value = _AidType._0;
      Available_Record.Value = _Available_Record._0;
    }
    /// <summary>
    /// Collects the relationship records whose MedicalRecordLink is of type T, in list order. It
    /// returns null, not an empty list, when none match. The foreach casts each item to
    /// MEDICAL_RECORD_RELATIONSHIP, so an item of another type throws InvalidCastException, and a
    /// null mrrs throws NullReferenceException.
    /// </summary>
    public static List<MEDICAL_RECORD_RELATIONSHIP> GetTypedRelationshipLinkList<T>(ChildList mrrs)
    {
      List<MEDICAL_RECORD_RELATIONSHIP> list = null;
      foreach (MEDICAL_RECORD_RELATIONSHIP link in mrrs)
      {
        // A null MedicalRecordLink fails the is test, so such records are skipped.
        if (link.MedicalRecordLink is T)
        {
          if (list == null)
            list = new List<MEDICAL_RECORD_RELATIONSHIP>();
          list.Add(link);
        }
      }
      return list;
    }
    #endregion //CalculateAttribute

    #region Consts
    /// <summary>
    /// Int codes for the choice fields; Initialize assigns _0 of each.
    /// </summary>
    public static class _RecType
    {
      public const int _0 = 0; // Рекомендованная
      public const int _1 = 1; // Автоматически созданная
    }

    public static class _AidType
    {
      public const int _0 = 0; // Плановая
      public const int _1 = 1; // Экстренная
      public const int _2 = 2; // Неотложная
    }

    public static class _Available_Record
    {
      public const int _0 = 0; // Не указано
      public const int _1 = 1; // Первичный прием
      public const int _2 = 2; // Повторный прием
      public const int _3 = 3; // Диагностическое исследование
      public const int _4 = 4; // Направление без записи
    }

    /// <summary>
    /// Codes returned for the computed Status attribute.
    /// </summary>
    public static class _Status
    {
      public const int _0 = 0; // Ожидает выполнения
      public const int _1 = 1; // Выполнено
      public const int _2 = 2; // Отменено
    }
    #endregion //Consts

    #region Constants
    public const string aRequiredEntry = "RequiredEntry";
    public const string aExternalNumber = "ExternalNumber";
    public const string aReferral_End_Date = "Referral_End_Date";
    public const string aTo_Resource_Name = "To_Resource_Name";
    public const string aTo_Resource_Snils = "To_Resource_Snils";
    public const string aNote = "Note";
    public const string aReason_Not_Available = "Reason_Not_Available";
    public const string chRecType = "RecType";
    public const string chAidType = "AidType";
    public const string chAvailable_Record = "Available_Record";
    
    public const string pPerformerLpu = "PerformerLpu";
    public const string pPointExchangeClinicaldocument = "PointExchangeClinicaldocument";
    public const string pReferral = "Referral";
    public const string pEhrRus8bbd9qiel9 = "EhrRus8bbd9qiel9";
    public const string pTo_Branch = "To_Branch";
    
    public const string lRouteToOnk = "RouteToOnk";
    public const string lRouteRecordCancel = "RouteRecordCancel";
    
    public const string cDiagnosticResearchs = "DiagnosticResearchs";
    public const string cRouteRecordFiles = "RouteRecordFiles";
    public const string cRouteRemoteEntrys = "RouteRemoteEntrys";

    /// <summary>
    /// Name of the computed attribute that CalculateAttribute checks for.
    /// </summary>
    public const string chStatus = "Status";

    public const string ObjectDescription = "Направление";
    public const string _Entity = "AKUZ.ROUTE_RECORD";
    #endregion //Constants

    #region Verify
    /// <summary>
    /// Extra paths are added only in a ValidationContext: the ROUTE_TO_ONK requirements, the
    /// resource name and SNILS, the available-record choice and the not-available reason. Any other
    /// context gets only the base set.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection rs = base.GetRequiredAttributes(context);
      if(context is ValidationContext)
      {
        // The ROUTE_TO_ONK requirements go into the collection obtained for the silRouteToOnk
        // step, not into rs directly.
        rs.GetCollection(silRouteToOnk).Add(BaseObject.GetRequiredAttributes("AKUZ.ROUTE_TO_ONK", context));
        rs.Add(siaTo_Resource_Name);
        rs.Add(siaTo_Resource_Snils);
        rs.Add(sichAvailable_Record);
        rs.Add(siaReason_Not_Available);
      }
      return rs;
    }

    /// <summary>
    /// Starts from the base errors and appends the validation of RouteToOnk when it is set. The
    /// cross-field rules run only if no error has been found so far, so any earlier error hides
    /// them. For example, with no other errors, a filled To_Resource_Name and an empty
    /// To_Resource_Snils give one error on the SNILS field. Available_Record set to 4 with an empty
    /// reason gives an error on Reason_Not_Available.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection rs = base.InternalValidate(context);
      if(RouteToOnk != null)
        rs.Join(RouteToOnk.Validate(context));

      if(rs.Count == 0)
      {
        //Обязательность Resource_Snils
        if(!To_Resource_Name.IsEmpty && To_Resource_Snils.IsEmpty)
          rs[this, siaTo_Resource_Snils] = "Обязательное поле";

        //Обязательность Reason_Not_Available
        if(Available_Record.Value == _Available_Record._4 && Reason_Not_Available.IsEmpty)
          rs[this, siaReason_Not_Available] = "Обязательное поле";
      }
      return rs;
    }
    #endregion //Verify
  }
}

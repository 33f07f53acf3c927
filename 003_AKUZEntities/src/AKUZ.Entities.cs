/*
 * Declares persistent entity classes built on AKUZDataObject and POLICY. Each class exposes its
 * stored values as typed field wrappers, looked up by name in the inherited Fields collection, and
 * reaches other entities through the Value of a field. Every field has a string constant that keys
 * the Fields lookup and a StepString built from that constant; the StepStrings are used in
 * required-attribute paths and as keys in the validation error collection. Static GetInstance
 * overloads obtain instances by entity name, either from BaseObject or from a given Apartment.
 * INCAPACITY_PERIOD rejects a date range that overlaps another period of the same patient, and
 * OMS_POLICY enforces required fields and a check-digit test on 16-character policy numbers.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra;

namespace AKUZ.Entities
{
  /// <summary>
  /// Entity holding one begin/end date range for a patient; the end date may be empty, and
  /// InternalValidate treats an empty end as open-ended.
  /// </summary>
  [Serializable]
  public class INCAPACITY_PERIOD : AKUZDataObject
  {
    /// <summary>
    /// These readonly fields read constants declared further down; that order works because const
    /// values are fixed at compile time and need no runtime initialization order.
    /// </summary>
    public static readonly StepString siaIncapacityPeriodID = new StepString(aIncapacityPeriodID);
    public static readonly StepString siaBeginDate = new StepString(aBeginDate);
    public static readonly StepString siaEndDate = new StepString(aEndDate);
    public static readonly StepString siaValidation = new StepString(aValidation);
    public static readonly StepString sipPatient = new StepString(pPatient);

    /// <summary>
    /// Each constant's text is the key the matching property passes to Fields, so changing a value
    /// changes which field is read.
    /// </summary>
    public const string aIncapacityPeriodID = "IncapacityPeriodID";
    public const string aBeginDate = "BeginDate";
    public const string aEndDate = "EndDate";
    public const string aValidation = "Validation";
    public const string pPatient = "Patient";

    public const string ObjectDescription = "Период недееспособности";
    /// <summary>
    /// Passed to the base constructor and to every GetInstance lookup; the casts in GetInstance
    /// expect the object returned for this name to be an INCAPACITY_PERIOD.
    /// </summary>
    public const string _Entity = "AKUZ.INCAPACITY_PERIOD";

    public INCAPACITY_PERIOD() : base(_Entity) { }
    /// <summary>
    /// Lets a derived class construct with a different DataName than _Entity.
    /// </summary>
    protected INCAPACITY_PERIOD(string DataName) : base(DataName) { }

    protected INCAPACITY_PERIOD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }
    /// <summary>
    /// This (SerializationInfo, StreamingContext) signature is the one runtime serialization
    /// invokes for types implementing ISerializable, so it stays even though nothing here calls it.
    /// </summary>
    protected INCAPACITY_PERIOD(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    /// <summary>
    /// Creates a new object of this concrete class, passing the description, apartment and key
    /// through unchanged.
    /// </summary>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    { return new INCAPACITY_PERIOD(od, apartment, pkValue); }

    /// <summary>
    /// Reuses this instance's DataName, so an object made through the protected name constructor
    /// produces copies under the same name.
    /// </summary>
    protected override BaseObject KernelGetObject()
    { return new INCAPACITY_PERIOD(DataName); }

    #region Свойства
    public GuidField IncapacityPeriodID
    {
      get { return (GuidField)Fields[aIncapacityPeriodID]; }
    }
    
    public DateTimeField BeginDate
    {
      get { return (DateTimeField)Fields[aBeginDate]; }
    }    
    
    public DateTimeField EndDate
    {
      get { return (DateTimeField)Fields[aEndDate]; }
    }

    public StringField Validation
    {
      get { return (StringField)Fields[aValidation]; }
    }

    /// <summary>
    /// Reference to the owning patient, held as the Value of a field; the getter casts that value,
    /// so it yields null only if the field holds null.
    /// </summary>
    public PATIENT Patient
    {
      get { return (PATIENT)Fields[pPatient].Value; }
      set { Fields[pPatient].Value = value; }
    }
    #endregion

    #region Методы

    /// <summary>
    /// With no apartment, the lookup goes through the static BaseObject.GetInstance; otherwise the
    /// given apartment resolves it. A call with no arguments binds to this overload, because the
    /// primary-key overload has no default for its key, and it asks for a new instance.
    /// </summary>
    public static INCAPACITY_PERIOD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (INCAPACITY_PERIOD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      }
      else
      {
        return (INCAPACITY_PERIOD)apartment.GetInstance(_Entity, isNew);
      }
    }
    
    /// <summary>
    /// Same two-way lookup, but by primary key. A boxed bool passed as object lands here as a key,
    /// not in the isNew overload.
    /// </summary>
    public static INCAPACITY_PERIOD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (INCAPACITY_PERIOD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (INCAPACITY_PERIOD)apartment.GetInstance(_Entity, primaryKey);
        }
    }

    /// <summary>
    /// Starts from the base paths and adds more only for validation contexts; other contexts get
    /// the base set unchanged.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection paths = base.GetRequiredAttributes(context);
      if (context is ValidationContext)
      {
        // Names exactly the data InternalValidate reads: the begin and end dates of every period
        // in the patient's IncapacityPeriods collection, reached through Patient.
        paths.Add(new Path(sipPatient, PATIENT.sicIncapacityPeriods, siaBeginDate));
        paths.Add(new Path(sipPatient, PATIENT.sicIncapacityPeriods, siaEndDate));
      }
      return paths;
    }// GetRequiredAttributes

    /// <summary>
    /// Compares this range with each sibling period of the same patient and records one error on
    /// the Validation field if any range intersects. A period with no begin date is never checked.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection validateErrorsCollection = base.InternalValidate(context);
      if (!BeginDate.IsNull)
      {
        bool isFail = false;
        DateTime CurrentBD = BeginDate.Value;
        // An empty end date becomes DateTime.MaxValue, so an open period overlaps every later
        // range.
        DateTime CurrentED = DateTime.MaxValue;
        if (!EndDate.IsNull)
        {
          CurrentED = EndDate.Value;
        }
        // Includes this object itself when it is already in the collection; the ID comparison
        // below skips it.
        foreach (INCAPACITY_PERIOD incapacityPeriod in Patient.IncapacityPeriods)
        {
          if (IncapacityPeriodID.Value != incapacityPeriod.IncapacityPeriodID.Value)
          {
            DateTime BD = incapacityPeriod.BeginDate.Value;
            DateTime ED = DateTime.MaxValue;
            // Sibling periods get the same open-end rule as the current one.
            if (!incapacityPeriod.EndDate.IsNull)
            {
              ED = incapacityPeriod.EndDate.Value;
            }
            // Endpoints count as inclusive, so ranges that only touch still overlap. For example,
            // a current range of 1–10 March against another of 10–20 March matches the second
            // clause, because 10 >= 10 and 10 <= 20. The third clause catches a current range that
            // encloses the other one.
            if ((CurrentBD >= BD && CurrentBD <= ED) || (CurrentED >= BD && CurrentED <= ED) || (CurrentBD <= BD && CurrentED >= ED) || (CurrentBD >= BD && CurrentED <= ED))
            {
              isFail = true;
              // One overlap is enough to reject the range, so the search stops at the first match.
              break;
            }
          }
        }
        if (isFail)
        {
          // The error is keyed by this object and the Validation attribute rather than by either
          // date field.
          validateErrorsCollection[this, siaValidation] = "Добавление диапазона, который пересекается с существующими запрещено!";
        }
      }
      return validateErrorsCollection;
    }

    #endregion
  }
}
namespace AKUZ.Entities
{
  /// <summary>
  /// Entity with an ID, a text value, a code and a Parent. Parent is stored as plain text, not as a
  /// reference to another INFRINGEMENT.
  /// </summary>
  [Serializable]
  public class INFRINGEMENT : AKUZDataObject
  {
    public static readonly StepString siaInfringementID = new StepString(aInfringementID);
    public static readonly StepString siaInfringement = new StepString(aInfringement);
    public static readonly StepString siaInfringementCode = new StepString(aInfringementCode);
    public static readonly StepString siaParent = new StepString(aParent);

    public const string aInfringementID = "InfringementID";
    public const string aInfringement = "Infringement";
    public const string aInfringementCode = "InfringementCode";
    public const string aParent = "Parent";

    public const string ObjectDescription = "Нарушения в состоянии здоровья";
    public const string _Entity = "AKUZ.INFRINGEMENT";

    public INFRINGEMENT() : base(_Entity) { }
    protected INFRINGEMENT(string DataName) : base(DataName) { }

    protected INFRINGEMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }
    protected INFRINGEMENT(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    { return new INFRINGEMENT(od, apartment, pkValue); }

    protected override BaseObject KernelGetObject()
    { return new INFRINGEMENT(DataName); }

    #region Свойства

    public GuidField InfringementID
    {
      get { return (GuidField)Fields[aInfringementID]; }
    }
    
    public StringField Infringement
    {
      get { return (StringField)Fields[aInfringement]; }
    }

    public StringField InfringementCode
    {
      get { return (StringField)Fields[aInfringementCode]; }
    }

    public StringField Parent
    {
      get { return (StringField)Fields[aParent]; }
    }
    #endregion

    #region Методы

    /// <summary>
    /// Lookup through BaseObject when no apartment is given, otherwise through that apartment, as
    /// in the other entity classes.
    /// </summary>
    public static INFRINGEMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (INFRINGEMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      }
      else
      {
        return (INFRINGEMENT)apartment.GetInstance(_Entity, isNew);
      }
    }
    
    /// <summary>
    /// Primary-key variant; it has no apartment-independent fallback when the given apartment
    /// returns nothing.
    /// </summary>
    public static INFRINGEMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (INFRINGEMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (INFRINGEMENT)apartment.GetInstance(_Entity, primaryKey);
        }
    }

    #endregion
  }
}
namespace AKUZ.Entities
{
  /// <summary>
  /// Name/value pair of strings attached to a PATIENT_LOG through the PatientLog reference.
  /// </summary>
  [Serializable]
  public class LOG_PARAMETER_VALUE : AKUZDataObject
  {
    public static readonly StepString siaLogParameterValueID = new StepString(aLogParameterValueID);
    public static readonly StepString siaName = new StepString(aName);
    public static readonly StepString siaParameterValue = new StepString(aParameterValue);
    public static readonly StepString sipPatientLog = new StepString(pPatientLog);

    public const string aLogParameterValueID = "LogParameterValueID";
    public const string aName = "Name";
    public const string aParameterValue = "ParameterValue";
    public const string pPatientLog = "PatientLog";

    public const string ObjectDescription = "Значение добавленного параметра";
    public const string _Entity = "AKUZ.LOG_PARAMETER_VALUE";

    public LOG_PARAMETER_VALUE() : base(_Entity) { }
    protected LOG_PARAMETER_VALUE(string DataName) : base(DataName) { }

    protected LOG_PARAMETER_VALUE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }
    protected LOG_PARAMETER_VALUE(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    { return new LOG_PARAMETER_VALUE(od, apartment, pkValue); }

    protected override BaseObject KernelGetObject()
    { return new LOG_PARAMETER_VALUE(DataName); }

    #region Свойства

    public GuidField LogParameterValueID
    {
      get { return (GuidField)Fields[aLogParameterValueID]; }
    }
    
    public StringField Name
    {
      get { return (StringField)Fields[aName]; }
    }    
    
    public StringField ParameterValue
    {
      get { return (StringField)Fields[aParameterValue]; }
    }

    /// <summary>
    /// Setting this property stores the log object in the field; the getter casts it back.
    /// </summary>
    public PATIENT_LOG PatientLog
    {
      get { return (PATIENT_LOG)Fields[pPatientLog].Value; }
      set { Fields[pPatientLog].Value = value; }
    }
    #endregion

    #region Методы

    public static LOG_PARAMETER_VALUE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (LOG_PARAMETER_VALUE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      }
      else
      {
        return (LOG_PARAMETER_VALUE)apartment.GetInstance(_Entity, isNew);
      }
    }
    
    /// <summary>
    /// Key-based lookup, by default through BaseObject and otherwise through the supplied
    /// apartment.
    /// </summary>
    public static LOG_PARAMETER_VALUE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (LOG_PARAMETER_VALUE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (LOG_PARAMETER_VALUE)apartment.GetInstance(_Entity, primaryKey);
        }
    }
    #endregion
  }
}
namespace AKUZ.Entities
{
  /// <summary>
  /// Entity with an ID, several text attributes, two separate PATIENT_ATTACHMENT references and an
  /// ADDRESS_INFO reference.
  /// </summary>
  [Serializable]
  public class MEDICAL_ORG : AKUZDataObject
  {
    public static readonly StepString siaMedicalOrgID = new StepString(aMedicalOrgID);
    public static readonly StepString siaOID = new StepString(aOID);
    public static readonly StepString siamcod = new StepString(amcod);
    public static readonly StepString siaRegionCode = new StepString(aRegionCode);
    public static readonly StepString siaRegionName = new StepString(aRegionName);
    public static readonly StepString siaFullName = new StepString(aFullName);
    public static readonly StepString siaHeadName = new StepString(aHeadName);
    /// <summary>
    /// The two attachment references use distinct field names, so each one reads and writes its own
    /// field.
    /// </summary>
    public static readonly StepString sipPatientAttachmentChoised = new StepString(pPatientAttachmentChoised);
    public static readonly StepString sipPatientAttachmentCurrent = new StepString(pPatientAttachmentCurrent);
    public static readonly StepString silAddress = new StepString(lAddress);

    public const string aMedicalOrgID = "MedicalOrgID";
    public const string aOID = "OID";
    public const string amcod = "mcod";
    public const string aRegionCode = "RegionCode";
    public const string aRegionName = "RegionName";
    public const string aFullName = "FullName";
    public const string aHeadName = "HeadName";
    public const string pPatientAttachmentChoised = "PatientAttachmentChoised";
    public const string pPatientAttachmentCurrent = "PatientAttachmentCurrent";
    public const string lAddress = "Address";

    public const string ObjectDescription = "Медицинская организация";
    public const string _Entity = "AKUZ.MEDICAL_ORG";

    public MEDICAL_ORG() : base(_Entity) { }
    protected MEDICAL_ORG(string DataName) : base(DataName) { }

    protected MEDICAL_ORG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }
    protected MEDICAL_ORG(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    { return new MEDICAL_ORG(od, apartment, pkValue); }

    protected override BaseObject KernelGetObject()
    { return new MEDICAL_ORG(DataName); }

    #region Свойства

    public GuidField MedicalOrgID
    {
      get { return (GuidField)Fields[aMedicalOrgID]; }
    }
    
    public StringField OID
    {
      get { return (StringField)Fields[aOID]; }
    }    
    
    /// <summary>
    /// The property name keeps the lowercase form of its constant amcod.
    /// </summary>
    public StringField mcod
    {
      get { return (StringField)Fields[amcod]; }
    }    
    
    public StringField RegionCode
    {
      get { return (StringField)Fields[aRegionCode]; }
    }    
    
    public StringField RegionName
    {
      get { return (StringField)Fields[aRegionName]; }
    }    
    
    public StringField FullName
    {
      get { return (StringField)Fields[aFullName]; }
    }    
    

    public StringField HeadName
    {
      get { return (StringField)Fields[aHeadName]; }
    }

    public PATIENT_ATTACHMENT PatientAttachmentChoised
    {
      get { return (PATIENT_ATTACHMENT)Fields[pPatientAttachmentChoised].Value; }
      set { Fields[pPatientAttachmentChoised].Value = value; }
    }

    public PATIENT_ATTACHMENT PatientAttachmentCurrent
    {
      get { return (PATIENT_ATTACHMENT)Fields[pPatientAttachmentCurrent].Value; }
      set { Fields[pPatientAttachmentCurrent].Value = value; }
    }

    /// <summary>
    /// Address uses the constant lAddress as its key, like the references above; the getter casts
    /// the field's Value to ADDRESS_INFO.
    /// </summary>
    public ADDRESS_INFO Address
    {
      get { return (ADDRESS_INFO)Fields[lAddress].Value; }
      set { Fields[lAddress].Value = value; }
    }
    #endregion

    #region Методы

    /// <summary>
    /// Entity-name lookup for MEDICAL_ORG, through the apartment if one is given.
    /// </summary>
    public static MEDICAL_ORG GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (MEDICAL_ORG)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      }
      else
      {
        return (MEDICAL_ORG)apartment.GetInstance(_Entity, isNew);
      }
    }
    
    public static MEDICAL_ORG GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (MEDICAL_ORG)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (MEDICAL_ORG)apartment.GetInstance(_Entity, primaryKey);
        }
    }
    #endregion
  }
}
namespace AKUZ.Entities
{
  /// <summary>
  /// Entity with its own OID and a separate MedicalOrgOID text field, plus attachment and address
  /// references.
  /// </summary>
  [Serializable]
  public class MEDICAL_ORG_DEPART : AKUZDataObject
  {
    public static readonly StepString siaMedicalOrgDepartID = new StepString(aMedicalOrgDepartID);
    public static readonly StepString siaOID = new StepString(aOID);
    /// <summary>
    /// MedicalOrgOID holds text only; nothing in this class resolves it to a MEDICAL_ORG object.
    /// </summary>
    public static readonly StepString siaMedicalOrgOID = new StepString(aMedicalOrgOID);
    public static readonly StepString siaName = new StepString(aName);
    public static readonly StepString sipPatientAttachment = new StepString(pPatientAttachment);
    public static readonly StepString silAddress = new StepString(lAddress);

    public const string aMedicalOrgDepartID = "MedicalOrgDepartID";
    public const string aOID = "OID";
    public const string aMedicalOrgOID = "MedicalOrgOID";
    public const string aName = "Name";
    public const string pPatientAttachment = "PatientAttachment";
    public const string lAddress = "Address";

    public const string ObjectDescription = "Структурное подразделение медицинской организации";
    public const string _Entity = "AKUZ.MEDICAL_ORG_DEPART";

    public MEDICAL_ORG_DEPART() : base(_Entity) { }
    protected MEDICAL_ORG_DEPART(string DataName) : base(DataName) { }

    protected MEDICAL_ORG_DEPART(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }
    protected MEDICAL_ORG_DEPART(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    { return new MEDICAL_ORG_DEPART(od, apartment, pkValue); }

    protected override BaseObject KernelGetObject()
    { return new MEDICAL_ORG_DEPART(DataName); }

    #region Свойства

    public GuidField MedicalOrgDepartID
    {
      get { return (GuidField)Fields[aMedicalOrgDepartID]; }
    }
    
    public StringField OID
    {
      get { return (StringField)Fields[aOID]; }
    }    
    
    public StringField MedicalOrgOID
    {
      get { return (StringField)Fields[aMedicalOrgOID]; }
    }    
    
    public StringField Name
    {
      get { return (StringField)Fields[aName]; }
    }    
    

    public PATIENT_ATTACHMENT PatientAttachment
    {
      get { return (PATIENT_ATTACHMENT)Fields[pPatientAttachment].Value; }
      set { Fields[pPatientAttachment].Value = value; }
    }

    public ADDRESS_INFO Address
    {
      get { return (ADDRESS_INFO)Fields[lAddress].Value; }
      set { Fields[lAddress].Value = value; }
    }
    #endregion

    #region Методы

    /// <summary>
    /// Same two-way instance lookup for MEDICAL_ORG_DEPART.
    /// </summary>
    public static MEDICAL_ORG_DEPART GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (MEDICAL_ORG_DEPART)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      }
      else
      {
        return (MEDICAL_ORG_DEPART)apartment.GetInstance(_Entity, isNew);
      }
    }
    
    public static MEDICAL_ORG_DEPART GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (MEDICAL_ORG_DEPART)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (MEDICAL_ORG_DEPART)apartment.GetInstance(_Entity, primaryKey);
        }
    }
    #endregion
  }
}
namespace AKUZ.Entities
{
  [Serializable]
  public partial class OMS_POLICY : POLICY
  {
    /// <summary>
    /// These StepStrings are paired with the inherited POLICY ones in GetRequiredAttributes and
    /// InternalValidate.
    /// </summary>
    public static readonly StepString siaInsuranceCompanyName = new StepString(aInsuranceCompanyName);
    public static readonly StepString sichEXT = new StepString(chEXT);
    public static readonly StepString sichPolicyForm = new StepString(chPolicyForm);
    public static readonly StepString sipInsurer = new StepString(pInsurer);
    public static readonly StepString sipSpterr = new StepString(pSpterr);
    public static readonly StepString sipSptf = new StepString(pSptf);

    /// <summary>
    /// Integer values for the EXT choice field; InternalValidate compares EXT.Value only with _1,
    /// and any other non-null value falls to the Sptf branch.
    /// </summary>
    public static class _EXT
    {
      public const int _1 = 1;
      public const int _2 = 2;
    };
    /// <summary>
    /// Integer values for PolicyForm; Initialize sets _2 as the default, _1 makes ValidThrough
    /// required in one case, and _2 or _3 turn on the check-digit test.
    /// </summary>
    public static class _PolicyForm
    {
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
      public const int _4 = 4;
    };

    public const string aInsuranceCompanyName = "InsuranceCompanyName";
    public const string chEXT = "EXT";
    public const string chPolicyForm = "PolicyForm";
    public const string pInsurer = "Insurer";
    public const string pSpterr = "Spterr";
    public const string pSptf = "Sptf";

    /// <summary>
    /// The new modifier hides any inherited constant of the same name, so base(_Entity) below
    /// passes this class's entity name.
    /// </summary>
    public new const string ObjectDescription = "Полис ОМС";
    public new const string _Entity = "AKUZ.OMS_POLICY";

    public OMS_POLICY() : base(_Entity) { }
    protected OMS_POLICY(string DataName) : base(DataName) { }

    protected OMS_POLICY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }
    protected OMS_POLICY(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    /// <summary>
    /// Creates an OMS_POLICY, not a plain POLICY, from the description, apartment and key.
    /// </summary>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    { return new OMS_POLICY(od, apartment, pkValue); }

    protected override BaseObject KernelGetObject()
    { return new OMS_POLICY(DataName); }

    #region Свойства

    public PriteTra.Common.Fields.StringField InsuranceCompanyName
    {
      get { return (PriteTra.Common.Fields.StringField)Fields[aInsuranceCompanyName]; }
    }

    public ChoiceField EXT
    {
      get { return (ChoiceField)Fields[chEXT]; }
    }

    public ChoiceField PolicyForm
    {
      get { return (ChoiceField)Fields[chPolicyForm]; }
    }

    public INSURER Insurer
    {
      get { return (INSURER)Fields[pInsurer].Value; }
      set { Fields[pInsurer].Value = value; }
    }

    public SPTERR Spterr
    {
      get { return (SPTERR)Fields[pSpterr].Value; }
      set { Fields[pSpterr].Value = value; }
    }

    public SPTF Sptf
    {
      get { return (SPTF)Fields[pSptf].Value; }
      set { Fields[pSptf].Value = value; }
    }
    #endregion

    #region Методы

    /// <summary>
    /// Hides any static GetInstance of the same name on POLICY; a call written as
    /// POLICY.GetInstance does not reach this method, so callers must name OMS_POLICY to get this
    /// entity name.
    /// </summary>
    public new static OMS_POLICY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (OMS_POLICY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      }
      else
      {
        return (OMS_POLICY)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Key-based lookup under the OMS_POLICY entity name.
    /// </summary>
    public new static OMS_POLICY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (OMS_POLICY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (OMS_POLICY)apartment.GetInstance(_Entity, primaryKey);
        }
    }

    /// <summary>
    /// The base runs first, so the PolicyForm default assigned here comes after whatever the base
    /// initialization sets.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
      PolicyForm.Value = (int)_PolicyForm._2;
    }

    /// <summary>
    /// For validation, adds one group of always-required paths and, for one configured region
    /// value, a second group. The region check is skipped when LpuSettings is null.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection paths = base.GetRequiredAttributes(context);
      if (context is ValidationContext)
      {
        // The inherited POLICY paths are mixed with this class's paths in one group.
        paths.Add(new PathsCollection { POLICY.sipInsuranceCompany, sipInsurer, sichPolicyForm, POLICY.siaValidThrough, POLICY.sichSpecialCase, POLICY.siaNumber });
        if (LocalConfiguration.LpuSettings != null && LocalConfiguration.LpuSettings.Region == 2)
        {
          paths.Add(new PathsCollection { sichEXT, sipSpterr, sipSptf });
        }
      }
      return paths;
    }// GetRequiredAttributes

    /// <summary>
    /// Runs three independent checks after the base validation: rules tied to the FOMS insurance
    /// company, region-dependent choice fields, and the number with its optional check digit. Each
    /// check adds errors on its own, so one call can report several errors.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection validateErrorsCollection = base.InternalValidate(context);
      // These rules apply only when InsuranceCompany is set and EqualsTo reports a match with
      // LocalConfiguration.FOMS.
      if (InsuranceCompany != null && InsuranceCompany.EqualsTo(LocalConfiguration.FOMS))
      {
        if (Insurer == null)
        {
          validateErrorsCollection[this, sipInsurer] = "Обязательное поле";
        }
        // ValidThrough becomes required only when PolicyForm is set and equals _1.
        if (!PolicyForm.IsNull && PolicyForm.Value == (int)_PolicyForm._1 && ValidThrough.IsNull)
        {
          validateErrorsCollection[this, POLICY.siaValidThrough] = "Обязательное поле";
        }
      }
      // Uses the same region condition as GetRequiredAttributes, so the fields required there are
      // also checked here.
      if (LocalConfiguration.LpuSettings != null && LocalConfiguration.LpuSettings.Region == 2)
      {
        // An empty EXT is reported on EXT itself, and neither Spterr nor Sptf is checked in that
        // case.
        if (EXT.IsNull)
        {
          validateErrorsCollection[this, sichEXT] = "Обязательное поле";
        }
        else if (EXT.Value == (int)_EXT._1)
        {
          if (Spterr == null)
          {
            validateErrorsCollection[this, sipSpterr] = "Обязательное поле";
          }
        }
        else
        {
          // Any EXT value other than _1 requires Sptf.
          if (Sptf == null)
          {
            validateErrorsCollection[this, sipSptf] = "Обязательное поле";
          }
        }
      }
      // An empty or null number reports only the missing value and skips the check-digit test.
      if (Number.Value == string.Empty || Number.IsNull)
      {
        validateErrorsCollection[this, POLICY.siaNumber] = "Обязательное поле";
      }
      else
      {
        // SkippingChecksumVerification is inherited; when true, any non-empty number is accepted
        // here.
        if (!SkippingChecksumVerification)
        {
          // Only forms _2 and _3 run the check-digit test; numbers of other forms pass on length
          // and content.
          if (PolicyForm.Value == (int)_PolicyForm._2 || PolicyForm.Value == (int)_PolicyForm._3)
          {
            string error;
            if (!IsValidENP(Number.Value, out error))
            {
              // The reason from IsValidENP is put inside a fixed prefix and suffix to form the
              // error text.
              validateErrorsCollection[this, POLICY.siaNumber] = "Неверно введен номер полиса. " + error + ". Проверьте правильность ввода.";
            }
          }
        }
      }
      return validateErrorsCollection;
    }

    /// <summary>
    /// Checks in order for null, for a length of exactly 16, and then for the check digit. It
    /// returns at the first failure and sets error to that failure's message.
    /// </summary>
    public static bool IsValidENP(string number, out string error)
    {
      // Assigned first because an out parameter must be set on every return path; on success it
      // stays null.
      error = null;
      if (number == null)
      {
        error = "Пустое значение полиса";
        return false;
      }
      if (number.Length != 16)
      {
        error = "Длина полиса единого образца должна быть 16 символов";
        return false;
      }
      // The length test above must run first: the checksum helper indexes from the end of the
      // array and assumes a 16-character input.
      if (!IsValidCheckSumENP(number))
      {
        error = "Неверная контрольная сумма";
        return false;
      }
      return true;
    }

    /// <summary>
    /// Check-digit test. The characters at even indexes 14, 12, …, 0 are read in that order as one
    /// number and doubled. The characters at odd indexes 13, 11, …, 1 are read in the same way and
    /// followed by the digits of the doubled number, and all those digits are summed. The last
    /// character must equal the distance from that sum up to the next multiple of ten.
    /// </summary>
    private static bool IsValidCheckSumENP(string number)
    {
      string SummValue = "";
      string XString = "";
      char[] NumberSymbs = number.ToCharArray();
      // For 16 characters this collects eight characters, so the parsed value is at most 99999999
      // and fits in an int.
      for (int i = NumberSymbs.Length - 2; i >= 0; i -= 2)
      {
        SummValue += NumberSymbs[i].ToString();
      }
      int SummNumber;
      // A non-digit in any even position makes the parse fail, and the number is rejected.
      if (!int.TryParse(SummValue, out SummNumber))
      {
        return false;
      }
      // Example: for 0000000000000018, only index 14 is nonzero, so the first string is 10000000,
      // and doubling it gives 20000000.
      SummValue = (SummNumber * 2).ToString();
      // Collects seven characters, leaving out the last one, which is the check digit being
      // tested.
      for (int i = NumberSymbs.Length - 3; i >= 0; i -= 2)
      {
        XString += NumberSymbs[i].ToString();
      }
      // In the example the string becomes 0000000 followed by 20000000, whose digits sum to 2.
      XString += SummValue;
      char[] XSymbs = XString.ToCharArray();
      int XSumm = 0;
      for (int i = 0; i < XSymbs.Length; i++)
      {
        // Adds the numeric value of each character, so the doubled number counts digit by digit
        // rather than as a whole.
        XSumm += (int)char.GetNumericValue(XSymbs[i]);
      }
      // With a sum of 2, rounding up to 10 and subtracting 2 gives 8, which matches the last
      // character of the example. A sum that is already a multiple of ten, such as 20, requires a
      // check digit of 0.
      if (((int)Math.Ceiling(XSumm / 10D) * 10 - XSumm) == char.GetNumericValue(NumberSymbs[NumberSymbs.Length - 1]))
      {
        return true;
      }
      return false;
    }
    #endregion
  }
}

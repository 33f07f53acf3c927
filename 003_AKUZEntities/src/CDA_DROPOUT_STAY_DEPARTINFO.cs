/*
 * Holds one record of a patient's stay in a department as a typed view over the base object's
 * Fields collection, which is keyed by the string constants declared below. Attribute properties
 * return the field objects themselves, so callers read and write through each field's Value.
 * Relation properties cast the linked entity stored in a field's Value and assign it back the same
 * way. Instances come from the static GetInstance methods, which resolve the entity by its _Entity
 * name and depend on the KernelGetObject overrides to build this concrete class rather than a
 * plain base object.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Связка с секцией Сведения о пребывании пациента в отделении
  /// </summary>
  [Serializable]
  public class CDA_DROPOUT_STAY_DEPARTINFO : AKUZDataObject
  {
    /// <summary>
    /// Keys that start with a name attribute fields and are cast to typed field classes below, and
    /// keys that start with p name relation fields whose Value is a linked entity. Each lookup goes
    /// through Fields by this exact string, so a changed value points every property and step at a
    /// different field.
    /// </summary>
    public const string aCdaDropoutStayDepartinfoID = "CdaDropoutStayDepartinfoID";
    public const string aAdmissionDate = "AdmissionDate";
    public const string aTransferOrDischargeDate = "TransferOrDischargeDate";
    public const string aMkbCode = "MkbCode";
    public const string aMkbDesc = "MkbDesc";
    public const string aBedDaysCount = "BedDaysCount";
    public const string pCdaSectionDropoutStayInfo = "CdaSectionDropoutStayInfo";
    public const string pPost = "Post";
    public const string pDivision = "Division";
    public const string pEhrRusFnjc2avcap = "EhrRusFnjc2avcap";
    public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
    public const string ObjectDescription = "Связка с секцией Сведения о пребывании пациента в отделении";
    /// <summary>
    /// GetInstance passes _Entity to the factory and casts the result to this class, so the name
    /// must resolve to this type or the cast throws InvalidCastException.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_DROPOUT_STAY_DEPARTINFO";

    public CDA_DROPOUT_STAY_DEPARTINFO()
      : base("AKUZ.CDA_DROPOUT_STAY_DEPARTINFO")
    {
    }

    protected CDA_DROPOUT_STAY_DEPARTINFO(string DataName)
      : base(DataName)
    {
    }

    protected CDA_DROPOUT_STAY_DEPARTINFO(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// The class is Serializable and has no state of its own, so deserialization passes the stored
    /// info straight to the base.
    /// </summary>
    protected CDA_DROPOUT_STAY_DEPARTINFO(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// The base calls this override to get an instance of the concrete class for a description,
    /// apartment and key.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_DROPOUT_STAY_DEPARTINFO(od, apartment, pkValue);
    }

    /// <summary>
    /// This overload builds a new instance under the current object's DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_DROPOUT_STAY_DEPARTINFO(DataName);
    }


    #region Attributes

    /// <summary>
    /// Returns the field object, not the date, so callers use AdmissionDate.Value; the cast throws
    /// if the field under the key has another type.
    /// </summary>
    public DateTimeField AdmissionDate
    {
      get { return (DateTimeField)Fields[aAdmissionDate]; }
    }

    public DateTimeField TransferOrDischargeDate
    {
      get { return (DateTimeField)Fields[aTransferOrDischargeDate]; }
    }

    public StringField MkbCode
    {
      get { return (StringField)Fields[aMkbCode]; }
    }

    public StringField MkbDesc
    {
      get { return (StringField)Fields[aMkbDesc]; }
    }

    public IntField BedDaysCount
    {
      get { return (IntField)Fields[aBedDaysCount]; }
    }

    public GuidField CdaDropoutStayDepartinfoID
    {
      get { return (GuidField)Fields[aCdaDropoutStayDepartinfoID]; }
    }

    #endregion Attributes

    #region Relations

    /// <summary>
    /// A null Value casts to null, and a stored object of another type throws InvalidCastException
    /// on read.
    /// </summary>
    public CDA_SECTION_DROPOUT_STAY_INFO CdaSectionDropoutStayInfo
    {
      get
      {
        return (CDA_SECTION_DROPOUT_STAY_INFO)this.Fields[pCdaSectionDropoutStayInfo].Value;
      }
      set
      {
        this.Fields[pCdaSectionDropoutStayInfo].Value = value;
      }
    }
    public POST Post
    {
      get
      {
        return (POST)this.Fields[pPost].Value;
      }
      set
      {
        this.Fields[pPost].Value = value;
      }
    }
    public DIVISION Division
    {
      get
      {
        return (DIVISION)this.Fields[pDivision].Value;
      }
      set
      {
        this.Fields[pDivision].Value = value;
      }
    }
    public EHR.Entities.EHR_RUS_FNJC2AVCAP EhrRusFnjc2avcap
    {
      get
      {
        return (EHR.Entities.EHR_RUS_FNJC2AVCAP)this.Fields[pEhrRusFnjc2avcap].Value;
      }
      set
      {
        this.Fields[pEhrRusFnjc2avcap].Value = value;
      }
    }
    public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
    {
      get
      {
        return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ].Value;
      }
      set
      {
        this.Fields[pEhrRusS0JLHGTLBJ].Value = value;
      }
    }
    #endregion


    #region object instance

    /// <summary>
    /// The new modifier hides the base static method so callers get this type without a cast. A
    /// null apartment routes the request to the global BaseObject factory; otherwise the apartment
    /// is used. Because isNew defaults to true, GetInstance() asks for a fresh object.
    /// </summary>
    public static new CDA_DROPOUT_STAY_DEPARTINFO GetInstance(bool isNew=true, PriteTra.Common.Apartment apartment=null)
    {
      if (apartment == null)
        return (CDA_DROPOUT_STAY_DEPARTINFO)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_DROPOUT_STAY_DEPARTINFO)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Uses the same routing, but looks up an existing object by primaryKey.
    /// </summary>
    public static new CDA_DROPOUT_STAY_DEPARTINFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment=null)
    {
      if (apartment == null)
        return (CDA_DROPOUT_STAY_DEPARTINFO)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CDA_DROPOUT_STAY_DEPARTINFO)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion

    #region Steps

    /// <summary>
    /// Wraps each key as a StepString so code can address these fields by path.
    /// </summary>
    public static readonly StepString siaCdaDropoutStayDepartinfoID = new StepString(aCdaDropoutStayDepartinfoID);
    public static readonly StepString siaAdmissionDate = new StepString(aAdmissionDate);
    public static readonly StepString siaTransferOrDischargeDate = new StepString(aTransferOrDischargeDate);
    public static readonly StepString siaMkbCode = new StepString(aMkbCode);
    public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);
    public static readonly StepString siaBedDaysCount = new StepString(aBedDaysCount);
    public static readonly StepString sipCdaSectionDropoutStayInfo = new StepString(pCdaSectionDropoutStayInfo);
    public static readonly StepString sipPost = new StepString(pPost);
    public static readonly StepString sipDivision = new StepString(pDivision);
    public static readonly StepString sipEhrRusFnjc2avcap = new StepString(pEhrRusFnjc2avcap);
    public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
    #endregion Steps
  }
}

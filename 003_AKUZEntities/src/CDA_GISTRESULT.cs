/*
 * Entity class for a diagnosis from examination results: a code string, its description text and a
 * reference to a CDA_SECTION_GISTRESULT. Properties look values up in the base Fields collection
 * by the constant keys, returning StringField objects for the texts and the cast Value for the
 * section. CDA_GISTRESULT_POST_LINK in this document refers to the same section type. Instances
 * come from the GetInstance overloads through BaseObject or a given Apartment.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using EHR.Entities;
namespace AKUZ.Entities
{
  /// <summary>
  /// Диагноз по результатам исследования.
  /// </summary>
  [Serializable]
  public class CDA_GISTRESULT : AKUZDataObject
  {
    public const string aCdaGistresultID = "CdaGistresultID";
    public const string aMkbCode = "MkbCode";
    public const string aMkbDesc = "MkbDesc";
    public const string pCdaSectionGistresult = "CdaSectionGistresult";
    public const string ObjectDescription = "Диагноз по результатам исследования";
    public const string _Entity = "AKUZ.CDA_GISTRESULT";

    /// <summary>
    /// The parameterless constructor fixes the data name to AKUZ.CDA_GISTRESULT.
    /// </summary>
    public CDA_GISTRESULT() : base(_Entity)
    {
    }

    protected CDA_GISTRESULT(string DataName) : base(DataName)
    {
    }

    protected CDA_GISTRESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    protected CDA_GISTRESULT(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Gives base code that creates objects by description, apartment and key an instance of this
      // concrete type.
      return new CDA_GISTRESULT(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_GISTRESULT(DataName);
    }

    public static readonly StepString siaCdaGistresultID = new StepString(aCdaGistresultID);
    public GuidField CdaGistresultID
    { get { return (GuidField)Fields[aCdaGistresultID]; } }
    public static readonly StepString siaMkbCode = new StepString(aMkbCode);
    public StringField MkbCode
    { get { return (StringField)Fields[aMkbCode]; } }
    public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);
    public StringField MkbDesc
    { get { return (StringField)Fields[aMkbDesc]; } }
    public static readonly StepString sipCdaSectionGistresult = new StepString(pCdaSectionGistresult);
    public CDA_SECTION_GISTRESULT CdaSectionGistresult
    {
      // Setting assigns the object to the field's Value; reading casts it back, so only null or a
      // CDA_SECTION_GISTRESULT can be read without an InvalidCastException.
      get { return (CDA_SECTION_GISTRESULT)Fields[pCdaSectionGistresult].Value; }
      set { Fields[pCdaSectionGistresult].Value = value; }
    }

    /// <summary>
    /// GetInstance() asks for a new object; GetInstance(false) passes isNew false to the same
    /// factory call.
    /// </summary>
    public static CDA_GISTRESULT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_GISTRESULT)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_GISTRESULT)apartment.GetInstance(_Entity, isNew);
    }
    public static CDA_GISTRESULT GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_GISTRESULT)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_GISTRESULT)apartment.GetInstance(_Entity, primaryKey);
    }

  }
}

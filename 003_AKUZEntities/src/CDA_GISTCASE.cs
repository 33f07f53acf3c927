/*
 * Entity class for coding a diagnosis taken from a referral: a free-text medical description, a
 * code string and its description text, plus a reference to a CDA_SECTION_GISTCASE. Values live in
 * the base Fields collection under the constant keys; the three text values are StringField
 * objects, and the section is read and written through the field's Value with a cast. Instances
 * are obtained through the GetInstance overloads, from the global BaseObject factory or from a
 * supplied Apartment.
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
  /// Кодирование диагноза из направления.
  /// </summary>
  [Serializable]
  public class CDA_GISTCASE : AKUZDataObject
  {
    public const string aCdaGistcaseID = "CdaGistcaseID";
    public const string aMedicalDescription = "MedicalDescription";
    public const string aMkbCode = "MkbCode";
    public const string aMkbDesc = "MkbDesc";
    /// <summary>
    /// The only p-key here; its field holds an entity object rather than a plain value.
    /// </summary>
    public const string pCdaSectionGistcase = "CdaSectionGistcase";
    public const string ObjectDescription = "Кодирование диагноза из направления";
    public const string _Entity = "AKUZ.CDA_GISTCASE";

    public CDA_GISTCASE() : base(_Entity)
    {
    }

    protected CDA_GISTCASE(string DataName) : base(DataName)
    {
    }

    protected CDA_GISTCASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    protected CDA_GISTCASE(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_GISTCASE(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      // Uses DataName, not _Entity, so the copy keeps the data name of the instance it came from.
      return new CDA_GISTCASE(DataName);
    }

    public static readonly StepString siaCdaGistcaseID = new StepString(aCdaGistcaseID);
    public GuidField CdaGistcaseID
    { get { return (GuidField)Fields[aCdaGistcaseID]; } }
    public static readonly StepString siaMedicalDescription = new StepString(aMedicalDescription);
    public StringField MedicalDescription
    { get { return (StringField)Fields[aMedicalDescription]; } }
    public static readonly StepString siaMkbCode = new StepString(aMkbCode);
    /// <summary>
    /// Code and description are separate StringFields, so nothing in this class keeps them
    /// consistent with each other.
    /// </summary>
    public StringField MkbCode
    { get { return (StringField)Fields[aMkbCode]; } }
    public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);
    public StringField MkbDesc
    { get { return (StringField)Fields[aMkbDesc]; } }
    public static readonly StepString sipCdaSectionGistcase = new StepString(pCdaSectionGistcase);
    public CDA_SECTION_GISTCASE CdaSectionGistcase
    {
      // Reading throws InvalidCastException if the field holds an object other than null or a
      // CDA_SECTION_GISTCASE.
      get { return (CDA_SECTION_GISTCASE)Fields[pCdaSectionGistcase].Value; }
      set { Fields[pCdaSectionGistcase].Value = value; }
    }

    public static CDA_GISTCASE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_GISTCASE)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_GISTCASE)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Any non-bool argument, null included, selects this overload and is passed on as the primary
    /// key.
    /// </summary>
    public static CDA_GISTCASE GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_GISTCASE)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_GISTCASE)apartment.GetInstance(_Entity, primaryKey);
    }

  }
}

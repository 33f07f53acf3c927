/*
 * Entity class for one examination result record that inherits its fields from
 * DEPARTINFO_PROC_GISTRESULT and adds a single reference to a CDA_GISTRESULT_MAIN_ONKO.
 * CDA_GISTRESULT_MAIN_ONKO here registers this entity's name for the required attributes of its
 * child list. Instances come from the GetInstance overloads, which request
 * AKUZ.CDA_GISTRESULT_ONKO from BaseObject or a given Apartment.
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
  /// Результаты прижизненного патолого-анатомического исследования.
  /// </summary>
  [Serializable]
  public class CDA_GISTRESULT_ONKO : DEPARTINFO_PROC_GISTRESULT
  {
    /// <summary>
    /// No ID key is declared here; the only key added to what the base type provides is this
    /// reference.
    /// </summary>
    public const string pCdaGistresultMainOnko = "CdaGistresultMainOnko";
    public const string ObjectDescription = "Результаты прижизненного патолого-анатомического исследования";
    public const string _Entity = "AKUZ.CDA_GISTRESULT_ONKO";

    /// <summary>
    /// Passes _Entity to the base constructor, so the object carries this entity name rather than
    /// the base type's.
    /// </summary>
    public CDA_GISTRESULT_ONKO() : base(_Entity)
    {
    }

    protected CDA_GISTRESULT_ONKO(string DataName) : base(DataName)
    {
    }

    protected CDA_GISTRESULT_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    protected CDA_GISTRESULT_ONKO(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_GISTRESULT_ONKO(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_GISTRESULT_ONKO(DataName);
    }

    public static readonly StepString sipCdaGistresultMainOnko = new StepString(pCdaGistresultMainOnko);
    public CDA_GISTRESULT_MAIN_ONKO CdaGistresultMainOnko
    {
      // Reading throws InvalidCastException unless the field holds null or a
      // CDA_GISTRESULT_MAIN_ONKO.
      get { return (CDA_GISTRESULT_MAIN_ONKO)Fields[pCdaGistresultMainOnko].Value; }
      set { Fields[pCdaGistresultMainOnko].Value = value; }
    }

    public static CDA_GISTRESULT_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_GISTRESULT_ONKO)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_GISTRESULT_ONKO)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Any non-bool argument, including null, resolves here and is treated as a primary key.
    /// </summary>
    public static CDA_GISTRESULT_ONKO GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_GISTRESULT_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_GISTRESULT_ONKO)apartment.GetInstance(_Entity, primaryKey);
    }

  }
}

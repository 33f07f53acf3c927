/*
 * Parent entity for the results of an intravital pathological examination: a reference to a
 * CDA_SIGNSTUD_ONKO and a child list whose required attributes come from the
 * AKUZ.CDA_GISTRESULT_ONKO entity. During validation the class extends both steps of the base:
 * GetRequiredAttributes adds the child entity's requirements under the child-list path for a
 * ValidationContext, and InternalValidate validates the children only when there is at least one.
 * Values live in the base Fields collection under the constant keys, and instances come from the
 * GetInstance overloads.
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
  public class CDA_GISTRESULT_MAIN_ONKO : AKUZDataObject
  {
    public const string aCdaGistresultMainOnkoID = "CdaGistresultMainOnkoID";
    public const string pCdaSignstudOnko = "CdaSignstudOnko";
    /// <summary>
    /// The c-key; its StepString is the path under which child requirements are registered and
    /// child validation runs.
    /// </summary>
    public const string cCdaGistresultOnkos = "CdaGistresultOnkos";
    public const string ObjectDescription = "Результаты прижизненного патолого-анатомического исследования";
    public const string _Entity = "AKUZ.CDA_GISTRESULT_MAIN_ONKO";

    public CDA_GISTRESULT_MAIN_ONKO() : base(_Entity)
    {
    }

    protected CDA_GISTRESULT_MAIN_ONKO(string DataName) : base(DataName)
    {
    }

    protected CDA_GISTRESULT_MAIN_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    protected CDA_GISTRESULT_MAIN_ONKO(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_GISTRESULT_MAIN_ONKO(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      // Keeps the current DataName, so a copy matches the instance it was made from.
      return new CDA_GISTRESULT_MAIN_ONKO(DataName);
    }

    public static readonly StepString siaCdaGistresultMainOnkoID = new StepString(aCdaGistresultMainOnkoID);
    public GuidField CdaGistresultMainOnkoID
    { get { return (GuidField)Fields[aCdaGistresultMainOnkoID]; } }
    public static readonly StepString sipCdaSignstudOnko = new StepString(pCdaSignstudOnko);
    public CDA_SIGNSTUD_ONKO CdaSignstudOnko
    {
      get { return (CDA_SIGNSTUD_ONKO)Fields[pCdaSignstudOnko].Value; }
      set { Fields[pCdaSignstudOnko].Value = value; }
    }
    public static readonly StepString sicCdaGistresultOnkos = new StepString(cCdaGistresultOnkos);
    /// <summary>
    /// Returns the list object itself, so adding a result here changes this parent's children
    /// directly.
    /// </summary>
    public ChildList CdaGistresultOnkos
    { get { return (ChildList)Fields[cCdaGistresultOnkos]; } }

    public static CDA_GISTRESULT_MAIN_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_GISTRESULT_MAIN_ONKO)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_GISTRESULT_MAIN_ONKO)apartment.GetInstance(_Entity, isNew);
    }
    public static CDA_GISTRESULT_MAIN_ONKO GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_GISTRESULT_MAIN_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_GISTRESULT_MAIN_ONKO)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Evaluates, which attributes are required depending on the context.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection ret = base.GetRequiredAttributes(context);

      // Only a ValidationContext adds the child requirements; every other context returns the base
      // set unchanged.
      if (context is ValidationContext)
      {
        // The requirements are looked up by the entity name string, so they follow whatever is
        // described for AKUZ.CDA_GISTRESULT_ONKO.
        ret.GetCollection(sicCdaGistresultOnkos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_GISTRESULT_ONKO", context));
      }

      return ret;
    }

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection ret = base.InternalValidate(context);

      // An empty list means no child validation at all; one child or more triggers validation
      // under sicCdaGistresultOnkos, with results going into ret.
      if (CdaGistresultOnkos.Count > 0)
        Validate(context, sicCdaGistresultOnkos, ret);

      return ret;
    }
  }
}

/*
 * Defines a stored link entity that joins one routes set to one route, with printing and sending
 * flags and a template name for that link. Every field and parent accessor reads the entry of the
 * inherited Fields collection keyed by a name constant at the end of the class, so the constants,
 * the StepString members built from them and the accessors must stay in step. Parent properties go
 * through the field's Value, so reading or assigning passes the related object itself. Instances
 * come from the static GetInstance overloads, which hand the _Entity name either to the base
 * lookup or to a supplied Apartment.
 */
using System;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
  [Serializable]
  public class ROUTES_SET_TO_ROUTE_LINK : AKUZDataObject
  {
    #region constructors
    /// <summary>
    /// Passes the same literal as _Entity; changing one without the other makes the default
    /// constructor and GetInstance name different entities.
    /// </summary>
    public ROUTES_SET_TO_ROUTE_LINK()
      : base("AKUZ.ROUTES_SET_TO_ROUTE_LINK")
    {
    }

    protected ROUTES_SET_TO_ROUTE_LINK(string DataName)
      : base(DataName)
    {
    }

    protected ROUTES_SET_TO_ROUTE_LINK(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected ROUTES_SET_TO_ROUTE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Factory override that builds this class, so objects created through it can be cast back to
    /// ROUTES_SET_TO_ROUTE_LINK.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new ROUTES_SET_TO_ROUTE_LINK(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new ROUTES_SET_TO_ROUTE_LINK(DataName);
    }
    #endregion //constructors

    #region Fields
    public GuidField RoutesSetToRouteLinkID
    {
      get { return (GuidField)Fields[aRoutesSetToRouteLinkID]; }
    }

    public BoolField RequiresPrinting
    {
      get { return (BoolField)Fields[aRequiresPrinting]; }
    }

    public BoolField RequiresSending
    {
      get { return (BoolField)Fields[aRequiresSending]; }
    }

    public StringField TemplateName
    {
      get { return (StringField)Fields[aTemplateName]; }
    }
    #endregion //Fields

    #region Parents
    /// <summary>
    /// A reference cast passes null through, so an empty parent field reads as null; a value of
    /// another type throws InvalidCastException.
    /// </summary>
    public ROUTES_SET RoutesSet
    {
      get { return (ROUTES_SET)Fields[pRoutesSet].Value; }
      set { Fields[pRoutesSet].Value = value; }
    }

    public ROUTE_TO_DIAGNOSTICS RouteToDiagnostics
    {
      get { return (ROUTE_TO_DIAGNOSTICS)Fields[pRouteToDiagnostics].Value; }
      set { Fields[pRouteToDiagnostics].Value = value; }
    }

    public ENTRY_TO_MEDSERVICE EntryToMedservice
    {
      get { return (ENTRY_TO_MEDSERVICE)Fields[pEntryToMedservice].Value; }
      set { Fields[pEntryToMedservice].Value = value; }
    }
    #endregion //Parents

    #region Steps
    /// <summary>
    /// Each StepString wraps one name constant. Declaration order does not matter because const
    /// strings are inlined at compile time.
    /// </summary>
    public static readonly StepString siaRoutesSetToRouteLinkID = new StepString(aRoutesSetToRouteLinkID);
    public static readonly StepString siaRequiresPrinting = new StepString(aRequiresPrinting);
    public static readonly StepString siaRequiresSending = new StepString(aRequiresSending);
    public static readonly StepString siaTemplateName = new StepString(aTemplateName);
    
    public static readonly StepString sipRoutesSet = new StepString(pRoutesSet);
    public static readonly StepString sipRouteToDiagnostics = new StepString(pRouteToDiagnostics);
    public static readonly StepString sipEntryToMedservice = new StepString(pEntryToMedservice);
    #endregion //Steps

    #region getInstance
    /// <summary>
    /// With no apartment the static base GetInstance is used; otherwise the given apartment creates
    /// the instance. The cast throws if the returned object is not this type.
    /// </summary>
    public static ROUTES_SET_TO_ROUTE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (ROUTES_SET_TO_ROUTE_LINK)GetInstance(_Entity, isNew);
      else
        return (ROUTES_SET_TO_ROUTE_LINK)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Same dispatch as the overload above, but it looks the object up by primary key instead of
    /// taking an isNew flag.
    /// </summary>
    public static ROUTES_SET_TO_ROUTE_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (ROUTES_SET_TO_ROUTE_LINK)GetInstance(_Entity, primaryKey);
      else
        return (ROUTES_SET_TO_ROUTE_LINK)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion //getInstance
    #region Constants

    public const string aRoutesSetToRouteLinkID = "RoutesSetToRouteLinkID";
    public const string aRequiresPrinting = "RequiresPrinting";
    public const string aRequiresSending = "RequiresSending";
    public const string aTemplateName = "TemplateName";
    
    public const string pRoutesSet = "RoutesSet";
    public const string pRouteToDiagnostics = "RouteToDiagnostics";
    public const string pEntryToMedservice = "EntryToMedservice";

    /// <summary>
    /// Russian caption naming the entity as the link between a set of referrals and a referral.
    /// </summary>
    public const string ObjectDescription = "Связка между набором направлений и направлением";
    public const string _Entity = "AKUZ.ROUTES_SET_TO_ROUTE_LINK";
    #endregion //Constants
  }
}

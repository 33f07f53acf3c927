/*
 * Represents a route entry within a hospital standard. It holds a Guid identifier, a day count,
 * two text fields, a required flag, a choice field whose codes 0 to 3 have constants in
 * _RouteType, and a HOSPITAL_STANDART reference. Scalar properties return the field objects from
 * Fields so callers read and write their Value, while the reference property casts the field's
 * Value directly. Initialize runs the base setup and then gives RouteType,
 * DayAfterDiagnosisIdentification and IsRequered their defaults. GetInstance routes through an
 * Apartment when one is passed, and through BaseObject otherwise.
 */
using System;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common;

namespace AKUZ.Entities
{

[Serializable]
public class STANDART_LINK_ROUTE: AKUZDataObject
{

   public const string aStandartLinkRouteID = "StandartLinkRouteID";
   public static readonly StepString siaStandartLinkRouteID = new StepString("StandartLinkRouteID");
   public const string aDayAfterDiagnosisIdentification = "DayAfterDiagnosisIdentification";
   public static readonly StepString siaDayAfterDiagnosisIdentification = new StepString("DayAfterDiagnosisIdentification");
   public const string aRecipe = "Recipe";
   public static readonly StepString siaRecipe = new StepString("Recipe");
   public const string aSigna = "Signa";
   public static readonly StepString siaSigna = new StepString("Signa");
   public const string aIsRequered = "IsRequered";
   public static readonly StepString siaIsRequered = new StepString("IsRequered");
   /// <summary>
   /// The ch prefix marks the choice field, as p marks references and a marks plain attributes. The
   /// prefix is part of the C# constant name only, not of the stored name.
   /// </summary>
   public const string chRouteType = "RouteType";
   public static readonly StepString sichRouteType = new StepString("RouteType");
   public const string pHospitalStandart = "HospitalStandart";
   public static readonly StepString sipHospitalStandart = new StepString("HospitalStandart");

   /// <summary>
   /// Constants for the RouteType codes, named only by their number; Initialize sets code 0 by
   /// default.
   /// </summary>
   public static class _RouteType
   {
     public const int _0 = 0;
     public const int _1 = 1;
     public const int _2 = 2;
     public const int _3 = 3;
   }

   public const string ObjectDescription = "Назначение в стандарте";
   public const string _Entity = "AKUZ.STANDART_LINK_ROUTE";

    public STANDART_LINK_ROUTE() : base ("AKUZ.STANDART_LINK_ROUTE") {}
    protected STANDART_LINK_ROUTE(string DataName) : base (DataName) {}
    protected STANDART_LINK_ROUTE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
    protected STANDART_LINK_ROUTE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
		return new STANDART_LINK_ROUTE(od, apartment, pkValue);
	}
	
    protected override BaseObject KernelGetObject()
    {
		return new STANDART_LINK_ROUTE(this.DataName);
	}
	
    public GuidField StandartLinkRouteID
    {
        get
        {
            return (GuidField)this.Fields[aStandartLinkRouteID];
        }
    }

    public IntField DayAfterDiagnosisIdentification
    {
        get
        {
            return (IntField)this.Fields[aDayAfterDiagnosisIdentification];
        }
    }

    public StringField Recipe
    {
        get
        {
            return (StringField)this.Fields[aRecipe];
        }
    }

    public StringField Signa
    {
        get
        {
            return (StringField)this.Fields[aSigna];
        }
    }

    public BoolField IsRequered
    {
        get
        {
            return (BoolField)this.Fields[aIsRequered];
        }
    }

    public ChoiceField RouteType
    {
        get
        {
            return (ChoiceField)this.Fields[chRouteType];
        }
    }

    public HOSPITAL_STANDART HospitalStandart
    {
        get
        {
            return (HOSPITAL_STANDART)this.Fields[pHospitalStandart].Value;
        }
        set{
            this.Fields[pHospitalStandart].Value = value;
        }
    }


    public new static STANDART_LINK_ROUTE GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment==null)
            return (STANDART_LINK_ROUTE)BaseObject.GetInstance(_Entity, isNew);
        else
            return (STANDART_LINK_ROUTE)apartment.GetInstance(_Entity, isNew);
    }
    public new static STANDART_LINK_ROUTE GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment==null)
            return (STANDART_LINK_ROUTE)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (STANDART_LINK_ROUTE)apartment.GetInstance(_Entity, primaryKey);
    }
	/// <summary>
	/// base.Initialize runs first, so these defaults are set after the base setup and are not
	/// replaced by it.
	/// </summary>
	protected override void Initialize()
    {
        base.Initialize ();
        
         // A new route therefore starts with code 0, day 0 and IsRequered true; Recipe and Signa
         // get no default here.
         this.RouteType.Value = 0;
         this.DayAfterDiagnosisIdentification.Value = 0;
         this.IsRequered.Value = true;
    }


  #region User code

  #endregion
}
}

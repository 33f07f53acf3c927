/*
 * Gives typed access to one entity stored under the name in _Entity: an identifier, two
 * DateTimeField values, two StringField values, one reference to CDA_SVEDEN_SVY_AUTOPSY and one
 * child list. Each property resolves its field by string key at call time, so the class holds no
 * copies; the state sits in the base object's Fields. Instances come from GetInstance, through the
 * apartment a caller passes or through the static BaseObject factory when it is null.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
  /// <summary>
  /// Serializable so that the protected serialization constructor below can restore it through the
  /// base.
  /// </summary>
  [Serializable]
  public class CDA_PROCHI_VAZ_AUTOPSY: AKUZ.Entities.AKUZDataObject
  {
    /// <summary>
    /// Field keys; each property below indexes Fields with one of these, so a mismatch with the
    /// stored field names fails at the property, not here.
    /// </summary>
    public const string aCdaProchiVazAutopsyID = "CdaProchiVazAutopsyID";
    public const string aDataNachalVazhnogSostoSposobst = "DataNachalVazhnogSostoSposobst";
    public const string aVremyaNachalVazhnogSostoSposob = "VremyaNachalVazhnogSostoSposob";
    public const string aMkbCode = "MkbCode";
    public const string aMkbDesc = "MkbDesc";
    public const string pCdaSvedenSvyAutopsy = "CdaSvedenSvyAutopsy";
    public const string cCdaProvedOperVmeshat = "CdaProvedOperVmeshat";

    /// <summary>
    /// Russian caption for the entity, kept as a verbatim literal.
    /// </summary>
    public const string ObjectDescription = @"Прочие важные состояния, способствовавшие смерти";

    public const string _Entity = @"AKUZ.CDA_PROCHI_VAZ_AUTOPSY";

    /// <summary>
    /// Same keys wrapped as StepString objects, built once when the type is first used.
    /// </summary>
    public static readonly StepString siaCdaProchiVazAutopsyID = new StepString("CdaProchiVazAutopsyID");
    public static readonly StepString siaDataNachalVazhnogSostoSposobst = new StepString("DataNachalVazhnogSostoSposobst");
    public static readonly StepString siaVremyaNachalVazhnogSostoSposob = new StepString("VremyaNachalVazhnogSostoSposob");
    public static readonly StepString siaMkbCode = new StepString("MkbCode");
    public static readonly StepString siaMkbDesc = new StepString("MkbDesc");
    public static readonly StepString sipCdaSvedenSvyAutopsy = new StepString("CdaSvedenSvyAutopsy");
    public static readonly StepString sicCdaProvedOperVmeshat = new StepString("CdaProvedOperVmeshat");

    

    #region Constructors
    /// <summary>
    /// Binds a directly created object to _Entity; the protected string overload lets a derived
    /// type pass another name.
    /// </summary>
    public CDA_PROCHI_VAZ_AUTOPSY()
      : base(_Entity)
    { }
    
    protected CDA_PROCHI_VAZ_AUTOPSY(string DataName)
      : base(DataName)
    { }
    
    /// <summary>
    /// Used by KernelGetObject to build an object for a given description, apartment and primary
    /// key.
    /// </summary>
    protected CDA_PROCHI_VAZ_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    protected CDA_PROCHI_VAZ_AUTOPSY(SerializationInfo info, StreamingContext context)
        : base(info, context)
    { }
    #endregion

    /// <summary>
    /// Overrides the base hook so what it produces is CDA_PROCHI_VAZ_AUTOPSY, not the base type.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_PROCHI_VAZ_AUTOPSY(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_PROCHI_VAZ_AUTOPSY(DataName);
    }

    public GuidField CdaProchiVazAutopsyID
    {
      get { return (GuidField)Fields[aCdaProchiVazAutopsyID]; }
    }
    
    /// <summary>
    /// Property without a setter: it hands back the field object itself, not its value.
    /// </summary>
    public DateTimeField DataNachalVazhnogSostoSposobst
    {
      get { return (DateTimeField)Fields[aDataNachalVazhnogSostoSposobst]; }
    }
    
    /// <summary>
    /// A second DateTimeField under its own key, read and written independently of the one above.
    /// </summary>
    public DateTimeField VremyaNachalVazhnogSostoSposob
    {
      get { return (DateTimeField)Fields[aVremyaNachalVazhnogSostoSposob]; }
    }
    
    public StringField MkbCode
    {
      get { return (StringField)Fields[aMkbCode]; }
    }
    
    public StringField MkbDesc
    {
      get { return (StringField)Fields[aMkbDesc]; }
    }
    
    public CDA_SVEDEN_SVY_AUTOPSY CdaSvedenSvyAutopsy
    {
      // The setter writes straight into the field's Value; no type check happens until the getter
      // casts.
      get { return (CDA_SVEDEN_SVY_AUTOPSY)Fields[pCdaSvedenSvyAutopsy].Value; }
      set { Fields[pCdaSvedenSvyAutopsy].Value = value; }
    }
    

    /// <summary>
    /// Read-only: callers change the returned list rather than replacing it.
    /// </summary>
    public ChildList CdaProvedOperVmeshat
    {
      get { return (ChildList)Fields[cCdaProvedOperVmeshat]; }
    }

    /// <summary>
    /// With an apartment the object comes from that apartment, otherwise from the static factory;
    /// isNew is passed along unchanged.
    /// </summary>
    public static CDA_PROCHI_VAZ_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_PROCHI_VAZ_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
        }
        else
        {
            return (CDA_PROCHI_VAZ_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }
    }

    /// <summary>
    /// Same routing as above, but looks up an existing object by primaryKey.
    /// </summary>
    public static CDA_PROCHI_VAZ_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_PROCHI_VAZ_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (CDA_PROCHI_VAZ_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
    }
  }
}

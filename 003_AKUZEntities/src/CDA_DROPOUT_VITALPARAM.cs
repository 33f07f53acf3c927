/*
 * Holds one vital-parameter record that has no data fields of its own beyond a Guid attribute. Its
 * content is three links: one to the owning section and two to other entities, each stored in a
 * field's Value under the constants below. The KernelGetObject overrides let the base build this
 * concrete class, and the static GetInstance methods create or load instances by the _Entity name,
 * either through the global factory or through a given apartment.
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
  /// Сведения о витальном параметре
  /// </summary>
  [Serializable]
  public class CDA_DROPOUT_VITALPARAM : AKUZDataObject
  {
    /// <summary>
    /// The a key names the Guid attribute field. The p keys name relation fields whose Value holds
    /// linked objects.
    /// </summary>
    public const string aCdaDropoutVitalparamID = "CdaDropoutVitalparamID";
    public const string pCdaSectionDropoutVitalparam = "CdaSectionDropoutVitalparam";
    public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
    public const string pEhrRusGrp472 = "EhrRusGrp472";
    public const string ObjectDescription = "Сведения о витальном параметре";
    /// <summary>
    /// GetInstance casts what the factory builds for this name, so the name must resolve to this
    /// class.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_DROPOUT_VITALPARAM";

    public CDA_DROPOUT_VITALPARAM()
      : base("AKUZ.CDA_DROPOUT_VITALPARAM")
    {
    }

    protected CDA_DROPOUT_VITALPARAM(string DataName)
      : base(DataName)
    {
    }

    protected CDA_DROPOUT_VITALPARAM(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected CDA_DROPOUT_VITALPARAM(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Called by the base so that created objects have this concrete type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_DROPOUT_VITALPARAM(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_DROPOUT_VITALPARAM(DataName);
    }


    #region Attributes

    /// <summary>
    /// Returns the Guid field object rather than the Guid itself, so callers read
    /// CdaDropoutVitalparamID.Value.
    /// </summary>
    public GuidField CdaDropoutVitalparamID
    {
      get { return (GuidField)Fields[aCdaDropoutVitalparamID]; }
    }

    #endregion Attributes

    #region Relations

    /// <summary>
    /// Each relation reads and writes the linked object through the field's Value. An unset field
    /// gives null, and a stored object of another type throws InvalidCastException.
    /// </summary>
    public CDA_SECTION_DROPOUT_VITALPARAM CdaSectionDropoutVitalparam
    {
      get
      {
        return (CDA_SECTION_DROPOUT_VITALPARAM)this.Fields[pCdaSectionDropoutVitalparam].Value;
      }
      set
      {
        this.Fields[pCdaSectionDropoutVitalparam].Value = value;
      }
    }
    public EHR.Entities.EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
    {
      get
      {
        return (EHR.Entities.EHR_RUS_672CB5S1Q8)this.Fields[pEhrRus672CB5S1Q8].Value;
      }
      set
      {
        this.Fields[pEhrRus672CB5S1Q8].Value = value;
      }
    }
    public EHR.Entities.EHR_RUS_GRP472 EhrRusGrp472
    {
      get
      {
        return (EHR.Entities.EHR_RUS_GRP472)this.Fields[pEhrRusGrp472].Value;
      }
      set
      {
        this.Fields[pEhrRusGrp472].Value = value;
      }
    }
    #endregion


    #region object instance

    /// <summary>
    /// A null apartment routes the request to the global BaseObject factory; otherwise the
    /// apartment is used. isNew defaults to true.
    /// </summary>
    public static new CDA_DROPOUT_VITALPARAM GetInstance(bool isNew=true, PriteTra.Common.Apartment apartment=null)
    {
      if (apartment == null)
        return (CDA_DROPOUT_VITALPARAM)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_DROPOUT_VITALPARAM)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads an existing record by primaryKey, with the same apartment routing.
    /// </summary>
    public static new CDA_DROPOUT_VITALPARAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment=null)
    {
      if (apartment == null)
        return (CDA_DROPOUT_VITALPARAM)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CDA_DROPOUT_VITALPARAM)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion

    #region Steps
    
    /// <summary>
    /// Path steps, one per key above.
    /// </summary>
    public static readonly StepString siaCdaDropoutVitalparamID = new StepString(aCdaDropoutVitalparamID);
    public static readonly StepString sipCdaSectionDropoutVitalparam = new StepString(pCdaSectionDropoutVitalparam);
    public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(pEhrRus672CB5S1Q8);
    public static readonly StepString sipEhrRusGrp472 = new StepString(pEhrRusGrp472);
    #endregion Steps
  }
}

/*
 * Maps one stored AKUZ.CDA_VIMIS_POTENTIAL_DANG_FACT record onto typed properties over the
 * inherited Fields collection. It has a GUID key field and two references held as field values.
 * The string constants key those fields, and matching StepString statics expose the same names
 * where the framework needs StepString. Objects are created or fetched by key through the static
 * GetInstance overloads, using the inherited factory or an explicit Apartment. The KernelGetObject
 * overrides let the framework produce this subclass.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable()]
  public class CDA_VIMIS_POTENTIAL_DANG_FACT : AKUZDataObject
  {
    public const string aCdaVimisPotentialDangFactID = "CdaVimisPotentialDangFactID";
    /// <summary>
    /// The property VimisCosultationProtocolCustom reads and writes through this exact key, so the
    /// constant and the field name it matches must stay spelled alike.
    /// </summary>
    public const string pVimisCosultationProtocolCustom = "VimisCosultationProtocolCustom";
    public const string pEhrRusDng358 = "EhrRusDng358";
    public const string ObjectDescription = @"Потенциально-опасные для здоровья социальные факторы";
    public const string _Entity = "AKUZ.CDA_VIMIS_POTENTIAL_DANG_FACT";
    public static readonly StepString siaCdaVimisPotentialDangFactID = new StepString(aCdaVimisPotentialDangFactID);
    public static readonly StepString sipVimisCosultationProtocolCustom = new StepString(pVimisCosultationProtocolCustom);
    public static readonly StepString sipEhrRusDng358 = new StepString(pEhrRusDng358);

    /// <summary>
    /// Uses an inline copy of the entity name that GetInstance takes from _Entity; both must match.
    /// </summary>
    public CDA_VIMIS_POTENTIAL_DANG_FACT() : base("AKUZ.CDA_VIMIS_POTENTIAL_DANG_FACT")
    {
    }
    
    protected CDA_VIMIS_POTENTIAL_DANG_FACT(string DataName) : base(DataName)
    {
    }
    
    protected CDA_VIMIS_POTENTIAL_DANG_FACT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }
    
    /// <summary>
    /// Passes serialized state to the base constructor; [Serializable] is declared here because
    /// derived classes do not inherit it.
    /// </summary>
    protected CDA_VIMIS_POTENTIAL_DANG_FACT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
    
    protected override BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_VIMIS_POTENTIAL_DANG_FACT(od, apartment, pkValue);
    }
    
    protected override BaseObject KernelGetObject()
    {
      return new CDA_VIMIS_POTENTIAL_DANG_FACT(this.DataName);
    }
    
    public GuidField CdaVimisPotentialDangFactID
    {
      get
      {
        // The getter returns the field object, so assigning the identifier goes through GuidField
        // rather than a setter on this class.
        return (GuidField) Fields[aCdaVimisPotentialDangFactID];
      }
    }
    
    public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisCosultationProtocolCustom
    {
      get
      {
        // Null passes through the cast unchanged; any other stored type throws
        // InvalidCastException.
        return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM) Fields[pVimisCosultationProtocolCustom].Value;
      }
      set
      {
        Fields[pVimisCosultationProtocolCustom].Value = value;
      }
    }
    
    public EHR.Entities.EHR_RUS_DNG358 EhrRusDng358
    {
      get
      {
        return (EHR.Entities.EHR_RUS_DNG358) Fields[pEhrRusDng358].Value;
      }
      set
      {
        Fields[pEhrRusDng358].Value = value;
      }
    }
    
    public static new CDA_VIMIS_POTENTIAL_DANG_FACT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // If the inherited factory or the Apartment returns an object that is not this class, the
      // explicit cast throws InvalidCastException.
      return apartment == null ? 
        (CDA_VIMIS_POTENTIAL_DANG_FACT) GetInstance(_Entity, isNew) : 
        (CDA_VIMIS_POTENTIAL_DANG_FACT) apartment.GetInstance(_Entity, isNew)
      ;
    }
    
    public static new CDA_VIMIS_POTENTIAL_DANG_FACT GetInstance(object primaryKey, Apartment apartment = null)
    {
      // GetInstance(someGuid) lands here because the Guid converts to object, and
      // GetInstance(false) goes to the bool overload instead.
      return apartment == null ? 
        (CDA_VIMIS_POTENTIAL_DANG_FACT) GetInstance(_Entity, primaryKey) : 
        (CDA_VIMIS_POTENTIAL_DANG_FACT) apartment.GetInstance(_Entity, primaryKey)
      ;
    }
  }
}

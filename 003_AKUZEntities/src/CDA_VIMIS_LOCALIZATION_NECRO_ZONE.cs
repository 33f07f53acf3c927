/*
 * Wraps one stored AKUZ.CDA_VIMIS_LOCALIZATION_NECRO_ZONE record in typed accessors over the
 * inherited Fields collection. It holds a GUID key field plus two reference fields that are read
 * and written through their Value. Each string constant is the key used for a Fields lookup, and
 * its StepString twin carries the same name for framework calls that expect that type. Callers get
 * instances only through the static GetInstance pair, which picks between the inherited factory
 * and an explicit Apartment. The protected constructors back the KernelGetObject overrides, so
 * objects the framework builds have this derived type.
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
  public class CDA_VIMIS_LOCALIZATION_NECRO_ZONE : AKUZDataObject
  {
    public const string aCdaVimisLocalizationNecroZoneID = "CdaVimisLocalizationNecroZoneID";
    public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
    public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
    public const string ObjectDescription = @"Локализация зоны некроза";
    public const string _Entity = "AKUZ.CDA_VIMIS_LOCALIZATION_NECRO_ZONE";
    public static readonly StepString siaCdaVimisLocalizationNecroZoneID = new StepString(aCdaVimisLocalizationNecroZoneID);
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);
    public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);

    /// <summary>
    /// This literal must equal _Entity, because the constructor and the GetInstance overloads each
    /// name the entity with their own copy.
    /// </summary>
    public CDA_VIMIS_LOCALIZATION_NECRO_ZONE() : base("AKUZ.CDA_VIMIS_LOCALIZATION_NECRO_ZONE")
    {
    }
    
    protected CDA_VIMIS_LOCALIZATION_NECRO_ZONE(string DataName) : base(DataName)
    {
    }
    
    protected CDA_VIMIS_LOCALIZATION_NECRO_ZONE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }
    
    /// <summary>
    /// Rebuilds the object from serialized data through the base class; the class-level
    /// [Serializable] is required because that attribute does not pass to derived types.
    /// </summary>
    protected CDA_VIMIS_LOCALIZATION_NECRO_ZONE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
    
    protected override BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_VIMIS_LOCALIZATION_NECRO_ZONE(od, apartment, pkValue);
    }
    
    protected override BaseObject KernelGetObject()
    {
      return new CDA_VIMIS_LOCALIZATION_NECRO_ZONE(this.DataName);
    }
    
    public GuidField CdaVimisLocalizationNecroZoneID
    {
      get
      {
        // Hands back the live field, not a copy of its value, so an assignment made through it
        // changes this record.
        return (GuidField) Fields[aCdaVimisLocalizationNecroZoneID];
      }
    }
    
    public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
    {
      get
      {
        return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM) Fields[pVimisConsultationProtocolCustom].Value;
      }
      set
      {
        Fields[pVimisConsultationProtocolCustom].Value = value;
      }
    }
    
    public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
    {
      get
      {
        // The cast passes null through unchanged but throws InvalidCastException when Value holds
        // some other type.
        return (EHR.Entities.EHR_RUS_DGU0H3GBK1) Fields[pEhrRusDgu0h3gbk1].Value;
      }
      set
      {
        Fields[pEhrRusDgu0h3gbk1].Value = value;
      }
    }
    
    public static new CDA_VIMIS_LOCALIZATION_NECRO_ZONE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With apartment left null, the instance comes from the inherited static GetInstance;
      // otherwise the supplied Apartment resolves it by the same entity name and flag.
      return apartment == null ? 
        (CDA_VIMIS_LOCALIZATION_NECRO_ZONE) GetInstance(_Entity, isNew) : 
        (CDA_VIMIS_LOCALIZATION_NECRO_ZONE) apartment.GetInstance(_Entity, isNew)
      ;
    }
    
    public static new CDA_VIMIS_LOCALIZATION_NECRO_ZONE GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A Guid key is boxed into primaryKey, so GetInstance(id) binds here, while
      // GetInstance(true) binds to the bool overload above.
      return apartment == null ? 
        (CDA_VIMIS_LOCALIZATION_NECRO_ZONE) GetInstance(_Entity, primaryKey) : 
        (CDA_VIMIS_LOCALIZATION_NECRO_ZONE) apartment.GetInstance(_Entity, primaryKey)
      ;
    }
  }
}

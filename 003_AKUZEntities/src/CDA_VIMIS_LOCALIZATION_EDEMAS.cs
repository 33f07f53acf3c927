/*
 * Exposes one stored AKUZ.CDA_VIMIS_LOCALIZATION_EDEMAS record as typed properties over the
 * inherited Fields collection. It has a GUID identifier field and two object references that are
 * read and written through each field's Value. The string constants key the Fields lookups, and
 * the StepString statics wrap the same keys for framework calls that take a StepString. Instances
 * come from the two static GetInstance overloads, which route either to the inherited factory or
 * to a given Apartment. The protected constructors and KernelGetObject overrides let the framework
 * create objects of this exact class.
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
  public class CDA_VIMIS_LOCALIZATION_EDEMAS : AKUZDataObject
  {
    public const string aCdaVimisLocalizationEdemasID = "CdaVimisLocalizationEdemasID";
    public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
    public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
    public const string ObjectDescription = @"Локализация отеков";
    public const string _Entity = "AKUZ.CDA_VIMIS_LOCALIZATION_EDEMAS";
    public static readonly StepString siaCdaVimisLocalizationEdemasID = new StepString(aCdaVimisLocalizationEdemasID);
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);
    public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);

    /// <summary>
    /// This literal repeats the value of _Entity, which GetInstance passes instead, so the two
    /// copies must stay identical.
    /// </summary>
    public CDA_VIMIS_LOCALIZATION_EDEMAS() : base("AKUZ.CDA_VIMIS_LOCALIZATION_EDEMAS")
    {
    }
    
    protected CDA_VIMIS_LOCALIZATION_EDEMAS(string DataName) : base(DataName)
    {
    }
    
    protected CDA_VIMIS_LOCALIZATION_EDEMAS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }
    
    /// <summary>
    /// [Serializable] is not inherited, so this class carries the attribute itself and hands the
    /// deserialization data to the base constructor.
    /// </summary>
    protected CDA_VIMIS_LOCALIZATION_EDEMAS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
    
    protected override BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_VIMIS_LOCALIZATION_EDEMAS(od, apartment, pkValue);
    }
    
    protected override BaseObject KernelGetObject()
    {
      return new CDA_VIMIS_LOCALIZATION_EDEMAS(this.DataName);
    }
    
    public GuidField CdaVimisLocalizationEdemasID
    {
      get
      {
        // Returns the field object rather than its value, so callers read or assign the identifier
        // through GuidField.
        return (GuidField) Fields[aCdaVimisLocalizationEdemasID];
      }
    }
    
    public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
    {
      get
      {
        // A null Value comes back as null; a stored object of another type throws
        // InvalidCastException.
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
        return (EHR.Entities.EHR_RUS_DGU0H3GBK1) Fields[pEhrRusDgu0h3gbk1].Value;
      }
      set
      {
        Fields[pEhrRusDgu0h3gbk1].Value = value;
      }
    }
    
    public static new CDA_VIMIS_LOCALIZATION_EDEMAS GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A call with no arguments becomes GetInstance(true, null) and reaches the inherited
      // GetInstance(_Entity, true); neither overload in this class accepts a string followed by a
      // bool.
      return apartment == null ? 
        (CDA_VIMIS_LOCALIZATION_EDEMAS) GetInstance(_Entity, isNew) : 
        (CDA_VIMIS_LOCALIZATION_EDEMAS) apartment.GetInstance(_Entity, isNew)
      ;
    }
    
    public static new CDA_VIMIS_LOCALIZATION_EDEMAS GetInstance(object primaryKey, Apartment apartment = null)
    {
      return apartment == null ? 
        (CDA_VIMIS_LOCALIZATION_EDEMAS) GetInstance(_Entity, primaryKey) : 
        (CDA_VIMIS_LOCALIZATION_EDEMAS) apartment.GetInstance(_Entity, primaryKey)
      ;
    }
  }
}

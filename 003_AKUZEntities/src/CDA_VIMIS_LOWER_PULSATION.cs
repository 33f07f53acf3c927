/*
 * Gives typed access to one stored AKUZ.CDA_VIMIS_LOWER_PULSATION record through the inherited
 * Fields collection. It exposes a GUID identifier field and two references that are stored as
 * field values and cast on read. The constants hold the field keys, and the StepString statics
 * repeat them for framework APIs that take StepString. Creation and lookup go through the static
 * GetInstance overloads, which use the inherited factory unless an Apartment is supplied. The
 * KernelGetObject overrides and protected constructors let the framework instantiate this
 * subclass.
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
  public class CDA_VIMIS_LOWER_PULSATION : AKUZDataObject
  {
    public const string aCdaVimisLowerPulsationID = "CdaVimisLowerPulsationID";
    public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
    public const string pEhrRusGfh8v2jtq2 = "EhrRusGfh8v2jtq2";
    public const string ObjectDescription = @"Характеристика пульсации на артериях нижних конечностей";
    /// <summary>
    /// GetInstance passes this name, while the public constructor repeats the same text inline, so
    /// renaming the entity means changing both.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_VIMIS_LOWER_PULSATION";
    public static readonly StepString siaCdaVimisLowerPulsationID = new StepString(aCdaVimisLowerPulsationID);
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);
    public static readonly StepString sipEhrRusGfh8v2jtq2 = new StepString(pEhrRusGfh8v2jtq2);

    public CDA_VIMIS_LOWER_PULSATION() : base("AKUZ.CDA_VIMIS_LOWER_PULSATION")
    {
    }
    
    protected CDA_VIMIS_LOWER_PULSATION(string DataName) : base(DataName)
    {
    }
    
    protected CDA_VIMIS_LOWER_PULSATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }
    
    /// <summary>
    /// Deserialization enters here and defers entirely to the base class; without this constructor
    /// the ISerializable path in the base would have nothing to call.
    /// </summary>
    protected CDA_VIMIS_LOWER_PULSATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
    
    protected override BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_VIMIS_LOWER_PULSATION(od, apartment, pkValue);
    }
    
    protected override BaseObject KernelGetObject()
    {
      return new CDA_VIMIS_LOWER_PULSATION(this.DataName);
    }
    
    public GuidField CdaVimisLowerPulsationID
    {
      get
      {
        // The field object is returned as is, so reading its value and writing a new identifier
        // both happen on GuidField.
        return (GuidField) Fields[aCdaVimisLowerPulsationID];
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
    
    public EHR.Entities.EHR_RUS_GFH8V2JTQ2 EhrRusGfh8v2jtq2
    {
      get
      {
        // If the field holds no object this yields null; a value of a different entity type raises
        // InvalidCastException.
        return (EHR.Entities.EHR_RUS_GFH8V2JTQ2) Fields[pEhrRusGfh8v2jtq2].Value;
      }
      set
      {
        Fields[pEhrRusGfh8v2jtq2].Value = value;
      }
    }
    
    public static new CDA_VIMIS_LOWER_PULSATION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // The explicit casts throw InvalidCastException if the factory returns an object that is not
      // this class; a null result passes through as null.
      return apartment == null ? 
        (CDA_VIMIS_LOWER_PULSATION) GetInstance(_Entity, isNew) : 
        (CDA_VIMIS_LOWER_PULSATION) apartment.GetInstance(_Entity, isNew)
      ;
    }
    
    public static new CDA_VIMIS_LOWER_PULSATION GetInstance(object primaryKey, Apartment apartment = null)
    {
      // The inner call binds to the inherited two-argument GetInstance, since the overload in this
      // class needs an Apartment as its second argument.
      return apartment == null ? 
        (CDA_VIMIS_LOWER_PULSATION) GetInstance(_Entity, primaryKey) : 
        (CDA_VIMIS_LOWER_PULSATION) apartment.GetInstance(_Entity, primaryKey)
      ;
    }
  }
}

/*
 * Defines the tongue description entity, which derives from AKUZDataObject and holds a Guid
 * identifier and two references: a CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS section and an
 * EHR_RUS_SIHG35B0GC value. It follows the same pattern as the CDA document entities. String
 * constants key base.Fields, matching StepString constants name the same attributes in paths, and
 * two GetInstance overloads fetch instances either through BaseObject or from an Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Tongue description entity. Unlike the other two, it derives from PELVETECDataObject rather than
  /// CDA_DOCUMENT and adds no validation of its own.
  /// </summary>
  [Serializable]
  public class CDA_TONGUE_DESCRIPTION: AKUZDataObject
  {
    /// <summary>
    /// Keys into base.Fields; the StepString fields below repeat the same texts and must stay equal
    /// to them.
    /// </summary>
    public const string aCdaTongueDescriptionID = "CdaTongueDescriptionID";
    public const string pCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors";
    public const string pEhrRusSihg35b0gc = "EhrRusSihg35b0gc";
    public const string ObjectDescription = "Описание языка ";
    /// <summary>
    /// Entity name used by both GetInstance overloads; the public constructor repeats the same
    /// literal, so both must change together.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_TONGUE_DESCRIPTION";
    public CDA_TONGUE_DESCRIPTION(): 
      base("AKUZ.CDA_TONGUE_DESCRIPTION")
    {
    }

    protected CDA_TONGUE_DESCRIPTION(string DataName): 
      base(DataName)
    {
    }

    protected CDA_TONGUE_DESCRIPTION(IObjectDescription od, Apartment apartment, object pkValue): 
      base(od, apartment, pkValue)
    {
    }

    protected CDA_TONGUE_DESCRIPTION(SerializationInfo info, StreamingContext context): 
      base(info, context)
    {
    }

    /// <summary>
    /// Overrides the base factory so that objects built from a description, apartment and key are
    /// of this concrete type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_TONGUE_DESCRIPTION(od, apartment, pkValue);
    }

    /// <summary>
    /// Creates an object under this object's DataName, which may differ from the fixed name used by
    /// the public constructor.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_TONGUE_DESCRIPTION(base.DataName);
    }
    
    /// <summary>
    /// Returns the GuidField itself and has no setter, so callers work with the field object rather
    /// than a Guid value.
    /// </summary>
    public GuidField CdaTongueDescriptionID
    {
      get
      {
        return (GuidField) base.Fields[aCdaTongueDescriptionID];
      }
    }

    /// <summary>
    /// The getter casts the stored value, so an unset section reads as null.
    /// </summary>
    public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
    {
      get
      {
        return (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS) base.Fields[pCdaSectionExaminationSpecialistDoctors].Value;
      }
      set
      {
        base.Fields[pCdaSectionExaminationSpecialistDoctors].Value = value;
      }
    }

    /// <summary>
    /// Same pattern as the section property: the getter casts the stored value, so an unset
    /// reference reads as null.
    /// </summary>
    public EHR_RUS_SIHG35B0GC EhrRusSihg35b0gc
    {
      get
      {
        return (EHR_RUS_SIHG35B0GC) base.Fields[pEhrRusSihg35b0gc].Value;
      }
      set
      {
        base.Fields[pEhrRusSihg35b0gc].Value = value;
      }
    }

    /// <summary>
    /// Path steps for building Path chains through this entity; each text matches a field key
    /// above.
    /// </summary>
    public static readonly StepString siaCdaTongueDescriptionID = new StepString("CdaTongueDescriptionID");
    public static readonly StepString sipCdaSectionExaminationSpecialistDoctors = new StepString("CdaSectionExaminationSpecialistDoctors");
    public static readonly StepString sipEhrRusSihg35b0gc = new StepString("EhrRusSihg35b0gc");


    /// <summary>
    /// Without an apartment, BaseObject.GetInstance supplies the object; otherwise the apartment
    /// does. isNew defaults to true.
    /// </summary>
    public static CDA_TONGUE_DESCRIPTION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (CDA_TONGUE_DESCRIPTION) BaseObject.GetInstance(_Entity, isNew);
      } else
      {
        return (CDA_TONGUE_DESCRIPTION) apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Primary-key lookup with the same apartment choice; the cast throws InvalidCastException if
    /// an object of another type comes back.
    /// </summary>
    public static CDA_TONGUE_DESCRIPTION GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (CDA_TONGUE_DESCRIPTION) BaseObject.GetInstance(_Entity, primaryKey);
      } else
      {
        return (CDA_TONGUE_DESCRIPTION) apartment.GetInstance(_Entity, primaryKey);
      }
    }
  }
}

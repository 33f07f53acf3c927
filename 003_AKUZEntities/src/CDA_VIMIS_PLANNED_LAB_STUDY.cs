/*
 * Describes one stored AKUZ.CDA_VIMIS_PLANNED_LAB_STUDY record through typed accessors over the
 * inherited Fields collection. It carries a GUID key, a planned date, a description string and a
 * reference to a parent protocol object. It also owns two child lists. The constants prefixed a
 * return field objects directly, the p constant goes through Value with a cast, and the c
 * constants return ChildList. Instances come from the static GetInstance overloads, either from
 * the inherited factory or from a given Apartment. Validation runs the base checks first and then
 * checks each child list only when that list has entries.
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
  public class CDA_VIMIS_PLANNED_LAB_STUDY : AKUZDataObject
  {
    public const string aCdaVimisPlannedLabStudyID = "CdaVimisPlannedLabStudyID";
    public const string aPlannedDate = "PlannedDate";
    public const string aMethodStudyDesc = "MethodStudyDesc";
    public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
    public const string cCdaVimisLabFslis = "CdaVimisLabFslis";
    public const string cCdaVimisLabNsus = "CdaVimisLabNsus";
    public const string ObjectDescription = @"Планируемое лабораторное исследование";
    public const string _Entity = "AKUZ.CDA_VIMIS_PLANNED_LAB_STUDY";
    public static readonly StepString siaCdaVimisPlannedLabStudyID = new StepString(aCdaVimisPlannedLabStudyID);
    public static readonly StepString siaPlannedDate = new StepString(aPlannedDate);
    public static readonly StepString siaMethodStudyDesc = new StepString(aMethodStudyDesc);
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);
    /// <summary>
    /// InternalValidate passes these two StepString names to Validate, so they must name the same
    /// fields as the ChildList properties read.
    /// </summary>
    public static readonly StepString sicCdaVimisLabFslis = new StepString(cCdaVimisLabFslis);
    public static readonly StepString sicCdaVimisLabNsus = new StepString(cCdaVimisLabNsus);

    /// <summary>
    /// The public constructor names the entity with its own literal, separate from _Entity, so both
    /// must change together.
    /// </summary>
    public CDA_VIMIS_PLANNED_LAB_STUDY() : base("AKUZ.CDA_VIMIS_PLANNED_LAB_STUDY")
    {
    }
    
    protected CDA_VIMIS_PLANNED_LAB_STUDY(string DataName) : base(DataName)
    {
    }
    
    protected CDA_VIMIS_PLANNED_LAB_STUDY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }
    
    /// <summary>
    /// Deserialization goes straight to the base class, and the class-level [Serializable] must
    /// stay because that attribute is not inherited.
    /// </summary>
    protected CDA_VIMIS_PLANNED_LAB_STUDY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
    
    protected override BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_VIMIS_PLANNED_LAB_STUDY(od, apartment, pkValue);
    }
    
    protected override BaseObject KernelGetObject()
    {
      return new CDA_VIMIS_PLANNED_LAB_STUDY(this.DataName);
    }
    
    public GuidField CdaVimisPlannedLabStudyID
    {
      get
      {
        return (GuidField) Fields[aCdaVimisPlannedLabStudyID];
      }
    }
    
    public DateTimeField PlannedDate
    {
      get
      {
        // As with the other a-prefixed keys, the getter returns the field itself, so date reads
        // and writes go through DateTimeField.
        return (DateTimeField) Fields[aPlannedDate];
      }
    }
    
    public StringField MethodStudyDesc
    {
      get
      {
        return (StringField) Fields[aMethodStudyDesc];
      }
    }
    
    public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
    {
      get
      {
        // A null Value yields null; an object of another type throws InvalidCastException.
        return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM) Fields[pVimisConsultationProtocolCustom].Value;
      }
      set
      {
        Fields[pVimisConsultationProtocolCustom].Value = value;
      }
    }
    
    public ChildList CdaVimisLabFslis
    {
      get
      {
        // The same ChildList object is returned on each read, and InternalValidate checks its
        // Count to decide whether to validate it.
        return (ChildList) Fields[cCdaVimisLabFslis];
      }
    }
    
    public ChildList CdaVimisLabNsus
    {
      get
      {
        return (ChildList) Fields[cCdaVimisLabNsus];
      }
    }
    
    public static new CDA_VIMIS_PLANNED_LAB_STUDY GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Calling GetInstance() with no arguments means isNew true and no Apartment, so the
      // inherited GetInstance(_Entity, true) is used.
      return apartment == null ? 
        (CDA_VIMIS_PLANNED_LAB_STUDY) GetInstance(_Entity, isNew) : 
        (CDA_VIMIS_PLANNED_LAB_STUDY) apartment.GetInstance(_Entity, isNew)
      ;
    }
    
    public static new CDA_VIMIS_PLANNED_LAB_STUDY GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A boxed key passed as object binds here, while a bool literal binds to the overload above.
      return apartment == null ? 
        (CDA_VIMIS_PLANNED_LAB_STUDY) GetInstance(_Entity, primaryKey) : 
        (CDA_VIMIS_PLANNED_LAB_STUDY) apartment.GetInstance(_Entity, primaryKey)
      ;
    }
    
    /// <summary>
    /// Starts from the base result collection and hands that same collection to each Validate call.
    /// The caller therefore receives base results and child-list results in one object, in the
    /// order base, Fslis, Nsus.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(global::PriteTra.ValidationContext context)
    {
      var _validateResults = base.InternalValidate(context);
      
      // An empty list skips its Validate call, so a study with no children of either kind returns
      // only the base results.
      if (CdaVimisLabFslis.Count > 0)
      {
        Validate(context, sicCdaVimisLabFslis, _validateResults);
      }
      
      if (CdaVimisLabNsus.Count > 0)
      {
        Validate(context, sicCdaVimisLabNsus, _validateResults);
      }
      
      return _validateResults;
    }
  }
}

/*
 * Defines an entity with three string fields, a creation date and a GUID identifier, read through
 * the base class's name-keyed Fields collection, plus settable links to an EHR_RUS_SLM365 object
 * and a CDA_EXAMINATION_ATTENDING_DOCTOR object. Instances come from the static GetInstance
 * overloads, globally or within an Apartment, and the KernelGetObject overrides keep base-built
 * objects of this type. Unlike the other section classes here, it overrides neither
 * GetRequiredAttributes nor InternalValidate, so this class requires neither link and validation
 * is left entirely to the base.
 */
using System;
using System.ComponentModel;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
  [Serializable]
  public class CDA_SECTION_STAGE_EPICRISIS : AKUZDataObject
  {
    // constructors
    public CDA_SECTION_STAGE_EPICRISIS() 
      : base("AKUZ.CDA_SECTION_STAGE_EPICRISIS")
    {
    } 

    /// <summary>
    /// Used by the parameterless KernelGetObject, which passes the current DataName so the new
    /// object keeps the same entity name.
    /// </summary>
    protected CDA_SECTION_STAGE_EPICRISIS(string DataName) 
      : base(DataName)
    {
    }

    protected CDA_SECTION_STAGE_EPICRISIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
      : base(od, apartment, pkValue)
    {
    }

    protected CDA_SECTION_STAGE_EPICRISIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Returns this class, not the base type, when base code builds an object from a description
    /// and primary key.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_SECTION_STAGE_EPICRISIS(od, apartment, pkValue); 
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_SECTION_STAGE_EPICRISIS(DataName);
    }

    // attributes
    #region [ Attributes ]
    public static readonly PriteTra.Expression.StepString siaStageEpicrisis = new PriteTra.Expression.StepString("StageEpicrisis");
    /// <summary>
    /// Each attribute property looks up its field by the a-prefixed constant and casts it. The
    /// matching sia-prefixed StepString carries the same text, so the two must stay identical.
    /// </summary>
    public PriteTra.Common.Fields.StringField StageEpicrisis
    {
      get { return (PriteTra.Common.Fields.StringField)Fields[aStageEpicrisis]; }  
    }

    public static readonly PriteTra.Expression.StepString siaDocumentNote = new PriteTra.Expression.StepString("DocumentNote");
    public PriteTra.Common.Fields.StringField DocumentNote
    {
      get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentNote]; }  
    }

    public static readonly PriteTra.Expression.StepString siaDocumentCreationDate = new PriteTra.Expression.StepString("DocumentCreationDate");
    public PriteTra.Common.Fields.DateTimeField DocumentCreationDate
    {
      get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDocumentCreationDate]; }  
    }

    public static readonly PriteTra.Expression.StepString siaEpicrisLink = new PriteTra.Expression.StepString("EpicrisLink");
    public PriteTra.Common.Fields.StringField EpicrisLink
    {
      get { return (PriteTra.Common.Fields.StringField)Fields[aEpicrisLink]; }  
    }

    public static readonly PriteTra.Expression.StepString siaCdaSectionStageEpicrisisID = new PriteTra.Expression.StepString("CdaSectionStageEpicrisisID");
    public PriteTra.Common.Fields.GuidField CdaSectionStageEpicrisisID
    {
      get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionStageEpicrisisID]; }  
    }

    #endregion
    // object description
    #region [ Object Description ]
        public const string aStageEpicrisis = "StageEpicrisis";
    public const string aDocumentNote = "DocumentNote";
    public const string aDocumentCreationDate = "DocumentCreationDate";
    public const string aEpicrisLink = "EpicrisLink";
    public const string aCdaSectionStageEpicrisisID = "CdaSectionStageEpicrisisID";

    /// <summary>
    /// Display text for this entity type; GetInstance does not use it and relies on _Entity
    /// instead.
    /// </summary>
    public const string ObjectDescription = "Этапный эпикриз";
    #endregion
    // pathsteps
    #region [ Path to the object ]
    public static readonly PriteTra.Expression.StepString sipEhrRusSlm365 = new PriteTra.Expression.StepString("EhrRusSlm365");
    public const string pEhrRusSlm365 = "EhrRusSlm365";
    /// <summary>
    /// Unlike the read-only attribute properties, link properties have setters that write the
    /// related object straight into the field's Value; an unset link reads as null.
    /// </summary>
    public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
    {
      get{return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;}
      set{Fields[pEhrRusSlm365].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipCdaExaminationAttendingDoctor = new PriteTra.Expression.StepString("CdaExaminationAttendingDoctor");
    public const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";
    public CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor
    {
      get{return (CDA_EXAMINATION_ATTENDING_DOCTOR)Fields[pCdaExaminationAttendingDoctor].Value;}
      set{Fields[pCdaExaminationAttendingDoctor].Value=value;}
    }
    public const string _Entity = "AKUZ.CDA_SECTION_STAGE_EPICRISIS";
    /// <summary>
    /// With isNew defaulting to true, this creates an instance. A null apartment routes through
    /// BaseObject.GetInstance, otherwise the given Apartment is used, and the direct cast means a
    /// wrong type throws InvalidCastException.
    /// </summary>
    public static new CDA_SECTION_STAGE_EPICRISIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
      if (apartment == null)
        return (CDA_SECTION_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_SECTION_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads an existing instance by key; the key is passed on as an untyped object without any
    /// check here.
    /// </summary>
    public static new CDA_SECTION_STAGE_EPICRISIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
      if (apartment == null)
        return (CDA_SECTION_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CDA_SECTION_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion
  }
}

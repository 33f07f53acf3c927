/*
 * Wraps one entity, registered under _Entity, that carries a consultation date, five StringField
 * texts, six references to other entities and two child lists. Scalar properties return their
 * field objects, while reference properties cast or assign Fields[key].Value, so reading a
 * reference yields null when nothing is set. CdaSectionProcV4 and Post use the same key strings as
 * the matching properties in CDA_PROC_RESINSTR_V4. Objects are created or loaded only through the
 * static GetInstance overloads or the constructors, and the KernelGetObject overrides keep objects
 * made by the base of this concrete type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Holds no state outside the base object; each property is a keyed view into Fields.
  /// </summary>
  [Serializable]
  public class CDA_PROC_RESCONS_V4: AKUZ.Entities.AKUZDataObject
  {
    /// <summary>
    /// Scalar keys, one per field-object property below.
    /// </summary>
    public const string aCdaProcResconsV4ID = "CdaProcResconsV4ID";
    public const string aConsultationDate = "ConsultationDate";
    public const string aResultText = "ResultText";
    public const string aProtocolText = "ProtocolText";
    public const string aConclusionText = "ConclusionText";
    public const string aRecommendationText = "RecommendationText";
    public const string aResearchDocumentLink = "ResearchDocumentLink";
    /// <summary>
    /// Keys for the six reference properties; each getter casts the stored Value, so a mismatched
    /// object throws InvalidCastException on read.
    /// </summary>
    public const string pCdaSectionProcV4 = "CdaSectionProcV4";
    public const string pEhrRusLs9r0q4vr4 = "EhrRusLs9r0q4vr4";
    public const string pPost = "Post";
    public const string pEhrRusC42010 = "EhrRusC42010";
    public const string pEhrRusMkb308 = "EhrRusMkb308";
    public const string pEhrRusSlm365 = "EhrRusSlm365";
    /// <summary>
    /// Keys for the two ChildList properties.
    /// </summary>
    public const string cCdaResconsServiceLinkV4s = "CdaResconsServiceLinkV4s";
    public const string cCdaResconsPathologyLinkV4s = "CdaResconsPathologyLinkV4s";

    /// <summary>
    /// Russian caption for the entity, kept as a verbatim literal.
    /// </summary>
    public const string ObjectDescription = @"Консультация врача специалиста (Версия 4)";

    /// <summary>
    /// The entity name passed to the base constructor and to every GetInstance call, so it must
    /// match the name the factory knows.
    /// </summary>
    public const string _Entity = @"AKUZ.CDA_PROC_RESCONS_V4";

    /// <summary>
    /// StepString versions of each key above; keep the literals equal to their constants.
    /// </summary>
    public static readonly StepString siaCdaProcResconsV4ID = new StepString("CdaProcResconsV4ID");
    public static readonly StepString siaConsultationDate = new StepString("ConsultationDate");
    public static readonly StepString siaResultText = new StepString("ResultText");
    public static readonly StepString siaProtocolText = new StepString("ProtocolText");
    public static readonly StepString siaConclusionText = new StepString("ConclusionText");
    public static readonly StepString siaRecommendationText = new StepString("RecommendationText");
    public static readonly StepString siaResearchDocumentLink = new StepString("ResearchDocumentLink");
    public static readonly StepString sipCdaSectionProcV4 = new StepString("CdaSectionProcV4");
    public static readonly StepString sipEhrRusLs9r0q4vr4 = new StepString("EhrRusLs9r0q4vr4");
    public static readonly StepString sipPost = new StepString("Post");
    public static readonly StepString sipEhrRusC42010 = new StepString("EhrRusC42010");
    public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");
    public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
    public static readonly StepString sicCdaResconsServiceLinkV4s = new StepString("CdaResconsServiceLinkV4s");
    public static readonly StepString sicCdaResconsPathologyLinkV4s = new StepString("CdaResconsPathologyLinkV4s");

    

    #region Constructors
    /// <summary>
    /// Public constructor fixes the entity name to _Entity.
    /// </summary>
    public CDA_PROC_RESCONS_V4()
      : base(_Entity)
    { }
    
    /// <summary>
    /// Lets a derived type or KernelGetObject supply another entity name.
    /// </summary>
    protected CDA_PROC_RESCONS_V4(string DataName)
      : base(DataName)
    { }
    
    /// <summary>
    /// Builds an object bound to a description, apartment and primary key, all passed through to
    /// the base.
    /// </summary>
    protected CDA_PROC_RESCONS_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// Deserialization constructor; it forwards the stream to the base and restores nothing itself.
    /// </summary>
    protected CDA_PROC_RESCONS_V4(SerializationInfo info, StreamingContext context)
        : base(info, context)
    { }
    #endregion

    /// <summary>
    /// Hook override returning this exact type for the given description, apartment and key.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_PROC_RESCONS_V4(od, apartment, pkValue);
    }

    /// <summary>
    /// Copies only DataName onto a blank object; no field values are carried over.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_PROC_RESCONS_V4(DataName);
    }

    /// <summary>
    /// Identifier exposed as a GuidField; there is no setter, so changes go through the returned
    /// field object.
    /// </summary>
    public GuidField CdaProcResconsV4ID
    {
      get { return (GuidField)Fields[aCdaProcResconsV4ID]; }
    }
    
    public DateTimeField ConsultationDate
    {
      get { return (DateTimeField)Fields[aConsultationDate]; }
    }
    
    /// <summary>
    /// Each of the five text properties returns a StringField, not a string.
    /// </summary>
    public StringField ResultText
    {
      get { return (StringField)Fields[aResultText]; }
    }
    
    public StringField ProtocolText
    {
      get { return (StringField)Fields[aProtocolText]; }
    }
    
    public StringField ConclusionText
    {
      get { return (StringField)Fields[aConclusionText]; }
    }
    
    public StringField RecommendationText
    {
      get { return (StringField)Fields[aRecommendationText]; }
    }
    
    public StringField ResearchDocumentLink
    {
      get { return (StringField)Fields[aResearchDocumentLink]; }
    }
    
    public CDA_SECTION_PROC_V4 CdaSectionProcV4
    {
      // Same key as the section reference in CDA_PROC_RESINSTR_V4.
      get { return (CDA_SECTION_PROC_V4)Fields[pCdaSectionProcV4].Value; }
      set { Fields[pCdaSectionProcV4].Value = value; }
    }
    
    public EHR_RUS_LS9R0Q4VR4 EhrRusLs9r0q4vr4
    {
      get { return (EHR_RUS_LS9R0Q4VR4)Fields[pEhrRusLs9r0q4vr4].Value; }
      set { Fields[pEhrRusLs9r0q4vr4].Value = value; }
    }
    
    /// <summary>
    /// Setter stores any POST reference, including null, directly in the field's Value.
    /// </summary>
    public POST Post
    {
      get { return (POST)Fields[pPost].Value; }
      set { Fields[pPost].Value = value; }
    }
    
    public EHR_RUS_C42010 EhrRusC42010
    {
      get { return (EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
      set { Fields[pEhrRusC42010].Value = value; }
    }
    
    public EHR_RUS_MKB308 EhrRusMkb308
    {
      get { return (EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value; }
      set { Fields[pEhrRusMkb308].Value = value; }
    }
    
    public EHR_RUS_SLM365 EhrRusSlm365
    {
      get { return (EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; }
      set { Fields[pEhrRusSlm365].Value = value; }
    }
    

    /// <summary>
    /// First of two separate child lists, each under its own key.
    /// </summary>
    public ChildList CdaResconsServiceLinkV4s
    {
      get { return (ChildList)Fields[cCdaResconsServiceLinkV4s]; }
    }
    
    /// <summary>
    /// Second child list; it is independent of the one above.
    /// </summary>
    public ChildList CdaResconsPathologyLinkV4s
    {
      get { return (ChildList)Fields[cCdaResconsPathologyLinkV4s]; }
    }

    /// <summary>
    /// A null apartment sends creation to the static BaseObject factory; otherwise the apartment
    /// creates the object.
    /// </summary>
    public static CDA_PROC_RESCONS_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_PROC_RESCONS_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
        }
        else
        {
            return (CDA_PROC_RESCONS_V4)apartment.GetInstance(_Entity, isNew);
        }
    }

    /// <summary>
    /// Lookup by key; the result is cast, so an object of another type throws InvalidCastException.
    /// </summary>
    public static CDA_PROC_RESCONS_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_PROC_RESCONS_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (CDA_PROC_RESCONS_V4)apartment.GetInstance(_Entity, primaryKey);
        }
    }
  }
}

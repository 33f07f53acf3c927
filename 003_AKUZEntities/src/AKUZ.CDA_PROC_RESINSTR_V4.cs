/*
 * Wraps one entity with an identifier, a research date-time, two StringField values and four
 * references, plus one child list keyed CdaProcResinstrServiceLinkV4s. That list's key matches the
 * link type whose CdaProcResinstrV4 reference points back here. Its section and Post keys are the
 * same strings CDA_PROC_RESCONS_V4 uses. Every property reads the base object's Fields by key, and
 * instances come from GetInstance or the KernelGetObject overrides.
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
  /// Keeps no fields of its own; the base object owns all values.
  /// </summary>
  [Serializable]
  public class CDA_PROC_RESINSTR_V4: AKUZ.Entities.AKUZDataObject
  {
    /// <summary>
    /// The identifier key and property are named CdaProcReslabV4ID as they stand; lookups by string
    /// must use that exact text.
    /// </summary>
    public const string aCdaProcReslabV4ID = "CdaProcReslabV4ID";
    public const string aResearchDateTime = "ResearchDateTime";
    public const string aResultText = "ResultText";
    public const string aResearchDocumentLink = "ResearchDocumentLink";
    /// <summary>
    /// Keys for the four reference properties, each read by casting Fields[key].Value.
    /// </summary>
    public const string pEhrRus80822SCS9L = "EhrRus80822SCS9L";
    public const string pEhrRusUunfhrvblk = "EhrRusUunfhrvblk";
    public const string pPost = "Post";
    public const string pCdaSectionProcV4 = "CdaSectionProcV4";
    /// <summary>
    /// Key for the ChildList.
    /// </summary>
    public const string cCdaProcResinstrServiceLinkV4s = "CdaProcResinstrServiceLinkV4s";

    /// <summary>
    /// Russian caption for the entity, kept as a verbatim literal.
    /// </summary>
    public const string ObjectDescription = @"Результаты инструментальных исследований";

    public const string _Entity = @"AKUZ.CDA_PROC_RESINSTR_V4";

    /// <summary>
    /// StepString forms; each literal repeats its constant and must stay equal to it.
    /// </summary>
    public static readonly StepString siaCdaProcReslabV4ID = new StepString("CdaProcReslabV4ID");
    public static readonly StepString siaResearchDateTime = new StepString("ResearchDateTime");
    public static readonly StepString siaResultText = new StepString("ResultText");
    public static readonly StepString siaResearchDocumentLink = new StepString("ResearchDocumentLink");
    public static readonly StepString sipEhrRus80822SCS9L = new StepString("EhrRus80822SCS9L");
    public static readonly StepString sipEhrRusUunfhrvblk = new StepString("EhrRusUunfhrvblk");
    public static readonly StepString sipPost = new StepString("Post");
    public static readonly StepString sipCdaSectionProcV4 = new StepString("CdaSectionProcV4");
    public static readonly StepString sicCdaProcResinstrServiceLinkV4s = new StepString("CdaProcResinstrServiceLinkV4s");

    

    #region Constructors
    /// <summary>
    /// Public constructor, fixed to _Entity.
    /// </summary>
    public CDA_PROC_RESINSTR_V4()
      : base(_Entity)
    { }
    
    protected CDA_PROC_RESINSTR_V4(string DataName)
      : base(DataName)
    { }
    
    protected CDA_PROC_RESINSTR_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    protected CDA_PROC_RESINSTR_V4(SerializationInfo info, StreamingContext context)
        : base(info, context)
    { }
    #endregion

    /// <summary>
    /// Returns this exact type for a description, apartment and key.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_PROC_RESINSTR_V4(od, apartment, pkValue);
    }

    /// <summary>
    /// Blank object carrying DataName only.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_PROC_RESINSTR_V4(DataName);
    }

    /// <summary>
    /// Returns the GuidField stored under CdaProcReslabV4ID.
    /// </summary>
    public GuidField CdaProcReslabV4ID
    {
      get { return (GuidField)Fields[aCdaProcReslabV4ID]; }
    }
    
    public DateTimeField ResearchDateTime
    {
      get { return (DateTimeField)Fields[aResearchDateTime]; }
    }
    
    public StringField ResultText
    {
      get { return (StringField)Fields[aResultText]; }
    }
    
    public StringField ResearchDocumentLink
    {
      get { return (StringField)Fields[aResearchDocumentLink]; }
    }
    
    /// <summary>
    /// The cast yields null when no reference is set.
    /// </summary>
    public EHR_RUS_80822SCS9L EhrRus80822SCS9L
    {
      get { return (EHR_RUS_80822SCS9L)Fields[pEhrRus80822SCS9L].Value; }
      set { Fields[pEhrRus80822SCS9L].Value = value; }
    }
    
    public EHR_RUS_UUNFHRVBLK EhrRusUunfhrvblk
    {
      get { return (EHR_RUS_UUNFHRVBLK)Fields[pEhrRusUunfhrvblk].Value; }
      set { Fields[pEhrRusUunfhrvblk].Value = value; }
    }
    
    public POST Post
    {
      get { return (POST)Fields[pPost].Value; }
      set { Fields[pPost].Value = value; }
    }
    
    /// <summary>
    /// Same key string as the section reference of CDA_PROC_RESCONS_V4.
    /// </summary>
    public CDA_SECTION_PROC_V4 CdaSectionProcV4
    {
      get { return (CDA_SECTION_PROC_V4)Fields[pCdaSectionProcV4].Value; }
      set { Fields[pCdaSectionProcV4].Value = value; }
    }
    

    /// <summary>
    /// Read-only; change the returned ChildList rather than replacing it.
    /// </summary>
    public ChildList CdaProcResinstrServiceLinkV4s
    {
      get { return (ChildList)Fields[cCdaProcResinstrServiceLinkV4s]; }
    }

    /// <summary>
    /// GetInstance() resolves here with isNew true and the static factory.
    /// </summary>
    public static CDA_PROC_RESINSTR_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_PROC_RESINSTR_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
        }
        else
        {
            return (CDA_PROC_RESINSTR_V4)apartment.GetInstance(_Entity, isNew);
        }
    }

    /// <summary>
    /// A key typed as object, or any non-bool type, picks this overload.
    /// </summary>
    public static CDA_PROC_RESINSTR_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_PROC_RESINSTR_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (CDA_PROC_RESINSTR_V4)apartment.GetInstance(_Entity, primaryKey);
        }
    }
  }
}

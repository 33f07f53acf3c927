/*
 * Link entity joining a CDA_SECTION_GISTRESULT to a POST, with a GUID identifier field and no
 * other values. Both references are stored as Values in the base Fields collection under the
 * constant keys and are cast back to their entity types on read. Instances come from the
 * GetInstance overloads through BaseObject or a given Apartment.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using EHR.Entities;
namespace AKUZ.Entities
{
  /// <summary>
  /// Связка результата ПАИ с постом (участники).
  /// </summary>
  [Serializable]
  public class CDA_GISTRESULT_POST_LINK : AKUZDataObject
  {
    public const string aCdaGistresultPostLinkID = "CdaGistresultPostLinkID";
    /// <summary>
    /// Same key string as in CDA_GISTRESULT, which refers to the same section type.
    /// </summary>
    public const string pCdaSectionGistresult = "CdaSectionGistresult";
    public const string pPost = "Post";
    public const string ObjectDescription = "Связка результата ПАИ с постом (участники)";
    public const string _Entity = "AKUZ.CDA_GISTRESULT_POST_LINK";

    public CDA_GISTRESULT_POST_LINK() : base(_Entity)
    {
    }

    protected CDA_GISTRESULT_POST_LINK(string DataName) : base(DataName)
    {
    }

    protected CDA_GISTRESULT_POST_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    protected CDA_GISTRESULT_POST_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Base code creating objects by description, apartment and key receives a
      // CDA_GISTRESULT_POST_LINK from this hook.
      return new CDA_GISTRESULT_POST_LINK(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_GISTRESULT_POST_LINK(DataName);
    }

    public static readonly StepString siaCdaGistresultPostLinkID = new StepString(aCdaGistresultPostLinkID);
    public GuidField CdaGistresultPostLinkID
    { get { return (GuidField)Fields[aCdaGistresultPostLinkID]; } }
    public static readonly StepString sipCdaSectionGistresult = new StepString(pCdaSectionGistresult);
    public CDA_SECTION_GISTRESULT CdaSectionGistresult
    {
      get { return (CDA_SECTION_GISTRESULT)Fields[pCdaSectionGistresult].Value; }
      set { Fields[pCdaSectionGistresult].Value = value; }
    }
    public static readonly StepString sipPost = new StepString(pPost);
    public POST Post
    {
      // Reading throws InvalidCastException if the field holds anything other than null or a POST.
      get { return (POST)Fields[pPost].Value; }
      set { Fields[pPost].Value = value; }
    }

    /// <summary>
    /// Called with no arguments this requests a new object; passing an apartment routes the request
    /// through it instead of the static factory.
    /// </summary>
    public static CDA_GISTRESULT_POST_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_GISTRESULT_POST_LINK)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_GISTRESULT_POST_LINK)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Selected for any non-bool argument, e.g. a key object or null.
    /// </summary>
    public static CDA_GISTRESULT_POST_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_GISTRESULT_POST_LINK)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_GISTRESULT_POST_LINK)apartment.GetInstance(_Entity, primaryKey);
    }

  }
}

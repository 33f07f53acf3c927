/*
 * Describes one entity with an identifier, a date-time value and two references: one to
 * CDA_PROC_RESINSTR_V4 and one to EHR_RUS_5P7QT9V2NB. It is the only type here without a child
 * list. CDA_PROC_RESINSTR_V4 exposes a ChildList under CdaProcResinstrServiceLinkV4s, while this
 * type points back through its CdaProcResinstrV4 reference. All values live in the base object's
 * Fields and are reached by string key.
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
  /// Serializable; the protected serialization constructor forwards to the base.
  /// </summary>
  [Serializable]
  public class CDA_PROC_RESINSTR_SERVICE_LINK_V4: AKUZ.Entities.AKUZDataObject
  {
    /// <summary>
    /// Keys for the two scalar fields.
    /// </summary>
    public const string aCdaProcResinstrServiceLinkV4ID = "CdaProcResinstrServiceLinkV4ID";
    public const string aServiceDateTime = "ServiceDateTime";
    /// <summary>
    /// Keys for the two references; the getters cast Value to CDA_PROC_RESINSTR_V4 and
    /// EHR_RUS_5P7QT9V2NB.
    /// </summary>
    public const string pCdaProcResinstrV4 = "CdaProcResinstrV4";
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

    /// <summary>
    /// Russian caption for the entity, kept as a verbatim literal.
    /// </summary>
    public const string ObjectDescription = @"Связка инструментального исследования с услугой";

    public const string _Entity = @"AKUZ.CDA_PROC_RESINSTR_SERVICE_LINK_V4";

    /// <summary>
    /// StepString forms of the four keys.
    /// </summary>
    public static readonly StepString siaCdaProcResinstrServiceLinkV4ID = new StepString("CdaProcResinstrServiceLinkV4ID");
    public static readonly StepString siaServiceDateTime = new StepString("ServiceDateTime");
    public static readonly StepString sipCdaProcResinstrV4 = new StepString("CdaProcResinstrV4");
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");

    

    #region Constructors
    /// <summary>
    /// Binds a directly created object to _Entity.
    /// </summary>
    public CDA_PROC_RESINSTR_SERVICE_LINK_V4()
      : base(_Entity)
    { }
    
    protected CDA_PROC_RESINSTR_SERVICE_LINK_V4(string DataName)
      : base(DataName)
    { }
    
    protected CDA_PROC_RESINSTR_SERVICE_LINK_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    protected CDA_PROC_RESINSTR_SERVICE_LINK_V4(SerializationInfo info, StreamingContext context)
        : base(info, context)
    { }
    #endregion

    /// <summary>
    /// Returns this concrete type so later casts to CDA_PROC_RESINSTR_SERVICE_LINK_V4 succeed.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_PROC_RESINSTR_SERVICE_LINK_V4(od, apartment, pkValue);
    }

    /// <summary>
    /// New blank object sharing this instance's DataName.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_PROC_RESINSTR_SERVICE_LINK_V4(DataName);
    }

    public GuidField CdaProcResinstrServiceLinkV4ID
    {
      get { return (GuidField)Fields[aCdaProcResinstrServiceLinkV4ID]; }
    }
    
    /// <summary>
    /// A single DateTimeField holding both date and time.
    /// </summary>
    public DateTimeField ServiceDateTime
    {
      get { return (DateTimeField)Fields[aServiceDateTime]; }
    }
    
    public CDA_PROC_RESINSTR_V4 CdaProcResinstrV4
    {
      // Assigning here only sets this side; nothing in the class adds the object to the parent's
      // ChildList.
      get { return (CDA_PROC_RESINSTR_V4)Fields[pCdaProcResinstrV4].Value; }
      set { Fields[pCdaProcResinstrV4].Value = value; }
    }
    
    public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
    {
      get { return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
      set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
    }
    
    /// <summary>
    /// Creates or fetches a new-state object, through the apartment when one is given.
    /// </summary>
    public static CDA_PROC_RESINSTR_SERVICE_LINK_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_PROC_RESINSTR_SERVICE_LINK_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
        }
        else
        {
            return (CDA_PROC_RESINSTR_SERVICE_LINK_V4)apartment.GetInstance(_Entity, isNew);
        }
    }

    /// <summary>
    /// Loads by primary key, through the apartment when one is given.
    /// </summary>
    public static CDA_PROC_RESINSTR_SERVICE_LINK_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_PROC_RESINSTR_SERVICE_LINK_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (CDA_PROC_RESINSTR_SERVICE_LINK_V4)apartment.GetInstance(_Entity, primaryKey);
        }
    }
  }
}

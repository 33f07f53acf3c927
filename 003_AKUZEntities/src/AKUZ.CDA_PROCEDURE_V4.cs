/*
 * Maps one persisted entity, named by _Entity, onto typed properties over the base object's keyed
 * Fields collection. Scalar values come back as field objects, and references to other entities
 * are read and written through each field's Value, cast to the target type. The dependent
 * collection comes back as a ChildList. Callers get instances through the two static GetInstance
 * overloads, which ask the given apartment or fall back to the static BaseObject factory. The
 * KernelGetObject overrides return this concrete type, so objects built through them pass the
 * casts in GetInstance.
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
  /// Adds no logic of its own; all state lives in the base object's Fields, so every property reads
  /// it afresh by key.
  /// </summary>
  [Serializable]
  public class CDA_PROCEDURE_V4: AKUZ.Entities.AKUZDataObject
  {
    /// <summary>
    /// Keys for the scalar accessors below; editing a string changes which entry of Fields the
    /// matching property reads.
    /// </summary>
    public const string aCdaProcedureV4ID = "CdaProcedureV4ID";
    public const string aProcedureName = "ProcedureName";
    public const string aProcedureDate = "ProcedureDate";
    /// <summary>
    /// Keys for the reference properties, whose getters cast Fields[key].Value to the referenced
    /// entity type.
    /// </summary>
    public const string pCdaSectionProcedureV4 = "CdaSectionProcedureV4";
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
    public const string pPost = "Post";
    public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
    public const string cCdaProcedureImplantLinkV4s = "CdaProcedureImplantLinkV4s";

    public const string ObjectDescription = @"Сведения о процедурах";

    public const string _Entity = @"AKUZ.CDA_PROCEDURE_V4";

    /// <summary>
    /// StepString copies of the same keys; each repeats the literal instead of using its constant,
    /// so renaming a key means editing both lines.
    /// </summary>
    public static readonly StepString siaCdaProcedureV4ID = new StepString("CdaProcedureV4ID");
    public static readonly StepString siaProcedureName = new StepString("ProcedureName");
    public static readonly StepString siaProcedureDate = new StepString("ProcedureDate");
    public static readonly StepString sipCdaSectionProcedureV4 = new StepString("CdaSectionProcedureV4");
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
    public static readonly StepString sipPost = new StepString("Post");
    public static readonly StepString sipEhrRusEc7l1a1icm = new StepString("EhrRusEc7l1a1icm");
    public static readonly StepString sicCdaProcedureImplantLinkV4s = new StepString("CdaProcedureImplantLinkV4s");

    

    #region Constructors
    public CDA_PROCEDURE_V4()
      : base(_Entity)
    { }
    
    protected CDA_PROCEDURE_V4(string DataName)
      : base(DataName)
    { }
    
    protected CDA_PROCEDURE_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// The constructor signature the runtime serializer calls when deserializing a type with custom
    /// serialization; it only forwards to the base.
    /// </summary>
    protected CDA_PROCEDURE_V4(SerializationInfo info, StreamingContext context)
        : base(info, context)
    { }
    #endregion

    /// <summary>
    /// Returns a new object of this exact type, passing description, apartment and key to the base
    /// unchanged.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_PROCEDURE_V4(od, apartment, pkValue);
    }

    /// <summary>
    /// Builds a blank object with this instance's DataName, which differs from _Entity when the
    /// protected string constructor was used.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_PROCEDURE_V4(DataName);
    }

    public GuidField CdaProcedureV4ID
    {
      get { return (GuidField)Fields[aCdaProcedureV4ID]; }
    }
    
    public StringField ProcedureName
    {
      get { return (StringField)Fields[aProcedureName]; }
    }
    
    public DateTimeField ProcedureDate
    {
      get { return (DateTimeField)Fields[aProcedureDate]; }
    }
    
    public CDA_SECTION_PROCEDURE_V4 CdaSectionProcedureV4
    {
      // A null Value casts to null here; a Value of another type throws InvalidCastException.
      get { return (CDA_SECTION_PROCEDURE_V4)Fields[pCdaSectionProcedureV4].Value; }
      set { Fields[pCdaSectionProcedureV4].Value = value; }
    }
    
    public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
    {
      get { return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
      set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
    }
    
    public POST Post
    {
      get { return (POST)Fields[pPost].Value; }
      set { Fields[pPost].Value = value; }
    }
    
    public EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
    {
      get { return (EHR_RUS_EC7L1A1ICM)Fields[pEhrRusEc7l1a1icm].Value; }
      set { Fields[pEhrRusEc7l1a1icm].Value = value; }
    }
    

    public ChildList CdaProcedureImplantLinkV4s
    {
      get { return (ChildList)Fields[cCdaProcedureImplantLinkV4s]; }
    }

    /// <summary>
    /// GetInstance() and GetInstance(false) resolve here, since the other overload has no default
    /// for primaryKey.
    /// </summary>
    public static CDA_PROCEDURE_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_PROCEDURE_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
        }
        else
        {
            return (CDA_PROCEDURE_V4)apartment.GetInstance(_Entity, isNew);
        }
    }

    /// <summary>
    /// Any key whose static type is not bool lands here; a key already typed as bool would pick the
    /// overload above instead.
    /// </summary>
    public static CDA_PROCEDURE_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_PROCEDURE_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (CDA_PROCEDURE_V4)apartment.GetInstance(_Entity, primaryKey);
        }
    }
  }
}

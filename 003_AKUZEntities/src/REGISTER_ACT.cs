/*
 * Defines an entity holding a stored file, its file name and a date, linked to a REGISTER_MAIN
 * object. Values live in the base class's Fields collection under the declared string keys. The
 * file content is an ImageField and the name is a separate string field, so setting one does not
 * fill the other. Instances come from the static GetInstance overloads, and the framework builds
 * them through the KernelGetObject overrides, which return this class.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class REGISTER_ACT : AKUZDataObject
  {

    #region Constants

    /// <summary>
    /// Keys into Fields; a marks attribute fields and p the REGISTER_MAIN reference.
    /// </summary>
    public const string aRegisterActID = "RegisterActID";
    public const string aActFile = "ActFile";
    public const string aActFileName = "ActFileName";
    public const string aActDate = "ActDate";
    public const string pRegisterMain = "RegisterMain";

    #endregion

    #region Override

    /// <summary>
    /// Factory hook returning this class, so the casts in GetInstance hold.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
                                                  object pkValue)
    {
      return new REGISTER_ACT(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new REGISTER_ACT(DataName);
    }

    #endregion Override

    #region .ctors

    /// <summary>
    /// Binds a directly constructed object to the _Entity name.
    /// </summary>
    public REGISTER_ACT()
      : base(_Entity)
    {
    }

    protected REGISTER_ACT(string DataName)
      : base(DataName)
    {
    }

    protected REGISTER_ACT(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected REGISTER_ACT(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    #region Properties

    public GuidField RegisterActID
    {
      get { return ((GuidField)(Fields[aRegisterActID])); }
    }

    /// <summary>
    /// Holds the file content; its name is kept separately in ActFileName.
    /// </summary>
    public ImageField ActFile
    {
      get { return ((ImageField)(Fields[aActFile])); }
    }

    public StringField ActFileName
    {
      get { return ((StringField)(Fields[aActFileName])); }
    }

    public DateTimeField ActDate
    {
      get { return ((DateTimeField)(Fields[aActDate])); }
    }

    /// <summary>
    /// Stores the REGISTER_MAIN object in the field's Value; a null Value reads back as null.
    /// </summary>
    public REGISTER_MAIN RegisterMain
    {
      get { return ((REGISTER_MAIN)(Fields[pRegisterMain].Value)); }
      set { Fields[pRegisterMain].Value = value; }
    }

    #endregion

    #region Steps

    /// <summary>
    /// Path-step forms of the keys, for building expressions.
    /// </summary>
    public static readonly StepString siaRegisterActID = new StepString(aRegisterActID);
    public static readonly StepString siaActFile = new StepString(aActFile);
    public static readonly StepString siaActFileName = new StepString(aActFileName);
    public static readonly StepString siaActDate = new StepString(aActDate);
    public static readonly StepString sipRegisterMain = new StepString(pRegisterMain);

    #endregion

    #region GetInstance

    /// <summary>
    /// Null apartment uses the inherited static GetInstance, otherwise the given Apartment; both
    /// cast to REGISTER_ACT.
    /// </summary>
    public static REGISTER_ACT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if(apartment == null) return (REGISTER_ACT)GetInstance(_Entity, isNew);
      return (REGISTER_ACT)apartment.GetInstance(_Entity, isNew);
    }

    public static REGISTER_ACT GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null) return (REGISTER_ACT)GetInstance(_Entity, primaryKey);
      return (REGISTER_ACT)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion GetInstance

    #region Description
    public const string ObjectDescription = "Акт экспертизы";
    /// <summary>
    /// Entity name tying this class to its description in every lookup.
    /// </summary>
    public const string _Entity = "AKUZ.REGISTER_ACT";
    #endregion Description
  }
}

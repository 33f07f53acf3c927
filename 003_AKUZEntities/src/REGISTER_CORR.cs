/*
 * Defines a register subclass that adds a reference to a REGISTER_MAIN object and otherwise reuses
 * REGISTER's fields, initialization and required-attribute rule. Its own _Entity hides the
 * parent's, so its constructor and GetInstance overloads use the subclass's entity name, and its
 * KernelGetObject overrides build REGISTER_CORR objects.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class REGISTER_CORR : REGISTER
  {

    #region Constants

    /// <summary>
    /// Only key added to the inherited REGISTER keys.
    /// </summary>
    public const string pRegisterMain = "RegisterMain";
    #endregion

    #region Override

    /// <summary>
    /// Overrides REGISTER's factory hook so objects come back as REGISTER_CORR rather than the
    /// parent type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
                                                  object pkValue)
    {
      return new REGISTER_CORR(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new REGISTER_CORR(DataName);
    }

    #endregion Override

    #region .ctors

    /// <summary>
    /// Here _Entity resolves to this class's constant, so REGISTER's string constructor receives
    /// this entity name, not the parent's.
    /// </summary>
    public REGISTER_CORR()
      : base(_Entity)
    {
    }

    protected REGISTER_CORR(string DataName)
      : base(DataName)
    {
    }

    protected REGISTER_CORR(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected REGISTER_CORR(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    #region Properties
    public REGISTER_MAIN RegisterMain
    {
      get { return ((REGISTER_MAIN)(Fields[pRegisterMain].Value)); }
      set { Fields[pRegisterMain].Value = value; }
    }
    #endregion

    #region Steps
    public static readonly StepString sipRegisterMain = new StepString(pRegisterMain);

    #endregion

    #region GetInstance

    /// <summary>
    /// These static overloads hide REGISTER's; inside them _Entity is this class's constant, and
    /// the result is cast to REGISTER_CORR.
    /// </summary>
    public static REGISTER_CORR GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if(apartment == null) return ((REGISTER_CORR)(GetInstance(_Entity, isNew)));
      return ((REGISTER_CORR)(apartment.GetInstance(_Entity, isNew)));
    }

    public static REGISTER_CORR GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null) return ((REGISTER_CORR)(GetInstance(_Entity, primaryKey)));
      return ((REGISTER_CORR)(apartment.GetInstance(_Entity, primaryKey)));
    }

    #endregion GetInstance

    #region Description
    public const string ObjectDescription = "Исправительный счет-реестр";
    /// <summary>
    /// Entity name that hides REGISTER._Entity for code written inside this class.
    /// </summary>
    public const string _Entity = "AKUZ.REGISTER_CORR";
    #endregion Description
  }
}

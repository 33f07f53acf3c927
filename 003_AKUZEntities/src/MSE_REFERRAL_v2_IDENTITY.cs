/*
 * Holds the data about a person named in a referral: name parts, phone, email, SNILS, an
 * owner-type choice, a link to the parent referral, two document references and a child list of
 * documents. All of it lives in the inherited Fields collection, keyed by the string constants.
 * Typed properties and the static StepString paths are both built from those constants. Validation
 * has two stages. GetRequiredAttributes adds the required attributes of the child document entity,
 * but only for a ValidationContext. InternalValidate then adds child-document checks and two
 * owner-type rules on top of the base result.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
namespace AKUZ.Entities
{
  /// <summary>
  /// Направление на МСЭ (версия 2). Личность (Устаревшая сущность)
  /// </summary>
  [Serializable]
  public class MSE_REFERRAL_v2_IDENTITY : AKUZDataObject
  {
    /// <summary>
    /// Данные о лице в направлении
    /// </summary>
    public const string aMseReferralV2IdentityID = "MseReferralV2IdentityID";
    /// <summary>
    /// Фамилия
    /// </summary>
    public const string aLastName = "LastName";
    /// <summary>
    /// Имя
    /// </summary>
    public const string aFirstName = "FirstName";
    /// <summary>
    /// Отчество
    /// </summary>
    public const string aSecondName = "SecondName";
    /// <summary>
    /// Телефон для связи
    /// </summary>
    public const string aPhone = "Phone";
    /// <summary>
    /// E-mail для связи
    /// </summary>
    public const string aEmail = "Email";
    /// <summary>
    /// Номер СНИЛС
    /// </summary>
    public const string aSnils = "Snils";
    /// <summary>
    /// Тип владельца документа
    /// </summary>
    public const string chIdentityOwnerType = "IdentityOwnerType";
    /// <summary>
    /// Направление на МСЭ (версия 2)
    /// </summary>
    public const string pMseReferralV2 = "MseReferralV2";
    /// <summary>
    /// Документ представителя
    /// </summary>
    public const string pAuthorityDoc = "AuthorityDoc";
    /// <summary>
    /// Документ, удостоверяющий личность лица к осмотру
    /// </summary>
    public const string pIdentityDoc = "IdentityDoc";
    /// <summary>
    /// Документы представителя
    /// </summary>
    public const string cMseReferralV2Documents = "MseReferralV2Documents";
    public const string ObjectDescription = "Направление на МСЭ (версия 2). Личность (Устаревшая сущность)";
    /// <summary>
    /// _Entity keys the public constructor and every GetInstance call below. The child entity name
    /// used in GetRequiredAttributes is a separate literal, so renaming one does not rename the
    /// other.
    /// </summary>
    public const string _Entity = "AKUZ.MSE_REFERRAL_v2_IDENTITY";
    /// <summary>
    /// The public constructor always uses _Entity. The protected string constructor accepts any
    /// data name, and KernelGetObject() uses it to rebuild with the current DataName.
    /// </summary>
    public MSE_REFERRAL_v2_IDENTITY() : base(_Entity) { }
    protected MSE_REFERRAL_v2_IDENTITY(string DataName) : base(DataName) { }
    protected  MSE_REFERRAL_v2_IDENTITY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)   { }
    /// <summary>
    /// This constructor matches the ISerializable deserialization signature and forwards to the
    /// base; this class adds no state of its own to restore.
    /// </summary>
    protected  MSE_REFERRAL_v2_IDENTITY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)   { }
    /// <summary>
    /// These hooks return this subclass, so base code that creates objects through them gets
    /// MSE_REFERRAL_v2_IDENTITY back, as the casts in GetInstance require.
    /// </summary>
    protected  override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)    { return new MSE_REFERRAL_v2_IDENTITY(od, apartment, pkValue); }
    protected  override PriteTra.Common.BaseObject KernelGetObject()    { return new MSE_REFERRAL_v2_IDENTITY(DataName); }
    /// <summary>
    /// Данные о лице в направлении
    /// </summary>
    public PriteTra.Common.Fields.GuidField MseReferralV2IdentityID { get { return (PriteTra.Common.Fields.GuidField)Fields[aMseReferralV2IdentityID]; } }
    /// <summary>
    /// Фамилия
    /// </summary>
    public PriteTra.Common.Fields.StringField LastName { get { return (PriteTra.Common.Fields.StringField)Fields[aLastName]; } }
    /// <summary>
    /// Имя
    /// </summary>
    public PriteTra.Common.Fields.StringField FirstName { get { return (PriteTra.Common.Fields.StringField)Fields[aFirstName]; } }
    /// <summary>
    /// Отчество
    /// </summary>
    public PriteTra.Common.Fields.StringField SecondName { get { return (PriteTra.Common.Fields.StringField)Fields[aSecondName]; } }
    /// <summary>
    /// Телефон для связи
    /// </summary>
    public PriteTra.Common.Fields.StringField Phone { get { return (PriteTra.Common.Fields.StringField)Fields[aPhone]; } }
    /// <summary>
    /// E-mail для связи
    /// </summary>
    public PriteTra.Common.Fields.StringField Email { get { return (PriteTra.Common.Fields.StringField)Fields[aEmail]; } }
    /// <summary>
    /// Номер СНИЛС
    /// </summary>
    public PriteTra.Common.Fields.StringField Snils { get { return (PriteTra.Common.Fields.StringField)Fields[aSnils]; } }
    /// <summary>
    /// Тип владельца документа
    /// </summary>
    public PriteTra.Common.Fields.ChoiceField IdentityOwnerType { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chIdentityOwnerType]; } }
    /// <summary>
    /// Направление на МСЭ (версия 2)
    /// </summary>
    public MSE_REFERRAL_v2 MseReferralV2 { get { return (MSE_REFERRAL_v2)Fields[pMseReferralV2].Value; } set { Fields[pMseReferralV2].Value = value; } }
    /// <summary>
    /// Документы представителя
    /// </summary>
    public PriteTra.Common.Collections.ChildList MseReferralV2Documents { get { return (PriteTra.Common.Collections.ChildList)Fields[cMseReferralV2Documents]; } }
    /// <summary>
    /// A null apartment sends the request to BaseObject's static factory; any other apartment
    /// creates the object itself. The result is cast without a check, so a mismatch throws
    /// InvalidCastException.
    /// </summary>
    public static MSE_REFERRAL_v2_IDENTITY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
      return (MSE_REFERRAL_v2_IDENTITY) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
    }
      return (MSE_REFERRAL_v2_IDENTITY) apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// A key must not be typed as bool, or overload resolution picks the isNew overload above.
    /// </summary>
    public static MSE_REFERRAL_v2_IDENTITY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
      return (MSE_REFERRAL_v2_IDENTITY) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
    }
      return (MSE_REFERRAL_v2_IDENTITY) apartment.GetInstance(_Entity, primaryKey);
    }
    /// <summary>
    /// Each path wraps the constant of the same suffix. sipAuthorityDoc and sipIdentityDoc have no
    /// typed property in this class, so the code below reaches those two fields only through these
    /// paths and GetAttribute.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaMseReferralV2IdentityID = new PriteTra.Expression.StepString(aMseReferralV2IdentityID);
    public static readonly PriteTra.Expression.StepString siaLastName = new PriteTra.Expression.StepString(aLastName);
    public static readonly PriteTra.Expression.StepString siaFirstName = new PriteTra.Expression.StepString(aFirstName);
    public static readonly PriteTra.Expression.StepString siaSecondName = new PriteTra.Expression.StepString(aSecondName);
    public static readonly PriteTra.Expression.StepString siaPhone = new PriteTra.Expression.StepString(aPhone);
    public static readonly PriteTra.Expression.StepString siaEmail = new PriteTra.Expression.StepString(aEmail);
    public static readonly PriteTra.Expression.StepString siaSnils = new PriteTra.Expression.StepString(aSnils);
    public static readonly PriteTra.Expression.StepString sichIdentityOwnerType = new PriteTra.Expression.StepString(chIdentityOwnerType);
    public static readonly PriteTra.Expression.StepString sipMseReferralV2 = new PriteTra.Expression.StepString(pMseReferralV2);
    public static readonly PriteTra.Expression.StepString sipAuthorityDoc = new PriteTra.Expression.StepString(pAuthorityDoc);
    public static readonly PriteTra.Expression.StepString sipIdentityDoc = new PriteTra.Expression.StepString(pIdentityDoc);
    public static readonly PriteTra.Expression.StepString sicMseReferralV2Documents = new PriteTra.Expression.StepString(cMseReferralV2Documents);
    /// <summary>
    /// This method starts from the base paths and returns the same collection object after changing
    /// it. Required attributes of the child document entity are added under the documents path only
    /// when context is a ValidationContext; any other RequiredAttributeContext gets the base result
    /// unchanged.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection retval = base.GetRequiredAttributes(context);
      if (context is PriteTra.ValidationContext)
      {
      // The child entity's required attributes are nested under sicMseReferralV2Documents rather
      // than merged at the top level, so they apply to each document in the child list, not to
      // this object.
      retval.GetCollection(sicMseReferralV2Documents).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.MSE_REFERRAL_v2_DOCUMENT", context));
    }
      return retval;
    }
    protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
    {
      // The base errors come first, then the child documents are validated into the same
      // collection, then the two owner-type rules run, so the returned collection holds all three
      // kinds of error together.
      PriteTra.Common.ValidateErrorsCollection retval = base.InternalValidate(context);
      Validate(context, sicMseReferralV2Documents, retval);
      // Both rules apply only when IdentityOwnerType equals _1; with _0, missing documents cause
      // no error here. For example, owner type 1 with AuthorityDoc unset and IdentityDoc set gives
      // one error, under sipAuthorityDoc; with both unset it gives two.
      if (GetAttribute(sipAuthorityDoc) == null && IdentityOwnerType.Value == _IdentityOwnerType._1)
      {
      // The message is keyed by this object and the field path, so it is reported against that
      // specific field rather than against the object as a whole.
      retval[this, sipAuthorityDoc] = @"Обязательное поле для законного(уполномоченного) представителя гражданина";
    }
      if (GetAttribute(sipIdentityDoc) == null && IdentityOwnerType.Value == _IdentityOwnerType._1)
      {
      retval[this, sipIdentityDoc] = @"Обязательное поле для законного (уполномоченного) представителя гражданина";
    }
      return retval;
    }
    /// <summary>
    /// These are the two codes for IdentityOwnerType; the validation rules above compare only
    /// against _1.
    /// </summary>
    public static class @_IdentityOwnerType
    {
      public const int _0 = 0;
      public const int _1 = 1;
    }
  }
}

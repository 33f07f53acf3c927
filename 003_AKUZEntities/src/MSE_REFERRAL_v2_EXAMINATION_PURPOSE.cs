/*
 * Holds one purpose entry of a referral: a Guid field plus two object links, one to the parent
 * MSE_REFERRAL_v2 and one to an EHR_RUS_3UC5BB3Q1B value, all stored in the Fields collection
 * inherited from AKUZDataObject. Each string constant is the key for one field. The typed
 * properties look fields up by that key and cast them, and the static StepString values wrap the
 * same keys for path-based calls. Callers get instances through the two static GetInstance
 * overloads, which use a supplied Apartment or, when there is none, BaseObject's static factory.
 * The KernelGetObject overrides make the base's creation hooks return this exact type.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;
namespace AKUZ.Entities
{
  /// <summary>
  /// Направление на МСЭ (версия 2). Цель направления гражданина на медико-социальную экспертизу (Устаревшая сущность)
  /// </summary>
  [Serializable]
  public class MSE_REFERRAL_v2_EXAMINATION_PURPOSE : AKUZDataObject
  {
    /// <summary>
    /// В целях
    /// </summary>
    public const string aMseReferralV2ExaminationPurposeID = "MseReferralV2ExaminationPurposeID";
    /// <summary>
    /// Направление на МСЭ (версия 2)
    /// </summary>
    public const string pMseReferralV2 = "MseReferralV2";
    /// <summary>
    /// Цель направления
    /// </summary>
    public const string pMseReferralV2Purpose = "MseReferralV2Purpose";
    public const string ObjectDescription = "Направление на МСЭ (версия 2). Цель направления гражданина на медико-социальную экспертизу (Устаревшая сущность)";
    /// <summary>
    /// _Entity is the one name passed both to the public constructor and to every GetInstance call
    /// here, so all ways of creating this type in this class use the same key. It is const, so
    /// other assemblies copy its value in when they are built.
    /// </summary>
    public const string _Entity = "AKUZ.MSE_REFERRAL_v2_EXAMINATION_PURPOSE";
    public MSE_REFERRAL_v2_EXAMINATION_PURPOSE() : base(_Entity) { }
    protected MSE_REFERRAL_v2_EXAMINATION_PURPOSE(string DataName) : base(DataName) { }
    protected  MSE_REFERRAL_v2_EXAMINATION_PURPOSE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)   { }
    protected  MSE_REFERRAL_v2_EXAMINATION_PURPOSE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)   { }
    /// <summary>
    /// Both hooks return a new object of this subclass rather than the base type, which is the type
    /// the casts in GetInstance expect. The keyed hook passes od, apartment and pkValue through
    /// unchanged, and the other hook reuses the current DataName.
    /// </summary>
    protected  override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)    { return new MSE_REFERRAL_v2_EXAMINATION_PURPOSE(od, apartment, pkValue); }
    protected  override PriteTra.Common.BaseObject KernelGetObject()    { return new MSE_REFERRAL_v2_EXAMINATION_PURPOSE(DataName); }
    /// <summary>
    /// В целях
    /// </summary>
    public PriteTra.Common.Fields.GuidField MseReferralV2ExaminationPurposeID { get { return (PriteTra.Common.Fields.GuidField)Fields[aMseReferralV2ExaminationPurposeID]; } }
    /// <summary>
    /// Направление на МСЭ (версия 2)
    /// </summary>
    public MSE_REFERRAL_v2 MseReferralV2 { get { return (MSE_REFERRAL_v2)Fields[pMseReferralV2].Value; } set { Fields[pMseReferralV2].Value = value; } }
    /// <summary>
    /// Цель направления
    /// </summary>
    public EHR.Entities.EHR_RUS_3UC5BB3Q1B MseReferralV2Purpose { get { return (EHR.Entities.EHR_RUS_3UC5BB3Q1B)Fields[pMseReferralV2Purpose].Value; } set { Fields[pMseReferralV2Purpose].Value = value; } }
    /// <summary>
    /// With apartment null the request goes to BaseObject.GetInstance, otherwise to
    /// apartment.GetInstance. Either result is cast, so an object of another type throws
    /// InvalidCastException. A call with no arguments binds here with isNew true.
    /// </summary>
    public static MSE_REFERRAL_v2_EXAMINATION_PURPOSE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
      return (MSE_REFERRAL_v2_EXAMINATION_PURPOSE) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
    }
      return (MSE_REFERRAL_v2_EXAMINATION_PURPOSE) apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// A key whose static type is bool binds to the bool overload above instead of this one, so
    /// such a key must be passed typed as object.
    /// </summary>
    public static MSE_REFERRAL_v2_EXAMINATION_PURPOSE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
      {
      return (MSE_REFERRAL_v2_EXAMINATION_PURPOSE) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
    }
      return (MSE_REFERRAL_v2_EXAMINATION_PURPOSE) apartment.GetInstance(_Entity, primaryKey);
    }
    /// <summary>
    /// These paths are built once, when the type is initialised, from the same constants that key
    /// Fields, so renaming a constant changes both the field lookup and these paths.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaMseReferralV2ExaminationPurposeID = new PriteTra.Expression.StepString(aMseReferralV2ExaminationPurposeID);
    public static readonly PriteTra.Expression.StepString sipMseReferralV2 = new PriteTra.Expression.StepString(pMseReferralV2);
    public static readonly PriteTra.Expression.StepString sipMseReferralV2Purpose = new PriteTra.Expression.StepString(pMseReferralV2Purpose);
  }
}

/*
 * Record linking an FRMO_mo and an FRMO_mo_depart to a subject type, given by an integer id and a
 * text field. The id is the one required value. GetRequiredAttributes adds its path for validation
 * contexts, and InternalValidate reports a null id on top of the base class errors. Instances come
 * from the GetInstance overloads through BaseObject or an Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;
using VCLib.Common;

namespace AKUZ.Entities
{
[Serializable]
public class FRMO_medicalSubjectId : AKUZDataObject
{
  #region Constants
	public new const string  _Entity = "AKUZ.FRMO_medicalSubjectId";
  #endregion

  public FRMO_medicalSubjectId() : base("AKUZ.FRMO_medicalSubjectId") {}
  protected FRMO_medicalSubjectId(string DataName) : base(DataName) {}
  protected FRMO_medicalSubjectId(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}
  protected FRMO_medicalSubjectId(SerializationInfo info, StreamingContext context) : base(info, context) {}

  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
  {
    return new FRMO_medicalSubjectId(od, apartment, pkValue);
  }

  protected override BaseObject KernelGetObject()
  {
    return new FRMO_medicalSubjectId(DataName);
  }

  #region Properties

  public GuidField FrmoMedicalSubjectIdID
  {
    get { return (GuidField) Fields[aFrmoMedicalSubjectIdID]; }
  }

  public StringField medicalSubject
  {
    get { return (StringField) Fields[amedicalSubject]; }
  }

  /// <summary>
  /// Integer field holding the subject type code; the validation below treats it as required.
  /// </summary>
  public IntField id
  {
    get { return (IntField) Fields[aid]; }
  }

  public FRMO_mo FrmoMo
  {
    get { return (FRMO_mo) Fields[pFrmoMo].Value; }
    set { Fields[pFrmoMo].Value = value; }
  }

  /// <summary>
  /// Department reference, read by casting the field's Value and written back to the same field.
  /// </summary>
  public FRMO_mo_depart FrmoMoDepart
  {
    get { return (FRMO_mo_depart) Fields[pFrmoMoDepart].Value; }
    set { Fields[pFrmoMoDepart].Value = value; }
  }

  #endregion

  #region Methods

  public static FRMO_medicalSubjectId GetInstance(bool isNew = true, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_medicalSubjectId) BaseObject.GetInstance(_Entity, isNew) : (FRMO_medicalSubjectId) apartment.GetInstance(_Entity, isNew);
  }

  public static FRMO_medicalSubjectId GetInstance(object primaryKey, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_medicalSubjectId) BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_medicalSubjectId) apartment.GetInstance(_Entity, primaryKey);
  }

  #endregion

  #region RequiredAttributes

  /// <summary>
  /// Adds the id path only for a ValidationContext, matching the id check in InternalValidate.
  /// </summary>
  public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
  {
    var result = base.GetRequiredAttributes(context);

    if (context is ValidationContext)
    {
      result.Add(siaid);
    }

    return result;
  }

  #endregion
  #region Validation

  protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
  {
    // Starts from the base result, so inherited errors are kept and the id error is added to them.
    var result = base.InternalValidate(context);

    // With a null context only the base errors are returned and the id check is skipped.
    if (context != null)
    {
      // Only a null id is rejected; any integer value, zero included, passes.
      if (id.IsNull)
      {
        result[this, siaid] = "Обязательное поле";
      }
    }

    return result;
  }

  #endregion

	#region setting attributes
		public static readonly StepString siaFrmoMedicalSubjectIdID = new StepString("FrmoMedicalSubjectIdID");
		public static readonly StepString siamedicalSubject = new StepString("medicalSubject");
		public static readonly StepString siaid = new StepString("id");
		
		public static readonly StepString sipFrmoMo = new StepString("FrmoMo");
		
		public static readonly StepString sipFrmoMoDepart = new StepString("FrmoMoDepart");
		
    #endregion

  public const string aFrmoMedicalSubjectIdID = "FrmoMedicalSubjectIdID";
  public const string amedicalSubject = "medicalSubject";
  public const string aid = "id";
  public const string pFrmoMo = "FrmoMo";
  public const string pFrmoMoDepart = "FrmoMoDepart";
  public const string ObjectDescription = "Тип субъекта системы здравоохранения, к которому относится организация";
}
}

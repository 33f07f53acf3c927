/*
 * Link record joining an FRMO_mo to an EhrRusPrk470 entry, identified by a GUID field. Each
 * reference property casts its field's Value on read and stores the object on write. Instances are
 * created or loaded through the GetInstance overloads, and the class has no validation of its own.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
[Serializable]
public class FRMO_medicalAidForm : AKUZDataObject
{
  #region Constants
	public new const string  _Entity = "AKUZ.FRMO_medicalAidForm";
  #endregion

  public FRMO_medicalAidForm() : base("AKUZ.FRMO_medicalAidForm") {}
  protected FRMO_medicalAidForm(string DataName) : base(DataName) {}
  protected FRMO_medicalAidForm(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}
  protected FRMO_medicalAidForm(SerializationInfo info, StreamingContext context) : base(info, context) {}

  /// <summary>
  /// Returns this concrete class for the base type's object creation, passing description,
  /// apartment and key to the protected constructor.
  /// </summary>
  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
  {
    return new FRMO_medicalAidForm(od, apartment, pkValue);
  }

  protected override BaseObject KernelGetObject()
  {
    return new FRMO_medicalAidForm(DataName);
  }

  #region Properties

  public GuidField FrmoMedicalAidFormID
  {
    get { return (GuidField) Fields[aFrmoMedicalAidFormID]; }
  }

  /// <summary>
  /// Getter casts the stored object to EHR_RUS_PRK470, and the setter replaces it in the same
  /// field.
  /// </summary>
  public EHR_RUS_PRK470 EhrRusPrk470
  {
    get { return (EHR_RUS_PRK470) Fields[pEhrRusPrk470].Value; }
    set { Fields[pEhrRusPrk470].Value = value; }
  }

  public FRMO_mo FrmoMo
  {
    get { return (FRMO_mo) Fields[pFrmoMo].Value; }
    set { Fields[pFrmoMo].Value = value; }
  }

  #endregion

  #region Methods

  /// <summary>
  /// The shared BaseObject factory is used when no apartment is given, otherwise the apartment's.
  /// The overload below does the same by primary key.
  /// </summary>
  public static FRMO_medicalAidForm GetInstance(bool isNew = true, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_medicalAidForm) BaseObject.GetInstance(_Entity, isNew) : (FRMO_medicalAidForm) apartment.GetInstance(_Entity, isNew);
  }

  public static FRMO_medicalAidForm GetInstance(object primaryKey, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_medicalAidForm) BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_medicalAidForm) apartment.GetInstance(_Entity, primaryKey);
  }

  #endregion

	#region setting attributes
		/// <summary>
		/// Path keys whose strings equal the field-name constants at the end of the class.
		/// </summary>
		public static readonly StepString siaFrmoMedicalAidFormID = new StepString("FrmoMedicalAidFormID");
		
		public static readonly StepString sipEhrRusPrk470 = new StepString("EhrRusPrk470");
		
		public static readonly StepString sipFrmoMo = new StepString("FrmoMo");
		
    #endregion

  public const string aFrmoMedicalAidFormID = "FrmoMedicalAidFormID";
  public const string pEhrRusPrk470 = "EhrRusPrk470";
  public const string pFrmoMo = "FrmoMo";
  public const string ObjectDescription = "Форма оказания медицинской помощи";
}
}

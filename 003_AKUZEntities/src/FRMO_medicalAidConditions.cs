/*
 * Link record joining an FRMO_mo to an EhrRusC42001 entry, with a GUID field as its identifier.
 * Both references get or set the related object through their field's Value. Instances come from
 * the GetInstance overloads via BaseObject or a given Apartment, and the class adds no validation
 * rules.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
[Serializable]
public class FRMO_medicalAidConditions : AKUZDataObject
{
  #region Constants
	public new const string  _Entity = "AKUZ.FRMO_medicalAidConditions";
  #endregion

  public FRMO_medicalAidConditions() : base("AKUZ.FRMO_medicalAidConditions") {}
  protected FRMO_medicalAidConditions(string DataName) : base(DataName) {}
  protected FRMO_medicalAidConditions(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}
  protected FRMO_medicalAidConditions(SerializationInfo info, StreamingContext context) : base(info, context) {}

  /// <summary>
  /// Kernel factory overrides that let the base type build this concrete class, either from a
  /// description, apartment and key or from DataName.
  /// </summary>
  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
  {
    return new FRMO_medicalAidConditions(od, apartment, pkValue);
  }

  protected override BaseObject KernelGetObject()
  {
    return new FRMO_medicalAidConditions(DataName);
  }

  #region Properties

  public GuidField FrmoMedicalAidConditionsID
  {
    get { return (GuidField) Fields[aFrmoMedicalAidConditionsID]; }
  }

  public FRMO_mo FrmoMo
  {
    get { return (FRMO_mo) Fields[pFrmoMo].Value; }
    set { Fields[pFrmoMo].Value = value; }
  }

  /// <summary>
  /// Reference into the EHR entities. Reading casts the field's Value, so an object of another type
  /// stored there would throw InvalidCastException.
  /// </summary>
  public EHR_RUS_C42001 EhrRusC42001
  {
    get { return (EHR_RUS_C42001) Fields[pEhrRusC42001].Value; }
    set { Fields[pEhrRusC42001].Value = value; }
  }

  #endregion

  #region Methods

  /// <summary>
  /// Uses BaseObject when apartment is null, otherwise the apartment. The next overload loads by
  /// primary key the same way.
  /// </summary>
  public static FRMO_medicalAidConditions GetInstance(bool isNew = true, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_medicalAidConditions) BaseObject.GetInstance(_Entity, isNew) : (FRMO_medicalAidConditions) apartment.GetInstance(_Entity, isNew);
  }

  public static FRMO_medicalAidConditions GetInstance(object primaryKey, Apartment apartment = null)
  {
    return apartment == null ? (FRMO_medicalAidConditions) BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_medicalAidConditions) apartment.GetInstance(_Entity, primaryKey);
  }

  #endregion

	#region setting attributes
		/// <summary>
		/// Path keys for the identifier and both references, matching the field-name constants
		/// below.
		/// </summary>
		public static readonly StepString siaFrmoMedicalAidConditionsID = new StepString("FrmoMedicalAidConditionsID");
		
		public static readonly StepString sipFrmoMo = new StepString("FrmoMo");
		
		public static readonly StepString sipEhrRusC42001 = new StepString("EhrRusC42001");
		
    #endregion

  public const string aFrmoMedicalAidConditionsID = "FrmoMedicalAidConditionsID";
  public const string pFrmoMo = "FrmoMo";
  public const string pEhrRusC42001 = "EhrRusC42001";
  public const string ObjectDescription = "Условия оказания медицинской помощи";
}
}

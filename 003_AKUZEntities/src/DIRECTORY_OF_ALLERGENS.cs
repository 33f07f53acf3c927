/*
 * Describes the allergen dictionary entity "AKUZ.DIRECTORY_OF_ALLERGENS", with a Guid key, an
 * allergen name, a description and a link to an EHR_RUS_DVL105 object. Scalar properties return
 * typed field objects from Fields, while the reference property reads and writes the linked object
 * through the field's Value. The GetInstance overloads create or load instances through BaseObject
 * or through a supplied Apartment.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
[Serializable]
public class DIRECTORY_OF_ALLERGENS : AKUZDataObject
{
	public const string aDirectoryOfAllergensID = "DirectoryOfAllergensID";
	public const string aAllergen = "Allergen";
	public const string aDescr = "Descr";
	public const string pEhrRusDvl105 = "EhrRusDvl105";
	public const string ObjectDescription = "Справочник аллергенов";
	public const string _Entity = "AKUZ.DIRECTORY_OF_ALLERGENS";

	public DIRECTORY_OF_ALLERGENS() : base (_Entity) {}
	
	protected DIRECTORY_OF_ALLERGENS(string DataName) : base(DataName) {}

	protected DIRECTORY_OF_ALLERGENS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

	protected DIRECTORY_OF_ALLERGENS(SerializationInfo info, StreamingContext context) : base(info, context) {}

	// *** Methods ***
	protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		// Lets base-class code that calls KernelGetObject with a description, apartment and key
		// get this concrete type back instead of the base type.
		return new DIRECTORY_OF_ALLERGENS(od, apartment, pkValue);
	}
	protected override PriteTra.Common.BaseObject KernelGetObject()
	{
		return new DIRECTORY_OF_ALLERGENS(DataName);
	}

	public static readonly StepString siaDirectoryOfAllergensID = new StepString(aDirectoryOfAllergensID);
	public GuidField DirectoryOfAllergensID { get { return (GuidField)Fields[aDirectoryOfAllergensID]; } }

	public static readonly StepString siaAllergen = new StepString(aAllergen);
	public StringField Allergen { get { return (StringField)Fields[aAllergen]; } }

	public static readonly StepString siaDescr = new StepString(aDescr);
	public StringField Descr { get { return (StringField)Fields[aDescr]; } }

	public static readonly StepString sipEhrRusDvl105 = new StepString(pEhrRusDvl105);
	/// <summary>
	/// Unlike the field-returning properties, this one exposes the linked object itself. The getter
	/// casts Value, which gives null when no object is linked, and the setter assigns straight to
	/// Value.
	/// </summary>
	public EHR.Entities.EHR_RUS_DVL105 EhrRusDvl105 
	{
		get { return (EHR.Entities.EHR_RUS_DVL105)Fields[pEhrRusDvl105].Value; }
		set { Fields[pEhrRusDvl105].Value = value; }
	}

	public static DIRECTORY_OF_ALLERGENS GetInstance(bool isNew = true, Apartment apartment = null)
	{
		if (apartment == null)
			return (DIRECTORY_OF_ALLERGENS)BaseObject.GetInstance(_Entity, isNew);
		return (DIRECTORY_OF_ALLERGENS)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Loads by key instead of creating a new object. Overload choice follows the argument type, so
	/// a bool argument always selects the isNew version.
	/// </summary>
	public static DIRECTORY_OF_ALLERGENS GetInstance(object primaryKey, Apartment apartment = null)
	{
		if (apartment == null)
			return (DIRECTORY_OF_ALLERGENS)BaseObject.GetInstance(_Entity, primaryKey);
		return (DIRECTORY_OF_ALLERGENS)apartment.GetInstance(_Entity, primaryKey);
	}


	}
}

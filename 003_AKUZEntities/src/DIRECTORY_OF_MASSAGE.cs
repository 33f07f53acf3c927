/*
 * Describes the "AKUZ.DIRECTORY_OF_MASSAGE" dictionary entity, with a Guid key, a description and
 * MassageName. Properties cast entries of the inherited Fields collection to typed fields. The
 * static GetInstance overloads obtain new or keyed instances through BaseObject or through a given
 * Apartment and cast them to this class.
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
public class DIRECTORY_OF_MASSAGE : AKUZDataObject
{
	public const string aDirectoryOfMassageID = "DirectoryOfMassageID";
	public const string aDescr = "Descr";
	public const string aMassageName = "MassageName";
	public const string ObjectDescription = "Справочник массажных комплексов";
	public const string _Entity = "AKUZ.DIRECTORY_OF_MASSAGE";

	/// <summary>
	/// The public constructor fixes the data name to _Entity; the protected constructors serve the
	/// framework and subclasses.
	/// </summary>
	public DIRECTORY_OF_MASSAGE() : base (_Entity) {}
	
	protected DIRECTORY_OF_MASSAGE(string DataName) : base(DataName) {}

	protected DIRECTORY_OF_MASSAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

	protected DIRECTORY_OF_MASSAGE(SerializationInfo info, StreamingContext context) : base(info, context) {}

	// *** Methods ***
	protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		// Forwards the description, apartment and key unchanged to the new instance's constructor.
		return new DIRECTORY_OF_MASSAGE(od, apartment, pkValue);
	}
	protected override PriteTra.Common.BaseObject KernelGetObject()
	{
		return new DIRECTORY_OF_MASSAGE(DataName);
	}

	/// <summary>
	/// These static wrappers are built from the name constants, so they carry the same names and
	/// are created once per type.
	/// </summary>
	public static readonly StepString siaDirectoryOfMassageID = new StepString(aDirectoryOfMassageID);
	public GuidField DirectoryOfMassageID { get { return (GuidField)Fields[aDirectoryOfMassageID]; } }

	public static readonly StepString siaDescr = new StepString(aDescr);
	public StringField Descr { get { return (StringField)Fields[aDescr]; } }

	public static readonly StepString siaMassageName = new StepString(aMassageName);
	public StringField MassageName { get { return (StringField)Fields[aMassageName]; } }

	public static DIRECTORY_OF_MASSAGE GetInstance(bool isNew = true, Apartment apartment = null)
	{
		if (apartment == null)
			return (DIRECTORY_OF_MASSAGE)BaseObject.GetInstance(_Entity, isNew);
		return (DIRECTORY_OF_MASSAGE)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Loads by primary key. The key is passed on as given, with no check here beyond the final
	/// cast of the result.
	/// </summary>
	public static DIRECTORY_OF_MASSAGE GetInstance(object primaryKey, Apartment apartment = null)
	{
		if (apartment == null)
			return (DIRECTORY_OF_MASSAGE)BaseObject.GetInstance(_Entity, primaryKey);
		return (DIRECTORY_OF_MASSAGE)apartment.GetInstance(_Entity, primaryKey);
	}


	}
}

/*
 * Describes the "AKUZ.DIRECTORY_OF_LFK" dictionary entity, which holds a Guid key, a description
 * and LfkName. Each property casts its entry in the inherited Fields collection to a typed field.
 * GetInstance sends creation, or lookup by key, either to BaseObject or to a given Apartment and
 * casts the result to this class.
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
public class DIRECTORY_OF_LFK : AKUZDataObject
{
	public const string aDirectoryOfLfkID = "DirectoryOfLfkID";
	public const string aDescr = "Descr";
	public const string aLfkName = "LfkName";
	public const string ObjectDescription = "Справочник лечебных комплексов";
	public const string _Entity = "AKUZ.DIRECTORY_OF_LFK";

	public DIRECTORY_OF_LFK() : base (_Entity) {}
	
	protected DIRECTORY_OF_LFK(string DataName) : base(DataName) {}

	protected DIRECTORY_OF_LFK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

	/// <summary>
	/// Used by .NET deserialization for [Serializable] types; it passes info and context to the
	/// base constructor and adds nothing of its own.
	/// </summary>
	protected DIRECTORY_OF_LFK(SerializationInfo info, StreamingContext context) : base(info, context) {}

	// *** Methods ***
	protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new DIRECTORY_OF_LFK(od, apartment, pkValue);
	}
	protected override PriteTra.Common.BaseObject KernelGetObject()
	{
		// Passes this instance's DataName rather than _Entity, so the new object keeps whatever
		// data name this instance was built with.
		return new DIRECTORY_OF_LFK(DataName);
	}

	public static readonly StepString siaDirectoryOfLfkID = new StepString(aDirectoryOfLfkID);
	public GuidField DirectoryOfLfkID { get { return (GuidField)Fields[aDirectoryOfLfkID]; } }

	public static readonly StepString siaDescr = new StepString(aDescr);
	public StringField Descr { get { return (StringField)Fields[aDescr]; } }

	public static readonly StepString siaLfkName = new StepString(aLfkName);
	/// <summary>
	/// Throws InvalidCastException if the field registered as "LfkName" is not a StringField.
	/// </summary>
	public StringField LfkName { get { return (StringField)Fields[aLfkName]; } }

	public static DIRECTORY_OF_LFK GetInstance(bool isNew = true, Apartment apartment = null)
	{
		if (apartment == null)
			return (DIRECTORY_OF_LFK)BaseObject.GetInstance(_Entity, isNew);
		// When an apartment is given, the instance comes from that apartment rather than from the
		// static BaseObject factory.
		return (DIRECTORY_OF_LFK)apartment.GetInstance(_Entity, isNew);
	}

	public static DIRECTORY_OF_LFK GetInstance(object primaryKey, Apartment apartment = null)
	{
		if (apartment == null)
			return (DIRECTORY_OF_LFK)BaseObject.GetInstance(_Entity, primaryKey);
		return (DIRECTORY_OF_LFK)apartment.GetInstance(_Entity, primaryKey);
	}


	}
}

/*
 * Describes the diagnosis group entity "AKUZ.DISP_MKB_GROUP" with a Guid key, a name, a list of
 * codes and a description. Every value is held as a typed field in the inherited Fields collection
 * and reached by its name constant. The static GetInstance overloads create or load instances
 * through BaseObject or through a given Apartment.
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
public class DISP_MKB_GROUP : AKUZDataObject
{
	/// <summary>
	/// These constants must match the field names in the entity description, because every property
	/// looks up its field by these strings.
	/// </summary>
	public const string aDispMkbGroupID = "DispMkbGroupID";
	public const string aName = "Name";
	public const string aMkbCodesList = "MkbCodesList";
	public const string aDescription = "Description";
	public const string ObjectDescription = "Группа диагнозов Д-наблюдения";
	public const string _Entity = "AKUZ.DISP_MKB_GROUP";

	public DISP_MKB_GROUP() : base (_Entity) {}
	
	protected DISP_MKB_GROUP(string DataName) : base(DataName) {}

	protected DISP_MKB_GROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

	protected DISP_MKB_GROUP(SerializationInfo info, StreamingContext context) : base(info, context) {}

	// *** Methods ***
	protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new DISP_MKB_GROUP(od, apartment, pkValue);
	}
	protected override PriteTra.Common.BaseObject KernelGetObject()
	{
		return new DISP_MKB_GROUP(DataName);
	}

	public static readonly StepString siaDispMkbGroupID = new StepString(aDispMkbGroupID);
	public GuidField DispMkbGroupID { get { return (GuidField)Fields[aDispMkbGroupID]; } }

	public static readonly StepString siaName = new StepString(aName);
	public StringField Name { get { return (StringField)Fields[aName]; } }

	public static readonly StepString siaMkbCodesList = new StepString(aMkbCodesList);
	/// <summary>
	/// The whole list is one StringField; nothing here splits it or checks its contents.
	/// </summary>
	public StringField MkbCodesList { get { return (StringField)Fields[aMkbCodesList]; } }

	public static readonly StepString siaDescription = new StepString(aDescription);
	public StringField Description { get { return (StringField)Fields[aDescription]; } }

	/// <summary>
	/// isNew defaults to true, so GetInstance() with no arguments asks the static BaseObject
	/// factory for a new instance.
	/// </summary>
	public static DISP_MKB_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
	{
		if (apartment == null)
			return (DISP_MKB_GROUP)BaseObject.GetInstance(_Entity, isNew);
		return (DISP_MKB_GROUP)apartment.GetInstance(_Entity, isNew);
	}

	public static DISP_MKB_GROUP GetInstance(object primaryKey, Apartment apartment = null)
	{
		if (apartment == null)
			return (DISP_MKB_GROUP)BaseObject.GetInstance(_Entity, primaryKey);
		return (DISP_MKB_GROUP)apartment.GetInstance(_Entity, primaryKey);
	}


	}
}

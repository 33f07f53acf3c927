/*
 * Defines the data object AKUZ.CDA_SECTION_WORK_CHILD. It holds a school name, a class text, a
 * GUID id and a reference to a CDA_CHILD_HEALTH_STATE object. Each property is a typed view over
 * an entry of the inherited Fields collection, found by a name constant. GetInstance returns new
 * or keyed objects through an Apartment or through BaseObject. The KernelGetObject overrides keep
 * objects built by the base of this exact type.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities {
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMember.Global
// ReSharper disable InheritdocConsiderUsage
// ReSharper disable BuiltInTypeReferenceStyle

[global::System.Serializable]
public class CDA_SECTION_WORK_CHILD : AKUZDataObject
{
	#region Constants

	/// <summary>
	/// Names starting with a are text or id fields; the single p-name is the reference. Each must
	/// stay equal to its StepString below.
	/// </summary>
	public  const string aSchoolName                  = "SchoolName";
	public  const string aClass                       = "Class";
	public  const string aCdaSectionWorkChildID       = "CdaSectionWorkChildID";
	public  const string pCdaChildHealthState         = "CdaChildHealthState";

	/// <summary>
	/// Hides the base member with new, so a base-typed reference reads the base text instead.
	/// </summary>
	public new const string ObjectDescription = "Место учёбы";
	public const string _Entity = "AKUZ.CDA_SECTION_WORK_CHILD";

	#endregion Constants

	#region Constructors

	/// <summary>
	/// Repeats _Entity as a literal; the two must change together.
	/// </summary>
	public CDA_SECTION_WORK_CHILD()
		: base("AKUZ.CDA_SECTION_WORK_CHILD")
	{
	}

	protected  CDA_SECTION_WORK_CHILD(string DataName) : base(DataName)
	{
	}

	protected CDA_SECTION_WORK_CHILD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

	/// <summary>
	/// Passes serialized state to the base constructor; no field of this class is restored here.
	/// </summary>
	protected CDA_SECTION_WORK_CHILD(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}

	#endregion Constructors

	#region Virtual Methods

	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_SECTION_WORK_CHILD(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		// Reuses the current DataName for the new object.
		return new CDA_SECTION_WORK_CHILD(DataName);
	}
	#endregion Virtual Methods

	#region Properties

	public StringField SchoolName => (StringField)Fields[aSchoolName];


	/// <summary>
	/// Property named Class, which C# allows because class is only reserved in lower case. It
	/// returns the field object for that key.
	/// </summary>
	public StringField Class => (StringField)Fields[aClass];


	public GuidField CdaSectionWorkChildID => (GuidField)Fields[aCdaSectionWorkChildID];


	public CDA_CHILD_HEALTH_STATE CdaChildHealthState
	{
		// A null Value gives null; a stored object of another type makes the cast throw.
		get => (CDA_CHILD_HEALTH_STATE)Fields[pCdaChildHealthState].Value;

		set => Fields[pCdaChildHealthState].Value = value;
	}

	#endregion Properties

	#region Methods

	public static CDA_SECTION_WORK_CHILD GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// Goes through the apartment when one is given, otherwise through BaseObject;
		// GetInstance() with no arguments asks for a new object.
		return apartment == null ? (CDA_SECTION_WORK_CHILD)BaseObject.GetInstance(_Entity, isNew): (CDA_SECTION_WORK_CHILD)apartment.GetInstance(_Entity, isNew);
	}

	public static CDA_SECTION_WORK_CHILD GetInstance(object primaryKey, Apartment apartment = null)
	{
		// A bool argument resolves to the isNew overload, so a bool key must be cast to object.
		return apartment == null ? (CDA_SECTION_WORK_CHILD)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_WORK_CHILD)apartment.GetInstance(_Entity, primaryKey);
	}

	#endregion

	/// <summary>
	/// Path objects matching the four name constants, usable wherever a field is addressed by path.
	/// </summary>
	public static readonly StepString siaSchoolName = new StepString("SchoolName");
	public static readonly StepString siaClass = new StepString("Class");
	public static readonly StepString siaCdaSectionWorkChildID = new StepString("CdaSectionWorkChildID");
	public static readonly StepString sipCdaChildHealthState = new StepString("CdaChildHealthState");
}
// ReSharper restore BuiltInTypeReferenceStyle
// ReSharper restore InheritdocConsiderUsage
// ReSharper restore UnusedMember.Global
// ReSharper restore InconsistentNaming
}

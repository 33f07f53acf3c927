/*
 * Defines the data object AKUZ.CDA_SECTION_VRT_REGIME. It holds a recommendation text, a GUID id,
 * a reference to a CDA_PROTOCOL_VRT object and a child list. Properties read the inherited Fields
 * collection by name constant and cast each entry to its field, list or object type. GetInstance
 * returns new or keyed objects through an Apartment or through BaseObject. The two KernelGetObject
 * overrides make the base's factory calls produce this type.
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
public class CDA_SECTION_VRT_REGIME : AKUZDataObject
{
	#region Constants

	/// <summary>
	/// a names scalar fields, p a referenced object and c a child list. Every key here also appears
	/// as a StepString below and must stay identical.
	/// </summary>
	public  const string aRecommendation              = "Recommendation";
	public  const string aCdaSectionVrtRegimeID       = "CdaSectionVrtRegimeID";
	public  const string pCdaProtocolVrt              = "CdaProtocolVrt";
	public  const string cCdaVrtPrescribedDrugs       = "CdaVrtPrescribedDrugs";

	/// <summary>
	/// Hidden from the base member by new; readers typed as the base class see a different text.
	/// </summary>
	public new const string ObjectDescription = "ВРТ. Рекомендации";
	public const string _Entity = "AKUZ.CDA_SECTION_VRT_REGIME";

	#endregion Constants

	#region Constructors

	/// <summary>
	/// The entity name is repeated here as a literal and must match _Entity.
	/// </summary>
	public CDA_SECTION_VRT_REGIME()
		: base("AKUZ.CDA_SECTION_VRT_REGIME")
	{
	}

	protected  CDA_SECTION_VRT_REGIME(string DataName) : base(DataName)
	{
	}

	protected CDA_SECTION_VRT_REGIME(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

	protected CDA_SECTION_VRT_REGIME(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}

	#endregion Constructors

	#region Virtual Methods

	/// <summary>
	/// Creates the instance through the protected constructor that binds description, apartment and
	/// key.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_SECTION_VRT_REGIME(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		// Passes the current DataName instead of the entity constant.
		return new CDA_SECTION_VRT_REGIME(DataName);
	}
	#endregion Virtual Methods

	#region Properties

	public StringField Recommendation => (StringField)Fields[aRecommendation];


	public GuidField CdaSectionVrtRegimeID => (GuidField)Fields[aCdaSectionVrtRegimeID];


	public CDA_PROTOCOL_VRT CdaProtocolVrt
	{
		// A null Value becomes null; an object that is not a CDA_PROTOCOL_VRT throws on the cast.
		get => (CDA_PROTOCOL_VRT)Fields[pCdaProtocolVrt].Value;

		set => Fields[pCdaProtocolVrt].Value = value;
	}

	/// <summary>
	/// Returned as a ChildList cast from the field entry; an entry of another type makes the cast
	/// throw.
	/// </summary>
	public ChildList CdaVrtPrescribedDrugs => (ChildList)Fields[cCdaVrtPrescribedDrugs];

	#endregion Properties

	#region Methods

	/// <summary>
	/// Without an apartment the object comes from BaseObject, otherwise from the given one.
	/// GetInstance() with no arguments means isNew true.
	/// </summary>
	public static CDA_SECTION_VRT_REGIME GetInstance(bool isNew = true, Apartment apartment = null)
	{
		return apartment == null ? (CDA_SECTION_VRT_REGIME)BaseObject.GetInstance(_Entity, isNew): (CDA_SECTION_VRT_REGIME)apartment.GetInstance(_Entity, isNew);
	}

	public static CDA_SECTION_VRT_REGIME GetInstance(object primaryKey, Apartment apartment = null)
	{
		// A bool argument would pick the isNew overload, so bool keys must be passed as object.
		return apartment == null ? (CDA_SECTION_VRT_REGIME)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_VRT_REGIME)apartment.GetInstance(_Entity, primaryKey);
	}

	#endregion

	/// <summary>
	/// Path counterparts of the name constants, such as CDA_SECTION_WORK uses when it builds
	/// required paths and validation errors.
	/// </summary>
	public static readonly StepString siaRecommendation = new StepString("Recommendation");
	public static readonly StepString siaCdaSectionVrtRegimeID = new StepString("CdaSectionVrtRegimeID");
	public static readonly StepString sipCdaProtocolVrt = new StepString("CdaProtocolVrt");
	public static readonly StepString sicCdaVrtPrescribedDrugs = new StepString("CdaVrtPrescribedDrugs");
}
// ReSharper restore BuiltInTypeReferenceStyle
// ReSharper restore InheritdocConsiderUsage
// ReSharper restore UnusedMember.Global
// ReSharper restore InconsistentNaming
}

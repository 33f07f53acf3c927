/*
 * Defines the data object registered as AKUZ.CDA_SECTION_VRT_PROTOCOL_LINKDOCS. Its data is a GUID
 * id field, a reference to a CDA_PROTOCOL_VRT object and a child list. Every property reads or
 * writes an entry of the inherited Fields collection, looked up by one of the name constants.
 * Callers get instances from the static GetInstance methods, which ask a given Apartment or, when
 * none is given, BaseObject. The KernelGetObject overrides replace base factory methods so that
 * objects built through them are of this exact type.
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
public class CDA_SECTION_VRT_PROTOCOL_LINKDOCS : AKUZDataObject
{
	#region Constants

	/// <summary>
	/// Keys into Fields. Names starting with a belong to scalar fields, p to a referenced object
	/// and c to a child list. Each string must equal the text of the matching StepString at the end
	/// of the class.
	/// </summary>
	public  const string aCdaSectionVrtProtocolLinkdocsID = "CdaSectionVrtProtocolLinkdocsID";
	public  const string pVimisCdaDocumentBase            = "VimisCdaDocumentBase";
	public  const string cCdaVrtProtocolLinkdocss         = "CdaVrtProtocolLinkdocss";

	/// <summary>
	/// Declared with new, so it hides the base member. Code that reads ObjectDescription through an
	/// AKUZDataObject reference gets the base value, not this text.
	/// </summary>
	public new const string ObjectDescription = "Протокол ВРТ. Связанные документы";
	public const string _Entity = "AKUZ.CDA_SECTION_VRT_PROTOCOL_LINKDOCS";

	#endregion Constants

	#region Constructors

	/// <summary>
	/// Passes the same text as _Entity, but as a separate literal, so renaming the entity means
	/// changing both places.
	/// </summary>
	public CDA_SECTION_VRT_PROTOCOL_LINKDOCS()
		: base("AKUZ.CDA_SECTION_VRT_PROTOCOL_LINKDOCS")
	{
	}

	protected  CDA_SECTION_VRT_PROTOCOL_LINKDOCS(string DataName) : base(DataName)
	{
	}

	protected CDA_SECTION_VRT_PROTOCOL_LINKDOCS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

	protected CDA_SECTION_VRT_PROTOCOL_LINKDOCS(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}

	#endregion Constructors

	#region Virtual Methods

	/// <summary>
	/// Builds the object from the description, apartment and key handed in, using the matching
	/// protected constructor.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_SECTION_VRT_PROTOCOL_LINKDOCS(od, apartment, pkValue);
	}

	/// <summary>
	/// Passes the current DataName rather than the fixed entity name, so the new object carries
	/// whatever name this one was built with.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new CDA_SECTION_VRT_PROTOCOL_LINKDOCS(DataName);
	}
	#endregion Virtual Methods

	#region Properties

	public GuidField CdaSectionVrtProtocolLinkdocsID => (GuidField)Fields[aCdaSectionVrtProtocolLinkdocsID];


	/// <summary>
	/// A null Value comes back as null. A stored object of another type makes the cast throw
	/// InvalidCastException.
	/// </summary>
	public CDA_PROTOCOL_VRT VimisCdaDocumentBase
	{
		get => (CDA_PROTOCOL_VRT)Fields[pVimisCdaDocumentBase].Value;

		set => Fields[pVimisCdaDocumentBase].Value = value;
	}

	public ChildList CdaVrtProtocolLinkdocss => (ChildList)Fields[cCdaVrtProtocolLinkdocss];

	#endregion Properties

	#region Methods

	/// <summary>
	/// With no apartment the object comes from BaseObject.GetInstance, otherwise from the
	/// apartment. A call with no arguments resolves to this overload with isNew true.
	/// </summary>
	public static CDA_SECTION_VRT_PROTOCOL_LINKDOCS GetInstance(bool isNew = true, Apartment apartment = null)
	{
		return apartment == null ? (CDA_SECTION_VRT_PROTOCOL_LINKDOCS)BaseObject.GetInstance(_Entity, isNew): (CDA_SECTION_VRT_PROTOCOL_LINKDOCS)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// A bool argument binds to the other overload, so a key that is itself a bool must be cast to
	/// object to reach this one. A Guid or string key lands here.
	/// </summary>
	public static CDA_SECTION_VRT_PROTOCOL_LINKDOCS GetInstance(object primaryKey, Apartment apartment = null)
	{
		return apartment == null ? (CDA_SECTION_VRT_PROTOCOL_LINKDOCS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_VRT_PROTOCOL_LINKDOCS)apartment.GetInstance(_Entity, primaryKey);
	}

	#endregion

	/// <summary>
	/// Path objects for the same names as the constants, of the kind CDA_SECTION_WORK passes to
	/// PathsCollection.Add and to its validation error indexer.
	/// </summary>
	public static readonly StepString siaCdaSectionVrtProtocolLinkdocsID = new StepString("CdaSectionVrtProtocolLinkdocsID");
	public static readonly StepString sipVimisCdaDocumentBase = new StepString("VimisCdaDocumentBase");
	public static readonly StepString sicCdaVrtProtocolLinkdocss = new StepString("CdaVrtProtocolLinkdocss");
}
// ReSharper restore BuiltInTypeReferenceStyle
// ReSharper restore InheritdocConsiderUsage
// ReSharper restore UnusedMember.Global
// ReSharper restore InconsistentNaming
}

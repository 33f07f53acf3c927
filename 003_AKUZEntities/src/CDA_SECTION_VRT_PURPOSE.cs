/*
 * Defines the data object AKUZ.CDA_SECTION_VRT_PURPOSE. It holds a comment string, a GUID id and
 * three references: an EHR_RUS_C42007 entry, an LPU_MAIN object and a CDA_DOCUMENT_DIRECTION_VRT
 * document. Each property is a typed view over an entry of the inherited Fields collection, found
 * by a name constant. The EHR.Entities import supplies the EHR_RUS_C42007 type. Instances come
 * from GetInstance, either through an Apartment or through BaseObject. The KernelGetObject
 * overrides keep objects built by the base of this exact type.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;


namespace AKUZ.Entities {
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMember.Global
// ReSharper disable InheritdocConsiderUsage
// ReSharper disable BuiltInTypeReferenceStyle

[global::System.Serializable]
public class CDA_SECTION_VRT_PURPOSE : AKUZDataObject
{
	#region Constants

	/// <summary>
	/// Field names; a marks scalar fields and p marks references. The keys must match the
	/// StepString texts at the end of the class, or the properties and the paths point at different
	/// entries.
	/// </summary>
	public  const string aComment                    = "Comment";
	public  const string aCdaSectionVrtPurposeID     = "CdaSectionVrtPurposeID";
	public  const string pEhrRusC42007               = "EhrRusC42007";
	public  const string pLpuMain                    = "LpuMain";
	public  const string pCdaDocumentDirectionVrt    = "CdaDocumentDirectionVrt";

	/// <summary>
	/// Hides the base ObjectDescription with new, so the value seen depends on the static type of
	/// the reference.
	/// </summary>
	public new const string ObjectDescription = "Цель направления и медицинская организация";
	public const string _Entity = "AKUZ.CDA_SECTION_VRT_PURPOSE";

	#endregion Constants

	#region Constructors

	/// <summary>
	/// The literal duplicates _Entity and has to be kept equal to it.
	/// </summary>
	public CDA_SECTION_VRT_PURPOSE()
		: base("AKUZ.CDA_SECTION_VRT_PURPOSE")
	{
	}

	protected  CDA_SECTION_VRT_PURPOSE(string DataName) : base(DataName)
	{
	}

	/// <summary>
	/// Used by the KernelGetObject override that takes a description, apartment and key.
	/// </summary>
	protected CDA_SECTION_VRT_PURPOSE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

	/// <summary>
	/// Hands the serialized state straight to the base constructor; this class adds no data of its
	/// own to restore.
	/// </summary>
	protected CDA_SECTION_VRT_PURPOSE(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}

	#endregion Constructors

	#region Virtual Methods

	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_SECTION_VRT_PURPOSE(od, apartment, pkValue);
	}

	/// <summary>
	/// Reuses DataName so a new object keeps the name of the one it was made from.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new CDA_SECTION_VRT_PURPOSE(DataName);
	}
	#endregion Virtual Methods

	#region Properties

	/// <summary>
	/// Returns the field object itself, not its text, so callers read and write through its Value.
	/// </summary>
	public StringField Comment => (StringField)Fields[aComment];


	public GuidField CdaSectionVrtPurposeID => (GuidField)Fields[aCdaSectionVrtPurposeID];


	/// <summary>
	/// The getter casts the stored Value, giving null when nothing is set. Any object of another
	/// type makes the cast throw.
	/// </summary>
	public EHR_RUS_C42007 EhrRusC42007
	{
		get => (EHR_RUS_C42007)Fields[pEhrRusC42007].Value;

		set => Fields[pEhrRusC42007].Value = value;
	}

	public LPU_MAIN LpuMain
	{
		get => (LPU_MAIN)Fields[pLpuMain].Value;

		set => Fields[pLpuMain].Value = value;
	}

	/// <summary>
	/// Same pattern as the other references: the setter stores the object in the field, and the
	/// getter casts it back.
	/// </summary>
	public CDA_DOCUMENT_DIRECTION_VRT CdaDocumentDirectionVrt
	{
		get => (CDA_DOCUMENT_DIRECTION_VRT)Fields[pCdaDocumentDirectionVrt].Value;

		set => Fields[pCdaDocumentDirectionVrt].Value = value;
	}

	#endregion Properties

	#region Methods

	/// <summary>
	/// Chooses the Apartment when one is given and BaseObject otherwise. The cast to this type
	/// throws if the entity name resolves to some other class.
	/// </summary>
	public static CDA_SECTION_VRT_PURPOSE GetInstance(bool isNew = true, Apartment apartment = null)
	{
		return apartment == null ? (CDA_SECTION_VRT_PURPOSE)BaseObject.GetInstance(_Entity, isNew): (CDA_SECTION_VRT_PURPOSE)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Passing a bool selects the isNew overload instead, so a bool key needs an explicit cast to
	/// object.
	/// </summary>
	public static CDA_SECTION_VRT_PURPOSE GetInstance(object primaryKey, Apartment apartment = null)
	{
		return apartment == null ? (CDA_SECTION_VRT_PURPOSE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_VRT_PURPOSE)apartment.GetInstance(_Entity, primaryKey);
	}

	#endregion

	/// <summary>
	/// One path object per field name, spelled the same as the constants, for code that addresses
	/// fields by path rather than by string.
	/// </summary>
	public static readonly StepString siaComment = new StepString("Comment");
	public static readonly StepString siaCdaSectionVrtPurposeID = new StepString("CdaSectionVrtPurposeID");
	public static readonly StepString sipEhrRusC42007 = new StepString("EhrRusC42007");
	public static readonly StepString sipLpuMain = new StepString("LpuMain");
	public static readonly StepString sipCdaDocumentDirectionVrt = new StepString("CdaDocumentDirectionVrt");
}
// ReSharper restore BuiltInTypeReferenceStyle
// ReSharper restore InheritdocConsiderUsage
// ReSharper restore UnusedMember.Global
// ReSharper restore InconsistentNaming
}

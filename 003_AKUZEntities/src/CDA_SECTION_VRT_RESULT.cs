/*
 * Defines the data object AKUZ.CDA_SECTION_VRT_RESULT. It holds two flags, three dates, a GUID id,
 * two EHR references, a link to a CDA_PROTOCOL_VRT object and two child lists. Properties map onto
 * entries of the inherited Fields collection through the name constants. GetInstance fetches
 * objects either through an Apartment or through BaseObject. The Initialize override sets both
 * flags to false after the base has run, so they start out defined rather than unset. The
 * KernelGetObject overrides keep objects built by the base of this type.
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
public class CDA_SECTION_VRT_RESULT : AKUZDataObject
{
	#region Constants

	/// <summary>
	/// Keys into Fields. The five a-names before the id are the flag and date fields, p-names are
	/// references and c-names child lists. Each must equal its StepString below.
	/// </summary>
	public  const string aVrtRefuseSign                = "VrtRefuseSign";
	public  const string aVrtStartDate                 = "VrtStartDate";
	public  const string aVrtEndDate                   = "VrtEndDate";
	public  const string aConstDate                    = "ConstDate";
	public  const string aComplSign                    = "ComplSign";
	public  const string aCdaSectionVrtResultID        = "CdaSectionVrtResultID";
	/// <summary>
	/// The EHR_RUS_Q7HAOAUM15 and EHR_RUS_GMP07BS916 types behind these two keys come from the
	/// EHR.Entities import.
	/// </summary>
	public  const string pEhrRusQ7HAOAUM15             = "EhrRusQ7HAOAUM15";
	public  const string pEhrRusGmp07bs916             = "EhrRusGmp07bs916";
	public  const string pCdaProtocolVrt               = "CdaProtocolVrt";
	public  const string cCdaVrtPunctionCompls         = "CdaVrtPunctionCompls";
	public  const string cCdaVrtTreatmentCompls        = "CdaVrtTreatmentCompls";

	/// <summary>
	/// Hides the base ObjectDescription with new; which text is seen depends on the reference type
	/// used.
	/// </summary>
	public new const string ObjectDescription = "Результат выполнения протокола ВРТ";
	public const string _Entity = "AKUZ.CDA_SECTION_VRT_RESULT";

	#endregion Constants

	#region Constructors

	/// <summary>
	/// Repeats _Entity as a literal, so both have to change together.
	/// </summary>
	public CDA_SECTION_VRT_RESULT()
		: base("AKUZ.CDA_SECTION_VRT_RESULT")
	{
	}

	protected  CDA_SECTION_VRT_RESULT(string DataName) : base(DataName)
	{
	}

	protected CDA_SECTION_VRT_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

	/// <summary>
	/// Forwards serialized state to the base; the flag defaults set in Initialize are not applied
	/// here by this class.
	/// </summary>
	protected CDA_SECTION_VRT_RESULT(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}

	#endregion Constructors

	#region Virtual Methods

	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_SECTION_VRT_RESULT(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		// Passes the current DataName along, not the entity constant.
		return new CDA_SECTION_VRT_RESULT(DataName);
	}
	#endregion Virtual Methods

	#region Properties

	/// <summary>
	/// A flag field; Initialize gives it false.
	/// </summary>
	public BoolField VrtRefuseSign => (BoolField)Fields[aVrtRefuseSign];


	/// <summary>
	/// VrtStartDate, VrtEndDate and ConstDate are separate DateTimeField entries, and this class
	/// does not relate one to another.
	/// </summary>
	public DateTimeField VrtStartDate => (DateTimeField)Fields[aVrtStartDate];


	public DateTimeField VrtEndDate => (DateTimeField)Fields[aVrtEndDate];


	public DateTimeField ConstDate => (DateTimeField)Fields[aConstDate];


	/// <summary>
	/// The second flag that Initialize sets to false.
	/// </summary>
	public BoolField ComplSign => (BoolField)Fields[aComplSign];


	public GuidField CdaSectionVrtResultID => (GuidField)Fields[aCdaSectionVrtResultID];


	/// <summary>
	/// Casts the stored Value, returning null when unset and throwing if the object is of another
	/// type.
	/// </summary>
	public EHR_RUS_Q7HAOAUM15 EhrRusQ7HAOAUM15
	{
		get => (EHR_RUS_Q7HAOAUM15)Fields[pEhrRusQ7HAOAUM15].Value;

		set => Fields[pEhrRusQ7HAOAUM15].Value = value;
	}

	public EHR_RUS_GMP07BS916 EhrRusGmp07bs916
	{
		get => (EHR_RUS_GMP07BS916)Fields[pEhrRusGmp07bs916].Value;

		set => Fields[pEhrRusGmp07bs916].Value = value;
	}

	/// <summary>
	/// Same get and set pattern as the two EHR references.
	/// </summary>
	public CDA_PROTOCOL_VRT CdaProtocolVrt
	{
		get => (CDA_PROTOCOL_VRT)Fields[pCdaProtocolVrt].Value;

		set => Fields[pCdaProtocolVrt].Value = value;
	}

	/// <summary>
	/// Two independent child lists, each cast from its own Fields entry.
	/// </summary>
	public ChildList CdaVrtPunctionCompls => (ChildList)Fields[cCdaVrtPunctionCompls];

	public ChildList CdaVrtTreatmentCompls => (ChildList)Fields[cCdaVrtTreatmentCompls];

	#endregion Properties

	#region Methods

	public static CDA_SECTION_VRT_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// Without an apartment BaseObject supplies the object; with one, the apartment does. A
		// call with no arguments requests a new object.
		return apartment == null ? (CDA_SECTION_VRT_RESULT)BaseObject.GetInstance(_Entity, isNew): (CDA_SECTION_VRT_RESULT)apartment.GetInstance(_Entity, isNew);
	}

	public static CDA_SECTION_VRT_RESULT GetInstance(object primaryKey, Apartment apartment = null)
	{
		// A bool argument selects the isNew overload, so a bool key has to be cast to object
		// first.
		return apartment == null ? (CDA_SECTION_VRT_RESULT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_VRT_RESULT)apartment.GetInstance(_Entity, primaryKey);
	}

	#endregion

	/// <summary>
	/// Path objects spelled the same as the constants, one for each of the eleven fields.
	/// </summary>
	public static readonly StepString siaVrtRefuseSign = new StepString("VrtRefuseSign");
	public static readonly StepString siaVrtStartDate = new StepString("VrtStartDate");
	public static readonly StepString siaVrtEndDate = new StepString("VrtEndDate");
	public static readonly StepString siaConstDate = new StepString("ConstDate");
	public static readonly StepString siaComplSign = new StepString("ComplSign");
	public static readonly StepString siaCdaSectionVrtResultID = new StepString("CdaSectionVrtResultID");
	public static readonly StepString sipEhrRusQ7HAOAUM15 = new StepString("EhrRusQ7HAOAUM15");
	public static readonly StepString sipEhrRusGmp07bs916 = new StepString("EhrRusGmp07bs916");
	public static readonly StepString sipCdaProtocolVrt = new StepString("CdaProtocolVrt");
	public static readonly StepString sicCdaVrtPunctionCompls = new StepString("CdaVrtPunctionCompls");
	public static readonly StepString sicCdaVrtTreatmentCompls = new StepString("CdaVrtTreatmentCompls");

	#region Overrides

	protected override void Initialize()
	{
		// The base runs first, so the two assignments below are not overwritten by whatever the
		// base sets. A new object therefore reads false, not unset, for ComplSign and
		// VrtRefuseSign.
		base.Initialize();
		ComplSign.Value = false;
		VrtRefuseSign.Value = false;
	}
	#endregion Overrides
}
// ReSharper restore BuiltInTypeReferenceStyle
// ReSharper restore InheritdocConsiderUsage
// ReSharper restore UnusedMember.Global
// ReSharper restore InconsistentNaming
}

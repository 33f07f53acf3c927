/*
 * Defines the data object AKUZ.CDA_SECTION_WORK. It holds a work place text, a GUID id and two
 * optional references, one to CDA_REF_HOSP_REAHAB_EXAM_CONS and one to CDA_REF_MEDICAL_SERVICES.
 * Properties map onto entries of the inherited Fields collection by name constant. GetInstance
 * obtains objects through an Apartment or through BaseObject. Two overrides take part in
 * validation. GetRequiredAttributes adds both reference paths when the context is a
 * ValidationContext. InternalValidate reports an error on the first path when neither reference is
 * set.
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
public class CDA_SECTION_WORK : AKUZDataObject
{
	#region Constants

	/// <summary>
	/// Keys into Fields; a marks scalar fields and p marks references. The two p-names must match
	/// the StepString paths used by the overrides.
	/// </summary>
	public  const string aWorkPlace                       = "WorkPlace";
	public  const string aCdaSectionWorkID                = "CdaSectionWorkID";
	public  const string pCdaRefHospReahabExamCons        = "CdaRefHospReahabExamCons";
	public  const string pCdaRefMedicalServices           = "CdaRefMedicalServices";

	/// <summary>
	/// Hides the base ObjectDescription through new.
	/// </summary>
	public new const string ObjectDescription = "Место работы и должность, условия труда";
	public const string _Entity = "AKUZ.CDA_SECTION_WORK";

	#endregion Constants

	#region Constructors

	/// <summary>
	/// The literal repeats _Entity and must stay equal to it.
	/// </summary>
	public CDA_SECTION_WORK()
		: base("AKUZ.CDA_SECTION_WORK")
	{
	}

	protected  CDA_SECTION_WORK(string DataName) : base(DataName)
	{
	}

	protected CDA_SECTION_WORK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

	protected CDA_SECTION_WORK(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}

	#endregion Constructors

	#region Virtual Methods

	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_SECTION_WORK(od, apartment, pkValue);
	}

	/// <summary>
	/// Passes along the current DataName rather than the fixed name.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new CDA_SECTION_WORK(DataName);
	}
	#endregion Virtual Methods

	#region Properties

	public StringField WorkPlace => (StringField)Fields[aWorkPlace];


	public GuidField CdaSectionWorkID => (GuidField)Fields[aCdaSectionWorkID];


	/// <summary>
	/// Holds null when unset; InternalValidate treats it as missing in that case.
	/// </summary>
	public CDA_REF_HOSP_REAHAB_EXAM_CONS CdaRefHospReahabExamCons
	{
		get => (CDA_REF_HOSP_REAHAB_EXAM_CONS)Fields[pCdaRefHospReahabExamCons].Value;

		set => Fields[pCdaRefHospReahabExamCons].Value = value;
	}

	public CDA_REF_MEDICAL_SERVICES CdaRefMedicalServices
	{
		get => (CDA_REF_MEDICAL_SERVICES)Fields[pCdaRefMedicalServices].Value;

		set => Fields[pCdaRefMedicalServices].Value = value;
	}

	#endregion Properties

	#region Methods

	/// <summary>
	/// The isNew overload, which GetInstance() with no arguments also selects. The apartment, if
	/// given, supplies the object; otherwise BaseObject does.
	/// </summary>
	public static CDA_SECTION_WORK GetInstance(bool isNew = true, Apartment apartment = null)
	{
		return apartment == null ? (CDA_SECTION_WORK)BaseObject.GetInstance(_Entity, isNew): (CDA_SECTION_WORK)apartment.GetInstance(_Entity, isNew);
	}

	public static CDA_SECTION_WORK GetInstance(object primaryKey, Apartment apartment = null)
	{
		// Lookup by key. A bool argument would go to the isNew overload instead.
		return apartment == null ? (CDA_SECTION_WORK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_WORK)apartment.GetInstance(_Entity, primaryKey);
	}

	#endregion

	/// <summary>
	/// Path objects for the field names. The two sip paths are the ones the overrides below add and
	/// report against.
	/// </summary>
	public static readonly StepString siaWorkPlace = new StepString("WorkPlace");
	public static readonly StepString siaCdaSectionWorkID = new StepString("CdaSectionWorkID");
	public static readonly StepString sipCdaRefHospReahabExamCons = new StepString("CdaRefHospReahabExamCons");
	public static readonly StepString sipCdaRefMedicalServices = new StepString("CdaRefMedicalServices");

	#region Overrides

	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		// Other context types get the base paths unchanged. Only a ValidationContext gets both
		// reference paths added to the same collection.
		var paths = base.GetRequiredAttributes(context);
		if (context is ValidationContext)
		{
			paths.Add(sipCdaRefHospReahabExamCons);
			paths.Add(sipCdaRefMedicalServices);
		}
		return paths;
	}
	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		var retVal = base.InternalValidate(context);
		// Fails only when both references are null. With CdaRefMedicalServices set and
		// CdaRefHospReahabExamCons null, this check adds nothing.
		if (CdaRefHospReahabExamCons == null && CdaRefMedicalServices == null)
		{
			// The message "Отсутствует привязка к документу" is attached to the
			// CdaRefHospReahabExamCons path even when the other reference is the one a caller
			// meant to fill.
			retVal[this, sipCdaRefHospReahabExamCons] = "Отсутствует привязка к документу";
		}
		return retVal;
	}
	#endregion Overrides
}
// ReSharper restore BuiltInTypeReferenceStyle
// ReSharper restore InheritdocConsiderUsage
// ReSharper restore UnusedMember.Global
// ReSharper restore InconsistentNaming
}

/*
 * Defines the ATTACHMENT_RESULT data object as typed property wrappers over the base Fields
 * collection, with two static factories and validation rules. Each field name is a string constant
 * paired with a StepString. Those StepStrings are chained into Path objects, both to declare
 * required attributes and to read the linked patient's registration. For validation contexts,
 * GetRequiredAttributes lists the attributes that InternalValidate depends on. InternalValidate
 * then checks that an action code is chosen, that a reject result accompanies code 4, and that
 * code 3 is accepted only when the patient's registered LpuMain equals LocalConfiguration.LpuMain.
 */
using System;
using System.Data.Sql;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable works together with the protected (SerializationInfo, StreamingContext)
	/// constructor below, which hands the stored state to the base class.
	/// </summary>
	[Serializable]
	public class ATTACHMENT_RESULT : AKUZDataObject
	{
		/// <summary>
		/// Codes that the RejectResult choice field can hold; InternalValidate only checks whether
		/// RejectResult is set, never which of these codes it has.
		/// </summary>
		public static class _RejectResult
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		/// <summary>
		/// Codes for the StatusCode choice field; InternalValidate branches only on _4 and _3, so
		/// every other code passes once any value is chosen.
		/// </summary>
		public static class _StatusCode
		{
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _6 = 6;
			public const int _9 = 9;
			public const int _10 = 10;
			public const int _11 = 11;
		}
		/// <summary>
		/// Each name constant is both the key into Fields and the text of the StepString used as
		/// one step of a Path; the ch prefix marks ChoiceField entries and the p prefix the
		/// reference to PATIENT_ATTACHMENT.
		/// </summary>
		public const string aAttachmentResultID = "AttachmentResultID";
		public static readonly StepString siaAttachmentResultID = new StepString(aAttachmentResultID);
		public const string aPrecinctNumber = "PrecinctNumber";
		public static readonly StepString siaPrecinctNumber = new StepString(aPrecinctNumber);
		public const string aRegistryPhoneNumber = "RegistryPhoneNumber";
		public static readonly StepString siaRegistryPhoneNumber = new StepString(aRegistryPhoneNumber);
		public const string aRegistryURL = "RegistryURL";
		public static readonly StepString siaRegistryURL = new StepString(aRegistryURL);
		public const string aDocFamilyName = "DocFamilyName";
		public static readonly StepString siaDocFamilyName = new StepString(aDocFamilyName);
		public const string aDocFirstName = "DocFirstName";
		public static readonly StepString siaDocFirstName = new StepString(aDocFirstName);
		public const string aDocPatronymic = "DocPatronymic";
		public static readonly StepString siaDocPatronymic = new StepString(aDocPatronymic);
		public const string aMedicalPositionName = "MedicalPositionName";
		public static readonly StepString siaMedicalPositionName = new StepString(aMedicalPositionName);
		public const string aComment = "Comment";
		public static readonly StepString siaComment = new StepString(aComment);
		public const string chRejectResult = "RejectResult";
		public static readonly StepString sichRejectResult = new StepString(chRejectResult);
		public const string chStatusCode = "StatusCode";
		public static readonly StepString sichStatusCode = new StepString(chStatusCode);
		public const string pPatientAttachment = "PatientAttachment";
		public static readonly StepString sipPatientAttachment = new StepString(pPatientAttachment);		
		public const string ObjectDescription = "Результат прикрепления";
		/// <summary>
		/// Passed to the base constructor and to both GetInstance factories, so changing it changes
		/// which entity every factory call requests.
		/// </summary>
		public const string _Entity = "AKUZ.ATTACHMENT_RESULT";
		#region ctors
		public ATTACHMENT_RESULT() : base(_Entity) { }
		protected ATTACHMENT_RESULT(string DataName) : base(DataName) { }
		/// <summary>
		/// Constructor for an object identified by a primary key inside an apartment;
		/// KernelGetObject below routes the base's creation requests here.
		/// </summary>
		protected ATTACHMENT_RESULT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected ATTACHMENT_RESULT(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returning ATTACHMENT_RESULT rather than a base type is what makes the casts in both
		/// GetInstance methods succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ATTACHMENT_RESULT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Passes on this instance's DataName, so an object created from a subclass keeps that
			// data name instead of falling back to _Entity.
			return new ATTACHMENT_RESULT(DataName);
		}
		#endregion
		public GuidField AttachmentResultID {get { return (GuidField)Fields[aAttachmentResultID]; }}
		public StringField PrecinctNumber {get { return (StringField)Fields[aPrecinctNumber]; }}
		public StringField RegistryPhoneNumber {get { return (StringField)Fields[aRegistryPhoneNumber]; }}
		public StringField RegistryURL {get { return (StringField)Fields[aRegistryURL]; }}
		public StringField DocFamilyName {get { return (StringField)Fields[aDocFamilyName]; }}
		public StringField DocFirstName {get { return (StringField)Fields[aDocFirstName]; }}
		public StringField DocPatronymic {get { return (StringField)Fields[aDocPatronymic]; }}
		public StringField MedicalPositionName {get { return (StringField)Fields[aMedicalPositionName]; }}
		public StringField Comment {get { return (StringField)Fields[aComment]; }}
		public ChoiceField RejectResult {get { return (ChoiceField)Fields[chRejectResult]; }}
		public ChoiceField StatusCode {get { return (ChoiceField)Fields[chStatusCode]; }}
		/// <summary>
		/// Reads and writes go through the field's Value, so an unset reference comes back as null;
		/// InternalValidate dereferences this property when the status code is 3.
		/// </summary>
		public PATIENT_ATTACHMENT PatientAttachment {get { return (PATIENT_ATTACHMENT)Fields[pPatientAttachment].Value; } set { Fields[pPatientAttachment].Value = value; }}
		
		#region class methods
		
		/// <summary>
		/// With no apartment the base class supplies the object, otherwise the given apartment
		/// does; the result is cast, so an object of another type throws InvalidCastException. A
		/// bool argument always binds to this overload rather than the primaryKey one.
		/// </summary>
		public static ATTACHMENT_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ATTACHMENT_RESULT)BaseObject.GetInstance (_Entity, isNew) : (ATTACHMENT_RESULT)apartment.GetInstance (_Entity, isNew);
		}
		
		public static ATTACHMENT_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ATTACHMENT_RESULT)BaseObject.GetInstance (_Entity, primaryKey) : (ATTACHMENT_RESULT)apartment.GetInstance (_Entity, primaryKey);
		}
		
		
		#endregion
		
		#region additional attributes control
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			// Only validation contexts get these extra paths; any other context receives the base
			// list unchanged.
			if (context is ValidationContext)
			{
				paths.Add(sichStatusCode);
				paths.Add(sichRejectResult);
				paths.Add(new Path(new ILexem[] { sipPatientAttachment, PATIENT_ATTACHMENT.sichStatus }));
				// The same LpuMain chain that InternalValidate walks, here prefixed with the
				// PatientAttachment step because it starts from this object.
				paths.Add(new Path(new ILexem[] { sipPatientAttachment, PATIENT_ATTACHMENT.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain }));
			}
			return paths;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errors = base.InternalValidate(context);
			// A missing action is reported on StatusCode, and the code-specific checks are skipped
			// entirely.
			if (StatusCode.IsNull)
			{
				errors[this, sichStatusCode] = "Не выбрано действие";
			}
			else
			{
				if (StatusCode.Value == _StatusCode._4)
				{
					if (RejectResult.IsNull)
					{
						errors[this, sichRejectResult] = "Обязательное поле";
					}
				}
				else if (StatusCode.Value == _StatusCode._3)
				{
					// The path starts at the attachment, and "as" turns a value of another type
					// into null before the comparison.
					LPU_MAIN lpu = PatientAttachment.GetAttribute(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain })) as LPU_MAIN;
					if (!BaseObject.Equals (LocalConfiguration.LpuMain, lpu))
					{
						// The error is attached to the PatientAttachment reference rather than to
						// StatusCode.
						errors[this, sipPatientAttachment] = "Пациент не прикреплен к текущему МО";
					}
				}
			}
			return errors;
		}
		#endregion
	}
}

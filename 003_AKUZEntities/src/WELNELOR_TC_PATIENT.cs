/*
 * Defines the WELNELOR_TC_PATIENT data object as typed wrappers over the base Fields collection.
 * It covers identifiers, dates, patient and doctor text fields, four choice fields and references
 * to AMBULANCE_CARD and POST, with the usual pair of GetInstance factories. For validation
 * contexts, GetRequiredAttributes names exactly the seven attributes that InternalValidate reads.
 * InternalValidate requires different fields for each StatusTC code: five for code 3, a reason for
 * code 4 and recommendations for code 5. DefineCommands registers a delete command and a default
 * open-form command through collection.AddToAll.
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
	/// Serializable works together with the protected serialization constructor, which hands the
	/// stored state to the base class.
	/// </summary>
	[Serializable]
	public class WELNELOR_TC_PATIENT : AKUZDataObject
	{
		/// <summary>
		/// Only the StatusTC codes are compared in InternalValidate; the DoctorSpec, IdReason and
		/// IdTypeTC codes are never branched on, and IdReason is only checked for being set.
		/// </summary>
		public static class _DoctorSpec
		{
			public const int _1 = 1;
			public const int _3 = 3;
		}
		public static class _IdReason
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		public static class _IdTypeTC
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// StatusTC codes 1 and 2 have no checks beyond the base validation; codes 3, 4 and 5 each
		/// have their own block in InternalValidate.
		/// </summary>
		public static class _StatusTC
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		/// <summary>
		/// Name constants serve as Fields keys and as StepString path steps; the ch prefix marks
		/// ChoiceField entries, the p prefix the AMBULANCE_CARD and POST references.
		/// </summary>
		public const string aWelnelorTcPatientID = "WelnelorTcPatientID";
		public static readonly StepString siaWelnelorTcPatientID = new StepString(aWelnelorTcPatientID);
		public const string aGuidTC = "GuidTC";
		public static readonly StepString siaGuidTC = new StepString(aGuidTC);
		public const string aDtAdd = "DtAdd";
		public static readonly StepString siaDtAdd = new StepString(aDtAdd);
		public const string aPatientEmail = "PatientEmail";
		public static readonly StepString siaPatientEmail = new StepString(aPatientEmail);
		public const string aURLDoctor = "URLDoctor";
		public static readonly StepString siaURLDoctor = new StepString(aURLDoctor);
		public const string aDateExecutionTC = "DateExecutionTC";
		public static readonly StepString siaDateExecutionTC = new StepString(aDateExecutionTC);
		public const string aAnamnez = "Anamnez";
		public static readonly StepString siaAnamnez = new StepString(aAnamnez);
		public const string aComment = "Comment";
		public static readonly StepString siaComment = new StepString(aComment);
		public const string aRecommendation = "Recommendation";
		public static readonly StepString siaRecommendation = new StepString(aRecommendation);
		public const string aComplaint = "Complaint";
		public static readonly StepString siaComplaint = new StepString(aComplaint);
		public const string chIdTypeTC = "IdTypeTC";
		public static readonly StepString sichIdTypeTC = new StepString(chIdTypeTC);
		public const string chStatusTC = "StatusTC";
		public static readonly StepString sichStatusTC = new StepString(chStatusTC);
		public const string chIdReason = "IdReason";
		public static readonly StepString sichIdReason = new StepString(chIdReason);
		public const string chDoctorSpec = "DoctorSpec";
		public static readonly StepString sichDoctorSpec = new StepString(chDoctorSpec);
		public const string pAmbulanceCard = "AmbulanceCard";
		public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
		public const string pPost = "Post";
		public static readonly StepString sipPost = new StepString(pPost);
		/// <summary>
		/// Patient and doctor text fields are plain attributes looked up by name like the rest;
		/// their place after the references has no effect on lookup.
		/// </summary>
		public const string aPatientFIO = "PatientFIO";
		public static readonly StepString siaPatientFIO = new StepString(aPatientFIO);
		public const string aPatientBDay = "PatientBDay";
		public static readonly StepString siaPatientBDay = new StepString(aPatientBDay);
		public const string aPatientPhone = "PatientPhone";
		public static readonly StepString siaPatientPhone = new StepString(aPatientPhone);
		public const string aDoctorFIO = "DoctorFIO";
		public static readonly StepString siaDoctorFIO = new StepString(aDoctorFIO);
		public const string aPolicyOMS = "PolicyOMS";
		public static readonly StepString siaPolicyOMS = new StepString(aPolicyOMS);
		public const string ObjectDescription = "Пациент телеконсультации АкБарс ";
		/// <summary>
		/// Passed to the base constructor and to both factories, so changing it changes which
		/// entity they request.
		/// </summary>
		public const string _Entity = "AKUZ.WELNELOR_TC_PATIENT";
		#region ctors
		public WELNELOR_TC_PATIENT() : base(_Entity) { }
		protected WELNELOR_TC_PATIENT(string DataName) : base(DataName) { }
		protected WELNELOR_TC_PATIENT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected WELNELOR_TC_PATIENT(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// The base builds instances through these overrides. Returning this class is what lets
		/// those objects be cast to WELNELOR_TC_PATIENT.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WELNELOR_TC_PATIENT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new WELNELOR_TC_PATIENT(DataName);
		}
		#endregion
		/// <summary>
		/// Each property casts the Fields entry to a fixed type, so a field stored under a
		/// different type throws InvalidCastException on access.
		/// </summary>
		public GuidField WelnelorTcPatientID {get { return (GuidField)Fields[aWelnelorTcPatientID]; }}
		public GuidField GuidTC {get { return (GuidField)Fields[aGuidTC]; }}
		public DateTimeField DtAdd {get { return (DateTimeField)Fields[aDtAdd]; }}
		public StringField PatientEmail {get { return (StringField)Fields[aPatientEmail]; }}
		public StringField URLDoctor {get { return (StringField)Fields[aURLDoctor]; }}
		public DateTimeField DateExecutionTC {get { return (DateTimeField)Fields[aDateExecutionTC]; }}
		public StringField Anamnez {get { return (StringField)Fields[aAnamnez]; }}
		public StringField Comment {get { return (StringField)Fields[aComment]; }}
		public StringField Recommendation {get { return (StringField)Fields[aRecommendation]; }}
		public StringField Complaint {get { return (StringField)Fields[aComplaint]; }}
		public ChoiceField IdTypeTC {get { return (ChoiceField)Fields[chIdTypeTC]; }}
		public ChoiceField StatusTC {get { return (ChoiceField)Fields[chStatusTC]; }}
		public ChoiceField IdReason {get { return (ChoiceField)Fields[chIdReason]; }}
		public ChoiceField DoctorSpec {get { return (ChoiceField)Fields[chDoctorSpec]; }}
		/// <summary>
		/// Reads and writes go through Value, so an unset card reads as null; InternalValidate
		/// tests this with a null check rather than IsNull.
		/// </summary>
		public AMBULANCE_CARD AmbulanceCard {get { return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value; } set { Fields[pAmbulanceCard].Value = value; }}
		public POST Post {get { return (POST)Fields[pPost].Value; } set { Fields[pPost].Value = value; }}
		public StringField PatientFIO {get { return (StringField)Fields[aPatientFIO]; }}
		public DateTimeField PatientBDay {get { return (DateTimeField)Fields[aPatientBDay]; }}
		public StringField PatientPhone {get { return (StringField)Fields[aPatientPhone]; }}
		public StringField DoctorFIO {get { return (StringField)Fields[aDoctorFIO]; }}
		public StringField PolicyOMS {get { return (StringField)Fields[aPolicyOMS]; }}		
		
		#region class methods
		
		/// <summary>
		/// Without an apartment the base class supplies the object, otherwise the apartment does;
		/// the cast fails if another type comes back.
		/// </summary>
		public static WELNELOR_TC_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (WELNELOR_TC_PATIENT)BaseObject.GetInstance (_Entity, isNew) : (WELNELOR_TC_PATIENT)apartment.GetInstance (_Entity, isNew);
		}
		
		/// <summary>
		/// Looks up an existing object by primary key; a bool key would bind to the isNew overload
		/// instead.
		/// </summary>
		public static WELNELOR_TC_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (WELNELOR_TC_PATIENT)BaseObject.GetInstance (_Entity, primaryKey) : (WELNELOR_TC_PATIENT)apartment.GetInstance (_Entity, primaryKey);
		}
		
		
		#endregion
		
		#region additional attributes control
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			// Non-validation contexts receive the base list unchanged.
			if (context is ValidationContext)
			{
				// Adds the seven steps as one nested PathsCollection entry rather than seven
				// separate entries; they are exactly the attributes InternalValidate reads below.
				paths.Add(new PathsCollection { siaAnamnez, siaComment, siaComplaint, sichIdReason, sichStatusTC, siaRecommendation, sipAmbulanceCard});
			}
			return paths;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
		    // Base errors come first and these checks add to them. The three status blocks test
		    // distinct codes, so at most one runs and the two Recommendation messages never
		    // overwrite each other.
		    var errors = base.InternalValidate(context);
			// For code 3 every missing field gets its own error, so all gaps are reported together
			// instead of stopping at the first.
			if (StatusTC.Value == _StatusTC._3)
			{
				if (Anamnez.IsNull)
				{
					errors[this, siaAnamnez] = "Анамнез должен быть заполнен";
				}
				if (Recommendation.IsNull)
				{
					errors[this, siaRecommendation] = "Рекомендации должны быть заполнены";
				}
				if (Comment.IsNull)
				{
					errors[this, siaComment] = "Комментарий должен быть заполнен";
				}
				if (Complaint.IsNull)
				{
					errors[this, siaComplaint] = "Жалобы должны быть заполнены";
				}
				// A reference is tested for null here, while the text fields above are tested with
				// IsNull.
				if (AmbulanceCard == null)
				{
					errors[this, sipAmbulanceCard] = "У пациента должна быть амбулаторная карта";
				}
			}
			// Code 4 requires only a reason; the other text fields may stay empty.
			if (StatusTC.Value == _StatusTC._4)
			{
				if (IdReason.IsNull)
				{
					errors[this, sichIdReason] = "Для статуса ТК \"Отмена\" необходимо указать причину отмены";
				}
			}
			// Code 5 requires only Recommendation, with a message of its own that differs from the
			// code 3 one.
			if (StatusTC.Value == _StatusTC._5)
			{
				if (Recommendation.IsNull)
				{
					errors[this, siaRecommendation] = "Для статуса \"Иной профиль\" рекомендации должны быть заполнены";
				}
			}
			return errors;
		}
		#endregion
		
		#region commands definition
		/// <summary>
		/// Формирует множество команд интерфейса, которые выполняются на объекте
		/// </summary>
		public override void DefineCommands (CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// The delete command takes its caption key, assembly name and icon resource from these
			// arguments.
			collection.AddToAll (ProcessCommand.CreateForObject (BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			// Registered as the object's default command, this opens the form through
			// OpenFormProcess for this instance with the caller's context.
			collection.AddToAll (ProcessCommand.CreateForObjectDefault (BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create (this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		#endregion
	}
}

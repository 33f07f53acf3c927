/*
 * Defines the version 4 consilium protocol as a CDA document entity whose fields hold a card note
 * and eight section objects. Typed properties read and write those fields by the name constants.
 * The static GetInstance overloads create or load instances by entity name, through an apartment
 * when one is given. Validation lives in two places that must agree: GetRequiredAttributes marks
 * five sections as required during validation, and InternalValidate adds one error for each of
 * those five that is missing. CdaSectionsPaths lists all eight sections, required or optional, in
 * a fixed order and caches that list.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Processes.UI;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Common;
using VCLib.Entities;
using System.Runtime.Serialization;
using VMP.Entities;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_ONKO_CONCILIUM_PROTOCOL_V4 : CDA_DOCUMENT
	{
		/// <summary>
		/// Each name constant keys the Fields collection in its property and seeds the StepString
		/// path of the same name, so the property, the required list, the validation checks and the
		/// section list all follow one constant.
		/// </summary>
		public const string aCdaOnkoConciliumProtocolV4ID = "CdaOnkoConciliumProtocolV4ID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionPatientComplaintsOnko = "CdaSectionPatientComplaintsOnko";
		public const string lCdaSectionHistoryDiseaseOnko = "CdaSectionHistoryDiseaseOnko";
		public const string lCdaSectionAnamnesisLife = "CdaSectionAnamnesisLife";
		public const string lCdaSectionObjectiveData = "CdaSectionObjectiveData";
		public const string lCdaSectionImportantDiagnosisLabTest = "CdaSectionImportantDiagnosisLabTest";
		public const string lCdaSectionConsiliumOnko = "CdaSectionConsiliumOnko";
		public const string lCdaSectionPurposeReferral = "CdaSectionPurposeReferral";
		public const string lCdaSectionLinkdocsCouncil = "CdaSectionLinkdocsCouncil";
		public const string ObjectDescription = "СМС 6 Решение (протокол) врачебной комиссии (консилиума врачей) Версия 4";
		/// <summary>
		/// The public constructor and both GetInstance lookups all use this entity name, so
		/// changing it changes what all three resolve.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL_V4";

		/// <summary>
		/// Path forms of the name constants, built once per type; the validation methods and
		/// CdaSectionsPaths use these rather than the raw strings.
		/// </summary>
		public static readonly StepString siaCdaOnkoConciliumProtocolV4ID = new StepString(aCdaOnkoConciliumProtocolV4ID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaSectionPatientComplaintsOnko = new StepString(lCdaSectionPatientComplaintsOnko);
		public static readonly StepString silCdaSectionHistoryDiseaseOnko = new StepString(lCdaSectionHistoryDiseaseOnko);
		public static readonly StepString silCdaSectionAnamnesisLife = new StepString(lCdaSectionAnamnesisLife);
		public static readonly StepString silCdaSectionObjectiveData = new StepString(lCdaSectionObjectiveData);
		public static readonly StepString silCdaSectionImportantDiagnosisLabTest = new StepString(lCdaSectionImportantDiagnosisLabTest);
		public static readonly StepString silCdaSectionConsiliumOnko = new StepString(lCdaSectionConsiliumOnko);
		public static readonly StepString silCdaSectionPurposeReferral = new StepString(lCdaSectionPurposeReferral);
		public static readonly StepString silCdaSectionLinkdocsCouncil = new StepString(lCdaSectionLinkdocsCouncil);
	
		public CDA_ONKO_CONCILIUM_PROTOCOL_V4()
			: base(_Entity)
		{
		}
		/// <summary>
		/// Lets a derived class supply its own entity name instead of _Entity.
		/// </summary>
		protected CDA_ONKO_CONCILIUM_PROTOCOL_V4(string DataName)
			: base(DataName)
		{
		}
		protected CDA_ONKO_CONCILIUM_PROTOCOL_V4(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization constructor; it only hands the serialized state to the base, since this
		/// class adds no instance state outside its fields.
		/// </summary>
		protected CDA_ONKO_CONCILIUM_PROTOCOL_V4(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	
		/// <summary>
		/// Returns an instance of this class, not of the base type, for a description, apartment
		/// and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_CONCILIUM_PROTOCOL_V4(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates a blank instance that keeps the current object's DataName, so a subclass's
		/// entity name survives.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_CONCILIUM_PROTOCOL_V4(base.DataName);
		}
		/// <summary>
		/// Returns the Guid field object itself, not its value, and has no setter; the identifier
		/// is read or changed through the field.
		/// </summary>
		public GuidField CdaOnkoConciliumProtocolV4ID { get { return (GuidField)Fields[aCdaOnkoConciliumProtocolV4ID]; } }
		/// <summary>
		/// Like the section properties below, the getter casts the stored value: null comes back as
		/// null, and a value of another type throws InvalidCastException.
		/// </summary>
		public CN_CDA_ONKO_CONCILIUM_PROTOCOL_V4 CardNote { get { return (CN_CDA_ONKO_CONCILIUM_PROTOCOL_V4)Fields[pCardNote].Value; } set { Fields[pCardNote].Value = value; } }
		public CDA_SECTION_PATIENT_COMPLAINTS_ONKO CdaSectionPatientComplaintsOnko { get { return (CDA_SECTION_PATIENT_COMPLAINTS_ONKO)Fields[lCdaSectionPatientComplaintsOnko].Value; } set { Fields[lCdaSectionPatientComplaintsOnko].Value = value; } }
		public CDA_SECTION_HISTORY_DISEASE_ONKO CdaSectionHistoryDiseaseOnko { get { return (CDA_SECTION_HISTORY_DISEASE_ONKO)Fields[lCdaSectionHistoryDiseaseOnko].Value; } set { Fields[lCdaSectionHistoryDiseaseOnko].Value = value; } }
		public CDA_SECTION_ANAMNESIS_LIFE CdaSectionAnamnesisLife { get { return (CDA_SECTION_ANAMNESIS_LIFE)Fields[lCdaSectionAnamnesisLife].Value; } set { Fields[lCdaSectionAnamnesisLife].Value = value; } }
		public CDA_SECTION_OBJECTIVE_DATA CdaSectionObjectiveData { get { return (CDA_SECTION_OBJECTIVE_DATA)Fields[lCdaSectionObjectiveData].Value; } set { Fields[lCdaSectionObjectiveData].Value = value; } }
		public CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST CdaSectionImportantDiagnosisLabTest { get { return (CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST)Fields[lCdaSectionImportantDiagnosisLabTest].Value; } set { Fields[lCdaSectionImportantDiagnosisLabTest].Value = value; } }
		public CDA_SECTION_CONSILIUM_ONKO CdaSectionConsiliumOnko { get { return (CDA_SECTION_CONSILIUM_ONKO)Fields[lCdaSectionConsiliumOnko].Value; } set { Fields[lCdaSectionConsiliumOnko].Value = value; } }
		public CDA_SECTION_PURPOSE_REFERRAL CdaSectionPurposeReferral { get { return (CDA_SECTION_PURPOSE_REFERRAL)Fields[lCdaSectionPurposeReferral].Value; } set { Fields[lCdaSectionPurposeReferral].Value = value; } }
		public CDA_SECTION_LINKDOCS_COUNCIL CdaSectionLinkdocsCouncil { get { return (CDA_SECTION_LINKDOCS_COUNCIL)Fields[lCdaSectionLinkdocsCouncil].Value; } set { Fields[lCdaSectionLinkdocsCouncil].Value = value; } }
		/// <summary>
		/// With no apartment the static GetInstance(_Entity, isNew) is used, otherwise the
		/// apartment's own; the cast assumes the entity name resolves to this class.
		/// </summary>
		public new static CDA_ONKO_CONCILIUM_PROTOCOL_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_CONCILIUM_PROTOCOL_V4)GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_CONCILIUM_PROTOCOL_V4)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key with the same apartment split.
		/// </summary>
		public new static CDA_ONKO_CONCILIUM_PROTOCOL_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_CONCILIUM_PROTOCOL_V4)GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_CONCILIUM_PROTOCOL_V4)apartment.GetInstance(_Entity, primaryKey);
		}
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// выполним определение команд по умолчанию
			collection.AddToAll(ProcessCommand.CreateForEntity(
				NewObjectCommandName, ListCreateProcess.Create(base.DataName, true, context)
				), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
	
			// Unlike the create command above, delete is registered per object.
			collection.AddToAll(ProcessCommand.CreateForObject(
				DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete
				), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
	
			// Opening the form is set as the object's default command.
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(
				OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open
				), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
	
	
		/// <summary>
		/// The five mandatory section paths are added only when the context is a ValidationContext;
		/// any other context gets the base set unchanged. Keep this list in step with the null
		/// checks in InternalValidate, which test the same five paths.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				res.Add(silCdaSectionPatientComplaintsOnko);
				res.Add(silCdaSectionHistoryDiseaseOnko);
				res.Add(silCdaSectionAnamnesisLife);
				res.Add(silCdaSectionObjectiveData);
				res.Add(silCdaSectionConsiliumOnko);
			}
			return res;
		}
	
		/// <summary>
		/// Starts from the base errors and runs each of the five checks independently. For example,
		/// a document missing the complaints and consilium sections gets two new entries, keyed by
		/// those two paths. A section counts as missing only when GetAttribute returns null for its
		/// path.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			if (GetAttribute(silCdaSectionPatientComplaintsOnko) == null)
			{
				res[this, silCdaSectionPatientComplaintsOnko] = "Секция \"ЖАЛОБЫ ПАЦИЕНТА\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionHistoryDiseaseOnko) == null)
			{
				res[this, silCdaSectionHistoryDiseaseOnko] = "Секция \"АНАМНЕЗ ЗАБОЛЕВАНИЯ\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionAnamnesisLife) == null)
			{
				res[this, silCdaSectionAnamnesisLife] = "Секция \"АНАМНЕЗ ЖИЗНИ\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionObjectiveData) == null)
			{
				res[this, silCdaSectionObjectiveData] = "Секция \"ОБЪЕКТИВНЫЕ ДАННЫЕ\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionConsiliumOnko) == null)
			{
				res[this, silCdaSectionConsiliumOnko] = "Секция \"КОНСИЛИУМ\" обязательна к заполнению";
			}
			return res;
		}
	
		/// <summary>
		/// Lists the five required and three optional section paths in a fixed order. The list is
		/// built on the first read when cdaSectionsPaths is null, and that same instance is
		/// returned afterwards, so edits to it show on later reads.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionPatientComplaintsOnko,
						silCdaSectionHistoryDiseaseOnko,
						silCdaSectionAnamnesisLife,
						silCdaSectionObjectiveData,
						silCdaSectionImportantDiagnosisLabTest,
						silCdaSectionConsiliumOnko,
						silCdaSectionPurposeReferral,
						silCdaSectionLinkdocsCouncil,
					};
				}
				return cdaSectionsPaths;
			}
		}
	}
}

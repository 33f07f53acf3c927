/*
 * A CDA_DOCUMENT subtype that holds a card-note reference and six section references, each stored
 * in the inherited Fields table under its name constant. Four sections (docinfo, specimens,
 * analysers, reslab) are declared required for a ValidationContext in GetRequiredAttributes and
 * are checked one by one in InternalValidate, while the linkdocs and services sections stay
 * optional. CdaSectionsPaths gives all six sections in a fixed order that differs from the
 * declaration order, and caches that list on first read. Instances come from the static
 * GetInstance overloads or the KernelGetObject factory hooks, and DefineCommands supplies the
 * standard create, delete and open-form commands.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL : CDA_DOCUMENT
	{
		#region Attribute Names
		/// <summary>
		/// Key of the GuidField returned by CdaCytologicalExaminationProtocolID; its StepString
		/// form is siaCdaCytologicalExaminationProtocolID.
		/// </summary>
		public const string aCdaCytologicalExaminationProtocolID = "CdaCytologicalExaminationProtocolID";
		#endregion Attribute Names

		#region Path Names
		/// <summary>
		/// CardNote is a reference like the sections but never appears in CdaSectionsPaths, the
		/// required list or validation.
		/// </summary>
		public const string pCardNote = "CardNote";
		public const string lCdaSectionDocinfoCytExam = "CdaSectionDocinfoCytExam";
		public const string lCdaSectionLinkdocsCytExam = "CdaSectionLinkdocsCytExam";
		public const string lCdaSectionSpecimensCytExam = "CdaSectionSpecimensCytExam";
		public const string lCdaSectionReslabCytExam = "CdaSectionReslabCytExam";
		public const string lCdaSectionServicesRenmezo = "CdaSectionServicesRenmezo";
		public const string lCdaSectionAnalysersCytExam = "CdaSectionAnalysersCytExam";


		#endregion Path Names						

		#region Description
		public const string ObjectDescription = "Протокол цитологического исследования";
		/// <summary>
		/// Registered entity name used by the default constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL";
		#endregion Description						

		public CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL():base(_Entity) { }
        protected CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL(string DataName): base(DataName) { }
		protected CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od,apartment, pkValue) { } 
		/// <summary>
		/// Deserialization constructor for the [Serializable] type; all work is delegated to the
		/// base.
		/// </summary>
		protected CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context) { }
		/// <summary>
		/// Factory hooks that let the framework create this concrete type, one for a described
		/// object in an apartment with a key, one from the data name only.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
				return new CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL(DataName);
		}

		#region Fields

		public GuidField CdaCytologicalExaminationProtocolID { get { return (GuidField)Fields[aCdaCytologicalExaminationProtocolID]; } }
		
		#endregion Fields

		#region Paths

		/// <summary>
		/// Reference getters cast Fields[name].Value; an empty slot yields null and a stored object
		/// of another type throws InvalidCastException.
		/// </summary>
		public CN_CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL CardNote
		{
			get { return (CN_CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		public CDA_SECTION_DOCINFO_CYT_EXAM CdaSectionDocinfoCytExam
		{
			get { return (CDA_SECTION_DOCINFO_CYT_EXAM)Fields[lCdaSectionDocinfoCytExam].Value; }
			set { Fields[lCdaSectionDocinfoCytExam].Value = value; }
		}
		public CDA_SECTION_LINKDOCS_CYT_EXAM CdaSectionLinkdocsCytExam
		{
			get { return (CDA_SECTION_LINKDOCS_CYT_EXAM)Fields[lCdaSectionLinkdocsCytExam].Value; }
			set { Fields[lCdaSectionLinkdocsCytExam].Value = value; }
		}
		public CDA_SECTION_SPECIMENS_CYT_EXAM CdaSectionSpecimensCytExam
		{
			get { return (CDA_SECTION_SPECIMENS_CYT_EXAM)Fields[lCdaSectionSpecimensCytExam].Value; }
			set { Fields[lCdaSectionSpecimensCytExam].Value = value; }
		}
		public CDA_SECTION_RESLAB_CYT_EXAM CdaSectionReslabCytExam
		{
			get { return (CDA_SECTION_RESLAB_CYT_EXAM)Fields[lCdaSectionReslabCytExam].Value; }
			set { Fields[lCdaSectionReslabCytExam].Value = value; }
		}
		public CDA_SECTION_SERVICES_RENMEZO CdaSectionServicesRenmezo
		{
			get { return (CDA_SECTION_SERVICES_RENMEZO)Fields[lCdaSectionServicesRenmezo].Value; }
			set { Fields[lCdaSectionServicesRenmezo].Value = value; }
		}
		public CDA_SECTION_ANALYSERS_CYT_EXAM CdaSectionAnalysersCytExam
		{
			get { return (CDA_SECTION_ANALYSERS_CYT_EXAM)Fields[lCdaSectionAnalysersCytExam].Value; }
			set { Fields[lCdaSectionAnalysersCytExam].Value = value; }
		}


		#endregion Paths

		/// <summary>
		/// Uses the global BaseObject lookup when apartment is null, else the apartment's;
		/// GetInstance() with no arguments resolves here with isNew true.
		/// </summary>
		public static CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)BaseObject.GetInstance(CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL._Entity, isNew);
			else
				return (CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)apartment.GetInstance(CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL._Entity, isNew);
		}

		/// <summary>
		/// Because primaryKey is typed object, a bool argument picks the isNew overload instead of
		/// this one.
		/// </summary>
		public static CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)BaseObject.GetInstance(CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL._Entity, primaryKey);
			else
				return (CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)apartment.GetInstance(CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL._Entity, primaryKey);
		}
		#region Commands

		/// <summary>
		/// Adds three commands to every target: entity-level create through a list-create process
		/// on this DataName, object-level delete, and the default open-form command, passing
		/// context through to the processes.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForEntity(
				BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(base.DataName, true, context)),
				"VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll(ProcessCommand.CreateForObject(
				BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete),
				"VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(
				BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open),
				"VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		#endregion Commands

		#region RequiredAttributes

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection collection = base.GetRequiredAttributes(context);
			{
				// Only validation requests get the four section requirements; other contexts see
				// the base set alone.
				if (context is ValidationContext)
				{	
					// Linkdocs and services are not added, so those sections may be left empty.
					collection.Add(silCdaSectionDocinfoCytExam);	
					collection.Add(silCdaSectionSpecimensCytExam);	
					collection.Add(silCdaSectionAnalysersCytExam);	
					collection.Add(silCdaSectionReslabCytExam);
				}
			}
			return collection;
		}
		#endregion RequiredAttributes

		#region Validation

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Each missing required section adds its own error keyed by its path, so the checks do
			// not stop at the first failure; a protocol with none of the four filled ends with
			// four section errors on top of any from the base.
			ValidateErrorsCollection result = base.InternalValidate(context);
			{
				// These four checks must match the four paths added in GetRequiredAttributes, or
				// the declared and enforced rules drift apart.
				if (this.GetAttribute(silCdaSectionDocinfoCytExam) == null)
					result[this, silCdaSectionDocinfoCytExam] = "Секция \"Сведения о документе\" обязательна к заполнению";
				if (this.GetAttribute(silCdaSectionSpecimensCytExam) == null)
					result[this, silCdaSectionSpecimensCytExam] = "Секция \"Информация об исследованных материалах\" обязательна к заполнению";
				if (this.GetAttribute(silCdaSectionAnalysersCytExam) == null)
					result[this, silCdaSectionAnalysersCytExam] = "Секция \"Информация об использованном оборудовании и расходных материалах\" обязательна к заполнению";
				if (this.GetAttribute(silCdaSectionReslabCytExam) == null)
					result[this, silCdaSectionReslabCytExam] = "Секция \"Результаты лабораторных исследований\" обязательна к заполнению";
			}
			return result;
		}
		#endregion Validation

		#region MembersPaths

		public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get
			{
				// Built once and then reused; the order here is docinfo, linkdocs, specimens,
				// analysers, reslab, services, so reordering it changes the order every consumer
				// of the list sees.
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList
					{	

						silCdaSectionDocinfoCytExam, 

						silCdaSectionLinkdocsCytExam, 

						silCdaSectionSpecimensCytExam, 

						silCdaSectionAnalysersCytExam, 

						silCdaSectionReslabCytExam, 

						silCdaSectionServicesRenmezo,
					};
				}
				return cdaSectionsPaths;
			}
		}
		#endregion MembersPaths

		/// <summary>
		/// StepString wrappers of the name constants, serving as path keys for required attributes,
		/// error entries and the section list.
		/// </summary>
		public static readonly StepString siaCdaCytologicalExaminationProtocolID = new StepString(aCdaCytologicalExaminationProtocolID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaSectionDocinfoCytExam = new StepString(lCdaSectionDocinfoCytExam);
		public static readonly StepString silCdaSectionLinkdocsCytExam = new StepString(lCdaSectionLinkdocsCytExam);
		public static readonly StepString silCdaSectionSpecimensCytExam = new StepString(lCdaSectionSpecimensCytExam);
		public static readonly StepString silCdaSectionReslabCytExam = new StepString(lCdaSectionReslabCytExam);
		public static readonly StepString silCdaSectionServicesRenmezo = new StepString(lCdaSectionServicesRenmezo);
		public static readonly StepString silCdaSectionAnalysersCytExam = new StepString(lCdaSectionAnalysersCytExam);
	}
}

/*
 * Describes a birth-history document derived from CDA_DOCUMENT, made of a CardNote and five
 * section references stored in the inherited Fields collection. GetRequiredAttributes declares
 * four sections as required during validation; CdaLinkdocs is the one left out. InternalValidate
 * either reports each of those four that is missing or asks the present one to validate itself
 * with the same context. CdaSectionsPaths exposes all five sections in a fixed order, CdaLinkdocs
 * included. DefineCommands supplies create, delete and open commands for the UI.
 */
namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	
	
	[Serializable]
	public class BIRTH_HISTORY_PROTOCOL : CDA_DOCUMENT
	{
		/// <summary>
		/// The "l" names are section references and "p" is the card note. Their StepString twins
		/// below serve as required paths and as error keys.
		/// </summary>
		public const string aBirthHistoryProtocolID = "BirthHistoryProtocolID";
		public const string pCardNote = "CardNote";
		public const string lCdaAnamnesisLife = "CdaAnamnesisLife";
		public const string lCdaInfPrenatalCheckups = "CdaInfPrenatalCheckups";
		public const string lCdaPregnancyBirth = "CdaPregnancyBirth";
		public const string lCdaInfPostnatalCheckups = "CdaInfPostnatalCheckups";
		public const string lCdaLinkdocs = "CdaLinkdocs";
	
		public const string ObjectDescription = "История родов";
		
		public const string _Entity = "AKUZ.BIRTH_HISTORY_PROTOCOL";
		
        public static readonly StepString siaBirthHistoryProtocolID = new StepString("BirthHistoryProtocolID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaAnamnesisLife = new StepString("CdaAnamnesisLife");
		public static readonly StepString silCdaInfPrenatalCheckups = new StepString("CdaInfPrenatalCheckups");
		public static readonly StepString silCdaPregnancyBirth = new StepString("CdaPregnancyBirth");
		public static readonly StepString silCdaInfPostnatalCheckups = new StepString("CdaInfPostnatalCheckups");
		public static readonly StepString silCdaLinkdocs = new StepString("CdaLinkdocs");

	
		/// <summary>
		/// The public constructor fixes the entity name. The protected overloads pass through an
		/// entity name, a description, apartment and key triple, or serialization data.
		/// </summary>
		public BIRTH_HISTORY_PROTOCOL()
			: base("AKUZ.BIRTH_HISTORY_PROTOCOL")
		{
		}
		
		protected BIRTH_HISTORY_PROTOCOL(String DataName) : 
				base(DataName)
		{
		}
		
		protected BIRTH_HISTORY_PROTOCOL(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		protected BIRTH_HISTORY_PROTOCOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// This factory hook returns a new instance of this concrete type from the same
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new BIRTH_HISTORY_PROTOCOL(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new BIRTH_HISTORY_PROTOCOL(this.DataName);
		}
		
		/// <summary>
		/// Returns the GuidField itself; the ID value is read through it.
		/// </summary>
		public GuidField BirthHistoryProtocolID
		{
			get
			{
				return ((GuidField)(this.Fields[aBirthHistoryProtocolID]));
			}
		}
		
		/// <summary>
		/// <para>Карта учета</para>
		/// </summary>
		public AKUZ.Entities.CN_BIRTH_HISTORY_PROTOCOL CardNote
		{
			get
			{
				// The stored value is cast to CN_BIRTH_HISTORY_PROTOCOL, so a card note of another
				// type placed in this field makes the getter throw.
				return ((AKUZ.Entities.CN_BIRTH_HISTORY_PROTOCOL)(this.Fields[pCardNote].Value));
			}
			set
			{
				this.Fields[pCardNote].Value = value;
			}
		}
		
		/// <summary>
		/// <para>Секция документа</para>
		/// </summary>
		public AKUZ.Entities.CDA_ANAMNESIS_LIFE CdaAnamnesisLife
		{
			get
			{
				return ((AKUZ.Entities.CDA_ANAMNESIS_LIFE)(this.Fields[lCdaAnamnesisLife].Value));
			}
			set
			{
				this.Fields[lCdaAnamnesisLife].Value = value;
			}
		}
		
		/// <summary>
		/// <para>Секция документа</para>
		/// </summary>
		public AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS CdaInfPrenatalCheckups
		{
			get
			{
				return ((AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS)(this.Fields[lCdaInfPrenatalCheckups].Value));
			}
			set
			{
				this.Fields[lCdaInfPrenatalCheckups].Value = value;
			}
		}
		
		/// <summary>
		/// <para>Секция документа</para>
		/// </summary>
		public AKUZ.Entities.CDA_PREGNANCY_BIRTH CdaPregnancyBirth
		{
			get
			{
				return ((AKUZ.Entities.CDA_PREGNANCY_BIRTH)(this.Fields[lCdaPregnancyBirth].Value));
			}
			set
			{
				this.Fields[lCdaPregnancyBirth].Value = value;
			}
		}
		
		/// <summary>
		/// <para>Секция документа</para>
		/// </summary>
		public AKUZ.Entities.CDA_INF_POSTNATAL_CHECKUPS CdaInfPostnatalCheckups
		{
			get
			{
				return ((AKUZ.Entities.CDA_INF_POSTNATAL_CHECKUPS)(this.Fields[lCdaInfPostnatalCheckups].Value));
			}
			set
			{
				this.Fields[lCdaInfPostnatalCheckups].Value = value;
			}
		}
		
		/// <summary>
		/// <para>Секция документа</para>
		/// </summary>
		public AKUZ.Entities.CDA_LINKDOCS CdaLinkdocs
		{
			get
			{
				return ((AKUZ.Entities.CDA_LINKDOCS)(this.Fields[lCdaLinkdocs].Value));
			}
			set
			{
				this.Fields[lCdaLinkdocs].Value = value;
			}
		}

		/// <summary>
		/// With no apartment, the lookup goes through BaseObject.GetInstance; otherwise it goes
		/// through the apartment. Both are keyed by _Entity.
		/// </summary>
		public static AKUZ.Entities.BIRTH_HISTORY_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return ((AKUZ.Entities.BIRTH_HISTORY_PROTOCOL)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
			else
				return ((AKUZ.Entities.BIRTH_HISTORY_PROTOCOL)(apartment.GetInstance(_Entity, isNew)));
		}
		
		/// <summary>
		/// Uses the same routing as the overload above, but looks up by primary key instead of by
		/// the isNew flag.
		/// </summary>
		public static AKUZ.Entities.BIRTH_HISTORY_PROTOCOL GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return ((AKUZ.Entities.BIRTH_HISTORY_PROTOCOL)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
			else
				return ((AKUZ.Entities.BIRTH_HISTORY_PROTOCOL)(apartment.GetInstance(_Entity, primaryKey)));
		}

		/// <summary>
		/// Adds three commands through AddToAll: a new-object command that runs a list-create
		/// process for this entity name, a delete command, and an open-form command registered as
		/// the default object command. Each icon is given as an assembly name and a resource path
		/// in VCLib.Client.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var list = base.GetRequiredAttributes(context);
			// Only validation contexts add the four mandatory sections, so CdaLinkdocs stays
			// optional here, even though CdaSectionsPaths lists it.
			if (context is ValidationContext)
			{
				list.Add(silCdaAnamnesisLife);
				list.Add(silCdaInfPrenatalCheckups);
				list.Add(silCdaPregnancyBirth);
				list.Add(silCdaInfPostnatalCheckups);
			}
			return list;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
            var validateErrors = base.InternalValidate(context);

			// Each mandatory section follows the same pattern. A null section records a message
			// under its own path; otherwise the section runs its own Validate with this context.
			// For example, a document missing only CdaPregnancyBirth gets one message from these
			// checks, keyed by silCdaPregnancyBirth.
			if (CdaAnamnesisLife == null)
			{
				validateErrors[this, silCdaAnamnesisLife] = "Секция \"АНАМНЕЗ ЖИЗНИ\" обязательна к заполнению";
			}
			else
			{
				CdaAnamnesisLife.Validate(context);
			}

			if(CdaInfPrenatalCheckups == null)
			{
				validateErrors[this, silCdaInfPrenatalCheckups] = "Секция \"ИНФОРМАЦИЯ О ПРЕДРОДОВЫХ ОСМОТРАХ, ИССЛЕДОВАНИЯХ И ПРОЦЕДУРАХ\" обязательна к заполнению";
			}
			else
			{
				CdaInfPrenatalCheckups.Validate(context);
			}

			if (CdaPregnancyBirth == null)
			{
				validateErrors[this, silCdaPregnancyBirth] = "Секция \"БЕРЕМЕННОСТЬ И РОДЫ\" обязательна к заполнению";
			}
			else
			{
				CdaPregnancyBirth.Validate(context);
			}
			if (CdaInfPostnatalCheckups == null)
			{
				validateErrors[this, silCdaInfPostnatalCheckups] = "Секция \"ИНФОРМАЦИЯ О ПОСЛЕРОДОВЫХ ОСМОТРАХ, ИССЛЕДОВАНИЯХ И ПРОЦЕДУРАХ\" обязательна к заполнению";
			}
			else
			{
				CdaInfPostnatalCheckups.Validate(context);
			}

			return validateErrors;
		}
		
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on first read and cached in the inherited cdaSectionsPaths
				// field, so later reads return the same list object. Its order is anamnesis,
				// prenatal checkups, pregnancy and birth, postnatal checkups, then linked
				// documents.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaAnamnesisLife
						,silCdaInfPrenatalCheckups
						,silCdaPregnancyBirth
						,silCdaInfPostnatalCheckups
						,silCdaLinkdocs
					};
				return cdaSectionsPaths;
			}
		}
	}
}

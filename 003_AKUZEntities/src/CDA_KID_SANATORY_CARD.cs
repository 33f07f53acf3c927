//auto-generated code
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Processes;
using PHARM.Entities;
using Fields = PriteTra.Common.Fields;
using STOR.Entities;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Common;
using VMP.Entities;
using VCLib.SDProcessing;
using ICSharpCode.SharpZipLib.Zip;
using OBSC.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Entities

{
	/// <summary>
	/// Defines the entity behind "AKUZ.CDA_KID_SANATORY_CARD", built on CDA_DOCUMENT. It exposes a
	/// GUID key, a CardNote reference and four section references, all read and written through the
	/// inherited Fields indexer using the name constants. The static GetInstance overloads create
	/// or load instances, and the KernelGetObject overrides let the base class produce this exact
	/// type. The four sections are tied together in three places: GetRequiredAttributes marks them
	/// required during validation, InternalValidate reports each one that is missing, and
	/// CdaSectionsPaths lists them in a fixed order.
	/// </summary>
	[Serializable()]
	public class CDA_KID_SANATORY_CARD : CDA_DOCUMENT
	{
		#region Constructor
		/// <summary>
		/// These names are the keys for the Fields indexer, and the StepString fields at the end
		/// reuse them as paths, so renaming a constant changes both the field lookup and the
		/// validation path.
		/// </summary>
		public const string aCdaKidSanatoryCardID = "CdaKidSanatoryCardID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionKidSanatoryCardDocinfo = "CdaSectionKidSanatoryCardDocinfo";
		public const string lCdaSectionKidSanatoryCardDgn = "CdaSectionKidSanatoryCardDgn";
		public const string lCdaSectionKidSanatoryCardSum = "CdaSectionKidSanatoryCardSum";
		public const string lCdaSectionKidSanatoryCardRectreat = "CdaSectionKidSanatoryCardRectreat";
		public const string ObjectDescription = "Обратный талон санаторно-курортной карты для детей";
		/// <summary>
		/// Entity name passed to GetInstance; it must stay equal to the literal in the public
		/// constructor, or the factory and the constructor would refer to different entities.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_KID_SANATORY_CARD";

		public CDA_KID_SANATORY_CARD() : base("AKUZ.CDA_KID_SANATORY_CARD")
		{
		}
			
		/// <summary>
		/// Used by the parameterless KernelGetObject, so a copy keeps whatever DataName this
		/// instance was built with.
		/// </summary>
		protected CDA_KID_SANATORY_CARD(string DataName) : base(DataName) { }

		protected CDA_KID_SANATORY_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor required by the [Serializable] attribute; it only forwards
		/// to the base constructor with the same signature.
		/// </summary>
		protected CDA_KID_SANATORY_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The base class calls this factory to build an instance for a description, an apartment
		/// and a key; returning this subclass keeps the casts in GetInstance valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_KID_SANATORY_CARD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_KID_SANATORY_CARD(this.DataName);
		}

		/// <summary>
		/// Returns the field object itself rather than its value, unlike the reference properties
		/// below, which unwrap .Value.
		/// </summary>
		public GuidField CdaKidSanatoryCardID
		{
			get
			{
				return (GuidField)this.Fields[aCdaKidSanatoryCardID];
			}
		}

		/// <summary>
		/// The getter casts Fields[pCardNote].Value, so it throws InvalidCastException if the field
		/// holds a non-null value of another type.
		/// </summary>
		public CN_CDA_KID_SANATORY_CARD CardNote
		{
			get
			{
				return (CN_CDA_KID_SANATORY_CARD)this.Fields[pCardNote].Value;
			}
			set
			{
				this.Fields[pCardNote].Value = value;
			}
		}

		/// <summary>
		/// This property and the next three are the sections that validation requires and that
		/// CdaSectionsPaths lists.
		/// </summary>
		public CDA_SECTION_KID_SANATORY_CARD_DOCINFO CdaSectionKidSanatoryCardDocinfo
		{
			get
			{
				return (CDA_SECTION_KID_SANATORY_CARD_DOCINFO)this.Fields[lCdaSectionKidSanatoryCardDocinfo].Value;
			}
			set
			{
				this.Fields[lCdaSectionKidSanatoryCardDocinfo].Value = value;
			}
		}

		public CDA_SECTION_KID_SANATORY_CARD_DGN CdaSectionKidSanatoryCardDgn
		{
			get
			{
				return (CDA_SECTION_KID_SANATORY_CARD_DGN)this.Fields[lCdaSectionKidSanatoryCardDgn].Value;
			}
			set
			{
				this.Fields[lCdaSectionKidSanatoryCardDgn].Value = value;
			}
		}

		public CDA_SECTION_KID_SANATORY_CARD_SUM CdaSectionKidSanatoryCardSum
		{
			get
			{
				return (CDA_SECTION_KID_SANATORY_CARD_SUM)this.Fields[lCdaSectionKidSanatoryCardSum].Value;
			}
			set
			{
				this.Fields[lCdaSectionKidSanatoryCardSum].Value = value;
			}
		}

		public CDA_SECTION_KID_SANATORY_CARD_RECTREAT CdaSectionKidSanatoryCardRectreat
		{
			get
			{
				return (CDA_SECTION_KID_SANATORY_CARD_RECTREAT)this.Fields[lCdaSectionKidSanatoryCardRectreat].Value;
			}
			set
			{
				this.Fields[lCdaSectionKidSanatoryCardRectreat].Value = value;
			}
		}


		/// <summary>
		/// Hides the base static GetInstance so callers get a typed result; with no apartment it
		/// goes through BaseObject, otherwise through that apartment. For example, GetInstance()
		/// asks BaseObject for a new instance.
		/// </summary>
		public static new CDA_KID_SANATORY_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_KID_SANATORY_CARD)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_KID_SANATORY_CARD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, following the same rule for choosing between BaseObject and the
		/// apartment as the overload above.
		/// </summary>
		public static new CDA_KID_SANATORY_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_KID_SANATORY_CARD)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_KID_SANATORY_CARD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Constructor

		#region CommandDefinition
		/// <summary>
		/// Adds three commands with VCLib.Client icons: create through a list-create process,
		/// delete, and open-form as the object default.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{

			collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");

			collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);

			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");

		}
		#endregion CommandDefinition

		#region Validation
		/// <summary>
		/// Extends the base paths only when context is a ValidationContext; any other context gets
		/// the base result unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				pathsCollection.Add(silCdaSectionKidSanatoryCardDocinfo);
				pathsCollection.Add(silCdaSectionKidSanatoryCardDgn);
				pathsCollection.Add(silCdaSectionKidSanatoryCardSum);
				pathsCollection.Add(silCdaSectionKidSanatoryCardRectreat);
			}
	
			return pathsCollection;
		}

		/// <summary>
		/// The four checks are independent, so a card with every section missing collects four
		/// separate messages, each keyed by that section's path.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			if (this.GetAttribute(silCdaSectionKidSanatoryCardDocinfo) == null)
			{
				errors[this, silCdaSectionKidSanatoryCardDocinfo] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionKidSanatoryCardDgn) == null)
			{
				errors[this, silCdaSectionKidSanatoryCardDgn] = "Секция \"Диагнозы\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionKidSanatoryCardSum) == null)
			{
				errors[this, silCdaSectionKidSanatoryCardSum] = "Секция \"Информация о лечении\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionKidSanatoryCardRectreat) == null)
			{
				errors[this, silCdaSectionKidSanatoryCardRectreat] = "Секция \"Рекомендованное лечение\" обязательна к заполнению";
			}

		
			return errors;
		}
		#endregion Validation

		#region ICDASectionIndexer
		/// <summary>
		/// Builds the list once and caches it in the inherited cdaSectionsPaths field, so every
		/// later call returns the same list instance.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				if (this.cdaSectionsPaths == null)
				{
					// The order is docinfo, dgn, sum, rectreat, matching the order used in
					// validation.
					this.cdaSectionsPaths = new PathsList() {
					 CDA_KID_SANATORY_CARD.silCdaSectionKidSanatoryCardDocinfo
					 , CDA_KID_SANATORY_CARD.silCdaSectionKidSanatoryCardDgn
					 , CDA_KID_SANATORY_CARD.silCdaSectionKidSanatoryCardSum
					 , CDA_KID_SANATORY_CARD.silCdaSectionKidSanatoryCardRectreat
					};
				}
				return this.cdaSectionsPaths;
			}
		}
		#endregion ICDASectionIndexer

		#region Steps
		/// <summary>
		/// Path wrappers around the name constants; GetAttribute, GetRequiredAttributes and the
		/// error keys all use these.
		/// </summary>
		public readonly static StepString siaCdaKidSanatoryCardID = new StepString(aCdaKidSanatoryCardID);
		public readonly static StepString sipCardNote = new StepString(pCardNote);
		public readonly static StepString silCdaSectionKidSanatoryCardDocinfo = new StepString(lCdaSectionKidSanatoryCardDocinfo);
		public readonly static StepString silCdaSectionKidSanatoryCardDgn = new StepString(lCdaSectionKidSanatoryCardDgn);
		public readonly static StepString silCdaSectionKidSanatoryCardSum = new StepString(lCdaSectionKidSanatoryCardSum);
		public readonly static StepString silCdaSectionKidSanatoryCardRectreat = new StepString(lCdaSectionKidSanatoryCardRectreat);
		#endregion Steps
	}
}

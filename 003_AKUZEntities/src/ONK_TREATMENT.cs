/*
 * Defines a treatment record with a Guid key, begin and end dates of special treatment, and two
 * choice fields. It refers to cause and complication lookups, an ONK_REGISTRY_CARD, an
 * ONK_MEDICAL_CARD_EXTRACT and a POST. It also holds child lists of condition treatments and
 * surgical operations. The nested _FirstTumorTreatment and _LateTreatmentCompl classes list the
 * integer codes for the two choice fields. Initialize defaults Post to the current post, and
 * creation goes through the GetInstance overloads.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using VCLib.Expressions;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra;
	using EHR.Entities;
	using SELSARIA.Entities;
	using FIAS.Entities;
	using VMP.Entities;
	using OBSC.Entities;
	using PHARM.Entities;
	using STOR.Entities;

	[Serializable()]
	public class ONK_TREATMENT:AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Prefixes: a for scalar fields, ch for choice fields, p for references held in
		/// Field.Value, c for child collections.
		/// </summary>
		public const string aOnkTreatmentID = "OnkTreatmentID";
		public const string aSpecialTreatDateBegin = "SpecialTreatDateBegin";
		public const string aSpecialTreatDateEnd = "SpecialTreatDateEnd";
		public const string chFirstTumorTreatment = "FirstTumorTreatment";
		public const string chLateTreatmentCompl = "LateTreatmentCompl";
		public const string pIncompleteRadicalTreatCauses = "IncompleteRadicalTreatCauses";
		public const string pTreatmentCompl = "TreatmentCompl";
		public const string pOnkRegistryCard = "OnkRegistryCard";
		public const string pOnkMedicalCardExtract = "OnkMedicalCardExtract";
		public const string pPost = "Post";
		public const string cOnkConditionTreats = "OnkConditionTreats";
		public const string cOnkSurgicalOperations = "OnkSurgicalOperations";
		public const string ObjectDescription = "Лечение больного ЗНО";
		public const string _Entity = "AKUZ.ONK_TREATMENT";

		#endregion

		#region Constructors

		public ONK_TREATMENT():
			base(_Entity)
		{}

		protected ONK_TREATMENT(string DataName):
			base(DataName)
		{}



		protected ONK_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{}

		#region Serialization

		protected ONK_TREATMENT(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		#endregion

		#endregion

		#region Protected methods

		/// <summary>
		/// Factory hooks the framework calls so created and copied objects are ONK_TREATMENT
		/// instances.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ONK_TREATMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ONK_TREATMENT(this.DataName);
		}

		#endregion

		#region Attributes

		public GuidField OnkTreatmentID
		{
			get
			{
				return (GuidField)this.Fields[aOnkTreatmentID];
			}
		}

		/// <summary>
		/// Begin and end of special treatment are separate DateTimeFields; nothing here requires
		/// either to be set or the end to follow the begin.
		/// </summary>
		public DateTimeField SpecialTreatDateBegin
		{
			get
			{
				return (DateTimeField)this.Fields[aSpecialTreatDateBegin];
			}
		}

		public DateTimeField SpecialTreatDateEnd
		{
			get
			{
				return (DateTimeField)this.Fields[aSpecialTreatDateEnd];
			}
		}

		/// <summary>
		/// FirstTumorTreatment takes the codes 0 to 6 from _FirstTumorTreatment; LateTreatmentCompl
		/// takes 0 to 2 from _LateTreatmentCompl.
		/// </summary>
		public ChoiceField FirstTumorTreatment
		{
			get
			{
				return (ChoiceField)this.Fields[chFirstTumorTreatment];
			}
		}

		public ChoiceField LateTreatmentCompl
		{
			get
			{
				return (ChoiceField)this.Fields[chLateTreatmentCompl];
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// References are read by casting Value; an unset one returns null, and an object of
		/// another type throws InvalidCastException.
		/// </summary>
		public EHR_RUS_NK0373 IncompleteRadicalTreatCauses
		{
			get
			{
				return (EHR_RUS_NK0373)this.Fields[pIncompleteRadicalTreatCauses].Value;
			}
			set
			{
				this.Fields[pIncompleteRadicalTreatCauses].Value = value;
			}
		}

		public EHR_RUS_NK0439 TreatmentCompl
		{
			get
			{
				return (EHR_RUS_NK0439)this.Fields[pTreatmentCompl].Value;
			}
			set
			{
				this.Fields[pTreatmentCompl].Value = value;
			}
		}

		public ONK_REGISTRY_CARD OnkRegistryCard
		{
			get
			{
				return (ONK_REGISTRY_CARD)this.Fields[pOnkRegistryCard].Value;
			}
			set
			{
				this.Fields[pOnkRegistryCard].Value = value;
			}
		}

		public ONK_MEDICAL_CARD_EXTRACT OnkMedicalCardExtract
		{
			get
			{
				return (ONK_MEDICAL_CARD_EXTRACT)this.Fields[pOnkMedicalCardExtract].Value;
			}
			set
			{
				this.Fields[pOnkMedicalCardExtract].Value = value;
			}
		}

		/// <summary>
		/// Post is filled by Initialize when the object is set up and can be reassigned afterwards.
		/// </summary>
		public POST Post
		{
			get
			{
				return (POST)this.Fields[pPost].Value;
			}
			set
			{
				this.Fields[pPost].Value = value;
			}
		}

		#endregion

		#region Collections

		/// <summary>
		/// Child collections returned as the ChildList stored in Fields; ONK_SURGICAL_OPERATION
		/// carries an OnkTreatment reference to this type.
		/// </summary>
		public ChildList OnkConditionTreats
		{
			get
			{
				return (ChildList)this.Fields[cOnkConditionTreats];
			}
		}

		public ChildList OnkSurgicalOperations
		{
			get
			{
				return (ChildList)this.Fields[cOnkSurgicalOperations];
			}
		}

		#endregion

		#region Static methods

		/// <summary>
		/// Creates a new or blank instance through the given apartment, or through the inherited
		/// static factory when apartment is null.
		/// </summary>
		public static new ONK_TREATMENT GetInstance(bool isNew = true, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (ONK_TREATMENT)GetInstance(_Entity, isNew) : (ONK_TREATMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an existing treatment by primary key with the same apartment rule.
		/// </summary>
		public new static ONK_TREATMENT GetInstance(object primaryKey, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (ONK_TREATMENT)GetInstance(_Entity, (object)primaryKey) : (ONK_TREATMENT)apartment.GetInstance(_Entity, (object)primaryKey);
		}

		#endregion

		#region Static StepStrings

		/// <summary>
		/// Path keys mirroring every name constant, including the two choice fields and both
		/// collections.
		/// </summary>
		public static readonly StepString siaOnkTreatmentID = new StepString(aOnkTreatmentID);
		public static readonly StepString siaSpecialTreatDateBegin = new StepString(aSpecialTreatDateBegin);
		public static readonly StepString siaSpecialTreatDateEnd = new StepString(aSpecialTreatDateEnd);
		public static readonly StepString sichFirstTumorTreatment = new StepString(chFirstTumorTreatment);
		public static readonly StepString sichLateTreatmentCompl = new StepString(chLateTreatmentCompl);
		public static readonly StepString sipIncompleteRadicalTreatCauses = new StepString(pIncompleteRadicalTreatCauses);
		public static readonly StepString sipTreatmentCompl = new StepString(pTreatmentCompl);
		public static readonly StepString sipOnkRegistryCard = new StepString(pOnkRegistryCard);
		public static readonly StepString sipOnkMedicalCardExtract = new StepString(pOnkMedicalCardExtract);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sicOnkConditionTreats = new StepString(cOnkConditionTreats);
		public static readonly StepString sicOnkSurgicalOperations = new StepString(cOnkSurgicalOperations);

		#endregion

		#region LookUp Tables

		/// <summary>
		/// Code tables for the two choice fields; values run contiguously from zero and the names
		/// only repeat the numbers.
		/// </summary>
		public static class _FirstTumorTreatment
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}
		public static class _LateTreatmentCompl
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#endregion

		#region Initialize

		/// <summary>
		/// base.Initialize runs first, then Post is taken from LocalConfiguration.CurrentPost, so
		/// this default overrides anything the base set for a newly initialised object.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Post = LocalConfiguration.CurrentPost;
		}

		#endregion
	}
}

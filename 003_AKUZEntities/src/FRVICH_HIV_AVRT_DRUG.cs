/*
 * Gives typed access to one AKUZ.FRVICH_HIV_AVRT_DRUG record in the same way as FRVICH_HIV_AVRT.
 * Name constants key an inherited Fields collection, GetInstance creates or fetches through an
 * optional Apartment, and the KernelGetObject overrides return this class. The record holds an
 * identifier, two decimal amounts and four entity references, one of them typed as
 * FRVICH_HIV_AVRT. Unlike that type, it has no choice fields, no child lists and no Initialize
 * override.
 */
namespace AKUZ.Entities
{
	using System;
	using System.ComponentModel;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;


	/// <summary>
	/// Препарат в персонифицированной потребности ФРВИЧ
	/// Entity - AKUZ.FRVICH_HIV_AVRT_DRUG
	/// DataName - AKUZ.FRVICH_HIV_AVRT_DRUG
	/// DataLabel - AKUZ_FRVICH_HIV_AVRT_DRUG
	/// DataKeyName - FRVICH_HIV_AVRT_DRUG_ID
	/// DataKeyLabel - FRVICH_HIV_AVRT_DRUG_ID
	/// </summary>
	[Serializable]
	public class FRVICH_HIV_AVRT_DRUG : AKUZDataObject
	{
		/// <summary>
		/// Builds each readonly StepString from the same text as its name constant, so both must
		/// change together.
		/// </summary>
		static FRVICH_HIV_AVRT_DRUG()
		{
			siaFrvichHivAvrtDrugID = new StepString("FrvichHivAvrtDrugID");
			siaNeedDay = new StepString("NeedDay");
			siaNeedYear = new StepString("NeedYear");
			sipFrvichHivAvrt = new StepString("FrvichHivAvrt");
			sipMnnId = new StepString("MnnId");
			sipDrugformId = new StepString("DrugformId");
			sipDosageId = new StepString("DosageId");
		}

		/// <param name='apartment'>
		/// Указывает ссылку на контейнер, для которого создаётся сущность.
		/// Если параметр не указан, сущность не привязана к контейнеру,
		/// что равносильно вызову конструктора без параметров.
		/// </param>
		public static FRVICH_HIV_AVRT_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static GetInstance makes an unbound object;
			// otherwise the container makes it. A result of another class makes the cast throw.
			if (apartment == null)
				return (FRVICH_HIV_AVRT_DRUG)GetInstance(_Entity, isNew);
			else
				return (FRVICH_HIV_AVRT_DRUG)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name='apartment'>
		/// Указывает ссылку на контейнер, для которого создаётся сущность.
		/// Если параметр не указан, сущность не привязана к контейнеру,
		/// что равносильно вызову конструктора без параметров.
		/// </param>
		public static FRVICH_HIV_AVRT_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRVICH_HIV_AVRT_DRUG)GetInstance(_Entity, primaryKey);
			else
				return (FRVICH_HIV_AVRT_DRUG)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Keys into Fields: names prefixed with a give value fields, and names prefixed with p
		/// give entity references read through Value.
		/// </summary>
		public const string aFrvichHivAvrtDrugID = "FrvichHivAvrtDrugID";
		public const string aNeedDay = "NeedDay";
		public const string aNeedYear = "NeedYear";
		public const string pFrvichHivAvrt = "FrvichHivAvrt";
		public const string pMnnId = "MnnId";
		public const string pDrugformId = "DrugformId";
		public const string pDosageId = "DosageId";

		public const string ObjectDescription = @"Препарат в персонифицированной потребности ФРВИЧ";
		public const string _Entity = "AKUZ.FRVICH_HIV_AVRT_DRUG";

		public FRVICH_HIV_AVRT_DRUG() : base("AKUZ.FRVICH_HIV_AVRT_DRUG") { }
		protected FRVICH_HIV_AVRT_DRUG(string DataName) : base(DataName) { }
		/// <summary>
		/// Used by KernelGetObject below to build an instance bound to a description, container and
		/// key.
		/// </summary>
		protected FRVICH_HIV_AVRT_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected FRVICH_HIV_AVRT_DRUG(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVICH_HIV_AVRT_DRUG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRVICH_HIV_AVRT_DRUG(DataName);
		}

		public static readonly StepString siaFrvichHivAvrtDrugID;
		public static readonly StepString siaNeedDay;
		public static readonly StepString siaNeedYear;
		public static readonly StepString sipFrvichHivAvrt;
		public static readonly StepString sipMnnId;
		public static readonly StepString sipDrugformId;
		public static readonly StepString sipDosageId;

		public GuidField FrvichHivAvrtDrugID
		{
			get
			{
				return (GuidField)Fields[aFrvichHivAvrtDrugID];
			}
		}

		/// <summary>
		/// NeedDay and NeedYear are independent decimal fields; nothing here derives one from the
		/// other.
		/// </summary>
		public DecimalField NeedDay
		{
			get
			{
				return (DecimalField)Fields[aNeedDay];
			}
		}

		public DecimalField NeedYear
		{
			get
			{
				return (DecimalField)Fields[aNeedYear];
			}
		}

		public FRVICH_HIV_AVRT FrvichHivAvrt
		{
			get
			{
				// Typed as FRVICH_HIV_AVRT, the entity that exposes a FrvichHivAvrtDrugs child
				// list. The getter casts the field's Value, so a null Value returns null.
				return (FRVICH_HIV_AVRT)Fields[pFrvichHivAvrt].Value;
			}
			set
			{
				Fields[pFrvichHivAvrt].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_HVM101 MnnId
		{
			get
			{
				// MnnId, DrugformId and DosageId hold entity objects in Value, not raw ids;
				// assigning through a setter replaces the stored reference.
				return (EHR.Entities.EHR_RUS_HVM101)Fields[pMnnId].Value;
			}
			set
			{
				Fields[pMnnId].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_HVL287 DrugformId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVL287)Fields[pDrugformId].Value;
			}
			set
			{
				Fields[pDrugformId].Value = value;
			}
		}

		public EHR.Entities.EHR_RUS_HVD66 DosageId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVD66)Fields[pDosageId].Value;
			}
			set
			{
				Fields[pDosageId].Value = value;
			}
		}

	}
}

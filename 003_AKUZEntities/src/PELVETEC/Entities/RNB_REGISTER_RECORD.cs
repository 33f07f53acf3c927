/*
 * Defines a register record entity built on AMBULANCE_CARD_RECORD. It adds observation dates, a
 * stop reason, medical board details, a diagnosis code and text, and status choices. It also holds
 * references to an LPU_MAIN, a POST and two linked objects, plus a child list. Every field is
 * reached through the inherited Fields collection by a string attribute name, and the matching
 * StepString paths feed both GetRequiredAttributes and the error keys in InternalValidate.
 * Initialize presets the LPU and the Deleted flag. InternalValidate enforces conditional required
 * fields, and GetStyle turns the deleted flag, the cancel link and the accounting status into a
 * row colour.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using EHR.Entities;
using PriteTra.Description;
using System.Runtime.Serialization;
using FIAS.Entities;
using SELSARIA.Entities;
using PHARM.Entities;
using VMP.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class RNB_REGISTER_RECORD : AMBULANCE_CARD_RECORD
	{
		/// <summary>
		/// The public constructor binds the object to the _Entity name; the protected ones serve
		/// the framework's factory hooks and deserialization and pass their arguments unchanged to
		/// the base.
		/// </summary>
		public RNB_REGISTER_RECORD() : base(_Entity) { }
		
		protected RNB_REGISTER_RECORD(string DataName) : base(DataName) { }

		protected RNB_REGISTER_RECORD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {}

		protected RNB_REGISTER_RECORD(SerializationInfo info, StreamingContext context)
			: base(info, context) {}

		/// <summary>
		/// Both KernelGetObject overrides return a new RNB_REGISTER_RECORD, so objects produced
		/// through these hooks keep this concrete type instead of the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RNB_REGISTER_RECORD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RNB_REGISTER_RECORD(DataName);
		}
		
		#region Путевые константы
		
		/// <summary>
		/// These StepString wrappers around the attribute name constants below are the path keys
		/// used when listing required attributes and when filing validation errors. The prefix
		/// follows the field kind: a for plain value fields, ch for choice fields, p and l for
		/// single references and c for the child list.
		/// </summary>
		public static readonly StepString siaAddInfo = new StepString(aAddInfo);
		public static readonly StepString siaDnEstablishmentDate = new StepString(aDnEstablishmentDate);
		public static readonly StepString siaDnDeregistrationDate = new StepString(aDnDeregistrationDate);
		public static readonly StepString siaDeleted = new StepString(aDeleted);
		public static readonly StepString siaDeleteReason = new StepString(aDeleteReason);
		public static readonly StepString siaMedBoardNumber = new StepString(aMedBoardNumber);
		public static readonly StepString siaMedBoardDate = new StepString(aMedBoardDate);
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);
		public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);
		
		public static readonly StepString sichIdentifyWay = new StepString(chIdentifyWay);
		public static readonly StepString sichDnStopReason = new StepString(chDnStopReason);
		public static readonly StepString sichAccountingStatus = new StepString(chAccountingStatus);
		
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipDeregisterPost = new StepString(pDeregisterPost);
		public static readonly StepString silRnbCancelStatcontrol = new StepString(lRnbCancelStatcontrol);
		public static readonly StepString silNarcologyDispanserisationInit = new StepString(lNarcologyDispanserisationInit);
		public static readonly StepString sicRnbRegisterVisits = new StepString(cRnbRegisterVisits);

		#endregion

		public const string NotRegistered = "На учете у врача нарколога не состоит";
		public const string D_Observation = "Д-наблюдение";
		public const string RemovedFromObservation = "Снят с Д-наблюдения";
		public const string StatConrtol = "Стат-контроль";
		public const string RemovedFromStatConrtol = "Снят со стат-контроля";

		public PriteTra.Common.Fields.StringField AddInfo 
		{ 
			get { return (StringField)Fields[aAddInfo]; }
		}

		public PriteTra.Common.Fields.DateTimeField DnEstablishmentDate 
		{ 
			get { return (DateTimeField)Fields[aDnEstablishmentDate]; }
		}

		public PriteTra.Common.Fields.DateTimeField DnDeregistrationDate 
		{ 
			get { return (DateTimeField)Fields[aDnDeregistrationDate]; }
		}

		public PriteTra.Common.Fields.BoolField Deleted 
		{ 
			get { return (BoolField)Fields[aDeleted]; }
		}

		public PriteTra.Common.Fields.StringField DeleteReason 
		{ 
			get { return (StringField)Fields[aDeleteReason]; }
		}

		public PriteTra.Common.Fields.StringField MedBoardNumber 
		{ 
			get { return (StringField)Fields[aMedBoardNumber]; }
		}

		public PriteTra.Common.Fields.DateTimeField MedBoardDate 
		{ 
			get { return (DateTimeField)Fields[aMedBoardDate]; }
		}


		public PriteTra.Common.Fields.StringField MkbCode 
		{ 
			get { return (StringField)Fields[aMkbCode]; }
		}

		public PriteTra.Common.Fields.StringField MkbDesc 
		{ 
			get { return (StringField)Fields[aMkbDesc]; }
		}

		public PriteTra.Common.Fields.ChoiceField IdentifyWay 
		{ 
			get { return (ChoiceField)Fields[chIdentifyWay]; }
		}

		public PriteTra.Common.Fields.ChoiceField DnStopReason 
		{ 
			get { return (ChoiceField)Fields[chDnStopReason]; }
		}

		public PriteTra.Common.Fields.ChoiceField AccountingStatus 
		{ 
			get { return (ChoiceField)Fields[chAccountingStatus]; }
		}

		
		/// <summary>
		/// Reference properties get and set the referenced object through the field's Value. The
		/// typed value properties above instead return the field object itself, so callers test
		/// IsNull and read or set Value on it.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		
		public POST DeregisterPost
		{
			get { return (POST)Fields[pDeregisterPost].Value; }
			set { Fields[pDeregisterPost].Value = value; }
		}
		
		public RNB_CANCEL_STATCONTROL RnbCancelStatcontrol
		{
			get { return (RNB_CANCEL_STATCONTROL)Fields[lRnbCancelStatcontrol].Value; }
			set { Fields[lRnbCancelStatcontrol].Value = value; }
		}
		
		public NARCOLOGY_DISPANSERISATION_INIT NarcologyDispanserisationInit
		{
			get { return (NARCOLOGY_DISPANSERISATION_INIT)Fields[lNarcologyDispanserisationInit].Value; }
			set { Fields[lNarcologyDispanserisationInit].Value = value; }
		}
		
		/// <summary>
		/// Returns the field itself cast to ChildList, holding the child objects stored under
		/// RnbRegisterVisits.
		/// </summary>
		public ChildList RnbRegisterVisits
		{
			get { return (ChildList)Fields[cRnbRegisterVisits]; }
		}
		
		/// <summary>
		/// With an apartment the lookup goes through that apartment, otherwise through the
		/// inherited static GetInstance keyed by _Entity. The overload below loads by primaryKey
		/// instead of using the isNew flag. The cast throws InvalidCastException if the returned
		/// object is not an RNB_REGISTER_RECORD.
		/// </summary>
		public static RNB_REGISTER_RECORD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment != null)
				return (RNB_REGISTER_RECORD)apartment.GetInstance(_Entity, isNew);
			return (RNB_REGISTER_RECORD)GetInstance(_Entity, isNew);
		}

		public static RNB_REGISTER_RECORD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment != null)
				return (RNB_REGISTER_RECORD)apartment.GetInstance(_Entity, primaryKey);
			return (RNB_REGISTER_RECORD)GetInstance(_Entity, primaryKey);
		}

		public const string ObjectDescription = "Запись в РНБ регистре";

		public const string _Entity = "AKUZ.RNB_REGISTER_RECORD";

		/// <summary>
		/// Integer codes stored in the DnStopReason choice field; InternalValidate treats codes _0
		/// and _2 specially.
		/// </summary>
		public static class _DnStopReason 
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
		}

		public static class _IdentifyWay 
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}

		/// <summary>
		/// Codes for AccountingStatus; GetStyle colours _0 red and _1 green and gives no colour for
		/// _2 or _3.
		/// </summary>
		public static class _AccountingStatus 
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		/// <summary>
		/// Runs the base initialisation first, then presets the LPU from LocalConfiguration and
		/// sets Deleted to false, so GetStyle reads false rather than an unset flag.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			LpuMain = LocalConfiguration.LpuMain;
			Deleted.Value = false;
		}
		
		public const string aAddInfo = "AddInfo";
		public const string aDnEstablishmentDate = "DnEstablishmentDate";
		public const string aDnDeregistrationDate = "DnDeregistrationDate";
		public const string aDeleted = "Deleted";
		public const string aDeleteReason = "DeleteReason";
		public const string aMedBoardNumber = "MedBoardNumber";
		public const string aMedBoardDate = "MedBoardDate";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";
		public const string chIdentifyWay = "IdentifyWay";
		public const string chDnStopReason = "DnStopReason";
		public const string chAccountingStatus = "AccountingStatus";
		public const string pLpuMain = "LpuMain";
		public const string pDeregisterPost = "DeregisterPost";
		public const string lRnbCancelStatcontrol = "RnbCancelStatcontrol";
		public const string lNarcologyDispanserisationInit = "NarcologyDispanserisationInit";
		public const string cRnbRegisterVisits = "RnbRegisterVisits";
		
		/// <summary>
		/// The ValidationContext list names exactly the five fields InternalValidate reads, and the
		/// StyleContext list names exactly the three fields GetStyle reads, so a new field read in
		/// either method belongs in the matching list here. Other context types get only the base
		/// paths.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				paths.Add(siaPostingDate);
				paths.Add(siaDnDeregistrationDate);
				paths.Add(sichDnStopReason);
				paths.Add(siaMedBoardDate);
				paths.Add(siaMedBoardNumber);
			}
			else if (context is StyleContext)
			{
				paths.Add(siaDeleted);
				paths.Add(silRnbCancelStatcontrol);
				paths.Add(sichAccountingStatus);
			}
			return paths;
		}
		
		/// <summary>
		/// Starts from the base errors and adds three rules. PostingDate is always required. A
		/// deregistration date requires a stop reason. Stop reason codes _0 and _2 require both the
		/// medical board date and number. For example, a record with DnDeregistrationDate set and
		/// DnStopReason null gets one error on DnStopReason, and the board checks are skipped
		/// because they run only once a stop reason exists.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) 
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			
			if (PostingDate.IsNull)
			{
				errors[this, siaPostingDate] = "Обязательное поле";
			}
			
			if (!DnDeregistrationDate.IsNull && DnStopReason.IsNull)
			{
				errors[this, sichDnStopReason] = "Обязательное поле";
			}
			
			if (!DnStopReason.IsNull)
			{
				// Any other stop reason code leaves the board fields optional. The date is tested
				// with IsNull while the number is tested with IsEmpty.
				if (DnStopReason.Value == RNB_REGISTER_RECORD._DnStopReason._0 || DnStopReason.Value == RNB_REGISTER_RECORD._DnStopReason._2)
				{
					if (MedBoardDate.IsNull)
					{
						errors[this, siaMedBoardDate] = "Обязательное поле";
					}
					if (MedBoardNumber.IsEmpty)
					{
						errors[this, siaMedBoardNumber] = "Обязательное поле";
					}
				}
			}
			
			return errors;
		}
		
		/// <summary>
		/// Only the COLOR_TYPE style in the RnbRegistry context is handled; every other pair
		/// returns null. Checks run in priority order: deleted gives GRAY before anything else,
		/// then a linked RnbCancelStatcontrol gives GREEN, then AccountingStatus _0 gives RED and
		/// _1 gives GREEN. A deleted record with status _0 is therefore GRAY. A record with status
		/// _2, _3 or none, and no cancel link, gets null.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			if (styleType == "COLOR_TYPE" && context == "RnbRegistry")
			{
				if (Deleted.Value)
					return "GRAY";
				if (RnbCancelStatcontrol != null)
					return "GREEN";
				if (!AccountingStatus.IsNull)
				{
					if (AccountingStatus.Value == RNB_REGISTER_RECORD._AccountingStatus._0)
						return "RED";
					if (AccountingStatus.Value == RNB_REGISTER_RECORD._AccountingStatus._1)
						return "GREEN";
				}
			}
			return null;
		}
	}
}

/*
 * Defines the AKUZ.STATE data object and turns its attached address rows into search criteria.
 * Typed properties read and write the entity's Fields by the string names declared at the top. New
 * instances get defaults from LocalConfiguration. AddressCriteria is a computed attribute:
 * GetAddressCriteria builds it from StateAddresss and their house rows, and CalculateAttribute
 * stores it as XML. House, block and flat specs go through GetAddressList and GetHouseList; number
 * ranges become regular expressions through GetSearchPattern, Write, WriteRange and WriteRangeN.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
namespace AKUZ.Entities
{
	[Serializable]
	public partial class STATE : AKUZDataObject
	{
		/// <summary>
		/// Attribute names as the entity description knows them. The prefix follows the accessor
		/// kind below: a for plain fields, ch for the choice field, p for referenced objects, c for
		/// child lists. aAddressCriteria has no property; CalculateAttribute fills it.
		/// </summary>
		public const string aStateID = "StateID";
		public const string aStateNumber = "StateNumber";
		public const string aCriteria = "Criteria";
		public const string aOldCriteria = "OldCriteria";
		public const string aTFOMSCode = "TFOMSCode";
		public const string aActualDate = "ActualDate";
		public const string aRoomNumber = "RoomNumber";
		public const string aBeginDate = "BeginDate";
		public const string chStateProfile = "StateProfile";
		public const string pLpuMain = "LpuMain";
		public const string pDivision = "Division";
		public const string pResponsiblePost = "ResponsiblePost";
		public const string pEhrRusFl82iuutib = "EhrRusFl82iuutib";
		public const string cStatePosts = "StatePosts";
		public const string cStatePharmacys = "StatePharmacys";
		public const string cStateDairyCenters = "StateDairyCenters";
		public const string cStateAddresss = "StateAddresss";
		public const string aAddressCriteria = "AddressCriteria";
		/// <summary>Участок</summary>
		public const string ObjectDescription = "Участок";
		/// <summary>
		/// Entity name used by both GetInstance overloads and by the StateProfiles lookup; it
		/// matches the name the public constructor passes to the base.
		/// </summary>
		public const string _Entity = "AKUZ.STATE";

		/// <summary>
		/// Path-step forms of the same names, for the framework calls that take a StepString:
		/// Validate, GetRequiredAttributes, GetAttributeDescription.
		/// </summary>
		public static readonly StepString siaStateID = new StepString(aStateID);
		public static readonly StepString siaStateNumber = new StepString(aStateNumber);
		public static readonly StepString siaCriteria = new StepString(aCriteria);
		public static readonly StepString siaOldCriteria = new StepString(aOldCriteria);
		public static readonly StepString siaTFOMSCode = new StepString(aTFOMSCode);
		public static readonly StepString siaActualDate = new StepString(aActualDate);
		public static readonly StepString siaRoomNumber = new StepString(aRoomNumber);
		public static readonly StepString siaBeginDate = new StepString(aBeginDate);
		public static readonly StepString sichStateProfile = new StepString(chStateProfile);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipDivision = new StepString(pDivision);
		public static readonly StepString sipResponsiblePost = new StepString(pResponsiblePost);
		public static readonly StepString sipEhrRusFl82iuutib = new StepString(pEhrRusFl82iuutib);
		public static readonly StepString sicStatePosts = new StepString(cStatePosts);
		public static readonly StepString sicStatePharmacys = new StepString(cStatePharmacys);
		public static readonly StepString sicStateDairyCenters = new StepString(cStateDairyCenters);
		public static readonly StepString sicStateAddresss = new StepString(cStateAddresss);
		public static readonly StepString siaAddressCriteria = new StepString(aAddressCriteria);

		public STATE() : base("AKUZ.STATE")
		{
		}

		protected STATE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the KernelGetObject override below, which lets base code create STATE instances
		/// bound to a description, apartment and key.
		/// </summary>
		protected STATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; everything is restored by the base.
		/// </summary>
		protected STATE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook: base code calls this to create an instance of this subclass rather than a
		/// plain base object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STATE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so subclasses that pass their own name keep it in the
			// new instance.
			return new STATE(DataName);
		}

		/// <summary><para>[RU] GUID для кэширования (PK)</para><para>[EN] GUID for caching (PK)</para></summary>
		public GuidField StateID
		{
			// Returns the field object, not its value: callers read or assign through Value. If
			// the description gives this attribute another field type, the cast throws
			// InvalidCastException.
			get {return (GuidField)Fields[aStateID];}
		}

		/// <summary><para>[RU] Порядковый номер участка</para><para>[EN] State number</para></summary>
		public IntField StateNumber
		{
			get {return (IntField)Fields[aStateNumber];}
		}

		/// <summary><para>[RU] Критерии территории участка</para><para>[EN] State area criteria</para></summary>
		public StringField Criteria
		{
			get {return (StringField)Fields[aCriteria];}
		}

		/// <summary><para>[RU] Критерии старой территории</para><para>[EN] Old state criteria</para></summary>
		public StringField OldCriteria
		{
			get {return (StringField)Fields[aOldCriteria];}
		}

		public StringField TFOMSCode
		{
			get {return (StringField)Fields[aTFOMSCode];}
		}

		/// <summary>Дата, с которой начался набор критериев территорий, определенный в критерии Criteria</summary>
		public DateTimeField ActualDate
		{
			get {return (DateTimeField)Fields[aActualDate];}
		}

		/// <summary><para>[RU] Номер кабинета</para><para>[EN] Room number</para></summary>
		public StringField RoomNumber
		{
			get {return (StringField)Fields[aRoomNumber];}
		}

		/// <summary><para>[RU] Дата утверждения участка на должность</para><para>[EN] State approval date</para></summary>
		public DateTimeField BeginDate
		{
			get {return (DateTimeField)Fields[aBeginDate];}
		}

		/// <summary><para>[RU] Профиль участка</para><para>[EN] State profile</para></summary>
		public ChoiceField StateProfile
		{
			get {return (ChoiceField)Fields[chStateProfile];}
		}

		public LPU_MAIN LpuMain
		{
			// Reference properties unwrap the field's Value and cast it to the entity type; the
			// setter assigns the object straight into that field.
			get {return (LPU_MAIN)Fields[pLpuMain].Value;}
			set {Fields[pLpuMain].Value = value;}
		}

		public DIVISION Division
		{
			get {return (DIVISION)Fields[pDivision].Value;}
			set {Fields[pDivision].Value = value;}
		}

		public POST ResponsiblePost
		{
			get {return (POST)Fields[pResponsiblePost].Value;}
			set {Fields[pResponsiblePost].Value = value;}
		}

		public EHR.Entities.EHR_RUS_FL82IUUTIB EhrRusFl82iuutib
		{
			get {return (EHR.Entities.EHR_RUS_FL82IUUTIB)Fields[pEhrRusFl82iuutib].Value;}
			set {Fields[pEhrRusFl82iuutib].Value = value;}
		}

		public ChildList StatePosts
		{
			// The child collection is the field itself; GetAddressCriteria enumerates
			// StateAddresss as STATE_ADDRESS items.
			get {return (ChildList)Fields[cStatePosts];}
		}

		public ChildList StatePharmacys
		{
			get {return (ChildList)Fields[cStatePharmacys];}
		}

		public ChildList StateDairyCenters
		{
			get {return (ChildList)Fields[cStateDairyCenters];}
		}

		/// <summary><para>[RU] Дополнительные адреса</para><para>[EN] StateAddresss</para></summary>
		public ChildList StateAddresss
		{
			get {return (ChildList)Fields[cStateAddresss];}
		}

		/// <summary><para>[RU] Возвращает новый экземпляр сущности или загруженную из базы</para><para>[RU] Returns a new entity instance or loaded from database</para></summary>
		public static STATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static BaseObject factory is used; otherwise the object is
			// created inside the given apartment. A bool argument binds to this overload, so
			// GetInstance(true) makes a new instance rather than loading key true.
			if(apartment == null)
				return (STATE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (STATE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary><para>[RU] Возвращает загруженный из базы экземпляр сущности</para><para>[RU] Returns loaded from database entity instance</para></summary>
		public static STATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key, with the same apartment rule as the overload above.
			if(apartment == null)
				return (STATE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (STATE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Fills defaults for a new object, after the base has set up its fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// LpuMain and BeginDate always come from LocalConfiguration; BeginDate keeps only the
			// date part of GetDateTime.
			LpuMain = LocalConfiguration.LpuMain;
			BeginDate.Value = LocalConfiguration.GetDateTime().Date;
			// With no configured branch, StateProfile is left unset.
			if(LocalConfiguration.Branch != null)
			{
				switch(LocalConfiguration.Branch.Category.Value)
				{
					case (int)LPU_BRANCH.BRANCH_TYPE._1:
						// Same rule as the default case: LPU_TYPE._1 gives profile _2, any other
						// type gives profile _1.
						StateProfile.Value = (LocalConfiguration.Branch.LpuType.Value == (int)LPU_BRANCH.LPU_TYPE._1 ? (int)_StateProfile._2 : (int)_StateProfile._1);
						break;
					case (int)LPU_BRANCH.BRANCH_TYPE._3:
						// Branch categories _3 and _4 get fixed profiles (_32 and _6) whatever the
						// LPU type.
						StateProfile.Value = (int)_StateProfile._32;
						break;
					case (int)LPU_BRANCH.BRANCH_TYPE._4:
						StateProfile.Value = (int)_StateProfile._6;
						break;
					default:
						StateProfile.Value = LocalConfiguration.Branch.LpuType.Value == (int)LPU_BRANCH.LPU_TYPE._1 ? (int)_StateProfile._2 : (int)_StateProfile._1;
						break;
				}
			}
		}

		/// <summary>
		/// Base checks come first, and their errors are returned together with those from
		/// StateAddresss.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// Validates the StateAddresss children into the same collection; GetRequiredAttributes
			// adds the address attributes for a ValidationContext to match.
			Validate(context, sicStateAddresss, errors);
			return errors;
		}

		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only AddressCriteria is computed here; every other attribute goes to the base.
			if(of.Description.Name == aAddressCriteria)
			{
				// Zero address rows gives null rather than an empty Or criteria.
				if(StateAddresss.Count > 0)
				{
					// Criteria paths are rooted at PATIENT.sipAddressReal, so the stored XML
					// filters patients by their real address; XmlHRSerializer writes it as the
					// stored string.
					Criteria criteria = GetAddressCriteria(new Path(PATIENT.sipAddressReal));
					XmlHRSerializer xml = new XmlHRSerializer();
					of.Value = xml.WriteXml(criteria);
				}
				else
					of.Value = null;
			}
			else
				base.CalculateAttribute(of, step);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rAttr = base.GetRequiredAttributes(context);
			// A style context needs StateProfile, which GetStyle reads; a validation context pulls
			// in the required attributes of AKUZ.STATE_ADDRESS under the StateAddresss path.
			if(context is StyleContext)
				rAttr.Add(sichStateProfile);
			else if(context is ValidationContext)
				rAttr.GetCollection(sicStateAddresss).Add(GetRequiredAttributes("AKUZ.STATE_ADDRESS", context));
			return rAttr;
		}

		public override string GetStyle(string styleType, string context)
		{
			// Only COLOR_TYPE is handled here: profile _99 gives "RED"; a null or any other
			// profile gives null, the same as no style.
			if(styleType == "COLOR_TYPE")
			{
				if(!StateProfile.IsNull && StateProfile.Value == (int)_StateProfile._99)
					return "RED";
				else
					return null;
			}
			else
				return base.GetStyle(styleType, context);
		}

		/// <summary>
		/// Builds an Or over the address rows. Each row contributes one nested criteria: the most
		/// specific of Street, District or City, plus, when its house rows yield anything, an Or
		/// group of house, block and flat conditions. A null or empty path leaves the attribute
		/// paths relative to PATIENT_ADDRESS; otherwise each is prefixed with path.
		/// </summary>
		public Criteria GetAddressCriteria(Path path)
		{
			Path streetPath = new Path(PATIENT_ADDRESS.sipStreet);
			Path districtPath = new Path(PATIENT_ADDRESS.sipDistrict);
			Path cityPath = new Path(PATIENT_ADDRESS.sipCity);
			if(path != null && path.Count > 0)
			{
				streetPath = path.Add(true, new[] {streetPath});
				districtPath = path.Add(true, new[] {districtPath});
				cityPath = path.Add(true, new[] {cityPath});
			}
			// Outer Or: a patient address matches the state if it matches any one row.
			Criteria criteria = new Criteria(ConditionType.Or);
			foreach(STATE_ADDRESS sa in StateAddresss)
			{
				Criteria cSA = new Criteria();
				criteria.Add(cSA);
				// Only one place level is used per row: Street wins over District, District over
				// City. A row with none of them has no place condition, only its house conditions.
				if(sa.Street != null)
					cSA.Add(new Criterion(streetPath, new BaseObjectOperand(sa.Street)));
				else if(sa.District != null)
					cSA.Add(new Criterion(districtPath, new BaseObjectOperand(sa.District)));
				else if(sa.City != null)
					cSA.Add(new Criterion(cityPath, new BaseObjectOperand(sa.City)));
				// Each house row adds alternatives to this Or group; a row that yields nothing
				// adds nothing.
				Criteria cSAH = new Criteria(ConditionType.Or);
				foreach(STATE_ADDRESS_HOUSE sah in sa.StateAddressHouses)
				{
					List<string> houses = null, housePatterns = null, blocks, blockPatterns = null, flats, flatPatterns = null;
					// An empty House or "*" means no house limit, so the row falls through to
					// blocks or flats.
					if(!sah.House.IsEmpty && sah.House.Value != "*")
					{
						Path housePath = new Path(PATIENT_ADDRESS.siaHouse);
						if(path != null && path.Count > 0)
							housePath = path.Add(true, new[] {housePath});
						houses = GetAddressList(sah.House.Value, out housePatterns);
					}
					// Reset for each row so values from the previous house row are not reused.
					blocks = null;
					blockPatterns = null;
					if(!sah.Block.IsEmpty)
					{
						Path blockPath = new Path(PATIENT_ADDRESS.siaBlock);
						if(path != null && path.Count > 0)
							blockPath = path.Add(true, new[] {blockPath});
						// "-" stays a literal list entry; GetBlocksCriteria matches it as an empty
						// block.
						if(sah.Block.Value == "-")
							blocks = new List<string>{sah.Block.Value};
						else
							blocks = GetAddressList(sah.Block.Value, out blockPatterns);
					}
					flats = null;
					flatPatterns = null;
					if(!sah.Flat.IsEmpty)
					{
						Path flatPath = new Path(PATIENT_ADDRESS.siaFlat);
						if(path != null && path.Count > 0)
							flatPath = path.Add(true, new[] {flatPath});
						flats = GetAddressList(sah.Flat.Value, out flatPatterns);
					}
					// GetAddressList returns a null list when a value holds only ranges, so the
					// patterns are checked as well. The most specific level present decides the
					// builder, and that builder nests the lower levels.
					if(houses != null || housePatterns != null)
						foreach(Lexem criteria1 in GetHousesCriteria(path, houses, blocks, flats, housePatterns, blockPatterns, flatPatterns))
							cSAH.Add(criteria1);
					else if(blocks != null || blockPatterns != null)
						foreach(Lexem criteria1 in GetBlocksCriteria(path, blocks, flats, blockPatterns, flatPatterns))
							cSAH.Add(criteria1);
					else if(flats != null || flatPatterns != null)
						foreach(Lexem criteria1 in GetFlatsCriteria(path, flats, flatPatterns))
							cSAH.Add(criteria1);
				}
				// A row whose house rows gave nothing is not restricted by house, block or flat.
				if(cSAH.Count > 0)
					cSA.Add(cSAH);
			}
			return criteria;
		}

		/// <summary>
		/// Returns one lexem per exact house and per house range pattern. With no block or flat
		/// limits, each is a bare condition. Otherwise each becomes a criteria holding the house
		/// condition plus an Or of block conditions, or of flat conditions when there are no
		/// blocks. Example: houses ["5"], blocks ["1","2"] gives one criteria: house = 5 with an Or
		/// of block = 1 and block = 2.
		/// </summary>
		private static Lexem[] GetHousesCriteria(Path path, List<string> houses, List<string> blocks, List<string> flats, List<string> housePatterns, List<string> blockPatterns, List<string> flatPatterns)
		{
			Path housePath = new Path(PATIENT_ADDRESS.siaHouse);
			if(path != null && path.Count > 0)
				housePath = path.Add(true, new[] {housePath});
			List<Lexem> lexems = new List<Lexem>();
			// Exact houses are compared by equality with a constant.
			if(houses != null)
			{
				foreach(string house in houses)
				{
					if(blocks == null && flats == null && blockPatterns == null && flatPatterns == null)
					{
						lexems.Add(new Criterion(housePath, new ConstOperand(house)));
					}
					else
					{
						Criteria cH = new Criteria();
						lexems.Add(cH);
						cH.Add(new Criterion(housePath, new ConstOperand(house)));
						if(blocks != null || blockPatterns != null)
						{
							Criteria cB = new Criteria(ConditionType.Or);
							cH.Add(cB);
							foreach(Lexem criteria in GetBlocksCriteria(path, blocks, flats, blockPatterns, flatPatterns))
								cB.Add(criteria);
						}
						else if(flats != null || flatPatterns != null)
						{
							Criteria cF = new Criteria(ConditionType.Or);
							cH.Add(cF);
							foreach(Lexem criteria in GetFlatsCriteria(path, flats, flatPatterns))
								cF.Add(criteria);
						}
					}
				}
			}
			// Ranges are matched by the RegularExpression expression over the pattern and house
			// path, with the condition that its result is not 0.
			if(housePatterns != null)
			{
				foreach(string housePattern in housePatterns)
				{
					if(blocks == null && flats == null && blockPatterns == null && flatPatterns == null)
					{
						lexems.Add(new Criterion(new RegularExpression(new LexemList {new ConstOperand(housePattern), housePath}), new ConstOperand(0), CriterionOperator.NotEqual));
					}
					else
					{
						Criteria cH = new Criteria();
						lexems.Add(cH);
						cH.Add(new Criterion(new RegularExpression(new LexemList {new ConstOperand(housePattern), housePath}), new ConstOperand(0), CriterionOperator.NotEqual));
						if(blocks != null || blockPatterns != null)
						{
							Criteria cB = new Criteria(ConditionType.Or);
							cH.Add(cB);
							foreach(Lexem criteria in GetBlocksCriteria(path, blocks, flats, blockPatterns, flatPatterns))
								cB.Add(criteria);
						}
						else if(flats != null || flatPatterns != null)
						{
							Criteria cF = new Criteria(ConditionType.Or);
							cH.Add(cF);
							foreach(Lexem criteria in GetFlatsCriteria(path, flats, flatPatterns))
								cF.Add(criteria);
						}
					}
				}
			}
			return lexems.ToArray();
		}

		/// <summary>
		/// Same layout as GetHousesCriteria one level down: each block or block pattern, alone or
		/// nested with an Or of flat conditions.
		/// </summary>
		private static Lexem[] GetBlocksCriteria(Path path, List<string> blocks, List<string> flats, List<string> blockPatterns, List<string> flatPatterns)
		{
			Path blockPath = new Path(PATIENT_ADDRESS.siaBlock);
			if(path != null && path.Count > 0)
				blockPath = path.Add(true, new[] {blockPath});
			List<Lexem> lexems = new List<Lexem>();
			if(blocks != null)
			{
				foreach(string block in blocks)
				{
					if(flats == null && flatPatterns == null)
					{
						// The "-" marker compares against an empty string, so it selects addresses
						// with no block.
						lexems.Add(new Criterion(blockPath, new ConstOperand(block == "-" ? string.Empty : block)));
					}
					else
					{
						Criteria cB = new Criteria();
						lexems.Add(cB);
						cB.Add(new Criterion(blockPath, new ConstOperand(block == "-" ? string.Empty : block)));
						Criteria cF = new Criteria(ConditionType.Or);
						cB.Add(cF);
						foreach(Lexem criteria in GetFlatsCriteria(path, flats, flatPatterns))
							cF.Add(criteria);
					}
				}
			}
			if(blockPatterns != null)
			{
				foreach(string blockPattern in blockPatterns)
				{
					if(flats == null && flatPatterns == null)
					{
						lexems.Add(new Criterion(new RegularExpression(new LexemList {new ConstOperand(blockPattern), blockPath}), new ConstOperand(0), CriterionOperator.NotEqual));
					}
					else
					{
						Criteria cB = new Criteria();
						lexems.Add(cB);
						cB.Add(new Criterion(new RegularExpression(new LexemList {new ConstOperand(blockPattern), blockPath}), new ConstOperand(0), CriterionOperator.NotEqual));
						Criteria cF = new Criteria(ConditionType.Or);
						cB.Add(cF);
						foreach(Lexem criteria in GetFlatsCriteria(path, flats, flatPatterns))
							cF.Add(criteria);
					}
				}
			}
			return lexems.ToArray();
		}

		/// <summary>
		/// The lowest level: one equality per flat and one regular-expression condition per flat
		/// range, with nothing nested.
		/// </summary>
		private static Lexem[] GetFlatsCriteria(Path path, List<string> flats, List<string> flatPatterns)
		{
			Path flatPath = new Path(PATIENT_ADDRESS.siaFlat);
			if(path != null && path.Count > 0)
				flatPath = path.Add(true, new[] {flatPath});
			List<Lexem> lexems = new List<Lexem>();
			if(flats != null)
			{
				foreach(string flat in flats)
				{
					lexems.Add(new Criterion(flatPath, new ConstOperand(flat)));
				}
			}
			if(flatPatterns != null)
			{
				foreach(string flatPattern in flatPatterns)
				{
					lexems.Add(new Criterion(new RegularExpression(new LexemList {new ConstOperand(flatPattern), flatPath}), new ConstOperand(0), CriterionOperator.NotEqual));
				}
			}
			return lexems.ToArray();
		}

		/// <summary>
		/// Parses a comma-separated spec after removing all spaces. A plain item or an item with
		/// "-" is read for all numbers; "н(...)" reads the bracket content for odd numbers only and
		/// "ч(...)" for even, with the prefix compared case-insensitively. Example: "1, 3-7,
		/// н(11-15)" returns ["1"] and patterns for 3-7 (all) and 11-15 (odd). Returns null when no
		/// exact values remain; patterns stays null unless a range was read.
		/// </summary>
		public static List<string> GetAddressList(string address, out List<string> patterns)
		{
			patterns = null;
			// A value of only spaces is empty here, so it returns null with no patterns.
			string normalize = address.Replace(" ", "");
			if(normalize.Length == 0)
				return null;
			List<string> list = new List<string>();
			foreach(string value in normalize.Split(','))
			{
				if(value.Length > 0)
				{
					// "н(11-15)" splits into "н", "11-15" and an empty tail; without brackets
					// there is one part.
					string[] values = value.Split('(', ')');
					if(values.Length > 1)
					{
						// Anything but prefix(content) with nothing after the closing bracket, or
						// any other prefix, is dropped without error.
						if(values.Length == 3 && values[2].Length == 0 && values[1].Length > 0)
						{
							if(StringComparer.OrdinalIgnoreCase.Compare(values[0], "н") == 0)
								GetHouseList(values[1], Interval.Odd, list, ref patterns);
							else if(StringComparer.OrdinalIgnoreCase.Compare(values[0], "ч") == 0)
								GetHouseList(values[1], Interval.Even, list, ref patterns);
						}
					}
					else
						GetHouseList(values[0], Interval.All, list, ref patterns);
				}
			}
			if(list.Count > 0)
				return list;
			else
				return null;
		}

		/// <summary>
		/// Adds a single value to list, skipping duplicates, or a "start-end" range to patterns.
		/// Parity matters only for ranges: a single value under н or ч is added as is.
		/// </summary>
		private static void GetHouseList(string houses, Interval interval, List<string> list, ref List<string> patterns)
		{
			string[] values = houses.Split('-');
			if(values.Length > 1)
			{
				int start, end;
				// A range counts only with exactly two non-empty integer parts; "5-", "-5",
				// "1-2-3" or "12-а" are dropped without error.
				if(values.Length == 2 && values[0].Length > 0 && values[1].Length > 0 && int.TryParse(values[0], out start) && int.TryParse(values[1], out end))
				{
					// A reversed range throws rather than being swapped.
					if(start > end)
						throw new Exception(string.Format("Параметры начала({0}) и окончания({1}) диапазона указаны неверно! Текущее значение: {2}", start, end, houses));
					// End values above 999 throw: GetSearchPattern works with at most three
					// digits.
					if(end.ToString().Length > 3)
						throw new Exception("Превышен максимальный предел диапазона поиска. Текущее значение: " + houses);
					if(patterns == null)
						patterns = new List<string>();
					patterns.Add(GetSearchPattern(start, end, interval));
				}
			}
			else if(!list.Contains(values[0]))
				list.Add(values[0]);
		}

		/// <summary>
		/// Builds a regular expression for the whole numbers from left to right with the given
		/// parity, one bracket per digit position. If the two numbers have the same digit count and
		/// differ only in the last digit, or are equal, one shared-prefix term is written.
		/// Otherwise it writes alternatives from low to high: left's last digit up to 9, the
		/// middle-digit spans, the full leading-digit spans, and right's final span. Example 12-34
		/// all gives \b(1[2-9]|2[0-9]|3[0-4])\b; 12-34 even gives \b(1[2468]|2[02468]|3[024])\b.
		/// </summary>
		private static string GetSearchPattern(int left, int right, Interval interval)
		{
			// rStr holds left's digits and lStr right's; the arrays below follow that, so leftI is
			// left and rightI is right.
			string rStr = left.ToString();
			string lStr = right.ToString();
			StringBuilder start = new StringBuilder("\\b(");
			int[] leftI = new int[rStr.Length];
			int[] rightI = new int[lStr.Length];
			// right has at least as many digits as left, so one loop over right's length fills
			// both.
			for(int i = 0; i < lStr.Length; i++)
			{
				if(i < rStr.Length)
					leftI[i] = int.Parse(rStr[i].ToString());
				rightI[i] = int.Parse(lStr[i].ToString());
			}
			StringBuilder sb1 = new StringBuilder();
			// n becomes the count of leading digits the two numbers share, and sb1 holds them.
			if(leftI.Length == rightI.Length)
			{
				int n;
				for(n = 0; n < leftI.Length; n++)
				{
					if(!object.Equals(leftI[n], rightI[n]))
						break;
					sb1.Append(string.Format("{0}", leftI[n]));
				}
				// Only a difference in the last digit, or no difference (n equal to the length),
				// keeps the one-term form; 12-15 gives 1[2-5], 7-7 gives 7. An earlier difference
				// clears sb1 and moves to the alternatives below.
				if(n >= leftI.Length - 1 || leftI.Length == 1)
				{
					if(n != leftI.Length)
						Write(leftI[leftI.Length - 1], rightI[leftI.Length - 1], sb1, interval);
				}
				else
					sb1.Remove(0, sb1.Length);
			}
			// An empty sb1 means the alternatives are needed; each starts with "|" and the leading
			// one is dropped at the end.
			if(sb1.Length > 0)
				start.Append(sb1);
			else
			{
				// First alternative: left's leading digits, then its last digit up to 9, e.g.
				// 1[2-9] for 12-34. An even-only range whose left ends in 9 has no number here, so
				// the alternative is left out.
				if(interval != Interval.Even || leftI[leftI.Length - 1] != 9)
				{
					for(int i = 0; i < leftI.Length - 1; i++)
						start.Append(string.Format("{0}", leftI[i]));
					Write(leftI[leftI.Length - 1], 9, start, interval);
				}
				// Three-digit right only. With the same hundreds digit it covers the tens strictly
				// between: 123-156 adds |1[34][0-9]. Otherwise it covers the rest of left's
				// hundred (45-230 adds |[5-9][0-9]), unless left's tens digit is already 9.
				if(rightI.Length > 2)
				{
					if(leftI.Length == rightI.Length && leftI[0] == rightI[0])
					{
						if(leftI[1] + 1 < rightI[1])
						{
							start.Append(string.Format("|{0}", leftI[0]));
							if(leftI[1] + 2 == rightI[1])
								start.Append(string.Format("{0}", leftI[1] + 1));
							else if(leftI[1] + 3 == rightI[1])
								start.Append(string.Format("[{0}{1}]", leftI[1] + 1, leftI[1] + 2));
							else
								start.Append(string.Format("[{0}-{1}]", leftI[1] + 1, rightI[1] - 1));
							WriteRange(0, 9, start, interval);
						}
					}
					else if(leftI.Length < 2 || leftI[leftI.Length - 2] < 9)
					{
						// A one-digit left starts this span at 10; a longer left starts at its
						// next tens digit.
						start.Append("|");
						for(int i = 0; i < leftI.Length - 2; i++)
							start.Append(string.Format("{0}", leftI[i]));
						Write(leftI.Length < 2 ? 1 : leftI[leftI.Length - 2] + 1, 9, start, Interval.All);
						WriteRange(0, 9, start, interval);
					}
				}
				// Whole leading-digit spans strictly between the two: with a shorter left they run
				// from 1 to right's first digit minus 1 (5-34 adds |[12][0-9], 45-230 adds
				// |1[0-9][0-9]); with equal lengths they lie between the two first digits (12-45
				// adds |[23][0-9]).
				if((leftI.Length < rightI.Length && rightI[0] > 1) || leftI[0] + 1 < rightI[0])
				{
					start.Append("|");
					if(leftI.Length < rightI.Length)
					{
						if(rightI[0] - 1 == 1)
							start.Append("1");
						else if(rightI[0] - 1 == 2)
							start.Append("[12]");
						else if(rightI[0] - 1 > 2)
							start.Append(string.Format("[1-{0}]", rightI[0] - 1));
					}
					else if(leftI[0] + 1 == rightI[0] - 1)
						start.Append(string.Format("{0}", leftI[0] + 1));
					else if(leftI[0] + 2 == rightI[0] - 1)
						start.Append(string.Format("[{0}{1}]", leftI[0] + 1, leftI[0] + 2));
					else
						start.Append(string.Format("[{0}-{1}]", leftI[0] + 1, rightI[0] - 1));
					if(rightI.Length > 2)
						start.Append("[0-9]");
					WriteRange(0, 9, start, interval);
				}
				// Three-digit right with a non-zero tens digit: covers right's hundred below its
				// tens digit, e.g. 45-230 adds |2[0-2][0-9].
				if(rightI.Length > 2 && rightI[1] > 0)
				{
					if(leftI.Length == rightI.Length && leftI[0] == rightI[0])
					{
						if(leftI[1] + 1 < rightI[1])
						{
							start.Append(string.Format("|{0}", rightI[0]));
							if(leftI[1] + 2 == rightI[1])
								start.Append(string.Format("{0}", leftI[1] + 1));
							else if(leftI[1] + 3 == rightI[1])
								start.Append(string.Format("[{0}{1}]", leftI[1] + 1, leftI[1] + 2));
							else
								start.Append(string.Format("[{0}-{1}]", leftI[1] + 1, rightI[1] - 1));
							WriteRange(0, 9, start, interval);
						}
					}
					else
					{
						start.Append(string.Format("|{0}", rightI[0]));
						if(rightI[1] < 2)
							start.Append("[0]");
						else
							start.Append(string.Format("[0-{0}]", rightI[1] - 1));
						WriteRange(0, 9, start, interval);
					}
				}
				// Last alternative: right's leading digits, then its last digit from 0 upward. A
				// last digit of 0 is written as a literal 0, and an odd-only range leaves it out.
				if(rightI[rightI.Length - 1] != 0 || interval != Interval.Odd)
				{
					start.Append("|");
					for(int i = 0; i < rightI.Length - 1; i++)
						start.Append(string.Format("{0}", rightI[i]));
					if(rightI[rightI.Length - 1] == 0)
						start.Append("0");
					else if(rightI[rightI.Length - 1] == 1)
						WriteRangeN(0, 1, start, interval);
					else
						WriteRange(0, rightI[rightI.Length - 1], start, interval);
				}
				// Drops the "|" left at the front when the first alternative was skipped for an
				// even range.
				start.Replace("(|", "(");
			}
			// Word boundaries around the group keep the digits from matching inside a longer run
			// of word characters.
			start.Append(")\\b");
			return start.ToString();
		}

		/// <summary>
		/// Writes one digit position covering left to right: one digit as [d], two adjacent digits
		/// through WriteRangeN, a wider span through WriteRange. The two parity-aware writers apply
		/// the Interval.
		/// </summary>
		private static void Write(int left, int right, StringBuilder sb1, Interval interval)
		{
			if(left == right)
			{
				sb1.Append(string.Format("[{0}]", left));
				return;
			}
			if(left == right - 1)
			{
				WriteRangeN(left, right, sb1, interval);
				return;
			}
			else
				WriteRange(left, right, sb1, interval);
		}

		/// <summary>
		/// For all numbers it writes a [start-end] class; for even or odd it lists the matching
		/// digits, e.g. 0-9 odd gives [13579].
		/// </summary>
		private static void WriteRange(int start, int end, StringBuilder sb, Interval interval)
		{
			switch(interval)
			{
				case Interval.All:
					sb.Append(string.Format("[{0}-{1}]", start, end));
					break;
				case Interval.Even:
					sb.Append("[");
					for(int i = start; i <= end; i++)
						if(i % 2 == 0)
							sb.Append(string.Format("{0}", i));
					sb.Append("]");
					break;
				case Interval.Odd:
					sb.Append("[");
					for(int i = start; i <= end; i++)
						if(i % 2 == 1)
							sb.Append(string.Format("{0}", i));
					sb.Append("]");
					break;
			}
		}

		/// <summary>
		/// Two adjacent digits: all numbers keep both, as in [01]; even or odd keeps just the one
		/// of that parity.
		/// </summary>
		private static void WriteRangeN(int start, int end, StringBuilder sb, Interval interval)
		{
			switch(interval)
			{
				case Interval.All:
					sb.Append(string.Format("[{0}{1}]", start, end));
					break;
				case Interval.Even:
					sb.Append(string.Format("[{0}]", start % 2 == 0 ? start : end));
					break;
				case Interval.Odd:
					sb.Append(string.Format("[{0}]", start % 2 == 1 ? start : end));
					break;
			}
		}

		/// <summary>
		/// Profile code-to-name cache, built on first use from the StateProfile choice description
		/// and kept for the life of the type.
		/// </summary>
		private static SortedList<int, string> stateProfiles;
		private static SortedList<int, string> StateProfiles
		{
			get
			{
				if(stateProfiles == null)
				{
					stateProfiles = new SortedList<int, string>();
					// The pairs come from the entity description, not from the _StateProfile
					// constants, so names follow that description.
					IEnumerator<KeyValuePair<int, string>> e = ((IChoiceAttributeDescription)BaseObject.GetObjectDescription(_Entity).GetAttributeDescription(sichStateProfile, false)).Pairs;
					while(e.MoveNext())
						stateProfiles.Add(e.Current.Key, e.Current.Value);
				}
				return stateProfiles;
			}
		}

		/// <summary>
		/// Codes missing from the description return a fixed not-found text instead of null.
		/// </summary>
		public static string GetStateProfileName(int stateProfile)
		{
			string name;
			if(!StateProfiles.TryGetValue(stateProfile, out name))
				name = "Профиль не найден";
			return name;
		}

		/// <summary>
		/// The district profiles whose patients a card's own district link gives (the state passport's card filter): the
		/// doctor's district, a therapeutic one (code 1, the profile a new district of an adults' clinic gets), and the
		/// paramedic's, an adults' paramedic district (code 36). Ours: the tree names no code for them.
		/// </summary>
		public const int STATE_PROFILE_DOCTOR = _StateProfile._1;
		public const int STATE_PROFILE_PARAMEDIC = _StateProfile._36;

		/// <summary>
		/// Which numbers a range keeps: all, even or odd; GetAddressList picks it from the item's
		/// prefix.
		/// </summary>
		private enum Interval { All, Even, Odd }

		/// <summary>
		/// Choice codes for StateProfile; Initialize and GetStyle compare the field's value with
		/// these.
		/// </summary>
		public static class _StateProfile
		{
			/// <summary>Терапевтический участок (ПТУ)</summary>
			public const int _1 = 1;
			/// <summary>Участок врача общей практики (ВОП)</summary>
			public const int _2 = 2;
			/// <summary>Участковый фтизиатр</summary>
			public const int _6 = 6;
			/// <summary>Дерматовенерологический участок</summary>
			public const int _12 = 12;
			/// <summary>Психоневрологический участок</summary>
			public const int _15 = 15;
			/// <summary>Педиатрический участок (ППУ)</summary>
			public const int _18 = 18;
			/// <summary>Педиатрический участок для врача общей практики</summary>
			public const int _19 = 19;
			/// <summary>Терапевтический участок с детской поликлиникой</summary>
			public const int _24 = 24;
			/// <summary>Участок фельдшерский с ГВ (выполнение норматива по УВД)</summary>
			public const int _26 = 26;
			/// <summary>Акушерский участок</summary>
			public const int _32 = 32;
			/// <summary>Онкологический участок</summary>
			public const int _33 = 33;
			/// <summary>Взрослый фельдшерский участок</summary>
			public const int _36 = 36;
			/// <summary>Участок для приписки</summary>
			public const int _39 = 39;
			/// <summary>Хирургический участок</summary>
			public const int _51 = 51;
			/// <summary>Консультативный участок</summary>
			public const int _79 = 79;
			/// <summary>Уролог - андролог</summary>
			public const int _89 = 89;
			/// <summary>Инфекционист</summary>
			public const int _95 = 95;
			/// <summary>Прочие участки</summary>
			public const int _99 = 99;
		}
	}
}

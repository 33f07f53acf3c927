/*
 * Defines the medical organisation entity as a typed view over the field collection that
 * AKUZDataObject owns. Each name constant keys an entry in Fields, each property casts either that
 * entry or its Value, and each StepString wraps the same name as a path. Instances come from the
 * static GetInstance overloads, which go through an Apartment when one is given, and the base
 * calls KernelGetObject to build this concrete type. Initialize sets starting values,
 * GetRequiredAttributes and InternalValidate add required paths and format checks, and
 * CalculateAttribute fills the current-licence attribute.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	using VCLib.Expressions;

	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;

	
	/// <summary>Медицинская организация</summary>
	[Serializable]
	public class LPU_MAIN : AKUZDataObject
	{
		#region  Constants
		/// <summary>Название медицинской организации</summary>
		public const string aName = @"Name";

		/// <summary>Дата добавления (создания)</summary>
		public const string aDateAdd = @"DateAdd";

		/// <summary>Дата исключения</summary>
		public const string aDateRemove = @"DateRemove";
		
		/// <summary>
		/// Plain string form of an address. It is kept apart from the Address reference field, and
		/// InternalValidate does not check it.
		/// </summary>
		public const string aAddressString = @"AddressString";
		
		/// <summary>Полное название МО</summary>
		public const string aNameFull = @"NameFull";
		
		/// <summary>Код</summary>
		public const string aCode = @"Code";

		/// <summary>Можно выписывать рецепты</summary>
		public const string aCanWriteRecipe = @"CanWriteRecipe";
		
		/// <summary>Код ОГРН</summary>
		public const string aOGRNCode = @"OGRNCode";

		/// <summary>
		/// Name of the GUID-typed field exposed by LpuID. No default, check or required-path entry
		/// in this class touches it.
		/// </summary>
		public const string aLpuID = @"LpuID";
		
		/// <summary>ID в ВМП WebAPI</summary>
		public const string aTFomsCode = @"TFomsCode";
		
		/// <summary>Главный врач</summary>
		public const string aChiefDoctor = @"ChiefDoctor";
		
		/// <summary>Главный бухгалтер</summary>
		public const string aChiefAccountant = @"ChiefAccountant";
		
		/// <summary>Код МО</summary>
		public const string aLpuCode = @"LpuCode";
		
		/// <summary>Код ИНН</summary>
		public const string aInnCode = @"InnCode";
		
		/// <summary>Код КПП</summary>
		public const string aKppCode = @"KppCode";
		
		/// <summary>Код района</summary>
		public const string aRajonCode = @"RajonCode";
		
		/// <summary>Телефон</summary>
		public const string aPhone = @"Phone";
		
		/// <summary>Код ОКПО</summary>
		public const string aOKPOCode = @"OKPOCode";
		
		/// <summary>
		/// Names of the bank-detail fields. BIK, KS and KRS are format-checked in InternalValidate
		/// and put into the required paths in GetRequiredAttributes, while BankName is only stored.
		/// </summary>
		public const string aBankRequisBankName = @"BankRequisBankName";
		
		public const string aBankRequisBIK = @"BankRequisBIK";
		
		public const string aBankRequisKS = @"BankRequisKS";
		
		public const string aBankRequisKRS = @"BankRequisKRS";

		/// <summary>Номер договора с ФСС</summary>
		public const string aFssContractNumber = @"FssContractNumber";
		
		/// <summary>Дата заключения договора с ФСС</summary>
		public const string aFssContractDate = @"FssContractDate";
		
		/// <summary>
		/// Bank-detail field with no check and no required-path entry in this class.
		/// </summary>
		public const string aBankRequisKLSOMS = @"BankRequisKLSOMS";

		/// <summary>Тип медицинской организации</summary>
		public const string chLpuType = @"LpuType";
		
		/// <summary>Профиль МО</summary>
		public const string chProfile = @"Profile";

		/// <summary>Форма собственности</summary>
		public const string pPropertyForm = @"PropertyForm";

		/// <summary>Тип моделирования МДР-308</summary>
		public const string pEhrRusMdr308 = @"EhrRusMdr308";

		/// <summary>Тип моделирования ДПК-365</summary>
		public const string pEhrRusDpc365 = @"EhrRusDpc365";
		
		/// <summary>Идентификатор МО из справочника ФРМО</summary>
		public const string pFrmoMo = @"FrmoMo";

		/// <summary>Адрес по приказу МО</summary>
		public const string lAddress = @"Address";
		
		/// <summary>
		/// Name of the LPU_SETTINGS reference field. A value that is set is validated with this
		/// object, and its entity's required attributes are nested under this path.
		/// </summary>
		public const string lLpuSettings = @"LpuSettings";

		/// <summary>Филиалы</summary>
		public const string cBranchs = @"Branchs";
		
		/// <summary>
		/// Name of a child list that gets no required-attribute or validation pass here, unlike the
		/// DMS, OMS and organisation contract lists.
		/// </summary>
		public const string cContracts = @"Contracts";
		
		/// <summary>Договоры на ДМС</summary>
		public const string cDmsContracts = @"DmsContracts";
		
		/// <summary>Договоры с предприятиями</summary>
		public const string cOrgContracts = @"OrgContracts";
		
		/// <summary>Договоры на ОМС</summary>
		public const string cOmsContracts = @"OmsContracts";
		
		/// <summary>Школы, закреплённые за МО</summary>
		public const string cLpuSchools = @"LpuSchools";
		
		/// <summary>Шаблоны договоров</summary>
		public const string cContractTemplates = @"ContractTemplates";
		
		/// <summary>Акционные списки</summary>
		public const string cDiscountShares = @"DiscountShares";
		
		/// <summary>Дни недоступности ресурсов в связи с отгулами или отпусками для МО</summary>
		public const string cWorkerHolidays = @"WorkerHolidays";

		/// <summary>Документы выгруженные с точек обмена</summary>
		public const string cPointExchangeClinicaldocuments = @"PointExchangeClinicaldocuments";
		
		/// <summary>Группы ресурсов, использующихся МО</summary>
		public const string cResourceGroups = @"ResourceGroups";
		
		/// <summary>Точки обмена</summary>
		public const string cDefaultExchangePoints = @"DefaultExchangePoints";
		
		/// <summary>Оверзаявки</summary>
		public const string cLpuOverRequests = @"LpuOverRequests";
		
		/// <summary>Коды Медицинских услуг</summary>
		public const string cMedicalServiceLinkMedicaments = @"MedicalServiceLinkMedicaments";
		
		/// <summary>Лицензии МО</summary>
		public const string cLpuLicenses = @"LpuLicenses";
		
		/// <summary>Сборник шаблонов маршрутов</summary>
		public const string cRouteTemplatesSets = @"RouteTemplatesSets";
		
		/// <summary>Группы, к которым относится МО</summary>
		public const string cLpuGroups = @"LpuGroups";
		
		/// <summary>Условия (фильтры) программ ВМП</summary>
		public const string cWarrantyProgramMoFilters = @"WarrantyProgramMoFilters";
		
		/// <summary>Устройства медучреждения</summary>
		public const string cPrgDevices = @"PrgDevices";
		
		/// <summary>Производители ЛС</summary>
		public const string cLloProductsForOtherMos = @"LloProductsForOtherMos";

		/// <summary>Договоры ФСС</summary>
		public const string cFssContracts = @"FssContracts";

		/// <summary>Действующие лицензии МО</summary>
		public const string pCurrentLpuLicense = @"CurrentLpuLicense";
		#endregion
		
		#region Description
		/// <summary>Описание класса / таблицы</summary>
		public const string ObjectDescription = "МО";
		/// <summary>
		/// Entity name that hides the base constant. The parameterless constructor and all four
		/// GetInstance calls use it to pick this entity.
		/// </summary>
		public new const string _Entity = "AKUZ.LPU_MAIN";
		
		/// <summary>
		/// Public constructor that binds a new object to _Entity.
		/// </summary>
		public LPU_MAIN() : base(_Entity) { }
		/// <summary>
		/// Protected constructors let the base build instances for another data name, for a given
		/// description, apartment and key, and from serialized data. The last one has the signature
		/// used for SerializationInfo-based deserialization.
		/// </summary>
		protected LPU_MAIN(string DataName) : base(DataName) { }
		protected LPU_MAIN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected LPU_MAIN(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory hooks through which the base gets new LPU_MAIN objects: one for a description,
		/// apartment and key, and one that reuses the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new LPU_MAIN(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new LPU_MAIN(DataName); }

		/// <summary>Название медицинской организации</summary>
		public StringField Name { get { return (StringField)Fields[aName]; } }
		/// <summary>Дата добавления (создания)</summary>
		public DateTimeField DateAdd { get { return (DateTimeField)Fields[aDateAdd]; } }
		/// <summary>Дата исключения</summary>
		public DateTimeField DateRemove { get { return (DateTimeField)Fields[aDateRemove]; } }
		public StringField AddressString { get { return (StringField)Fields[aAddressString]; } }
		/// <summary>Полное название МО</summary>
		public StringField NameFull { get { return (StringField)Fields[aNameFull]; } }
		/// <summary>Код</summary>
		public StringField Code { get { return (StringField)Fields[aCode]; } }
		/// <summary>Можно выписывать рецепты</summary>
		public BoolField CanWriteRecipe { get { return (BoolField)Fields[aCanWriteRecipe]; } }
		/// <summary>Код ОГРН</summary>
		public StringField OGRNCode { get { return (StringField)Fields[aOGRNCode]; } }
		public GuidField LpuID { get { return (GuidField)Fields[aLpuID]; } }
		/// <summary>ID в ВМП WebAPI</summary>
		public StringField TFomsCode { get { return (StringField)Fields[aTFomsCode]; } }
		/// <summary>Главный врач</summary>
		public StringField ChiefDoctor { get { return (StringField)Fields[aChiefDoctor]; } }
		/// <summary>Главный бухгалтер</summary>
		public StringField ChiefAccountant { get { return (StringField)Fields[aChiefAccountant]; } }
		/// <summary>Код МО</summary>
		public StringField LpuCode { get { return (StringField)Fields[aLpuCode]; } }
		/// <summary>Код ИНН</summary>
		public StringField InnCode { get { return (StringField)Fields[aInnCode]; } }
		/// <summary>Код КПП</summary>
		public StringField KppCode { get { return (StringField)Fields[aKppCode]; } }
		/// <summary>Код района</summary>
		public StringField RajonCode { get { return (StringField)Fields[aRajonCode]; } }
		/// <summary>Телефон</summary>
		public StringField Phone { get { return (StringField)Fields[aPhone]; } }
		/// <summary>Код ОКПО</summary>
		public StringField OKPOCode { get { return (StringField)Fields[aOKPOCode]; } }
		/// <summary>
		/// Bank-detail accessors. Empty values pass validation, and a non-empty KS is checked
		/// together with the current BIK value.
		/// </summary>
		public StringField BankRequisBankName { get { return (StringField)Fields[aBankRequisBankName]; } }
		public StringField BankRequisBIK { get { return (StringField)Fields[aBankRequisBIK]; } }
		public StringField BankRequisKS { get { return (StringField)Fields[aBankRequisKS]; } }
		public StringField BankRequisKRS { get { return (StringField)Fields[aBankRequisKRS]; } }
		/// <summary>Номер договора с ФСС</summary>
		public StringField FssContractNumber { get { return (StringField)Fields[aFssContractNumber]; } }
		/// <summary>Дата заключения договора с ФСС</summary>
		public DateTimeField FssContractDate { get { return (DateTimeField)Fields[aFssContractDate]; } }
		public StringField BankRequisKLSOMS { get { return (StringField)Fields[aBankRequisKLSOMS]; } }
		/// <summary>Тип медицинской организации</summary>
		public ChoiceField LpuType { get { return (ChoiceField)Fields[chLpuType]; } }
		/// <summary>Профиль МО</summary>
		public ChoiceField Profile { get { return (ChoiceField)Fields[chProfile]; } }
		/// <summary>Форма собственности</summary>
		public VCLib.Entities.ENUMS PropertyForm
		{
			get { return (VCLib.Entities.ENUMS)Fields[pPropertyForm].Value; }
			set { Fields[pPropertyForm].Value = value; }
		}
		/// <summary>Тип моделирования МДР-308</summary>
		public EHR.Entities.EHR_RUS_MDR308 EhrRusMdr308
		{
			get { return (EHR.Entities.EHR_RUS_MDR308)Fields[pEhrRusMdr308].Value; }
			set { Fields[pEhrRusMdr308].Value = value; }
		}
		/// <summary>Тип моделирования ДПК-365</summary>
		public EHR.Entities.EHR_RUS_DPC365 EhrRusDpc365
		{
			get { return (EHR.Entities.EHR_RUS_DPC365)Fields[pEhrRusDpc365].Value; }
			set { Fields[pEhrRusDpc365].Value = value; }
		}
		/// <summary>Адрес по приказу МО</summary>
		public ADDRESS Address
		{
			// May be null. InternalValidate validates the address only when one is set.
			get { return (ADDRESS)Fields[lAddress].Value; }
			set { Fields[lAddress].Value = value; }
		}
		/// <summary>
		/// Settings object held in a reference field. Like Address, it is validated only when it is
		/// not null.
		/// </summary>
		public LPU_SETTINGS LpuSettings
		{
			get { return (LPU_SETTINGS)Fields[lLpuSettings].Value; }
			set { Fields[lLpuSettings].Value = value; }
		}
		/// <summary>Филиалы</summary>
		public ChildList Branchs { get { return (ChildList)Fields[cBranchs]; } }
		public ChildList Contracts { get { return (ChildList)Fields[cContracts]; } }
		/// <summary>Договоры на ДМС</summary>
		public ChildList DmsContracts { get { return (ChildList)Fields[cDmsContracts]; } }
		/// <summary>Договоры с предприятиями</summary>
		public ChildList OrgContracts { get { return (ChildList)Fields[cOrgContracts]; } }
		/// <summary>Договоры на ОМС</summary>
		public ChildList OmsContracts { get { return (ChildList)Fields[cOmsContracts]; } }
		/// <summary>Школы, закреплённые за МО</summary>
		public ChildList LpuSchools { get { return (ChildList)Fields[cLpuSchools]; } }
		/// <summary>Шаблоны договоров</summary>
		public ChildList ContractTemplates { get { return (ChildList)Fields[cContractTemplates]; } }
		/// <summary>Акционные списки</summary>
		public ChildList DiscountShares { get { return (ChildList)Fields[cDiscountShares]; } }
		/// <summary>Дни недоступности ресурсов в связи с отгулами или отпусками для МО</summary>
		public ChildList WorkerHolidays { get { return (ChildList)Fields[cWorkerHolidays]; } }
		/// <summary>Документы выгруженные с точек обмена</summary>
		public ChildList PointExchangeClinicaldocuments { get { return (ChildList)Fields[cPointExchangeClinicaldocuments]; } }
		/// <summary>Группы ресурсов, использующихся МО</summary>
		public ChildList ResourceGroups { get { return (ChildList)Fields[cResourceGroups]; } }
		/// <summary>Точки обмена</summary>
		public ChildList DefaultExchangePoints { get { return (ChildList)Fields[cDefaultExchangePoints]; } }
		/// <summary>Оверзаявки</summary>
		public ChildList LpuOverRequests { get { return (ChildList)Fields[cLpuOverRequests]; } }
		/// <summary>Коды Медицинских услуг</summary>
		public ChildList MedicalServiceLinkMedicaments { get { return (ChildList)Fields[cMedicalServiceLinkMedicaments]; } }
		/// <summary>Лицензии МО</summary>
		public ChildList LpuLicenses { get { return (ChildList)Fields[cLpuLicenses]; } }
		/// <summary>Сборник шаблонов маршрутов</summary>
		public ChildList RouteTemplatesSets { get { return (ChildList)Fields[cRouteTemplatesSets]; } }
		/// <summary>Группы, к которым относится МО</summary>
		public ChildList LpuGroups { get { return (ChildList)Fields[cLpuGroups]; } }
		/// <summary>Условия (фильтры) программ ВМП</summary>
		public ChildList WarrantyProgramMoFilters { get { return (ChildList)Fields[cWarrantyProgramMoFilters]; } }
		/// <summary>Устройства медучреждения</summary>
		public ChildList PrgDevices { get { return (ChildList)Fields[cPrgDevices]; } }
		/// <summary>Производители ЛС</summary>
		public ChildList LloProductsForOtherMos { get { return (ChildList)Fields[cLloProductsForOtherMos]; } }
		/// <summary>Договоры ФСС</summary>
		public ChildList FssContracts { get { return (ChildList)Fields[cFssContracts]; } }

		/// <summary>
		/// Creates or gets an instance according to isNew, through the given Apartment or, when
		/// apartment is null, through the static base lookup. A call with a single bool argument
		/// binds here rather than to the primary-key overload, because bool needs no boxing. If the
		/// returned object is not an LPU_MAIN, the cast throws InvalidCastException.
		/// </summary>
		public static LPU_MAIN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (LPU_MAIN)GetInstance(_Entity, isNew)
				: (LPU_MAIN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Gets the instance with the given primary key, through the apartment when one is given
		/// and otherwise through the static base lookup. The result is cast to LPU_MAIN, so an
		/// object of another type throws InvalidCastException.
		/// </summary>
		public static LPU_MAIN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (LPU_MAIN)GetInstance(_Entity, primaryKey)
				: (LPU_MAIN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Initialize
		/// <summary>
		/// Starting values are CanWriteRecipe false and DateAdd holding the date part of
		/// LocalConfiguration's time, so 14:30 on a day is stored as midnight of that day. Both are
		/// set after base.Initialize, so they replace whatever the base put in those fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			CanWriteRecipe.Value = false;
			DateAdd.Value = LocalConfiguration.GetDateTime().Date;
		}
		#endregion
		
		#region Validate
		
		#region GetRequiredAttributes
		/// <summary>
		/// Adds required paths only for a ValidationContext. For any other context, the base result
		/// comes back unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// Each child list or reference gets the required attributes of its own entity name
				// nested under its path, so a branch, a contract, the address or the settings is
				// held to that entity's rules.
				result.GetCollection(sicBranchs).Add(GetRequiredAttributes("AKUZ.BRANCH", context));
				result.GetCollection(sicOmsContracts).Add(GetRequiredAttributes("AKUZ.OMS_CONTRACT", context));
				result.GetCollection(sicDmsContracts).Add(GetRequiredAttributes("AKUZ.DMS_CONTRACT", context));
				result.GetCollection(sicOrgContracts).Add(GetRequiredAttributes("AKUZ.ORG_CONTRACT", context));
				result.GetCollection(silAddress).Add(GetRequiredAttributes("AKUZ.ADDRESS", context));
				result.GetCollection(silLpuSettings).Add(GetRequiredAttributes("AKUZ.LPU_SETTINGS", context));

				// These calls are made only for their effect on result. Each puts the attribute's
				// path into the collection with nothing nested under it, which lists the plain
				// code and bank fields as required.
				result.GetCollection(siaOGRNCode);
				result.GetCollection(siaInnCode);
				result.GetCollection(siaBankRequisKRS);
				result.GetCollection(siaBankRequisKS);
				result.GetCollection(siaBankRequisBIK);
				result.GetCollection(siaKppCode);
				result.GetCollection(siaOKPOCode);
			}
			return result;
		}
		#endregion
		
		/// <summary>
		/// Runs the base checks, then the branch and three contract child lists, then Address and
		/// LpuSettings when they are set, and finally the code checks. All errors gather in one
		/// collection that is returned to the caller.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			Validate(context, sicBranchs, result);
			Validate(context, sicDmsContracts, result);
			Validate(context, sicOmsContracts, result);
			Validate(context, sicOrgContracts, result);

			// Null references are skipped, so a missing address or settings object raises no error
			// here. A set one adds its own errors through Join.
			if (Address != null) result.Join(Address.Validate(context));
			if (LpuSettings != null) result.Join(LpuSettings.Validate(context));
			
			// errmes is shared by all the checks below. It is read only right after the check that
			// filled it has failed, so a message never lands under another field's path.
			string errmes;
			// Each check runs only for a non-empty field, so empty codes pass. A failure stores
			// the checker's message under this object and that field's path.
			if (!OGRNCode.IsEmpty && !VCLib.SDProcessing.U.IsOgrnValid(OGRNCode.Value, out errmes))
			{
				result[this, siaOGRNCode] = errmes;
			}
			if (!InnCode.IsEmpty && !VCLib.SDProcessing.U.IsInnValid(InnCode.Value, out errmes, 1))
			{
				result[this, siaInnCode] = errmes;
			}
			if (!KppCode.IsEmpty && !VCLib.SDProcessing.U.IsKPPValid(KppCode.Value, out errmes))
			{
				result[this, siaKppCode] = errmes;
			}
			if (!BankRequisKRS.IsEmpty && !VCLib.SDProcessing.U.IsTreasuryBillNumberValid(BankRequisKRS.Value, out errmes))
			{
				result[this, siaBankRequisKRS] = errmes;
			}
			// The KS check also takes the BIK value and runs even when BIK is empty. BIK is then
			// checked on its own below.
			if (!BankRequisKS.IsEmpty && !VCLib.SDProcessing.U.IsBillNumberValid(VCLib.SDProcessing.BillType.CorrespondentAccount, BankRequisKS.Value, BankRequisBIK.Value, out errmes))
			{
				result[this, siaBankRequisKS] = errmes;
			}
			if (!BankRequisBIK.IsEmpty && !VCLib.SDProcessing.U.IsBIKValid(BankRequisBIK.Value, out errmes))
			{
				result[this, siaBankRequisBIK] = errmes;
			}
			if (!OKPOCode.IsEmpty && !VCLib.SDProcessing.U.IsOKPOValid(VCLib.SDProcessing.OKPOType.Organization, OKPOCode.Value, out errmes))
			{
				result[this, siaOKPOCode] = errmes;
			}
			return result;
		}
		#endregion
		
		#region DefineCommands
		/// <summary>
		/// Does not call the base method and adds nothing to the collection.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
		#endregion
		
		/// <summary>
		/// Computes only the CurrentLpuLicense attribute; every other attribute goes to the base.
		/// The licence list is sorted by its CreateDate path with the single sort flag true, and
		/// the element at index 0 after sorting becomes the value.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Description.Name == pCurrentLpuLicense)
			{
				LpuLicenses.Sort(
					new LexemList(new ILexem[] { new Path(LPU_LICENSE.siaCreateDate) }),
					new[] {true});

				of.Value = LpuLicenses[0];
			}
			else
			{
				base.CalculateAttribute(of, step);
			}

		}

		#region StepStrings
		/// <summary>
		/// Path objects built once from the name constants. Validation uses them as error keys and
		/// as required-attribute paths, so each one must wrap the same name as its constant.
		/// </summary>
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaDateAdd = new StepString(aDateAdd);
		public static readonly StepString siaDateRemove = new StepString(aDateRemove);
		public static readonly StepString siaAddressString = new StepString(aAddressString);
		public static readonly StepString siaNameFull = new StepString(aNameFull);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaCanWriteRecipe = new StepString(aCanWriteRecipe);
		public static readonly StepString siaOGRNCode = new StepString(aOGRNCode);
		public static readonly StepString siaLpuID = new StepString(aLpuID);
		public static readonly StepString siaTFomsCode = new StepString(aTFomsCode);
		public static readonly StepString siaChiefDoctor = new StepString(aChiefDoctor);
		public static readonly StepString siaChiefAccountant = new StepString(aChiefAccountant);
		public static readonly StepString siaLpuCode = new StepString(aLpuCode);
		public static readonly StepString siaInnCode = new StepString(aInnCode);
		public static readonly StepString siaKppCode = new StepString(aKppCode);
		public static readonly StepString siaRajonCode = new StepString(aRajonCode);
		public static readonly StepString siaPhone = new StepString(aPhone);
		public static readonly StepString siaOKPOCode = new StepString(aOKPOCode);
		public static readonly StepString siaBankRequisBankName = new StepString(aBankRequisBankName);
		public static readonly StepString siaBankRequisBIK = new StepString(aBankRequisBIK);
		public static readonly StepString siaBankRequisKS = new StepString(aBankRequisKS);
		public static readonly StepString siaBankRequisKRS = new StepString(aBankRequisKRS);
		public static readonly StepString siaFssContractNumber = new StepString(aFssContractNumber);
		public static readonly StepString siaFssContractDate = new StepString(aFssContractDate);
		public static readonly StepString siaBankRequisKLSOMS = new StepString(aBankRequisKLSOMS);
		public static readonly StepString sichLpuType = new StepString(chLpuType);
		public static readonly StepString sichProfile = new StepString(chProfile);
		public static readonly StepString sipPropertyForm = new StepString(pPropertyForm);
		public static readonly StepString sipEhrRusMdr308 = new StepString(pEhrRusMdr308);
		public static readonly StepString sipEhrRusDpc365 = new StepString(pEhrRusDpc365);
		public static readonly StepString sipFrmoMo = new StepString(pFrmoMo);
		public static readonly StepString silAddress = new StepString(lAddress);
		public static readonly StepString silLpuSettings = new StepString(lLpuSettings);
		public static readonly StepString sicBranchs = new StepString(cBranchs);
		public static readonly StepString sicContracts = new StepString(cContracts);
		public static readonly StepString sicDmsContracts = new StepString(cDmsContracts);
		public static readonly StepString sicOrgContracts = new StepString(cOrgContracts);
		public static readonly StepString sicOmsContracts = new StepString(cOmsContracts);
		public static readonly StepString sicLpuSchools = new StepString(cLpuSchools);
		public static readonly StepString sicContractTemplates = new StepString(cContractTemplates);
		public static readonly StepString sicDiscountShares = new StepString(cDiscountShares);
		public static readonly StepString sicWorkerHolidays = new StepString(cWorkerHolidays);
		public static readonly StepString sicPointExchangeClinicaldocuments = new StepString(cPointExchangeClinicaldocuments);
		public static readonly StepString sicResourceGroups = new StepString(cResourceGroups);
		public static readonly StepString sicDefaultExchangePoints = new StepString(cDefaultExchangePoints);
		public static readonly StepString sicLpuOverRequests = new StepString(cLpuOverRequests);
		public static readonly StepString sicMedicalServiceLinkMedicaments = new StepString(cMedicalServiceLinkMedicaments);
		public static readonly StepString sicLpuLicenses = new StepString(cLpuLicenses);
		public static readonly StepString sicRouteTemplatesSets = new StepString(cRouteTemplatesSets);
		public static readonly StepString sicLpuGroups = new StepString(cLpuGroups);
		public static readonly StepString sicWarrantyProgramMoFilters = new StepString(cWarrantyProgramMoFilters);
		public static readonly StepString sicPrgDevices = new StepString(cPrgDevices);
		public static readonly StepString sicLloProductsForOtherMos = new StepString(cLloProductsForOtherMos);
		public static readonly StepString sicFssContracts = new StepString(cFssContracts);
		/// <summary>
		/// Path of the computed attribute that CalculateAttribute fills.
		/// </summary>
		public static readonly StepString sipCurrentLpuLicense = new StepString(pCurrentLpuLicense);
		#endregion

		/// <summary>
		/// Integer constants, 1 through 8, each equal to its own suffix.
		/// </summary>
		public static class _LpuType
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;

		}

		/// <summary>
		/// Integer constants, 1 through 4, each equal to its own suffix.
		/// </summary>
		public static class _Profile
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;

		}
	}
}

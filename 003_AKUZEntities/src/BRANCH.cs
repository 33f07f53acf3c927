using System;
using System.Collections.Generic;
using System.Data;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region class BRANCH

	/// <summary>
	/// Data object for the "AKUZ.BRANCH" entity. Each accessor reads its field from Fields by the
	/// string constant above it, so a constant must keep matching the attribute name the entity is
	/// described with. The cast in each getter throws if the stored field is of another type.
	/// </summary>
	[Serializable]
	public partial class BRANCH : AKUZDataObject
	{
		#region Constructors

		public BRANCH()
			: base(_Entity)
		{
		}

		protected BRANCH(string DataName)
			: base(DataName)
		{
		}

		protected BRANCH(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Called when a serialized BRANCH is read back; it passes the stored data to the base.
		/// </summary>
		protected BRANCH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base create instances of this class for a given description, apartment and
			// key. The casts in GetInstance rely on this returning a BRANCH.
			return new BRANCH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object keeps this object's DataName rather than _Entity, so an instance made
			// under another data name through the protected constructor yields a new object of
			// that same data name.
			return new BRANCH(DataName); //Использовать DataName текушего объекта
		}

		#region Аттрибуты
		public const string aBranchCode = "BranchCode";
		/// <summary>
		/// Код филиала
		/// </summary>
		public  StringField BranchCode
		{
			get { return (StringField) Fields[aBranchCode]; }
		}
		public const string aLpuID = "LpuID";
		/// <summary>
		/// Идентификатор МО
		/// </summary>
		public  GuidField LpuID
		{
			get { return (GuidField) Fields[aLpuID]; }
		}
		public const string aName = "Name";
		/// <summary>
		/// Наименование филиала
		/// </summary>
		public  StringField Name
		{
			get { return (StringField) Fields[aName]; }
		}
		public const string aDateAdd = "DateAdd";
		/// <summary>
		/// Дата ввода в эксплуатацию
		/// </summary>
		public  DateTimeField DateAdd
		{
			get { return (DateTimeField) Fields[aDateAdd]; }
		}
		public const string aDateRemove = "DateRemove";
		/// <summary>
		/// Дата вывода из эксплуатации
		/// </summary>
		public  DateTimeField DateRemove
		{
			get { return (DateTimeField) Fields[aDateRemove]; }
		}
		public const string aAddressString = "AddressString";
		/// <summary>
		/// Адрес строка
		/// </summary>
		public  StringField AddressString
		{
			get { return (StringField) Fields[aAddressString]; }
		}
		public const string aNameFull = "NameFull";
		/// <summary>
		/// Полное имя
		/// </summary>
		public  StringField NameFull
		{
			get { return (StringField) Fields[aNameFull]; }
		}
		public const string aRegistryPhones = "RegistryPhones";
		/// <summary>
		/// Телефоны регистратуры
		/// </summary>
		public  StringField RegistryPhones
		{
			get { return (StringField) Fields[aRegistryPhones]; }
		}
		/// <summary>
		/// Stored as a bool, so the summary's 0 and 1 stand for false and true. New branches start
		/// as true.
		/// </summary>
		public const string aIsActive = "IsActive";
		/// <summary>
		/// Функционирует ли
		/// 
		/// 0-Является воображаемым
		/// 
		/// 1-Функционирует
		/// </summary>
		public  BoolField IsActive
		{
			get { return (BoolField) Fields[aIsActive]; }
		}
		public const string aOtherID = "OtherID";
		/// <summary>
		/// Другой идентификатор
		/// </summary>
		public  GuidField OtherID
		{
			get { return (GuidField) Fields[aOtherID]; }
		}
		public const string aToken = "Token";
		/// <summary>
		/// Код доступа по расписанию
		/// </summary>
		public  StringField Token
		{
			get { return (StringField) Fields[aToken]; }
		}
		public const string aTFomsCode = "TFomsCode";
		/// <summary>
		/// Тфомс код
		/// </summary>
		public  StringField TFomsCode
		{
			get { return (StringField) Fields[aTFomsCode]; }
		}
		public const string aObmerexMo = "ObmerexMo";
		public  StringField ObmerexMo
		{
			get { return (StringField) Fields[aObmerexMo]; }
		}
		public const string aObmerexDepartment = "ObmerexDepartment";
		public  StringField ObmerexDepartment
		{
			get { return (StringField) Fields[aObmerexDepartment]; }
		}
		public const string aWorktimes = "Worktimes";
		/// <summary>
		/// Время работы
		/// </summary>
		public  StringField Worktimes
		{
			get { return (StringField) Fields[aWorktimes]; }
		}
		public const string aEmail = "Email";
		/// <summary>
		/// Email
		/// </summary>
		public  StringField Email
		{
			get { return (StringField) Fields[aEmail]; }
		}
		public const string aSite = "Site";
		/// <summary>
		/// Мобильный сайт
		/// </summary>
		public  StringField Site
		{
			get { return (StringField) Fields[aSite]; }
		}
		public const string aLatitude = "Latitude";
		/// <summary>
		/// Широта
		/// </summary>
		public  DecimalField Latitude
		{
			get { return (DecimalField) Fields[aLatitude]; }
		}
		public const string aLongitude = "Longitude";
		/// <summary>
		/// Долгота
		/// </summary>
		public  DecimalField Longitude
		{
			get { return (DecimalField) Fields[aLongitude]; }
		}
		public const string aPhoto = "Photo";
		/// <summary>
		/// Фотография
		/// </summary>
		public  ImageField Photo
		{
			get { return (ImageField) Fields[aPhoto]; }
		}
		public const string aMonday = "Monday";
		public  StringField Monday
		{
			get { return (StringField) Fields[aMonday]; }
		}
		public const string aTuesday = "Tuesday";
		public  StringField Tuesday
		{
			get { return (StringField) Fields[aTuesday]; }
		}
		public const string aWednesday = "Wednesday";
		public  StringField Wednesday
		{
			get { return (StringField) Fields[aWednesday]; }
		}
		public const string aThursday = "Thursday";
		public  StringField Thursday
		{
			get { return (StringField) Fields[aThursday]; }
		}
		public const string aFriday = "Friday";
		public  StringField Friday
		{
			get { return (StringField) Fields[aFriday]; }
		}
		public const string aSaturday = "Saturday";
		public  StringField Saturday
		{
			get { return (StringField) Fields[aSaturday]; }
		}
		public const string aSunday = "Sunday";
		public  StringField Sunday
		{
			get { return (StringField) Fields[aSunday]; }
		}
		public const string aUrl = "Url";
		/// <summary>
		/// Полный URL для мобильного приложения
		/// </summary>
		public  StringField Url
		{
			get { return (StringField) Fields[aUrl]; }
		}
		public const string aCodeMz = "CodeMz";
		/// <summary>
		/// Код Минздрава 
		/// </summary>
		public  StringField CodeMz
		{
			get { return (StringField) Fields[aCodeMz]; }
		}
		/// <summary>
		/// Unlike LpuTypes, this field holds a single code from 1 to 4, not a combination.
		/// Initialize sets 3.
		/// </summary>
		public const string chLpuType = "LpuType";
		/// <summary>
		/// Тип ЛПУ филиала
		/// 
		/// 1-СМП
		/// 
		/// 2-Травма
		/// 
		/// 3-ЛПУ
		/// 
		/// 4-Фельдшерский пункт
		/// </summary>
		public  ChoiceField LpuType
		{
			get { return (ChoiceField) Fields[chLpuType]; }
		}
		/// <summary>
		/// Тип ЛПУ филиала
		/// </summary>
		public static class _LpuType
		{
			/// <summary>
			/// СМП
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Травма
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// ЛПУ
			/// </summary>
			public const int _3 = 3;

			/// <summary>
			/// Фельдшерский пункт
			/// </summary>
			public const int _4 = 4;
		}

		/// <summary>
		/// Holds one code from 1 to 6; new branches get 1.
		/// </summary>
		public const string chCategory = "Category";
		/// <summary>
		/// Категория
		/// 
		/// 1-Вакцинация
		/// 
		/// 2-Дентальная помощь
		/// 
		/// 3-Кабинет узких специалистов
		/// 
		/// 4-Лаборатория
		/// 
		/// 5-Параклиника
		/// 
		/// 
		/// 6-Прием врачей городской поликлиники
		/// </summary>
		public  ChoiceField Category
		{
			get { return (ChoiceField) Fields[chCategory]; }
		}
		/// <summary>
		/// Категория
		/// </summary>
		public static class _Category
		{
			/// <summary>
			/// Вакцинация
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Дентальная помощь
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Кабинет узких специалистов
			/// </summary>
			public const int _3 = 3;

			/// <summary>
			/// Лаборатория
			/// </summary>
			public const int _4 = 4;

			/// <summary>
			/// Параклинника
			/// </summary>
			public const int _5 = 5;

			/// <summary>
			/// Прием врачей городской поликлиники
			/// </summary>
			public const int _6 = 6;
		}

		/// <summary>
		/// These bits can be combined. Only bits 1 to 32 have a test property further down;
		/// Initialize clears them all.
		/// </summary>
		public const string chBranchSettings = "BranchSettings";
		/// <summary>
		/// Настройки филиала
		/// 
		/// 1-Детский прием
		/// 
		/// 2-Доступен для записи самим пациентом
		/// 
		/// 4-Вызов врача на дом
		/// 
		/// 8-Лист ожидания
		/// 
		/// 16-Диспансерный прием
		/// 
		/// 32-Автоматическая запись на новое посещение
		/// 
		/// 64-Доступен для виджета
		/// 
		/// 128-Доступен для сайта Сервисы
		/// </summary>
		public  ChoiceField BranchSettings
		{
			get { return (ChoiceField) Fields[chBranchSettings]; }
		}
		/// <summary>
		/// Настройки филиала
		/// </summary>
		public static class _BranchSettings
		{
			/// <summary>
			/// Детский прием
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Доступен для записи самим пациентом
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Вызов врача на дом
			/// </summary>
			public const int _4 = 4;

			/// <summary>
			/// Лист ожидания
			/// </summary>
			public const int _8 = 8;

			/// <summary>
			/// Диспансерный прием
			/// </summary>
			public const int _16 = 16;

			/// <summary>
			/// Автоматическая запись на новое посещение
			/// </summary>
			public const int _32 = 32;

			/// <summary>
			/// Доступен для виджета
			/// </summary>
			public const int _64 = 64;

			/// <summary>
			/// Доступен для сайта Сервисы
			/// </summary>
			public const int _128 = 128;
		}

		/// <summary>
		/// Values are powers of two and can be combined; for example, 5 = 1 + 4 marks both.
		/// Initialize sets 0. The codes differ from LpuType ("lpu" is 3 there and 4 here), so a
		/// value cannot be copied from one field to the other.
		/// </summary>
		public const string chLpuTypes = "LpuTypes";
		/// <summary>
		/// Тип ЛПУ филиала на сайте
		/// 
		/// 1-СМП
		/// 
		/// 2-Травма
		/// 
		/// 4-ЛПУ
		/// 
		/// 8-Фельдшерский пункт
		/// 
		/// 16-Женская консультация
		/// 
		/// 32-Роддом
		/// 
		/// 64-Кожно-венерологический диспансер
		/// 
		/// 128-Психо-неврологический диспансер
		/// 
		/// 256-Наркологический диспансер
		/// 
		/// 512-Диспансер для граждан состоящих на учете по туберкулезу
		/// 
		/// 1024-Санаториально-курортное учреждение
		/// 
		/// 2048-Молочная кухня и пр.
		/// </summary>
		public  ChoiceField LpuTypes
		{
			get { return (ChoiceField) Fields[chLpuTypes]; }
		}
		/// <summary>
		/// Тип ЛПУ филиала на сайте
		/// </summary>
		public static class _LpuTypes
		{
			/// <summary>
			/// СМП
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Травма
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// ЛПУ
			/// </summary>
			public const int _4 = 4;

			/// <summary>
			/// Фельдшерский пункт
			/// </summary>
			public const int _8 = 8;

			/// <summary>
			/// Женская консультация
			/// </summary>
			public const int _16 = 16;

			/// <summary>
			/// Роддом
			/// </summary>
			public const int _32 = 32;

			/// <summary>
			/// Кожно-венерологический диспансер
			/// </summary>
			public const int _64 = 64;

			/// <summary>
			/// Психо-неврологический диспансер
			/// </summary>
			public const int _128 = 128;

			/// <summary>
			/// Наркологический диспансер
			/// </summary>
			public const int _256 = 256;

			/// <summary>
			/// Диспансер для граждан состоящих на учете по туберкулезу
			/// </summary>
			public const int _512 = 512;

			/// <summary>
			/// Санаториально-курортное учреждение
			/// </summary>
			public const int _1024 = 1024;

			/// <summary>
			/// Молочная кухня и пр. 
			/// </summary>
			public const int _2048 = 2048;
		}

		/// <summary>
		/// Keys are the single-bit values of _LpuTypes, so a combined LpuTypes value is named bit
		/// by bit. For example, 20 = 16 + 4 gives "woman_consult" and "lpu". A new _LpuTypes flag
		/// needs an entry here, or a lookup by its value finds nothing.
		/// </summary>
		public static Dictionary<int, String> LpuTypesNames = new Dictionary<int, string>() {
			{1,"elvovex"},
			{2,"trauma"},
			{4,"lpu"},
			{8,"feldsher"},
			{16,"woman_consult"},
			{32,"maternity"},
			{64,"kvd"},
			{128,"psycho"},
			{256,"narco"},
			{512,"tuber"},
			{1024,"sanatorium"},
			{2048,"milk"}
		};
		
		/// <summary>
		/// These bits can be combined, from 1 to 16. Initialize sets no default for this field.
		/// </summary>
		public const string chCurationLevel = "CurationLevel";
		/// <summary>
		/// Уровень курации филиала
		/// 
		/// 1-Акушерство и гинекология
		/// 
		/// 2-Неонатология
		/// 
		/// 4-Педиатрия
		/// 
		/// 8-Терапия
		/// 
		/// 16-Хирургия
		/// </summary>
		public  ChoiceField CurationLevel
		{
			get { return (ChoiceField) Fields[chCurationLevel]; }
		}
		public static class _CurationLevel
		{
			/// <summary>
			/// Акушерство и гинекология
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Неонатология
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Педиатрия
			/// </summary>
			public const int _4 = 4;

			/// <summary>
			/// Терапия
			/// </summary>
			public const int _8 = 8;

			/// <summary>
			/// Хирургия
			/// </summary>
			public const int _16 = 16;
		}

		/// <summary>
		/// Holds a single code from 0 to 3; new branches get 3.
		/// </summary>
		public const string chDatamartPermission = "DatamartPermission";
		/// <summary>
		/// Обеспечивается оказание обезболивания 
		/// 
		/// 0-Отсутствует
		/// 
		/// 1-Местная анестезия
		/// 
		/// 2-Наркоз закись азота
		/// 
		/// 3-Ингаляционный, внутривенный
		/// </summary>
		public  ChoiceField DatamartPermission
		{
			get { return (ChoiceField) Fields[chDatamartPermission]; }
		}
		public static class _DatamartPermission
		{
			/// <summary>
			/// Отсутствует
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Местная анестезия
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Наркоз закись азота
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Ингаляционный, внутривенный
			/// </summary>
			public const int _3 = 3;
		}

		/// <summary>
		/// Основная МО
		/// </summary>
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// Основная МО
		/// </summary>
		public  LPU_MAIN  LpuMain 
		{ 
			// The stored value is cast to the reference type. A null value passes through as null;
			// a value of another type throws.
			get { return (LPU_MAIN) Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		/// Филиал МО (РФ) из EHR
		/// </summary>
		public const string pEhrRusBr9ap1s2qb = "EhrRusBr9ap1s2qb";
		/// <summary>
		/// Филиал МО (РФ) из EHR
		/// </summary>
		public  EHR.Entities.EHR_RUS_BR9AP1S2QB  EhrRusBr9ap1s2qb 
		{ 
			get { return (EHR.Entities.EHR_RUS_BR9AP1S2QB) Fields[pEhrRusBr9ap1s2qb].Value; }
			set { Fields[pEhrRusBr9ap1s2qb].Value = value; }
		}

		/// <summary>
		/// Ссылка на МО из ФРМО
		/// </summary>
		public const string pFrmoMoDepart = "FrmoMoDepart";

		/// <summary>
		/// Настройки ЛПУ
		/// </summary>
		public const string lLpuSettings = "LpuSettings";
		/// <summary>
		/// Настройки ЛПУ
		/// </summary>
		public  LPU_SETTINGS  LpuSettings 
		{ 
		  get { return (LPU_SETTINGS)Fields[lLpuSettings].Value; }
		  set { Fields[lLpuSettings].Value = value; }
		}

		/// <summary>
		/// Адрес
		/// </summary>
		public const string lAddress = "Address";
		/// <summary>
		/// Адрес
		/// </summary>
		public  ADDRESS  Address 
		{ 
		  get { return (ADDRESS)Fields[lAddress].Value; }
		  set { Fields[lAddress].Value = value; }
		}

		/// <summary>
		/// федер. мо
		/// </summary>
		public const string lFerMo = "FerMo";
		/// <summary>
		/// федер. мо
		/// </summary>
		public  FER_MO  FerMo 
		{ 
			get { return (FER_MO) Fields[lFerMo].Value; }
			set { Fields[lFerMo].Value = value; }
		}

		/// <summary>
		/// Отделения филиала
		/// </summary>
		public const string cDivisions = "Divisions";
		/// <summary>
		/// Отделения филиала
		/// </summary>
		public  ChildList Divisions { get { return (ChildList) Fields[cDivisions]; } }

		/// <summary>
		/// Места посещения
		/// </summary>
		public const string cVisitPlaces = "VisitPlaces";
		/// <summary>
		/// Места посещения
		/// </summary>
		public  ChildList VisitPlaces { get { return (ChildList) Fields[cVisitPlaces]; } }

		/// <summary>
		/// Связка с филиалами
		/// </summary>
		public const string cBranchWorkplaceLinks = "BranchWorkplaceLinks";
		/// <summary>
		/// Связка с филиалами
		/// </summary>
		public  ChildList BranchWorkplaceLinks { get { return (ChildList) Fields[cBranchWorkplaceLinks]; } }

		/// <summary>
		/// Врачебные комиссии на обслуживаемой территории
		/// </summary>
		public const string cExaminationComissions = "ExaminationComissions";
		/// <summary>
		/// Врачебные комиссии на обслуживаемой территории
		/// </summary>
		public  ChildList ExaminationComissions { get { return (ChildList) Fields[cExaminationComissions]; } }

		/// <summary>
		/// Настройки электронного табло
		/// </summary>
		public const string cEqueueTablos = "EqueueTablos";
		/// <summary>
		/// Настройки электронного табло
		/// </summary>
		public  ChildList EqueueTablos { get { return (ChildList) Fields[cEqueueTablos]; } }

		public const string cBranchVaccineDictLinks = "BranchVaccineDictLinks";
		public  ChildList BranchVaccineDictLinks { get { return (ChildList) Fields[cBranchVaccineDictLinks]; } }

		public const string cKkmSettingss = "KkmSettingss";
		public  ChildList KkmSettingss { get { return (ChildList) Fields[cKkmSettingss]; } }

		/// <summary>
		/// Агенты по продажам
		/// </summary>
		public const string cKkmSubagents = "KkmSubagents";
		/// <summary>
		/// Агенты по продажам
		/// </summary>
		public  ChildList KkmSubagents { get { return (ChildList) Fields[cKkmSubagents]; } }

		#endregion

		protected override void Initialize()
		{
			// Base defaults run first, so the values set below override anything the base assigns
			// to the same fields.
			base.Initialize();

			// Only the date part of the configured current time is kept; for example, 14:35
			// becomes 00:00 of the same day.
			DateAdd.Value = LocalConfiguration.GetDateTime().Date;
			LpuType.Value = _LpuType._3;
			Category.Value = _Category._1;
			// Zero sets no bits: no site type here and no settings below. Children, Accessibility
			// and the other setting properties therefore all start false.
			LpuTypes.Value = 0;
			BranchSettings.Value = 0;
			IsActive.Value = true;
			// New branches start at code 3, the highest, not at 0.
			DatamartPermission.Value = _DatamartPermission._3;
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// Address paths are added only when the context is a ValidationContext; other contexts
			// get the base list unchanged. The nested paths are those required for "AKUZ.ADDRESS",
			// filed under the Address step.
			if (context is ValidationContext)
				result.GetCollection(silAddress).Add(BaseObject.GetRequiredAttributes("AKUZ.ADDRESS", context));
			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			// A branch without an address is not rejected here. Only an attached address has its
			// own errors merged into the branch result.
			if (Address != null)
			{
				result.Join(Address.Validate(context));
			}
			return result;
		}

		public override void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
		{
			// Registers one UI command under OpenFormCommandName that opens this object's form in
			// the given context. It is shown with the properties icon from the VCLib.Client
			// assembly.
			collection.AddToAll(
				ProcessCommand.CreateForObjectDefault(OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open),
				"VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico"
			);
		}







		/// <summary>
		/// номер филиала в ИС ИМО
		/// </summary>
		public const string aNetrikaLpuID = "NetrikaLpuID";
		/// <summary>
		/// номер филиала в ИС ИМО
		/// </summary>
		public  IntField NetrikaLpuID
		{
			get { return (IntField) Fields[aNetrikaLpuID]; }
		}











		public bool Children
		{
			get
			{
				// BranchSettings is a bit mask, and each of these properties tests one bit. For
				// example, a value of 6 (2 + 4) makes Accessibility and IsCallDocHome true and
				// Children false.
				return (BranchSettings.Value & _BranchSettings._1) != 0;
			}
		}
		public bool Accessibility
		{
			get
			{
				return (BranchSettings.Value & _BranchSettings._2) != 0;
			}
		}
		public bool IsCallDocHome
		{
			get
			{
				return (BranchSettings.Value & _BranchSettings._4) != 0;
			}
		}
		public bool IsWaitingList
		{
			get
			{
				return (BranchSettings.Value & _BranchSettings._8) != 0;
			}
		}
		public bool IsDispanser
		{
			get
			{
				return (BranchSettings.Value & _BranchSettings._16) != 0;
			}
		}
		public bool EnableAutoRec
		{
			get
			{
				return (BranchSettings.Value & _BranchSettings._32) != 0;
			}
		}

		/// <summary>
		/// A new collection is built on every read, so changes made by one caller do not reach the
		/// next. It holds LpuMain, EhrRusBr9ap1s2qb and some of the attributes. LpuID, Latitude,
		/// Longitude, Photo, the weekday fields, CurationLevel, DatamartPermission and NetrikaLpuID
		/// are not in it. A new attribute is included only if it is added here.
		/// </summary>
		public static PathsCollection StepAllAttributes
		{
			get
			{
				PathsCollection paths = new PathsCollection();
				paths.Add(sipLpuMain);
				paths.Add(siaBranchCode);
				paths.Add(siaName);
				paths.Add(siaDateAdd);
				paths.Add(siaDateRemove);
				paths.Add(siaAddressString);
				paths.Add(siaNameFull);
				paths.Add(sichLpuType);
				paths.Add(sichCategory);
				paths.Add(siaRegistryPhones);
				paths.Add(siaIsActive);
				paths.Add(siaOtherID);
				paths.Add(siaToken);
				paths.Add(siaTFomsCode);
				paths.Add(siaObmerexMo);
				paths.Add(siaObmerexDepartment);
				paths.Add(siaWorktimes);
				paths.Add(siaEmail);
				paths.Add(siaSite);
				paths.Add(sichBranchSettings);
				paths.Add(sichLpuTypes);
				paths.Add(siaUrl);
				paths.Add(siaCodeMz);
				paths.Add(sipEhrRusBr9ap1s2qb);

				return paths;
			}
		}

		/// <summary>
		/// Филиалы МО
		/// </summary>
		public const string _Entity = "AKUZ"+".BRANCH";
		/// <summary>
		/// With no apartment the static lookup is used, otherwise the apartment's own. The cast
		/// throws if the object returned for _Entity is not a BRANCH.
		/// </summary>
		public static BRANCH GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (BRANCH)GetInstance(_Entity, isNew);
			else
				return (BRANCH)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Chooses the source the same way as above, but for an existing object by primary key.
		/// </summary>
		public static BRANCH GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (BRANCH)GetInstance(_Entity, primaryKey);
			else
				return (BRANCH)apartment.GetInstance(_Entity, primaryKey);
		}
		public const string ObjectDescription = "Филиал";

//#insert
			public static readonly PriteTra.Expression.StepString siaBranchCode = new PriteTra.Expression.StepString("BranchCode");
			/// <summary>
			/// These step strings repeat the text of the attribute constants and must stay equal to
			/// them. StepAllAttributes and GetRequiredAttributes address fields through them.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaLpuID = new PriteTra.Expression.StepString("LpuID");
			public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
			public static readonly PriteTra.Expression.StepString siaDateAdd = new PriteTra.Expression.StepString("DateAdd");
			public static readonly PriteTra.Expression.StepString siaDateRemove = new PriteTra.Expression.StepString("DateRemove");
			public static readonly PriteTra.Expression.StepString siaAddressString = new PriteTra.Expression.StepString("AddressString");
			public static readonly PriteTra.Expression.StepString siaNameFull = new PriteTra.Expression.StepString("NameFull");
			public static readonly PriteTra.Expression.StepString siaRegistryPhones = new PriteTra.Expression.StepString("RegistryPhones");
			public static readonly PriteTra.Expression.StepString siaIsActive = new PriteTra.Expression.StepString("IsActive");
			public static readonly PriteTra.Expression.StepString siaOtherID = new PriteTra.Expression.StepString("OtherID");
			public static readonly PriteTra.Expression.StepString siaToken = new PriteTra.Expression.StepString("Token");
			public static readonly PriteTra.Expression.StepString siaTFomsCode = new PriteTra.Expression.StepString("TFomsCode");
			public static readonly PriteTra.Expression.StepString siaObmerexMo = new PriteTra.Expression.StepString("ObmerexMo");
			public static readonly PriteTra.Expression.StepString siaObmerexDepartment = new PriteTra.Expression.StepString("ObmerexDepartment");
			public static readonly PriteTra.Expression.StepString siaWorktimes = new PriteTra.Expression.StepString("Worktimes");
			public static readonly PriteTra.Expression.StepString siaEmail = new PriteTra.Expression.StepString("Email");
			public static readonly PriteTra.Expression.StepString siaSite = new PriteTra.Expression.StepString("Site");
			public static readonly PriteTra.Expression.StepString siaLatitude = new PriteTra.Expression.StepString("Latitude");
			public static readonly PriteTra.Expression.StepString siaLongitude = new PriteTra.Expression.StepString("Longitude");
			public static readonly PriteTra.Expression.StepString siaPhoto = new PriteTra.Expression.StepString("Photo");
			public static readonly PriteTra.Expression.StepString siaMonday = new PriteTra.Expression.StepString("Monday");
			public static readonly PriteTra.Expression.StepString siaTuesday = new PriteTra.Expression.StepString("Tuesday");
			public static readonly PriteTra.Expression.StepString siaWednesday = new PriteTra.Expression.StepString("Wednesday");
			public static readonly PriteTra.Expression.StepString siaThursday = new PriteTra.Expression.StepString("Thursday");
			public static readonly PriteTra.Expression.StepString siaFriday = new PriteTra.Expression.StepString("Friday");
			public static readonly PriteTra.Expression.StepString siaSaturday = new PriteTra.Expression.StepString("Saturday");
			public static readonly PriteTra.Expression.StepString siaSunday = new PriteTra.Expression.StepString("Sunday");
			public static readonly PriteTra.Expression.StepString siaUrl = new PriteTra.Expression.StepString("Url");
			public static readonly PriteTra.Expression.StepString siaCodeMz = new PriteTra.Expression.StepString("CodeMz");
			public static readonly PriteTra.Expression.StepString sichLpuType = new PriteTra.Expression.StepString("LpuType");
			public static readonly PriteTra.Expression.StepString sichCategory = new PriteTra.Expression.StepString("Category");
			public static readonly PriteTra.Expression.StepString sichBranchSettings = new PriteTra.Expression.StepString("BranchSettings");
			public static readonly PriteTra.Expression.StepString sichLpuTypes = new PriteTra.Expression.StepString("LpuTypes");
			public static readonly PriteTra.Expression.StepString sichCurationLevel = new PriteTra.Expression.StepString("CurationLevel");
			public static readonly PriteTra.Expression.StepString sichDatamartPermission = new PriteTra.Expression.StepString("DatamartPermission");
			public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");
			public static readonly PriteTra.Expression.StepString sipEhrRusBr9ap1s2qb = new PriteTra.Expression.StepString("EhrRusBr9ap1s2qb");
			public static readonly PriteTra.Expression.StepString sipFrmoMoDepart = new PriteTra.Expression.StepString("FrmoMoDepart");
			public static readonly PriteTra.Expression.StepString silLpuSettings = new PriteTra.Expression.StepString("LpuSettings");
			public static readonly PriteTra.Expression.StepString silAddress = new PriteTra.Expression.StepString("Address");
			public static readonly PriteTra.Expression.StepString silFerMo = new PriteTra.Expression.StepString("FerMo");
			public static readonly PriteTra.Expression.StepString sicDivisions = new PriteTra.Expression.StepString("Divisions");
			public static readonly PriteTra.Expression.StepString sicVisitPlaces = new PriteTra.Expression.StepString("VisitPlaces");
			public static readonly PriteTra.Expression.StepString sicBranchWorkplaceLinks = new PriteTra.Expression.StepString("BranchWorkplaceLinks");
			public static readonly PriteTra.Expression.StepString sicExaminationComissions = new PriteTra.Expression.StepString("ExaminationComissions");
			public static readonly PriteTra.Expression.StepString sicEqueueTablos = new PriteTra.Expression.StepString("EqueueTablos");
			public static readonly PriteTra.Expression.StepString sicBranchVaccineDictLinks = new PriteTra.Expression.StepString("BranchVaccineDictLinks");
			public static readonly PriteTra.Expression.StepString sicKkmSettingss = new PriteTra.Expression.StepString("KkmSettingss");
			public static readonly PriteTra.Expression.StepString sicKkmSubagents = new PriteTra.Expression.StepString("KkmSubagents");
			public static readonly PriteTra.Expression.StepString siaNetrikaLpuID = new PriteTra.Expression.StepString("NetrikaLpuID");
//#end-insert
	}
	#endregion
}

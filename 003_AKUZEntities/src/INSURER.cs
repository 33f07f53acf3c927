/// <summary>
/// <para>Класс 'AKUZ.INSURER'</para>
/// <para>Страхователь</para>
/// </summary>

using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

using STOR.Entities;
using FIAS.Entities;
using EHR.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Insurer entity. Every property looks up Fields by one of the name constants below, and the
	/// prefix of the constant shows the field kind: a for plain values, ch for ChoiceField, p for
	/// references to other entities, c for ChildList.
	/// </summary>
	[Serializable]
	public class INSURER : AKUZDataObject
	{
		#region Поля класса

		/// <summary>
		/// These strings are the keys into Fields and are repeated by the StepString filter names
		/// further down. Renaming one without the other and the stored field breaks the lookup or
		/// the cast in the property.
		/// </summary>
		public const string aInsurerID = "InsurerID"; // Идентификатор страхователя
		public const string aName = "Name"; // Страхователь
		public const string aIndexLegal = "IndexLegal"; // Индекс юр. адреса
		public const string aAddressLegal = "AddressLegal"; // Юридический адрес
		public const string aIndexReal = "IndexReal"; // Индекс факт. адреса
		public const string aAddress = "Address"; // Фактический адрес
		public const string aDirectorLastName = "DirectorLastName"; // Фамилия руководителя
		public const string aDirectorFirstName = "DirectorFirstName"; // Имя руководителя
		public const string aDirectorFatherName = "DirectorFatherName"; // Отчество руководителя
		public const string aPhone = "Phone"; // Телефон
		public const string aFax = "Fax"; // Факс
		public const string aEMail = "EMail"; // Электронная почта
		/// <summary>
		/// Date_b and Date_e bound the period as an insurer; Gk_start and Gk_end bound the period
		/// as a legal entity. Both end fields share the label "Дата закрытия", so tell them apart
		/// by the start field each pairs with.
		/// </summary>
		public const string aDate_b = "Date_b"; // Дата регистрации в качестве СМО
		public const string aDate_e = "Date_e"; // Дата закрытия
		public const string aDate_red = "Date_red"; // Дата реорганизации
		public const string aINN = "INN"; // ИНН
		public const string aKPP = "KPP"; // КПП
		public const string aGk_start = "Gk_start"; // Дата регистрации как юридическое лицо
		public const string aGk_end = "Gk_end"; // Дата закрытия
		public const string aOGRN = "OGRN"; // ОГРН
		public const string aShortName = "ShortName"; // Сокращенное наименование
		/// <summary>
		/// SmoCod keeps the code as text, while EhrRusMdn366, with the same label, refers to an
		/// EHR_RUS_MDN366 object. They are separate fields, and setting one leaves the other as it
		/// was.
		/// </summary>
		public const string aSmoCod = "SmoCod"; // Код СМО
		public const string aOKOPF = "OKOPF"; // ОКОПФ
		public const string aSAIT = "SAIT"; // Сайт
		public const string aN_DOC = "N_DOC"; // Номер лицензии о допуске к страховой деятельности
		public const string aDUVED = "DUVED"; // Дата выдачи лицензии о допуске к страховой деятельности
		public const string aKOL_ZL = "KOL_ZL"; // Количество застрахованных лиц
		public const string aDispType = "DispType"; // Тип
		/// <summary>
		/// NAL_P uses 1 for yes and 2 for no, not 0 and 1, so read it through _NAL_P rather than as
		/// a boolean.
		/// </summary>
		public const string chNAL_P = "NAL_P"; // Налоговый резидент Российской Федерации
		public const string chORG = "ORG"; // Тип организации
		/// <summary>
		/// NAME_E codes are 1, 2 and 5 only; _NAME_E defines no 3 or 4.
		/// </summary>
		public const string chNAME_E = "NAME_E"; // Статус страховой компании
		/// <summary>
		/// These properties read and write the referenced object through Fields[name].Value,
		/// whereas the a and ch properties return the field object itself and have no setter.
		/// </summary>
		public const string pSptf = "Sptf"; // Организационно-правовая форма
		public const string pOKATO = "OKATO"; // ОКАТО
		public const string pEhrRusMdn366 = "EhrRusMdn366"; // Код СМО
		public const string cInsuranceCompanys = "InsuranceCompanys"; // Дочерние страховые компании
		public const string cOmsPolicys = "OmsPolicys"; // Полисы ОМС
		public const string cOmsPolicyHistorys = "OmsPolicyHistorys"; // История полисов ОМС

		#endregion

		#region Описание Entity-класса

		/// <summary>
		/// Описание Entity-класса (необходимо для GetInstance())
		/// </summary>
		public const string ObjectDescription = "Страхователь";

		/// <summary>
		/// Внутреннее имя Entity-класса (необходимо для GetInstance())
		/// </summary>
		public const string _Entity = "AKUZ.INSURER";
		
		#endregion

		#region Создание

		/// <summary>
		/// The public constructor always uses the _Entity name; the protected one taking DataName
		/// lets a subclass bind to another name.
		/// </summary>
		public INSURER() : base(_Entity) { }
		protected INSURER(string DataName) : base(DataName) { }
		protected INSURER(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor, called by the formatter for this [Serializable] class;
		/// without it, saved instances of INSURER cannot be read back.
		/// </summary>
		protected INSURER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) { }

		/// <summary>
		/// Returns the concrete class, so objects the base builds from a description and key are
		/// INSURER. GetInstance casts to INSURER, and any other type throws InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new INSURER(od, apartment, pkValue);
		}

		/// <summary>
		/// The new object takes this instance's DataName, which need not equal _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new INSURER(DataName);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Идентификатор страхователя [aInsurerID 'InsurerID']
		/// </summary>
		public GuidField InsurerID { get { return (GuidField)Fields[aInsurerID]; } }

		/// <summary>
		/// Страхователь [aName 'Name']
		/// </summary>
		public StringField Name { get { return (StringField)Fields[aName]; } }

		/// <summary>
		/// Индекс юр. адреса [aIndexLegal 'IndexLegal']
		/// </summary>
		public StringField IndexLegal { get { return (StringField)Fields[aIndexLegal]; } }

		/// <summary>
		/// Юридический адрес [aAddressLegal 'AddressLegal']
		/// </summary>
		public StringField AddressLegal { get { return (StringField)Fields[aAddressLegal]; } }

		/// <summary>
		/// Индекс факт. адреса [aIndexReal 'IndexReal']
		/// </summary>
		public StringField IndexReal { get { return (StringField)Fields[aIndexReal]; } }

		/// <summary>
		/// Фактический адрес [aAddress 'Address']
		/// </summary>
		public StringField Address { get { return (StringField)Fields[aAddress]; } }

		/// <summary>
		/// Фамилия руководителя [aDirectorLastName 'DirectorLastName']
		/// </summary>
		public StringField DirectorLastName { get { return (StringField)Fields[aDirectorLastName]; } }

		/// <summary>
		/// Имя руководителя [aDirectorFirstName 'DirectorFirstName']
		/// </summary>
		public StringField DirectorFirstName { get { return (StringField)Fields[aDirectorFirstName]; } }

		/// <summary>
		/// Отчество руководителя [aDirectorFatherName 'DirectorFatherName']
		/// </summary>
		public StringField DirectorFatherName { get { return (StringField)Fields[aDirectorFatherName]; } }

		/// <summary>
		/// Телефон [aPhone 'Phone']
		/// </summary>
		public StringField Phone { get { return (StringField)Fields[aPhone]; } }

		/// <summary>
		/// Факс [aFax 'Fax']
		/// </summary>
		public StringField Fax { get { return (StringField)Fields[aFax]; } }

		/// <summary>
		/// Электронная почта [aEMail 'EMail']
		/// </summary>
		public StringField EMail { get { return (StringField)Fields[aEMail]; } }

		/// <summary>
		/// Дата регистрации в качестве СМО [aDate_b 'Date_b']
		/// </summary>
		public DateTimeField Date_b { get { return (DateTimeField)Fields[aDate_b]; } }

		/// <summary>
		/// Дата закрытия [aDate_e 'Date_e']
		/// </summary>
		public DateTimeField Date_e { get { return (DateTimeField)Fields[aDate_e]; } }

		/// <summary>
		/// Дата реорганизации [aDate_red 'Date_red']
		/// </summary>
		public DateTimeField Date_red { get { return (DateTimeField)Fields[aDate_red]; } }

		/// <summary>
		/// ИНН [aINN 'INN']
		/// </summary>
		public StringField INN { get { return (StringField)Fields[aINN]; } }

		/// <summary>
		/// КПП [aKPP 'KPP']
		/// </summary>
		public StringField KPP { get { return (StringField)Fields[aKPP]; } }

		/// <summary>
		/// Дата регистрации как юридическое лицо [aGk_start 'Gk_start']
		/// </summary>
		public DateTimeField Gk_start { get { return (DateTimeField)Fields[aGk_start]; } }

		/// <summary>
		/// Дата закрытия [aGk_end 'Gk_end']
		/// </summary>
		public DateTimeField Gk_end { get { return (DateTimeField)Fields[aGk_end]; } }

		/// <summary>
		/// ОГРН [aOGRN 'OGRN']
		/// </summary>
		public StringField OGRN { get { return (StringField)Fields[aOGRN]; } }

		/// <summary>
		/// Сокращенное наименование [aShortName 'ShortName']
		/// </summary>
		public StringField ShortName { get { return (StringField)Fields[aShortName]; } }

		/// <summary>
		/// Код СМО [aSmoCod 'SmoCod']
		/// </summary>
		public StringField SmoCod { get { return (StringField)Fields[aSmoCod]; } }

		/// <summary>
		/// ОКОПФ [aOKOPF 'OKOPF']
		/// </summary>
		public StringField OKOPF { get { return (StringField)Fields[aOKOPF]; } }

		/// <summary>
		/// Сайт [aSAIT 'SAIT']
		/// </summary>
		public StringField SAIT { get { return (StringField)Fields[aSAIT]; } }

		/// <summary>
		/// Номер лицензии о допуске к страховой деятельности [aN_DOC 'N_DOC']
		/// </summary>
		public StringField N_DOC { get { return (StringField)Fields[aN_DOC]; } }

		/// <summary>
		/// Дата выдачи лицензии о допуске к страховой деятельности [aDUVED 'DUVED']
		/// </summary>
		public DateTimeField DUVED { get { return (DateTimeField)Fields[aDUVED]; } }

		/// <summary>
		/// Количество застрахованных лиц [aKOL_ZL 'KOL_ZL']
		/// </summary>
		public IntField KOL_ZL { get { return (IntField)Fields[aKOL_ZL]; } }

		/// <summary>
		/// Тип [aDispType 'DispType']
		/// </summary>
		public IntField DispType { get { return (IntField)Fields[aDispType]; } }

		/// <summary>
		/// Налоговый резидент Российской Федерации [chNAL_P 'NAL_P']
		/// </summary>
		public ChoiceField NAL_P { get { return (ChoiceField)Fields[chNAL_P]; } }

		/// <summary>
		/// Тип организации [chORG 'ORG']
		/// </summary>
		public ChoiceField ORG { get { return (ChoiceField)Fields[chORG]; } }

		/// <summary>
		/// Статус страховой компании [chNAME_E 'NAME_E']
		/// </summary>
		public ChoiceField NAME_E { get { return (ChoiceField)Fields[chNAME_E]; } }

		/// <summary>
		/// Организационно-правовая форма [pSptf 'Sptf']
		/// </summary>
		public SPTF Sptf { get { return (SPTF)Fields[pSptf].Value; } set { Fields[pSptf].Value = value; } }

		/// <summary>
		/// ОКАТО [pOKATO 'OKATO']
		/// </summary>
		public INSURER_REGION OKATO { get { return (INSURER_REGION)Fields[pOKATO].Value; } set { Fields[pOKATO].Value = value; } }

		/// <summary>
		/// Код СМО [pEhrRusMdn366 'EhrRusMdn366']
		/// </summary>
		public EHR_RUS_MDN366 EhrRusMdn366 { get { return (EHR_RUS_MDN366)Fields[pEhrRusMdn366].Value; } set { Fields[pEhrRusMdn366].Value = value; } }

		/// <summary>
		/// Дочерние страховые компании [cInsuranceCompanys 'InsuranceCompanys']
		/// </summary>
		public ChildList InsuranceCompanys { get { return (ChildList)Fields[cInsuranceCompanys]; } }

		/// <summary>
		/// Полисы ОМС [cOmsPolicys 'OmsPolicys']
		/// </summary>
		public ChildList OmsPolicys { get { return (ChildList)Fields[cOmsPolicys]; } }

		/// <summary>
		/// История полисов ОМС [cOmsPolicyHistorys 'OmsPolicyHistorys']
		/// </summary>
		public ChildList OmsPolicyHistorys { get { return (ChildList)Fields[cOmsPolicyHistorys]; } }

		#endregion

		#region Статические методы

		/// <summary>
		/// Получить экземпляр INSURER через PriteTra.Common.BaseObject.GetInstance(...).
		/// </summary>
		/// <param name="isNew">Определяет, создается ли новый объект (true), или получается существующий из БД (false).</param>
		/// <returns>Экземпляр объекта</returns>
		public static INSURER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the global BaseObject.GetInstance is used; otherwise that
			// apartment's is used. A call with no arguments binds to this overload and creates a
			// new object, since the key overload has no default for primaryKey.
			if (apartment == null)
			{
			return (INSURER)PriteTra.Common.BaseObject.GetInstance(INSURER._Entity, isNew);
			}
			else
			{
			return (INSURER)apartment.GetInstance(INSURER._Entity, isNew);
			}
		}

		/// <summary>
		/// Получить экземпляр INSURER через PriteTra.Common.BaseObject.GetInstance(...).
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для существующего объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static INSURER GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload, so a bool key has to be passed typed as
			// Object. A null key binds here, as null does not convert to bool.
			if (apartment == null)
			{
			return (INSURER)PriteTra.Common.BaseObject.GetInstance(INSURER._Entity, primaryKey);
			}
			else
			{
			return (INSURER)apartment.GetInstance(INSURER._Entity, primaryKey);
			}
		}

		#endregion

		#region Статические переменные для GetFilter()

			/// <summary>
			/// Each filter name is si plus the constant's name and must hold exactly that
			/// constant's value.
			/// </summary>
			public static readonly StepString siaInsurerID = new StepString("InsurerID");
			public static readonly StepString siaName = new StepString("Name");
			public static readonly StepString siaIndexLegal = new StepString("IndexLegal");
			public static readonly StepString siaAddressLegal = new StepString("AddressLegal");
			public static readonly StepString siaIndexReal = new StepString("IndexReal");
			public static readonly StepString siaAddress = new StepString("Address");
			public static readonly StepString siaDirectorLastName = new StepString("DirectorLastName");
			public static readonly StepString siaDirectorFirstName = new StepString("DirectorFirstName");
			public static readonly StepString siaDirectorFatherName = new StepString("DirectorFatherName");
			public static readonly StepString siaPhone = new StepString("Phone");
			public static readonly StepString siaFax = new StepString("Fax");
			public static readonly StepString siaEMail = new StepString("EMail");
			public static readonly StepString siaDate_b = new StepString("Date_b");
			public static readonly StepString siaDate_e = new StepString("Date_e");
			public static readonly StepString siaDate_red = new StepString("Date_red");
			public static readonly StepString siaINN = new StepString("INN");
			public static readonly StepString siaKPP = new StepString("KPP");
			public static readonly StepString siaGk_start = new StepString("Gk_start");
			public static readonly StepString siaGk_end = new StepString("Gk_end");
			public static readonly StepString siaOGRN = new StepString("OGRN");
			public static readonly StepString siaShortName = new StepString("ShortName");
			public static readonly StepString siaSmoCod = new StepString("SmoCod");
			public static readonly StepString siaOKOPF = new StepString("OKOPF");
			public static readonly StepString siaSAIT = new StepString("SAIT");
			public static readonly StepString siaN_DOC = new StepString("N_DOC");
			public static readonly StepString siaDUVED = new StepString("DUVED");
			public static readonly StepString siaKOL_ZL = new StepString("KOL_ZL");
			public static readonly StepString siaDispType = new StepString("DispType");
			public static readonly StepString sichNAL_P = new StepString("NAL_P");
			public static readonly StepString sichORG = new StepString("ORG");
			public static readonly StepString sichNAME_E = new StepString("NAME_E");
			public static readonly StepString sipSptf = new StepString("Sptf");
			public static readonly StepString sipOKATO = new StepString("OKATO");
			public static readonly StepString sipEhrRusMdn366 = new StepString("EhrRusMdn366");
			public static readonly StepString sicInsuranceCompanys = new StepString("InsuranceCompanys");
			public static readonly StepString sicOmsPolicys = new StepString("OmsPolicys");
			public static readonly StepString sicOmsPolicyHistorys = new StepString("OmsPolicyHistorys");

		#endregion

		#region Перечисления ChoiceField-ов

		/// <summary>
		/// Значения поля NAL_P (Налоговый резидент Российской Федерации)
		/// </summary>
		public static class _NAL_P
		{
			/// <summary>
			/// Да
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Нет
			/// </summary>
			public const int _2 = 2;
		}
		/// <summary>
		/// Значения поля ORG (Тип организации)
		/// </summary>
		public static class _ORG
		{
			/// <summary>
			/// Иностранное юридическое лицо
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Юридическое лицо
			/// </summary>
			public const int _2 = 2;
		}
		/// <summary>
		/// Значения поля NAME_E (Статус страховой компании)
		/// </summary>
		public static class _NAME_E
		{
			/// <summary>
			/// Обособленное подразделение иностранной страховой организации
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Юридическое лицо - страховая компания
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Территориальный фонд ОМС, РНПЗиГТ
			/// </summary>
			public const int _5 = 5;
		}

		#endregion

		#region Кастомные методы

		/// <summary>
		/// Empty override that does not call base.DefineCommands. Nothing is added to collection
		/// for any context or request type, and whatever the base would add is skipped.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}

		#endregion

	}
}

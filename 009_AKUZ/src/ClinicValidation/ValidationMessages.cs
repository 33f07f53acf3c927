/*
 * Holds the user-facing Russian validation and reply messages as constants, together with static
 * state shared across the process. That state is a map from message UniqueId to synchronization
 * handles, a request counter, the last response text, and organization and system identifiers. The
 * message constants fall into groups for the organization's configuration and address, the
 * patient, the doctor, the case and department, and replies from ИЭМК. Two of the reply messages
 * take a {0} placeholder for the raw reply.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;

namespace ClinicValidation
{
	/// <summary>Сообщения проверки данных при передаче в ИЭМК</summary>
	public static class ValidationMessages
	{
		/// <summary>
		/// UniqueId compares by value, so separate UniqueId instances carrying the same id reach
		/// the same entry. The field has no initializer and is null until assigned.
		/// </summary>
		internal static Dictionary<UniqueId, SyncPrimitives.SyncHandles> RequestsById;
		/// <summary>
		/// Static, so every request in the process shares this single value, and each new store
		/// overwrites the previous one.
		/// </summary>
		private static string lastResponse;
		public static int RequestCounter;
		/// <summary>
		/// Public const strings are copied into calling assemblies at compile time, so changing any
		/// message text here requires rebuilding the assemblies that reference it.
		/// </summary>
		public const string LpuMainNotSet = "Не задан LocalConfiguration.LpuMain";
		public const string CardMoNotSet = "У амбулаторной карты не задана МО!";
		public const string CardNumberNotSet = "Не задан номер амбулаторной карты!";
		public const string MoRequisitesNotSet = "Не задан один из необходимых параметров МО: ОГРН, ИНН, КПП, Наименование!";
		public const string MoAddressNotSet = "Не задан адрес МО!";
		public const string MoPhoneNotSet = "Не задан контактный телефон МО!";
		public const string MoCodeNotSet = "Не задан один из необходимых параметров МО: ОГРН, Код, Наименование!";
		public const string MoRegistryLinkNotSet = "Для МО не задана связь с Реестром медицинских организаций Российской Федерации (Версия 2)";
		public const string MoNomenclatureNotSet = "Для МО не задан тип из справочника - Номенклатура государственных и муниципальных учреждений здравоохранения и социального обслуживания";
		public const string MoRegistryIdentifiersMissing = "В Реестре медицинских организаций Российской Федерации (Версия 2) не заданы OID, имя или ОГРН медицинской организации!";
		public const string PatientSocialStatusNotSet = "У пациента не задан социальный статус!";
		public const string PatientSnilsInvalid = "У пациента не задан СНИЛС, либо СНИЛС заведен не по формату!";
		public const string DoctorPostLinkMissing = "Для типа должности врача не задана связь с Классификатором медицинских должностей (ИЭМК)!";
		public const string DoctorSpecialtyLinkMissing = "Для специальности врача не задана связь с Классификатором медицинских специальностей (ИЭМК)!";
		public const string DoctorRegistryCodeNotSet = "Для врача не задан Код реестра МО!";
		public const string DoctorNameIncomplete = "Для врача не задано одно из: Фамилия, Имя, Отчество!";
		public const string DiagnosisNotSet = "Не заданы МКБ и Основной диагноз!";
		public const string EventStartDateNotSet = "Не задана дата начала события!";
		public const string CaseHistoryNumberNotSet = "Не задан номер истории болезни!";
		public const string DataObjectNotImplemented = "Для данного типа не реализовано формирование DataObject!";
		public const string DepartmentCodeNotSet = "Не задан код Отделения!";
		public const string DepartmentNameNotSet = "Не задано имя Отделения!";
		public const string BedProfileNotSet = "Не задан профиль койки в Отделении!";
		public const string AuthorUnknown = "Невозможно определить автора (доктор) документа!";
		public const string AuthorDepartmentUnknown = "Невозможно определить у автора (доктор) принадлежность к отделению!";
		public const string MoAddressCityNotSet = "В адресе МО не задан город!";
		public const string MoAddressCountryNotSet = "В адресе МО не задана страна!";
		public const string MoAddressRegionNotSet = "В адресе МО не задан регион!";
		public const string MoAddressStreetNotSet = "В адресе МО не задана улица!";
		public const string MoAddressHouseNotSet = "В адресе МО не задан номер дома!";
		public const string TreatmentOutcomeNotSet = "Не задан исход амбулаторного лечения!";
		public const string InsurerCodeNotSet = "Не задан код СМО для страховой организации!";
		public const string IemkNoResponse = "Не дождался ответа от ИЭМК!";
		/// <summary>
		/// Format string for string.Format. A reply of abc gives "Ответ от ИЭМК: abc. Не удалось
		/// распарсить в System.Guid!". Braces inside the argument are not parsed, only those in
		/// this string.
		/// </summary>
		public const string IemkResponseParseFailed = "Ответ от ИЭМК: {0}. Не удалось распарсить в System.Guid!";
		/// <summary>
		/// Takes one format argument like the parse-failure message; calling string.Format with it
		/// and no argument throws FormatException.
		/// </summary>
		public const string IemkDocumentNotFound = "Ответ от ИЭМК: {0}. Документ не найден!";
		private const string OrganizationOgrn = "OGRN_PLACEHOLDER";
		private const string SystemOid = "SYSTEM_OID_PLACEHOLDER";
		private const string SystemGuid = "SYSTEM_GUID_PLACEHOLDER";
		private const string IemkDictionaryOid = "1.2.643.5.1.13.2.7.3";
		private const string HealthMinistryRootOid = "1.2.643.5.1.13";
		private const string IemkName = "ИЭМК";
		private const string HealthMinistryName = "МЗ РФ";
		/// <summary>
		/// static readonly fields can be set only by a static initializer or static constructor and
		/// stay fixed after type initialization.
		/// </summary>
		private static readonly string organizationOid;
		private static readonly string organizationName;
		/// <summary>
		/// A BooleanSwitch takes its Enabled value from the application's configured switches by
		/// name. This field is null until an instance is assigned.
		/// </summary>
		private static BooleanSwitch traceSwitch;
	}
}

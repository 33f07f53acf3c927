using System;
using System.Collections.Generic;

namespace AKUZ.Entities
{
	/// <summary>
	/// The settings of the running program that the AKUZ entities read: the logged-in user and his post
	/// (workplace), the branch, institution and institution settings that follow from the post, and the
	/// institution-wide defaults. The client sets them after login, the server for the user of a process; what
	/// is not set explicitly follows from CurrentPost.
	/// </summary>
	public static class LocalConfiguration
	{
		private static BRANCH branch;
		private static LPU_MAIN lpuMain;
		private static REGION defaultRegion;
		private static ISet<int> deathOutcomeCodes = new HashSet<int>();

		#region User and workplace

		/// <summary>
		/// The logged-in user (the framework's current user as the AKUZ entity).
		/// </summary>
		public static USERS CurrentUser
		{
			get { return PriteTra.Common.LocalConfiguration.CurrentUser as USERS; }
			set { PriteTra.Common.LocalConfiguration.CurrentUser = value; }
		}

		private static POST currentPost;

		/// <summary>
		/// The post the user works at in this session: set explicitly, else the user's post.
		/// </summary>
		public static POST CurrentPost
		{
			get
			{
				if (currentPost != null)
					return currentPost;
				var user = CurrentUser;
				return user == null ? null : user.Post;
			}
			set { currentPost = value; }
		}

		/// <summary>
		/// The organization the user works for in this session.
		/// </summary>
		public static ORGANIZATION Organization { get; set; }

		/// <summary>
		/// The branch of the institution: set explicitly, else that of the division of CurrentPost, else the user's own
		/// (USERS.Branch: an administrator of an institution who has no post yet).
		/// </summary>
		public static BRANCH Branch
		{
			get
			{
				if (branch != null)
					return branch;
				var post = CurrentPost;
				if (post == null || post.Division == null)
					return CurrentUser == null ? null : CurrentUser.Branch;
				return post.Division.Branch;
			}
			set { branch = value; }
		}

		/// <summary>
		/// The institution (МО): set explicitly, else that of Branch.
		/// </summary>
		public static LPU_MAIN LpuMain
		{
			get
			{
				if (lpuMain != null)
					return lpuMain;
				var b = Branch;
				return b == null ? null : b.LpuMain;
			}
			set { lpuMain = value; }
		}

		/// <summary>
		/// The settings of LpuMain, from the settings holder; null when there are none.
		/// </summary>
		public static LPU_SETTINGS LpuSettings
		{
			get
			{
				var holder = LpuSettingsHolder.CurrentHolder;
				return holder == null ? null : holder.GetLpuSettings(LpuMain);
			}
		}

		/// <summary>
		/// The institution works with the regional register (its LPU_SETTINGS say so); false without settings.
		/// </summary>
		public static bool UseRegionalRegister
		{
			get
			{
				var settings = LpuSettings;
				return settings != null && !settings.Fields[LPU_SETTINGS.aUseRegionalRegister].IsNull && settings.UseRegionalRegister;
			}
		}

		private static STOR.Entities.STORAGE storage;
		private static Tuple<object, STOR.Entities.STORAGE> userStorage;

		/// <summary>
		/// The storage (pharmacy warehouse) the user issues and receives goods at: set explicitly, else the storage
		/// linked to CurrentUser (USER_STORAGE_LINK; the first of several), read once per user.
		/// </summary>
		public static STOR.Entities.STORAGE Storage
		{
			get
			{
				if (storage != null)
					return storage;
				var user = CurrentUser;
				if (user == null)
					return null;
				var read = userStorage;
				if (read == null || !Equals(read.Item1, user.PrimaryKey))
				{
					var query = new PriteTra.Expression.Query(STOR.Entities.USER_STORAGE_LINK._Entity,
						new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(STOR.Entities.USER_STORAGE_LINK.sipUsers), new PriteTra.Expression.BaseObjectOperand(user)));
					query.ReturnAttributes.Add(STOR.Entities.USER_STORAGE_LINK.sipStorage);
					var links = query.Run();
					userStorage = read = Tuple.Create(user.PrimaryKey, links.Count > 0 ? ((STOR.Entities.USER_STORAGE_LINK)links[0]).Storage : null);
				}
				return read.Item2;
			}
			set { storage = value; }
		}

		/// <summary>
		/// The city new addresses get by default.
		/// </summary>
		public static CITY UserCity { get; set; }

		/// <summary>
		/// The home region of the institution: set explicitly, else the region of UserCity. Addresses in other
		/// regions are shown with their region.
		/// </summary>
		public static REGION DefaultRegion
		{
			get
			{
				if (defaultRegion != null)
					return defaultRegion;
				var city = UserCity;
				return city == null ? null : city.Region;
			}
			set { defaultRegion = value; }
		}

		#endregion

		#region Institution defaults

		/// <summary>
		/// The territorial compulsory insurance fund (ТФОМС) as an insurance company.
		/// </summary>
		public static INSURANCE_COMPANY FOMS { get; set; }

		/// <summary>
		/// The result of care (V009) and the outcome (V012) new cases get.
		/// </summary>
		public static V009_RESULT V009ResultDefault { get; set; }

		public static V012_OUTCOME V012OutcomeDefault { get; set; }

		/// <summary>
		/// The fluorography device of this workplace.
		/// </summary>
		public static PRG_DEVICE PrgDevice { get; set; }

		/// <summary>
		/// The exchange point of clinical documents of this workplace: a route to diagnostics that has none gets it
		/// when its form opens; null when not set.
		/// </summary>
		public static POINT_EXCHANGE_CLINICALDOCUMENT PointExchange { get; set; }

		/// <summary>
		/// The registration number of the information system and the number of its installation: the parts of
		/// the OIDs of the documents it issues (....MisNumber.EkzMisNumber.67).
		/// </summary>
		public static int MisNumber { get; set; }

		public static int EkzMisNumber { get; set; }

		/// <summary>
		/// Ambulance card numbers follow the register rules of ЕВВ/ЕВИК (at most 7 characters).
		/// </summary>
		public static bool UseEVVEVIKRegisters { get; set; }

		/// <summary>
		/// A patient's benefit may come from a patient reference in force (PATIENT_REFERENCE.Benefits) when recipes are drafted.
		/// </summary>
		public static bool AllowBenefitByReference { get; set; }

		/// <summary>
		/// The exchange of resources with the federal registry of appointments is on.
		/// </summary>
		public static bool EnableObmerex { get; set; }

		/// <summary>
		/// "Allowed" when the clinic may register attachments in the central (regional) register; any other text
		/// keeps them in the clinic's own register.
		/// </summary>
		public static string CentralAttachmentPermission { get; set; } = string.Empty;

		/// <summary>
		/// Medical documents are registered through АЭМД (the regional archive) instead of РЭМД.
		/// </summary>
		public static bool EMDAIntegrationUsing { get; set; }

		/// <summary>
		/// The identifiers of the information system and of the client entity given by the register of medical
		/// documents (РЭМД); null when not set.
		/// </summary>
		public static string EmdrSystemID { get; set; }

		public static string EmdrClientEntityID { get; set; }

		/// <summary>
		/// The access and secret tokens of the institution at the pharmacy prescriptions service (GarneNor), which
		/// DestinationIntegrationHolder sends with each call; null when not set.
		/// </summary>
		public static string IntegrationUserName { get; set; }

		public static string IntegrationPassword { get; set; }

		/// <summary>
		/// The login to the regional RMIS referral and patient services as "user|password" (RmisRemoteDirectionalIntegrationHolder);
		/// null when not set.
		/// </summary>
		public static string RMIS_Credentials { get; set; }

		/// <summary>
		/// The institution's sender code at the regional policy-check service (CheckPolicy); empty when not set.
		/// </summary>
		public static string PolicyServiceCode { get; set; }

		/// <summary>
		/// The version of the recipe barcode and messages (CreateRecipePrintFormProcessHandler prints version 102 only;
		/// RecipeProcessHandler writes it into the recipe message); null when not set.
		/// </summary>
		public static string RecipeVersion { get; set; }

		/// <summary>
		/// The institutions (code) and their divisions (codes) that order drugs through the Dallenia pharmacy
		/// system; null when the integration is off.
		/// </summary>
		public static Dictionary<string, List<string>> DalleniaFarmIntegration { get; set; }

		/// <summary>
		/// The prefix of the numbers of referrals to diagnostics; null for none.
		/// </summary>
		public static string PrefixNumberInRouteToDiagnostic { get; set; }

		/// <summary>
		/// The codes of the outcomes (ENUMS) that mean the death of the patient.
		/// </summary>
		public static ISet<int> DeathOutcomeCodes
		{
			get { return deathOutcomeCodes; }
			set { deathOutcomeCodes = value ?? new HashSet<int>(); }
		}

		/// <summary>
		/// The years of the dispanserisation in force (the last one is the current year of the state passport);
		/// null or empty when not set.
		/// </summary>
		public static List<int> DispanserisationYears { get; set; }

		/// <summary>
		/// How referrals go to the laboratory system: "AlwaysSend" (on saving), "SendOnClick" (by the button); any
		/// other value or null: not sent.
		/// </summary>
		public static string LisExchangeMode { get; set; }

		/// <summary>
		/// The address of the VC1 server; the pages of the VC1 module are opened at it (the URL is appended to it).
		/// </summary>
		public static string VC1ServerName { get; set; }

		/// <summary>
		/// Vaccinations of patients whose card belongs to another institution may be transferred.
		/// </summary>
		public static bool IsVaccinationTransferAllowed { get; set; }

		/// <summary>
		/// Vaccinations are kept per patient (all his cards), not per ambulance card.
		/// </summary>
		public static bool CommonVaccinationsMode { get; set; }

		/// <summary>
		/// The specialities (codes, in one string) whose schedules are generated automatically; null for none.
		/// </summary>
		public static string AutoGenSpecialities { get; set; }

		/// <summary>
		/// Certificate revocation lists are checked online when a signature certificate is checked.
		/// </summary>
		public static bool CRL_CheckOnline { get; set; }

		/// <summary>
		/// The page of benefits and disability is shown (the federal benefit on the telemedicine entry).
		/// </summary>
		public static bool BenefitsInabilityPage { get; set; }

		/// <summary>
		/// The address of the service of the regional archive of medical documents (АЭМД) is set.
		/// </summary>
		public static bool EMDAServiceEndpointSet { get; set; }

		#endregion

		/// <summary>
		/// The current date and time as the server has it.
		/// </summary>
		public static DateTime GetDateTime()
		{
			return PriteTra.Common.LocalConfiguration.GetDateTime();
		}

		/// <summary>
		/// Whether the ICD-10 code is an oncological diagnosis: a malignant neoplasm (C00-C97) or an in situ
		/// neoplasm (D00-D09).
		/// </summary>
		public static bool IsOnkDiagnosis(string mkb)
		{
			if (string.IsNullOrWhiteSpace(mkb))
				return false;
			mkb = mkb.Trim().ToUpperInvariant();
			if (mkb.Length < 3 || !char.IsDigit(mkb[1]) || !char.IsDigit(mkb[2]))
				return false;
			var number = (mkb[1] - '0') * 10 + (mkb[2] - '0');
			return mkb[0] == 'C' && number <= 97 || mkb[0] == 'D' && number <= 9;
		}

		/// <summary>
		/// Whether the outcome is one of DeathOutcomeCodes.
		/// </summary>
		public static bool IsDeathOutcome(VCLib.Entities.ENUMS outcome)
		{
			return outcome != null && !outcome.Code.IsNull && deathOutcomeCodes.Contains(outcome.Code.Value);
		}

		/// <summary>
		/// The last day of the latest month that the institution has closed (CLOSING_MONTHS: Years and the month
		/// number in Months.Code); null when it has closed none. Nothing dated on or before it may be entered.
		/// </summary>
		public static DateTime? GetLastClosingMonthDate(Guid lpuId)
		{
			var query = new PriteTra.Expression.Query(CLOSING_MONTHS._Entity,
				new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(CLOSING_MONTHS.sipLpu, LPU_MAIN.siaLpuID), new PriteTra.Expression.ConstOperand(lpuId)));
			query.ReturnAttributes.Add(CLOSING_MONTHS.siaYears);
			query.ReturnAttributes.Add(new PriteTra.Expression.Path(CLOSING_MONTHS.sipMonths, VCLib.Entities.ENUMS.siaCode));
			DateTime? last = null;
			foreach (CLOSING_MONTHS closed in query.Run())
			{
				if (closed.Years.IsNull || closed.Months == null || closed.Months.Code.IsNull)
					continue;
				var month = closed.Months.Code.Value;
				if (month < 1 || month > 12)
					continue;
				var date = new DateTime(closed.Years.Value, month, DateTime.DaysInMonth(closed.Years.Value, month));
				if (last == null || date > last.Value)
					last = date;
			}
			return last;
		}

		#region Settings the client forms read
		/// <summary>
		/// The executive body (ОИВ) of the rehabilitation programmes (ИПРА) the user works for; null when not set.
		/// </summary>
		public static IPRA_PRG_OIV OIV { get; set; }

		/// <summary>
		/// The department of the rehabilitation programmes that the user works for; null when not set.
		/// </summary>
		public static DEPARTMENT Department { get; set; }

		/// <summary>
		/// The MKB codes (or code prefixes) of the diseases monitored through Portavita; null when the integration is off.
		/// </summary>
		public static List<string> PortavitaMkbList { get; set; }

		/// <summary>
		/// The number range, series and second rank of the numbers of the CDA medical birth certificates.
		/// </summary>
		public static int BeginRangeCdaBirthCertificate { get; set; }

		public static int EndRangeCdaBirthCertificate { get; set; }

		public static string SeriaCdaBirthCertificate { get; set; }

		public static int SecondRankCdaBirthCertificate { get; set; }

		/// <summary>
		/// The number range and series of the CDA certificates of the narcologist.
		/// </summary>
		public static int BeginRangeCdaNarco { get; set; }

		public static int EndRangeCdaNarco { get; set; }

		public static string SeriaCdaNarco { get; set; }

		/// <summary>
		/// The number range and series of the CDA certificates for a weapon licence.
		/// </summary>
		public static int BeginRangeCdaWeapon { get; set; }

		public static int EndRangeCdaWeapon { get; set; }

		public static string SeriaCdaWeapon { get; set; }

		/// <summary>
		/// The address of the teleconsultation service; null when not set.
		/// </summary>
		public static string TeleconsultationUrl { get; set; }

		/// <summary>
		/// The address of the DICOM viewer with {0} for the StudyInstanceUID of a study.
		/// </summary>
		public static string DicomUrlFormat { get; set; }

		/// <summary>
		/// The smart cards (devices) that may not be used to sign in; null or empty for none.
		/// </summary>
		public static List<string> RestrictedDevices { get; set; }

		/// <summary>
		/// The pause, in milliseconds, before the smart card reader is read again.
		/// </summary>
		public static int SmartCardConnectTimeout { get; set; }

		/// <summary>
		/// The prescriptions go to the pharmacy system of Pharmasoft.
		/// </summary>
		public static bool PharmaSoftprescriptionIntegration { get; set; }

		/// <summary>
		/// The 2D code is printed on the medical certificates by default.
		/// </summary>
		public static bool IncludeMedCert2DCode { get; set; }

		/// <summary>
		/// The path of the tool that finds the cause of death for death certificates; null or empty when there is none.
		/// </summary>
		public static string DeathCauseAutoDetectToolPath { get; set; }

		/// <summary>
		/// The medical birth certificate is printed on the full (decorated) form.
		/// </summary>
		public static bool PrintFullBirthCertificate { get; set; }

		/// <summary>
		/// The federal integrated electronic medical record (ИЭМК) is used.
		/// </summary>
		public static bool UsedIEMK { get; set; }

		/// <summary>
		/// The regions of LPU_SETTINGS.Region that the forms tell apart (the numbers of LPU_SETTINGS._Region as its
		/// RegionCode table gives them: 0300000000000, Buryatia, is 8).
		/// </summary>
		public enum LpuRegionEnum
		{
			Buryatia = 8
		}
		#endregion
	}
}

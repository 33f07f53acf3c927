/*
 * Defines five persisted data-object classes, each deriving from AKUZDataObject, that expose their
 * stored columns as typed field wrappers read from the inherited Fields collection by
 * attribute-name constants. Each class overrides the KernelGetObject hooks so that they produce
 * its own concrete type. Its static GetInstance helpers create an object or look one up by primary
 * key, either through a supplied Apartment or, when none is given, through the inherited static
 * GetInstance using the _Entity name. GEN_NUMBERS adds helpers that obtain counter values from
 * GenerateNumberProcess and compose formatted numbers with string.Format. LPU_LOGIN assigns
 * default field values in Initialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Processes;
using FIAS.Entities;
using STOR.Entities;
using OBSC.Entities;
using PHARM.Entities;
using ICSharpCode.SharpZipLib.GZip;
using VMP.Entities;
using EHR.Entities;
using SELSARIA.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Expired-policy record holding an identifier, expiry date, serial, number and issue date;
	/// ObjectDescription is the display caption and _Entity the registered entity name.
	/// </summary>
	[Serializable()]
	public class EXPIRE_POLICY : AKUZDataObject
	{
		/// <summary>
		/// These constants are the keys into Fields, and each must match the column name in the
		/// entity's description, because every property getter below looks its field up by them.
		/// </summary>
		public const string aExpirePolicyID = "ExpirePolicyID";
		public const string aExpireDate = "ExpireDate";
		public const string aSerial = "Serial";
		public const string aNumber = "Number";
		public const string aIssueDate = "IssueDate";
		public const string ObjectDescription = "Просроченные полисы";
		public const string _Entity = "AKUZ.EXPIRE_POLICY";
		
		/// <summary>
		/// The public constructor binds to the same entity name as _Entity, so objects built this
		/// way and through GetInstance address the same description.
		/// </summary>
		public EXPIRE_POLICY() : base("AKUZ.EXPIRE_POLICY")
		{
		}
		
		protected EXPIRE_POLICY(string DataName) : base(DataName)
		{
		}
		
		protected EXPIRE_POLICY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected EXPIRE_POLICY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Returns a new EXPIRE_POLICY bound to the given description, apartment and key, so this
		/// hook yields the concrete type instead of the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EXPIRE_POLICY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Reuses the current DataName, so the new object keeps the same entity binding as this
		/// one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EXPIRE_POLICY(DataName);
		}

		public GuidField ExpirePolicyID
		{
			get
			{
				// The `as` cast returns null instead of throwing when the stored field is not a
				// GuidField; the same holds for every typed getter in this file.
				return (Fields[aExpirePolicyID] as GuidField);
			}
		}

		public DateTimeField ExpireDate
		{
			get
			{
				return (Fields[aExpireDate] as DateTimeField);
			}
		}

		public StringField Serial
		{
			get
			{
				return (Fields[aSerial] as StringField);
			}
		}

		public StringField Number
		{
			get
			{
				return (Fields[aNumber] as StringField);
			}
		}

		public DateTimeField IssueDate
		{
			get
			{
				return (Fields[aIssueDate] as DateTimeField);
			}
		}
		
		/// <summary>
		/// StepString wrappers of the same attribute names; when a column is renamed, both this
		/// value and the matching constant above must change together.
		/// </summary>
		public static readonly StepString siaExpirePolicyID = new StepString("ExpirePolicyID");
		public static readonly StepString siaExpireDate = new StepString("ExpireDate");
		public static readonly StepString siaSerial = new StepString("Serial");
		public static readonly StepString siaNumber = new StepString("Number");
		public static readonly StepString siaIssueDate = new StepString("IssueDate");

		public static EXPIRE_POLICY GetInstance( bool isNew = true, Apartment apartment = null)
		{
			// When an apartment is given, creation is delegated to it; otherwise the call goes to
			// the inherited two-argument GetInstance. Either result is cast with `as`, so a
			// registration of another type gives null.
			return apartment != null ? apartment.GetInstance(_Entity,isNew) as EXPIRE_POLICY : GetInstance(_Entity, isNew) as EXPIRE_POLICY;
		}
		
		public static EXPIRE_POLICY GetInstance( object primaryKey, Apartment apartment = null)
		{
			// Lookup by key follows the same apartment-or-inherited routing. A bool argument binds
			// to the overload above, so only non-bool keys reach this one.
			return apartment != null ? apartment.GetInstance(_Entity,primaryKey) as EXPIRE_POLICY : GetInstance(_Entity,primaryKey) as EXPIRE_POLICY;
		}
	}

	/// <summary>
	/// Named counters keyed by entity index (EntityID) and counter name (NumberName), with
	/// NextNumber stored per row; the counting itself is done by GenerateNumberProcess.Run.
	/// </summary>
	[Serializable()]
	public class GEN_NUMBERS : AKUZDataObject
	{
		public const string aGenNumbersID = "GenNumbersID";
		public const string aEntityID = "EntityID";
		public const string aNumberName = "NumberName";
		public const string aNextNumber = "NextNumber";
		public const string ObjectDescription = "Генерация номеров";
		public const string _Entity = "AKUZ.GEN_NUMBERS";
		
		public GEN_NUMBERS() : base("AKUZ.GEN_NUMBERS")
		{
		}
		
		protected GEN_NUMBERS(string DataName) : base(DataName)
		{
		}
		
		protected GEN_NUMBERS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected GEN_NUMBERS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new GEN_NUMBERS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new GEN_NUMBERS(DataName);
		}

		public GuidField GenNumbersID
		{
			get
			{
				return (Fields[aGenNumbersID] as GuidField);
			}
		}

		public IntField EntityID
		{
			get
			{
				return (Fields[aEntityID] as IntField);
			}
		}

		public StringField NumberName
		{
			get
			{
				return (Fields[aNumberName] as StringField);
			}
		}

		public IntField NextNumber
		{
			get
			{
				return (Fields[aNextNumber] as IntField);
			}
		}
		
		public static readonly StepString siaGenNumbersID = new StepString("GenNumbersID");
		public static readonly StepString siaEntityID = new StepString("EntityID");
		public static readonly StepString siaNumberName = new StepString("NumberName");
		public static readonly StepString siaNextNumber = new StepString("NextNumber");

		public static GEN_NUMBERS GetInstance( bool isNew = true, Apartment apartment = null)
		{
			return apartment != null ? apartment.GetInstance(_Entity,isNew) as GEN_NUMBERS : GetInstance(_Entity, isNew) as GEN_NUMBERS;
		}
		
		public static GEN_NUMBERS GetInstance( object primaryKey, Apartment apartment = null)
		{
			return apartment != null ? apartment.GetInstance(_Entity,primaryKey) as GEN_NUMBERS : GetInstance(_Entity,primaryKey) as GEN_NUMBERS;
		}

		//___Методы для работы с номерами_______________________
		public static int GenerateNumber(int entityID, string numberName, int? count = null)
		{
			// Passes the entity index, counter name and optional count straight through; a null
			// count is forwarded unchanged, so GenerateNumberProcess decides what it means.
			return GenerateNumberProcess.Run(entityID, numberName, count);
		}

		public static int GenerateNumber(string entityName, string numberName, int? count = null)
		{
			// Resolves the entity name to its numeric Index in the current description set, so
			// this overload and the int overload reach the same counter for the same entity.
			int entityID = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName).Index;
			return GenerateNumberProcess.Run(entityID, numberName, count);
		}

		/// <summary>
		/// Builds the counter name from nameFormat and formats the display from displayFormat, both
		/// using one array whose slot 0 receives the generated value. Example: nameFormat
		/// "Order{1}", displayFormat "{1}-{0:D5}", args {"A"} gives counter "OrderA"; if it yields
		/// 7, the result is "A-00007". A null args array fails at args.Length before the template
		/// check runs.
		/// </summary>
		public static string GenerateFormatNumber(int EntityID, string nameFormat, string displayFormat, params object[] args)
		{
			// The array is one longer than args and the caller's values start at index 1, so {1},
			// {2}… in both templates refer to the caller's arguments and {0} is reserved for the
			// number.
			object[] ar = new object[args.Length + 1];
			args.CopyTo(ar, 1);
			// Raises a client-facing exception whose message says which template, naming or
			// display, is missing.
			if (nameFormat == null || displayFormat == null)
				throw new VCLib.Exceptions.ClientInformationException("Не задан шаблон " + (nameFormat == null ? "формирования" : "отображения") + " номера.");

			// Slot 0 is still null here, and string.Format renders null as an empty string, so any
			// {0} in nameFormat contributes nothing to the counter name.
			int Value = GenerateNumber(EntityID, string.Format(nameFormat, ar), null);
			// The number goes into slot 0 only after generation, so only displayFormat can show
			// it.
			ar[0] = Value;

			return string.Format(displayFormat, ar);
		}

		public static string GenerateFormatNumber(string Entity, string nameFormat, string displayFormat, params object[] args)
		{
			// Resolves the entity name as the other overloads do; args is forwarded as the same
			// array, not re-wrapped.
			int entityID = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(Entity).Index;
			return GenerateFormatNumber(entityID, nameFormat, displayFormat, args);
		}

		/// <summary>
		/// Splits s on c into an ArrayList of strings, keeping empty pieces. Example: "a;;b;" with
		/// ';' gives "a", "", "b", "". An empty s yields one empty string, and a null s throws at
		/// IndexOf.
		/// </summary>
		public static ArrayList GetFormatParts(string s, char c)
		{
			ArrayList result = new ArrayList();
			int ii = 0;
			while (true)
			{
				int ii2 = s.IndexOf(c, ii);
				if (ii2 == -1)
				{
					// No separator remains, so the rest of the string from ii is the last part;
					// when ii equals the length this adds an empty string.
					result.Add(s.Substring(ii));
					break;
				}

				result.Add(s.Substring(ii, ii2 - ii));
				// Moves past the separator. IndexOf accepts a start index equal to the string
				// length and then returns -1, which is how a trailing separator produces a final
				// empty part.
				ii = ii2 = ii2 + 1;
			}
			return result;
		}
	}

	/// <summary>
	/// Login record for a medical organisation holding the login, password, LpuCode, a
	/// LoginSettings choice, and two LPU_MAIN references, LpuMain and OwnerLpu.
	/// </summary>
	[Serializable()]
	public class LPU_LOGIN : AKUZDataObject
	{
		public const string aLpuLoginID = "LpuLoginID";
		public const string aLogin = "Login";
		public const string aPassword = "Password";
		public const string aLpuCode = "LpuCode";
		public const string chLoginSettings = "LoginSettings";
		public const string pLpuMain = "LpuMain";
		public const string pOwnerLpu = "OwnerLpu";
		public const string ObjectDescription = "Логин МО";
		public const string _Entity = "AKUZ.LPU_LOGIN";
		
		public LPU_LOGIN() : base("AKUZ.LPU_LOGIN")
		{
		}
		
		protected LPU_LOGIN(string DataName) : base(DataName)
		{
		}
		
		protected LPU_LOGIN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected LPU_LOGIN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new LPU_LOGIN(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new LPU_LOGIN(DataName);
		}

		public GuidField LpuLoginID
		{
			get
			{
				return (Fields[aLpuLoginID] as GuidField);
			}
		}

		public StringField Login
		{
			get
			{
				return (Fields[aLogin] as StringField);
			}
		}

		public StringField Password
		{
			get
			{
				return (Fields[aPassword] as StringField);
			}
		}

		public StringField LpuCode
		{
			get
			{
				return (Fields[aLpuCode] as StringField);
			}
		}

		public ChoiceField LoginSettings
		{
			get
			{
				return (Fields[chLoginSettings] as ChoiceField);
			}
		}

		public LPU_MAIN LpuMain
		{
			get
			{
				// Reference properties keep the related object in the field's Value, and the
				// getter returns null when it is unset or of another type.
				return (Fields[pLpuMain].Value as LPU_MAIN);
			}
			
			set
			{
				Fields[pLpuMain].Value = value;
			}
		}
		
		public LPU_MAIN OwnerLpu
		{
			get
			{
				return (Fields[pOwnerLpu].Value as LPU_MAIN);
			}
			
			set
			{
				Fields[pOwnerLpu].Value = value;
			}
		}
		
		public static readonly StepString siaLpuLoginID = new StepString("LpuLoginID");
		public static readonly StepString siaLogin = new StepString("Login");
		public static readonly StepString siaPassword = new StepString("Password");
		public static readonly StepString siaLpuCode = new StepString("LpuCode");
		public static readonly StepString sichLoginSettings = new StepString("LoginSettings");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sipOwnerLpu = new StepString("OwnerLpu");

		public static LPU_LOGIN GetInstance( bool isNew = true, Apartment apartment = null)
		{
			return apartment != null ? apartment.GetInstance(_Entity,isNew) as LPU_LOGIN : GetInstance(_Entity, isNew) as LPU_LOGIN;
		}
		
		public static LPU_LOGIN GetInstance( object primaryKey, Apartment apartment = null)
		{
			return apartment != null ? apartment.GetInstance(_Entity,primaryKey) as LPU_LOGIN : GetInstance(_Entity,primaryKey) as LPU_LOGIN;
		}
		
		/// <summary>
		/// Runs base initialization first and then sets OwnerLpu to the locally configured LPU_MAIN
		/// and LoginSettings to 0. Note that 0 is not among the _LoginSettings constants, which
		/// list only 1.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.OwnerLpu = LocalConfiguration.LpuMain;
			LoginSettings.Value = 0;
		}
		
		/// <summary>
		/// Named values for the LoginSettings choice field.
		/// </summary>
		public static class _LoginSettings
		{
			public const int _1 = 1;
		}
	}

	/// <summary>
	/// Links a USERS object to an LPU_LOGIN. Its own LpuCode is stored separately from
	/// LPU_LOGIN.LpuCode, and nothing in this class keeps the two equal.
	/// </summary>
	[Serializable()]
	public class USER_LPU_LOGIN : AKUZDataObject
	{
		public const string aUserLpuLoginID = "UserLpuLoginID";
		public const string aLpuCode = "LpuCode";
		public const string pLpuLogin = "LpuLogin";
		public const string pUsers = "Users";
		public const string ObjectDescription = "Логин пользователя МО";
		public const string _Entity = "AKUZ.USER_LPU_LOGIN";
		
		public USER_LPU_LOGIN() : base("AKUZ.USER_LPU_LOGIN")
		{
		}
		
		protected USER_LPU_LOGIN(string DataName) : base(DataName)
		{
		}
		
		protected USER_LPU_LOGIN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected USER_LPU_LOGIN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new USER_LPU_LOGIN(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new USER_LPU_LOGIN(DataName);
		}

		public GuidField UserLpuLoginID
		{
			get
			{
				return (Fields[aUserLpuLoginID] as GuidField);
			}
		}

		public StringField LpuCode
		{
			get
			{
				return (Fields[aLpuCode] as StringField);
			}
		}

		public LPU_LOGIN LpuLogin
		{
			get
			{
				return (Fields[pLpuLogin].Value as LPU_LOGIN);
			}
			
			set
			{
				Fields[pLpuLogin].Value = value;
			}
		}
		
		public USERS Users
		{
			get
			{
				return (Fields[pUsers].Value as USERS);
			}
			
			set
			{
				Fields[pUsers].Value = value;
			}
		}
		
		public static readonly StepString siaUserLpuLoginID = new StepString("UserLpuLoginID");
		public static readonly StepString siaLpuCode = new StepString("LpuCode");
		public static readonly StepString sipLpuLogin = new StepString("LpuLogin");
		public static readonly StepString sipUsers = new StepString("Users");

		public static USER_LPU_LOGIN GetInstance( bool isNew = true, Apartment apartment = null)
		{
			// Same apartment-or-inherited creation routing as the other classes, with an `as` cast
			// to this type.
			return apartment != null ? apartment.GetInstance(_Entity,isNew) as USER_LPU_LOGIN : GetInstance(_Entity, isNew) as USER_LPU_LOGIN;
		}
		
		public static USER_LPU_LOGIN GetInstance( object primaryKey, Apartment apartment = null)
		{
			return apartment != null ? apartment.GetInstance(_Entity,primaryKey) as USER_LPU_LOGIN : GetInstance(_Entity,primaryKey) as USER_LPU_LOGIN;
		}
	}

	/// <summary>
	/// Access-settings row tying a USER_SEARCHES_WEB object to an LPU_MAIN, DIVISION and POST, each
	/// stored as a reference field.
	/// </summary>
	[Serializable()]
	public class USER_SEARCHES_WEB_ACCESS : AKUZDataObject
	{
		public const string aUserSearchesWebAccessID = "UserSearchesWebAccessID";
		public const string pUserSearchesWeb = "UserSearchesWeb";
		public const string pLpuMain = "LpuMain";
		public const string pDivision = "Division";
		public const string pPost = "Post";
		public const string ObjectDescription = "Настройки доступа к пользовательскому контексту";
		public const string _Entity = "AKUZ.USER_SEARCHES_WEB_ACCESS";
		
		public USER_SEARCHES_WEB_ACCESS() : base("AKUZ.USER_SEARCHES_WEB_ACCESS")
		{
		}
		
		protected USER_SEARCHES_WEB_ACCESS(string DataName) : base(DataName)
		{
		}
		
		protected USER_SEARCHES_WEB_ACCESS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected USER_SEARCHES_WEB_ACCESS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new USER_SEARCHES_WEB_ACCESS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new USER_SEARCHES_WEB_ACCESS(DataName);
		}

		public GuidField UserSearchesWebAccessID
		{
			get
			{
				return (Fields[aUserSearchesWebAccessID] as GuidField);
			}
		}

		public USER_SEARCHES_WEB UserSearchesWeb
		{
			get
			{
				return (Fields[pUserSearchesWeb].Value as USER_SEARCHES_WEB);
			}
			
			set
			{
				Fields[pUserSearchesWeb].Value = value;
			}
		}
		
		public LPU_MAIN LpuMain
		{
			get
			{
				return (Fields[pLpuMain].Value as LPU_MAIN);
			}
			
			set
			{
				Fields[pLpuMain].Value = value;
			}
		}
		
		public DIVISION Division
		{
			get
			{
				return (Fields[pDivision].Value as DIVISION);
			}
			
			set
			{
				Fields[pDivision].Value = value;
			}
		}
		
		public POST Post
		{
			get
			{
				return (Fields[pPost].Value as POST);
			}
			
			set
			{
				Fields[pPost].Value = value;
			}
		}
		
		public static readonly StepString siaUserSearchesWebAccessID = new StepString("UserSearchesWebAccessID");
		public static readonly StepString sipUserSearchesWeb = new StepString("UserSearchesWeb");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sipDivision = new StepString("Division");
		public static readonly StepString sipPost = new StepString("Post");

		public static USER_SEARCHES_WEB_ACCESS GetInstance( bool isNew = true, Apartment apartment = null)
		{
			// Same creation routing as in the other classes; a null apartment falls back to the
			// inherited GetInstance using _Entity.
			return apartment != null ? apartment.GetInstance(_Entity,isNew) as USER_SEARCHES_WEB_ACCESS : GetInstance(_Entity, isNew) as USER_SEARCHES_WEB_ACCESS;
		}
		
		public static USER_SEARCHES_WEB_ACCESS GetInstance( object primaryKey, Apartment apartment = null)
		{
			return apartment != null ? apartment.GetInstance(_Entity,primaryKey) as USER_SEARCHES_WEB_ACCESS : GetInstance(_Entity,primaryKey) as USER_SEARCHES_WEB_ACCESS;
		}
	}
}

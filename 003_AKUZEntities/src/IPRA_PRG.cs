/*
 * Defines a serializable data object whose values all live in the inherited Fields collection and
 * are exposed through typed accessors keyed by the string constants. The static GetInstance
 * methods obtain instances either through BaseObject or through a supplied Apartment. The
 * KernelGetObject overrides make creation through the base class yield this concrete type.
 * Initialize sets defaults for SNILS, DT and ConfirmationStatus. GetStyle passes colour styling in
 * two result contexts to the IPRA_MAIN keyed by MSEID, and GetRequiredAttributes adds MSEID for
 * style contexts to match.
 */
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;


namespace AKUZ.Entities
{
	[Serializable]
	public class IPRA_PRG : AKUZDataObject
	{
		#region Static

		/// <summary>
		/// Numeric codes for the ConfirmationStatus choice field; Initialize assigns _2 as the
		/// starting value.
		/// </summary>
		public static class _ConfirmationStatus
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _GNDR
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _PRG
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// With no apartment the call goes to the static BaseObject.GetInstance, otherwise to that
		/// apartment's GetInstance. The result is cast, so an object of another type would throw
		/// InvalidCastException.
		/// </summary>
		public static IPRA_PRG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(IPRA_PRG)BaseObject.GetInstance(_Entity, isNew) :
				(IPRA_PRG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as the other overload, but looks the object up by primary key instead of
		/// passing an isNew flag.
		/// </summary>
		public static IPRA_PRG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(IPRA_PRG)BaseObject.GetInstance(_Entity, primaryKey) :
				(IPRA_PRG)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Attribute names used as keys into Fields. The prefix matches the accessor kind below: a
		/// for scalar fields, ch for choice fields, p for object-valued references and c for child
		/// lists.
		/// </summary>
		public const string aID = "ID";
		public const string aOKR_ID = "OKR_ID";
		public const string aDT = "DT";
		public const string aLNAME = "LNAME";
		public const string aFNAME = "FNAME";
		public const string aSNAME = "SNAME";
		public const string aBDATE = "BDATE";
		public const string aDOCNUM = "DOCNUM";
		public const string aDOCDT = "DOCDT";
		public const string aPRGNUM = "PRGNUM";
		public const string aPRGDT = "PRGDT";
		public const string aMSEID = "MSEID";
		public const string aUDT = "UDT";
		public const string chGNDR = "GNDR";
		public const string chPRG = "PRG";
		public const string chConfirmationStatus = "ConfirmationStatus";
		public const string pNREG = "NREG";
		public const string pSNILS = "SNILS";
		public const string pOIVID = "OIVID";
		public const string cIpraPrgRhbs = "IpraPrgRhbs";
		public const string cIpraPrgHistorys = "IpraPrgHistorys";

		/// <summary>
		/// StepString forms of the same names, one per constant above; GetRequiredAttributes adds
		/// siaMSEID from this set.
		/// </summary>
		public static readonly StepString siaID = new StepString("ID");
		public static readonly StepString siaOKR_ID = new StepString("OKR_ID");
		public static readonly StepString siaDT = new StepString("DT");
		public static readonly StepString siaLNAME = new StepString("LNAME");
		public static readonly StepString siaFNAME = new StepString("FNAME");
		public static readonly StepString siaSNAME = new StepString("SNAME");
		public static readonly StepString siaBDATE = new StepString("BDATE");
		public static readonly StepString siaDOCNUM = new StepString("DOCNUM");
		public static readonly StepString siaDOCDT = new StepString("DOCDT");
		public static readonly StepString siaPRGNUM = new StepString("PRGNUM");
		public static readonly StepString siaPRGDT = new StepString("PRGDT");
		public static readonly StepString siaMSEID = new StepString("MSEID");
		public static readonly StepString siaUDT = new StepString("UDT");
		public static readonly StepString sichGNDR = new StepString("GNDR");
		public static readonly StepString sichPRG = new StepString("PRG");
		public static readonly StepString sichConfirmationStatus = new StepString("ConfirmationStatus");
		public static readonly StepString sipNREG = new StepString("NREG");
		public static readonly StepString sipSNILS = new StepString("SNILS");
		public static readonly StepString sipOIVID = new StepString("OIVID");
		public static readonly StepString sicIpraPrgRhbs = new StepString("IpraPrgRhbs");
		public static readonly StepString sicIpraPrgHistorys = new StepString("IpraPrgHistorys");
		/// <summary>
		/// Context names compared in GetStyle. Only the submitted and declined ones change the
		/// result; IpraResultCtx falls through to the base style.
		/// </summary>
		internal const string IpraResultCtx = "IpraResultContext";
		internal const string IpraResultSbmtdCtx = "IpraResultSubmittedContext";
		internal const string IpraResultDclndCtx = "IpraResultDeclinedContext";
		#endregion

		#region Constructors and Kernel methods

		public IPRA_PRG() : base(_Entity) { }

		protected IPRA_PRG(string DataName) : base(DataName) { }

		protected IPRA_PRG(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor used by the runtime serializer for this [Serializable] type;
		/// it only forwards to the base.
		/// </summary>
		protected IPRA_PRG(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory overrides that return a new IPRA_PRG, so objects created through the base class
		/// keep this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_PRG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_PRG(DataName);
		}
		#endregion

		#region Fields

		/// <summary>
		/// Each scalar accessor casts the Fields entry to its wrapper type and returns the wrapper,
		/// so callers read and write through its Value.
		/// </summary>
		public IntField ID
		{
			get
			{
				return (IntField)Fields[aID];
			}
		}
		public IntField OKR_ID
		{
			get
			{
				return (IntField)Fields[aOKR_ID];
			}
		}
		public DateTimeField DT
		{
			get
			{
				return (DateTimeField)Fields[aDT];
			}
		}
		public StringField LNAME
		{
			get
			{
				return (StringField)Fields[aLNAME];
			}
		}
		public StringField FNAME
		{
			get
			{
				return (StringField)Fields[aFNAME];
			}
		}
		public StringField SNAME
		{
			get
			{
				return (StringField)Fields[aSNAME];
			}
		}
		public DateTimeField BDATE
		{
			get
			{
				return (DateTimeField)Fields[aBDATE];
			}
		}
		public StringField DOCNUM
		{
			get
			{
				return (StringField)Fields[aDOCNUM];
			}
		}
		public DateTimeField DOCDT
		{
			get
			{
				return (DateTimeField)Fields[aDOCDT];
			}
		}
		public StringField PRGNUM
		{
			get
			{
				return (StringField)Fields[aPRGNUM];
			}
		}
		public DateTimeField PRGDT
		{
			get
			{
				return (DateTimeField)Fields[aPRGDT];
			}
		}
		public StringField MSEID
		{
			get
			{
				return (StringField)Fields[aMSEID];
			}
		}
		public DateTimeField UDT
		{
			get
			{
				return (DateTimeField)Fields[aUDT];
			}
		}
		public ChoiceField GNDR
		{
			get
			{
				return (ChoiceField)Fields[chGNDR];
			}
		}
		public ChoiceField PRG
		{
			get
			{
				return (ChoiceField)Fields[chPRG];
			}
		}
		public ChoiceField ConfirmationStatus
		{
			get
			{
				return (ChoiceField)Fields[chConfirmationStatus];
			}
		}
		/// <summary>
		/// Reference properties read and write Fields[...].Value directly and cast the stored
		/// object to the entity type; a null Value yields null.
		/// </summary>
		public IPRA_PRG_REG NREG
		{
			get
			{
				return (IPRA_PRG_REG)Fields[pNREG].Value;
			}
			set
			{
				Fields[pNREG].Value = value;
			}
		}
		public SNILS SNILS
		{
			get
			{
				return (SNILS)Fields[pSNILS].Value;
			}
			set
			{
				Fields[pSNILS].Value = value;
			}
		}
		public IPRA_PRG_OIV OIVID
		{
			get
			{
				return (IPRA_PRG_OIV)Fields[pOIVID].Value;
			}
			set
			{
				Fields[pOIVID].Value = value;
			}
		}
		/// <summary>
		/// Child collections are returned as the ChildList field object held in Fields.
		/// </summary>
		public ChildList IpraPrgRhbs
		{
			get
			{
				return (ChildList)Fields[cIpraPrgRhbs];
			}
		}
		public ChildList IpraPrgHistorys
		{
			get
			{
				return (ChildList)Fields[cIpraPrgHistorys];
			}
		}
		#endregion

		public const string ObjectDescription = "ИПРА. Список ИПР и ПРП";
		public const string _Entity = "AKUZ.IPRA_PRG";

		/// <summary>
		/// Defaults are applied after base.Initialize. SNILS gets the AKUZ.SNILS object fetched
		/// with a fixed key. DT gets the LocalConfiguration date with the time stripped, so a 14:30
		/// reading becomes 00:00 of the same day. ConfirmationStatus starts at _2.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			SNILS = (SNILS)PriteTra.Common.BaseObject.GetInstance("AKUZ.SNILS", "              ");
			this.DT.Value = LocalConfiguration.GetDateTime().Date;
			ConfirmationStatus.Value = _ConfirmationStatus._2;
		}
		
		/// <summary>
		/// Takes the base set and, only when the context is a StyleContext, adds MSEID, the
		/// attribute GetStyle reads to find the related IPRA_MAIN.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var ret = base.GetRequiredAttributes(context);
			if (context is PriteTra.StyleContext)
			{
				ret.Add(siaMSEID);
			}
			return ret;
		}


		//Отдельно для заключения о результатах реализации ИПРА
		public override string GetStyle(string styleType, string context)
		{
			// Only COLOR_TYPE with a submitted or declined result context is redirected: the
			// IPRA_MAIN whose key is MSEID.Value computes the style with the same arguments. For
			// example, ("COLOR_TYPE", IpraResultCtx), or any other style type, goes to
			// base.GetStyle.
			if (styleType == "COLOR_TYPE")
			{
				if (context == IpraResultSbmtdCtx || context == IpraResultDclndCtx)
					return ((IPRA_MAIN)PriteTra.Common.BaseObject.GetInstance("AKUZ.IPRA_MAIN", MSEID.Value)).GetStyle(styleType, context);
			}
			
			return base.GetStyle(styleType, context);

		}
	}
}

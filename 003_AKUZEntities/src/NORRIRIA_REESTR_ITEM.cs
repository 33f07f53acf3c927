/*
 * Describes entity AKUZ.NORRIRIA_REESTR_ITEM. It holds a Guid key, many string, integer, date and
 * decimal attributes, a choice attribute ErrorCode, and two object references, NorririaReestr and
 * EventServiceResult. Each typed property looks up its field in the inherited Fields collection,
 * all but one through its a-constant key. GetRequiredAttributes and GetStyle work as a pair: in a
 * StyleContext the ErrorCode path is added to the required attributes, and GetStyle then maps
 * ErrorCode to a preview colour. The GetInstance overloads go to the static BaseObject factory or
 * to a given Apartment before casting to this class.
 */
using System;
using VCLib.Expressions;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;

using EHR.Entities;

using STOR.Entities;


using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using AKUZ.Entities;

using PriteTra.Expression;
using VCLib.SDProcessing;

using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra;



namespace AKUZ.Entities 
{
    /// <summary>
    /// Элемент счета-реестра
    /// </summary>
	[Serializable]
	public  class NORRIRIA_REESTR_ITEM: AKUZDataObject
	{
		#region constants
 		
		// attributes:
	    public const string aNorririaReestrItemID = "NorririaReestrItemID";
	    public const string aFAM = "FAM";
	    public const string aNAME = "NAME";
	    public const string aOTC = "OTC";
	    public const string aDRD = "DRD";
	    public const string aPOL = "POL";
	    public const string aPOL_OMS = "POL_OMS";
	    public const string aPOL_DMS = "POL_DMS";
	    public const string aPR = "PR";
	    public const string aCEH = "CEH";
	    public const string aTAB = "TAB";
	    /// <summary>
	    /// aK is the one attribute constant that its property does not use, because K below indexes
	    /// Fields with the literal "K".
	    /// </summary>
	    public const string aK = "K";
	    public const string aCPEC = "CPEC";
	    public const string aD_CPEC = "D_CPEC";
	    public const string aWRED = "WRED";
	    public const string aD_POST = "D_POST";
	    public const string aD_UWOL = "D_UWOL";
	    public const string aSTRA = "STRA";
	    public const string aPIND = "PIND";
	    public const string aOBLS = "OBLS";
	    public const string aRAIN = "RAIN";
	    public const string aNASP = "NASP";
	    public const string aGORD = "GORD";
	    public const string aULIC = "ULIC";
	    public const string aDOM = "DOM";
	    public const string aKWAR = "KWAR";
	    public const string aDOKM = "DOKM";
	    public const string aSER = "SER";
	    public const string aNOMD = "NOMD";
	    public const string aD_DOK = "D_DOK";
	    public const string aKEM_VID = "KEM_VID";
	    public const string aK_MED = "K_MED";
	    public const string aDOGOVOR = "DOGOVOR";
	    public const string aDATIN = "DATIN";
	    public const string aKOD_USL = "KOD_USL";
	    public const string aNAME_USL = "NAME_USL";
	    public const string aTARIF = "TARIF";
	    public const string aWID_OBSL = "WID_OBSL";
	    public const string aKOD_OBSL = "KOD_OBSL";
	    public const string aKOD_VR = "KOD_VR";
	    public const string aKOD_PR = "KOD_PR";
	    public const string aDIAGN = "DIAGN";
	    public const string aFILENAME = "FILENAME";
	    public const string aNUM_REC = "NUM_REC";
	    public const string aDOG_DMS = "DOG_DMS";
	    public const string aKOD_LPU = "KOD_LPU";
 
		#endregion // constants

		#region choice attribute constants
		
		/// <summary>
		/// _ErrorCode declares only 1 and 2, the two codes GetStyle colours red. The value 0, which
		/// GetStyle colours green, has no constant here.
		/// </summary>
		public static class _ErrorCode 
		{ 
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// This is the key of the choice field, separate from the attribute constants.
		/// sichErrorCode wraps the same string for use as a path.
		/// </summary>
		public const string chErrorCode = "ErrorCode";

		#endregion // choice attributes

		#region object properties names constants
		public const string pNorririaReestr = "NorririaReestr";

		public const string pEventServiceResult = "EventServiceResult";

 		#endregion // object properties names constants

		public const string ObjectDescription = "Элемент счета-реестра";
		public const string _Entity = "AKUZ.NORRIRIA_REESTR_ITEM";

		/// <summary>
		/// The literal passed to the base equals _Entity, and the two must be changed together.
		/// </summary>
		public NORRIRIA_REESTR_ITEM() : base("AKUZ.NORRIRIA_REESTR_ITEM")
		{
		}
		
		#region constructor
		
		protected NORRIRIA_REESTR_ITEM(string DataName) : base(DataName) {}
		protected NORRIRIA_REESTR_ITEM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// This is the standard deserialization constructor. It forwards to the base and adds
		/// nothing of its own.
		/// </summary>
		protected NORRIRIA_REESTR_ITEM(SerializationInfo info, StreamingContext context): base(info, context) { } 

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new NORRIRIA_REESTR_ITEM(od, apartment, pkValue);
        }

        /// <summary>
        /// This builds the new object from the current DataName, not from _Entity, so an object
        /// made under another name passes that name on.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new NORRIRIA_REESTR_ITEM(DataName);
        }

        #endregion constructor


		#region fields

		public GuidField NorririaReestrItemID
		{
			get { return (GuidField)Fields[aNorririaReestrItemID];}
		}
		public StringField FAM
		{
			get { return (StringField)Fields[aFAM];}
		}
		public StringField NAME
		{
			get { return (StringField)Fields[aNAME];}
		}
		public StringField OTC
		{
			get { return (StringField)Fields[aOTC];}
		}
		public DateTimeField DRD
		{
			get { return (DateTimeField)Fields[aDRD];}
		}
		public StringField POL
		{
			get { return (StringField)Fields[aPOL];}
		}
		public StringField POL_OMS
		{
			get { return (StringField)Fields[aPOL_OMS];}
		}
		public IntField POL_DMS
		{
			get { return (IntField)Fields[aPOL_DMS];}
		}
		public IntField PR
		{
			get { return (IntField)Fields[aPR];}
		}
		public IntField CEH
		{
			get { return (IntField)Fields[aCEH];}
		}
		public IntField TAB
		{
			get { return (IntField)Fields[aTAB];}
		}
		/// <summary>
		/// Unlike every other property here, K indexes Fields with the literal "K" rather than aK.
		/// The two strings are equal now and must stay equal if either one changes.
		/// </summary>
		public IntField K
		{
			get { return (IntField)Fields["K"];}
		}
		public IntField CPEC
		{
			get { return (IntField)Fields[aCPEC];}
		}
		public DateTimeField D_CPEC
		{
			get { return (DateTimeField)Fields[aD_CPEC];}
		}
		public IntField WRED
		{
			get { return (IntField)Fields[aWRED];}
		}
		public DateTimeField D_POST
		{
			get { return (DateTimeField)Fields[aD_POST];}
		}
		public DateTimeField D_UWOL
		{
			get { return (DateTimeField)Fields[aD_UWOL];}
		}
		public StringField STRA
		{
			get { return (StringField)Fields[aSTRA];}
		}
		public IntField PIND
		{
			get { return (IntField)Fields[aPIND];}
		}
		public StringField OBLS
		{
			get { return (StringField)Fields[aOBLS];}
		}
		public StringField RAIN
		{
			get { return (StringField)Fields[aRAIN];}
		}
		public StringField NASP
		{
			get { return (StringField)Fields[aNASP];}
		}
		public StringField GORD
		{
			get { return (StringField)Fields[aGORD];}
		}
		public StringField ULIC
		{
			get { return (StringField)Fields[aULIC];}
		}
		public StringField DOM
		{
			get { return (StringField)Fields[aDOM];}
		}
		public IntField KWAR
		{
			get { return (IntField)Fields[aKWAR];}
		}
		public IntField DOKM
		{
			get { return (IntField)Fields[aDOKM];}
		}
		public StringField SER
		{
			get { return (StringField)Fields[aSER];}
		}
		public IntField NOMD
		{
			get { return (IntField)Fields[aNOMD];}
		}
		public DateTimeField D_DOK
		{
			get { return (DateTimeField)Fields[aD_DOK];}
		}
		public StringField KEM_VID
		{
			get { return (StringField)Fields[aKEM_VID];}
		}
		public IntField K_MED
		{
			get { return (IntField)Fields[aK_MED];}
		}
		public StringField DOGOVOR
		{
			get { return (StringField)Fields[aDOGOVOR];}
		}
		public DateTimeField DATIN
		{
			get { return (DateTimeField)Fields[aDATIN];}
		}
		public IntField KOD_USL
		{
			get { return (IntField)Fields[aKOD_USL];}
		}
		public StringField NAME_USL
		{
			get { return (StringField)Fields[aNAME_USL];}
		}
		/// <summary>
		/// TARIF is the one decimal-typed field, so a caller that expects an IntField or
		/// StringField here fails at the cast.
		/// </summary>
		public DecimalField TARIF
		{
			get { return (DecimalField)Fields[aTARIF];}
		}
		public StringField WID_OBSL
		{
			get { return (StringField)Fields[aWID_OBSL];}
		}
		public StringField KOD_OBSL
		{
			get { return (StringField)Fields[aKOD_OBSL];}
		}
		public IntField KOD_VR
		{
			get { return (IntField)Fields[aKOD_VR];}
		}
		public IntField KOD_PR
		{
			get { return (IntField)Fields[aKOD_PR];}
		}
		public StringField DIAGN
		{
			get { return (StringField)Fields[aDIAGN];}
		}
		public StringField FILENAME
		{
			get { return (StringField)Fields[aFILENAME];}
		}
		public StringField NUM_REC
		{
			get { return (StringField)Fields[aNUM_REC];}
		}
		public StringField DOG_DMS
		{
			get { return (StringField)Fields[aDOG_DMS];}
		}
		public IntField KOD_LPU
		{
			get { return (IntField)Fields[aKOD_LPU];}
		}

		#endregion // fields

		
		#region choice attributes

		/// <summary>
		/// GetStyle reads this field's Value, and GetRequiredAttributes adds its path whenever the
		/// context is a StyleContext.
		/// </summary>
		public ChoiceField ErrorCode
		{
			get { return (ChoiceField)Fields[chErrorCode];}
		}
		#endregion // choice attributes

		#region object properties
				/// <summary>
				/// This reads and writes the linked register through the NorririaReestr field. The
				/// getter casts, so null comes back as null, and a value of another type throws
				/// InvalidCastException.
				/// </summary>
				public NORRIRIA_REESTR NorririaReestr
		{
			get { return (NORRIRIA_REESTR)Fields[pNorririaReestr].Value; }
			set { Fields[pNorririaReestr].Value = value; }
		}

		/// <summary>
		/// EventServiceResult uses the same cast rule as NorririaReestr, applied to the
		/// EventServiceResult field.
		/// </summary>
		public EVENT_SERVICE_RESULT EventServiceResult
		{
			get { return (EVENT_SERVICE_RESULT)Fields[pEventServiceResult].Value; }
			set { Fields[pEventServiceResult].Value = value; }
		}

 
		#endregion // object properties




		/*Get Instance methods BEGIN*/

		#region get instance methods
	 
		#region GetInstance(bool isNew, Apartment apartment)

		public static NORRIRIA_REESTR_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes the request to the static BaseObject factory, and any other
			// apartment creates the object itself. The result is cast to NORRIRIA_REESTR_ITEM, so
			// null stays null.
			if(apartment == null)
				return (NORRIRIA_REESTR_ITEM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);		
			
			return (NORRIRIA_REESTR_ITEM)apartment.GetInstance(_Entity, isNew);
		}
		#endregion // GetInstance(bool isNew, Apartment apartment)

		#region GetInstance(object primaryKey, Apartment apartment)

		/// <summary>
		/// GetInstance() and GetInstance(false) bind to the bool overload above. A Guid or other
		/// non-bool key binds here and is looked up as a primary key.
		/// </summary>
		public static NORRIRIA_REESTR_ITEM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (NORRIRIA_REESTR_ITEM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);		
			
			return (NORRIRIA_REESTR_ITEM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // GetInstance(object primaryKey, Apartment apartment)

		#endregion // get instance methods
 
		#region Siblings Step Constant Accessors

		public static readonly StepString siaNorririaReestrItemID = new StepString("NorririaReestrItemID");
		public static readonly StepString siaFAM = new StepString("FAM");
		public static readonly StepString siaNAME = new StepString("NAME");
		public static readonly StepString siaOTC = new StepString("OTC");
		public static readonly StepString siaDRD = new StepString("DRD");
		public static readonly StepString siaPOL = new StepString("POL");
		public static readonly StepString siaPOL_OMS = new StepString("POL_OMS");
		public static readonly StepString siaPOL_DMS = new StepString("POL_DMS");
		public static readonly StepString siaPR = new StepString("PR");
		public static readonly StepString siaCEH = new StepString("CEH");
		public static readonly StepString siaTAB = new StepString("TAB");
		public static readonly StepString siaK = new StepString("K");
		public static readonly StepString siaCPEC = new StepString("CPEC");
		public static readonly StepString siaD_CPEC = new StepString("D_CPEC");
		public static readonly StepString siaWRED = new StepString("WRED");
		public static readonly StepString siaD_POST = new StepString("D_POST");
		public static readonly StepString siaD_UWOL = new StepString("D_UWOL");
		public static readonly StepString siaSTRA = new StepString("STRA");
		public static readonly StepString siaPIND = new StepString("PIND");
		public static readonly StepString siaOBLS = new StepString("OBLS");
		public static readonly StepString siaRAIN = new StepString("RAIN");
		public static readonly StepString siaNASP = new StepString("NASP");
		public static readonly StepString siaGORD = new StepString("GORD");
		public static readonly StepString siaULIC = new StepString("ULIC");
		public static readonly StepString siaDOM = new StepString("DOM");
		public static readonly StepString siaKWAR = new StepString("KWAR");
		public static readonly StepString siaDOKM = new StepString("DOKM");
		public static readonly StepString siaSER = new StepString("SER");
		public static readonly StepString siaNOMD = new StepString("NOMD");
		public static readonly StepString siaD_DOK = new StepString("D_DOK");
		public static readonly StepString siaKEM_VID = new StepString("KEM_VID");
		public static readonly StepString siaK_MED = new StepString("K_MED");
		public static readonly StepString siaDOGOVOR = new StepString("DOGOVOR");
		public static readonly StepString siaDATIN = new StepString("DATIN");
		public static readonly StepString siaKOD_USL = new StepString("KOD_USL");
		public static readonly StepString siaNAME_USL = new StepString("NAME_USL");
		public static readonly StepString siaTARIF = new StepString("TARIF");
		public static readonly StepString siaWID_OBSL = new StepString("WID_OBSL");
		public static readonly StepString siaKOD_OBSL = new StepString("KOD_OBSL");
		public static readonly StepString siaKOD_VR = new StepString("KOD_VR");
		public static readonly StepString siaKOD_PR = new StepString("KOD_PR");
		public static readonly StepString siaDIAGN = new StepString("DIAGN");
		public static readonly StepString siaFILENAME = new StepString("FILENAME");
		public static readonly StepString siaNUM_REC = new StepString("NUM_REC");
		public static readonly StepString siaDOG_DMS = new StepString("DOG_DMS");
		public static readonly StepString siaKOD_LPU = new StepString("KOD_LPU");

		/// <summary>
		/// The sich prefix marks the path for the ErrorCode choice field. GetRequiredAttributes
		/// adds this shared static instance rather than building a new StepString on each call.
		/// </summary>
		public static readonly StepString sichErrorCode = new StepString("ErrorCode");

		/// <summary>
		/// The sip paths wrap the same strings as pNorririaReestr and pEventServiceResult, for
		/// callers that take paths to the two linked objects.
		/// </summary>
		public static readonly StepString sipNorririaReestr = new StepString("NorririaReestr");
		public static readonly StepString sipEventServiceResult = new StepString("EventServiceResult");
 
		#endregion // Siblings Step Constant Accessors

		#region GetRequiredAttributes
		/// <summary>
		/// This starts from the collection the base returns and adds sichErrorCode to it in place,
		/// only when the context is a StyleContext. For any other context the base paths come back
		/// unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			if(context is StyleContext)
			{
				pc.Add(sichErrorCode);

			}
			return pc;
		}

		#endregion //GetRequiredAttributes

		#region style and view methods
		/// <summary>
		/// Only the pair styleType "COLOR_TYPE" with context "preview" is styled. The ==
		/// comparisons are ordinal and case-sensitive, so "color_type" or "Preview" get null.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			if(styleType == "COLOR_TYPE" && context == "preview")
			{
				// For example, ErrorCode 0 returns "GREEN", and 1 or 2 returns "RED". Any other
				// value, such as 3, matches neither branch and falls through to null.
				if(ErrorCode.Value == 0)
				{
					return "GREEN";
				}
				else if(ErrorCode.Value == 1 || ErrorCode.Value == 2)
				{
					return "RED";
				}
			}
			return null;
		}

		#endregion // style and view methods

	}
}

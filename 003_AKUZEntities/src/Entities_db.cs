/*
 * Defines two persisted entity classes on the PriteTra object framework, and silences warning 1591
 * (missing XML documentation on public members) until the matching restore at the end. Each class
 * gives typed views over its Fields dictionary, keyed by string constants. Each builds copies of
 * itself through KernelGetObject overrides, and its static GetInstance helpers load or create it
 * either through the global BaseObject or through a given Apartment. The patient class lists ERROR
 * among its required attributes, styles rows with a non-empty ERROR as "RED", and removes the
 * "Новый" command in two contexts. The program class defines its own create, delete and open
 * commands without calling the base. Every key text appears as a constant, as the lookup in its
 * property and as a StepString, and all three copies must stay equal.
 */
#pragma warning disable 1591

namespace AKUZ.Entities
{
	// ************************************************************
	/// <summary>
	/// Данные диспансеризации пациента для РДС
	/// </summary>
	[System.Serializable()]
	public class EVVEVIK_DISP_PATIENT : AKUZ.Entities.AKUZDataObject
	{

		/// <summary>
		/// Keys with the "a" prefix name plain attributes. The matching property below looks the
		/// key up in Fields and casts the result to a typed field class. Each text must equal the
		/// literal in its step string further down.
		/// </summary>
		public const string aEvvevikDispPatientID = "EvvevikDispPatientID";
		public const string aPatientIDDispDirect = "PatientIDDispDirect";
		public const string aID_PAC = "ID_PAC";
		public const string aFAM = "FAM";
		public const string aIM = "IM";
		public const string aOT = "OT";
		public const string aDR = "DR";
		public const string aSPOLIS = "SPOLIS";
		public const string aNPOLIS = "NPOLIS";
		public const string aDOCSER = "DOCSER";
		public const string aDOCNUM = "DOCNUM";
		public const string aTEL = "TEL";
		public const string aMR = "MR";
		public const string aYEAR = "YEAR";
		public const string aSNILS_VR = "SNILS_VR";
		public const string aSMO = "SMO";
		public const string aENP = "ENP";
		public const string aDOCTYPE = "DOCTYPE";
		public const string aSNILS = "SNILS";
		public const string aVPOLIS = "VPOLIS";
		public const string aW = "W";
		public const string aCOMENTP = "COMENTP";
		public const string aERROR = "ERROR";
		public const string aBranchCode = "BranchCode";
		public const string aMonthDISP = "MonthDISP";
		public const string aPODR = "PODR";
		public const string aUCH = "UCH";
		public const string aDS1 = "DS1";
		public const string aNPR_MO = "NPR_MO";
		public const string aRSLT = "RSLT";
		public const string aDATE_NEXT = "DATE_NEXT";
		public const string aCODE_MD = "CODE_MD";
		public const string aADDRESS_P_ID = "ADDRESS_P_ID";
		public const string aFIAS_AOID = "FIAS_AOID";
		public const string aFIAS_HOUSE_ID = "FIAS_HOUSE_ID";
		public const string aFULL_MAME = "FULL_MAME";
		public const string aDOM = "DOM";
		public const string aKV = "KV";
		public const string aDN_ID = "DN_ID";
		public const string aDS1_PR_DATE = "DS1_PR_DATE";
		public const string aDS1_PR_SOURCE = "DS1_PR_SOURCE";
		public const string aDATE_OUT = "DATE_OUT";
		public const string aAPPOINTMENT_ID = "APPOINTMENT_ID";
		public const string aDATE_BEGIN = "DATE_BEGIN";
		public const string aV021SpecializationCode = "V021SpecializationCode";
		public const string aStatus = "Status";

		/// <summary>
		/// Keys with the "ch" prefix name choice fields. The nested static classes of the same
		/// names below hold the integer constants that go with each one.
		/// </summary>
		public const string chTYPE = "TYPE";
		public const string chSTAGE = "STAGE";
		public const string chLOCATION = "LOCATION";
		public const string chINFO_B = "INFO_B";
		public const string chINFO_O = "INFO_O";


		/// <summary>
		/// Keys with the "p" prefix name reference fields. Their properties read and write the
		/// referenced object through the field's Value, whereas the attribute properties return the
		/// field itself.
		/// </summary>
		public const string pEvvevikDispPackage = "EvvevikDispPackage";
		public const string pAmbulanceCard = "AmbulanceCard";
		public const string pV016DispType = "V016DispType";
		public const string pDISPANSERISATION_INIT_ID = "DISPANSERISATION_INIT_ID";
		public const string pOnkRegistryCardTalon = "OnkRegistryCardTalon";


		/// <summary>
		/// ObjectDescription repeats the class summary text. _Entity is the entity name that both
		/// GetInstance overloads pass on, and it must equal the literal given to the public
		/// constructor.
		/// </summary>
		public const string ObjectDescription = "Данные диспансеризации пациента для РДС";
		public const string _Entity = "AKUZ.EVVEVIK_DISP_PATIENT";

		/// <summary>The context the dispensarisation lists of the state passport open the patients in.</summary>
		public const string ContextDisp = "Disp";



		/// <summary>
		/// Creates an instance under the fixed entity name. The literal repeats _Entity instead of
		/// referencing it, so a change to one must be copied to the other.
		/// </summary>
		public EVVEVIK_DISP_PATIENT() : base("AKUZ.EVVEVIK_DISP_PATIENT") {}

		/// <summary>
		/// Lets a caller or subclass supply the data name. KernelGetObject() passes base.DataName
		/// back through this constructor, so the new object keeps the name of the one it was made
		/// from.
		/// </summary>
		protected EVVEVIK_DISP_PATIENT(string DataName) : base(DataName) {}

		/// <summary>
		/// Binds the new object to an object description, an apartment and a primary key value. The
		/// three-argument KernelGetObject forwards its arguments here unchanged.
		/// </summary>
		protected EVVEVIK_DISP_PATIENT(	PriteTra.Description.IObjectDescription od,
									PriteTra.Common.Apartment apartment,
									object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Deserialization constructor for a class marked Serializable. It hands the serialized
		/// state to the base class constructor with the same signature.
		/// </summary>
		protected EVVEVIK_DISP_PATIENT(	System.Runtime.Serialization.SerializationInfo info,
									System.Runtime.Serialization.StreamingContext context) : base(info, context) {}


		/// <summary>
		/// Returns a new EVVEVIK_DISP_PATIENT, not a base type, so an object produced through this
		/// override passes the casts in both GetInstance overloads.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(	PriteTra.Description.IObjectDescription od,
																	PriteTra.Common.Apartment apartment,
																	object pkValue)
		{
			return new EVVEVIK_DISP_PATIENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses base.DataName rather than _Entity, so an instance built with a different data name
		/// yields copies under that same name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EVVEVIK_DISP_PATIENT(base.DataName);
		}

		/// <summary>
		/// Every attribute property is a getter only. It returns the field object held in Fields,
		/// cast to its declared type, so callers change values through the field and never replace
		/// it. If the stored field is of another class, the cast throws InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.GuidField EvvevikDispPatientID
		{
			get { return (PriteTra.Common.Fields.GuidField)(this.Fields[aEvvevikDispPatientID]); }
		}

		/// <summary>
		/// Together with EvvevikDispPatientID, this is one of only two GuidField attributes in this
		/// class.
		/// </summary>
		public PriteTra.Common.Fields.GuidField PatientIDDispDirect
		{
			get { return (PriteTra.Common.Fields.GuidField)(this.Fields[aPatientIDDispDirect]); }
		}

		public PriteTra.Common.Fields.StringField ID_PAC
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aID_PAC]); }
		}

		public PriteTra.Common.Fields.StringField FAM
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aFAM]); }
		}

		public PriteTra.Common.Fields.StringField IM
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aIM]); }
		}

		public PriteTra.Common.Fields.StringField OT
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aOT]); }
		}

		/// <summary>
		/// DR, DATE_NEXT, DS1_PR_DATE, DATE_OUT and DATE_BEGIN are the DateTimeField attributes.
		/// YEAR, W, MonthDISP and V021SpecializationCode are IntField, and DS1_PR_SOURCE and Status
		/// are ByteField. Apart from the two Guid fields, every other attribute property returns
		/// StringField.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DR
		{
			get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[aDR]); }
		}

		public PriteTra.Common.Fields.StringField SPOLIS
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aSPOLIS]); }
		}

		public PriteTra.Common.Fields.StringField NPOLIS
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aNPOLIS]); }
		}

		public PriteTra.Common.Fields.StringField DOCSER
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aDOCSER]); }
		}

		public PriteTra.Common.Fields.StringField DOCNUM
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aDOCNUM]); }
		}

		public PriteTra.Common.Fields.StringField TEL
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aTEL]); }
		}

		public PriteTra.Common.Fields.StringField MR
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aMR]); }
		}

		public PriteTra.Common.Fields.IntField YEAR
		{
			get { return (PriteTra.Common.Fields.IntField)(this.Fields[aYEAR]); }
		}

		public PriteTra.Common.Fields.StringField SNILS_VR
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aSNILS_VR]); }
		}

		public PriteTra.Common.Fields.StringField SMO
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aSMO]); }
		}

		public PriteTra.Common.Fields.StringField ENP
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aENP]); }
		}

		public PriteTra.Common.Fields.StringField DOCTYPE
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aDOCTYPE]); }
		}

		public PriteTra.Common.Fields.StringField SNILS
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aSNILS]); }
		}

		public PriteTra.Common.Fields.StringField VPOLIS
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aVPOLIS]); }
		}

		/// <summary>
		/// Looks up the literal "W" instead of aW. Both hold the same text today, but a change made
		/// to aW alone would leave this property reading the old key.
		/// </summary>
		public PriteTra.Common.Fields.IntField W
		{
			get { return (PriteTra.Common.Fields.IntField)(this.Fields["W"]); }
		}

		public PriteTra.Common.Fields.StringField COMENTP
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aCOMENTP]); }
		}

		/// <summary>
		/// GetStyle tests this field with IsEmpty, and GetRequiredAttributes adds its step string.
		/// It is the only attribute either override reads.
		/// </summary>
		public PriteTra.Common.Fields.StringField ERROR
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aERROR]); }
		}

		public PriteTra.Common.Fields.StringField BranchCode
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aBranchCode]); }
		}

		public PriteTra.Common.Fields.IntField MonthDISP
		{
			get { return (PriteTra.Common.Fields.IntField)(this.Fields[aMonthDISP]); }
		}

		public PriteTra.Common.Fields.StringField PODR
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aPODR]); }
		}

		public PriteTra.Common.Fields.StringField UCH
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aUCH]); }
		}

		public PriteTra.Common.Fields.StringField DS1
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aDS1]); }
		}

		public PriteTra.Common.Fields.StringField NPR_MO
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aNPR_MO]); }
		}

		public PriteTra.Common.Fields.StringField RSLT
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aRSLT]); }
		}

		public PriteTra.Common.Fields.DateTimeField DATE_NEXT
		{
			get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[aDATE_NEXT]); }
		}

		public PriteTra.Common.Fields.StringField CODE_MD
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aCODE_MD]); }
		}

		public PriteTra.Common.Fields.StringField ADDRESS_P_ID
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aADDRESS_P_ID]); }
		}

		public PriteTra.Common.Fields.StringField FIAS_AOID
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aFIAS_AOID]); }
		}

		public PriteTra.Common.Fields.StringField FIAS_HOUSE_ID
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aFIAS_HOUSE_ID]); }
		}

		public PriteTra.Common.Fields.StringField FULL_MAME
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aFULL_MAME]); }
		}

		public PriteTra.Common.Fields.StringField DOM
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aDOM]); }
		}

		public PriteTra.Common.Fields.StringField KV
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aKV]); }
		}

		public PriteTra.Common.Fields.StringField DN_ID
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aDN_ID]); }
		}

		public PriteTra.Common.Fields.DateTimeField DS1_PR_DATE
		{
			get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[aDS1_PR_DATE]); }
		}

		public PriteTra.Common.Fields.ByteField DS1_PR_SOURCE
		{
			get { return (PriteTra.Common.Fields.ByteField)(this.Fields[aDS1_PR_SOURCE]); }
		}

		public PriteTra.Common.Fields.DateTimeField DATE_OUT
		{
			get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[aDATE_OUT]); }
		}

		public PriteTra.Common.Fields.StringField APPOINTMENT_ID
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aAPPOINTMENT_ID]); }
		}

		public PriteTra.Common.Fields.DateTimeField DATE_BEGIN
		{
			get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[aDATE_BEGIN]); }
		}

		public PriteTra.Common.Fields.IntField V021SpecializationCode
		{
			get { return (PriteTra.Common.Fields.IntField)(this.Fields[aV021SpecializationCode]); }
		}

		public PriteTra.Common.Fields.ByteField Status
		{
			get { return (PriteTra.Common.Fields.ByteField)(this.Fields[aStatus]); }
		}

		/// <summary>
		/// Choice properties return the ChoiceField itself. The numeric constants usable with each
		/// one are in the nested classes of the same name below.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField TYPE
		{
			get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[chTYPE]); }
		}

		public PriteTra.Common.Fields.ChoiceField STAGE
		{
			get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[chSTAGE]); }
		}

		public PriteTra.Common.Fields.ChoiceField LOCATION
		{
			get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[chLOCATION]); }
		}

		public PriteTra.Common.Fields.ChoiceField INFO_B
		{
			get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[chINFO_B]); }
		}

		public PriteTra.Common.Fields.ChoiceField INFO_O
		{
			get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[chINFO_O]); }
		}

		/// <summary>
		/// TYPE and STAGE each list 0, 1 and 2. LOCATION and INFO_B list 1 and 2, and INFO_O lists
		/// 1, 2 and 3, so only TYPE and STAGE include 0.
		/// </summary>
		public static class _TYPE
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public static class _STAGE
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public static class _LOCATION
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public static class _INFO_B
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public static class _INFO_O
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		/// <summary>
		/// Reference properties go through Fields[key].Value. The getter casts the stored object to
		/// the referenced entity class, so null comes back as null and an object of any other class
		/// throws InvalidCastException. The setter assigns the value with no check here.
		/// </summary>
		public EVVEVIK_DISP_PACKAGE EvvevikDispPackage
		{
			get { return (EVVEVIK_DISP_PACKAGE)(this.Fields[pEvvevikDispPackage].Value); }
			// Writes straight to the field's Value. Any validation or change tracking is left to
			// the field object.
			set { this.Fields[pEvvevikDispPackage].Value = value; }
		}

		public AMBULANCE_CARD AmbulanceCard
		{
			get { return (AMBULANCE_CARD)(this.Fields[pAmbulanceCard].Value); }
			set { this.Fields[pAmbulanceCard].Value = value; }
		}

		public V016_DISP_TYPE V016DispType
		{
			get { return (V016_DISP_TYPE)(this.Fields[pV016DispType].Value); }
			set { this.Fields[pV016DispType].Value = value; }
		}

		public DISPANSERISATION_INIT DISPANSERISATION_INIT_ID
		{
			get { return (DISPANSERISATION_INIT)(this.Fields[pDISPANSERISATION_INIT_ID].Value); }
			set { this.Fields[pDISPANSERISATION_INIT_ID].Value = value; }
		}

		public ONK_REGISTRY_CARD_TALON OnkRegistryCardTalon
		{
			get { return (ONK_REGISTRY_CARD_TALON)(this.Fields[pOnkRegistryCardTalon].Value); }
			set { this.Fields[pOnkRegistryCardTalon].Value = value; }
		}

		/// <summary>
		/// Creates or fetches an instance with no key. With no apartment it goes through the global
		/// BaseObject.GetInstance, otherwise through the apartment given. GetInstance() and
		/// GetInstance(false) bind to this overload, because the key overload has no default for
		/// primaryKey. A bool held in a variable typed object binds to the key overload instead.
		/// </summary>
		public static EVVEVIK_DISP_PATIENT GetInstance( 	bool isNew = true,
														PriteTra.Common.Apartment apartment = null)		{
			if (apartment == null) {
				// The result is cast to EVVEVIK_DISP_PATIENT, so anything of another class throws
				// InvalidCastException here.
				return (EVVEVIK_DISP_PATIENT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			} else {
				return (EVVEVIK_DISP_PATIENT)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// This loads by primary key, either globally or within the given apartment. The result is
		/// cast to EVVEVIK_DISP_PATIENT, so a factory returning another type throws
		/// InvalidCastException.
		/// </summary>
		public static EVVEVIK_DISP_PATIENT GetInstance( 	object primaryKey,
														PriteTra.Common.Apartment apartment = null)		{
			if (apartment == null) {
				return (EVVEVIK_DISP_PATIENT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (EVVEVIK_DISP_PATIENT)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Starts from the collection the base returns and adds the ERROR path to it, then returns
		/// that same collection object.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection results = base.GetRequiredAttributes(context);

// ERROR is the attribute GetStyle reads on every call.
results.Add(siaERROR);			return results;
		}

		/// <summary>
		/// Handles only the COLOR_TYPE style and ignores context. For example, styleType
		/// "COLOR_TYPE" with ERROR holding any text gives "RED". The same style with an empty ERROR
		/// gives null, and so does any other styleType even when ERROR is filled.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
		
if (styleType == "COLOR_TYPE" && !this.ERROR.IsEmpty)
{
	return "RED";
}
return null;
		}

		/// <summary>
		/// The collection passed in is first filled by the base. Outside the two contexts named
		/// below, it is left exactly as the base call leaves it.
		/// </summary>
		public override void DefineCommands(	PriteTra.Common.CommandCollection collection,
												PriteTra.Common.BaseObject bo,
												string context,
												PriteTra.CommandsRequestType requestType)		{

			base.DefineCommands(collection, bo, context, requestType);


// This runs after the base call so that it can remove the command the base has just added. In the
// Death and DispancerDirectionEVVEVIKCtx contexts, users cannot create a record from the list. The
// match is on the literal command name and the exact context strings.
if(context=="Death" || context=="DispancerDirectionEVVEVIKCtx"){collection.RemoveByName("Новый");}

		}

		// ~~~

		public static readonly PriteTra.Expression.StepString siaEvvevikDispPatientID = new PriteTra.Expression.StepString("EvvevikDispPatientID");
		/// <summary>
		/// These step strings repeat the Fields keys for use in PriteTra expressions such as
		/// GetRequiredAttributes. Their names add "si" in front of the key constant's prefix. Each
		/// text must stay equal to its key constant.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPatientIDDispDirect = new PriteTra.Expression.StepString("PatientIDDispDirect");
		public static readonly PriteTra.Expression.StepString siaID_PAC = new PriteTra.Expression.StepString("ID_PAC");
		public static readonly PriteTra.Expression.StepString siaFAM = new PriteTra.Expression.StepString("FAM");
		public static readonly PriteTra.Expression.StepString siaIM = new PriteTra.Expression.StepString("IM");
		public static readonly PriteTra.Expression.StepString siaOT = new PriteTra.Expression.StepString("OT");
		public static readonly PriteTra.Expression.StepString siaDR = new PriteTra.Expression.StepString("DR");
		public static readonly PriteTra.Expression.StepString siaSPOLIS = new PriteTra.Expression.StepString("SPOLIS");
		public static readonly PriteTra.Expression.StepString siaNPOLIS = new PriteTra.Expression.StepString("NPOLIS");
		public static readonly PriteTra.Expression.StepString siaDOCSER = new PriteTra.Expression.StepString("DOCSER");
		public static readonly PriteTra.Expression.StepString siaDOCNUM = new PriteTra.Expression.StepString("DOCNUM");
		public static readonly PriteTra.Expression.StepString siaTEL = new PriteTra.Expression.StepString("TEL");
		public static readonly PriteTra.Expression.StepString siaMR = new PriteTra.Expression.StepString("MR");
		public static readonly PriteTra.Expression.StepString siaYEAR = new PriteTra.Expression.StepString("YEAR");
		public static readonly PriteTra.Expression.StepString siaSNILS_VR = new PriteTra.Expression.StepString("SNILS_VR");
		public static readonly PriteTra.Expression.StepString siaSMO = new PriteTra.Expression.StepString("SMO");
		public static readonly PriteTra.Expression.StepString siaENP = new PriteTra.Expression.StepString("ENP");
		public static readonly PriteTra.Expression.StepString siaDOCTYPE = new PriteTra.Expression.StepString("DOCTYPE");
		public static readonly PriteTra.Expression.StepString siaSNILS = new PriteTra.Expression.StepString("SNILS");
		public static readonly PriteTra.Expression.StepString siaVPOLIS = new PriteTra.Expression.StepString("VPOLIS");
		public static readonly PriteTra.Expression.StepString siaW = new PriteTra.Expression.StepString("W");
		public static readonly PriteTra.Expression.StepString siaCOMENTP = new PriteTra.Expression.StepString("COMENTP");
		public static readonly PriteTra.Expression.StepString siaERROR = new PriteTra.Expression.StepString("ERROR");
		public static readonly PriteTra.Expression.StepString siaBranchCode = new PriteTra.Expression.StepString("BranchCode");
		public static readonly PriteTra.Expression.StepString siaMonthDISP = new PriteTra.Expression.StepString("MonthDISP");
		public static readonly PriteTra.Expression.StepString siaPODR = new PriteTra.Expression.StepString("PODR");
		public static readonly PriteTra.Expression.StepString siaUCH = new PriteTra.Expression.StepString("UCH");
		public static readonly PriteTra.Expression.StepString siaDS1 = new PriteTra.Expression.StepString("DS1");
		public static readonly PriteTra.Expression.StepString siaNPR_MO = new PriteTra.Expression.StepString("NPR_MO");
		public static readonly PriteTra.Expression.StepString siaRSLT = new PriteTra.Expression.StepString("RSLT");
		public static readonly PriteTra.Expression.StepString siaDATE_NEXT = new PriteTra.Expression.StepString("DATE_NEXT");
		public static readonly PriteTra.Expression.StepString siaCODE_MD = new PriteTra.Expression.StepString("CODE_MD");
		public static readonly PriteTra.Expression.StepString siaADDRESS_P_ID = new PriteTra.Expression.StepString("ADDRESS_P_ID");
		public static readonly PriteTra.Expression.StepString siaFIAS_AOID = new PriteTra.Expression.StepString("FIAS_AOID");
		public static readonly PriteTra.Expression.StepString siaFIAS_HOUSE_ID = new PriteTra.Expression.StepString("FIAS_HOUSE_ID");
		public static readonly PriteTra.Expression.StepString siaFULL_MAME = new PriteTra.Expression.StepString("FULL_MAME");
		public static readonly PriteTra.Expression.StepString siaDOM = new PriteTra.Expression.StepString("DOM");
		public static readonly PriteTra.Expression.StepString siaKV = new PriteTra.Expression.StepString("KV");
		public static readonly PriteTra.Expression.StepString siaDN_ID = new PriteTra.Expression.StepString("DN_ID");
		public static readonly PriteTra.Expression.StepString siaDS1_PR_DATE = new PriteTra.Expression.StepString("DS1_PR_DATE");
		public static readonly PriteTra.Expression.StepString siaDS1_PR_SOURCE = new PriteTra.Expression.StepString("DS1_PR_SOURCE");
		public static readonly PriteTra.Expression.StepString siaDATE_OUT = new PriteTra.Expression.StepString("DATE_OUT");
		public static readonly PriteTra.Expression.StepString siaAPPOINTMENT_ID = new PriteTra.Expression.StepString("APPOINTMENT_ID");
		public static readonly PriteTra.Expression.StepString siaDATE_BEGIN = new PriteTra.Expression.StepString("DATE_BEGIN");
		public static readonly PriteTra.Expression.StepString siaV021SpecializationCode = new PriteTra.Expression.StepString("V021SpecializationCode");
		public static readonly PriteTra.Expression.StepString siaStatus = new PriteTra.Expression.StepString("Status");
		public static readonly PriteTra.Expression.StepString sichTYPE = new PriteTra.Expression.StepString("TYPE");
		public static readonly PriteTra.Expression.StepString sichSTAGE = new PriteTra.Expression.StepString("STAGE");
		public static readonly PriteTra.Expression.StepString sichLOCATION = new PriteTra.Expression.StepString("LOCATION");
		public static readonly PriteTra.Expression.StepString sichINFO_B = new PriteTra.Expression.StepString("INFO_B");
		public static readonly PriteTra.Expression.StepString sichINFO_O = new PriteTra.Expression.StepString("INFO_O");
		public static readonly PriteTra.Expression.StepString sipEvvevikDispPackage = new PriteTra.Expression.StepString("EvvevikDispPackage");
		public static readonly PriteTra.Expression.StepString sipAmbulanceCard = new PriteTra.Expression.StepString("AmbulanceCard");
		public static readonly PriteTra.Expression.StepString sipV016DispType = new PriteTra.Expression.StepString("V016DispType");
		public static readonly PriteTra.Expression.StepString sipDISPANSERISATION_INIT_ID = new PriteTra.Expression.StepString("DISPANSERISATION_INIT_ID");
		public static readonly PriteTra.Expression.StepString sipOnkRegistryCardTalon = new PriteTra.Expression.StepString("OnkRegistryCardTalon");

	}


	// ************************************************************
	/// <summary>
	/// Программа проф.мероприятия
	/// </summary>
	[System.Serializable()]
	public class EVVEVIK_DISP_PROGRAM : AKUZ.Entities.AKUZDataObject
	{

		/// <summary>
		/// Attribute keys for the program's Guid key and its Name. The "p" key below names the
		/// reference to its program group, and the "c" key names a child collection.
		/// </summary>
		public const string aEvvevikDispProgramID = "EvvevikDispProgramID";
		public const string aName = "Name";


		public const string pEvvevikDispProgramGroup = "EvvevikDispProgramGroup";


		/// <summary>
		/// A "c" key names a child list. Its property returns the field itself cast to ChildList,
		/// not the field's Value.
		/// </summary>
		public const string cEvvevikDispPackages = "EvvevikDispPackages";


		public const string ObjectDescription = "Программа проф.мероприятия";
		/// <summary>
		/// Both GetInstance overloads pass this entity name on, and it must equal the literal in
		/// the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.EVVEVIK_DISP_PROGRAM";



		/// <summary>
		/// The literal repeats _Entity, so the two must change together.
		/// </summary>
		public EVVEVIK_DISP_PROGRAM() : base("AKUZ.EVVEVIK_DISP_PROGRAM") {}

		/// <summary>
		/// The parameterless KernelGetObject passes base.DataName back through this constructor, so
		/// copies keep a non-default data name.
		/// </summary>
		protected EVVEVIK_DISP_PROGRAM(string DataName) : base(DataName) {}

		protected EVVEVIK_DISP_PROGRAM(	PriteTra.Description.IObjectDescription od,
									PriteTra.Common.Apartment apartment,
									object pkValue) : base(od, apartment, pkValue) {}

		protected EVVEVIK_DISP_PROGRAM(	System.Runtime.Serialization.SerializationInfo info,
									System.Runtime.Serialization.StreamingContext context) : base(info, context) {}


		/// <summary>
		/// This builds a program bound to a description, an apartment and a key. It must return
		/// EVVEVIK_DISP_PROGRAM for the GetInstance casts to succeed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(	PriteTra.Description.IObjectDescription od,
																	PriteTra.Common.Apartment apartment,
																	object pkValue)
		{
			return new EVVEVIK_DISP_PROGRAM(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps base.DataName rather than _Entity, as in the patient class.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EVVEVIK_DISP_PROGRAM(base.DataName);
		}

		public PriteTra.Common.Fields.GuidField EvvevikDispProgramID
		{
			get { return (PriteTra.Common.Fields.GuidField)(this.Fields[aEvvevikDispProgramID]); }
		}

		public PriteTra.Common.Fields.StringField Name
		{
			get { return (PriteTra.Common.Fields.StringField)(this.Fields[aName]); }
		}

		/// <summary>
		/// Reference to a program group, read and written through the field's Value. A stored
		/// object of another class makes the getter throw InvalidCastException, and null comes back
		/// as null.
		/// </summary>
		public EVVEVIK_DISP_PROGRAM_GROUP EvvevikDispProgramGroup
		{
			get { return (EVVEVIK_DISP_PROGRAM_GROUP)(this.Fields[pEvvevikDispProgramGroup].Value); }
			set { this.Fields[pEvvevikDispProgramGroup].Value = value; }
		}

		/// <summary>
		/// Returns the ChildList field itself and has no setter, so callers change the collection
		/// in place and cannot swap it for another list.
		/// </summary>
		public PriteTra.Common.Collections.ChildList EvvevikDispPackages
		{
			get { return (PriteTra.Common.Collections.ChildList)(this.Fields[cEvvevikDispPackages]); }
		}

		/// <summary>
		/// With no apartment the request goes through the global BaseObject.GetInstance, otherwise
		/// through the apartment. GetInstance() with no arguments binds to this overload with isNew
		/// true.
		/// </summary>
		public static EVVEVIK_DISP_PROGRAM GetInstance( 	bool isNew = true,
														PriteTra.Common.Apartment apartment = null)		{
			if (apartment == null) {
				return (EVVEVIK_DISP_PROGRAM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			} else {
				return (EVVEVIK_DISP_PROGRAM)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Loads by primary key, globally or within the apartment. The cast throws
		/// InvalidCastException if the object returned is not an EVVEVIK_DISP_PROGRAM.
		/// </summary>
		public static EVVEVIK_DISP_PROGRAM GetInstance( 	object primaryKey,
														PriteTra.Common.Apartment apartment = null)		{
			if (apartment == null) {
				return (EVVEVIK_DISP_PROGRAM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (EVVEVIK_DISP_PROGRAM)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		/// <summary>
		/// Fixed context handed to the create process of the new-object command. It is independent
		/// of the context that DefineCommands receives.
		/// </summary>
		private const string CREATE_OBJECT_CONTEXT = "EVVEVIK_DISP_PROGRAM_CREATE";
		/// <summary>
		/// Does not call base.DefineCommands, unlike the patient class. The only commands this
		/// override adds are create, delete and open, each added with AddToAll and an icon resource
		/// from VCLib.Client.
		/// </summary>
		public override void DefineCommands(	PriteTra.Common.CommandCollection collection,
												PriteTra.Common.BaseObject bo,
												string context,
												PriteTra.CommandsRequestType requestType)		{
			// The create command starts ListCreateProcess for this object's DataName with
			// CREATE_OBJECT_CONTEXT, so creation always runs in that fixed context, whatever
			// context the list was opened in.
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForEntity(PriteTra.Common.BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(base.DataName, false, CREATE_OBJECT_CONTEXT)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			// The delete command is defined per object, uses the COMMAND_DELETE text and carries
			// the Delete purpose.
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObject(PriteTra.Common.BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", PriteTra.Common.ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			// The open command is the object's default command. It starts OpenFormProcess on this
			// instance with the incoming context, so the form opens in whatever context
			// DefineCommands was given.
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}

		// ~~~

		public static readonly PriteTra.Expression.StepString siaEvvevikDispProgramID = new PriteTra.Expression.StepString("EvvevikDispProgramID");
		/// <summary>
		/// As in the patient class, each step string text must equal its key constant: aName for
		/// the attribute, pEvvevikDispProgramGroup for the reference and cEvvevikDispPackages for
		/// the child list.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
		public static readonly PriteTra.Expression.StepString sipEvvevikDispProgramGroup = new PriteTra.Expression.StepString("EvvevikDispProgramGroup");
		public static readonly PriteTra.Expression.StepString sicEvvevikDispPackages = new PriteTra.Expression.StepString("EvvevikDispPackages");

	}

}

#pragma warning restore 1591

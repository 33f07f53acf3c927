/*
 * Defines a serializable persistent record type for the entity "AKUZ.HOSPITAL_BREE". Its typed
 * properties are thin views over the base class's Fields collection, keyed by the name constants
 * declared below. Scalar and choice properties cast the field object itself, the three
 * single-reference properties read and write the field's Value, and the six child-list properties
 * return the field as a ChildList. Callers get instances through the static GetInstance overloads,
 * which go through an Apartment when one is given and through BaseObject otherwise. The protected
 * KernelGetObject overrides let the base class create further instances of this same type, and
 * GetStyle turns the Err choice, the IsTFomsErrFixed flag and an empty formula into colour names
 * for display.
 */
using System;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using EHR.Entities;
using VCLib.Entities;
using VCLib.SDProcessing;
using PHARM.Entities;
using VMP.Entities;
using OBSC.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable so the whole object can be persisted through the formatter; the protected
	/// SerializationInfo constructor below is what that process calls to rebuild it.
	/// </summary>
	[Serializable()]
	public class HOSPITAL_BREE: AKUZDataObject
	{

		/// <summary>
		/// The public constructor binds the instance to _Entity, so a plain new HOSPITAL_BREE() is
		/// described by the "AKUZ.HOSPITAL_BREE" entity.
		/// </summary>
		public HOSPITAL_BREE(): base(_Entity) { } 

		/// <summary>
		/// KernelGetObject() calls this constructor with the current DataName, so a copy made there
		/// keeps the same entity name as its source rather than falling back to _Entity.
		/// </summary>
		protected HOSPITAL_BREE(string DataName): base(DataName) { } 

		/// <summary>
		/// KernelGetObject passes its description, apartment and primary key straight through here,
		/// so an instance made this way is tied to that apartment and key from the start.
		/// </summary>
		protected HOSPITAL_BREE(PriteTra.Description.IObjectDescription od,
           PriteTra.Common.Apartment apartment,
           object pkValue): base(od, apartment, pkValue) { } 


		/// <summary>
		/// Deserialization constructor in the usual ISerializable shape; all state is restored by
		/// the base class, so nothing declared in this class is read back here.
		/// </summary>
		protected HOSPITAL_BREE(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context): base(info, context) { } 

		/// <summary>
		/// Returning HOSPITAL_BREE instead of a base object means objects the base class creates
		/// for this description keep this type, so callers can cast them and use the typed
		/// properties below.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,
								PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_BREE(od, apartment, pkValue);
		}
		/// <summary>
		/// Parameterless variant used by the base class; it reuses this instance's DataName, which
		/// may differ from _Entity if the protected string constructor was used.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_BREE(DataName);
		}
		/// <summary>
		/// Each constant is a key into Fields, so renaming its value breaks the lookup unless the
		/// entity description changes too. The prefixes group names by how their property treats
		/// the field: a for plain typed fields, ch for choice fields, p and l for single
		/// references, c for child lists.
		/// </summary>
		public const string aHospitalBreeID = "HospitalBreeID";
		public const string aNREC = "NREC";
		public const string aSECTN = "SECTN";
		public const string aPROF = "PROF";
		public const string aCASEHN = "CASEHN";
		public const string aSERIA = "SERIA";
		public const string aSCARD = "SCARD";
		public const string aBORNDT = "BORNDT";
		public const string aTERR = "TERR";
		public const string aSNAME = "SNAME";
		public const string aFI = "FI";
		public const string aSI = "SI";
		public const string aENTRDT = "ENTRDT";
		public const string aRELEDT = "RELEDT";
		public const string aMES = "MES";
		public const string aPOCL = "POCL";
		public const string aMKB = "MKB";
		public const string aFACDUR = "FACDUR";
		public const string aMESPRICE = "MESPRICE";
		public const string aFACPRICE = "FACPRICE";
		public const string aPOEP = "POEP";
		public const string aCOEFIN = "COEFIN";
		public const string aINTENS = "INTENS";
		public const string aMUIN = "MUIN";
		public const string aMKBIN = "MKBIN";
		public const string aSECTNIN = "SECTNIN";
		public const string aTIMEDIVIDE = "TIMEDIVIDE";
		public const string aTYPECONT = "TYPECONT";
		public const string aCONT = "CONT";
		public const string aSmo = "Smo";
		public const string aGsmk = "Gsmk";
		public const string aReeNumber = "ReeNumber";
		public const string aTFomsErrCode = "TFomsErrCode";
		public const string aTFomsErrText = "TFomsErrText";
		public const string aREEDT = "REEDT";
		public const string aIsTFomsErrFixed = "IsTFomsErrFixed";
		public const string aformula = "formula";
		public const string aDivisionLevel = "DivisionLevel";
		public const string aMespricem = "Mespricem";
		public const string aFedstand = "Fedstand";
		public const string chTYPEDOC = "TYPEDOC";
		public const string chSEX = "SEX";
		public const string chEXT = "EXT";
		public const string chSOCST = "SOCST";
		public const string chHABTYPE = "HABTYPE";
		public const string chCHKC = "CHKC";
		public const string chTRTC = "TRTC";
		public const string chTRTOUT = "TRTOUT";
		public const string chTRTRES = "TRTRES";
		public const string chCALCTYPE = "CALCTYPE";
		public const string chFRM = "FRM";
		public const string chFRMST = "FRMST";
		public const string chFRMOP = "FRMOP";
		public const string chMESQUAL = "MESQUAL";
		public const string chHOSPTRT = "HOSPTRT";
		public const string chTYPEIN = "TYPEIN";
		public const string chErr = "Err";
		public const string pbMain = "bMain";
		public const string pMovement = "Movement";
		public const string lbTf = "bTf";
		public const string cbSops = "bSops";
		public const string cbInts = "bInts";
		public const string cbIntlcs = "bIntlcs";
		public const string cbIntmets = "bIntmets";
		public const string cbIntsops = "bIntsops";
		public const string cbMedser = "bMedser";

	
		public const string ObjectDescription = "Данные реестра стационара ЕКБ";
		/// <summary>
		/// Entity name handed to the public constructor and to both GetInstance overloads; it has
		/// to match the name the entity description is registered under, or those lookups will not
		/// produce this class.
		/// </summary>
		public const string _Entity = "AKUZ.HOSPITAL_BREE";
		
		/// <summary>
		/// Plain member outside Fields, marked NonSerialized, so it is not carried through
		/// serialization and reads null on a deserialized instance until set again.
		/// </summary>
		[NonSerialized]
		public string
			sUSER;		
		/// <summary>
		/// Every typed property here casts the stored field object; if the description declares a
		/// different field type for the key, reading the property throws InvalidCastException.
		/// </summary>
		public GuidField HospitalBreeID 
		{
			get 
			{
				return ((GuidField)(Fields[aHospitalBreeID])); 
			}
		}
		
		public IntField NREC 
		{
			get 
			{
				return ((IntField)(Fields[aNREC])); 
			}
		}
		
		public IntField SECTN 
		{
			get 
			{
				return ((IntField)(Fields[aSECTN])); 
			}
		}
		
		public IntField PROF 
		{
			get 
			{
				return ((IntField)(Fields[aPROF])); 
			}
		}
		
		public IntField CASEHN 
		{
			get 
			{
				return ((IntField)(Fields[aCASEHN])); 
			}
		}
		
		public StringField SERIA 
		{
			get 
			{
				return ((StringField)(Fields[aSERIA])); 
			}
		}
		
		public LongField SCARD 
		{
			get 
			{
				return ((LongField)(Fields[aSCARD])); 
			}
		}
		
		public DateTimeField BORNDT 
		{
			get 
			{
				return ((DateTimeField)(Fields[aBORNDT])); 
			}
		}
		
		public IntField TERR 
		{
			get 
			{
				return ((IntField)(Fields[aTERR])); 
			}
		}
		
		public StringField SNAME 
		{
			get 
			{
				return ((StringField)(Fields[aSNAME])); 
			}
		}
		
		public StringField FI 
		{
			get 
			{
				return ((StringField)(Fields[aFI])); 
			}
		}
		
		public StringField SI 
		{
			get 
			{
				return ((StringField)(Fields[aSI])); 
			}
		}
		
		public DateTimeField ENTRDT 
		{
			get 
			{
				return ((DateTimeField)(Fields[aENTRDT])); 
			}
		}
		
		public DateTimeField RELEDT 
		{
			get 
			{
				return ((DateTimeField)(Fields[aRELEDT])); 
			}
		}
		
		public IntField MES 
		{
			get 
			{
				return ((IntField)(Fields[aMES])); 
			}
		}
		
		public IntField POCL 
		{
			get 
			{
				return ((IntField)(Fields[aPOCL])); 
			}
		}
		
		public StringField MKB 
		{
			get 
			{
				return ((StringField)(Fields[aMKB])); 
			}
		}
		
		public IntField FACDUR 
		{
			get 
			{
				return ((IntField)(Fields[aFACDUR])); 
			}
		}
		
		public DecimalField MESPRICE 
		{
			get 
			{
				return ((DecimalField)(Fields[aMESPRICE])); 
			}
		}
		
		public DecimalField FACPRICE 
		{
			get 
			{
				return ((DecimalField)(Fields[aFACPRICE])); 
			}
		}
		
		public IntField POEP 
		{
			get 
			{
				return ((IntField)(Fields[aPOEP])); 
			}
		}
		
		public DecimalField COEFIN 
		{
			get 
			{
				return ((DecimalField)(Fields[aCOEFIN])); 
			}
		}
		
		public IntField INTENS 
		{
			get 
			{
				return ((IntField)(Fields[aINTENS])); 
			}
		}
		
		public IntField MUIN 
		{
			get 
			{
				return ((IntField)(Fields[aMUIN])); 
			}
		}
		
		public StringField MKBIN 
		{
			get 
			{
				return ((StringField)(Fields[aMKBIN])); 
			}
		}
		
		public IntField SECTNIN 
		{
			get 
			{
				return ((IntField)(Fields[aSECTNIN])); 
			}
		}
		
		public DateTimeField TIMEDIVIDE 
		{
			get 
			{
				return ((DateTimeField)(Fields[aTIMEDIVIDE])); 
			}
		}
		
		public IntField TYPECONT 
		{
			get 
			{
				return ((IntField)(Fields[aTYPECONT])); 
			}
		}
		
		public IntField CONT 
		{
			get 
			{
				return ((IntField)(Fields[aCONT])); 
			}
		}
		
		public IntField Smo 
		{
			get 
			{
				return ((IntField)(Fields[aSmo])); 
			}
		}
		
		public IntField Gsmk 
		{
			get 
			{
				return ((IntField)(Fields[aGsmk])); 
			}
		}
		
		public IntField ReeNumber 
		{
			get 
			{
				return ((IntField)(Fields[aReeNumber])); 
			}
		}
		
		/// <summary>
		/// TFomsErrCode and TFomsErrText are ordinary string fields; the display colour for this
		/// error state comes from IsTFomsErrFixed in GetStyle, not from these two.
		/// </summary>
		public StringField TFomsErrCode 
		{
			get 
			{
				return ((StringField)(Fields[aTFomsErrCode])); 
			}
		}
		
		public StringField TFomsErrText 
		{
			get 
			{
				return ((StringField)(Fields[aTFomsErrText])); 
			}
		}
		
		public DateTimeField REEDT 
		{
			get 
			{
				return ((DateTimeField)(Fields[aREEDT])); 
			}
		}
		
		/// <summary>
		/// GetStyle treats this flag as three-state: null, true and false each lead to a different
		/// result, so clearing it is not the same as setting it false.
		/// </summary>
		public BoolField IsTFomsErrFixed 
		{
			get 
			{
				return ((BoolField)(Fields[aIsTFomsErrFixed])); 
			}
		}
		
		/// <summary>
		/// GetStyle falls back to BLUE when this field is empty. The null test on the property
		/// guards only against the field entry itself being missing.
		/// </summary>
		public StringField formula 
		{
			get 
			{
				return ((StringField)(Fields[aformula])); 
			}
		}
		
		public IntField DivisionLevel 
		{
			get 
			{
				return ((IntField)(Fields[aDivisionLevel])); 
			}
		}
		
		public DecimalField Mespricem 
		{
			get 
			{
				return ((DecimalField)(Fields[aMespricem])); 
			}
		}
		
		public DecimalField Fedstand 
		{
			get 
			{
				return ((DecimalField)(Fields[aFedstand])); 
			}
		}
		
		/// <summary>
		/// The integer codes stored in each ChoiceField are listed in the nested class of the same
		/// name with a leading underscore, for example _TYPEDOC for TYPEDOC.
		/// </summary>
		public ChoiceField TYPEDOC 
		{
			get 
			{
				return ((ChoiceField)(Fields[chTYPEDOC])); 
			}
		}
		
		public ChoiceField SEX 
		{
			get 
			{
				return ((ChoiceField)(Fields[chSEX])); 
			}
		}
		
		public ChoiceField EXT 
		{
			get 
			{
				return ((ChoiceField)(Fields[chEXT])); 
			}
		}
		
		public ChoiceField SOCST 
		{
			get 
			{
				return ((ChoiceField)(Fields[chSOCST])); 
			}
		}
		
		public ChoiceField HABTYPE 
		{
			get 
			{
				return ((ChoiceField)(Fields[chHABTYPE])); 
			}
		}
		
		public ChoiceField CHKC 
		{
			get 
			{
				return ((ChoiceField)(Fields[chCHKC])); 
			}
		}
		
		public ChoiceField TRTC 
		{
			get 
			{
				return ((ChoiceField)(Fields[chTRTC])); 
			}
		}
		
		public ChoiceField TRTOUT 
		{
			get 
			{
				return ((ChoiceField)(Fields[chTRTOUT])); 
			}
		}
		
		public ChoiceField TRTRES 
		{
			get 
			{
				return ((ChoiceField)(Fields[chTRTRES])); 
			}
		}
		
		public ChoiceField CALCTYPE 
		{
			get 
			{
				return ((ChoiceField)(Fields[chCALCTYPE])); 
			}
		}
		
		public ChoiceField FRM 
		{
			get 
			{
				return ((ChoiceField)(Fields[chFRM])); 
			}
		}
		
		public ChoiceField FRMST 
		{
			get 
			{
				return ((ChoiceField)(Fields[chFRMST])); 
			}
		}
		
		public ChoiceField FRMOP 
		{
			get 
			{
				return ((ChoiceField)(Fields[chFRMOP])); 
			}
		}
		
		public ChoiceField MESQUAL 
		{
			get 
			{
				return ((ChoiceField)(Fields[chMESQUAL])); 
			}
		}
		
		public ChoiceField HOSPTRT 
		{
			get 
			{
				return ((ChoiceField)(Fields[chHOSPTRT])); 
			}
		}
		
		public ChoiceField TYPEIN 
		{
			get 
			{
				return ((ChoiceField)(Fields[chTYPEIN])); 
			}
		}
		
		/// <summary>
		/// GetStyle reacts to Err values 1 and 2 only; the remaining listed code, 0, falls through
		/// to the formula check just like any other value.
		/// </summary>
		public ChoiceField Err 
		{
			get 
			{
				return ((ChoiceField)(Fields[chErr])); 
			}
		}
		
		/// <summary>
		/// Unlike the scalar properties, this one casts the field's Value, not the field itself.
		/// The setter accepts any HOSPITAL_BMAIN, and reading back throws InvalidCastException if
		/// Value holds another type.
		/// </summary>
		public HOSPITAL_BMAIN bMain 
		{
			get
			{
				return (HOSPITAL_BMAIN)Fields[pbMain].Value;
			}
			set
			{
				Fields[pbMain].Value = value;
			}
		}

		
		/// <summary>
		/// Same Value-based pattern as bMain, typed as MOVEMENT_RESULT.
		/// </summary>
		public MOVEMENT_RESULT Movement 
		{
			get
			{
				return (MOVEMENT_RESULT)Fields[pMovement].Value;
			}
			set
			{
				Fields[pMovement].Value = value;
			}
		}

		
		/// <summary>
		/// Same Value-based pattern, typed as HOSPITAL_BTF; its key constant has the l prefix
		/// rather than p, but the code treats it the same way.
		/// </summary>
		public HOSPITAL_BTF bTf 
		{
			get
			{
				return (HOSPITAL_BTF)Fields[lbTf].Value;
			}
			set
			{
				Fields[lbTf].Value = value;
			}
		}

		
		/// <summary>
		/// The field object itself is the list, and there is no setter, so callers change its
		/// contents in place instead of replacing it. The same holds for the five child lists that
		/// follow.
		/// </summary>
		public ChildList bSops 
		{
			get
			{
				return (ChildList)Fields[cbSops];
			}
		}
		
		public ChildList bInts 
		{
			get
			{
				return (ChildList)Fields[cbInts];
			}
		}
		
		public ChildList bIntlcs 
		{
			get
			{
				return (ChildList)Fields[cbIntlcs];
			}
		}
		
		public ChildList bIntmets 
		{
			get
			{
				return (ChildList)Fields[cbIntmets];
			}
		}
		
		public ChildList bIntsops 
		{
			get
			{
				return (ChildList)Fields[cbIntsops];
			}
		}
		
		public ChildList bMedser 
		{
			get
			{
				return (ChildList)Fields[cbMedser];
			}
		}
 

		/// <summary>
		/// Hides the base GetInstance so callers get a typed result; isNew goes through unchanged.
		/// The cast throws if the class registered for _Entity is not HOSPITAL_BREE or a subclass
		/// of it.
		/// </summary>
		public new static HOSPITAL_BREE GetInstance(bool isNew=true, Apartment apartment=null)
		{
			if (apartment==null)
				return (HOSPITAL_BREE)BaseObject.GetInstance(_Entity, isNew); 
			else 
				return (HOSPITAL_BREE)apartment.GetInstance(_Entity, isNew); 
		}
		/// <summary>
		/// Loads by primary key instead of creating; with an apartment the lookup is scoped to it,
		/// otherwise the static BaseObject route is used.
		/// </summary>
		public new static HOSPITAL_BREE GetInstance(object primaryKey, Apartment apartment=null)
		{
			if (apartment==null)
				return (HOSPITAL_BREE)BaseObject.GetInstance(_Entity, primaryKey); 
			else 
				return (HOSPITAL_BREE)apartment.GetInstance(_Entity, primaryKey); 
		}

		/// <summary>
		/// Returns a colour name or null. For COLOR_TYPE with context "preview": Err=1 gives GRAY,
		/// Err=2 gives RED, and Err=0 with an empty formula gives BLUE. In any other context, or in
		/// preview with Err null, only an empty formula gives BLUE.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			if (styleType == "COLOR_TYPE")
			{
				// Err.Value is read only after the IsNull check; a null Err in preview drops to
				// the else branch rather than returning nothing.
				if (context == "preview" && !Err.IsNull)
				{
					if (Err.Value == 1) return "GRAY";
					else if (Err.Value == 2) return "RED";
					else if (formula == null || formula.IsEmpty) return "BLUE";
				}
				else
					if (formula == null || formula.IsEmpty) return "BLUE";
			}
			// COLOR_TYPE2 applies only in preview. A fixed flag set true gives GREEN and one set
			// false gives RED; only when the flag is null does an empty formula give BLUE. Any
			// other context falls through to null.
			if (styleType == "COLOR_TYPE2" && context == "preview")
			{
				if (!IsTFomsErrFixed.IsNull && IsTFomsErrFixed.Value  ) return "GREEN";
				else 
				if (!IsTFomsErrFixed.IsNull && !IsTFomsErrFixed.Value  ) return "RED";
				else 
					if (formula == null || formula.IsEmpty) return "BLUE";
			}
			// Reached for unknown style types, for COLOR_TYPE2 outside preview, and whenever the
			// branches above find a non-empty formula and no matching Err or flag state.
			return null;
		}
		
		/// <summary>
		/// One StepString per name constant, built once during static initialization from those
		/// same constants, so a changed name value is reflected here automatically.
		/// </summary>
		public static readonly StepString
			siaHospitalBreeID = new StepString(aHospitalBreeID),
			siaNREC = new StepString(aNREC),
			siaSECTN = new StepString(aSECTN),
			siaPROF = new StepString(aPROF),
			siaCASEHN = new StepString(aCASEHN),
			siaSERIA = new StepString(aSERIA),
			siaSCARD = new StepString(aSCARD),
			siaBORNDT = new StepString(aBORNDT),
			siaTERR = new StepString(aTERR),
			siaSNAME = new StepString(aSNAME),
			siaFI = new StepString(aFI),
			siaSI = new StepString(aSI),
			siaENTRDT = new StepString(aENTRDT),
			siaRELEDT = new StepString(aRELEDT),
			siaMES = new StepString(aMES),
			siaPOCL = new StepString(aPOCL),
			siaMKB = new StepString(aMKB),
			siaFACDUR = new StepString(aFACDUR),
			siaMESPRICE = new StepString(aMESPRICE),
			siaFACPRICE = new StepString(aFACPRICE),
			siaPOEP = new StepString(aPOEP),
			siaCOEFIN = new StepString(aCOEFIN),
			siaINTENS = new StepString(aINTENS),
			siaMUIN = new StepString(aMUIN),
			siaMKBIN = new StepString(aMKBIN),
			siaSECTNIN = new StepString(aSECTNIN),
			siaTIMEDIVIDE = new StepString(aTIMEDIVIDE),
			siaTYPECONT = new StepString(aTYPECONT),
			siaCONT = new StepString(aCONT),
			siaSmo = new StepString(aSmo),
			siaGsmk = new StepString(aGsmk),
			siaReeNumber = new StepString(aReeNumber),
			siaTFomsErrCode = new StepString(aTFomsErrCode),
			siaTFomsErrText = new StepString(aTFomsErrText),
			siaREEDT = new StepString(aREEDT),
			siaIsTFomsErrFixed = new StepString(aIsTFomsErrFixed),
			siaformula = new StepString(aformula),
			siaDivisionLevel = new StepString(aDivisionLevel),
			siaMespricem = new StepString(aMespricem),
			siaFedstand = new StepString(aFedstand),
			sichTYPEDOC = new StepString(chTYPEDOC),
			sichSEX = new StepString(chSEX),
			sichEXT = new StepString(chEXT),
			sichSOCST = new StepString(chSOCST),
			sichHABTYPE = new StepString(chHABTYPE),
			sichCHKC = new StepString(chCHKC),
			sichTRTC = new StepString(chTRTC),
			sichTRTOUT = new StepString(chTRTOUT),
			sichTRTRES = new StepString(chTRTRES),
			sichCALCTYPE = new StepString(chCALCTYPE),
			sichFRM = new StepString(chFRM),
			sichFRMST = new StepString(chFRMST),
			sichFRMOP = new StepString(chFRMOP),
			sichMESQUAL = new StepString(chMESQUAL),
			sichHOSPTRT = new StepString(chHOSPTRT),
			sichTYPEIN = new StepString(chTYPEIN),
			sichErr = new StepString(chErr),
			sipbMain = new StepString(pbMain),
			sipMovement = new StepString(pMovement),
			silbTf = new StepString(lbTf),
			sicbSops = new StepString(cbSops),
			sicbInts = new StepString(cbInts),
			sicbIntlcs = new StepString(cbIntlcs),
			sicbIntmets = new StepString(cbIntmets),
			sicbIntsops = new StepString(cbIntsops),
			sicbMedser = new StepString(cbMedser);
		
		/// <summary>
		/// Integer codes for the CALCTYPE choice; the constant names carry only the numbers. This
		/// is the one set here besides _Err that includes 0.
		/// </summary>
		public static class _CALCTYPE
		{
			public const int
				_1 = 1,
				_2 = 2,
				_0 = 0;
		}
		/// <summary>
		/// Codes 1 to 6 for the CHKC choice.
		/// </summary>
		public static class _CHKC
		{
			public const int
				_1 = 1,
				_2 = 2,
				_3 = 3,
				_4 = 4,
				_5 = 5,
				_6 = 6;
		}
		public static class _EXT
		{
			public const int
				_1 = 1,
				_2 = 2,
				_3 = 3,
				_4 = 4;
		}
		/// <summary>
		/// Codes for the Err choice that GetStyle reads; 0 gets no special colour there.
		/// </summary>
		public static class _Err
		{
			public const int
				_0 = 0,
				_1 = 1,
				_2 = 2;
		}
		public static class _FRM
		{
			public const int
				_1 = 1,
				_2 = 2;
		}
		public static class _FRMOP
		{
			public const int
				_1 = 1,
				_2 = 2;
		}
		public static class _FRMST
		{
			public const int
				_1 = 1,
				_2 = 2;
		}
		public static class _HABTYPE
		{
			public const int
				_1 = 1,
				_2 = 2,
				_3 = 3,
				_4 = 4,
				_5 = 5;
		}
		public static class _HOSPTRT
		{
			public const int
				_1 = 1,
				_2 = 2,
				_3 = 3;
		}
		public static class _MESQUAL
		{
			public const int
				_1 = 1,
				_2 = 2;
		}
		/// <summary>
		/// Codes 1 and 2 for the SEX choice.
		/// </summary>
		public static class _SEX
		{
			public const int
				_1 = 1,
				_2 = 2;
		}
		/// <summary>
		/// Ten codes, 1 to 10, for the SOCST choice.
		/// </summary>
		public static class _SOCST
		{
			public const int
				_1 = 1,
				_2 = 2,
				_3 = 3,
				_4 = 4,
				_5 = 5,
				_6 = 6,
				_7 = 7,
				_8 = 8,
				_9 = 9,
				_10 = 10;
		}
		public static class _TRTC
		{
			public const int
				_1 = 1,
				_2 = 2,
				_3 = 3,
				_4 = 4,
				_5 = 5,
				_6 = 6,
				_7 = 7;
		}
		public static class _TRTOUT
		{
			public const int
				_1 = 1,
				_2 = 2,
				_3 = 3,
				_4 = 4,
				_5 = 5;
		}
		public static class _TRTRES
		{
			public const int
				_1 = 1,
				_2 = 2,
				_3 = 3,
				_4 = 4,
				_5 = 5,
				_6 = 6;
		}
		public static class _TYPEDOC
		{
			public const int
				_1 = 1,
				_2 = 2,
				_3 = 3,
				_4 = 4;
		}
		/// <summary>
		/// Codes 1 to 7 for the TYPEIN choice; as with the other sets, a value stored outside this
		/// range is not rejected by anything in this class.
		/// </summary>
		public static class _TYPEIN
		{
			public const int
				_1 = 1,
				_2 = 2,
				_3 = 3,
				_4 = 4,
				_5 = 5,
				_6 = 6,
				_7 = 7;
		}
	} 


}

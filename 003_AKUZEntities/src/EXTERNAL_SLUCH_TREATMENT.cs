/*
 * Defines the EXTERNAL_SLUCH_TREATMENT entity on top of AKUZDataObject; its values live in the
 * inherited Fields collection, looked up by string name, not in fields of its own. Three parallel
 * sets are tied together by those names: the string constants, the typed get-only properties that
 * cast Fields[name] to a concrete field class, and the static StepString references used when
 * building logical expressions. Adding or renaming a field therefore means editing all three in
 * step. Instances come from the static GetInstance overloads, which go through an Apartment when
 * one is given and through BaseObject otherwise. The KernelGetObject overrides let the base layer
 * create objects of this exact type, and Initialize gives three flag fields an explicit false.
 */
using System;


using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    #region 
    /// <summary>
    /// Serializable pairs with the SerializationInfo/StreamingContext constructor further down,
    /// which forwards to the base. The class declares no instance fields, only constants and static
    /// readonly references, so every accessor reads storage that AKUZDataObject owns.
    /// </summary>
    [Serializable]
    public class EXTERNAL_SLUCH_TREATMENT : AKUZDataObject
    {
        #region Строковые константы
        // Имена полей
        #region Файловые константы (сгенерировано ODEntityGenerator) - Имена полей
        public const string aExternalSluchTreatmentID = "ExternalSluchTreatmentID";
        /// <summary>
        /// Names with the prefix a map to scalar fields (GuidField, IntField, StringField,
        /// DateTimeField, BoolField, DecimalField, LongField), ch to ChoiceField entries and c to
        /// the ChildList. Each value equals its property name, and the getter passes exactly this
        /// string to Fields. A mistyped value compiles fine and shows up only when that getter
        /// runs.
        /// </summary>
        public const string aCODE_MO = "CODE_MO";
        public const string aPAT_ID = "PAT_ID";
        public const string aZslID = "ZslID";
        /// <summary>
        /// SL_ID is kept as text (a StringField), unlike the Guid-typed ZslID and PAT_ID beside it,
        /// so comparisons against it are string comparisons.
        /// </summary>
        public const string aSL_ID = "SL_ID";
        public const string aVPOLIS = "VPOLIS";
        public const string aSPOLIS = "SPOLIS";
        public const string aNPOLIS = "NPOLIS";
        public const string aST_OKATO = "ST_OKATO";
        public const string aSMO = "SMO";
        public const string aSMO_NAM = "SMO_NAM";
        public const string aDPRIK = "DPRIK";
        public const string aMOPRIK = "MOPRIK";
        public const string aSING_PRIK = "SING_PRIK";
        public const string aNOVOR = "NOVOR";
        public const string aVNOV_D = "VNOV_D";
        public const string aWEI = "WEI";
        public const string aFAM = "FAM";
        public const string aIM = "IM";
        public const string aOT = "OT";
        public const string aDR = "DR";
        public const string aTEL = "TEL";
        public const string aFAM_P = "FAM_P";
        public const string aIM_P = "IM_P";
        public const string aOT_P = "OT_P";
        public const string aDR_P = "DR_P";
        public const string aDOST_P = "DOST_P";
        public const string aMR = "MR";
        public const string aDOCTYPE = "DOCTYPE";
        public const string aDOCSER = "DOCSER";
        public const string aDOCNUM = "DOCNUM";
        public const string aSNILS = "SNILS";
        public const string aCOMENTP = "COMENTP";
        public const string aNPR_MO = "NPR_MO";
        public const string aNPR_DATE = "NPR_DATE";
        public const string aVNOV_M = "VNOV_M";
        public const string aOS_SLUCH = "OS_SLUCH";
        public const string aVB_P = "VB_P";
        public const string aLPU_1 = "LPU_1";
        public const string aPODR = "PODR";
        public const string aPODR_LVL = "PODR_LVL";
        public const string aPROFIL_K = "PROFIL_K";
        public const string aPROFIL = "PROFIL";
        public const string aDET = "DET";
        public const string aNHISTORY = "NHISTORY";
        public const string aDATE_1 = "DATE_1";
        public const string aDATE_2 = "DATE_2";
        public const string aKD = "KD";
        public const string aDS0 = "DS0";
        public const string aVERS_SPEC = "VERS_SPEC";
        public const string aIDDOKT = "IDDOKT";
        public const string aF_DOKT = "F_DOKT";
        public const string aIM_DOKT = "IM_DOKT";
        public const string aOT_DOKT = "OT_DOKT";
        public const string aUSL_OK = "USL_OK";
        public const string aVIDPOM = "VIDPOM";
        public const string aFOR_POM = "FOR_POM";
        public const string aNPR_N = "NPR_N";
        public const string aIDSP = "IDSP";
        public const string aDS1 = "DS1";
        public const string aDS2 = "DS2";
        public const string aDS3 = "DS3";
        public const string aC_ZAB = "C_ZAB";
        public const string aPRVS = "PRVS";
        public const string aRSLT = "RSLT";
        public const string aISHOD = "ISHOD";
        public const string aCOMENTSL = "COMENTSL";
        public const string aN_KSG = "N_KSG";
        public const string aCRIT = "CRIT";
        public const string aIT_SL = "IT_SL";
        public const string aSL_KOEF = "SL_KOEF";
        public const string aKOEF_Z = "KOEF_Z";
        /// <summary>
        /// The ch names start here. Each of the eight choice fields has a nested constants class
        /// with the same name plus a leading underscore (_EMPLOYMENT, _LOCALITY, _SVO, _DN, _W,
        /// _W_P, _P_PER, _PR_AB) that lists its int codes.
        /// </summary>
        public const string chEMPLOYMENT = "EMPLOYMENT";
        public const string chLOCALITY = "LOCALITY";
        public const string chSVO = "SVO";
        public const string chDN = "DN";
        public const string chW = "W";
        public const string chW_P = "W_P";
        public const string chP_PER = "P_PER";
        public const string chPR_AB = "PR_AB";
        /// <summary>
        /// This is the single c-prefixed name. Its Fields entry is read as a ChildList, not as a
        /// scalar field, so it has no Value to set the way the flags in Initialize do.
        /// </summary>
        public const string cExternalSluchTreatmentUsls = "ExternalSluchTreatmentUsls";
        #endregion Файловые константы (сгенерировано ODEntityGenerator) - Имена полей

        #region Сообщения об ошибках
        #endregion Сообщения об ошибках

        #region Признаки видимости и обязательности полей
        #endregion Признаки видимости и обязательности полей
        #endregion Строковые константы

        #region Описание объекта

        /// <summary>
        /// Declared new const, which hides the base constant. References written as
        /// EXTERNAL_SLUCH_TREATMENT.ObjectDescription get this text, but code compiled against
        /// AKUZDataObject.ObjectDescription still gets the base value, because constants are bound
        /// at compile time.
        /// </summary>
        public new const string ObjectDescription = "Сведения внешних систем о случаях лечения из для счетов реестров "; 
        /// <summary>
        /// This entity name is the one string that links the class to the base-layer calls shown
        /// here. The parameterless constructor hands it to the base, and both GetInstance overloads
        /// pass it on, so changing it changes which entity all three ask for. Being a new const, it
        /// follows the same compile-time binding as ObjectDescription.
        /// </summary>
        public new const string _Entity = "AKUZ.EXTERNAL_SLUCH_TREATMENT";
        #endregion Описание объекта

        /// <summary>
        /// Default construction identifies the object by _Entity. This constructor sets no field
        /// values itself; the flag defaults are written in Initialize.
        /// </summary>
        public EXTERNAL_SLUCH_TREATMENT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Lets a caller supply a data name instead of _Entity. KernelGetObject() uses it to build
        /// a new object carrying the current instance's DataName, so a non-default name is kept on
        /// objects made that way.
        /// </summary>
        protected EXTERNAL_SLUCH_TREATMENT(string DataName): base(DataName)
        {
        }

        #region Работа с объектом
        /// <summary>
        /// Builds an object bound to a description, an Apartment and a primary-key value. Being
        /// protected, it is reachable from outside the class hierarchy only through the
        /// KernelGetObject(od, apartment, pkValue) override below.
        /// </summary>
        protected EXTERNAL_SLUCH_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor that passes both arguments unchanged to the base. The class
        /// declares no instance fields, so it has nothing of its own to read back from the stream.
        /// </summary>
        protected EXTERNAL_SLUCH_TREATMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }

        /// <summary>
        /// Factory hook for the base layer. It returns this concrete type for a given description,
        /// apartment and key, so casts to EXTERNAL_SLUCH_TREATMENT can succeed for objects produced
        /// along this path.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new EXTERNAL_SLUCH_TREATMENT(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless variant of the hook. It makes a fresh instance through the protected
        /// DataName constructor rather than the public one, so the current object's name carries
        /// over instead of being reset to _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // this.DataName is read from the current instance. On an object built by the
            // parameterless constructor, the new object is named _Entity; on one built with a
            // custom name, it gets that name.
            return new EXTERNAL_SLUCH_TREATMENT(this.DataName);
        }

        #region Файловые методы и свойства (сгенерировано ODEntityGenerator) - методы и свойства доступа к полям
        /// <summary>
        /// Every property below follows one pattern: a get-only accessor that indexes the inherited
        /// Fields by its name constant and casts the result. The cast is an explicit reference
        /// conversion, so a null entry comes back as null, while an entry of a different field
        /// class throws InvalidCastException. To change a value, write to the returned field
        /// object's Value, as Initialize does; the properties themselves cannot be assigned.
        /// </summary>
        public GuidField ExternalSluchTreatmentID
        {
            get { return (GuidField)Fields[aExternalSluchTreatmentID]; }
        }
        
        /// <summary>
        /// CODE_MO is an IntField, and so are NPR_MO and PROFIL, while MOPRIK and LPU_1 are
        /// StringField. Moving a value between these columns therefore needs a conversion in the
        /// caller.
        /// </summary>
        public IntField CODE_MO
        {
            get { return (IntField)Fields[aCODE_MO]; }
        }
        
        public GuidField PAT_ID
        {
            get { return (GuidField)Fields[aPAT_ID]; }
        }
        
        public GuidField ZslID
        {
            get { return (GuidField)Fields[aZslID]; }
        }
        
        public StringField SL_ID
        {
            get { return (StringField)Fields[aSL_ID]; }
        }
        
        public IntField VPOLIS
        {
            get { return (IntField)Fields[aVPOLIS]; }
        }
        
        public StringField SPOLIS
        {
            get { return (StringField)Fields[aSPOLIS]; }
        }
        
        public StringField NPOLIS
        {
            get { return (StringField)Fields[aNPOLIS]; }
        }
        
        public StringField ST_OKATO
        {
            get { return (StringField)Fields[aST_OKATO]; }
        }
        
        public StringField SMO
        {
            get { return (StringField)Fields[aSMO]; }
        }
        
        public StringField SMO_NAM
        {
            get { return (StringField)Fields[aSMO_NAM]; }
        }
        
        public DateTimeField DPRIK
        {
            get { return (DateTimeField)Fields[aDPRIK]; }
        }
        
        public StringField MOPRIK
        {
            get { return (StringField)Fields[aMOPRIK]; }
        }
        
        /// <summary>
        /// One of the three BoolFields that Initialize sets to false, together with VB_P and DET.
        /// </summary>
        public BoolField SING_PRIK
        {
            get { return (BoolField)Fields[aSING_PRIK]; }
        }
        
        public StringField NOVOR
        {
            get { return (StringField)Fields[aNOVOR]; }
        }
        
        public IntField VNOV_D
        {
            get { return (IntField)Fields[aVNOV_D]; }
        }
        
        /// <summary>
        /// Decimal-typed, like IT_SL and KOEF_Z, so arithmetic on these three stays in decimal and
        /// avoids binary floating-point rounding.
        /// </summary>
        public DecimalField WEI
        {
            get { return (DecimalField)Fields[aWEI]; }
        }
        
        public StringField FAM
        {
            get { return (StringField)Fields[aFAM]; }
        }
        
        public StringField IM
        {
            get { return (StringField)Fields[aIM]; }
        }
        
        public StringField OT
        {
            get { return (StringField)Fields[aOT]; }
        }
        
        /// <summary>
        /// The date-typed fields are DR, DR_P, DPRIK, NPR_DATE, DATE_1 and DATE_2. No code in this
        /// class checks how they relate, so any ordering, such as DATE_1 not after DATE_2, has to
        /// be checked elsewhere if it is needed.
        /// </summary>
        public DateTimeField DR
        {
            get { return (DateTimeField)Fields[aDR]; }
        }
        
        public StringField TEL
        {
            get { return (StringField)Fields[aTEL]; }
        }
        
        public StringField FAM_P
        {
            get { return (StringField)Fields[aFAM_P]; }
        }
        
        public StringField IM_P
        {
            get { return (StringField)Fields[aIM_P]; }
        }
        
        public StringField OT_P
        {
            get { return (StringField)Fields[aOT_P]; }
        }
        
        public DateTimeField DR_P
        {
            get { return (DateTimeField)Fields[aDR_P]; }
        }
        
        public StringField DOST_P
        {
            get { return (StringField)Fields[aDOST_P]; }
        }
        
        public StringField MR
        {
            get { return (StringField)Fields[aMR]; }
        }
        
        public StringField DOCTYPE
        {
            get { return (StringField)Fields[aDOCTYPE]; }
        }
        
        public StringField DOCSER
        {
            get { return (StringField)Fields[aDOCSER]; }
        }
        
        public StringField DOCNUM
        {
            get { return (StringField)Fields[aDOCNUM]; }
        }
        
        public StringField SNILS
        {
            get { return (StringField)Fields[aSNILS]; }
        }
        
        public StringField COMENTP
        {
            get { return (StringField)Fields[aCOMENTP]; }
        }
        
        public IntField NPR_MO
        {
            get { return (IntField)Fields[aNPR_MO]; }
        }
        
        public DateTimeField NPR_DATE
        {
            get { return (DateTimeField)Fields[aNPR_DATE]; }
        }
        
        /// <summary>
        /// VNOV_M is a StringField while VNOV_D is an IntField, so the two are read and compared
        /// differently despite the similar names.
        /// </summary>
        public StringField VNOV_M
        {
            get { return (StringField)Fields[aVNOV_M]; }
        }
        
        public StringField OS_SLUCH
        {
            get { return (StringField)Fields[aOS_SLUCH]; }
        }
        
        public BoolField VB_P
        {
            get { return (BoolField)Fields[aVB_P]; }
        }
        
        public StringField LPU_1
        {
            get { return (StringField)Fields[aLPU_1]; }
        }
        
        /// <summary>
        /// PODR is the only LongField, so it can hold values beyond the int range used by the
        /// IntField codes. Reading it into an int needs a checked conversion.
        /// </summary>
        public LongField PODR
        {
            get { return (LongField)Fields[aPODR]; }
        }
        
        public StringField PODR_LVL
        {
            get { return (StringField)Fields[aPODR_LVL]; }
        }
        
        public IntField PROFIL_K
        {
            get { return (IntField)Fields[aPROFIL_K]; }
        }
        
        public IntField PROFIL
        {
            get { return (IntField)Fields[aPROFIL]; }
        }
        
        public BoolField DET
        {
            get { return (BoolField)Fields[aDET]; }
        }
        
        public StringField NHISTORY
        {
            get { return (StringField)Fields[aNHISTORY]; }
        }
        
        public DateTimeField DATE_1
        {
            get { return (DateTimeField)Fields[aDATE_1]; }
        }
        
        public DateTimeField DATE_2
        {
            get { return (DateTimeField)Fields[aDATE_2]; }
        }
        
        public IntField KD
        {
            get { return (IntField)Fields[aKD]; }
        }
        
        public StringField DS0
        {
            get { return (StringField)Fields[aDS0]; }
        }
        
        public StringField VERS_SPEC
        {
            get { return (StringField)Fields[aVERS_SPEC]; }
        }
        
        public StringField IDDOKT
        {
            get { return (StringField)Fields[aIDDOKT]; }
        }
        
        public StringField F_DOKT
        {
            get { return (StringField)Fields[aF_DOKT]; }
        }
        
        public StringField IM_DOKT
        {
            get { return (StringField)Fields[aIM_DOKT]; }
        }
        
        public StringField OT_DOKT
        {
            get { return (StringField)Fields[aOT_DOKT]; }
        }
        
        public IntField USL_OK
        {
            get { return (IntField)Fields[aUSL_OK]; }
        }
        
        public IntField VIDPOM
        {
            get { return (IntField)Fields[aVIDPOM]; }
        }
        
        public IntField FOR_POM
        {
            get { return (IntField)Fields[aFOR_POM]; }
        }
        
        public StringField NPR_N
        {
            get { return (StringField)Fields[aNPR_N]; }
        }
        
        public IntField IDSP
        {
            get { return (IntField)Fields[aIDSP]; }
        }
        
        public StringField DS1
        {
            get { return (StringField)Fields[aDS1]; }
        }
        
        public StringField DS2
        {
            get { return (StringField)Fields[aDS2]; }
        }
        
        public StringField DS3
        {
            get { return (StringField)Fields[aDS3]; }
        }
        
        public IntField C_ZAB
        {
            get { return (IntField)Fields[aC_ZAB]; }
        }
        
        public IntField PRVS
        {
            get { return (IntField)Fields[aPRVS]; }
        }
        
        public IntField RSLT
        {
            get { return (IntField)Fields[aRSLT]; }
        }
        
        public IntField ISHOD
        {
            get { return (IntField)Fields[aISHOD]; }
        }
        
        public StringField COMENTSL
        {
            get { return (StringField)Fields[aCOMENTSL]; }
        }
        
        public StringField N_KSG
        {
            get { return (StringField)Fields[aN_KSG]; }
        }
        
        public StringField CRIT
        {
            get { return (StringField)Fields[aCRIT]; }
        }
        
        public DecimalField IT_SL
        {
            get { return (DecimalField)Fields[aIT_SL]; }
        }
        
        /// <summary>
        /// SL_KOEF is text while KOEF_Z, declared right after it, is decimal. Any numeric use of
        /// SL_KOEF means parsing the string first, and that parse can fail on malformed content.
        /// </summary>
        public StringField SL_KOEF
        {
            get { return (StringField)Fields[aSL_KOEF]; }
        }
        
        public DecimalField KOEF_Z
        {
            get { return (DecimalField)Fields[aKOEF_Z]; }
        }
        
        /// <summary>
        /// For each ChoiceField, the listed codes are the int constants in the nested class of the
        /// same name, for example _EMPLOYMENT._1 through _EMPLOYMENT._6 for this one. Those nested
        /// classes are plain constants, and the accessor only casts, so nothing here rejects a
        /// stored code outside the listed set.
        /// </summary>
        public ChoiceField EMPLOYMENT
        {
            get { return (ChoiceField)Fields[chEMPLOYMENT]; }
        }
        
        public ChoiceField LOCALITY
        {
            get { return (ChoiceField)Fields[chLOCALITY]; }
        }
        
        public ChoiceField SVO
        {
            get { return (ChoiceField)Fields[chSVO]; }
        }
        
        /// <summary>
        /// _DN lists codes 1 to 5, so a comparison such as DN against _DN._3 is written against the
        /// int constant.
        /// </summary>
        public ChoiceField DN
        {
            get { return (ChoiceField)Fields[chDN]; }
        }
        
        /// <summary>
        /// _W and _W_P are the only code sets that start at 0. For W and W_P a stored 0 is a listed
        /// code, while every other choice field's nested class begins at 1.
        /// </summary>
        public ChoiceField W
        {
            get { return (ChoiceField)Fields[chW]; }
        }
        
        public ChoiceField W_P
        {
            get { return (ChoiceField)Fields[chW_P]; }
        }
        
        public ChoiceField P_PER
        {
            get { return (ChoiceField)Fields[chP_PER]; }
        }
        
        public ChoiceField PR_AB
        {
            get { return (ChoiceField)Fields[chPR_AB]; }
        }
        
        /// <summary>
        /// The only accessor that yields a ChildList rather than a single field. It uses the same
        /// cast as the scalar properties, so the same null and InvalidCastException behaviour
        /// applies.
        /// </summary>
        public ChildList ExternalSluchTreatmentUsls
        {
            get {return (ChildList)Fields[cExternalSluchTreatmentUsls]; }
        }
        #endregion Файловые методы и свойства (сгенерировано ODEntityGenerator) - методы и свойства доступа к полям
        #endregion Работа с объектом

        #region Cсылки для построения логических выражений
        #region Файловые ссылки
        #region Файловые ссылки (сгенерировано ODEntityGenerator) - Имена полей
        /// <summary>
        /// Static references for expression building. Each wraps the same text as the matching name
        /// constant, but as its own literal rather than by referring to the constant, so renaming a
        /// constant leaves its StepString unchanged until it is edited too. Being static readonly,
        /// each is created once when the type is initialized and shared by all callers.
        /// </summary>
        public static readonly StepString siaExternalSluchTreatmentID = new StepString("ExternalSluchTreatmentID");
        public static readonly StepString siaCODE_MO = new StepString("CODE_MO");
        public static readonly StepString siaPAT_ID = new StepString("PAT_ID");
        public static readonly StepString siaZslID = new StepString("ZslID");
        public static readonly StepString siaSL_ID = new StepString("SL_ID");
        public static readonly StepString siaVPOLIS = new StepString("VPOLIS");
        public static readonly StepString siaSPOLIS = new StepString("SPOLIS");
        public static readonly StepString siaNPOLIS = new StepString("NPOLIS");
        public static readonly StepString siaST_OKATO = new StepString("ST_OKATO");
        public static readonly StepString siaSMO = new StepString("SMO");
        public static readonly StepString siaSMO_NAM = new StepString("SMO_NAM");
        public static readonly StepString siaDPRIK = new StepString("DPRIK");
        public static readonly StepString siaMOPRIK = new StepString("MOPRIK");
        public static readonly StepString siaSING_PRIK = new StepString("SING_PRIK");
        public static readonly StepString siaNOVOR = new StepString("NOVOR");
        public static readonly StepString siaVNOV_D = new StepString("VNOV_D");
        public static readonly StepString siaWEI = new StepString("WEI");
        public static readonly StepString siaFAM = new StepString("FAM");
        public static readonly StepString siaIM = new StepString("IM");
        public static readonly StepString siaOT = new StepString("OT");
        public static readonly StepString siaDR = new StepString("DR");
        public static readonly StepString siaTEL = new StepString("TEL");
        public static readonly StepString siaFAM_P = new StepString("FAM_P");
        public static readonly StepString siaIM_P = new StepString("IM_P");
        public static readonly StepString siaOT_P = new StepString("OT_P");
        public static readonly StepString siaDR_P = new StepString("DR_P");
        public static readonly StepString siaDOST_P = new StepString("DOST_P");
        public static readonly StepString siaMR = new StepString("MR");
        public static readonly StepString siaDOCTYPE = new StepString("DOCTYPE");
        public static readonly StepString siaDOCSER = new StepString("DOCSER");
        public static readonly StepString siaDOCNUM = new StepString("DOCNUM");
        public static readonly StepString siaSNILS = new StepString("SNILS");
        public static readonly StepString siaCOMENTP = new StepString("COMENTP");
        public static readonly StepString siaNPR_MO = new StepString("NPR_MO");
        public static readonly StepString siaNPR_DATE = new StepString("NPR_DATE");
        public static readonly StepString siaVNOV_M = new StepString("VNOV_M");
        public static readonly StepString siaOS_SLUCH = new StepString("OS_SLUCH");
        public static readonly StepString siaVB_P = new StepString("VB_P");
        public static readonly StepString siaLPU_1 = new StepString("LPU_1");
        public static readonly StepString siaPODR = new StepString("PODR");
        public static readonly StepString siaPODR_LVL = new StepString("PODR_LVL");
        public static readonly StepString siaPROFIL_K = new StepString("PROFIL_K");
        public static readonly StepString siaPROFIL = new StepString("PROFIL");
        public static readonly StepString siaDET = new StepString("DET");
        public static readonly StepString siaNHISTORY = new StepString("NHISTORY");
        public static readonly StepString siaDATE_1 = new StepString("DATE_1");
        public static readonly StepString siaDATE_2 = new StepString("DATE_2");
        public static readonly StepString siaKD = new StepString("KD");
        public static readonly StepString siaDS0 = new StepString("DS0");
        public static readonly StepString siaVERS_SPEC = new StepString("VERS_SPEC");
        public static readonly StepString siaIDDOKT = new StepString("IDDOKT");
        public static readonly StepString siaF_DOKT = new StepString("F_DOKT");
        public static readonly StepString siaIM_DOKT = new StepString("IM_DOKT");
        public static readonly StepString siaOT_DOKT = new StepString("OT_DOKT");
        public static readonly StepString siaUSL_OK = new StepString("USL_OK");
        public static readonly StepString siaVIDPOM = new StepString("VIDPOM");
        public static readonly StepString siaFOR_POM = new StepString("FOR_POM");
        public static readonly StepString siaNPR_N = new StepString("NPR_N");
        public static readonly StepString siaIDSP = new StepString("IDSP");
        public static readonly StepString siaDS1 = new StepString("DS1");
        public static readonly StepString siaDS2 = new StepString("DS2");
        public static readonly StepString siaDS3 = new StepString("DS3");
        public static readonly StepString siaC_ZAB = new StepString("C_ZAB");
        public static readonly StepString siaPRVS = new StepString("PRVS");
        public static readonly StepString siaRSLT = new StepString("RSLT");
        public static readonly StepString siaISHOD = new StepString("ISHOD");
        public static readonly StepString siaCOMENTSL = new StepString("COMENTSL");
        public static readonly StepString siaN_KSG = new StepString("N_KSG");
        public static readonly StepString siaCRIT = new StepString("CRIT");
        public static readonly StepString siaIT_SL = new StepString("IT_SL");
        public static readonly StepString siaSL_KOEF = new StepString("SL_KOEF");
        public static readonly StepString siaKOEF_Z = new StepString("KOEF_Z");
        /// <summary>
        /// The sich references mirror the ch names of the choice fields and are built the same way,
        /// so an expression over a choice field compares against the int codes in its nested class.
        /// </summary>
        public static readonly StepString sichEMPLOYMENT = new StepString("EMPLOYMENT");
        public static readonly StepString sichLOCALITY = new StepString("LOCALITY");
        public static readonly StepString sichSVO = new StepString("SVO");
        public static readonly StepString sichDN = new StepString("DN");
        public static readonly StepString sichW = new StepString("W");
        public static readonly StepString sichW_P = new StepString("W_P");
        public static readonly StepString sichP_PER = new StepString("P_PER");
        public static readonly StepString sichPR_AB = new StepString("PR_AB");
        /// <summary>
        /// This collection reference matches cExternalSluchTreatmentUsls and follows the sic
        /// prefix, the c-name counterpart of sia and sich.
        /// </summary>
        public static readonly StepString sicExternalSluchTreatmentUsls = new StepString("ExternalSluchTreatmentUsls");
        #endregion Файловые ссылки (сгенерировано ODEntityGenerator) - Имена полей
        #endregion Файловые ссылки
        #endregion Cсылки для построения логических выражений

        #region Файловые классы с перечислениями (сгенерировано ODEntityGenerator)
        #region _DN - Порядок проведения диспансеризации
        /// <summary>
        /// Порядок проведения диспансеризации
        /// </summary>
        public static class _DN
        {
            /// <summary>
            /// I - менее 50рт ДВ1 I ЭТАП
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// II - менее 50рт ДВ1 II ЭТАП ОТДЕЛЬНО
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// III - более 50рт ДВ2 III ЭТАП ВНЕ МО
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// IV - более 50рт ДВ2 IV ЭТАП
            /// </summary>
            public const int _4 = 4;
            /// <summary>
            /// V - 1/3/5 лет для инвалидов или детско-сиротский ПО
            /// </summary>
            public const int _5 = 5;
        }
        #endregion _DN - Порядок проведения диспансеризации

        #region _EMPLOYMENT - Тип занятости
        /// <summary>
        /// Тип занятости
        /// </summary>
        public static class _EMPLOYMENT
        {
            /// <summary>
            /// Оплачиваемая
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// В отпуске
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// На больничном (расходы за счет работодателя )
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// На больничном (расходы за счет ФСС)
            /// </summary>
            public const int _4 = 4;
            /// <summary>
            /// На больничном (расходы за счет организации по обязательному медицинскому страхованию)
            /// </summary>
            public const int _5 = 5;
            /// <summary>
            /// Отпуск по уходу за ребенком
            /// </summary>
            public const int _6 = 6;
        }
        #endregion _EMPLOYMENT - Тип занятости

        #region _LOCALITY - Территория оказания медицинской помощи
        /// <summary>
        /// Территория оказания медицинской помощи
        /// </summary>
        public static class _LOCALITY
        {
            /// <summary>
            /// Село
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Город
            /// </summary>
            public const int _2 = 2;
        }
        #endregion _LOCALITY - Территория оказания медицинской помощи

        #region _PR_AB - Принадлежность случаев диспансеризации, профилактических медицинских осмотров, диспансерного наблюдения работающих граждан
        /// <summary>
        /// Принадлежность случаев диспансеризации, профилактических медицинских осмотров, диспансерного наблюдения работающих граждан
        /// </summary>
        public static class _PR_AB
        {
            /// <summary>
            /// Работники, занятые на работах с вредными и (или) опасными
            /// условиями труда
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Работники, занятые на работах по Списку № 1
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Работники,занятые на работах по Списку № 2
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// Работники, занятые на иных работах
            /// </summary>
            public const int _4 = 4;
            /// <summary>
            /// Работники, занятые на работах с нормальными условиями труда
            /// </summary>
            public const int _5 = 5;
            /// <summary>
            /// Работники, занятые на работах с опасными условиями труда
            /// </summary>
            public const int _6 = 6;
            /// <summary>
            /// Работники, занятые на работах с вредными условиями труда
            /// </summary>
            public const int _7 = 7;
        }
        #endregion _PR_AB - Принадлежность случаев диспансеризации, профилактических медицинских осмотров, диспансерного наблюдения работающих граждан

        #region _P_PER - Признак отказа от проведения обследований
        /// <summary>
        /// Признак отказа от проведения обследований
        /// </summary>
        public static class _P_PER
        {
            /// <summary>
            /// От всей диспансеризации
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// От осмотра (исследований)
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// От приема (осмотра) врача-терапевта
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// От посещений в иные специалисты
            /// </summary>
            public const int _4 = 4;
        }
        #endregion _P_PER - Признак отказа от проведения обследований

        #region _SVO - Вид несчастного случая при производстве/не при производстве в результате аварии ядерной установки или радиационного воздействия
        /// <summary>
        /// Вид несчастного случая при производстве/не при производстве в результате аварии ядерной установки или радиационного воздействия
        /// </summary>
        public static class _SVO
        {
            /// <summary>
            /// Телесные повреждения неустановленные
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Пищевое отравление неустановленное
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Незаконное производство (криминальный аборт)
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// При следственных действиях и иных процессуальных мероприятиях
            /// </summary>
            public const int _4 = 4;
            /// <summary>
            /// При пребывании на территории предприятий (организаций), на которых производятся работы, связанные с использованием источников ионизирующих излучений 
            /// </summary>
            public const int _5 = 5;
        }
        #endregion _SVO - Вид несчастного случая при производстве/не при производстве в результате аварии ядерной установки или радиационного воздействия

        #region _W - Работающая организация. Код ОКВЭД
        /// <summary>
        /// Работающая организация. Код ОКВЭД
        /// </summary>
        public static class _W
        {
            /// <summary>
            /// Не работает
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Работает
            /// </summary>
            public const int _1 = 1;
        }
        #endregion _W - Работающая организация. Код ОКВЭД

        #region _W_P - Работающая организация. Код ОКВЭД
        /// <summary>
        /// Работающая организация. Код ОКВЭД
        /// </summary>
        public static class _W_P
        {
            /// <summary>
            /// Не работает
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Работает
            /// </summary>
            public const int _1 = 1;
        }
        #endregion _W_P - Работающая организация. Код ОКВЭД

        #endregion Файловые классы с перечислениями (сгенерировано ODEntityGenerator)

        #region Подключение автоматически сгенерированного кода
        #region Работа с сущностью (сгенерировано EntityGenerator)
        /// <summary>
        /// Получить объект по его имени и первичному ключу
        /// </summary>
        public static new EXTERNAL_SLUCH_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Declared new, so this hides the base static GetInstance when called through this
            // class. A null apartment sends the request to the static BaseObject.GetInstance;
            // otherwise it goes to that apartment's own GetInstance, and both receive _Entity and
            // isNew. GetInstance() with no arguments binds here, so it becomes
            // BaseObject.GetInstance("AKUZ.EXTERNAL_SLUCH_TREATMENT", true). The result is cast to
            // this class: an object of another type throws InvalidCastException, and null passes
            // through as null.
            if (apartment == null) return (EXTERNAL_SLUCH_TREATMENT)BaseObject.GetInstance(EXTERNAL_SLUCH_TREATMENT._Entity, isNew);
            else                   return (EXTERNAL_SLUCH_TREATMENT)   apartment.GetInstance(EXTERNAL_SLUCH_TREATMENT._Entity, isNew);
        }

        /// <summary>
        /// Получить объект по его имени и первичному ключу
        /// </summary>
        public static new EXTERNAL_SLUCH_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Key-based overload with the same apartment routing and cast. Overload resolution
            // matters here: a bool argument binds to the isNew overload, so GetInstance(true)
            // never looks up a key of true. A bool key has to be passed typed as object to reach
            // this overload.
            if (apartment == null) return (EXTERNAL_SLUCH_TREATMENT)BaseObject.GetInstance(EXTERNAL_SLUCH_TREATMENT._Entity, primaryKey);
            else                   return (EXTERNAL_SLUCH_TREATMENT)   apartment.GetInstance(EXTERNAL_SLUCH_TREATMENT._Entity, primaryKey);
        }
        #endregion Работа с сущностью (сгенерировано EntityGenerator)

        #region Работа с объектом (сгенерировано EntityGenerator)
        /// <summary>
        /// Инициализация объекта
        /// </summary>
        protected override void Initialize()
        {
            // Overrides the base initialization hook and writes through the properties, so the
            // Fields entries for VB_P, DET and SING_PRIK must already exist when it runs. If
            // Fields returned null for any of these names, the .Value access would throw
            // NullReferenceException. Only these three flags get a default here; every other field
            // keeps whatever the base provides.
            VB_P.Value = false;
            DET.Value = false;
            SING_PRIK.Value = false;
        }
        #endregion Работа с объектом (сгенерировано EntityGenerator)
        #endregion Подключение автоматически сгенерированного кода
    }
    #endregion
}

/*
 * Wraps a case record of the PriteTra object model in typed accessors. Its data live in the base
 * class's Fields collection, keyed by the name constants declared first, and each field property
 * looks up its entry by that name and casts it. Scalars come back as field objects, collections as
 * ChildList, choices as ChoiceField, and links to other entities as casts of an entry's Value with
 * a setter. Static GetInstance overloads obtain instances either globally or inside an Apartment,
 * while the KernelGetObject overrides create further instances of this exact class.
 * SCHET_SLUCH_90, SCHET_SLUCH_92 and SCHET_SLUCH_95 reuse all of this under their own entity
 * names.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable, with a protected serialization constructor that hands SerializationInfo to the
	/// base. Apart from the multiplySluchs list, this class keeps no instance state of its own;
	/// everything else is reached through the base's Fields.
	/// </summary>
	[Serializable]
	public class SCHET_SLUCH : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Attribute names used as keys into Fields. Each must equal the key the base's Fields
		/// collection uses for that attribute, because the properties below find their entries only
		/// by these strings. The prefix shows how the property exposes the entry: a for scalar
		/// field objects, c for ChildList collections, ch for ChoiceField, and l and p for
		/// references to another entity read and written through Value.
		/// </summary>
		public const string aSchetSluchID = "SchetSluchID";
		public const string cLekPrSls = "LekPrSls";
		public const string cSchetConss = "SchetConss";
		public const string cSchetKslps = "SchetKslps";
		public const string cSchetNaprs = "SchetNaprs";
		public const string cSchetNazs = "SchetNazs";
		public const string cSchetSanks = "SchetSanks";
		public const string cSchetSluchLinkF014s = "SchetSluchLinkF014s";
		public const string cSchetUsls = "SchetUsls";
		public const string chDET = "DET";
		public const string chEXTR = "EXTR";
		public const string chFOR_POM = "FOR_POM";
		public const string chIDSP = "IDSP";
		public const string chOPLATA = "OPLATA";
		public const string chP_PER = "P_PER";
		public const string chUSL_OK = "USL_OK";
		public const string chVIDPOM = "VIDPOM";
		/// <summary>
		/// SchetKsgKpg and SchetOnkSls hold a single linked object, unlike the c collections. Their
		/// properties therefore get and set one value rather than returning a list.
		/// </summary>
		public const string lSchetKsgKpg = "SchetKsgKpg";
		public const string lSchetOnkSls = "SchetOnkSls";
		/// <summary>
		/// Name of the link to a SCHET_ZAP. The pSchetZSl constant further down is a second p link
		/// of the same kind, placed among the scalar names.
		/// </summary>
		public const string pSchetZap = "SchetZap";
		public const string aED_COL = "ED_COL";
		public const string aRSLT = "RSLT";
		public const string aDATE_1 = "DATE_1";
		public const string aDATE_2 = "DATE_2";
		public const string aDS0 = "DS0";
		public const string aDS1 = "DS1";
		public const string aDS2 = "DS2";
		public const string aDS3 = "DS3";
		public const string aISHOD = "ISHOD";
		public const string aCODE_MES1 = "CODE_MES1";
		public const string aCODE_MES2 = "CODE_MES2";
		public const string aEvent = "Event";
		public const string aNHISTORY = "NHISTORY";
		public const string aEntityIndex = "EntityIndex";
		public const string aPODR = "PODR";
		public const string aKodPgg = "KodPgg";
		public const string aVNOV_M = "VNOV_M";
		public const string aPROFIL = "PROFIL";
		public const string aRSLT_D = "RSLT_D";
		public const string aP_OTK = "P_OTK";
		public const string aDS_ONK = "DS_ONK";
		public const string pSchetZSl = "SchetZSl";
		public const string aIDDOKT = "IDDOKT";
		public const string aPRVS = "PRVS";
		public const string aLPU_1 = "LPU_1";
		public const string aLPU = "LPU";
		public const string aDS1_PR = "DS1_PR";
		public const string aOS_SLUCH = "OS_SLUCH";
		public const string aWEI = "WEI";
		public const string aMETOD_HMP = "METOD_HMP";
		public const string aVID_HMP = "VID_HMP";
		public const string aTARIF = "TARIF";
		public const string aError = "Error";
		public const string aDN = "DN";
		public const string aDN_DATE_1 = "DN_DATE_1";
		public const string aCOMENTSL = "COMENTSL";
		public const string aC_ZAB = "C_ZAB";
		public const string aKD = "KD";
		public const string aNPR_MO = "NPR_MO";
		public const string aNPR_DATE = "NPR_DATE";
		public const string aPODR_LVL = "PODR_LVL";
		public const string aSL_ID = "SL_ID";
		public const string aVB_P = "VB_P";
		public const string aPR_AB = "PR_AB";
		public const string aPROFIL_K = "PROFIL_K";
		public const string aMODEL_HMP = "MODEL_HMP";
		public const string aMKB_O_M = "MKB_O_M";
		public const string aPROFIL_BED = "PROFIL_BED";
		public const string aIVL = "IVL";
		public const string aGROUP_HMP = "GROUP_HMP";
		public const string aDLO = "DLO";
		public const string aNAZ_SP = "NAZ_SP";
		public const string aNAZ_V = "NAZ_V";
		public const string aNAZ_PMP = "NAZ_PMP";
		public const string aNAZR = "NAZR";
		public const string aNAZ_PK = "NAZ_PK";
		#endregion

		#region Object description
		/// <summary>
		/// Human-readable description of the entity, kept as a constant next to the entity name.
		/// Each subclass hides it with its own text through new const.
		/// </summary>
		public const string ObjectDescription = "Законченный случай";
		/// <summary>
		/// Entity name passed to the base by the parameterless constructor and by both GetInstance
		/// overloads. It is a compile-time constant, so SCHET_SLUCH code that reads it always gets
		/// this value, even on a subclass instance; subclasses hide it with their own name.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_SLUCH";
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a fresh object under the _Entity name. Subclasses reach the base through the
		/// protected DataName constructor instead, which is how they register under their own
		/// entity names.
		/// </summary>
		public SCHET_SLUCH() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived class supply its own entity name. KernelGetObject() also uses it to make
		/// a new instance that carries the current instance's DataName.
		/// </summary>
		protected SCHET_SLUCH(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Builds an instance bound to an object description, an Apartment and a primary key value,
		/// all passed straight to the base. Within this class, only KernelGetObject(od, apartment,
		/// pkValue) calls it.
		/// </summary>
		protected SCHET_SLUCH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor required by the Serializable pattern. Instance field
		/// initializers still run before the base call, so multiplySluchs is a new empty list after
		/// deserialization, not null.
		/// </summary>
		protected SCHET_SLUCH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override that returns a new SCHET_SLUCH rather than a bare base object, so
		/// instances made through it keep this class's typed properties. Each subclass overrides it
		/// again with its own type, so an object made through the hook on a subclass instance is
		/// never a plain SCHET_SLUCH.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless variant that passes the current instance's DataName on. The new object
		/// therefore has the same entity name as the one it was made from, which is not necessarily
		/// _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_SLUCH(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the GuidField stored under aSchetSluchID, not a Guid value; reading or changing
		/// the key goes through that object. If the entry is of another field type, the cast throws
		/// InvalidCastException. The other field-typed properties below work the same way with
		/// their own field types.
		/// </summary>
		public GuidField SchetSluchID
		{
			get { return (GuidField)Fields[aSchetSluchID]; }
		}

		/// <summary>
		/// Returns the ChildList stored under cLekPrSls. There is no setter, so the collection
		/// entry itself cannot be replaced through this class; the other c properties follow the
		/// same pattern.
		/// </summary>
		public ChildList LekPrSls
		{
			get { return (ChildList)Fields[cLekPrSls]; }
		}

		public ChildList SchetConss
		{
			get { return (ChildList)Fields[cSchetConss]; }
		}

		public ChildList SchetKslps
		{
			get { return (ChildList)Fields[cSchetKslps]; }
		}

		public ChildList SchetNaprs
		{
			get { return (ChildList)Fields[cSchetNaprs]; }
		}

		public ChildList SchetNazs
		{
			get { return (ChildList)Fields[cSchetNazs]; }
		}

		public ChildList SchetSanks
		{
			get { return (ChildList)Fields[cSchetSanks]; }
		}

		public ChildList SchetSluchLinkF014s
		{
			get { return (ChildList)Fields[cSchetSluchLinkF014s]; }
		}

		public ChildList SchetUsls
		{
			get { return (ChildList)Fields[cSchetUsls]; }
		}

		/// <summary>
		/// The eight ch attributes, DET through VIDPOM, are exposed as ChoiceField objects with
		/// getters only.
		/// </summary>
		public ChoiceField DET
		{
			get { return (ChoiceField)Fields[chDET]; }
		}

		public ChoiceField EXTR
		{
			get { return (ChoiceField)Fields[chEXTR]; }
		}

		public ChoiceField FOR_POM
		{
			get { return (ChoiceField)Fields[chFOR_POM]; }
		}

		public ChoiceField IDSP
		{
			get { return (ChoiceField)Fields[chIDSP]; }
		}

		public ChoiceField OPLATA
		{
			get { return (ChoiceField)Fields[chOPLATA]; }
		}

		public ChoiceField P_PER
		{
			get { return (ChoiceField)Fields[chP_PER]; }
		}

		public ChoiceField USL_OK
		{
			get { return (ChoiceField)Fields[chUSL_OK]; }
		}

		public ChoiceField VIDPOM
		{
			get { return (ChoiceField)Fields[chVIDPOM]; }
		}

		/// <summary>
		/// Unlike the field properties, link properties go through the entry's Value. The getter
		/// casts the stored object to SCHET_KSG_KPG, so a null Value comes back as null and an
		/// object of an unrelated type throws InvalidCastException.
		/// </summary>
		public SCHET_KSG_KPG SchetKsgKpg
		{
			get { return (SCHET_KSG_KPG)Fields[lSchetKsgKpg].Value; }
			// Setting replaces the single linked object; assigning null stores null in Value.
			set { Fields[lSchetKsgKpg].Value = value; }
		}

		public SCHET_ONK_SL SchetOnkSls
		{
			get { return (SCHET_ONK_SL)Fields[lSchetOnkSls].Value; }
			set { Fields[lSchetOnkSls].Value = value; }
		}

		/// <summary>
		/// Link to a SCHET_ZAP, read and written through Value like the other links.
		/// </summary>
		public SCHET_ZAP SchetZap
		{
			get { return (SCHET_ZAP)Fields[pSchetZap].Value; }
			set { Fields[pSchetZap].Value = value; }
		}
		/// <summary>
		/// Decimal scalar. ED_COL, WEI, TARIF and the SANK_ and SUM attributes near the end are the
		/// eight decimal fields of this class.
		/// </summary>
		public DecimalField ED_COL
		{
			get { return (DecimalField)Fields[aED_COL]; }
		}

		public IntField RSLT
		{
			get { return (IntField)Fields[aRSLT]; }
		}

		/// <summary>
		/// DATE_1, DATE_2, DN_DATE_1 and NPR_DATE are the date-time attributes. Each is an
		/// independent DateTimeField, and nothing here checks one against another.
		/// </summary>
		public DateTimeField DATE_1
		{
			get { return (DateTimeField)Fields[aDATE_1]; }
		}

		public DateTimeField DATE_2
		{
			get { return (DateTimeField)Fields[aDATE_2]; }
		}

		public StringField DS0
		{
			get { return (StringField)Fields[aDS0]; }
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

		public IntField ISHOD
		{
			get { return (IntField)Fields[aISHOD]; }
		}

		public StringField CODE_MES1
		{
			get { return (StringField)Fields[aCODE_MES1]; }
		}

		public StringField CODE_MES2
		{
			get { return (StringField)Fields[aCODE_MES2]; }
		}

		/// <summary>
		/// A second Guid attribute besides the key. It is a plain field, not a link, so it yields a
		/// GuidField rather than a loaded object.
		/// </summary>
		public GuidField Event
		{
			get { return (GuidField)Fields[aEvent]; }
		}

		public StringField NHISTORY
		{
			get { return (StringField)Fields[aNHISTORY]; }
		}

		public IntField EntityIndex
		{
			get { return (IntField)Fields[aEntityIndex]; }
		}

		public StringField PODR
		{
			get { return (StringField)Fields[aPODR]; }
		}

		public StringField KodPgg
		{
			get { return (StringField)Fields[aKodPgg]; }
		}

		public StringField VNOV_M
		{
			get { return (StringField)Fields[aVNOV_M]; }
		}

		public IntField PROFIL
		{
			get { return (IntField)Fields[aPROFIL]; }
		}

		public IntField RSLT_D
		{
			get { return (IntField)Fields[aRSLT_D]; }
		}

		public IntField P_OTK
		{
			get { return (IntField)Fields[aP_OTK]; }
		}

		public IntField DS_ONK
		{
			get { return (IntField)Fields[aDS_ONK]; }
		}

		/// <summary>
		/// Second p link, declared among the scalars. It works the same way as SchetZap but casts
		/// Value to SCHET_Z_SL.
		/// </summary>
		public SCHET_Z_SL SchetZSl
		{
			get { return (SCHET_Z_SL)Fields[pSchetZSl].Value; }
			set { Fields[pSchetZSl].Value = value; }
		}

		public StringField IDDOKT
		{
			get { return (StringField)Fields[aIDDOKT]; }
		}

		public IntField PRVS
		{
			get { return (IntField)Fields[aPRVS]; }
		}

		public StringField LPU_1
		{
			get { return (StringField)Fields[aLPU_1]; }
		}

		public StringField LPU
		{
			get { return (StringField)Fields[aLPU]; }
		}

		public IntField DS1_PR
		{
			get { return (IntField)Fields[aDS1_PR]; }
		}

		public StringField OS_SLUCH
		{
			get { return (StringField)Fields[aOS_SLUCH]; }
		}

		public DecimalField WEI
		{
			get { return (DecimalField)Fields[aWEI]; }
		}

		public StringField METOD_HMP
		{
			get { return (StringField)Fields[aMETOD_HMP]; }
		}

		public StringField VID_HMP
		{
			get { return (StringField)Fields[aVID_HMP]; }
		}

		public DecimalField TARIF
		{
			get { return (DecimalField)Fields[aTARIF]; }
		}
		public StringField Error
		{
			get { return (StringField)Fields[aError]; }
		}

		public IntField DN
		{
			get { return (IntField)Fields[aDN]; }
		}

		public DateTimeField DN_DATE_1
		{
			get { return (DateTimeField)Fields[aDN_DATE_1]; }
		}

		public StringField COMENTSL
		{
			get { return (StringField)Fields[aCOMENTSL]; }
		}

		public IntField C_ZAB
		{
			get { return (IntField)Fields[aC_ZAB]; }
		}

		public IntField KD
		{
			get { return (IntField)Fields[aKD]; }
		}

		public IntField NPR_MO
		{
			get { return (IntField)Fields[aNPR_MO]; }
		}

		public DateTimeField NPR_DATE
		{
			get { return (DateTimeField)Fields[aNPR_DATE]; }
		}

		public StringField PODR_LVL
		{
			get { return (StringField)Fields[aPODR_LVL]; }
		}

		public StringField SL_ID
		{
			get { return (StringField)Fields[aSL_ID]; }
		}

		public IntField VB_P
		{
			get { return (IntField)Fields[aVB_P]; }
		}

		public IntField PR_AB
		{
			get { return (IntField)Fields[aPR_AB]; }
		}

		public IntField PROFIL_K
		{
			get { return (IntField)Fields[aPROFIL_K]; }
		}

		public IntField MODEL_HMP
		{
			get { return (IntField)Fields[aMODEL_HMP]; }
		}

		public StringField MKB_O_M
		{
			get { return (StringField)Fields[aMKB_O_M]; }
		}

		public StringField PROFIL_BED
		{
			get { return (StringField)Fields[aPROFIL_BED]; }
		}

		public StringField IVL
		{
			get { return (StringField)Fields[aIVL]; }
		}

		public StringField GROUP_HMP
		{
			get { return (StringField)Fields[aGROUP_HMP]; }
		}

		public StringField DLO
		{
			get { return (StringField)Fields[aDLO]; }
		}

		public StringField NAZ_SP
		{
			get { return (StringField)Fields[aNAZ_SP]; }
		}

		public StringField NAZ_V
		{
			get { return (StringField)Fields[aNAZ_V]; }
		}

		public StringField NAZ_PMP
		{
			get { return (StringField)Fields[aNAZ_PMP]; }
		}

		public StringField NAZR
		{
			get { return (StringField)Fields[aNAZR]; }
		}

		public StringField NAZ_PK
		{
			get { return (StringField)Fields[aNAZ_PK]; }
		}

		/// <summary>
		/// Plain in-memory list kept outside Fields. It is created empty with each instance, and
		/// because it is readonly the reference never changes; nothing in this class adds to it.
		/// </summary>
		private readonly System.Collections.Generic.List<SCHET_SLUCH> multiplySluchs = new System.Collections.Generic.List<SCHET_SLUCH>();

		/// <summary>
		/// Exposes the live list itself, so callers add or remove related SCHET_SLUCH objects on it
		/// directly. It is empty, never null, when nothing has been added.
		/// </summary>
		public System.Collections.Generic.List<SCHET_SLUCH> MultiplySluchs
		{
			get { return multiplySluchs; }
		}

		/// <summary>
		/// A new service of the case in the case's apartment, linked to the case (the caller adds it to SchetUsls).
		/// </summary>
		public SCHET_USL CreateUsl()
		{
			var usl = SCHET_USL.GetInstance(true, Apartment);
			// Only the service's SchetSluch link is set here. Until the caller adds the service to
			// SchetUsls, the service points at this case while the case's collection does not list
			// it.
			usl.SchetSluch = this;
			return usl;
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no Apartment, this goes through the global BaseObject.GetInstance; otherwise it
		/// goes through that apartment's own GetInstance. Because isNew defaults to true,
		/// GetInstance() with no arguments asks for a new case outside any apartment.
		/// </summary>
		public static SCHET_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The result is cast to SCHET_SLUCH, so an unrelated type under this entity name
			// throws InvalidCastException, while a subclass instance passes the cast.
			return apartment == null ? (SCHET_SLUCH)BaseObject.GetInstance(_Entity, isNew) : (SCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up a case by primary key, either globally or within the given apartment. The
		/// overload is chosen at compile time: GetInstance(true) binds to the bool overload, while
		/// a Guid or any argument typed as object, even a boxed bool, binds here.
		/// </summary>
		public static SCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_SLUCH)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// StepString wrappers of the name constants, built once when the type is initialized. Each
		/// name is its constant's name with si prefixed, so siaDS1 wraps aDS1 and sipSchetZap wraps
		/// pSchetZap.
		/// </summary>
		public static readonly StepString siaSchetSluchID = new StepString(aSchetSluchID);
		public static readonly StepString sicLekPrSls = new StepString(cLekPrSls);
		public static readonly StepString sicSchetConss = new StepString(cSchetConss);
		public static readonly StepString sicSchetKslps = new StepString(cSchetKslps);
		public static readonly StepString sicSchetNaprs = new StepString(cSchetNaprs);
		public static readonly StepString sicSchetNazs = new StepString(cSchetNazs);
		public static readonly StepString sicSchetSanks = new StepString(cSchetSanks);
		public static readonly StepString sicSchetSluchLinkF014s = new StepString(cSchetSluchLinkF014s);
		public static readonly StepString sicSchetUsls = new StepString(cSchetUsls);
		public static readonly StepString sichDET = new StepString(chDET);
		public static readonly StepString sichEXTR = new StepString(chEXTR);
		public static readonly StepString sichFOR_POM = new StepString(chFOR_POM);
		public static readonly StepString sichIDSP = new StepString(chIDSP);
		public static readonly StepString sichOPLATA = new StepString(chOPLATA);
		public static readonly StepString sichP_PER = new StepString(chP_PER);
		public static readonly StepString sichUSL_OK = new StepString(chUSL_OK);
		public static readonly StepString sichVIDPOM = new StepString(chVIDPOM);
		public static readonly StepString silSchetKsgKpg = new StepString(lSchetKsgKpg);
		public static readonly StepString silSchetOnkSls = new StepString(lSchetOnkSls);
		public static readonly StepString sipSchetZap = new StepString(pSchetZap);
		public static readonly StepString siaED_COL = new StepString(aED_COL);
		public static readonly StepString siaRSLT = new StepString(aRSLT);
		public static readonly StepString siaDATE_1 = new StepString(aDATE_1);
		public static readonly StepString siaDATE_2 = new StepString(aDATE_2);
		public static readonly StepString siaDS0 = new StepString(aDS0);
		public static readonly StepString siaDS1 = new StepString(aDS1);
		public static readonly StepString siaDS2 = new StepString(aDS2);
		public static readonly StepString siaDS3 = new StepString(aDS3);
		public static readonly StepString siaISHOD = new StepString(aISHOD);
		public static readonly StepString siaCODE_MES1 = new StepString(aCODE_MES1);
		public static readonly StepString siaCODE_MES2 = new StepString(aCODE_MES2);
		public static readonly StepString siaEvent = new StepString(aEvent);
		public static readonly StepString siaNHISTORY = new StepString(aNHISTORY);
		public static readonly StepString siaEntityIndex = new StepString(aEntityIndex);
		public static readonly StepString siaPODR = new StepString(aPODR);
		public static readonly StepString siaKodPgg = new StepString(aKodPgg);
		public static readonly StepString siaVNOV_M = new StepString(aVNOV_M);
		public static readonly StepString siaPROFIL = new StepString(aPROFIL);
		public static readonly StepString siaRSLT_D = new StepString(aRSLT_D);
		public static readonly StepString siaP_OTK = new StepString(aP_OTK);
		public static readonly StepString siaDS_ONK = new StepString(aDS_ONK);
		public static readonly StepString sipSchetZSl = new StepString(pSchetZSl);
		public static readonly StepString siaIDDOKT = new StepString(aIDDOKT);
		public static readonly StepString siaPRVS = new StepString(aPRVS);
		public static readonly StepString siaLPU_1 = new StepString(aLPU_1);
		public static readonly StepString siaLPU = new StepString(aLPU);
		public static readonly StepString siaDS1_PR = new StepString(aDS1_PR);
		public static readonly StepString siaOS_SLUCH = new StepString(aOS_SLUCH);
		public static readonly StepString siaWEI = new StepString(aWEI);
		public static readonly StepString siaMETOD_HMP = new StepString(aMETOD_HMP);
		public static readonly StepString siaVID_HMP = new StepString(aVID_HMP);
		public static readonly StepString siaTARIF = new StepString(aTARIF);
		public static readonly StepString siaError = new StepString(aError);
		public static readonly StepString siaDN = new StepString(aDN);
		public static readonly StepString siaDN_DATE_1 = new StepString(aDN_DATE_1);
		public static readonly StepString siaCOMENTSL = new StepString(aCOMENTSL);
		public static readonly StepString siaC_ZAB = new StepString(aC_ZAB);
		public static readonly StepString siaKD = new StepString(aKD);
		public static readonly StepString siaNPR_MO = new StepString(aNPR_MO);
		public static readonly StepString siaNPR_DATE = new StepString(aNPR_DATE);
		public static readonly StepString siaPODR_LVL = new StepString(aPODR_LVL);
		public static readonly StepString siaSL_ID = new StepString(aSL_ID);
		public static readonly StepString siaVB_P = new StepString(aVB_P);
		public static readonly StepString siaPR_AB = new StepString(aPR_AB);
		public static readonly StepString siaPROFIL_K = new StepString(aPROFIL_K);
		public static readonly StepString siaMODEL_HMP = new StepString(aMODEL_HMP);
		public static readonly StepString siaMKB_O_M = new StepString(aMKB_O_M);
		public static readonly StepString siaPROFIL_BED = new StepString(aPROFIL_BED);
		public static readonly StepString siaIVL = new StepString(aIVL);
		public static readonly StepString siaGROUP_HMP = new StepString(aGROUP_HMP);
		public static readonly StepString siaDLO = new StepString(aDLO);
		public static readonly StepString siaNAZ_SP = new StepString(aNAZ_SP);
		public static readonly StepString siaNAZ_V = new StepString(aNAZ_V);
		public static readonly StepString siaNAZ_PMP = new StepString(aNAZ_PMP);
		public static readonly StepString siaNAZR = new StepString(aNAZR);
		public static readonly StepString siaNAZ_PK = new StepString(aNAZ_PK);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Further attributes in the same pattern, each declared with its name constant, property
		/// and StepString together and with fully qualified type names. SANK_MEK, SANK_MEE and
		/// SANK_EKMP are decimal fields.
		/// </summary>
		public const string aSANK_MEK = "SANK_MEK";
		public global::PriteTra.Common.Fields.DecimalField SANK_MEK
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aSANK_MEK]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSANK_MEK = new global::PriteTra.Expression.StepString(aSANK_MEK);

		public const string aSANK_MEE = "SANK_MEE";
		public global::PriteTra.Common.Fields.DecimalField SANK_MEE
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aSANK_MEE]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSANK_MEE = new global::PriteTra.Expression.StepString(aSANK_MEE);

		public const string aSANK_EKMP = "SANK_EKMP";
		public global::PriteTra.Common.Fields.DecimalField SANK_EKMP
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aSANK_EKMP]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSANK_EKMP = new global::PriteTra.Expression.StepString(aSANK_EKMP);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// IDCASE is an integer field, separate from the Guid key SchetSluchID; nothing here ties
		/// their values together.
		/// </summary>
		public const string aIDCASE = "IDCASE";
		public global::PriteTra.Common.Fields.IntField IDCASE
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aIDCASE]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIDCASE = new global::PriteTra.Expression.StepString(aIDCASE);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// SUMV and SUMP are independent decimal fields. This class computes neither one from the
		/// other or from TARIF.
		/// </summary>
		public const string aSUMV = "SUMV";
		public global::PriteTra.Common.Fields.DecimalField SUMV
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aSUMV]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSUMV = new global::PriteTra.Expression.StepString(aSUMV);

		public const string aSUMP = "SUMP";
		public global::PriteTra.Common.Fields.DecimalField SUMP
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aSUMP]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSUMP = new global::PriteTra.Expression.StepString(aSUMP);

		// The case this one corrects: Schet03Form's correcting copy of a case links back to the original.
		public const string pSchetSluchCorr = "SchetSluchCorr";
		/// <summary>
		/// Self-reference of the same type. The getter casts Value to SCHET_SLUCH, so a linked
		/// subclass instance such as SCHET_SLUCH_92 also comes back, typed as the base class.
		/// </summary>
		public SCHET_SLUCH SchetSluchCorr
		{
			get { return (SCHET_SLUCH)Fields[pSchetSluchCorr].Value; }
			set { Fields[pSchetSluchCorr].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipSchetSluchCorr = new global::PriteTra.Expression.StepString(pSchetSluchCorr);
		#endregion
	}
}

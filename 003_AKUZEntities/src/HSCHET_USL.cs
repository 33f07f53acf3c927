using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>Базовый реестр услуг</summary>
	[Serializable]
	public class HSCHET_USL : AKUZDataObject
	{
		/// <summary>Object description</summary>
		public const string ObjectDescription = "Базовый реестр услуг";

		/// <summary><see cref="IObjectDescription"/> name</summary>
		public const string _Entity = "AKUZ.HSCHET_USL";

		#region Attribute name constants
		/// <summary>See property <see cref="HschetUslID"/> for documentation for this field.</summary>
		public const string aHschetUslID = "HschetUslID";

		/// <summary>См. описание в <see cref="IDSERV"/>.</summary>
		public const string aIDSERV = "IDSERV";

		/// <summary>См. описание в <see cref="LPU"/>.</summary>
		public const string aLPU = "LPU";

		/// <summary>См. описание в <see cref="LPU_1"/>.</summary>
		public const string aLPU_1 = "LPU_1";

		/// <summary>См. описание в <see cref="PODR"/>.</summary>
		public const string aPODR = "PODR";

		/// <summary>См. описание в <see cref="PROFIL"/>.</summary>
		public const string aPROFIL = "PROFIL";

		/// <summary>См. описание в <see cref="DATE_IN"/>.</summary>
		public const string aDATE_IN = "DATE_IN";

		/// <summary>См. описание в <see cref="DATE_OUT"/>.</summary>
		public const string aDATE_OUT = "DATE_OUT";

		/// <summary>См. описание в <see cref="DS"/>.</summary>
		public const string aDS = "DS";

		/// <summary>См. описание в <see cref="CODE_USL"/>.</summary>
		public const string aCODE_USL = "CODE_USL";

		/// <summary>См. описание в <see cref="KOL_USL"/>.</summary>
		public const string aKOL_USL = "KOL_USL";

		/// <summary>См. описание в <see cref="TARIF"/>.</summary>
		public const string aTARIF = "TARIF";

		/// <summary>См. описание в <see cref="SUMV_USL"/>.</summary>
		public const string aSUMV_USL = "SUMV_USL";

		/// <summary>См. описание в <see cref="PRVS"/>.</summary>
		public const string aPRVS = "PRVS";

		/// <summary>См. описание в <see cref="CODE_MD"/>.</summary>
		public const string aCODE_MD = "CODE_MD";

		/// <summary>См. описание в <see cref="COMENTU"/>.</summary>
		public const string aCOMENTU = "COMENTU";

		/// <summary>См. описание в <see cref="USL"/>.</summary>
		public const string aUSL = "USL";

		/// <summary>См. описание в <see cref="Error"/>.</summary>
		public const string aError = "Error";

		/// <summary>См. описание в <see cref="VID_VME"/>.</summary>
		public const string aVID_VME = "VID_VME";

		/// <summary>См. описание в <see cref="ServiceId"/>.</summary>
		public const string aServiceId = "ServiceId";

		/// <summary>См. описание в <see cref="DET"/>.</summary>
		public const string chDET = "DET";

		/// <summary>См. описание в <see cref="NPL"/>.</summary>
		public const string chNPL = "NPL";

		/// <summary>См. описание в <see cref="P_OTK"/>.</summary>
		public const string chP_OTK = "P_OTK";

		/// <summary>См. описание в <see cref="SchetSluch"/>.</summary>
		public const string pSchetSluch = "SchetSluch";

		/// <summary>См. описание в <see cref="MedicalService"/>.</summary>
		public const string pMedicalService = "MedicalService";

		/// <summary>См. описание в <see cref="WarrantyProgramItem"/>.</summary>
		public const string pWarrantyProgramItem = "WarrantyProgramItem";

		/// <summary>См. описание в <see cref="SchetOnkUsls"/>.</summary>
		public const string lSchetOnkUsls = "SchetOnkUsls";

		/// <summary>См. описание в <see cref="SchetOnkSls"/>.</summary>
		public const string lSchetOnkSls = "SchetOnkSls";

		/// <summary>См. описание в <see cref="SchetSluchLinkF014s"/>.</summary>
		public const string cSchetSluchLinkF014s = "SchetSluchLinkF014s";

		/// <summary>См. описание в <see cref="SchetNaprs"/>.</summary>
		public const string cSchetNaprs = "SchetNaprs";

		/// <summary>См. описание в <see cref="SchetMedDevs"/>.</summary>
		public const string cSchetMedDevs = "SchetMedDevs";

		/// <summary>См. описание в <see cref="SchetMrUslNs"/>.</summary>
		public const string cSchetMrUslNs = "SchetMrUslNs";

		#endregion
		#region Attribute static accessors
		/// <summary><see cref="StepID"/> for field <see cref="HschetUslID"/></summary>
		public static readonly StepString siaHschetUslID = new StepString("HschetUslID");

		/// <summary><see cref="StepID"/> for field <see cref="IDSERV"/></summary>
		public static readonly StepString siaIDSERV = new StepString("IDSERV");

		/// <summary><see cref="StepID"/> for field <see cref="LPU"/></summary>
		public static readonly StepString siaLPU = new StepString("LPU");

		/// <summary><see cref="StepID"/> for field <see cref="LPU_1"/></summary>
		public static readonly StepString siaLPU_1 = new StepString("LPU_1");

		/// <summary><see cref="StepID"/> for field <see cref="PODR"/></summary>
		public static readonly StepString siaPODR = new StepString("PODR");

		/// <summary><see cref="StepID"/> for field <see cref="PROFIL"/></summary>
		public static readonly StepString siaPROFIL = new StepString("PROFIL");

		/// <summary><see cref="StepID"/> for field <see cref="DATE_IN"/></summary>
		public static readonly StepString siaDATE_IN = new StepString("DATE_IN");

		/// <summary><see cref="StepID"/> for field <see cref="DATE_OUT"/></summary>
		public static readonly StepString siaDATE_OUT = new StepString("DATE_OUT");

		/// <summary><see cref="StepID"/> for field <see cref="DS"/></summary>
		public static readonly StepString siaDS = new StepString("DS");

		/// <summary><see cref="StepID"/> for field <see cref="CODE_USL"/></summary>
		public static readonly StepString siaCODE_USL = new StepString("CODE_USL");

		/// <summary><see cref="StepID"/> for field <see cref="KOL_USL"/></summary>
		public static readonly StepString siaKOL_USL = new StepString("KOL_USL");

		/// <summary><see cref="StepID"/> for field <see cref="TARIF"/></summary>
		public static readonly StepString siaTARIF = new StepString("TARIF");

		/// <summary><see cref="StepID"/> for field <see cref="SUMV_USL"/></summary>
		public static readonly StepString siaSUMV_USL = new StepString("SUMV_USL");

		/// <summary><see cref="StepID"/> for field <see cref="PRVS"/></summary>
		public static readonly StepString siaPRVS = new StepString("PRVS");

		/// <summary><see cref="StepID"/> for field <see cref="CODE_MD"/></summary>
		public static readonly StepString siaCODE_MD = new StepString("CODE_MD");

		/// <summary><see cref="StepID"/> for field <see cref="COMENTU"/></summary>
		public static readonly StepString siaCOMENTU = new StepString("COMENTU");

		/// <summary><see cref="StepID"/> for field <see cref="USL"/></summary>
		public static readonly StepString siaUSL = new StepString("USL");

		/// <summary><see cref="StepID"/> for field <see cref="Error"/></summary>
		public static readonly StepString siaError = new StepString("Error");

		/// <summary><see cref="StepID"/> for field <see cref="VID_VME"/></summary>
		public static readonly StepString siaVID_VME = new StepString("VID_VME");

		/// <summary><see cref="StepID"/> for field <see cref="ServiceId"/></summary>
		public static readonly StepString siaServiceId = new StepString("ServiceId");

		/// <summary><see cref="StepID"/> for field <see cref="DET"/></summary>
		public static readonly StepString sichDET = new StepString("DET");

		/// <summary><see cref="StepID"/> for field <see cref="NPL"/></summary>
		public static readonly StepString sichNPL = new StepString("NPL");

		/// <summary><see cref="StepID"/> for field <see cref="P_OTK"/></summary>
		public static readonly StepString sichP_OTK = new StepString("P_OTK");

		/// <summary><see cref="StepID"/> for property <see cref="SchetSluch"/></summary>
		public static readonly StepString sipSchetSluch = new StepString("SchetSluch");

		/// <summary><see cref="StepID"/> for property <see cref="MedicalService"/></summary>
		public static readonly StepString sipMedicalService = new StepString("MedicalService");

		/// <summary><see cref="StepID"/> for property <see cref="WarrantyProgramItem"/></summary>
		public static readonly StepString sipWarrantyProgramItem = new StepString("WarrantyProgramItem");
		#endregion
		#region Instance constructors
		/// <summary>Create <see cref="HSCHET_USL"/> object. Supports inheritance.</summary>
		/// <param name="od"><see cref="IObjectDescription"/> object</param>
		/// <param name="apartment"><see cref="Apartment"/></param>
		/// <param name="pkValue">Value of primary key</param>
		protected HSCHET_USL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>Create <see cref="HSCHET_USL"/> object. Supports inheritance. Increases serialization support.</summary>
		/// <param name="info"><see cref="SerializationInfo"/></param>
		/// <param name="context"><see cref="StreamingContext"/></param>
		protected HSCHET_USL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion
		#region Constructors, special runtime methods
		/// <summary>Create <see cref="HSCHET_USL"/> object.</summary>
		public HSCHET_USL() : base(_Entity) { }

		/// <summary>Create <see cref="HSCHET_USL"/> object. Supports inheritance.</summary>
		/// <param name="DataName">Object description name</param>
		protected HSCHET_USL(string DataName) : base(DataName) { }


		/// <summary>Runtime abstract method implementation</summary>
		/// <param name="od"><see cref="IObjectDescription"/> object</param>
		/// <param name="apartment"><see cref="Apartment"/></param>
		/// <param name="pkValue">Value of primary key</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Creates this exact type so records the runtime builds for HSCHET_USL are typed
			// correctly. Every regional subclass overrides this again. Without that override, a
			// subclass record would be created as a plain HSCHET_USL and its extra fields would
			// have no typed accessor.
			return new HSCHET_USL(od, apartment, pkValue); 
		}

		/// <summary>Runtime abstract method implementation</summary>
		protected override BaseObject KernelGetObject()
		{
			// Uses this.DataName instead of _Entity. An object created under a subclass
			// description name keeps that name here.
			return new HSCHET_USL(this.DataName); 
		}
		#endregion
		#region Attributes
		/// <summary>
		/// Primary key of the record. As with every accessor below, the field is found by its name
		/// constant and cast directly. A mismatch between the declared field type and this cast
		/// throws InvalidCastException rather than returning null.
		/// </summary>
		public GuidField HschetUslID { get { return (GuidField)base.Fields[aHschetUslID]; } }

		/// <summary>
		/// Held as text, not a number. A value such as "001" stays distinct from "1".
		/// </summary>
		public StringField IDSERV { get { return (StringField)base.Fields[aIDSERV]; } }

		/// <summary>
		/// LPU and LPU_1 are two separate string fields. Writing one does not change the other.
		/// </summary>
		public StringField LPU { get { return (StringField)base.Fields[aLPU]; } }

		public StringField LPU_1 { get { return (StringField)base.Fields[aLPU_1]; } }

		public StringField PODR { get { return (StringField)base.Fields[aPODR]; } }

		/// <summary>
		/// Integer field. Its text-typed counterparts in subclasses, such as PROFK, are separate
		/// entries.
		/// </summary>
		public IntField PROFIL { get { return (IntField)base.Fields[aPROFIL]; } }

		/// <summary>
		/// DATE_IN and DATE_OUT are independent fields. No ordering between them is kept by this
		/// class.
		/// </summary>
		public DateTimeField DATE_IN { get { return (DateTimeField)base.Fields[aDATE_IN]; } }

		public DateTimeField DATE_OUT { get { return (DateTimeField)base.Fields[aDATE_OUT]; } }

		public StringField DS { get { return (StringField)base.Fields[aDS]; } }

		public StringField CODE_USL { get { return (StringField)base.Fields[aCODE_USL]; } }

		/// <summary>
		/// KOL_USL, TARIF and SUMV_USL are three separately stored decimals. Nothing in this class
		/// computes SUMV_USL from the other two: setting KOL_USL to 2 and TARIF to 150.50 here does
		/// not by itself store 301.00 in SUMV_USL.
		/// </summary>
		public DecimalField KOL_USL { get { return (DecimalField)base.Fields[aKOL_USL]; } }

		public DecimalField TARIF { get { return (DecimalField)base.Fields[aTARIF]; } }

		public DecimalField SUMV_USL { get { return (DecimalField)base.Fields[aSUMV_USL]; } }

		public IntField PRVS { get { return (IntField)base.Fields[aPRVS]; } }

		public StringField CODE_MD { get { return (StringField)base.Fields[aCODE_MD]; } }

		public StringField COMENTU { get { return (StringField)base.Fields[aCOMENTU]; } }

		public StringField USL { get { return (StringField)base.Fields[aUSL]; } }

		/// <summary>
		/// A string data field stored under "Error". It is read and written through Fields like any
		/// other attribute.
		/// </summary>
		public StringField Error { get { return (StringField)base.Fields[aError]; } }

		public StringField VID_VME { get { return (StringField)base.Fields[aVID_VME]; } }

		/// <summary>
		/// GUID value stored under "ServiceId". It is a separate entry in Fields from the
		/// MedicalService reference property. Nothing in this class keeps the two in step.
		/// </summary>
		public GuidField ServiceId { get { return (GuidField)base.Fields[aServiceId]; } }

		/// <summary>
		/// DET, NPL and P_OTK are choice fields. Their allowed integer values are listed in _DET,
		/// _NPL and _P_OTK below.
		/// </summary>
		public ChoiceField DET { get { return (ChoiceField)base.Fields[chDET]; } }

		public ChoiceField NPL { get { return (ChoiceField)base.Fields[chNPL]; } }

		public ChoiceField P_OTK { get { return (ChoiceField)base.Fields[chP_OTK]; } }

		#endregion
		#region Properties
		/// <value><see cref="HSCHET_SLUCH"/></value>
		public HSCHET_SLUCH SchetSluch { get { return (HSCHET_SLUCH)base.Fields[pSchetSluch].Value; } set { base.Fields[pSchetSluch].Value = value; } }
		/// <value><see cref="MEDICAL_SERVICE"/></value>
		public MEDICAL_SERVICE MedicalService { get { return (MEDICAL_SERVICE)base.Fields[pMedicalService].Value; } set { base.Fields[pMedicalService].Value = value; } }
		/// <value><see cref="WARRANTY_PROGRAM_ITEM"/></value>
		public WARRANTY_PROGRAM_ITEM WarrantyProgramItem { get { return (WARRANTY_PROGRAM_ITEM)base.Fields[pWarrantyProgramItem].Value; } set { base.Fields[pWarrantyProgramItem].Value = value; } }
		#endregion
		#region Static typed accessors
		/// <summary>
		/// Создаёт новую запись.
		/// </summary>
		/// <param name="isNew">Определяет, нужно ли создавать новую запись в таблице (этот параметр используется внутренне).</param>
		/// <param name="apartment">Apartment</param>
		public static HSCHET_USL GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (HSCHET_USL)BaseObject.GetInstance(_Entity, isNew) : (HSCHET_USL)apartment.GetInstance(_Entity, isNew); }

		/// <summary>
		/// Получает конкретную запись по её первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ записи.</param>
		/// <param name="apartment">Apartment</param>
		public static HSCHET_USL GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (HSCHET_USL)BaseObject.GetInstance(_Entity, primaryKey) : (HSCHET_USL)apartment.GetInstance(_Entity, primaryKey); }
		#endregion
		#region Typed for each
		#region L_SCHET_ONK_USLS
		/// <value><see cref="HSCHET_ONK_USL"/></value>
		public HSCHET_ONK_USL SchetOnkUsls { get { return (HSCHET_ONK_USL)base.Fields["SchetOnkUsls"].Value; } set { base.Fields["SchetOnkUsls"].Value = value; } }

		/// <summary><see cref="StepID"/> for property <see cref="SchetOnkUsls"/></summary>
		public static readonly StepString silSchetOnkUsls = new StepString("SchetOnkUsls");
		#endregion
		#region L_SCHET_ONK_SLS
		/// <value><see cref="HSCHET_ONK_SL"/></value>
		public HSCHET_ONK_SL SchetOnkSls { get { return (HSCHET_ONK_SL)base.Fields["SchetOnkSls"].Value; } set { base.Fields["SchetOnkSls"].Value = value; } }

		/// <summary><see cref="StepID"/> for property <see cref="SchetOnkSls"/></summary>
		public static readonly StepString silSchetOnkSls = new StepString("SchetOnkSls");
		#endregion
		#region C_SCHET_SLUCH_LINKF014S
		/// <summary>Collection C_SchetSluchLinkF014s</summary>
		public ChildList SchetSluchLinkF014s { get { return (ChildList)base.Fields["SchetSluchLinkF014s"]; } }

		/// <summary>Step for C_SchetSluchLinkF014s</summary>
		public static readonly StepString sicSchetSluchLinkF014s = new StepString("SchetSluchLinkF014s");
		#endregion
		#region C_SCHET_NAPRS
		/// <summary>Collection C_SchetNaprs</summary>
		public ChildList SchetNaprs { get { return (ChildList)base.Fields["SchetNaprs"]; } }

		/// <summary>Step for C_SchetNaprs</summary>
		public static readonly StepString sicSchetNaprs = new StepString("SchetNaprs");
		#endregion
		#region C_SCHET_MED_DEVS
		/// <summary>Collection C_SchetMedDevs</summary>
		public ChildList SchetMedDevs { get { return (ChildList)base.Fields["SchetMedDevs"]; } }

		/// <summary>Step for C_SchetMedDevs</summary>
		public static readonly StepString sicSchetMedDevs = new StepString("SchetMedDevs");
		#endregion
		#region C_SCHET_MR_USL_NS
		/// <summary>Collection C_SchetMrUslNs</summary>
		public ChildList SchetMrUslNs { get { return (ChildList)base.Fields["SchetMrUslNs"]; } }

		/// <summary>Step for C_SchetMrUslNs</summary>
		public static readonly StepString sicSchetMrUslNs = new StepString("SchetMrUslNs");
		#endregion
		#region Commands
		/// <summary>Define commands.</summary>
		/// <param name="collection"><see cref="CommandCollection"/></param>
		/// <param name="bo">This <see cref="BaseObject"/></param>
		/// <param name="context">Context</param>
		/// <param name="requestType">This method can be called when globalizer requests all commands to build groups, grid contextual menu etc. In this case this argument equals 'GroupFolder'. Can ba 'Default', though.</param>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) { collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico"); }
		#endregion
		
		#endregion

		#region Static typed value constants
		#region Typed for attribute DET
		/// <summary>
		/// Allowed values of DET, 0 and 1. Compare choice values against these constants rather
		/// than bare literals, so the comparisons stay tied to the attribute they belong to.
		/// </summary>
		public static class _DET
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		#endregion
		#region Typed for attribute NPL
		/// <summary>
		/// Allowed values of NPL, 1 through 4. Zero is not one of them, so a zero or unset value
		/// matches none of these constants.
		/// </summary>
		public static class _NPL
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		#endregion
		#region Typed for attribute P_OTK
		/// <summary>
		/// Allowed values of P_OTK, 0 and 1. They are the same numbers as DET but belong to a
		/// different attribute, so the two sets are not interchangeable.
		/// </summary>
		public static class _P_OTK
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		#endregion
		#endregion
	}
}

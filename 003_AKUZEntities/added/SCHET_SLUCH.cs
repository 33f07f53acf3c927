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
	[Serializable]
	public class SCHET_SLUCH : AKUZDataObject
	{
		#region Attributes names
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
		public const string lSchetKsgKpg = "SchetKsgKpg";
		public const string lSchetOnkSls = "SchetOnkSls";
		public const string pSchetZap = "SchetZap";
		#endregion

		#region Object description
		public const string ObjectDescription = "Законченный случай";
		public const string _Entity = "AKUZ.SCHET_SLUCH";
		#endregion

		#region Constructors
		public SCHET_SLUCH() : base(_Entity)
		{
		}

		protected SCHET_SLUCH(string DataName) : base(DataName)
		{
		}

		protected SCHET_SLUCH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_SLUCH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_SLUCH(DataName);
		}
		#endregion

		#region Fields
		public GuidField SchetSluchID
		{
			get { return (GuidField)Fields[aSchetSluchID]; }
		}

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

		public SCHET_KSG_KPG SchetKsgKpg
		{
			get { return (SCHET_KSG_KPG)Fields[lSchetKsgKpg].Value; }
			set { Fields[lSchetKsgKpg].Value = value; }
		}

		public SCHET_ONK_SL SchetOnkSls
		{
			get { return (SCHET_ONK_SL)Fields[lSchetOnkSls].Value; }
			set { Fields[lSchetOnkSls].Value = value; }
		}

		public SCHET_ZAP SchetZap
		{
			get { return (SCHET_ZAP)Fields[pSchetZap].Value; }
			set { Fields[pSchetZap].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SCHET_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_SLUCH)BaseObject.GetInstance(_Entity, isNew) : (SCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_SLUCH)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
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
		#endregion
	}
}

/*
 * Wraps one record of AKUZ.CDA_VRT_RESINFO, whose ObjectDescription is a Russian text. The record
 * combines two child lists with references to CARD_NOTE, LPU_MAIN, POST, two EHR entities and its
 * owning CDA_SECTION_VRT_PROC. Two later regions add strings, dates, counts, a decimal and two
 * more EHR references. Each property finds its slot in the base Fields collection by a name
 * constant: scalar and list properties hand out the field objects, while reference properties read
 * and write the field's Value. GetInstance uses the supplied Apartment or BaseObject, and
 * KernelGetObject builds objects of this class.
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
	[Serializable]
	public class CDA_VRT_RESINFO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaVrtResinfoID = "CdaVrtResinfoID";
		public const string cCdaVrtEquipmentDevices = "CdaVrtEquipmentDevices";
		public const string cCdaVrtFollicleSizes = "CdaVrtFollicleSizes";
		public const string pCardNote = "CardNote";
		public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
		public const string pEhrRusRl682 = "EhrRusRl682";
		public const string pLpuMain = "LpuMain";
		public const string pPost = "Post";
		/// <summary>
		/// Uses the same attribute name and owner type as CDA_VRT_OVARIAL_FOLLICLES_PUNCTION, so
		/// both kinds of record hang off a CDA_SECTION_VRT_PROC under the name CdaSectionVrtProc.
		/// </summary>
		public const string pCdaSectionVrtProc = "CdaSectionVrtProc";
		#endregion

		#region Object description
		public const string ObjectDescription = "Результат вмешательства";
		public const string _Entity = "AKUZ.CDA_VRT_RESINFO";
		#endregion

		#region Constructors
		public CDA_VRT_RESINFO() : base(_Entity)
		{
		}

		protected CDA_VRT_RESINFO(string DataName) : base(DataName)
		{
		}

		protected CDA_VRT_RESINFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_RESINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_RESINFO(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this object's DataName on, so the new object keeps the data name the current one
		/// was built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_RESINFO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaVrtResinfoID
		{
			get { return (GuidField)Fields[aCdaVrtResinfoID]; }
		}

		/// <summary>
		/// Child lists return the ChildList field itself, so their members are reached through that
		/// list rather than through a Value cast.
		/// </summary>
		public ChildList CdaVrtEquipmentDevices
		{
			get { return (ChildList)Fields[cCdaVrtEquipmentDevices]; }
		}

		public ChildList CdaVrtFollicleSizes
		{
			get { return (ChildList)Fields[cCdaVrtFollicleSizes]; }
		}

		public CARD_NOTE CardNote
		{
			// Reference getters here cast the slot's Value: null stays null, and another type
			// throws InvalidCastException. The setters store the object directly in Value.
			get { return (CARD_NOTE)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}

		public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
		{
			get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value; }
			set { Fields[pEhrRusQbreemvdru].Value = value; }
		}

		public EHR.Entities.EHR_RUS_RL682 EhrRusRl682
		{
			get { return (EHR.Entities.EHR_RUS_RL682)Fields[pEhrRusRl682].Value; }
			set { Fields[pEhrRusRl682].Value = value; }
		}

		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_VRT_PROC.CdaVrtResinfos, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_VRT_PROC CdaSectionVrtProc
		{
			get { return (CDA_SECTION_VRT_PROC)Fields[pCdaSectionVrtProc].Value; }
			set { Fields[pCdaSectionVrtProc].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_VRT_RESINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_RESINFO)BaseObject.GetInstance(_Entity, isNew) : (CDA_VRT_RESINFO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Load-by-key overload; with no apartment, the key goes to BaseObject.GetInstance as
		/// given.
		/// </summary>
		public static CDA_VRT_RESINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_RESINFO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VRT_RESINFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaVrtResinfoID = new StepString(aCdaVrtResinfoID);
		public static readonly StepString sicCdaVrtEquipmentDevices = new StepString(cCdaVrtEquipmentDevices);
		public static readonly StepString sicCdaVrtFollicleSizes = new StepString(cCdaVrtFollicleSizes);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
		public static readonly StepString sipEhrRusRl682 = new StepString(pEhrRusRl682);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCdaSectionVrtProc = new StepString(pCdaSectionVrtProc);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Members added for client forms declare constant, property and StepString side by side
		/// and use global:: names, so they compile without relying on the using directives.
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public global::EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (global::EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new global::PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJ);

		/// <summary>
		/// Conclusion and InstrumentalProtocol are separate StringField slots, and nothing in this
		/// class fills one from the other.
		/// </summary>
		public const string aConclusion = "Conclusion";
		public global::PriteTra.Common.Fields.StringField Conclusion
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aConclusion]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaConclusion = new global::PriteTra.Expression.StepString(aConclusion);

		public const string pEhrRus7pjsam6gjm = "EhrRus7pjsam6gjm";
		public global::EHR.Entities.EHR_RUS_7PJSAM6GJM EhrRus7pjsam6gjm
		{
			get { return (global::EHR.Entities.EHR_RUS_7PJSAM6GJM)Fields[pEhrRus7pjsam6gjm].Value; }
			set { Fields[pEhrRus7pjsam6gjm].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus7pjsam6gjm = new global::PriteTra.Expression.StepString(pEhrRus7pjsam6gjm);

		/// <summary>
		/// ResearchDate is returned as a DateTimeField, not a DateTime, so callers read and assign
		/// the date through that field.
		/// </summary>
		public const string aResearchDate = "ResearchDate";
		public global::PriteTra.Common.Fields.DateTimeField ResearchDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aResearchDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaResearchDate = new global::PriteTra.Expression.StepString(aResearchDate);
		// Bound to form controls (the control kind gives the type).
		public const string aInstrumentalProtocol = "InstrumentalProtocol";
		public global::PriteTra.Common.Fields.StringField InstrumentalProtocol
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aInstrumentalProtocol]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInstrumentalProtocol = new global::PriteTra.Expression.StepString(aInstrumentalProtocol);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// The left and right counts are separate IntField slots, and no total is kept in this
		/// class. A sum such as 4 left plus 3 right, giving 7, has to be computed by the caller.
		/// </summary>
		public const string aFolliclesNumberLeft = "FolliclesNumberLeft";
		public global::PriteTra.Common.Fields.IntField FolliclesNumberLeft
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aFolliclesNumberLeft]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFolliclesNumberLeft = new global::PriteTra.Expression.StepString(aFolliclesNumberLeft);

		/// <summary>
		/// EndometriumThickness uses a DecimalField rather than an IntField like the neighbouring
		/// counts, so it can hold fractional values such as 7.5.
		/// </summary>
		public const string aEndometriumThickness = "EndometriumThickness";
		public global::PriteTra.Common.Fields.DecimalField EndometriumThickness
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aEndometriumThickness]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEndometriumThickness = new global::PriteTra.Expression.StepString(aEndometriumThickness);

		/// <summary>
		/// Declared after EndometriumThickness but paired with FolliclesNumberLeft. Order within
		/// the region does not affect lookup, which goes by the name constant.
		/// </summary>
		public const string aFolliclesNumberRight = "FolliclesNumberRight";
		public global::PriteTra.Common.Fields.IntField FolliclesNumberRight
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aFolliclesNumberRight]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFolliclesNumberRight = new global::PriteTra.Expression.StepString(aFolliclesNumberRight);
		#endregion
	}
}

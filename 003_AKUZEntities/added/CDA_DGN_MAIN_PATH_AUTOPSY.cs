/*
 * Presents one AKUZ record through typed properties keyed by the name constants into the base
 * Fields collection. Besides the GUID key and the MainTumorSign flag, it holds three ChildList
 * collections, one EHR.Entities reference and a back-reference to its CDA_SECTION_DGN_PATH_AUTOPSY
 * owner. The references are read and set through the fields' Value. Instances come from
 * GetInstance, routed to a given apartment or else to BaseObject, and the KernelGetObject
 * overrides let the base make further objects of this class.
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
	public class CDA_DGN_MAIN_PATH_AUTOPSY : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDgnMainPathAutopsyID = "CdaDgnMainPathAutopsyID";
		public const string aMainTumorSign = "MainTumorSign";
		public const string cCdaDgnStadingMalPathAutopsys = "CdaDgnStadingMalPathAutopsys";
		public const string cCdaDgnMetasLocPathAutopsys = "CdaDgnMetasLocPathAutopsys";
		public const string cCdaDgnDisMetasPathAutopsys = "CdaDgnDisMetasPathAutopsys";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string pCdaSectionDgnPathAutopsy = "CdaSectionDgnPathAutopsy";
		#endregion

		#region Object description
		/// <summary>
		/// Unlike the other entities here, ObjectDescription is not the bare class name; the
		/// constructors and GetInstance use _Entity, never this string.
		/// </summary>
		public const string ObjectDescription = "Связь CdaDgnMainPathAutopsy";
		public const string _Entity = "AKUZ.CDA_DGN_MAIN_PATH_AUTOPSY";
		#endregion

		#region Constructors
		public CDA_DGN_MAIN_PATH_AUTOPSY() : base(_Entity)
		{
		}

		/// <summary>
		/// Protected constructor that KernelGetObject() calls with the current DataName, so the
		/// copy keeps that name rather than _Entity.
		/// </summary>
		protected CDA_DGN_MAIN_PATH_AUTOPSY(string DataName) : base(DataName)
		{
		}

		protected CDA_DGN_MAIN_PATH_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that only forwards to the base; this class keeps no extra
		/// state.
		/// </summary>
		protected CDA_DGN_MAIN_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_MAIN_PATH_AUTOPSY(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns a blank object of this class with this instance's DataName and nothing copied
		/// from the other fields.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_MAIN_PATH_AUTOPSY(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDgnMainPathAutopsyID
		{
			get { return (GuidField)Fields[aCdaDgnMainPathAutopsyID]; }
		}

		public BoolField MainTumorSign
		{
			get { return (BoolField)Fields[aMainTumorSign]; }
		}

		/// <summary>
		/// ChildList properties have no setter; the list stored in Fields under the c-prefixed key
		/// is what callers work on.
		/// </summary>
		public ChildList CdaDgnStadingMalPathAutopsys
		{
			get { return (ChildList)Fields[cCdaDgnStadingMalPathAutopsys]; }
		}

		public ChildList CdaDgnMetasLocPathAutopsys
		{
			get { return (ChildList)Fields[cCdaDgnMetasLocPathAutopsys]; }
		}

		public ChildList CdaDgnDisMetasPathAutopsys
		{
			get { return (ChildList)Fields[cCdaDgnDisMetasPathAutopsys]; }
		}

		/// <summary>
		/// A null Value reads back as null, and a Value of a different type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_DGN_PATH_AUTOPSY.CdaDgnMainPathAutopsys, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_DGN_PATH_AUTOPSY CdaSectionDgnPathAutopsy
		{
			get { return (CDA_SECTION_DGN_PATH_AUTOPSY)Fields[pCdaSectionDgnPathAutopsy].Value; }
			set { Fields[pCdaSectionDgnPathAutopsy].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() with no arguments lands here with isNew true, because the key overload has
		/// no default for primaryKey. A null apartment sends the call to BaseObject.
		/// </summary>
		public static CDA_DGN_MAIN_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_MAIN_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew) : (CDA_DGN_MAIN_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key that is not a bool, for example a boxed Guid, picks this overload, and the
		/// result is cast to this class.
		/// </summary>
		public static CDA_DGN_MAIN_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_MAIN_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DGN_MAIN_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaDgnMainPathAutopsyID = new StepString(aCdaDgnMainPathAutopsyID);
		public static readonly StepString siaMainTumorSign = new StepString(aMainTumorSign);
		/// <summary>
		/// The three sic steps wrap the ChildList names, in the same order as their constants and
		/// properties.
		/// </summary>
		public static readonly StepString sicCdaDgnStadingMalPathAutopsys = new StepString(cCdaDgnStadingMalPathAutopsys);
		public static readonly StepString sicCdaDgnMetasLocPathAutopsys = new StepString(cCdaDgnMetasLocPathAutopsys);
		public static readonly StepString sicCdaDgnDisMetasPathAutopsys = new StepString(cCdaDgnDisMetasPathAutopsys);
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
		public static readonly StepString sipCdaSectionDgnPathAutopsy = new StepString(pCdaSectionDgnPathAutopsy);
		#endregion

		#region Attributes the client forms use
		public const string aMkbDescription = "MkbDescription";
		/// <summary>
		/// Form-facing string attribute that declares its constant, property and StepString
		/// together and returns the StringField itself.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField MkbDescription
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMkbDescription]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMkbDescription = new global::PriteTra.Expression.StepString(aMkbDescription);
		#endregion
	}
}

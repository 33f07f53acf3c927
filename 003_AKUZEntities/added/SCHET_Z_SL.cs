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
	public class SCHET_Z_SL : AKUZDataObject
	{
		#region Attributes names
		public const string aSchetZSlID = "SchetZSlID";
		public const string cSchetFileSluchs = "SchetFileSluchs";
		public const string cSchetSluchs = "SchetSluchs";
		public const string chFOR_POM = "FOR_POM";
		public const string chIDSP = "IDSP";
		public const string chOPLATA = "OPLATA";
		public const string chUSL_OK = "USL_OK";
		public const string chVIDPOM = "VIDPOM";
		public const string pSchetZap = "SchetZap";
		#endregion

		#region Object description
		public const string ObjectDescription = "SCHET_Z_SL";
		public const string _Entity = "AKUZ.SCHET_Z_SL";
		#endregion

		#region Constructors
		public SCHET_Z_SL() : base(_Entity)
		{
		}

		protected SCHET_Z_SL(string DataName) : base(DataName)
		{
		}

		protected SCHET_Z_SL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_Z_SL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_Z_SL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_Z_SL(DataName);
		}
		#endregion

		#region Fields
		public GuidField SchetZSlID
		{
			get { return (GuidField)Fields[aSchetZSlID]; }
		}

		public ChildList SchetFileSluchs
		{
			get { return (ChildList)Fields[cSchetFileSluchs]; }
		}

		public ChildList SchetSluchs
		{
			get { return (ChildList)Fields[cSchetSluchs]; }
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

		public ChoiceField USL_OK
		{
			get { return (ChoiceField)Fields[chUSL_OK]; }
		}

		public ChoiceField VIDPOM
		{
			get { return (ChoiceField)Fields[chVIDPOM]; }
		}

		public SCHET_ZAP SchetZap
		{
			get { return (SCHET_ZAP)Fields[pSchetZap].Value; }
			set { Fields[pSchetZap].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SCHET_Z_SL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_Z_SL)BaseObject.GetInstance(_Entity, isNew) : (SCHET_Z_SL)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHET_Z_SL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_Z_SL)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_Z_SL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSchetZSlID = new StepString(aSchetZSlID);
		public static readonly StepString sicSchetFileSluchs = new StepString(cSchetFileSluchs);
		public static readonly StepString sicSchetSluchs = new StepString(cSchetSluchs);
		public static readonly StepString sichFOR_POM = new StepString(chFOR_POM);
		public static readonly StepString sichIDSP = new StepString(chIDSP);
		public static readonly StepString sichOPLATA = new StepString(chOPLATA);
		public static readonly StepString sichUSL_OK = new StepString(chUSL_OK);
		public static readonly StepString sichVIDPOM = new StepString(chVIDPOM);
		public static readonly StepString sipSchetZap = new StepString(pSchetZap);
		#endregion
	}
}

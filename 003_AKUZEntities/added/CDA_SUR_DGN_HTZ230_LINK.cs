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
	public class CDA_SUR_DGN_HTZ230_LINK : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSurDgnHtz230LinkID = "CdaSurDgnHtz230LinkID";
		public const string pCdaSurDgn = "CdaSurDgn";
		public const string pEhrRusHtz230 = "EhrRusHtz230";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SUR_DGN_HTZ230_LINK";
		public const string _Entity = "AKUZ.CDA_SUR_DGN_HTZ230_LINK";
		#endregion

		#region Constructors
		public CDA_SUR_DGN_HTZ230_LINK() : base(_Entity)
		{
		}

		protected CDA_SUR_DGN_HTZ230_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_DGN_HTZ230_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SUR_DGN_HTZ230_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_DGN_HTZ230_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_DGN_HTZ230_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSurDgnHtz230LinkID
		{
			get { return (GuidField)Fields[aCdaSurDgnHtz230LinkID]; }
		}

		/// <summary>
		/// Owner link. CDA_SUR_DGN exposes a child list named CdaSurDgnHtz230Links whose name
		/// matches this class.
		/// </summary>
		public CDA_SUR_DGN CdaSurDgn
		{
			get { return (CDA_SUR_DGN)Fields[pCdaSurDgn].Value; }
			set { Fields[pCdaSurDgn].Value = value; }
		}

		/// <summary>
		/// Casting Value to EHR_RUS_HTZ230 returns null when nothing is set and throws
		/// InvalidCastException when an object of another class was stored.
		/// </summary>
		public EHR.Entities.EHR_RUS_HTZ230 EhrRusHtz230
		{
			get { return (EHR.Entities.EHR_RUS_HTZ230)Fields[pEhrRusHtz230].Value; }
			set { Fields[pEhrRusHtz230].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SUR_DGN_HTZ230_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SUR_DGN_HTZ230_LINK)BaseObject.GetInstance(_Entity, isNew) : (CDA_SUR_DGN_HTZ230_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The ternary picks the source: apartment.GetInstance when an apartment is passed, and the
		/// static BaseObject.GetInstance when it is null. Both are asked for the fixed entity name
		/// _Entity.
		/// </summary>
		public static CDA_SUR_DGN_HTZ230_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SUR_DGN_HTZ230_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SUR_DGN_HTZ230_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSurDgnHtz230LinkID = new StepString(aCdaSurDgnHtz230LinkID);
		public static readonly StepString sipCdaSurDgn = new StepString(pCdaSurDgn);
		public static readonly StepString sipEhrRusHtz230 = new StepString(pEhrRusHtz230);
		#endregion
	}
}

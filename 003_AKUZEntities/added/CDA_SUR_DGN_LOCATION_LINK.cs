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
	public class CDA_SUR_DGN_LOCATION_LINK : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSurDgnLocationLinkID = "CdaSurDgnLocationLinkID";
		public const string pCdaSurDgn = "CdaSurDgn";
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связка диагноза с анатомической локализацией";
		public const string _Entity = "AKUZ.CDA_SUR_DGN_LOCATION_LINK";
		#endregion

		#region Constructors
		public CDA_SUR_DGN_LOCATION_LINK() : base(_Entity)
		{
		}

		protected CDA_SUR_DGN_LOCATION_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_DGN_LOCATION_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SUR_DGN_LOCATION_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_DGN_LOCATION_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Rebuilds the object under the current DataName, so an instance created with a
		/// non-default name keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_DGN_LOCATION_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSurDgnLocationLinkID
		{
			get { return (GuidField)Fields[aCdaSurDgnLocationLinkID]; }
		}

		/// <summary>
		/// Owner link back to CDA_SUR_DGN, paired by name with that class's CdaSurDgnLocationLinks
		/// child list.
		/// </summary>
		public CDA_SUR_DGN CdaSurDgn
		{
			get { return (CDA_SUR_DGN)Fields[pCdaSurDgn].Value; }
			set { Fields[pCdaSurDgn].Value = value; }
		}

		/// <summary>
		/// CDA_SUR_DGN also holds this type directly in its ONMKDgu0h3gbk1 and CardioDgu0h3gbk1
		/// links; here it is stored under the separate key EhrRusDgu0h3gbk1.
		/// </summary>
		public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get { return (EHR.Entities.EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value; }
			set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SUR_DGN_LOCATION_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SUR_DGN_LOCATION_LINK)BaseObject.GetInstance(_Entity, isNew) : (CDA_SUR_DGN_LOCATION_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key lookup; a null result passes the cast as null.
		/// </summary>
		public static CDA_SUR_DGN_LOCATION_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SUR_DGN_LOCATION_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SUR_DGN_LOCATION_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSurDgnLocationLinkID = new StepString(aCdaSurDgnLocationLinkID);
		public static readonly StepString sipCdaSurDgn = new StepString(pCdaSurDgn);
		public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);
		#endregion
	}
}

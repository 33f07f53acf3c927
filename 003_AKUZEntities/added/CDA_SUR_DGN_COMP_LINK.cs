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
	public class CDA_SUR_DGN_COMP_LINK : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSurDgnCompLinkID = "CdaSurDgnCompLinkID";
		public const string pCdaSurDgn = "CdaSurDgn";
		public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SUR_DGN_COMP_LINK";
		public const string _Entity = "AKUZ.CDA_SUR_DGN_COMP_LINK";
		#endregion

		#region Constructors
		public CDA_SUR_DGN_COMP_LINK() : base(_Entity)
		{
		}

		protected CDA_SUR_DGN_COMP_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_DGN_COMP_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SUR_DGN_COMP_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_DGN_COMP_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_DGN_COMP_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSurDgnCompLinkID
		{
			get { return (GuidField)Fields[aCdaSurDgnCompLinkID]; }
		}

		/// <summary>
		/// Back-reference to the owning CDA_SUR_DGN. The attribute name CdaSurDgn is the same text
		/// in the HTZ230 and location link classes, so a StepString path over it reads the same on
		/// all three.
		/// </summary>
		public CDA_SUR_DGN CdaSurDgn
		{
			get { return (CDA_SUR_DGN)Fields[pCdaSurDgn].Value; }
			set { Fields[pCdaSurDgn].Value = value; }
		}

		/// <summary>
		/// The other end of the join. Like the owner link, it reads as null until set, and the
		/// setter stores the given object, null included, in Value.
		/// </summary>
		public EHR.Entities.EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n
		{
			get { return (EHR.Entities.EHR_RUS_RVU1ATM49N)Fields[pEhrRusRvu1atm49n].Value; }
			set { Fields[pEhrRusRvu1atm49n].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments this overload returns a new object; a primary key goes to the overload
		/// below.
		/// </summary>
		public static CDA_SUR_DGN_COMP_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SUR_DGN_COMP_LINK)BaseObject.GetInstance(_Entity, isNew) : (CDA_SUR_DGN_COMP_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SUR_DGN_COMP_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SUR_DGN_COMP_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SUR_DGN_COMP_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSurDgnCompLinkID = new StepString(aCdaSurDgnCompLinkID);
		public static readonly StepString sipCdaSurDgn = new StepString(pCdaSurDgn);
		public static readonly StepString sipEhrRusRvu1atm49n = new StepString(pEhrRusRvu1atm49n);
		#endregion
	}
}

/*
 * Holds a GUID key and two references, so each instance joins one CDA_DGN_NEUROLOGY to one
 * EHR.Entities.EHR_RUS_STR473. Both references are read and assigned through the Value of the
 * matching field in the base Fields collection. Instances are fetched through GetInstance from a
 * given apartment or from BaseObject, and KernelGetObject lets the base create more objects of
 * this class.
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
	public class CDA_DGN_NEUROLOGY_STR473_LINK : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The p-prefixed names key the two reference fields, and the a-prefixed name keys the
		/// GuidField returned as is.
		/// </summary>
		public const string aCdaDgnNeurologyStr473LinkID = "CdaDgnNeurologyStr473LinkID";
		public const string pCdaDgnNeurology = "CdaDgnNeurology";
		public const string pEhrRusStr473 = "EhrRusStr473";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_DGN_NEUROLOGY_STR473_LINK";
		public const string _Entity = "AKUZ.CDA_DGN_NEUROLOGY_STR473_LINK";
		#endregion

		#region Constructors
		public CDA_DGN_NEUROLOGY_STR473_LINK() : base(_Entity)
		{
		}

		protected CDA_DGN_NEUROLOGY_STR473_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_DGN_NEUROLOGY_STR473_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_NEUROLOGY_STR473_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_NEUROLOGY_STR473_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a blank link under this instance's DataName, with neither reference set by this
		/// code.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_NEUROLOGY_STR473_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDgnNeurologyStr473LinkID
		{
			get { return (GuidField)Fields[aCdaDgnNeurologyStr473LinkID]; }
		}

		/// <summary>
		/// Reading gives null when Value is null and throws InvalidCastException if Value holds
		/// another type.
		/// </summary>
		public CDA_DGN_NEUROLOGY CdaDgnNeurology
		{
			get { return (CDA_DGN_NEUROLOGY)Fields[pCdaDgnNeurology].Value; }
			set { Fields[pCdaDgnNeurology].Value = value; }
		}

		public EHR.Entities.EHR_RUS_STR473 EhrRusStr473
		{
			get { return (EHR.Entities.EHR_RUS_STR473)Fields[pEhrRusStr473].Value; }
			set { Fields[pEhrRusStr473].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments, isNew is true and the call goes to BaseObject unless an apartment is
		/// passed.
		/// </summary>
		public static CDA_DGN_NEUROLOGY_STR473_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NEUROLOGY_STR473_LINK)BaseObject.GetInstance(_Entity, isNew) : (CDA_DGN_NEUROLOGY_STR473_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_DGN_NEUROLOGY_STR473_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NEUROLOGY_STR473_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DGN_NEUROLOGY_STR473_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static steps built once from the same constants, so expressions and properties share one
		/// spelling of each name.
		/// </summary>
		public static readonly StepString siaCdaDgnNeurologyStr473LinkID = new StepString(aCdaDgnNeurologyStr473LinkID);
		public static readonly StepString sipCdaDgnNeurology = new StepString(pCdaDgnNeurology);
		public static readonly StepString sipEhrRusStr473 = new StepString(pEhrRusStr473);
		#endregion
	}
}

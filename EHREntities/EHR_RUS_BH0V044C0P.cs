/*
 * Wraps a record of the EHR.EHR_RUS_BH0V044C0P entity with a Guid key and an integer IdEHR. Both
 * attribute names drive the typed getters over the inherited Fields collection and the matching
 * StepString instances. GetInstance picks an Apartment or BaseObject to create or load the object.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	/// <summary>
	/// The federal reference book EHR_RUS_BH0V044C0P (an EHR reference book: key and IdEHR), as the CDA entities link it.
	/// </summary>
	[Serializable]
	public class EHR_RUS_BH0V044C0P : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBh0v044c0pID = "EhrRusBh0v044c0pID";
		/// <summary>
		/// Shared by the IdEHR getter and siaIdEHR, so a change here renames the attribute in both
		/// places at once.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_BH0V044C0P";
		public const string _Entity = "EHR.EHR_RUS_BH0V044C0P";
		#endregion

		#region Constructors
		public EHR_RUS_BH0V044C0P() : base(_Entity)
		{
		}

		protected EHR_RUS_BH0V044C0P(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BH0V044C0P(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_BH0V044C0P(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_BH0V044C0P(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses the current DataName rather than _Entity. An object built under another data name
		/// through the protected string constructor therefore yields new objects under that same
		/// name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_BH0V044C0P(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusBh0v044c0pID
		{
			get { return (GuidField)Fields[aEhrRusBh0v044c0pID]; }
		}

		/// <summary>
		/// Exposed as an IntField; the cast succeeds only if the field stored under IdEHR really is
		/// an IntField, otherwise InvalidCastException is thrown.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_BH0V044C0P GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BH0V044C0P)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BH0V044C0P)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A non-null apartment wins over BaseObject; with null the static BaseObject.GetInstance
		/// resolves the key.
		/// </summary>
		public static EHR_RUS_BH0V044C0P GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BH0V044C0P)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BH0V044C0P)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusBh0v044c0pID = new StepString(aEhrRusBh0v044c0pID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}

/*
 * Gives the entity named by _Entity a typed EHRDataObject wrapper with one Guid key field held in
 * the inherited Fields collection. The static GetInstance overloads ask the supplied Apartment, or
 * BaseObject when none is given, for a new or keyed object and cast it to this class, and the
 * KernelGetObject overrides supply new objects of this type.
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
	[Serializable]
	public class EHR_RUS_KC9P8V2HFN : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusKc9p8v2hfnID = "EhrRusKc9p8v2hfnID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство для поля EhrRusKc9p8v2hfn";
		public const string _Entity = "EHR.EHR_RUS_KC9P8V2HFN";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor ties the object to _Entity; the protected string constructor lets
		/// KernelGetObject reuse an existing DataName instead.
		/// </summary>
		public EHR_RUS_KC9P8V2HFN() : base(_Entity)
		{
		}

		protected EHR_RUS_KC9P8V2HFN(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_KC9P8V2HFN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_KC9P8V2HFN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_KC9P8V2HFN(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns a fresh instance carrying this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_KC9P8V2HFN(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusKc9p8v2hfnID
		{
			get { return (GuidField)Fields[aEhrRusKc9p8v2hfnID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance(false) binds here as well, since bool matches exactly; only an argument
		/// typed as object reaches the key overload.
		/// </summary>
		public static EHR_RUS_KC9P8V2HFN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KC9P8V2HFN)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_KC9P8V2HFN)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_KC9P8V2HFN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KC9P8V2HFN)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_KC9P8V2HFN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Shares the key constant with the Fields lookup above, so both follow any rename.
		/// </summary>
		public static readonly StepString siaEhrRusKc9p8v2hfnID = new StepString(aEhrRusKc9p8v2hfnID);
		#endregion
	}
}

/*
 * Entity wrapper exposing one GUID attribute through the inherited Fields collection. GetInstance
 * routes creation or lookup through an Apartment when one is passed and through BaseObject
 * otherwise, always with the _Entity key. The KernelGetObject overrides hand the base new objects
 * of this type, so the downcasts in GetInstance match.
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
	public class EHR_RUS_AKDSHS70RQ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusAkdshs70rqID = "EhrRusAkdshs70rqID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_AKDSHS70RQ";
		public const string _Entity = "EHR.EHR_RUS_AKDSHS70RQ";
		#endregion

		#region Constructors
		public EHR_RUS_AKDSHS70RQ() : base(_Entity)
		{
		}

		protected EHR_RUS_AKDSHS70RQ(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Leaves all setup to the base; the three-argument KernelGetObject override is the caller
		/// in this class.
		/// </summary>
		protected EHR_RUS_AKDSHS70RQ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_AKDSHS70RQ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_AKDSHS70RQ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_AKDSHS70RQ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusAkdshs70rqID
		{
			get { return (GuidField)Fields[aEhrRusAkdshs70rqID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_AKDSHS70RQ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_AKDSHS70RQ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_AKDSHS70RQ)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is typed object, so any boxed value compiles here; a plain bool argument instead
		/// binds to the isNew overload.
		/// </summary>
		public static EHR_RUS_AKDSHS70RQ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_AKDSHS70RQ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_AKDSHS70RQ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once at type initialization from the attribute-name constant, so code can refer to
		/// the attribute through one shared object without repeating the string.
		/// </summary>
		public static readonly StepString siaEhrRusAkdshs70rqID = new StepString(aEhrRusAkdshs70rqID);
		#endregion
	}
}

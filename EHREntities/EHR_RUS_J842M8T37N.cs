/*
 * Wraps an entity with a single Guid key attribute held in the inherited Fields collection. The
 * static GetInstance overloads fetch instances through the given apartment or BaseObject and cast
 * the result. The KernelGetObject overrides make the base's creation hooks produce this class.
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
	public class EHR_RUS_J842M8T37N : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJ842m8t37nID = "EhrRusJ842m8t37nID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Заболевания матери соматические";
		public const string _Entity = "EHR.EHR_RUS_J842M8T37N";
		#endregion

		#region Constructors
		/// <summary>
		/// Public entry for direct construction, bound to _Entity; the other constructors are
		/// protected for the base and serialization.
		/// </summary>
		public EHR_RUS_J842M8T37N() : base(_Entity)
		{
		}

		protected EHR_RUS_J842M8T37N(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_J842M8T37N(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_J842M8T37N(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_J842M8T37N(od, apartment, pkValue);
		}

		/// <summary>
		/// Unlike the three-argument hook, this one passes no description, apartment or key, only
		/// this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_J842M8T37N(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJ842m8t37nID
		{
			get { return (GuidField)Fields[aEhrRusJ842m8t37nID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment, the default, routes to BaseObject.GetInstance; a non-null one serves
		/// the request itself.
		/// </summary>
		public static EHR_RUS_J842M8T37N GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_J842M8T37N)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_J842M8T37N)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_J842M8T37N GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_J842M8T37N)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_J842M8T37N)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJ842m8t37nID = new StepString(aEhrRusJ842m8t37nID);
		#endregion
	}
}

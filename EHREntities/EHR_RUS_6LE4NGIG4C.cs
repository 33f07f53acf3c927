/*
 * Typed wrapper over the data object stored under the entity name "EHR.EHR_RUS_6LE4NGIG4C",
 * exposing a single Guid ID field. Callers obtain instances through the static GetInstance
 * overloads, from a given Apartment or from BaseObject. The KernelGetObject overrides make the
 * base class create objects of this concrete type.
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
	public class EHR_RUS_6LE4NGIG4C : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus6le4ngig4cID = "EhrRus6le4ngig4cID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Медицинская организация, выда";
		public const string _Entity = "EHR.EHR_RUS_6LE4NGIG4C";
		#endregion

		#region Constructors
		public EHR_RUS_6LE4NGIG4C() : base(_Entity)
		{
		}

		protected EHR_RUS_6LE4NGIG4C(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue); description, apartment and key go to
		/// the base unchanged.
		/// </summary>
		protected EHR_RUS_6LE4NGIG4C(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_6LE4NGIG4C(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_6LE4NGIG4C(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_6LE4NGIG4C(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus6le4ngig4cID
		{
			// Returns the field object, not its Guid value.
			get { return (GuidField)Fields[aEhrRus6le4ngig4cID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_6LE4NGIG4C GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_6LE4NGIG4C)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_6LE4NGIG4C)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_6LE4NGIG4C GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload, so a bool key must be passed as object
			// to reach this one.
			return apartment == null ? (EHR_RUS_6LE4NGIG4C)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_6LE4NGIG4C)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus6le4ngig4cID = new StepString(aEhrRus6le4ngig4cID);
		#endregion
	}
}

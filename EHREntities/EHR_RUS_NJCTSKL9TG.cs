/*
 * Wraps the framework entity "EHR.EHR_RUS_NJCTSKL9TG", which holds two Guid attributes: its own
 * identifier and EhrRusID. Each property casts a named entry of the inherited Fields collection.
 * Instances come from the static GetInstance overloads, which use a supplied Apartment or the
 * BaseObject registry. The KernelGetObject overrides are the framework's way to build objects of
 * this type.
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
	public class EHR_RUS_NJCTSKL9TG : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNjctskl9tgID = "EhrRusNjctskl9tgID";
		/// <summary>
		/// This second Guid attribute has a name that is not derived from the class name, unlike
		/// the first.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_NJCTSKL9TG";
		public const string _Entity = "EHR.EHR_RUS_NJCTSKL9TG";
		#endregion

		#region Constructors
		public EHR_RUS_NJCTSKL9TG() : base(_Entity)
		{
		}

		protected EHR_RUS_NJCTSKL9TG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NJCTSKL9TG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NJCTSKL9TG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NJCTSKL9TG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NJCTSKL9TG(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNjctskl9tgID
		{
			get { return (GuidField)Fields[aEhrRusNjctskl9tgID]; }
		}

		/// <summary>
		/// The accessor has the same Guid type as the identifier above. Only the attribute name
		/// string tells the two apart.
		/// </summary>
		public GuidField EhrRusID
		{
			get { return (GuidField)Fields[aEhrRusID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Omitting both arguments yields GetInstance(true, null), so the lookup goes to BaseObject
		/// with isNew set.
		/// </summary>
		public static EHR_RUS_NJCTSKL9TG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NJCTSKL9TG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NJCTSKL9TG)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NJCTSKL9TG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NJCTSKL9TG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NJCTSKL9TG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNjctskl9tgID = new StepString(aEhrRusNjctskl9tgID);
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		#endregion
	}
}

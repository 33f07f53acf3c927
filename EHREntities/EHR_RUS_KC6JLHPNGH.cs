/*
 * Maps the entity named by _Entity onto an EHRDataObject whose single Guid key field is read from
 * the inherited Fields collection. Instances are created or looked up by key through the static
 * GetInstance overloads, which use the given Apartment or else BaseObject and cast the result, or
 * through the KernelGetObject overrides, which return new objects of this same class.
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
	public class EHR_RUS_KC6JLHPNGH : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Used as the Fields key by the property below and as the name of the StepString at the
		/// end.
		/// </summary>
		public const string aEhrRusKc6jlhpnghID = "EhrRusKc6jlhpnghID";
		#endregion

		#region Object description
		public const string ObjectDescription = "DGN_CLARIFICATION_ONKO.EHR_RUSKC6JLHPNGH=\"Вторичный признак\"";
		public const string _Entity = "EHR.EHR_RUS_KC6JLHPNGH";
		#endregion

		#region Constructors
		public EHR_RUS_KC6JLHPNGH() : base(_Entity)
		{
		}

		protected EHR_RUS_KC6JLHPNGH(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_KC6JLHPNGH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Only forwards the serialization data to the base; the class adds no state of its own.
		/// </summary>
		protected EHR_RUS_KC6JLHPNGH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_KC6JLHPNGH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_KC6JLHPNGH(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusKc6jlhpnghID
		{
			get { return (GuidField)Fields[aEhrRusKc6jlhpnghID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_KC6JLHPNGH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KC6JLHPNGH)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_KC6JLHPNGH)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Passing null for apartment sends the key to BaseObject.GetInstance; otherwise the
		/// Apartment performs the lookup, and in both cases a result of another type makes the cast
		/// throw.
		/// </summary>
		public static EHR_RUS_KC6JLHPNGH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KC6JLHPNGH)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_KC6JLHPNGH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One shared StepString built from the key attribute name when the type is initialized.
		/// </summary>
		public static readonly StepString siaEhrRusKc6jlhpnghID = new StepString(aEhrRusKc6jlhpnghID);
		#endregion
	}
}

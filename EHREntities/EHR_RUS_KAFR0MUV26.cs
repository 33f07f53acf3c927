/*
 * Exposes the entity named by _Entity as an EHRDataObject that carries only a Guid key field from
 * the inherited Fields collection. The static GetInstance overloads route a new-object request or
 * a key lookup either to the supplied Apartment or, when it is null, to BaseObject, casting what
 * comes back, and the KernelGetObject overrides produce further instances of this class.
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
	public class EHR_RUS_KAFR0MUV26 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusKafr0muv26ID = "EhrRusKafr0muv26ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "DGN_CLARIFICATION_ONKO.EHR_RUSKAFR0MUV26=\"Дата установления диагноза\"";
		/// <summary>
		/// _Entity, not ObjectDescription, is the name handed to the base constructor and to every
		/// GetInstance call.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_KAFR0MUV26";
		#endregion

		#region Constructors
		public EHR_RUS_KAFR0MUV26() : base(_Entity)
		{
		}

		protected EHR_RUS_KAFR0MUV26(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_KAFR0MUV26(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_KAFR0MUV26(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The three arguments are forwarded untouched, so the new object is built by the base
		/// exactly as for the caller.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_KAFR0MUV26(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_KAFR0MUV26(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusKafr0muv26ID
		{
			get { return (GuidField)Fields[aEhrRusKafr0muv26ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments isNew defaults to true and apartment to null, so the request goes to
		/// BaseObject.GetInstance.
		/// </summary>
		public static EHR_RUS_KAFR0MUV26 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KAFR0MUV26)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_KAFR0MUV26)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_KAFR0MUV26 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KAFR0MUV26)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_KAFR0MUV26)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static readonly, so one StepString per attribute name is shared by all instances.
		/// </summary>
		public static readonly StepString siaEhrRusKafr0muv26ID = new StepString(aEhrRusKafr0muv26ID);
		#endregion
	}
}

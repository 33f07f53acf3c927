/*
 * Typed wrapper for entity type EHR.EHR_RUS_OMGV473N1G that exposes only its Guid key, read by
 * name from the inherited Fields collection. Instances come from the GetInstance overloads, one
 * taking an isNew flag and one a primary key. Each overload is routed to the given Apartment or to
 * BaseObject.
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
	public class EHR_RUS_OMGV473N1G : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusOmgv473n1gID = "EhrRusOmgv473n1gID";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive text only; nothing in this class reads it, while _Entity is the name passed
		/// to the base class and to GetInstance.
		/// </summary>
		public const string ObjectDescription = "DGN_CLARIFICATION_ONKO.EHR_RUSOMGV473N1G=\"Тип карты/таблица стадирования\"";
		public const string _Entity = "EHR.EHR_RUS_OMGV473N1G";
		#endregion

		#region Constructors
		public EHR_RUS_OMGV473N1G() : base(_Entity)
		{
		}

		protected EHR_RUS_OMGV473N1G(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_OMGV473N1G(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Needed so instances can be rebuilt from SerializationInfo; it forwards everything to the
		/// base class, since this class declares no instance fields.
		/// </summary>
		protected EHR_RUS_OMGV473N1G(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_OMGV473N1G(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_OMGV473N1G(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusOmgv473n1gID
		{
			// Throws InvalidCastException if the field registered under the key name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusOmgv473n1gID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_OMGV473N1G GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_OMGV473N1G)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_OMGV473N1G)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_OMGV473N1G GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_OMGV473N1G)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_OMGV473N1G)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusOmgv473n1gID = new StepString(aEhrRusOmgv473n1gID);
		#endregion
	}
}

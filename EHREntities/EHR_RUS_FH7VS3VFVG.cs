/*
 * Exposes an EHRDataObject entity, registered as _Entity, with a GUID identifier, an integer IdEHR
 * and a string reason, each cast from the inherited Fields collection. Static GetInstance
 * overloads create or fetch instances, through an Apartment when one is supplied and through
 * BaseObject otherwise. The KernelGetObject overrides make the base factory return this concrete
 * type.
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
	public class EHR_RUS_FH7VS3VFVG : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFh7vs3vfvgID = "EhrRusFh7vs3vfvgID";
		public const string aIdEHR = "IdEHR";
		/// <summary>
		/// The key is lower case, and both the property and StepString below use the same spelling.
		/// Lookups in Fields match this exact string.
		/// </summary>
		public const string areason = "reason";
		#endregion

		#region Object description
		public const string ObjectDescription = "Причина списания объекта";
		public const string _Entity = "EHR.EHR_RUS_FH7VS3VFVG";
		#endregion

		#region Constructors
		public EHR_RUS_FH7VS3VFVG() : base(_Entity)
		{
		}

		protected EHR_RUS_FH7VS3VFVG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FH7VS3VFVG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Rebuilds a serialised instance by passing everything to the base constructor; the class
		/// declares no instance fields.
		/// </summary>
		protected EHR_RUS_FH7VS3VFVG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FH7VS3VFVG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FH7VS3VFVG(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFh7vs3vfvgID
		{
			get { return (GuidField)Fields[aEhrRusFh7vs3vfvgID]; }
		}

		public IntField IdEHR
		{
			// The cast throws InvalidCastException if the entry stored under aIdEHR is not an
			// IntField.
			get { return (IntField)Fields[aIdEHR]; }
		}

		/// <summary>The name of the reason (the display of FrmomobuildingForm's liquidation reason box).</summary>
		public StringField reason
		{
			get { return (StringField)Fields[areason]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FH7VS3VFVG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments binds here with isNew true and no apartment, so the
			// static BaseObject path is taken.
			return apartment == null ? (EHR_RUS_FH7VS3VFVG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FH7VS3VFVG)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FH7VS3VFVG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FH7VS3VFVG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FH7VS3VFVG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFh7vs3vfvgID = new StepString(aEhrRusFh7vs3vfvgID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// Built once per type; the name follows the lower-case attribute key exactly.
		/// </summary>
		public static readonly StepString siareason = new StepString(areason);
		#endregion
	}
}

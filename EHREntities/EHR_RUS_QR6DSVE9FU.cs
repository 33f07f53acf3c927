/*
 * Gives typed access to the stored entity EHR.EHR_RUS_QR6DSVE9FU, whose only attribute is its Guid
 * key, on top of EHRDataObject. Callers get objects from GetInstance, either new or loaded by
 * primary key, through the static BaseObject lookup or through a given apartment. The
 * KernelGetObject overrides return this exact type, so objects built through them survive the
 * casts in GetInstance.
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
	/// Paired with the SerializationInfo constructor below, which hands the stored state straight
	/// to the base class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_QR6DSVE9FU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusQr6dsve9fuID = "EhrRusQr6dsve9fuID";
		#endregion

		#region Object description
		/// <summary>
		/// The description names the consumer VIMIS_CONSULTATION_PROTOCOL_CUSTOM and its
		/// CDA_DOCUMENT attribute; no member of this class reads it.
		/// </summary>
		public const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_QR6DSVE9FU (атрибут CDA_DOCUMENT)";
		public const string _Entity = "EHR.EHR_RUS_QR6DSVE9FU";
		#endregion

		#region Constructors
		public EHR_RUS_QR6DSVE9FU() : base(_Entity)
		{
		}

		protected EHR_RUS_QR6DSVE9FU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_QR6DSVE9FU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_QR6DSVE9FU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds a new instance of this type from a description, an apartment and a key value, so
		/// objects made through this override can be cast to EHR_RUS_QR6DSVE9FU.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_QR6DSVE9FU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_QR6DSVE9FU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusQr6dsve9fuID
		{
			// The field is looked up by the attribute name constant and cast, so a field of
			// another type under that name makes the cast throw InvalidCastException.
			get { return (GuidField)Fields[aEhrRusQr6dsve9fuID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With a null apartment the static BaseObject lookup is used, otherwise the apartment's
		/// own; either result is cast to this type. A bare bool such as GetInstance(false) binds
		/// here, not to the primary-key overload.
		/// </summary>
		public static EHR_RUS_QR6DSVE9FU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_QR6DSVE9FU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_QR6DSVE9FU)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_QR6DSVE9FU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_QR6DSVE9FU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_QR6DSVE9FU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the attribute name constant, so both always carry the same text.
		/// </summary>
		public static readonly StepString siaEhrRusQr6dsve9fuID = new StepString(aEhrRusQr6dsve9fuID);
		#endregion
	}
}

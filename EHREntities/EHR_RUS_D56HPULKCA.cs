/*
 * A persistent entity type on the EHRDataObject base, whose single Guid key attribute is read
 * through the EhrRusD56hpulkcaID accessor. Instances come from the static GetInstance overloads,
 * which use the given Apartment when one is passed and BaseObject.GetInstance otherwise. Both
 * paths use the entity name "EHR.EHR_RUS_D56HPULKCA".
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
	public class EHR_RUS_D56HPULKCA : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Serves both as the key into Fields for the typed accessor and as the text of
		/// siaEhrRusD56hpulkcaID, so changing it changes both together.
		/// </summary>
		public const string aEhrRusD56hpulkcaID = "EhrRusD56hpulkcaID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_D56HPULKCA (атрибут CDA_DOCUMENT)";
		public const string _Entity = "EHR.EHR_RUS_D56HPULKCA";
		#endregion

		#region Constructors
		public EHR_RUS_D56HPULKCA() : base(_Entity)
		{
		}

		protected EHR_RUS_D56HPULKCA(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_D56HPULKCA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_D56HPULKCA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook that builds this concrete type from a description, apartment and key, so
		/// objects it produces satisfy the casts used in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_D56HPULKCA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_D56HPULKCA(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusD56hpulkcaID
		{
			get { return (GuidField)Fields[aEhrRusD56hpulkcaID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bool argument binds here rather than to the primaryKey overload. With a null apartment
		/// the static BaseObject path is taken. If the object returned is not this type, the cast
		/// throws InvalidCastException.
		/// </summary>
		public static EHR_RUS_D56HPULKCA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_D56HPULKCA)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_D56HPULKCA)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_D56HPULKCA GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_D56HPULKCA)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_D56HPULKCA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusD56hpulkcaID = new StepString(aEhrRusD56hpulkcaID);
		#endregion
	}
}

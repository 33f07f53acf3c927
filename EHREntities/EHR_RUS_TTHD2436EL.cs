/*
 * Declares a serializable data object on EHRDataObject with a single Guid key attribute read by
 * name from the inherited Fields collection. Its name constant is shared by the key getter and the
 * static StepString. _Entity ties the base constructor and the GetInstance lookups to one entity
 * name. The KernelGetObject overrides let the base build instances of this exact class.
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
	public class EHR_RUS_TTHD2436EL : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The only attribute name here; getter and StepString both depend on it.
		/// </summary>
		public const string aEhrRusTthd2436elID = "EhrRusTthd2436elID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_TTHD2436EL";
		/// <summary>
		/// Entity name given to the base constructor and used by both GetInstance methods.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_TTHD2436EL";
		#endregion

		#region Constructors
		public EHR_RUS_TTHD2436EL() : base(_Entity)
		{
		}

		protected EHR_RUS_TTHD2436EL(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_TTHD2436EL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_TTHD2436EL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_TTHD2436EL(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps this object's DataName on the newly built one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_TTHD2436EL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusTthd2436elID
		{
			// Throws InvalidCastException when the key field is not a GuidField.
			get { return (GuidField)Fields[aEhrRusTthd2436elID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_TTHD2436EL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static BaseObject lookup runs, with one the apartment's
			// lookup runs.
			return apartment == null ? (EHR_RUS_TTHD2436EL)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_TTHD2436EL)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_TTHD2436EL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Key lookup chosen for non-bool arguments such as a Guid.
			return apartment == null ? (EHR_RUS_TTHD2436EL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_TTHD2436EL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once from the key name constant.
		/// </summary>
		public static readonly StepString siaEhrRusTthd2436elID = new StepString(aEhrRusTthd2436elID);
		#endregion
	}
}

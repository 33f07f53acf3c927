/*
 * Holds the status codes of a whole case as an enum and maps the status entity, whose only own
 * field is its Guid key. Unlike the stage status classes, it derives directly from VCLibDataObject
 * and hides no base names.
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
using EHR.Entities;

namespace VMP.Entities
{
	/// <summary>
	/// Статус случая ВМП: коды VMP_EVENT.CurrentStatus
	/// </summary>
	[Serializable]
	public class VMP_EVENT_STATUS : VCLibDataObject
	{
		#region Attributes names
		public const string aVmpEventStatusID = "VmpEventStatusID";
		#endregion

		/// <summary>
		/// Коды статусов случая
		/// </summary>
		public enum enumStatuses
		{
			/// <summary>
			/// Every member has an explicit number. Reordering members leaves the codes unchanged,
			/// but renumbering one changes what an existing code means.
			/// </summary>
			Created = 1,
			Open = 2,
			HospZavOtd = 3,
			HospMedCategory = 4,
			Refusal = 5,
			/// <summary>The case is closed: the care was given.</summary>
			Closed = 6
		}

		#region Object description
		/// <summary>
		/// These constants are plain, not new, because VCLibDataObject is not one of this model's
		/// entity classes with the same names.
		/// </summary>
		public const string ObjectDescription = "Статус случая ВМП";
		public const string _Entity = "VMP.VMP_EVENT_STATUS";
		/// <summary>
		/// The entity name, as the client lists and forms name it.
		/// </summary>
		public const string EntityId = _Entity;
		public const string EntityName = _Entity;
		#endregion

		#region Constructors
		public VMP_EVENT_STATUS() : base(_Entity)
		{
		}

		protected VMP_EVENT_STATUS(string DataName) : base(DataName)
		{
		}

		protected VMP_EVENT_STATUS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VMP_EVENT_STATUS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VMP_EVENT_STATUS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VMP_EVENT_STATUS(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The only field mapped here is the Guid key, returned as its field object.
		/// </summary>
		public GuidField VmpEventStatusID
		{
			get { return (GuidField)Fields[aVmpEventStatusID]; }
		}


		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Takes the same route as the other entities: BaseObject when apartment is null, otherwise
		/// the apartment, with the result cast to this type.
		/// </summary>
		public static VMP_EVENT_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VMP_EVENT_STATUS)BaseObject.GetInstance(_Entity, isNew) : (VMP_EVENT_STATUS)apartment.GetInstance(_Entity, isNew);
		}

		public static VMP_EVENT_STATUS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VMP_EVENT_STATUS)BaseObject.GetInstance(_Entity, primaryKey) : (VMP_EVENT_STATUS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Step for the key, the only attribute this entity declares.
		/// </summary>
		public static readonly StepString siaVmpEventStatusID = new StepString(aVmpEventStatusID);
		#endregion
	}
}

/*
 * Status record of the care-delivery stage. On top of VMP_STAGE_STATUS it adds a hospitalization
 * date and its own status codes, and it hides the base names and factories. VMP_EVENT orders the
 * case history by the inherited Date, so HospitalizationDate plays no part in that order.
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
	/// Статус этапа ВМП: оказание
	/// </summary>
	[Serializable]
	public class VMP_EXECUTION_RESULT_STAGE_STATUS : VMP_STAGE_STATUS
	{
		#region Attributes names
		/// <summary>
		/// The only attribute added to the base status record.
		/// </summary>
		public const string aHospitalizationDate = "HospitalizationDate";
		#endregion

		/// <summary>
		/// Коды статусов (Status)
		/// </summary>
		public enum enumStatuses
		{
			/// <summary>
			/// Code 1 here is Hosp, while the same number means Prepare on polyclinic records. A
			/// Status value must be read together with the record's class.
			/// </summary>
			Hosp = 1,
			ShiftedDate = 2,
			closed = 3
		}

		#region Object description
		/// <summary>
		/// These hide the base constants, so VMP_STAGE_STATUS._Entity still names the base entity.
		/// </summary>
		public new const string ObjectDescription = "Статус этапа ВМП: оказание";
		public new const string _Entity = "VMP.VMP_EXECUTION_RESULT_STAGE_STATUS";
		/// <summary>
		/// The entity name, as the client lists and forms name it.
		/// </summary>
		public new const string EntityId = _Entity;
		public new const string EntityName = _Entity;
		#endregion

		#region Constructors
		/// <summary>
		/// base(_Entity) binds to this class's constant, so the base constructor receives this
		/// entity name.
		/// </summary>
		public VMP_EXECUTION_RESULT_STAGE_STATUS() : base(_Entity)
		{
		}

		protected VMP_EXECUTION_RESULT_STAGE_STATUS(string DataName) : base(DataName)
		{
		}

		protected VMP_EXECUTION_RESULT_STAGE_STATUS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VMP_EXECUTION_RESULT_STAGE_STATUS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VMP_EXECUTION_RESULT_STAGE_STATUS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VMP_EXECUTION_RESULT_STAGE_STATUS(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Дата госпитализации
		/// </summary>
		public DateTimeField HospitalizationDate
		{
			// Kept apart from the inherited Date. Either one can be null without the other.
			get { return (DateTimeField)Fields[aHospitalizationDate]; }
		}


		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Hides the base factory. The cast throws if the object returned under this entity name is
		/// not this class.
		/// </summary>
		public static new VMP_EXECUTION_RESULT_STAGE_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VMP_EXECUTION_RESULT_STAGE_STATUS)BaseObject.GetInstance(_Entity, isNew) : (VMP_EXECUTION_RESULT_STAGE_STATUS)apartment.GetInstance(_Entity, isNew);
		}

		public static new VMP_EXECUTION_RESULT_STAGE_STATUS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VMP_EXECUTION_RESULT_STAGE_STATUS)BaseObject.GetInstance(_Entity, primaryKey) : (VMP_EXECUTION_RESULT_STAGE_STATUS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Step for the one added attribute. Inherited steps stay on VMP_STAGE_STATUS.
		/// </summary>
		public static readonly StepString siaHospitalizationDate = new StepString(aHospitalizationDate);
		#endregion
	}
}

/*
 * Extends EXAMINATION_BASE with a reference to SPORTS_EXAMINATION_ADD_INFO. The new-modified
 * constants, Alias and GetInstance hide the base's members. Code that names SPORT_EXAMINATION_BASE
 * therefore gets this entity, while code that names EXAMINATION_BASE still gets the base one. The
 * KernelGetObject overrides keep kernel-built objects of this type.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SPORT_EXAMINATION_BASE : EXAMINATION_BASE
	{
		#region Attributes names
		public const string lSportsExaminationAddInfo = "SportsExaminationAddInfo";
		#endregion

		#region Object description
		public new const string ObjectDescription = "SPORT_EXAMINATION_BASE";
		public new const string _Entity = "AKUZ.SPORT_EXAMINATION_BASE";

		/// <summary>
		/// The step to this entity from a link to its base (new StepAs(_Entity)): path(..., SPORT_EXAMINATION_BASE.Alias,
		/// an attribute of this entity).
		/// </summary>
		public static new readonly StepAs Alias = new StepAs(_Entity);
		#endregion

		#region Constructors
		/// <summary>
		/// _Entity here resolves to this class's hiding constant, so the object is bound to
		/// "AKUZ.SPORT_EXAMINATION_BASE" rather than the base entity.
		/// </summary>
		public SPORT_EXAMINATION_BASE() : base(_Entity)
		{
		}

		protected SPORT_EXAMINATION_BASE(string DataName) : base(DataName)
		{
		}

		protected SPORT_EXAMINATION_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SPORT_EXAMINATION_BASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overriding both factories keeps objects the kernel builds for this description typed as
		/// SPORT_EXAMINATION_BASE.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPORT_EXAMINATION_BASE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SPORT_EXAMINATION_BASE(DataName);
		}
		#endregion

		#region Fields
		public SPORTS_EXAMINATION_ADD_INFO SportsExaminationAddInfo
		{
			get { return (SPORTS_EXAMINATION_ADD_INFO)Fields[lSportsExaminationAddInfo].Value; }
			set { Fields[lSportsExaminationAddInfo].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Static members are not virtual, so EXAMINATION_BASE.GetInstance still works with the
		/// base entity. Callers that want this one must name this class.
		/// </summary>
		public static new SPORT_EXAMINATION_BASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPORT_EXAMINATION_BASE)BaseObject.GetInstance(_Entity, isNew) : (SPORT_EXAMINATION_BASE)apartment.GetInstance(_Entity, isNew);
		}

		public static new SPORT_EXAMINATION_BASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPORT_EXAMINATION_BASE)BaseObject.GetInstance(_Entity, primaryKey) : (SPORT_EXAMINATION_BASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// A step for the additional-info reference, used after Alias in a path.
		/// </summary>
		public static readonly StepString silSportsExaminationAddInfo = new StepString(lSportsExaminationAddInfo);
		#endregion

	}
}

/*
 * Maps one record of the AKUZ.MOVEMENT_RESULT_REHAB_LOAD entity. String constants name its
 * attributes, and typed properties read those attributes from the inherited Fields collection.
 * Static GetInstance methods create or load instances, either through BaseObject or through a
 * given Apartment. The movement result is read and written as an object. The volume, the load type
 * and the key are returned as field objects, whose values the caller reads or sets. StepString
 * statics wrap the same attribute names for use in path expressions.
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
	public class MOVEMENT_RESULT_REHAB_LOAD : AKUZDataObject
	{
		#region Attributes names
		public const string aVolumeRehabilitationLoad = "VolumeRehabilitationLoad";
		public const string chRehabilitationLoadType = "RehabilitationLoadType";
		public const string pMovementResult = "MovementResult";
		public const string aMovementResultRehabLoadID = "MovementResultRehabLoadID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Реабилитационная нагрузка результата движения";
		public const string _Entity = "AKUZ.MOVEMENT_RESULT_REHAB_LOAD";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds the object to _Entity. The protected ones pass a given
		/// entity name, a description with apartment and key, or serialized data straight to the
		/// base.
		/// </summary>
		public MOVEMENT_RESULT_REHAB_LOAD() : base(_Entity)
		{
		}

		protected MOVEMENT_RESULT_REHAB_LOAD(string DataName) : base(DataName)
		{
		}

		protected MOVEMENT_RESULT_REHAB_LOAD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MOVEMENT_RESULT_REHAB_LOAD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return a new MOVEMENT_RESULT_REHAB_LOAD, the first with the description,
		/// apartment and key it is given and the second with this object's DataName. Objects
		/// produced through these hooks therefore keep this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MOVEMENT_RESULT_REHAB_LOAD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MOVEMENT_RESULT_REHAB_LOAD(DataName);
		}
		#endregion

		#region Fields
		public IntField VolumeRehabilitationLoad
		{
			get { return (IntField)Fields[aVolumeRehabilitationLoad]; }
		}
		public ChoiceField RehabilitationLoadType
		{
			get { return (ChoiceField)Fields[chRehabilitationLoadType]; }
		}
		/// <summary>
		/// Unlike the field properties, this one unwraps the stored value. The getter casts it to
		/// MOVEMENT_RESULT, so null stays null and any other type throws InvalidCastException, and
		/// the setter stores the object as given.
		/// </summary>
		public MOVEMENT_RESULT MovementResult
		{
			get { return (MOVEMENT_RESULT)Fields[pMovementResult].Value; }
			set { Fields[pMovementResult].Value = value; }
		}
		public GuidField MovementResultRehabLoadID
		{
			get { return (GuidField)Fields[aMovementResultRehabLoadID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the instance comes from BaseObject.GetInstance, otherwise from that
		/// apartment. isNew defaults to true, and the cast throws if the result is not this type.
		/// </summary>
		public static MOVEMENT_RESULT_REHAB_LOAD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENT_RESULT_REHAB_LOAD)BaseObject.GetInstance(_Entity, isNew) : (MOVEMENT_RESULT_REHAB_LOAD)apartment.GetInstance(_Entity, isNew);
		}

		public static MOVEMENT_RESULT_REHAB_LOAD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENT_RESULT_REHAB_LOAD)BaseObject.GetInstance(_Entity, primaryKey) : (MOVEMENT_RESULT_REHAB_LOAD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps its attribute name once per type, for building paths out of
		/// attribute names.
		/// </summary>
		public static readonly StepString siaMovementResultRehabLoadID = new StepString(aMovementResultRehabLoadID);
		public static readonly StepString sipMovementResult = new StepString(pMovementResult);
		public static readonly StepString sichRehabilitationLoadType = new StepString(chRehabilitationLoadType);
		public static readonly StepString siaVolumeRehabilitationLoad = new StepString(aVolumeRehabilitationLoad);
		#endregion
	}
}

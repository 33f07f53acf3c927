/*
 * Declares a data object that ties an OUTCOME_OF_INSPECTION and a MEDICAL_EPISODE to a child list
 * LekPreps and a decimal Weight, keyed by a Guid. It follows the same pattern as the KSLP link.
 * Properties look up their fields by the name constants. The two references are read and written
 * as whole objects through Value. Instances come from GetInstance through an Apartment or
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

namespace AKUZ.Entities
{
	[Serializable]
	public class MOVEMENT_RESULT_LEK_PREP_LINK : AKUZDataObject
	{
		#region Attributes names
		public const string aMovementResultLekPrepLinkID = "MovementResultLekPrepLinkID";
		/// <summary>
		/// The c prefix marks a child collection, read back as a ChildList rather than as a value
		/// field.
		/// </summary>
		public const string cLekPreps = "LekPreps";
		public const string pOutcomeOfInspection = "OutcomeOfInspection";
		public const string pMedicalEpisode = "MedicalEpisode";
		public const string aWeight = "Weight";
		#endregion

		#region Object description
		public const string ObjectDescription = "СвязьИсходИслеИлиЗаболИМедПрепараты";
		public const string _Entity = "AKUZ.MOVEMENT_RESULT_LEK_PREP_LINK";
		#endregion

		#region Constructors
		public MOVEMENT_RESULT_LEK_PREP_LINK() : base(_Entity)
		{
		}

		protected MOVEMENT_RESULT_LEK_PREP_LINK(string DataName) : base(DataName)
		{
		}

		protected MOVEMENT_RESULT_LEK_PREP_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MOVEMENT_RESULT_LEK_PREP_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return this type, so the base class gets MOVEMENT_RESULT_LEK_PREP_LINK
		/// objects whether it builds from a description, apartment and key or from the data name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MOVEMENT_RESULT_LEK_PREP_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MOVEMENT_RESULT_LEK_PREP_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField MovementResultLekPrepLinkID
		{
			get { return (GuidField)Fields[aMovementResultLekPrepLinkID]; }
		}

		/// <summary>
		/// The property has only a getter, so callers work with the list the field holds instead of
		/// replacing it.
		/// </summary>
		public ChildList LekPreps
		{
			get { return (ChildList)Fields[cLekPreps]; }
		}

		/// <summary>
		/// Each reference can be set on its own; the getter casts the field's Value, so a value of
		/// another type throws an InvalidCastException.
		/// </summary>
		public OUTCOME_OF_INSPECTION OutcomeOfInspection
		{
			get { return (OUTCOME_OF_INSPECTION)Fields[pOutcomeOfInspection].Value; }
			set { Fields[pOutcomeOfInspection].Value = value; }
		}

		public MEDICAL_EPISODE MedicalEpisode
		{
			get { return (MEDICAL_EPISODE)Fields[pMedicalEpisode].Value; }
			set { Fields[pMedicalEpisode].Value = value; }
		}

		public DecimalField Weight
		{
			get { return (DecimalField)Fields[aWeight]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static MOVEMENT_RESULT_LEK_PREP_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENT_RESULT_LEK_PREP_LINK)BaseObject.GetInstance(_Entity, isNew) : (MOVEMENT_RESULT_LEK_PREP_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// This overload looks up an existing object by primary key instead of creating one; with
		/// no apartment it uses the BaseObject static lookup.
		/// </summary>
		public static MOVEMENT_RESULT_LEK_PREP_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENT_RESULT_LEK_PREP_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (MOVEMENT_RESULT_LEK_PREP_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step identifier wraps the matching name constant, so it always carries the same
		/// field name as the property.
		/// </summary>
		public static readonly StepString siaMovementResultLekPrepLinkID = new StepString(aMovementResultLekPrepLinkID);
		public static readonly StepString sicLekPreps = new StepString(cLekPreps);
		public static readonly StepString sipOutcomeOfInspection = new StepString(pOutcomeOfInspection);
		public static readonly StepString sipMedicalEpisode = new StepString(pMedicalEpisode);
		public static readonly StepString siaWeight = new StepString(aWeight);
		#endregion
	}
}

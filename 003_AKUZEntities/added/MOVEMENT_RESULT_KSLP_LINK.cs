/*
 * Declares a data object that links a MOVEMENT_RESULT to a string Code and a decimal Ratio, keyed
 * by a Guid. Each property fetches its field from Fields by one of the name constants. The static
 * GetInstance overloads create or fetch instances through an Apartment when one is given and
 * through BaseObject otherwise.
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
	public class MOVEMENT_RESULT_KSLP_LINK : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each string is the key the property below uses in Fields, and the step identifier at the
		/// end wraps the same constant, so renaming one changes both.
		/// </summary>
		public const string aRatio = "Ratio";
		public const string aCode = "Code";
		public const string pMovementResult = "MovementResult";
		public const string aMovementResultKslpLinkID = "MovementResultKslpLinkID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связь результата движения с КСЛП";
		public const string _Entity = "AKUZ.MOVEMENT_RESULT_KSLP_LINK";
		#endregion

		#region Constructors
		public MOVEMENT_RESULT_KSLP_LINK() : base(_Entity)
		{
		}

		protected MOVEMENT_RESULT_KSLP_LINK(string DataName) : base(DataName)
		{
		}

		protected MOVEMENT_RESULT_KSLP_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This has the constructor signature .NET runtime serialization uses for a [Serializable]
		/// type, and it hands the data on to the base class unchanged.
		/// </summary>
		protected MOVEMENT_RESULT_KSLP_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return this exact type, one built from a description, apartment and key,
		/// the other from the data name alone.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MOVEMENT_RESULT_KSLP_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MOVEMENT_RESULT_KSLP_LINK(DataName);
		}
		#endregion

		#region Fields
		public DecimalField Ratio
		{
			get { return (DecimalField)Fields[aRatio]; }
		}
		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}
		/// <summary>
		/// Unlike the value fields, this reads and writes the referenced object itself through the
		/// field's Value. The getter casts it to MOVEMENT_RESULT, so an object of another type
		/// there throws.
		/// </summary>
		public MOVEMENT_RESULT MovementResult
		{
			get { return (MOVEMENT_RESULT)Fields[pMovementResult].Value; }
			set { Fields[pMovementResult].Value = value; }
		}
		public GuidField MovementResultKslpLinkID
		{
			get { return (GuidField)Fields[aMovementResultKslpLinkID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew is passed on unchanged; a null apartment selects the BaseObject static factory,
		/// and the result is cast to this type.
		/// </summary>
		public static MOVEMENT_RESULT_KSLP_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENT_RESULT_KSLP_LINK)BaseObject.GetInstance(_Entity, isNew) : (MOVEMENT_RESULT_KSLP_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static MOVEMENT_RESULT_KSLP_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENT_RESULT_KSLP_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (MOVEMENT_RESULT_KSLP_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMovementResultKslpLinkID = new StepString(aMovementResultKslpLinkID);
		public static readonly StepString sipMovementResult = new StepString(pMovementResult);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaRatio = new StepString(aRatio);
		#endregion
	}
}

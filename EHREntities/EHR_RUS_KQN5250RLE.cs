/*
 * Wraps entity EHR.EHR_RUS_KQN5250RLE, which exposes only its GUID identifier attribute. The
 * constant names that attribute for both the property and the StepString static. GetInstance
 * routes creation or lookup through BaseObject or a supplied Apartment.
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
	public class EHR_RUS_KQN5250RLE : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusKqn5250rleID = "EhrRusKqn5250rleID";
		#endregion

		#region Object description
		/// <summary>
		/// No separate description text is given; the value repeats the class name.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_KQN5250RLE";
		public const string _Entity = "EHR.EHR_RUS_KQN5250RLE";
		#endregion

		#region Constructors
		public EHR_RUS_KQN5250RLE() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to create an instance under an existing data
		/// name rather than _Entity.
		/// </summary>
		protected EHR_RUS_KQN5250RLE(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_KQN5250RLE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor for the [Serializable] type; it forwards the data to the base
		/// and has no state of its own to restore.
		/// </summary>
		protected EHR_RUS_KQN5250RLE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_KQN5250RLE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_KQN5250RLE(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusKqn5250rleID
		{
			get { return (GuidField)Fields[aEhrRusKqn5250rleID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_KQN5250RLE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so GetInstance() with no arguments asks BaseObject for a new
			// instance.
			return apartment == null ? (EHR_RUS_KQN5250RLE)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_KQN5250RLE)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_KQN5250RLE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KQN5250RLE)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_KQN5250RLE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusKqn5250rleID = new StepString(aEhrRusKqn5250rleID);
		#endregion
	}
}

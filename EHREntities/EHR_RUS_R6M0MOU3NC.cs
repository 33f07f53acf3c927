/*
 * Typed wrapper for the entity EHR.EHR_RUS_R6M0MOU3NC, described as detected fetal malformations,
 * with a Guid key and a NameEHR text attribute. GetInstance creates or loads objects, globally or
 * within an apartment; the KernelGetObject overrides return this type, so the casts there hold.
 * Both attributes are read through the Fields collection by their name constants, and each has a
 * matching StepString.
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
	public class EHR_RUS_R6M0MOU3NC : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusR6m0mou3ncID = "EhrRusR6m0mou3ncID";
		/// <summary>
		/// Attribute name shared with the NameEHR property and the siaNameEHR step below; all three
		/// must stay in step.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Выявленные пороки развития плода";
		public const string _Entity = "EHR.EHR_RUS_R6M0MOU3NC";
		#endregion

		#region Constructors
		public EHR_RUS_R6M0MOU3NC() : base(_Entity)
		{
		}

		protected EHR_RUS_R6M0MOU3NC(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the KernelGetObject override below to build an object from a description,
		/// apartment and key.
		/// </summary>
		protected EHR_RUS_R6M0MOU3NC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_R6M0MOU3NC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_R6M0MOU3NC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Rebuilds the object under its current DataName rather than _Entity.
			return new EHR_RUS_R6M0MOU3NC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusR6m0mou3ncID
		{
			get { return (GuidField)Fields[aEhrRusR6m0mou3ncID]; }
		}

		public StringField NameEHR
		{
			// Returns the StringField itself; the name text is read or written through it. A field
			// of another type under this name makes the cast throw.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment selects the static BaseObject lookup; any other apartment does the
		/// lookup itself. Either way the result is cast to this type.
		/// </summary>
		public static EHR_RUS_R6M0MOU3NC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_R6M0MOU3NC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_R6M0MOU3NC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_R6M0MOU3NC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_R6M0MOU3NC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_R6M0MOU3NC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusR6m0mou3ncID = new StepString(aEhrRusR6m0mou3ncID);
		/// <summary>
		/// Wraps the same name constant as the NameEHR property, so both point to one attribute.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

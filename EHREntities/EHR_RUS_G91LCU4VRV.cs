/*
 * Gives typed access to the EHR.EHR_RUS_G91LCU4VRV entity: a Guid key, an integer IdEHR and a
 * further integer exam_type_id attribute. Each property casts the entry that the base class's
 * Fields collection keeps under the matching name constant. Each StepString constant wraps the
 * same name so the attribute can appear in query expressions. Objects come from the static
 * GetInstance overloads, which go through an Apartment when one is passed. The KernelGetObject
 * overrides give the base a way to create more objects of this type.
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
	public class EHR_RUS_G91LCU4VRV : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusG91lcu4vrvID = "EhrRusG91lcu4vrvID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_G91LCU4VRV";
		public const string _Entity = "EHR.EHR_RUS_G91LCU4VRV";
		#endregion

		#region Constructors
		public EHR_RUS_G91LCU4VRV() : base(_Entity)
		{
		}

		/// <summary>
		/// The protected constructor accepts an entity name other than _Entity. KernelGetObject()
		/// passes the current DataName back into it, so a new object keeps that name.
		/// </summary>
		protected EHR_RUS_G91LCU4VRV(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_G91LCU4VRV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_G91LCU4VRV(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_G91LCU4VRV(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses this object's DataName, not _Entity, so an instance created under another name
		/// yields new instances under the same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_G91LCU4VRV(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusG91lcu4vrvID
		{
			get { return (GuidField)Fields[aEhrRusG91lcu4vrvID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_G91LCU4VRV GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_G91LCU4VRV)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_G91LCU4VRV)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// primaryKey is forwarded unchanged. A null result stays null after the cast, while an
		/// object of another type makes the cast throw.
		/// </summary>
		public static EHR_RUS_G91LCU4VRV GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_G91LCU4VRV)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_G91LCU4VRV)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusG91lcu4vrvID = new StepString(aEhrRusG91lcu4vrvID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>The IdEHR of the exam type (EHR_RUS_BPD4R559MF) the result belongs to: CovidRegistryClientModule offers the results of a type by it.</summary>
		public const string aexam_type_id = "exam_type_id";
		/// <summary>
		/// Declared apart from the Fields region, but read the same way: the cast assumes the entry
		/// under "exam_type_id" is an IntField and throws InvalidCastException otherwise.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField exam_type_id
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aexam_type_id]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaexam_type_id = new global::PriteTra.Expression.StepString(aexam_type_id);
		#endregion
	}
}

/*
 * Entity class over EHRDataObject with just a Guid key held in the base Fields collection under
 * its name constant. GetInstance creates or finds objects through the given Apartment, or through
 * BaseObject when none is given, and casts the result to this class.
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
	public class EHR_RUS_41LJ7SI8E3 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus41lj7si8e3ID = "EhrRus41lj7si8e3ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Поле &quot;EhrRus41LJ7SI8E3&quot;: \"Company/organization_legal_form_41lj7si8e3\" (GUID: 241082c4-eee4-49ab-995b-2917274b929b; MD5-message digest: b3f28f8e4b4990f29a9e6fa42a17282a)";
		/// <summary>
		/// Key passed to the base by the public constructor and used by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_41LJ7SI8E3";
		#endregion

		#region Constructors
		public EHR_RUS_41LJ7SI8E3() : base(_Entity)
		{
		}

		protected EHR_RUS_41LJ7SI8E3(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_41LJ7SI8E3(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it hands the stored state to
		/// the base.
		/// </summary>
		protected EHR_RUS_41LJ7SI8E3(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_41LJ7SI8E3(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps this object's DataName rather than _Entity.
			return new EHR_RUS_41LJ7SI8E3(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus41lj7si8e3ID
		{
			// Throws InvalidCastException if the stored field is not a GuidField.
			get { return (GuidField)Fields[aEhrRus41lj7si8e3ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_41LJ7SI8E3 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() means isNew true and no apartment, so the static BaseObject lookup
			// runs.
			return apartment == null ? (EHR_RUS_41LJ7SI8E3)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_41LJ7SI8E3)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_41LJ7SI8E3 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up by primary key through the apartment when one is given.
			return apartment == null ? (EHR_RUS_41LJ7SI8E3)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_41LJ7SI8E3)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once, from the same constant as the accessor.
		/// </summary>
		public static readonly StepString siaEhrRus41lj7si8e3ID = new StepString(aEhrRus41lj7si8e3ID);
		#endregion
	}
}

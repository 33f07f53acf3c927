/*
 * Declares the serializable EHR_RUS_FO7KEQ1PGQ entity on top of EHRDataObject, with one Guid
 * attribute. The _Entity constant feeds both the public constructor and the static GetInstance
 * lookups. The attribute-name constant keys the Fields indexer and builds the StepString. The
 * KernelGetObject overrides let base-class code produce instances of this exact type.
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
	public class EHR_RUS_FO7KEQ1PGQ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFo7keq1pgqID = "EhrRusFo7keq1pgqID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Группа диспансерного учета";
		public const string _Entity = "EHR.EHR_RUS_FO7KEQ1PGQ";
		#endregion

		#region Constructors
		public EHR_RUS_FO7KEQ1PGQ() : base(_Entity)
		{
		}

		protected EHR_RUS_FO7KEQ1PGQ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FO7KEQ1PGQ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_FO7KEQ1PGQ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FO7KEQ1PGQ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FO7KEQ1PGQ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFo7keq1pgqID
		{
			// Casts whatever Fields holds under aEhrRusFo7keq1pgqID; if that object is not a
			// GuidField, the cast throws InvalidCastException.
			get { return (GuidField)Fields[aEhrRusFo7keq1pgqID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FO7KEQ1PGQ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Calling GetInstance() with no arguments lands here with isNew true, because the
			// primary-key overload has no default for its first parameter.
			return apartment == null ? (EHR_RUS_FO7KEQ1PGQ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FO7KEQ1PGQ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FO7KEQ1PGQ GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null argument or an int such as 5 binds to this overload rather than the bool one,
			// because neither converts implicitly to bool.
			return apartment == null ? (EHR_RUS_FO7KEQ1PGQ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FO7KEQ1PGQ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFo7keq1pgqID = new StepString(aEhrRusFo7keq1pgqID);
		#endregion
	}
}

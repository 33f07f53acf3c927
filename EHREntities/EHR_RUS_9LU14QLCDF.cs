/*
 * Gives typed access to the entity EHR.EHR_RUS_9LU14QLCDF, which has one Guid identifier, through
 * an EHRDataObject subclass. The identifier is read from Fields using a constant key. GetInstance
 * returns objects from BaseObject, or from a given Apartment, cast to this class. The
 * KernelGetObject overrides supply objects of this class, and a StepString exposes the attribute
 * name to expressions.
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
	/// <summary>
	/// Serializable; the protected constructor taking SerializationInfo forwards stored state to
	/// the base class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_9LU14QLCDF : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The Fields key used by both the property and its StepString.
		/// </summary>
		public const string aEhrRus9lu14qlcdfID = "EhrRus9lu14qlcdfID";
		#endregion

		#region Object description
		public const string ObjectDescription = "1.2.643.5.1.13.13.99.2.300 Категория детей";
		/// <summary>
		/// Passed to the base constructor and to every GetInstance call, so it selects this entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_9LU14QLCDF";
		#endregion

		#region Constructors
		public EHR_RUS_9LU14QLCDF() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() so a new object keeps the current DataName.
		/// </summary>
		protected EHR_RUS_9LU14QLCDF(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_9LU14QLCDF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_9LU14QLCDF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class, which the casts in GetInstance depend on.
			return new EHR_RUS_9LU14QLCDF(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_9LU14QLCDF(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus9lu14qlcdfID
		{
			// The cast throws InvalidCastException if the entry under this key is not a GuidField.
			get { return (GuidField)Fields[aEhrRus9lu14qlcdfID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_9LU14QLCDF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the call goes to BaseObject, otherwise to that Apartment; isNew
			// is passed through.
			return apartment == null ? (EHR_RUS_9LU14QLCDF)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_9LU14QLCDF)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_9LU14QLCDF GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing keyed by primary key; a result of another class makes the cast throw.
			return apartment == null ? (EHR_RUS_9LU14QLCDF)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_9LU14QLCDF)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once from the constant, so expressions and the property share the same name.
		/// </summary>
		public static readonly StepString siaEhrRus9lu14qlcdfID = new StepString(aEhrRus9lu14qlcdfID);
		#endregion
	}
}

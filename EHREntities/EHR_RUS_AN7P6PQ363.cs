/*
 * Typed wrapper over a data object with a GUID attribute and a text attribute NameEHR.
 * Attribute-name constants drive both the property getters, which index Fields and cast, and the
 * static StepString values. GetInstance passes _Entity to an Apartment when one is given and to
 * BaseObject otherwise, then casts. KernelGetObject lets the base build instances of this class.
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
	public class EHR_RUS_AN7P6PQ363 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusAn7p6pq363ID = "EhrRusAn7p6pq363ID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_AN7P6PQ363";
		public const string _Entity = "EHR.EHR_RUS_AN7P6PQ363";
		#endregion

		#region Constructors
		public EHR_RUS_AN7P6PQ363() : base(_Entity)
		{
		}

		/// <summary>
		/// Protected, so only this class and subclasses can pick a data name other than _Entity;
		/// the parameterless KernelGetObject uses it.
		/// </summary>
		protected EHR_RUS_AN7P6PQ363(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_AN7P6PQ363(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_AN7P6PQ363(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_AN7P6PQ363(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_AN7P6PQ363(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusAn7p6pq363ID
		{
			get { return (GuidField)Fields[aEhrRusAn7p6pq363ID]; }
		}

		public StringField NameEHR
		{
			// Cast to StringField; a null entry yields null, and a field of another type throws
			// InvalidCastException.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_AN7P6PQ363 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_AN7P6PQ363)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_AN7P6PQ363)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as the isNew overload, but passes primaryKey to the factory instead of a
		/// flag.
		/// </summary>
		public static EHR_RUS_AN7P6PQ363 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_AN7P6PQ363)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_AN7P6PQ363)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusAn7p6pq363ID = new StepString(aEhrRusAn7p6pq363ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

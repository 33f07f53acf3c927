/*
 * Represents entity type EHR.EHR_RUS_OUA5SFDD5P with one typed property, its Guid key, taken by
 * name from the inherited Fields collection. Instances are created or loaded through the static
 * GetInstance overloads, which delegate to an Apartment when one is supplied and to BaseObject
 * otherwise.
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
	public class EHR_RUS_OUA5SFDD5P : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// This is the only attribute name in the class; the key getter and siaEhrRusOua5sfdd5pID
		/// both depend on it.
		/// </summary>
		public const string aEhrRusOua5sfdd5pID = "EhrRusOua5sfdd5pID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Результат микроскопического исследования";
		public const string _Entity = "EHR.EHR_RUS_OUA5SFDD5P";
		#endregion

		#region Constructors
		public EHR_RUS_OUA5SFDD5P() : base(_Entity)
		{
		}

		protected EHR_RUS_OUA5SFDD5P(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_OUA5SFDD5P(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Forwards serialized state to the base class; this class adds no fields of its own.
		/// </summary>
		protected EHR_RUS_OUA5SFDD5P(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_OUA5SFDD5P(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Creates a fresh instance with this object's DataName rather than _Entity.
			return new EHR_RUS_OUA5SFDD5P(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusOua5sfdd5pID
		{
			get { return (GuidField)Fields[aEhrRusOua5sfdd5pID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_OUA5SFDD5P GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_OUA5SFDD5P)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_OUA5SFDD5P)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_OUA5SFDD5P GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A primary key passed as a bool-typed value would bind to the isNew overload instead
			// of this one.
			return apartment == null ? (EHR_RUS_OUA5SFDD5P)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_OUA5SFDD5P)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusOua5sfdd5pID = new StepString(aEhrRusOua5sfdd5pID);
		#endregion
	}
}

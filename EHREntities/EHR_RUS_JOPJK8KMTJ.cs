/*
 * Declares an entity type with a single Guid identifier, read from the inherited Fields collection
 * under its attribute-name constant. The static GetInstance overloads hand the _Entity name to
 * either BaseObject or a given Apartment, and cast the returned object to this type. The
 * identifier name is also held in a static StepString.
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
	public class EHR_RUS_JOPJK8KMTJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJopjk8kmtjID = "EhrRusJopjk8kmtjID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_JOPJK8KMTJ";
		/// <summary>
		/// The public constructor and both GetInstance overloads rely on this key.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_JOPJK8KMTJ";
		#endregion

		#region Constructors
		public EHR_RUS_JOPJK8KMTJ() : base(_Entity)
		{
		}

		protected EHR_RUS_JOPJK8KMTJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_JOPJK8KMTJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization entry point. All restoring is done by the base constructor.
		/// </summary>
		protected EHR_RUS_JOPJK8KMTJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Makes base-class loading produce this concrete type rather than a generic base
			// object.
			return new EHR_RUS_JOPJK8KMTJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JOPJK8KMTJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJopjk8kmtjID
		{
			get { return (GuidField)Fields[aEhrRusJopjk8kmtjID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_JOPJK8KMTJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so GetInstance() requests a new object from BaseObject.
			return apartment == null ? (EHR_RUS_JOPJK8KMTJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JOPJK8KMTJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_JOPJK8KMTJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JOPJK8KMTJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JOPJK8KMTJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJopjk8kmtjID = new StepString(aEhrRusJopjk8kmtjID);
		#endregion
	}
}

/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_4DTEE5D9QG" that carries a Guid key field
 * and an integer IdEHR field. The static GetInstance overloads obtain objects by handing _Entity
 * to the BaseObject factory, or to an Apartment when one is given. The KernelGetObject overrides
 * create objects of this same class for base-class code that calls them. The typed properties
 * return entries of the inherited Fields collection.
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
	public class EHR_RUS_4DTEE5D9QG : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4dtee5d9qgID = "EhrRus4dtee5d9qgID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_4DTEE5D9QG";
		public const string _Entity = "EHR.EHR_RUS_4DTEE5D9QG";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds the object to _Entity. The protected string constructor
		/// forwards whatever DataName it receives, and KernelGetObject() uses it to pass on the
		/// current object's name.
		/// </summary>
		public EHR_RUS_4DTEE5D9QG() : base(_Entity)
		{
		}

		protected EHR_RUS_4DTEE5D9QG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4DTEE5D9QG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_4DTEE5D9QG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4DTEE5D9QG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4DTEE5D9QG(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus4dtee5d9qgID
		{
			get { return (GuidField)Fields[aEhrRus4dtee5d9qgID]; }
		}

		/// <summary>
		/// This cast throws InvalidCastException if the entry named IdEHR is not an IntField.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_4DTEE5D9QG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4DTEE5D9QG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4DTEE5D9QG)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_4DTEE5D9QG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4DTEE5D9QG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4DTEE5D9QG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These are built once, when the type initializes. They wrap the same strings as the
		/// attribute constants, so renaming a constant changes both.
		/// </summary>
		public static readonly StepString siaEhrRus4dtee5d9qgID = new StepString(aEhrRus4dtee5d9qgID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}

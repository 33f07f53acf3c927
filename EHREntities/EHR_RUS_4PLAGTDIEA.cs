/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_4PLAGTDIEA" with a Guid key field and an
 * integer IdEHR field. Callers get objects through the static GetInstance overloads, which route
 * by _Entity to the BaseObject factory or to a given Apartment. The KernelGetObject overrides
 * create objects of this class for base-class callers.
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
	public class EHR_RUS_4PLAGTDIEA : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4plagtdieaID = "EhrRus4plagtdieaID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		/// <summary>
		/// This text is descriptive only. _Entity is the name handed to the base class and the
		/// factories.
		/// </summary>
		public const string ObjectDescription = "Code 'Код группы'";
		public const string _Entity = "EHR.EHR_RUS_4PLAGTDIEA";
		#endregion

		#region Constructors
		public EHR_RUS_4PLAGTDIEA() : base(_Entity)
		{
		}

		protected EHR_RUS_4PLAGTDIEA(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4PLAGTDIEA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_4PLAGTDIEA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4PLAGTDIEA(od, apartment, pkValue);
		}

		/// <summary>
		/// Copies carry this object's DataName through the protected string constructor, not
		/// _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4PLAGTDIEA(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus4plagtdieaID
		{
			get { return (GuidField)Fields[aEhrRus4plagtdieaID]; }
		}

		/// <summary>
		/// Returns the IntField wrapper. The cast throws InvalidCastException if the IdEHR entry
		/// has another field type.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment means the static BaseObject factory creates or fetches the object.
		/// Otherwise the apartment does. A null result stays null after the cast.
		/// </summary>
		public static EHR_RUS_4PLAGTDIEA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4PLAGTDIEA)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4PLAGTDIEA)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_4PLAGTDIEA GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4PLAGTDIEA)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4PLAGTDIEA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Both StepString objects are built once, when the type initializes, from the
		/// attribute-name constants.
		/// </summary>
		public static readonly StepString siaEhrRus4plagtdieaID = new StepString(aEhrRus4plagtdieaID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}

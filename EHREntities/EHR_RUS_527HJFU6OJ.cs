/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_527HJFU6OJ" with only a Guid key field. The
 * static GetInstance overloads hand _Entity to the BaseObject factory, or to an Apartment when one
 * is passed, and cast the result. The KernelGetObject overrides let base-class code create objects
 * of this class.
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
	public class EHR_RUS_527HJFU6OJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus527hjfu6ojID = "EhrRus527hjfu6ojID";
		#endregion

		#region Object description
		/// <summary>
		/// The description text does not affect creation. Only _Entity is passed on to the base
		/// class and the factories.
		/// </summary>
		public const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_527HJFU6OJ (атрибут CDA_DOCUMENT)";
		public const string _Entity = "EHR.EHR_RUS_527HJFU6OJ";
		#endregion

		#region Constructors
		public EHR_RUS_527HJFU6OJ() : base(_Entity)
		{
		}

		protected EHR_RUS_527HJFU6OJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_527HJFU6OJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Forwards serialization info and context unchanged. This class adds no serialized state
		/// of its own.
		/// </summary>
		protected EHR_RUS_527HJFU6OJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_527HJFU6OJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_527HJFU6OJ(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The cast throws InvalidCastException if the key attribute name maps to a field other
		/// than a GuidField.
		/// </summary>
		public GuidField EhrRus527hjfu6ojID
		{
			get { return (GuidField)Fields[aEhrRus527hjfu6ojID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Calling it with no arguments requests a new object from the static BaseObject factory,
		/// since isNew is true and the apartment is null. The cast fails on a result of another
		/// type.
		/// </summary>
		public static EHR_RUS_527HJFU6OJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_527HJFU6OJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_527HJFU6OJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_527HJFU6OJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_527HJFU6OJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_527HJFU6OJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus527hjfu6ojID = new StepString(aEhrRus527hjfu6ojID);
		#endregion
	}
}

/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_4H0H08ANCM" whose only declared field is
 * its Guid key. The static GetInstance overloads hand _Entity to the BaseObject factory, or to an
 * Apartment when one is passed, and cast the result to this class. The KernelGetObject overrides
 * let base-class code create objects of this type.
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
	public class EHR_RUS_4H0H08ANCM : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4h0h08ancmID = "EhrRus4h0h08ancmID";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription repeats the bare type name. _Entity adds the "EHR." prefix and is the
		/// value the public constructor and GetInstance pass on.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_4H0H08ANCM";
		public const string _Entity = "EHR.EHR_RUS_4H0H08ANCM";
		#endregion

		#region Constructors
		public EHR_RUS_4H0H08ANCM() : base(_Entity)
		{
		}

		protected EHR_RUS_4H0H08ANCM(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4H0H08ANCM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_4H0H08ANCM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The overload with a description, apartment and key builds a new object of this class, so
		/// base-class code that calls it gets this subtype and not a plain BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4H0H08ANCM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4H0H08ANCM(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus4h0h08ancmID
		{
			get { return (GuidField)Fields[aEhrRus4h0h08ancmID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true, so GetInstance() with no arguments asks the BaseObject factory
		/// for a new instance. The cast throws if the factory returns another type.
		/// </summary>
		public static EHR_RUS_4H0H08ANCM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4H0H08ANCM)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4H0H08ANCM)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_4H0H08ANCM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4H0H08ANCM)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4H0H08ANCM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Wraps the key attribute name as a StepString, built once when the type initializes.
		/// </summary>
		public static readonly StepString siaEhrRus4h0h08ancmID = new StepString(aEhrRus4h0h08ancmID);
		#endregion
	}
}

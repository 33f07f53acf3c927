/*
 * Wraps a framework data object stored under the key "EHR.EHR_RUS_NB5M9BALPI" and exposes its
 * single Guid attribute as a typed field. Callers get instances through the two static GetInstance
 * overloads. These pass the key either to a supplied Apartment or to the static BaseObject
 * registry, then cast the result back to this class. The framework in turn uses the
 * KernelGetObject overrides to create objects of this exact type.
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
	public class EHR_RUS_NB5M9BALPI : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNb5m9balpiID = "EhrRusNb5m9balpiID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_NB5M9BALPI";
		/// <summary>
		/// This is the key passed to the public constructor and to both GetInstance overloads. It
		/// differs from ObjectDescription only by the "EHR." prefix, so renaming one does not
		/// rename the other.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_NB5M9BALPI";
		#endregion

		#region Constructors
		public EHR_RUS_NB5M9BALPI() : base(_Entity)
		{
		}

		protected EHR_RUS_NB5M9BALPI(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NB5M9BALPI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NB5M9BALPI(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NB5M9BALPI(od, apartment, pkValue);
		}

		/// <summary>
		/// The copy takes DataName from this instance rather than _Entity, so it keeps whatever
		/// data name this object was built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NB5M9BALPI(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNb5m9balpiID
		{
			get { return (GuidField)Fields[aEhrRusNb5m9balpiID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_NB5M9BALPI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NB5M9BALPI)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NB5M9BALPI)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NB5M9BALPI GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NB5M9BALPI)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NB5M9BALPI)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNb5m9balpiID = new StepString(aEhrRusNb5m9balpiID);
		#endregion
	}
}

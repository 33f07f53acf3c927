/*
 * Defines an entity type holding a Guid identifier and a string NameEHR, derived from
 * EHRDataObject. Callers obtain instances through GetInstance, which delegates to BaseObject when
 * no Apartment is passed and to the Apartment otherwise, in both cases keyed by _Entity. The base
 * can create new objects of this type through the KernelGetObject overrides.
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
	public class EHR_RUS_EHNDEH99SI : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusEhndeh99siID = "EhrRusEhndeh99siID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// A Russian-language description kept apart from _Entity, which is the name that the
		/// public constructor and both GetInstance overloads pass on.
		/// </summary>
		public const string ObjectDescription = "Код результата, полученного с помощью шкалы APGAR для новорожденного";
		public const string _Entity = "EHR.EHR_RUS_EHNDEH99SI";
		#endregion

		#region Constructors
		public EHR_RUS_EHNDEH99SI() : base(_Entity)
		{
		}

		protected EHR_RUS_EHNDEH99SI(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_EHNDEH99SI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_EHNDEH99SI(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_EHNDEH99SI(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a blank instance under the current object's DataName rather than _Entity. The new
		/// object therefore carries the same data name as this one, which need not equal _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_EHNDEH99SI(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusEhndeh99siID
		{
			get { return (GuidField)Fields[aEhrRusEhndeh99siID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_EHNDEH99SI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EHNDEH99SI)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_EHNDEH99SI)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_EHNDEH99SI GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EHNDEH99SI)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_EHNDEH99SI)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusEhndeh99siID = new StepString(aEhrRusEhndeh99siID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

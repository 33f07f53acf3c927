/*
 * Represents an entity with a Guid key field and a string field, both taken from the inherited
 * Fields collection by name constant. Instances are made through the static GetInstance overloads,
 * which pick the BaseObject factory or an Apartment, or by the base class through the
 * KernelGetObject overrides.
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
	public class EHR_RUS_UIJCGBK4MD : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Field keys; the properties and the StepString declarations both depend on these exact
		/// strings.
		/// </summary>
		public const string aEhrRusUijcgbk4mdID = "EhrRusUijcgbk4mdID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_UIJCGBK4MD";
		public const string _Entity = "EHR.EHR_RUS_UIJCGBK4MD";
		#endregion

		#region Constructors
		public EHR_RUS_UIJCGBK4MD() : base(_Entity)
		{
		}

		protected EHR_RUS_UIJCGBK4MD(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_UIJCGBK4MD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_UIJCGBK4MD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_UIJCGBK4MD(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns a fresh instance bound to the same DataName, with no field values carried over.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_UIJCGBK4MD(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusUijcgbk4mdID
		{
			get { return (GuidField)Fields[aEhrRusUijcgbk4mdID]; }
		}

		public StringField NameEHR
		{
			// Returns the StringField object; the text itself is read and written through it.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_UIJCGBK4MD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_UIJCGBK4MD)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_UIJCGBK4MD)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_UIJCGBK4MD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Fetches by primary key. The apartment, when given, resolves the key instead of the
			// static BaseObject factory.
			return apartment == null ? (EHR_RUS_UIJCGBK4MD)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_UIJCGBK4MD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusUijcgbk4mdID = new StepString(aEhrRusUijcgbk4mdID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

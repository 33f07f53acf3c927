/*
 * Represents the EHR.EHR_RUS_BO2NF8PT7N entity with a Guid key, an integer IdEHR and a string
 * NameEHR. Each name constant keys a typed getter over the inherited Fields collection and a
 * static StepString for expressions. Creation and loading go through GetInstance, which prefers a
 * supplied Apartment over BaseObject, while the KernelGetObject overrides give the base class
 * objects of this exact type.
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
	public class EHR_RUS_BO2NF8PT7N : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBo2nf8pt7nID = "EhrRusBo2nf8pt7nID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Label only; _Entity is what the constructors and GetInstance pass on.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_BO2NF8PT7N";
		public const string _Entity = "EHR.EHR_RUS_BO2NF8PT7N";
		#endregion

		#region Constructors
		public EHR_RUS_BO2NF8PT7N() : base(_Entity)
		{
		}

		protected EHR_RUS_BO2NF8PT7N(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BO2NF8PT7N(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; without it instances of this type cannot be rebuilt from
		/// serialized data.
		/// </summary>
		protected EHR_RUS_BO2NF8PT7N(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_BO2NF8PT7N(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the current DataName, so objects built under another data name produce new objects
		/// under that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_BO2NF8PT7N(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusBo2nf8pt7nID
		{
			get { return (GuidField)Fields[aEhrRusBo2nf8pt7nID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_BO2NF8PT7N GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments isNew is true and BaseObject.GetInstance supplies the object; a
			// non-null apartment takes over instead.
			return apartment == null ? (EHR_RUS_BO2NF8PT7N)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BO2NF8PT7N)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_BO2NF8PT7N GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BO2NF8PT7N)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BO2NF8PT7N)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusBo2nf8pt7nID = new StepString(aEhrRusBo2nf8pt7nID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

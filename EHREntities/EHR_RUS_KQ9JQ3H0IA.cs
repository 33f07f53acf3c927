/*
 * Gives typed access to entity EHR.EHR_RUS_KQ9JQ3H0IA: its own GUID identifier, a second GUID
 * attribute EhrRusID, an integer IdEHR and a string NameEHR. Properties pull each attribute from
 * the inherited Fields collection by its constant, and the StepString statics mirror those
 * constants. GetInstance picks BaseObject or an Apartment as the source, and the KernelGetObject
 * overrides return objects of this class.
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
	public class EHR_RUS_KQ9JQ3H0IA : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusKq9jq3h0iaID = "EhrRusKq9jq3h0iaID";
		/// <summary>
		/// Holds a GUID value only; it is exposed as a plain GuidField, not as a typed object like
		/// the EhrRusRefBooks property of EHR_RUS_KPP726.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Осложнение БЦЖ";
		public const string _Entity = "EHR.EHR_RUS_KQ9JQ3H0IA";
		#endregion

		#region Constructors
		public EHR_RUS_KQ9JQ3H0IA() : base(_Entity)
		{
		}

		protected EHR_RUS_KQ9JQ3H0IA(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_KQ9JQ3H0IA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_KQ9JQ3H0IA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds an instance bound to the given description, apartment and primary key; being an
		/// override, any call through a BaseObject reference yields this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_KQ9JQ3H0IA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_KQ9JQ3H0IA(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusKq9jq3h0iaID
		{
			get { return (GuidField)Fields[aEhrRusKq9jq3h0iaID]; }
		}

		public GuidField EhrRusID
		{
			get { return (GuidField)Fields[aEhrRusID]; }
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
		public static EHR_RUS_KQ9JQ3H0IA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KQ9JQ3H0IA)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_KQ9JQ3H0IA)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_KQ9JQ3H0IA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The primary key is typed object, so a Guid, an int or any other value binds to this
			// overload, unless it is a bool.
			return apartment == null ? (EHR_RUS_KQ9JQ3H0IA)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_KQ9JQ3H0IA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusKq9jq3h0iaID = new StepString(aEhrRusKq9jq3h0iaID);
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

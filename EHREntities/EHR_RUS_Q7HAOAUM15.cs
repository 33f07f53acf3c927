/*
 * Wraps the data object EHR.EHR_RUS_Q7HAOAUM15, which has a Guid key and a NameEHR string. Getters
 * index the base Fields collection by the attribute name constants, and matching static StepString
 * members carry the same names. Instances come from the constructors, the KernelGetObject
 * overrides or the two GetInstance overloads, which route to an Apartment when one is given.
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
	public class EHR_RUS_Q7HAOAUM15 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusQ7haoaum15ID = "EhrRusQ7haoaum15ID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Обратная попытка ВРТ";
		public const string _Entity = "EHR.EHR_RUS_Q7HAOAUM15";
		#endregion

		#region Constructors
		public EHR_RUS_Q7HAOAUM15() : base(_Entity)
		{
		}

		/// <summary>
		/// Protected, so only this class, subclasses and the KernelGetObject() copy path can choose
		/// a data name other than _Entity.
		/// </summary>
		protected EHR_RUS_Q7HAOAUM15(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_Q7HAOAUM15(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_Q7HAOAUM15(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_Q7HAOAUM15(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_Q7HAOAUM15(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusQ7haoaum15ID
		{
			get { return (GuidField)Fields[aEhrRusQ7haoaum15ID]; }
		}

		public StringField NameEHR
		{
			// Returns the StringField object; the string itself is read through that field.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_Q7HAOAUM15 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the call to the static BaseObject.GetInstance; any other
			// apartment handles it itself with the same entity name and isNew flag.
			return apartment == null ? (EHR_RUS_Q7HAOAUM15)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_Q7HAOAUM15)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_Q7HAOAUM15 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_Q7HAOAUM15)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_Q7HAOAUM15)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusQ7haoaum15ID = new StepString(aEhrRusQ7haoaum15ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

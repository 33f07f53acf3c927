/*
 * Gives typed access to an entity whose only attribute is a Guid field, on top of EHRDataObject.
 * Objects come from the public constructor or from GetInstance, which uses the given Apartment and
 * otherwise BaseObject. The KernelGetObject overrides return new objects of this class, built from
 * a description, apartment and key or from the current DataName.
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
	public class EHR_RUS_21GJV34OLS : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus21gjv34olsID = "EhrRus21gjv34olsID";
		#endregion

		#region Object description
		/// <summary>
		/// A caption only; nothing in this class reads it.
		/// </summary>
		public const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_21GJV34OLS (атрибут CDA_DOCUMENT)";
		public const string _Entity = "EHR.EHR_RUS_21GJV34OLS";
		#endregion

		#region Constructors
		public EHR_RUS_21GJV34OLS() : base(_Entity)
		{
		}

		protected EHR_RUS_21GJV34OLS(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_21GJV34OLS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_21GJV34OLS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_21GJV34OLS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_21GJV34OLS(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus21gjv34olsID
		{
			get { return (GuidField)Fields[aEhrRus21gjv34olsID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_21GJV34OLS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_21GJV34OLS)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_21GJV34OLS)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_21GJV34OLS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// When an apartment is passed, the lookup goes to it instead of BaseObject. Either way
			// the cast throws if the object found is of another type, and a null passes through as
			// null.
			return apartment == null ? (EHR_RUS_21GJV34OLS)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_21GJV34OLS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static and readonly, so all callers share a single StepString for this class.
		/// </summary>
		public static readonly StepString siaEhrRus21gjv34olsID = new StepString(aEhrRus21gjv34olsID);
		#endregion
	}
}

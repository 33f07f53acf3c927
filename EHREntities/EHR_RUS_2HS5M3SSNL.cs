/*
 * Gives typed access to an entity whose only attribute is a Guid field, on top of EHRDataObject.
 * Objects come from the public constructor or from GetInstance, which uses the given Apartment and
 * otherwise BaseObject. The KernelGetObject overrides return new objects of this class, from a
 * description, apartment and key or from the current DataName.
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
	public class EHR_RUS_2HS5M3SSNL : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus2hs5m3ssnlID = "EhrRus2hs5m3ssnlID";
		#endregion

		#region Object description
		/// <summary>
		/// The escaped quotes keep the whole caption one string literal with quotation marks inside
		/// it.
		/// </summary>
		public const string ObjectDescription = "DGN_CLARIFICATION_ONKO.EHR_RUS2HS5M3SSNL=\"Задача обращения\"";
		public const string _Entity = "EHR.EHR_RUS_2HS5M3SSNL";
		#endregion

		#region Constructors
		public EHR_RUS_2HS5M3SSNL() : base(_Entity)
		{
		}

		protected EHR_RUS_2HS5M3SSNL(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_2HS5M3SSNL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_2HS5M3SSNL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Hands the description, apartment and key to the protected constructor unchanged.
			return new EHR_RUS_2HS5M3SSNL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_2HS5M3SSNL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2hs5m3ssnlID
		{
			get { return (GuidField)Fields[aEhrRus2hs5m3ssnlID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_2HS5M3SSNL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2HS5M3SSNL)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2HS5M3SSNL)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2HS5M3SSNL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2HS5M3SSNL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2HS5M3SSNL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static readonly and built from the same constant as the field getter, so both name the
		/// same attribute.
		/// </summary>
		public static readonly StepString siaEhrRus2hs5m3ssnlID = new StepString(aEhrRus2hs5m3ssnlID);
		#endregion
	}
}

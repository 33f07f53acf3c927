/*
 * Gives typed access to an entity keyed by a single Guid field, on top of EHRDataObject. Callers
 * get objects through the GetInstance overloads, which use an Apartment when given one and
 * BaseObject otherwise. The KernelGetObject overrides return new objects of this class.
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
	public class EHR_RUS_20A5U0BDTP : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus20a5u0bdtpID = "EhrRus20a5u0bdtpID";
		#endregion

		#region Object description
		/// <summary>
		/// A human-readable caption only, separate from _Entity, which is the key actually passed
		/// to the constructor and to GetInstance.
		/// </summary>
		public const string ObjectDescription = "Цитологическое исследование ()";
		public const string _Entity = "EHR.EHR_RUS_20A5U0BDTP";
		#endregion

		#region Constructors
		public EHR_RUS_20A5U0BDTP() : base(_Entity)
		{
		}

		protected EHR_RUS_20A5U0BDTP(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_20A5U0BDTP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_20A5U0BDTP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Hands the description, apartment and key on unchanged, and the base constructor
			// decides how they are used.
			return new EHR_RUS_20A5U0BDTP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_20A5U0BDTP(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus20a5u0bdtpID
		{
			// Looks the field up on every read instead of caching it, so it always returns
			// whatever Fields holds under that name.
			get { return (GuidField)Fields[aEhrRus20a5u0bdtpID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_20A5U0BDTP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_20A5U0BDTP)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_20A5U0BDTP)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_20A5U0BDTP GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_20A5U0BDTP)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_20A5U0BDTP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus20a5u0bdtpID = new StepString(aEhrRus20a5u0bdtpID);
		#endregion
	}
}

/*
 * Declares a serializable entity that carries only a GUID key, together with the constructors and
 * static lookups shared by the other entity classes shown here. The public constructor ties a new
 * object to _Entity. Existing objects are fetched with GetInstance, which routes to BaseObject or
 * to a supplied Apartment. The KernelGetObject overrides return fresh objects of this class to the
 * base.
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
	public class EHR_RUS_5F0E6TPT6S : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus5f0e6tpt6sID = "EhrRus5f0e6tpt6sID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Объект из БД";
		public const string _Entity = "EHR.EHR_RUS_5F0E6TPT6S";
		#endregion

		#region Constructors
		public EHR_RUS_5F0E6TPT6S() : base(_Entity)
		{
		}

		protected EHR_RUS_5F0E6TPT6S(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5F0E6TPT6S(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This constructor has the (SerializationInfo, StreamingContext) signature that .NET
		/// serialization calls. All restoring is left to the base.
		/// </summary>
		protected EHR_RUS_5F0E6TPT6S(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_5F0E6TPT6S(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_5F0E6TPT6S(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5f0e6tpt6sID
		{
			get { return (GuidField)Fields[aEhrRus5f0e6tpt6sID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_5F0E6TPT6S GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5F0E6TPT6S)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5F0E6TPT6S)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_5F0E6TPT6S GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5F0E6TPT6S)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5F0E6TPT6S)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// An expression-side handle on the key attribute. It is built once when the type
		/// initializes and shared by all callers.
		/// </summary>
		public static readonly StepString siaEhrRus5f0e6tpt6sID = new StepString(aEhrRus5f0e6tpt6sID);
		#endregion
	}
}

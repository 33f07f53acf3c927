/*
 * Represents the EHR.EHR_RUS_BR18NJES9S entity as an EHRDataObject with only a Guid key attribute.
 * The key is available as a typed GuidField and as a StepString. Objects come from the public
 * constructor, from GetInstance, or from the base class through the KernelGetObject overrides.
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
	public class EHR_RUS_BR18NJES9S : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBr18njes9sID = "EhrRusBr18njes9sID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_BR18NJES9S";
		public const string _Entity = "EHR.EHR_RUS_BR18NJES9S";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the new object to _Entity.
		/// </summary>
		public EHR_RUS_BR18NJES9S() : base(_Entity)
		{
		}

		protected EHR_RUS_BR18NJES9S(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BR18NJES9S(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_BR18NJES9S(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_BR18NJES9S(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current DataName on, so a copy keeps the data name of its source rather than
		/// reverting to _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_BR18NJES9S(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusBr18njes9sID
		{
			// A differently typed field under this name makes the cast throw.
			get { return (GuidField)Fields[aEhrRusBr18njes9sID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_BR18NJES9S GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BR18NJES9S)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BR18NJES9S)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_BR18NJES9S GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A supplied apartment resolves the key, otherwise BaseObject does. A bool argument
			// picks the other overload.
			return apartment == null ? (EHR_RUS_BR18NJES9S)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BR18NJES9S)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusBr18njes9sID = new StepString(aEhrRusBr18njes9sID);
		#endregion
	}
}

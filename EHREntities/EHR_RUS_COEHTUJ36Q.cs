/*
 * Holds a persisted entity type, keyed by _Entity, that declares only a GUID identifier attribute
 * stored in the inherited Fields collection. There are two GetInstance overloads: one takes an
 * isNew flag and one takes a primary key. Each picks the shared BaseObject store or a given
 * Apartment and casts what comes back to this type. The base class reaches the protected
 * constructors through the KernelGetObject overrides.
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
	public class EHR_RUS_COEHTUJ36Q : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCoehtuj36qID = "EhrRusCoehtuj36qID";
		#endregion

		#region Object description
		/// <summary>
		/// Display label, kept separate from the _Entity key. No member of this class reads it, so
		/// editing it leaves lookups by _Entity unchanged.
		/// </summary>
		public const string ObjectDescription = "Форма оказания ТБ МП";
		public const string _Entity = "EHR.EHR_RUS_COEHTUJ36Q";
		#endregion

		#region Constructors
		public EHR_RUS_COEHTUJ36Q() : base(_Entity)
		{
		}

		protected EHR_RUS_COEHTUJ36Q(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_COEHTUJ36Q(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_COEHTUJ36Q(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_COEHTUJ36Q(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_COEHTUJ36Q(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCoehtuj36qID
		{
			get { return (GuidField)Fields[aEhrRusCoehtuj36qID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_COEHTUJ36Q GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The isNew flag, true by default, is passed unchanged to whichever store is chosen.
			// Only a null apartment sends the call to BaseObject.
			return apartment == null ? (EHR_RUS_COEHTUJ36Q)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_COEHTUJ36Q)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_COEHTUJ36Q GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_COEHTUJ36Q)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_COEHTUJ36Q)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCoehtuj36qID = new StepString(aEhrRusCoehtuj36qID);
		#endregion
	}
}

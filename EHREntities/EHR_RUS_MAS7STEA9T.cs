/*
 * Record type with a Guid key, an integer IdEHR and a string NameEHR, read by name from the
 * inherited Fields collection. Static GetInstance overloads return a new or stored instance
 * through the given Apartment, or through BaseObject when none is given. The KernelGetObject
 * overrides let the base type construct objects of this class.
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
	public class EHR_RUS_MAS7STEA9T : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMas7stea9tID = "EhrRusMas7stea9tID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription is a display label only; _Entity is the key that every GetInstance
		/// call and the public constructor pass on.
		/// </summary>
		public const string ObjectDescription = "Влияние факта необходимости использования оборудования на сроки мероприятий по диагностике (лечению) при злокачественных новообразованиях";
		public const string _Entity = "EHR.EHR_RUS_MAS7STEA9T";
		#endregion

		#region Constructors
		public EHR_RUS_MAS7STEA9T() : base(_Entity)
		{
		}

		protected EHR_RUS_MAS7STEA9T(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MAS7STEA9T(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MAS7STEA9T(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MAS7STEA9T(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MAS7STEA9T(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusMas7stea9tID
		{
			get { return (GuidField)Fields[aEhrRusMas7stea9tID]; }
		}

		public IntField IdEHR
		{
			// IdEHR is an IntField here, so code that reads it as a string field gets an
			// InvalidCastException.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_MAS7STEA9T GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MAS7STEA9T)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MAS7STEA9T)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_MAS7STEA9T GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is typed as object, so a boxed bool would land here and be treated as a key
			// rather than a new-object flag.
			return apartment == null ? (EHR_RUS_MAS7STEA9T)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MAS7STEA9T)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusMas7stea9tID = new StepString(aEhrRusMas7stea9tID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

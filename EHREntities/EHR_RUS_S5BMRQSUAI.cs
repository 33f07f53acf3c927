/*
 * Maps the persisted entity "EHR.EHR_RUS_S5BMRQSUAI" onto a typed object with two Guid attributes:
 * its own key and EhrRusID. Callers get instances from the static GetInstance overloads, which
 * pass the entity name to BaseObject or to an Apartment. The KernelGetObject overrides give the
 * base class a way to build objects of this exact class. Each attribute is reached through the
 * inherited Fields collection, keyed by the name constants.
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
	public class EHR_RUS_S5BMRQSUAI : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// These constants are the keys into Fields and the source strings of the StepString
		/// declarations below, so one rename moves both the property lookup and the expression
		/// name.
		/// </summary>
		public const string aEhrRusS5bmrqsuaiID = "EhrRusS5bmrqsuaiID";
		public const string aEhrRusID = "EhrRusID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_S5BMRQSUAI";
		/// <summary>
		/// This name goes to the base constructor and to every GetInstance call. The casts in those
		/// methods depend on it naming this class's entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_S5BMRQSUAI";
		#endregion

		#region Constructors
		public EHR_RUS_S5BMRQSUAI() : base(_Entity)
		{
		}

		protected EHR_RUS_S5BMRQSUAI(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_S5BMRQSUAI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] pattern. It hands SerializationInfo
		/// straight to the base.
		/// </summary>
		protected EHR_RUS_S5BMRQSUAI(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a new EHR_RUS_S5BMRQSUAI built from the same description, apartment and key,
			// so objects made through this hook have this type.
			return new EHR_RUS_S5BMRQSUAI(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_S5BMRQSUAI(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusS5bmrqsuaiID
		{
			get { return (GuidField)Fields[aEhrRusS5bmrqsuaiID]; }
		}

		public GuidField EhrRusID
		{
			get { return (GuidField)Fields[aEhrRusID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_S5BMRQSUAI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the lookup to the static BaseObject.GetInstance, otherwise to
			// that apartment. A call with no arguments binds to this overload with isNew true. The
			// cast throws InvalidCastException if the returned object is another type.
			return apartment == null ? (EHR_RUS_S5BMRQSUAI)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_S5BMRQSUAI)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_S5BMRQSUAI GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_S5BMRQSUAI)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_S5BMRQSUAI)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusS5bmrqsuaiID = new StepString(aEhrRusS5bmrqsuaiID);
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		#endregion
	}
}

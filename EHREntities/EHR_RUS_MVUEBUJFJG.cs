/*
 * Typed wrapper for the EHR.EHR_RUS_MVUEBUJFJG entity: a GUID key and a string NameEHR, both
 * stored in the inherited Fields collection. Getters look fields up by the constants declared at
 * the top. The static GetInstance overloads get objects from an Apartment when one is given and
 * from BaseObject otherwise, then cast them to this class.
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
	public class EHR_RUS_MVUEBUJFJG : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMvuebujfjgID = "EhrRusMvuebujfjgID";
		/// <summary>
		/// Used both as the Fields key in the NameEHR getter and as the text of siaNameEHR.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_MVUEBUJFJG";
		public const string _Entity = "EHR.EHR_RUS_MVUEBUJFJG";
		#endregion

		#region Constructors
		public EHR_RUS_MVUEBUJFJG() : base(_Entity)
		{
		}

		protected EHR_RUS_MVUEBUJFJG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MVUEBUJFJG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MVUEBUJFJG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MVUEBUJFJG(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a fresh instance carrying the current DataName rather than _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MVUEBUJFJG(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusMvuebujfjgID
		{
			get { return (GuidField)Fields[aEhrRusMvuebujfjgID]; }
		}

		/// <summary>
		/// A StringField; the getter's cast must match the field type stored under "NameEHR".
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_MVUEBUJFJG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MVUEBUJFJG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MVUEBUJFJG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by key, with the same apartment-or-BaseObject choice as the overload above. The
		/// cast throws if the factory returns another type.
		/// </summary>
		public static EHR_RUS_MVUEBUJFJG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MVUEBUJFJG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MVUEBUJFJG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static readonly, so these are built once at type initialisation and shared.
		/// </summary>
		public static readonly StepString siaEhrRusMvuebujfjgID = new StepString(aEhrRusMvuebujfjgID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

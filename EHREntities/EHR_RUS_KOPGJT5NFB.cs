/*
 * Models the entity named by _Entity as an EHRDataObject with a Guid key field and a string field,
 * both stored in the inherited Fields collection under their attribute-name constants. The static
 * GetInstance overloads obtain a new or keyed instance from the given Apartment or, when apartment
 * is null, from BaseObject and cast it to this class, and the KernelGetObject overrides build
 * further objects of this type.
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
	public class EHR_RUS_KOPGJT5NFB : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// These names key the Fields lookups and also build the two StepStrings at the end.
		/// </summary>
		public const string aEhrRusKopgjt5nfbID = "EhrRusKopgjt5nfbID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Кровные родственники";
		public const string _Entity = "EHR.EHR_RUS_KOPGJT5NFB";
		#endregion

		#region Constructors
		public EHR_RUS_KOPGJT5NFB() : base(_Entity)
		{
		}

		protected EHR_RUS_KOPGJT5NFB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_KOPGJT5NFB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Passes the serialization data to the base; this class adds no state.
		/// </summary>
		protected EHR_RUS_KOPGJT5NFB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_KOPGJT5NFB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_KOPGJT5NFB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusKopgjt5nfbID
		{
			get { return (GuidField)Fields[aEhrRusKopgjt5nfbID]; }
		}

		/// <summary>
		/// Returns the StringField itself rather than its text, so callers read or set the value
		/// through that object.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_KOPGJT5NFB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KOPGJT5NFB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_KOPGJT5NFB)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument picks the isNew overload instead, so a key must be typed as object to
		/// reach this lookup.
		/// </summary>
		public static EHR_RUS_KOPGJT5NFB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KOPGJT5NFB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_KOPGJT5NFB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once when the type is initialized and shared by every instance.
		/// </summary>
		public static readonly StepString siaEhrRusKopgjt5nfbID = new StepString(aEhrRusKopgjt5nfbID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

/*
 * Wraps an entity record with a Guid key and a string NameEHR, both kept in the inherited Fields
 * collection under their name constants. The static GetInstance overloads obtain instances through
 * a given apartment or through BaseObject. The KernelGetObject overrides keep base-driven creation
 * on this class. NameEHR and its step sit in a separate region with global:: qualified type names,
 * yet they work the same way as the key members.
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
	public class EHR_RUS_IQHQ6A47SL : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusIqhq6a47slID = "EhrRusIqhq6a47slID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_IQHQ6A47SL";
		public const string _Entity = "EHR.EHR_RUS_IQHQ6A47SL";
		#endregion

		#region Constructors
		public EHR_RUS_IQHQ6A47SL() : base(_Entity)
		{
		}

		protected EHR_RUS_IQHQ6A47SL(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_IQHQ6A47SL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_IQHQ6A47SL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_IQHQ6A47SL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_IQHQ6A47SL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusIqhq6a47slID
		{
			get { return (GuidField)Fields[aEhrRusIqhq6a47slID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_IQHQ6A47SL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_IQHQ6A47SL)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_IQHQ6A47SL)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_IQHQ6A47SL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_IQHQ6A47SL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_IQHQ6A47SL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusIqhq6a47slID = new StepString(aEhrRusIqhq6a47slID);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Kept beside its property and step. The global:: prefix resolves these types from the
		/// root namespace, so a same-named type in EHR.Entities cannot shadow them.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		public global::PriteTra.Common.Fields.StringField NameEHR
		{
			// Same lookup and cast as the key property; a field of another type under NameEHR
			// throws InvalidCastException.
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNameEHR]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNameEHR = new global::PriteTra.Expression.StepString(aNameEHR);
		#endregion
	}
}

/*
 * Maps the entity "EHR.EHR_RUS_SIHG35B0GC" onto a typed object with a Guid key, a string NameEHR
 * and a link to an EHR_RUS_REF_BOOKS object. The key and name are exposed as field objects from
 * the inherited Fields collection. The link is read and written through its field's Value.
 * Instances come from GetInstance through BaseObject or an Apartment.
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
	public class EHR_RUS_SIHG35B0GC : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusSihg35b0gcID = "EhrRusSihg35b0gcID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// The link's name constant. The property reads and writes Fields[...].Value instead of
		/// returning the field.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		/// <summary>
		/// A readable label only. Lookups go by _Entity.
		/// </summary>
		public const string ObjectDescription = "Обертка на поле по содержимому";
		public const string _Entity = "EHR.EHR_RUS_SIHG35B0GC";
		#endregion

		#region Constructors
		public EHR_RUS_SIHG35B0GC() : base(_Entity)
		{
		}

		protected EHR_RUS_SIHG35B0GC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_SIHG35B0GC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_SIHG35B0GC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a new EHR_RUS_SIHG35B0GC for the given description, apartment and key. This
			// keeps the GetInstance casts valid.
			return new EHR_RUS_SIHG35B0GC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_SIHG35B0GC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusSihg35b0gcID
		{
			get { return (GuidField)Fields[aEhrRusSihg35b0gcID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// An empty link gives null. A Value of another type makes the cast throw
			// InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Puts the object into the field's Value as given. Assigning null is not blocked here.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_SIHG35B0GC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SIHG35B0GC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SIHG35B0GC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_SIHG35B0GC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is passed as object. A bool would bind to the isNew overload instead.
			return apartment == null ? (EHR_RUS_SIHG35B0GC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SIHG35B0GC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusSihg35b0gcID = new StepString(aEhrRusSihg35b0gcID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Uses the same constant as the link property, so expressions on the link match it.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}

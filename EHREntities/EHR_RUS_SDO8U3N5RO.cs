/*
 * Maps the entity "EHR.EHR_RUS_SDO8U3N5RO" onto a typed object with a Guid key, string CodeEHR and
 * NameEHR, and a link to an EHR_RUS_REF_BOOKS object. Plain attributes come back as field objects
 * from the inherited Fields collection. The link is read and written through its field's Value. A
 * separate region adds a SOURCE string attribute with its own name constant, property and
 * StepString. Instances come from GetInstance through BaseObject or an Apartment.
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
	public class EHR_RUS_SDO8U3N5RO : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusSdo8u3n5roID = "EhrRusSdo8u3n5roID";
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// The p prefix marks the link attribute. Its property converts Fields[...].Value, not the
		/// field.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		/// <summary>
		/// A readable label only. The lookups use _Entity.
		/// </summary>
		public const string ObjectDescription = "Ссылка \"EHR-RUS: Правовые основания предоставления льгот (OID = 1.2.643.5.1.13.2.1.1.746)\"";
		public const string _Entity = "EHR.EHR_RUS_SDO8U3N5RO";
		#endregion

		#region Constructors
		public EHR_RUS_SDO8U3N5RO() : base(_Entity)
		{
		}

		protected EHR_RUS_SDO8U3N5RO(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_SDO8U3N5RO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_SDO8U3N5RO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Creates this class from the base's description, apartment and key, so lookups of
			// this entity return an EHR_RUS_SDO8U3N5RO.
			return new EHR_RUS_SDO8U3N5RO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_SDO8U3N5RO(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusSdo8u3n5roID
		{
			get { return (GuidField)Fields[aEhrRusSdo8u3n5roID]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// A null Value gives null. A Value of another type throws InvalidCastException from
			// the cast.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Assigns straight into the field's Value. Nothing here checks the object's apartment
			// or state.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_SDO8U3N5RO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SDO8U3N5RO)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SDO8U3N5RO)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_SDO8U3N5RO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key reaches the lookup as object. Casting the result fails if the lookup returns
			// another type.
			return apartment == null ? (EHR_RUS_SDO8U3N5RO)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SDO8U3N5RO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusSdo8u3n5roID = new StepString(aEhrRusSdo8u3n5roID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// SOURCE is declared outside the Attributes names region. It still works like the others:
		/// name constant, field property and StepString.
		/// </summary>
		public const string aSOURCE = "SOURCE";
		public global::PriteTra.Common.Fields.StringField SOURCE
		{
			// The global:: prefix names the same StringField type as the short form used above.
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSOURCE]; }
		}
		/// <summary>
		/// Built from aSOURCE, so expressions on SOURCE use the same key as the property.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaSOURCE = new global::PriteTra.Expression.StepString(aSOURCE);
		#endregion
	}
}

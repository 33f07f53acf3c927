/*
 * Defines a data-object class over EHRDataObject with a Guid key, a string attribute and a link to
 * an EHR_RUS_REF_BOOKS object. The key and the string are exposed as field objects taken from the
 * inherited Fields collection by name. The link is exposed as a read-write property that goes
 * through the field's Value. Instances come from the static GetInstance overloads, through a
 * passed Apartment or BaseObject, and the KernelGetObject overrides let the base create this exact
 * class.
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
	public class EHR_RUS_H2DH39E5TM : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusH2dh39e5tmID = "EhrRusH2dh39e5tmID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Unlike the other two names, this one backs a property that reads and writes the field's
		/// Value instead of returning the field object.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Вид шва (подтерзание /ушивание) на матке по справочнику ЕЭПЗ";
		/// <summary>
		/// This string is the entity name given to the base constructor and to both GetInstance
		/// lookups.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_H2DH39E5TM";
		#endregion

		#region Constructors
		public EHR_RUS_H2DH39E5TM() : base(_Entity)
		{
		}

		protected EHR_RUS_H2DH39E5TM(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_H2DH39E5TM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_H2DH39E5TM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Handing back a new object of this class, with the arguments passed through, keeps
		/// base-created objects typed as EHR_RUS_H2DH39E5TM.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_H2DH39E5TM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_H2DH39E5TM(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusH2dh39e5tmID
		{
			get { return (GuidField)Fields[aEhrRusH2dh39e5tmID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// Setting this property writes into the same field that the getter reads, so the link is
		/// stored in Fields like the other attributes.
		/// </summary>
		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// A null Value casts to null, so an unset link reads as null. A value of another class
			// throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_H2DH39E5TM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments binds here with isNew true. A bool argument never
			// reaches the key overload.
			return apartment == null ? (EHR_RUS_H2DH39E5TM)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_H2DH39E5TM)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_H2DH39E5TM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_H2DH39E5TM)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_H2DH39E5TM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusH2dh39e5tmID = new StepString(aEhrRusH2dh39e5tmID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// The StepString for the link is built from the same constant as the property, so both
		/// refer to one attribute name.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}

/*
 * Defines a data-object class over EHRDataObject with a Guid key, an integer, a string and a link
 * to an EHR_RUS_REF_BOOKS object, plus four more string attributes in a separate region. Each
 * plain attribute is returned as a field object fetched by name from the inherited Fields
 * collection. The link instead reads and writes that field's Value. Instances come from the static
 * GetInstance overloads, through a supplied Apartment or BaseObject, and the KernelGetObject
 * overrides let the base build this exact class. Every attribute has a name constant and a
 * StepString built from it.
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
	public class EHR_RUS_H6K2RK7817 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusH6k2rk7817ID = "EhrRusH6k2rk7817ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Unlike the a-prefixed names, this one backs a property that exchanges the field's Value
		/// instead of returning the field object.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Информация ЭМД РФ ОБ УМЕРШЕМ: занятость";
		/// <summary>
		/// This entity name is given to the base constructor and to both GetInstance lookups, which
		/// keeps creation and lookup tied to one entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_H6K2RK7817";
		#endregion

		#region Constructors
		public EHR_RUS_H6K2RK7817() : base(_Entity)
		{
		}

		protected EHR_RUS_H6K2RK7817(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_H6K2RK7817(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_H6K2RK7817(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning this class here keeps objects the base creates typed as EHR_RUS_H6K2RK7817.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_H6K2RK7817(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_H6K2RK7817(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusH6k2rk7817ID
		{
			get { return (GuidField)Fields[aEhrRusH6k2rk7817ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// The getter and setter share one field, so a value assigned here is stored in Fields with
		/// the other attributes.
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
		public static EHR_RUS_H6K2RK7817 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments binds here with isNew true, because the key overload
			// has no default for primaryKey.
			return apartment == null ? (EHR_RUS_H6K2RK7817)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_H6K2RK7817)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_H6K2RK7817 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_H6K2RK7817)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_H6K2RK7817)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusH6k2rk7817ID = new StepString(aEhrRusH6k2rk7817ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// Each of the four attributes in this region follows the same pattern of a name constant,
		/// a StringField accessor keyed by it, and a StepString built from it. All three must use
		/// the same constant to stay in step.
		/// </summary>
		public const string aF_106_u = "F_106_u";
		/// <summary>
		/// The global:: qualified names refer to the same StringField and StepString types that the
		/// using directives bring in, so these accessors behave like those above.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField F_106_u
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aF_106_u]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaF_106_u = new global::PriteTra.Expression.StepString(aF_106_u);

		/// <summary>
		/// This constant keys both the accessor and the StepString below it. Renaming the string
		/// changes which stored attribute both reach.
		/// </summary>
		public const string aNAME_F_106_u = "NAME_F_106_u";
		public global::PriteTra.Common.Fields.StringField NAME_F_106_u
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNAME_F_106_u]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNAME_F_106_u = new global::PriteTra.Expression.StepString(aNAME_F_106_u);

		public const string aF_106_2_u = "F_106_2_u";
		public global::PriteTra.Common.Fields.StringField F_106_2_u
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aF_106_2_u]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaF_106_2_u = new global::PriteTra.Expression.StepString(aF_106_2_u);

		/// <summary>
		/// As with the other const names, callers compiled against this value keep the old string
		/// until they are rebuilt.
		/// </summary>
		public const string aNAME_F_106_2_u = "NAME_F_106_2_u";
		public global::PriteTra.Common.Fields.StringField NAME_F_106_2_u
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNAME_F_106_2_u]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNAME_F_106_2_u = new global::PriteTra.Expression.StepString(aNAME_F_106_2_u);
		#endregion
	}
}

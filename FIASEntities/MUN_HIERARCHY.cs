/*
 * Gives a typed view of one record in the municipal hierarchy entity. Properties pull fields from
 * the inherited Fields collection by the attribute-name constants and cast them. The static
 * GetInstance methods obtain new or keyed instances through the framework or a supplied Apartment.
 * The record holds OBJECTID and PARENTOBJID as long fields, with OKTMO and PATH as text. The
 * StepString fields mirror the attribute names, with ID as the key.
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

namespace FIAS.Entities
{
	[Serializable]
	public class MUN_HIERARCHY : VCLibDataObject
	{
		#region Attributes names
		public const string aID = "ID";
		public const string aOBJECTID = "OBJECTID";
		public const string aPARENTOBJID = "PARENTOBJID";
		public const string aOKTMO = "OKTMO";
		public const string aUPDATEDATE = "UPDATEDATE";
		public const string aSTARTDATE = "STARTDATE";
		public const string aENDDATE = "ENDDATE";
		public const string aISACTIVE = "ISACTIVE";
		public const string aPATH = "PATH";
		#endregion

		#region Object description
		public const string ObjectDescription = "Иерархия в муниципальном делении ГАР";
		public const string _Entity = "FIAS.MUN_HIERARCHY";
		#endregion

		#region Constructors
		public MUN_HIERARCHY() : base(_Entity)
		{
		}

		protected MUN_HIERARCHY(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the keyed KernelGetObject override; it passes the description, Apartment and
		/// primary key straight to the base.
		/// </summary>
		protected MUN_HIERARCHY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MUN_HIERARCHY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides construct MUN_HIERARCHY, so objects made through them can be cast back in
		/// GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MUN_HIERARCHY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MUN_HIERARCHY(DataName);
		}
		#endregion

		#region Fields
		public LongField ID
		{
			get { return (LongField)Fields[aID]; }
		}

		public LongField OBJECTID
		{
			get { return (LongField)Fields[aOBJECTID]; }
		}

		/// <summary>
		/// PARENTOBJID has the same LongField type as OBJECTID and ID, so values can be compared
		/// across them without conversion.
		/// </summary>
		public LongField PARENTOBJID
		{
			get { return (LongField)Fields[aPARENTOBJID]; }
		}

		public StringField OKTMO
		{
			get { return (StringField)Fields[aOKTMO]; }
		}

		public DateTimeField UPDATEDATE
		{
			get { return (DateTimeField)Fields[aUPDATEDATE]; }
		}

		public DateTimeField STARTDATE
		{
			get { return (DateTimeField)Fields[aSTARTDATE]; }
		}

		public DateTimeField ENDDATE
		{
			get { return (DateTimeField)Fields[aENDDATE]; }
		}

		/// <summary>
		/// ISACTIVE is an IntField in this entity, not a BoolField as in the type tables, so
		/// callers read it as a number.
		/// </summary>
		public IntField ISACTIVE
		{
			get { return (IntField)Fields[aISACTIVE]; }
		}

		public StringField PATH
		{
			get { return (StringField)Fields[aPATH]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static MUN_HIERARCHY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MUN_HIERARCHY)BaseObject.GetInstance(_Entity, isNew) : (MUN_HIERARCHY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key; a null Apartment sends the call to the static
		/// BaseObject.GetInstance, and the result is cast to MUN_HIERARCHY.
		/// </summary>
		public static MUN_HIERARCHY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MUN_HIERARCHY)BaseObject.GetInstance(_Entity, primaryKey) : (MUN_HIERARCHY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// ObjectPropertyKey marks the ID step as the key.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaID = new StepString(aID);
		public static readonly StepString siaOBJECTID = new StepString(aOBJECTID);
		public static readonly StepString siaPARENTOBJID = new StepString(aPARENTOBJID);
		public static readonly StepString siaOKTMO = new StepString(aOKTMO);
		public static readonly StepString siaUPDATEDATE = new StepString(aUPDATEDATE);
		public static readonly StepString siaSTARTDATE = new StepString(aSTARTDATE);
		public static readonly StepString siaENDDATE = new StepString(aENDDATE);
		public static readonly StepString siaISACTIVE = new StepString(aISACTIVE);
		public static readonly StepString siaPATH = new StepString(aPATH);
		#endregion
	}
}

/*
 * Gives typed access to one house-type record. Each property reads its field from the inherited
 * Fields collection under the matching attribute-name constant and casts it to that field's type.
 * Instances come from the static GetInstance methods, which go to the framework or to the
 * Apartment passed in. The StepString fields repeat the attribute names, with the ID step marked
 * as the key.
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
	public class HOUSE_TYPES : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// These constants are the keys for both the Fields lookups and the StepString fields
		/// below, so each one must match an attribute of the entity exactly as written.
		/// </summary>
		public const string aID = "ID";
		public const string aNAME = "NAME";
		public const string aSHORTNAME = "SHORTNAME";
		public const string aDESC = "DESC";
		public const string aISACTIVE = "ISACTIVE";
		public const string aUPDATEDATE = "UPDATEDATE";
		public const string aSTARTDATE = "STARTDATE";
		public const string aENDDATE = "ENDDATE";
		#endregion

		#region Object description
		public const string ObjectDescription = "Типы домов ГАР";
		public const string _Entity = "FIAS.HOUSE_TYPES";
		#endregion

		#region Constructors
		public HOUSE_TYPES() : base(_Entity)
		{
		}

		/// <summary>
		/// KernelGetObject() uses this constructor so the new object keeps this object's DataName
		/// instead of falling back to _Entity.
		/// </summary>
		protected HOUSE_TYPES(string DataName) : base(DataName)
		{
		}

		protected HOUSE_TYPES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HOUSE_TYPES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides build HOUSE_TYPES, so objects created through them carry the typed
		/// properties and survive the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HOUSE_TYPES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HOUSE_TYPES(DataName);
		}
		#endregion

		#region Fields
		public LongField ID
		{
			get { return (LongField)Fields[aID]; }
		}

		public StringField NAME
		{
			get { return (StringField)Fields[aNAME]; }
		}

		public StringField SHORTNAME
		{
			get { return (StringField)Fields[aSHORTNAME]; }
		}

		public StringField DESC
		{
			get { return (StringField)Fields[aDESC]; }
		}

		/// <summary>
		/// ISACTIVE is a BoolField here; MUN_HIERARCHY reads its ISACTIVE as an IntField.
		/// </summary>
		public BoolField ISACTIVE
		{
			get { return (BoolField)Fields[aISACTIVE]; }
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
		#endregion

		#region Static object instances retrieving methods
		public static HOUSE_TYPES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true; the cast throws InvalidCastException if the instance
			// returned for _Entity is not a HOUSE_TYPES.
			return apartment == null ? (HOUSE_TYPES)BaseObject.GetInstance(_Entity, isNew) : (HOUSE_TYPES)apartment.GetInstance(_Entity, isNew);
		}

		public static HOUSE_TYPES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HOUSE_TYPES)BaseObject.GetInstance(_Entity, primaryKey) : (HOUSE_TYPES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Only the ID step carries ObjectPropertyKey; the other steps are plain attribute names.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaID = new StepString(aID);
		public static readonly StepString siaNAME = new StepString(aNAME);
		public static readonly StepString siaSHORTNAME = new StepString(aSHORTNAME);
		public static readonly StepString siaDESC = new StepString(aDESC);
		public static readonly StepString siaISACTIVE = new StepString(aISACTIVE);
		public static readonly StepString siaUPDATEDATE = new StepString(aUPDATEDATE);
		public static readonly StepString siaSTARTDATE = new StepString(aSTARTDATE);
		public static readonly StepString siaENDDATE = new StepString(aENDDATE);
		#endregion
	}
}

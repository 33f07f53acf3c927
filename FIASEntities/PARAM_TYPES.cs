/*
 * Gives typed access to one parameter-type record. Properties read their fields from the inherited
 * Fields collection by the attribute-name constants and cast them, and CODE and DESC are held as
 * text next to NAME. The static GetInstance methods create or load instances through the framework
 * or through a given Apartment. The StepString fields carry the same names, with the ID step
 * marked as the key.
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
	public class PARAM_TYPES : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// The constants are the only link between the properties, the StepString fields and the
		/// stored attributes, so each one must match its attribute as written.
		/// </summary>
		public const string aID = "ID";
		public const string aNAME = "NAME";
		public const string aCODE = "CODE";
		public const string aDESC = "DESC";
		public const string aUPDATEDATE = "UPDATEDATE";
		public const string aSTARTDATE = "STARTDATE";
		public const string aENDDATE = "ENDDATE";
		public const string aISACTIVE = "ISACTIVE";
		#endregion

		#region Object description
		public const string ObjectDescription = "Типы параметров ГАР";
		public const string _Entity = "FIAS.PARAM_TYPES";
		#endregion

		#region Constructors
		public PARAM_TYPES() : base(_Entity)
		{
		}

		/// <summary>
		/// KernelGetObject() calls this constructor with the current DataName, so the new object
		/// keeps that name instead of _Entity.
		/// </summary>
		protected PARAM_TYPES(string DataName) : base(DataName)
		{
		}

		protected PARAM_TYPES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PARAM_TYPES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds PARAM_TYPES rather than the base type, so objects created here expose the typed
		/// properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PARAM_TYPES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PARAM_TYPES(DataName);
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

		/// <summary>
		/// CODE is a StringField, separate from the LongField ID.
		/// </summary>
		public StringField CODE
		{
			get { return (StringField)Fields[aCODE]; }
		}

		public StringField DESC
		{
			get { return (StringField)Fields[aDESC]; }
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

		public BoolField ISACTIVE
		{
			get { return (BoolField)Fields[aISACTIVE]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static PARAM_TYPES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true; without an Apartment the static BaseObject.GetInstance is
			// used, and the cast throws if another type comes back.
			return apartment == null ? (PARAM_TYPES)BaseObject.GetInstance(_Entity, isNew) : (PARAM_TYPES)apartment.GetInstance(_Entity, isNew);
		}

		public static PARAM_TYPES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PARAM_TYPES)BaseObject.GetInstance(_Entity, primaryKey) : (PARAM_TYPES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Marks the ID step as the key.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaID = new StepString(aID);
		public static readonly StepString siaNAME = new StepString(aNAME);
		public static readonly StepString siaCODE = new StepString(aCODE);
		public static readonly StepString siaDESC = new StepString(aDESC);
		public static readonly StepString siaUPDATEDATE = new StepString(aUPDATEDATE);
		public static readonly StepString siaSTARTDATE = new StepString(aSTARTDATE);
		public static readonly StepString siaENDDATE = new StepString(aENDDATE);
		public static readonly StepString siaISACTIVE = new StepString(aISACTIVE);
		#endregion
	}
}

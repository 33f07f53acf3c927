/*
 * Maps the FIAS.ADDR_OBJ_PARAMS entity onto VCLibDataObject. String constants name its attributes,
 * and each typed property reads and casts the entry stored under its name in the inherited Fields
 * collection. The static GetInstance methods create or load instances, either through BaseObject
 * or through a given Apartment. The KernelGetObject overrides let the base build objects of this
 * exact class, and the StepString fields wrap the same attribute names.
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
	public class ADDR_OBJ_PARAMS : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each name is the key that its property and its StepString use. Because these are const,
		/// the values are copied into calling assemblies at compile time, so changing one means
		/// rebuilding every assembly that uses it.
		/// </summary>
		public const string aID = "ID";
		public const string aOBJECTID = "OBJECTID";
		public const string aTYPEID = "TYPEID";
		public const string aVALUE = "VALUE";
		public const string aUPDATEDATE = "UPDATEDATE";
		public const string aSTARTDATE = "STARTDATE";
		public const string aENDDATE = "ENDDATE";
		#endregion

		#region Object description
		public const string ObjectDescription = "Параметры адресообразующих объектов ГАР";
		public const string _Entity = "FIAS.ADDR_OBJ_PARAMS";
		#endregion

		#region Constructors
		/// <summary>
		/// Only this public constructor fixes the entity name to _Entity. The protected
		/// constructors below take a data name, a description with a key value, or serialization
		/// data, and pass them on to the base unchanged.
		/// </summary>
		public ADDR_OBJ_PARAMS() : base(_Entity)
		{
		}

		protected ADDR_OBJ_PARAMS(string DataName) : base(DataName)
		{
		}

		protected ADDR_OBJ_PARAMS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ADDR_OBJ_PARAMS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ADDR_OBJ_PARAMS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ADDR_OBJ_PARAMS(DataName);
		}
		#endregion

		#region Fields
		public LongField ID
		{
			// The explicit cast throws InvalidCastException if the base holds a field of another
			// type under this key, so the property type must match the stored field.
			get { return (LongField)Fields[aID]; }
		}

		public LongField OBJECTID
		{
			get { return (LongField)Fields[aOBJECTID]; }
		}

		public IntField TYPEID
		{
			get { return (IntField)Fields[aTYPEID]; }
		}

		public StringField VALUE
		{
			get { return (StringField)Fields[aVALUE]; }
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
		public static ADDR_OBJ_PARAMS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null Apartment the static BaseObject factory is used, otherwise the
			// apartment's own. A call with no arguments binds to this overload and asks for a new
			// object, because the other overload needs a key.
			return apartment == null ? (ADDR_OBJ_PARAMS)BaseObject.GetInstance(_Entity, isNew) : (ADDR_OBJ_PARAMS)apartment.GetInstance(_Entity, isNew);
		}

		public static ADDR_OBJ_PARAMS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ADDR_OBJ_PARAMS)BaseObject.GetInstance(_Entity, primaryKey) : (ADDR_OBJ_PARAMS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Of the step strings, only siaID carries ObjectPropertyKey; the rest just wrap their
		/// attribute names.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaID = new StepString(aID);
		public static readonly StepString siaOBJECTID = new StepString(aOBJECTID);
		public static readonly StepString siaTYPEID = new StepString(aTYPEID);
		public static readonly StepString siaVALUE = new StepString(aVALUE);
		public static readonly StepString siaUPDATEDATE = new StepString(aUPDATEDATE);
		public static readonly StepString siaSTARTDATE = new StepString(aSTARTDATE);
		public static readonly StepString siaENDDATE = new StepString(aENDDATE);
		#endregion
	}
}

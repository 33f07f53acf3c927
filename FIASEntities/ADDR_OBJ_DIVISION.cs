/*
 * Entity class for FIAS.ADDR_OBJ_DIVISION with three long attributes, ID, PARENTID and CHILDID,
 * each read as a LongField from the inherited Fields collection. The ID step is marked
 * ObjectPropertyKey. Instances come from the static GetInstance helpers, new or by key, through an
 * Apartment when one is passed.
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
	public class ADDR_OBJ_DIVISION : VCLibDataObject
	{
		#region Attributes names
		public const string aID = "ID";
		/// <summary>
		/// PARENTID and CHILDID are plain longs, not reference properties, so reading them yields
		/// numbers and no related object. Nothing here checks that they differ or that the rows
		/// they name exist.
		/// </summary>
		public const string aPARENTID = "PARENTID";
		public const string aCHILDID = "CHILDID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Операции переподчинения ГАР";
		public const string _Entity = "FIAS.ADDR_OBJ_DIVISION";
		#endregion

		#region Constructors
		public ADDR_OBJ_DIVISION() : base(_Entity)
		{
		}

		protected ADDR_OBJ_DIVISION(string DataName) : base(DataName)
		{
		}

		protected ADDR_OBJ_DIVISION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ADDR_OBJ_DIVISION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ADDR_OBJ_DIVISION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ADDR_OBJ_DIVISION(DataName);
		}
		#endregion

		#region Fields
		public LongField ID
		{
			get { return (LongField)Fields[aID]; }
		}

		public LongField PARENTID
		{
			get { return (LongField)Fields[aPARENTID]; }
		}

		public LongField CHILDID
		{
			get { return (LongField)Fields[aCHILDID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true, so GetInstance() alone asks for a new instance, and a null
		/// apartment sends the call to BaseObject.GetInstance.
		/// </summary>
		public static ADDR_OBJ_DIVISION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ADDR_OBJ_DIVISION)BaseObject.GetInstance(_Entity, isNew) : (ADDR_OBJ_DIVISION)apartment.GetInstance(_Entity, isNew);
		}

		public static ADDR_OBJ_DIVISION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ADDR_OBJ_DIVISION)BaseObject.GetInstance(_Entity, primaryKey) : (ADDR_OBJ_DIVISION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		[ObjectPropertyKey]
		public static readonly StepString siaID = new StepString(aID);
		public static readonly StepString siaPARENTID = new StepString(aPARENTID);
		public static readonly StepString siaCHILDID = new StepString(aCHILDID);
		#endregion
	}
}

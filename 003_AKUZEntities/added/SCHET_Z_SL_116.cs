/*
 * Extends SCHET_Z_SL with one string attribute, CODE_MES1, and gives it its own entity name, so
 * everything SCHET_Z_SL exposes is available here too. The constructors and factory hooks produce
 * SCHET_Z_SL_116 objects. The hiding GetInstance methods return this type directly, so callers
 * need no cast.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_Z_SL_116 : SCHET_Z_SL
	{
		#region Attributes names
		public const string aCODE_MES1 = "CODE_MES1";
		#endregion

		#region Object description
		public new const string ObjectDescription = "SCHET_Z_SL_116";
		/// <summary>
		/// Hides SCHET_Z_SL._Entity. Inside this class every use of _Entity, including
		/// base(_Entity) in the public constructor, means "AKUZ.SCHET_Z_SL_116".
		/// </summary>
		public new const string _Entity = "AKUZ.SCHET_Z_SL_116";
		#endregion

		#region Constructors
		public SCHET_Z_SL_116() : base(_Entity)
		{
		}

		protected SCHET_Z_SL_116(string DataName) : base(DataName)
		{
		}

		protected SCHET_Z_SL_116(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_Z_SL_116(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_Z_SL_116(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps this object's DataName, the same way the parent's parameterless hook does.
			return new SCHET_Z_SL_116(DataName);
		}
		#endregion

		#region Fields
		public StringField CODE_MES1
		{
			get { return (StringField)Fields[aCODE_MES1]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static new SCHET_Z_SL_116 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_Z_SL_116)BaseObject.GetInstance(_Entity, isNew) : (SCHET_Z_SL_116)apartment.GetInstance(_Entity, isNew);
		}

		public static new SCHET_Z_SL_116 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_Z_SL_116)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_Z_SL_116)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Only the new attribute gets a step here. Steps for inherited attributes are the
		/// SCHET_Z_SL statics, such as siaIDCASE.
		/// </summary>
		public static readonly StepString siaCODE_MES1 = new StepString(aCODE_MES1);
		#endregion
	}
}

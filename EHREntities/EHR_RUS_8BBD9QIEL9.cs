/*
 * Wrapper for entity EHR.EHR_RUS_8BBD9QIEL9 with a Guid key, an integer IdEHR and a string
 * FULL_NAME. FULL_NAME is declared in a separate region with fully qualified type names. Each
 * attribute is looked up in the inherited Fields collection by its name constant. GetInstance
 * chooses between an Apartment and BaseObject as the source of instances.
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
	public class EHR_RUS_8BBD9QIEL9 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus8bbd9qiel9ID = "EhrRus8bbd9qiel9ID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive label; the lookups use _Entity instead.
		/// </summary>
		public const string ObjectDescription = "Родительский объект ЭЛЕМЕНТ ШТАТНОГО РАСПИСАНИЯ";
		public const string _Entity = "EHR.EHR_RUS_8BBD9QIEL9";
		#endregion

		#region Constructors
		public EHR_RUS_8BBD9QIEL9() : base(_Entity)
		{
		}

		protected EHR_RUS_8BBD9QIEL9(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_8BBD9QIEL9(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that only forwards info and context to the base.
		/// </summary>
		protected EHR_RUS_8BBD9QIEL9(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_8BBD9QIEL9(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName so a copy stays bound to the same entity name.
			return new EHR_RUS_8BBD9QIEL9(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus8bbd9qiel9ID
		{
			get { return (GuidField)Fields[aEhrRus8bbd9qiel9ID]; }
		}

		public IntField IdEHR
		{
			// The cast throws InvalidCastException if the field under this name is not an
			// IntField.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_8BBD9QIEL9 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_8BBD9QIEL9)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_8BBD9QIEL9)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_8BBD9QIEL9 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A boxed Guid or null goes to this overload; a bool goes to the isNew one.
			return apartment == null ? (EHR_RUS_8BBD9QIEL9)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_8BBD9QIEL9)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus8bbd9qiel9ID = new StepString(aEhrRus8bbd9qiel9ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion

		#region Attributes the client forms use (2)
		public const string aFULL_NAME = "FULL_NAME";
		/// <summary>
		/// The global:: qualification names the same types the using directives import. It only
		/// stops these names from resolving against a nearer namespace or type of the same name.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField FULL_NAME
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFULL_NAME]; }
		}
		/// <summary>
		/// Built from aFULL_NAME, so the step and the accessor refer to one attribute name.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaFULL_NAME = new global::PriteTra.Expression.StepString(aFULL_NAME);
		#endregion
	}
}

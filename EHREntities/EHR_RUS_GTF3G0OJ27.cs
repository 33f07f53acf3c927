/*
 * Gives typed access to the EHR.EHR_RUS_GTF3G0OJ27 entity, whose only mapped attribute is a Guid
 * key in the base Fields collection. The static GetInstance overloads fetch new objects or objects
 * by key, optionally through an Apartment. The KernelGetObject overrides let the base build
 * objects of this class. The StepString constant wraps the key name for expressions.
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
	public class EHR_RUS_GTF3G0OJ27 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusGtf3g0oj27ID = "EhrRusGtf3g0oj27ID";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive text only; the constructors and GetInstance use _Entity, not this value.
		/// </summary>
		public const string ObjectDescription = "Обьект доступа к полю t02trt2u4jb6rd3474934w класса";
		public const string _Entity = "EHR.EHR_RUS_GTF3G0OJ27";
		#endregion

		#region Constructors
		public EHR_RUS_GTF3G0OJ27() : base(_Entity)
		{
		}

		protected EHR_RUS_GTF3G0OJ27(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Constructor for KernelGetObject(od, apartment, pkValue): the base takes care of the
		/// description, apartment and key.
		/// </summary>
		protected EHR_RUS_GTF3G0OJ27(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_GTF3G0OJ27(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_GTF3G0OJ27(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_GTF3G0OJ27(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusGtf3g0oj27ID
		{
			// The cast throws InvalidCastException if the field under the key name is of another
			// type.
			get { return (GuidField)Fields[aEhrRusGtf3g0oj27ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_GTF3G0OJ27 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to BaseObject; a given apartment handles it
			// instead.
			return apartment == null ? (EHR_RUS_GTF3G0OJ27)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_GTF3G0OJ27)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_GTF3G0OJ27 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_GTF3G0OJ27)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_GTF3G0OJ27)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusGtf3g0oj27ID = new StepString(aEhrRusGtf3g0oj27ID);
		#endregion
	}
}

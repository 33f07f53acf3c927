/*
 * Maps the entity "EHR.EHR_RUS_SI8O8ITEGC", which has only its Guid key, onto a typed object.
 * GetInstance supplies instances globally or per Apartment. The KernelGetObject overrides let the
 * base build this type.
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
	public class EHR_RUS_SI8O8ITEGC : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusSi8o8itegcID = "EhrRusSi8o8itegcID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка \"Организация, выдавшая документ\"";
		/// <summary>
		/// This name goes to the public constructor and both GetInstance calls. The casts there
		/// need it to name this class's entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_SI8O8ITEGC";
		#endregion

		#region Constructors
		public EHR_RUS_SI8O8ITEGC() : base(_Entity)
		{
		}

		/// <summary>
		/// The parameterless KernelGetObject uses this to keep the caller's DataName.
		/// </summary>
		protected EHR_RUS_SI8O8ITEGC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_SI8O8ITEGC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_SI8O8ITEGC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Forwards description, apartment and key unchanged to the new instance.
			return new EHR_RUS_SI8O8ITEGC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_SI8O8ITEGC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusSi8o8itegcID
		{
			// Returns the key field. A mismatched field type throws InvalidCastException.
			get { return (GuidField)Fields[aEhrRusSi8o8itegcID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_SI8O8ITEGC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SI8O8ITEGC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SI8O8ITEGC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_SI8O8ITEGC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Null apartment means the BaseObject lookup. Otherwise the given apartment resolves
			// the key.
			return apartment == null ? (EHR_RUS_SI8O8ITEGC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SI8O8ITEGC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusSi8o8itegcID = new StepString(aEhrRusSi8o8itegcID);
		#endregion
	}
}

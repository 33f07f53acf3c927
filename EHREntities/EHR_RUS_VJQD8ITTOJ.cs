/*
 * Defines a serializable entity on EHRDataObject that carries only a Guid attribute and a
 * descriptive ObjectDescription text. Instances come from the static GetInstance overloads. These
 * choose BaseObject or a supplied Apartment depending on whether apartment is null, then cast to
 * this class. The KernelGetObject overrides make base-driven creation produce this subclass.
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
	public class EHR_RUS_VJQD8ITTOJ : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Serves as the Fields key for EhrRusVjqd8ittojID and as the StepString text, tying both
		/// to one literal.
		/// </summary>
		public const string aEhrRusVjqd8ittojID = "EhrRusVjqd8ittojID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Форма медицинского документа, который указан в свойствах источника данных для примечательной ссылки \"FormaDokum\"";
		public const string _Entity = "EHR.EHR_RUS_VJQD8ITTOJ";
		#endregion

		#region Constructors
		public EHR_RUS_VJQD8ITTOJ() : base(_Entity)
		{
		}

		protected EHR_RUS_VJQD8ITTOJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_VJQD8ITTOJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Has the constructor shape runtime serialization uses for ISerializable types; with no
		/// instance fields declared here, all restored state lives in the base.
		/// </summary>
		protected EHR_RUS_VJQD8ITTOJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_VJQD8ITTOJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_VJQD8ITTOJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusVjqd8ittojID
		{
			get { return (GuidField)Fields[aEhrRusVjqd8ittojID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_VJQD8ITTOJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VJQD8ITTOJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_VJQD8ITTOJ)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The primaryKey overload is chosen for any argument whose static type is not bool,
		/// including a boxed bool typed as object.
		/// </summary>
		public static EHR_RUS_VJQD8ITTOJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VJQD8ITTOJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_VJQD8ITTOJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusVjqd8ittojID = new StepString(aEhrRusVjqd8ittojID);
		#endregion
	}
}

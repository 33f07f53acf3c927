/*
 * Typed wrapper over the entity "EHR.EHR_RUS_VCNVG4B5FG", which declares only a Guid identifier
 * attribute. The constructors forward to EHRDataObject, and the KernelGetObject overrides reuse
 * them to create objects of this class. The static GetInstance methods obtain instances by isNew
 * flag or primary key, from BaseObject or a supplied Apartment, and cast them to this class.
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
	public class EHR_RUS_VCNVG4B5FG : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusVcnvg4b5fgID = "EhrRusVcnvg4b5fgID";
		#endregion

		#region Object description
		/// <summary>
		/// Russian caption; unlike _Entity, it takes part in no lookup or construction here.
		/// </summary>
		public const string ObjectDescription = "Свойство для поля EhrRusVcnvg4b5fg";
		public const string _Entity = "EHR.EHR_RUS_VCNVG4B5FG";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds a new object to _Entity, the same name the GetInstance methods use.
		/// </summary>
		public EHR_RUS_VCNVG4B5FG() : base(_Entity)
		{
		}

		protected EHR_RUS_VCNVG4B5FG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_VCNVG4B5FG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_VCNVG4B5FG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a new object of this class for the given description, apartment and key.
			return new EHR_RUS_VCNVG4B5FG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_VCNVG4B5FG(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusVcnvg4b5fgID
		{
			get { return (GuidField)Fields[aEhrRusVcnvg4b5fgID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_VCNVG4B5FG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VCNVG4B5FG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_VCNVG4B5FG)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_VCNVG4B5FG GetInstance(object primaryKey, Apartment apartment = null)
		{
			// If apartment is null the global BaseObject factory is used, otherwise the
			// apartment's own lookup.
			return apartment == null ? (EHR_RUS_VCNVG4B5FG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_VCNVG4B5FG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusVcnvg4b5fgID = new StepString(aEhrRusVcnvg4b5fgID);
		#endregion
	}
}

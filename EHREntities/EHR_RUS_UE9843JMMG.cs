/*
 * Defines a minimal entity whose only data is a Guid key field in the inherited Fields collection.
 * It has the same creation path as its sibling entities: static GetInstance methods choose between
 * the BaseObject factory and an Apartment, and the KernelGetObject overrides let the base create
 * this class.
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
	public class EHR_RUS_UE9843JMMG : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The only key of this entity; the property and the StepString below both read it.
		/// </summary>
		public const string aEhrRusUe9843jmmgID = "EhrRusUe9843jmmgID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_UE9843JMMG (атрибут CDA_DOCUMENT)";
		public const string _Entity = "EHR.EHR_RUS_UE9843JMMG";
		#endregion

		#region Constructors
		public EHR_RUS_UE9843JMMG() : base(_Entity)
		{
		}

		protected EHR_RUS_UE9843JMMG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_UE9843JMMG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_UE9843JMMG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new instance of this class for the description, apartment and key supplied by
		/// the base.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_UE9843JMMG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_UE9843JMMG(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusUe9843jmmgID
		{
			// With no other fields, this GuidField is the whole data surface of the object.
			get { return (GuidField)Fields[aEhrRusUe9843jmmgID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_UE9843JMMG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Passing null, or leaving out the apartment, uses the static factory; otherwise the
			// apartment creates the object.
			return apartment == null ? (EHR_RUS_UE9843JMMG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_UE9843JMMG)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_UE9843JMMG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_UE9843JMMG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_UE9843JMMG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusUe9843jmmgID = new StepString(aEhrRusUe9843jmmgID);
		#endregion
	}
}

/*
 * Declares the entity type registered as "EHR.EHR_RUS_NK0372": an EHRDataObject subclass that adds
 * one Guid field and the factory plumbing. Callers get objects through GetInstance, asking for a
 * new or a keyed instance and optionally naming an Apartment. The base classes call back into
 * KernelGetObject to create objects of this exact class.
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
	public class EHR_RUS_NK0372 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNk0372ID = "EhrRusNk0372ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Организаторские выводы по результатам разбора случаев запущенности с онкологической патологией. Обязательно для заболеваний 63.0 - 68.9 по МКБ-10 (по справочнику EHR.EHR_RUS_NK0372) [EHR.Entities.EHR_RUS_NK0372]";
		public const string _Entity = "EHR.EHR_RUS_NK0372";
		#endregion

		#region Constructors
		public EHR_RUS_NK0372() : base(_Entity)
		{
		}

		protected EHR_RUS_NK0372(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NK0372(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NK0372(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Called with a description, an apartment and a key value. Returning this class rather
		/// than a base type keeps objects built this way compatible with the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NK0372(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NK0372(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNk0372ID
		{
			get { return (GuidField)Fields[aEhrRusNk0372ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_NK0372 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the static BaseObject lookup resolves the entity name;
			// otherwise the given apartment does. isNew defaults to true, so a bare GetInstance()
			// call asks for a new object.
			return apartment == null ? (EHR_RUS_NK0372)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NK0372)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NK0372 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NK0372)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NK0372)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNk0372ID = new StepString(aEhrRusNk0372ID);
		#endregion
	}
}

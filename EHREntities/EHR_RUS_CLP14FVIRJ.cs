/*
 * Wraps the EHR.EHR_RUS_CLP14FVIRJ entity as a typed, serializable object with only a Guid key
 * attribute. The public constructor passes _Entity to the base, and both GetInstance methods use
 * it to fetch an object through BaseObject or an Apartment. The result is then cast to this class.
 * The KernelGetObject overrides give base code new instances of this type.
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
	public class EHR_RUS_CLP14FVIRJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusClp14fvirjID = "EhrRusClp14fvirjID";
		#endregion

		#region Object description
		/// <summary>
		/// A Russian caption rather than the class name. As a const, its value is copied into the
		/// assemblies that read it when they are compiled.
		/// </summary>
		public const string ObjectDescription = "Идентификатор препарата из справочника ВЗН";
		public const string _Entity = "EHR.EHR_RUS_CLP14FVIRJ";
		#endregion

		#region Constructors
		public EHR_RUS_CLP14FVIRJ() : base(_Entity)
		{
		}

		protected EHR_RUS_CLP14FVIRJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CLP14FVIRJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CLP14FVIRJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CLP14FVIRJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CLP14FVIRJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusClp14fvirjID
		{
			get { return (GuidField)Fields[aEhrRusClp14fvirjID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CLP14FVIRJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject.GetInstance. The cast then
			// requires that the object returned for _Entity really is of this class.
			return apartment == null ? (EHR_RUS_CLP14FVIRJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CLP14FVIRJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CLP14FVIRJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CLP14FVIRJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CLP14FVIRJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusClp14fvirjID = new StepString(aEhrRusClp14fvirjID);
		#endregion
	}
}

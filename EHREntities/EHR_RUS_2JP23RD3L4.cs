/*
 * Binds the entity EHR.EHR_RUS_2JP23RD3L4 to a class whose only attribute is a Guid identifier
 * read from the inherited Fields collection. Its description text begins with a dotted identifier
 * followed by Russian wording about indications for a disabled child. Instances come from the
 * static GetInstance overloads, which route through the given Apartment or, when it is null,
 * through BaseObject.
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
	public class EHR_RUS_2JP23RD3L4 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus2jp23rd3l4ID = "EhrRus2jp23rd3l4ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "1.2.643.5.1.13.13.99.2.141 Показания для установления ребенку-инвалиду";
		public const string _Entity = "EHR.EHR_RUS_2JP23RD3L4";
		#endregion

		#region Constructors
		public EHR_RUS_2JP23RD3L4() : base(_Entity)
		{
		}

		protected EHR_RUS_2JP23RD3L4(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_2JP23RD3L4(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. The class declares no instance fields, so the base
		/// constructor receives everything stored.
		/// </summary>
		protected EHR_RUS_2JP23RD3L4(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_2JP23RD3L4(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_2JP23RD3L4(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2jp23rd3l4ID
		{
			get { return (GuidField)Fields[aEhrRus2jp23rd3l4ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_2JP23RD3L4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// In both branches the result is cast to this class, so a non-null object of another
			// class makes the call throw InvalidCastException.
			return apartment == null ? (EHR_RUS_2JP23RD3L4)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2JP23RD3L4)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2JP23RD3L4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2JP23RD3L4)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2JP23RD3L4)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus2jp23rd3l4ID = new StepString(aEhrRus2jp23rd3l4ID);
		#endregion
	}
}

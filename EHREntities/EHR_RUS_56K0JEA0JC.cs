/*
 * Declares a serializable entity whose only attribute is a GUID key, and gives typed access to it.
 * Objects come from the public constructor, which binds them to the entity name in _Entity, or
 * from the two static GetInstance methods. Those pass the same name to BaseObject or to a given
 * Apartment and cast the result. The KernelGetObject overrides let the base produce objects of
 * this exact class.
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
	public class EHR_RUS_56K0JEA0JC : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus56k0jea0jcID = "EhrRus56k0jea0jcID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Reference to a lookup value 'Оценка состояния сознания по шкале AVPU'";
		public const string _Entity = "EHR.EHR_RUS_56K0JEA0JC";
		#endregion

		#region Constructors
		public EHR_RUS_56K0JEA0JC() : base(_Entity)
		{
		}

		protected EHR_RUS_56K0JEA0JC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_56K0JEA0JC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_56K0JEA0JC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// These are factory hooks for the base. Each returns a new object of this class, built
		/// either around a description, apartment and key or from the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_56K0JEA0JC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_56K0JEA0JC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus56k0jea0jcID
		{
			get { return (GuidField)Fields[aEhrRus56k0jea0jcID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_56K0JEA0JC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to BaseObject.GetInstance, and any other
			// apartment receives it itself. The cast lets a null result through but throws on an
			// object of another class.
			return apartment == null ? (EHR_RUS_56K0JEA0JC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_56K0JEA0JC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_56K0JEA0JC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_56K0JEA0JC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_56K0JEA0JC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus56k0jea0jcID = new StepString(aEhrRus56k0jea0jcID);
		#endregion
	}
}

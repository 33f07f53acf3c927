/*
 * Wrapper for entity EHR.EHR_RUS_8B1EVAFSA5, whose only attribute is its Guid key. The class
 * supplies the constructors and KernelGetObject hooks the framework needs to build this subclass,
 * plus GetInstance lookups that use an Apartment when given and BaseObject otherwise.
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
	public class EHR_RUS_8B1EVAFSA5 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus8b1evafsa5ID = "EhrRus8b1evafsa5ID";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive text only; the base constructor and GetInstance use _Entity.
		/// </summary>
		public const string ObjectDescription = "Свойство, соответствующее роли \"Антропометрические показатели и прогноз нарастания хронических неинфекционных заболеваний\"";
		public const string _Entity = "EHR.EHR_RUS_8B1EVAFSA5";
		#endregion

		#region Constructors
		public EHR_RUS_8B1EVAFSA5() : base(_Entity)
		{
		}

		/// <summary>
		/// Allows binding to a data name other than _Entity, which KernelGetObject() relies on when
		/// copying.
		/// </summary>
		protected EHR_RUS_8B1EVAFSA5(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_8B1EVAFSA5(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_8B1EVAFSA5(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Keeps the od, apartment and key the framework passes in, so the object belongs to
			// that apartment.
			return new EHR_RUS_8B1EVAFSA5(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_8B1EVAFSA5(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus8b1evafsa5ID
		{
			get { return (GuidField)Fields[aEhrRus8b1evafsa5ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_8B1EVAFSA5 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the static BaseObject lookup is used; isNew defaults to true.
			return apartment == null ? (EHR_RUS_8B1EVAFSA5)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_8B1EVAFSA5)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_8B1EVAFSA5 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_8B1EVAFSA5)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_8B1EVAFSA5)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The only step identifier, as the key is the only attribute.
		/// </summary>
		public static readonly StepString siaEhrRus8b1evafsa5ID = new StepString(aEhrRus8b1evafsa5ID);
		#endregion
	}
}

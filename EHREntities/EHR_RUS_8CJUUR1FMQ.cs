/*
 * Wrapper for entity EHR.EHR_RUS_8CJUUR1FMQ, whose only attribute is its Guid key. It provides the
 * constructors and KernelGetObject hooks the framework uses to build this subclass, and
 * GetInstance lookups through an Apartment or BaseObject.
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
	public class EHR_RUS_8CJUUR1FMQ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus8cjuur1fmqID = "EhrRus8cjuur1fmqID";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive text only; lookups and the base constructor use _Entity.
		/// </summary>
		public const string ObjectDescription = "Вид документа, который указан в свойствах источника данных для примечательной ссылки \"VidDokum\"";
		public const string _Entity = "EHR.EHR_RUS_8CJUUR1FMQ";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds a new object directly to _Entity, with no apartment or key.
		/// </summary>
		public EHR_RUS_8CJUUR1FMQ() : base(_Entity)
		{
		}

		protected EHR_RUS_8CJUUR1FMQ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_8CJUUR1FMQ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_8CJUUR1FMQ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_8CJUUR1FMQ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Carries DataName over to the copy rather than resetting it to _Entity.
			return new EHR_RUS_8CJUUR1FMQ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus8cjuur1fmqID
		{
			get { return (GuidField)Fields[aEhrRus8cjuur1fmqID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_8CJUUR1FMQ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true; the apartment, when given, replaces the static BaseObject
			// lookup.
			return apartment == null ? (EHR_RUS_8CJUUR1FMQ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_8CJUUR1FMQ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_8CJUUR1FMQ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_8CJUUR1FMQ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_8CJUUR1FMQ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The single step identifier, as the key is the only attribute.
		/// </summary>
		public static readonly StepString siaEhrRus8cjuur1fmqID = new StepString(aEhrRus8cjuur1fmqID);
		#endregion
	}
}

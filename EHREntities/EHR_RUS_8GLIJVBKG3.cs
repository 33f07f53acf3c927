/*
 * Wrapper for entity EHR.EHR_RUS_8GLIJVBKG3, whose only attribute is its Guid key. Constructors
 * and KernelGetObject hooks let the framework build this subclass. GetInstance resolves instances
 * through a given Apartment or, when none is given, through BaseObject.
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
	public class EHR_RUS_8GLIJVBKG3 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus8glijvbkg3ID = "EhrRus8glijvbkg3ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_8GLIJVBKG3";
		/// <summary>
		/// _Entity is the name passed to the base constructor and to both GetInstance calls.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_8GLIJVBKG3";
		#endregion

		#region Constructors
		public EHR_RUS_8GLIJVBKG3() : base(_Entity)
		{
		}

		protected EHR_RUS_8GLIJVBKG3(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_8GLIJVBKG3(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; the class has no own state, so it only forwards to the
		/// base.
		/// </summary>
		protected EHR_RUS_8GLIJVBKG3(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Framework hook returning this subclass for a description, apartment and key, which
			// keeps the GetInstance casts valid.
			return new EHR_RUS_8GLIJVBKG3(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_8GLIJVBKG3(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus8glijvbkg3ID
		{
			// The cast throws InvalidCastException if the field under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRus8glijvbkg3ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_8GLIJVBKG3 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_8GLIJVBKG3)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_8GLIJVBKG3)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_8GLIJVBKG3 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument picks the isNew overload instead; null and boxed keys come here.
			return apartment == null ? (EHR_RUS_8GLIJVBKG3)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_8GLIJVBKG3)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus8glijvbkg3ID = new StepString(aEhrRus8glijvbkg3ID);
		#endregion
	}
}

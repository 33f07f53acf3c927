/*
 * Entity over the base data object with only a Guid key and a string NameEHR, both read from the
 * inherited Fields collection by name. Its static GetInstance methods create or fetch instances
 * registered under _Entity, through the base class or through a given Apartment.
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
	public class EHR_RUS_P6NDSKTKOB : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusP6ndsktkobID = "EhrRusP6ndsktkobID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// The braces are literal text; nothing in this class formats or substitutes into this
		/// string.
		/// </summary>
		public const string ObjectDescription = "Свойство \"{RusP6NDSKTKOB}\". Дополнительная информация доступна через свойство Description";
		public const string _Entity = "EHR.EHR_RUS_P6NDSKTKOB";
		#endregion

		#region Constructors
		/// <summary>
		/// Public parameterless constructor that tags the object with _Entity as its data name.
		/// </summary>
		public EHR_RUS_P6NDSKTKOB() : base(_Entity)
		{
		}

		protected EHR_RUS_P6NDSKTKOB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_P6NDSKTKOB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_P6NDSKTKOB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_P6NDSKTKOB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Creates a blank object with the same DataName as this one, not necessarily _Entity.
			return new EHR_RUS_P6NDSKTKOB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusP6ndsktkobID
		{
			get { return (GuidField)Fields[aEhrRusP6ndsktkobID]; }
		}

		public StringField NameEHR
		{
			// Cast fails with InvalidCastException if the field under NameEHR is not a
			// StringField.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_P6NDSKTKOB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew is forwarded unchanged, and the result is cast to this class either way.
			return apartment == null ? (EHR_RUS_P6NDSKTKOB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_P6NDSKTKOB)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_P6NDSKTKOB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_P6NDSKTKOB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_P6NDSKTKOB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static readonly, so each StepString is built once per type and shared by all callers.
		/// </summary>
		public static readonly StepString siaEhrRusP6ndsktkobID = new StepString(aEhrRusP6ndsktkobID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}

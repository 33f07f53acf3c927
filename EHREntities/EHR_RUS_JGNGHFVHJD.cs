/*
 * Declares an entity type that carries only a Guid identifier. The identifier is fetched from the
 * inherited Fields collection using its attribute-name constant and cast to GuidField. GetInstance
 * obtains instances under the _Entity name, from the BaseObject registry by default or from a
 * caller-supplied Apartment, and casts them to this type. The attribute name is also wrapped in a
 * static StepString.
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
	public class EHR_RUS_JGNGHFVHJD : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJgnghfvhjdID = "EhrRusJgnghfvhjdID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_JGNGHFVHJD (атрибут CDA_DOCUMENT)";
		/// <summary>
		/// Key passed to the base constructor and to every GetInstance lookup.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_JGNGHFVHJD";
		#endregion

		#region Constructors
		public EHR_RUS_JGNGHFVHJD() : base(_Entity)
		{
		}

		protected EHR_RUS_JGNGHFVHJD(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_JGNGHFVHJD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_JGNGHFVHJD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Called by the base class in place of a constructor, so objects it loads are of this
		/// concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_JGNGHFVHJD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JGNGHFVHJD(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJgnghfvhjdID
		{
			// The getter returns the field object itself, not its value, so callers read and write
			// through GuidField.
			get { return (GuidField)Fields[aEhrRusJgnghfvhjdID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_JGNGHFVHJD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A bool argument always selects this overload, because C# picks the bool parameter
			// over object.
			return apartment == null ? (EHR_RUS_JGNGHFVHJD)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JGNGHFVHJD)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_JGNGHFVHJD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JGNGHFVHJD)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JGNGHFVHJD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJgnghfvhjdID = new StepString(aEhrRusJgnghfvhjdID);
		#endregion
	}
}

/*
 * Defines a small entity class with a Guid identifier and one reference to
 * CDA_ONKO_AMBULANCE_EPICRISIS. Both are kept in the inherited Fields collection under name
 * constants, and each constant also seeds a static StepString. Instances come from the GetInstance
 * overloads, which use an Apartment when one is given and BaseObject otherwise.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_ONKO_SECTION_AMBSV : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaOnkoSectionAmbsvID = "CdaOnkoSectionAmbsvID";
		/// <summary>
		/// This reference uses the same attribute name and target type as the one on
		/// CDA_ONKO_SECTION_AMBS.
		/// </summary>
		public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";
		#endregion

		#region Object description
		public const string ObjectDescription = "Получение/задание свойства-ссылки \"Секция для создания документа\"";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_AMBSV";
		#endregion

		#region Constructors
		public CDA_ONKO_SECTION_AMBSV() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_AMBSV(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_AMBSV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_AMBSV(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new instance of this class built from the same description, apartment and key,
		/// so the caller gets a CDA_ONKO_SECTION_AMBSV back.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_AMBSV(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_AMBSV(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaOnkoSectionAmbsvID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionAmbsvID]; }
		}

		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis
		{
			// The cast throws InvalidCastException when Value holds another type and returns null
			// when Value is null.
			get { return (CDA_ONKO_AMBULANCE_EPICRISIS)Fields[pCdaOnkoAmbulanceEpicrisis].Value; }
			set { Fields[pCdaOnkoAmbulanceEpicrisis].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_ONKO_SECTION_AMBSV GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// For example, GetInstance(false, ap) calls
			// ap.GetInstance("AKUZ.CDA_ONKO_SECTION_AMBSV", false) and casts the result.
			return apartment == null ? (CDA_ONKO_SECTION_AMBSV)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_AMBSV)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_SECTION_AMBSV GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_AMBSV)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_AMBSV)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaOnkoSectionAmbsvID = new StepString(aCdaOnkoSectionAmbsvID);
		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString(pCdaOnkoAmbulanceEpicrisis);
		#endregion
	}
}

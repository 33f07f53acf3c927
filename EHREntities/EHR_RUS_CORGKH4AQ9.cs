/*
 * Defines a persisted entity type with a GUID identifier and two integer attributes, exam_code and
 * material_code, all held in the inherited Fields collection. Each attribute has a name constant
 * that keys its typed property and seeds its StepString, so the three sets share one spelling.
 * Instances come from the static GetInstance overloads, which use the shared BaseObject store or a
 * given Apartment. The base class creates new ones through the KernelGetObject overrides.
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
	public class EHR_RUS_CORGKH4AQ9 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCorgkh4aq9ID = "EhrRusCorgkh4aq9ID";
		/// <summary>
		/// This constant keys both the exam_code property and siaexam_code below. A rename made
		/// here reaches both, but not the property's own name.
		/// </summary>
		public const string aexam_code = "exam_code";
		public const string amaterial_code = "material_code";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связь типа исследования и исследуемого материала (COVID-19) из EHR";
		public const string _Entity = "EHR.EHR_RUS_CORGKH4AQ9";
		#endregion

		#region Constructors
		public EHR_RUS_CORGKH4AQ9() : base(_Entity)
		{
		}

		protected EHR_RUS_CORGKH4AQ9(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CORGKH4AQ9(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CORGKH4AQ9(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CORGKH4AQ9(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CORGKH4AQ9(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCorgkh4aq9ID
		{
			get { return (GuidField)Fields[aEhrRusCorgkh4aq9ID]; }
		}

		public IntField exam_code
		{
			// Returns the IntField wrapper stored under "exam_code" rather than a plain int. The
			// cast throws InvalidCastException if Fields holds another field type under that name.
			get { return (IntField)Fields[aexam_code]; }
		}

		public IntField material_code
		{
			get { return (IntField)Fields[amaterial_code]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CORGKH4AQ9 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When apartment is null the shared BaseObject store serves the request; otherwise the
			// given Apartment does, with the same key and isNew flag.
			return apartment == null ? (EHR_RUS_CORGKH4AQ9)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CORGKH4AQ9)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CORGKH4AQ9 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CORGKH4AQ9)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CORGKH4AQ9)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCorgkh4aq9ID = new StepString(aEhrRusCorgkh4aq9ID);
		/// <summary>
		/// Both StepStrings are built from the attribute constants above, so they carry exactly the
		/// names used as Fields keys.
		/// </summary>
		public static readonly StepString siaexam_code = new StepString(aexam_code);
		public static readonly StepString siamaterial_code = new StepString(amaterial_code);
		#endregion
	}
}

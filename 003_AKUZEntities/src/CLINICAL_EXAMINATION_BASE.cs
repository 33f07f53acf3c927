/*
 * Entity class for AKUZ.CLINICAL_EXAMINATION_BASE. It holds a Guid field, a creation date and
 * three references to route-map objects of different types, all stored in the inherited Fields
 * collection and looked up by the string constants declared at the top. The scalar members return
 * the field object itself, while the route-map members read and write the field's Value.
 * Initialize stamps the creation date when the object is set up. The static GetInstance overloads
 * create or load an instance through a given Apartment, or through BaseObject when none is passed.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Анкетирование по диспансеризации
	/// </summary>
	[Serializable]
	public class CLINICAL_EXAMINATION_BASE : AKUZDataObject
	{
		public const string aClinicalExaminationBaseID = "ClinicalExaminationBaseID";
		public const string aDateCreation = "DateCreation";
		public const string pRouteMapF131U = "RouteMapF131U";
		public const string pRouteMapF131UV2 = "RouteMapF131UV2";
		public const string pRouteMapReproductive = "RouteMapReproductive";

		public CLINICAL_EXAMINATION_BASE() : base(_Entity) {}
		protected CLINICAL_EXAMINATION_BASE(string DataName) : base(DataName) {}
		protected CLINICAL_EXAMINATION_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
		protected CLINICAL_EXAMINATION_BASE(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CLINICAL_EXAMINATION_BASE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CLINICAL_EXAMINATION_BASE(this.DataName);
		}

		/// <summary>
		/// Returns the field object, not its value, so callers read and assign through its Value;
		/// nothing in this class sets the Guid.
		/// </summary>
		public PriteTra.Common.Fields.GuidField ClinicalExaminationBaseID
        {
            get { return (PriteTra.Common.Fields.GuidField) Fields[aClinicalExaminationBaseID]; }
        }

		public PriteTra.Common.Fields.DateTimeField DateCreation
        {
            get { return (PriteTra.Common.Fields.DateTimeField) Fields[aDateCreation]; }
        }

		/// <summary>
		/// The three route maps are separate fields of different types, and setting one here leaves
		/// the other two untouched.
		/// </summary>
		public ROUTE_MAP_F131U RouteMapF131U
		{
			get { return (ROUTE_MAP_F131U) Fields[pRouteMapF131U].Value; }
			set { Fields[pRouteMapF131U].Value = value; }
		}

		public ROUTE_MAP_F131U_V2 RouteMapF131UV2
		{
			get { return (ROUTE_MAP_F131U_V2) Fields[pRouteMapF131UV2].Value; }
			set { Fields[pRouteMapF131UV2].Value = value; }
		}

		public ROUTE_MAP_REPRODUCTIVE RouteMapReproductive
		{
			get { return (ROUTE_MAP_REPRODUCTIVE) Fields[pRouteMapReproductive].Value; }
			set { Fields[pRouteMapReproductive].Value = value; }
		}

		/// <summary>
		/// With no Apartment the instance comes from the static BaseObject factory; with one, the
		/// Apartment builds it. A call such as GetInstance(false) binds to this overload, so a
		/// primary key that is a bool must be passed as object to reach the other one.
		/// </summary>
		public static new CLINICAL_EXAMINATION_BASE GetInstance(bool isNew = true, Apartment apartment = null)
        {
			if (apartment == null) return (CLINICAL_EXAMINATION_BASE) PriteTra.Common.BaseObject.GetInstance(_Entity , isNew);
			return (CLINICAL_EXAMINATION_BASE) apartment.GetInstance(_Entity, isNew); 
        }

		public static new CLINICAL_EXAMINATION_BASE GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment == null) return (CLINICAL_EXAMINATION_BASE) PriteTra.Common.BaseObject.GetInstance(_Entity , primaryKey);
			return (CLINICAL_EXAMINATION_BASE) apartment.GetInstance(_Entity, primaryKey);
        }

		/// <summary>
		/// Each StepString repeats the string of the constant with the same suffix, so renaming a
		/// field means changing both.
		/// </summary>
		public static readonly StepString siaClinicalExaminationBaseID = new StepString("ClinicalExaminationBaseID");
		public static readonly StepString siaDateCreation = new StepString("DateCreation");
		public static readonly StepString sipRouteMapF131U = new StepString("RouteMapF131U");
		public static readonly StepString sipRouteMapF131UV2 = new StepString("RouteMapF131UV2");
		public static readonly StepString sipRouteMapReproductive = new StepString("RouteMapReproductive");

		protected override void Initialize()
		{
			base.Initialize();
			// Base set-up runs first and the date is assigned after it, so DateCreation ends up as
			// the day part of LocalConfiguration.GetDateTime(). For example, a reading of 14:30
			// becomes 00:00 of that same day.
			DateCreation.Value = LocalConfiguration.GetDateTime().Date;
		}

		public const string ObjectDescription = "Анкетирование по диспансеризации";
		public const string _Entity = "AKUZ.CLINICAL_EXAMINATION_BASE";
	}
}

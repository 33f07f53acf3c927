/*
 * Defines an identity document entry tied to a VACCINATION_EVENT. Series, number, issuer and start
 * date are value fields, and persdoc_type holds a reference to an EHR_RUS_NN5MEATU5T object. The
 * class declares no required attributes or validation of its own, so all fields stay optional
 * unless the AKUZDataObject base enforces something.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[Serializable]
	public class RVC19_DOCUMENT : AKUZDataObject
	{
		public RVC19_DOCUMENT() : base(_Entity) { }
		
		protected RVC19_DOCUMENT(string DataName) : base(DataName) { }

		protected RVC19_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {}

		protected RVC19_DOCUMENT(SerializationInfo info, StreamingContext context)
			: base(info, context) {}

		/// <summary>
		/// Both KernelGetObject overrides return RVC19_DOCUMENT, so instances built through these
		/// hooks keep this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RVC19_DOCUMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RVC19_DOCUMENT(DataName);
		}
		
		#region Путевые константы
		
		/// <summary>
		/// StepString paths wrapping the attribute name constants declared at the end of the class,
		/// for code that addresses these fields by path.
		/// </summary>
		public static readonly StepString siaRvc19DocumentID = new StepString(aRvc19DocumentID);
		public static readonly StepString siapd_series = new StepString(apd_series);
		public static readonly StepString siapd_number = new StepString(apd_number);
		public static readonly StepString siaissued_by = new StepString(aissued_by);
		public static readonly StepString siadate_begin = new StepString(adate_begin);

		public static readonly StepString sipVaccinationEvent = new StepString(pVaccinationEvent);
		public static readonly StepString sippersdoc_type = new StepString(ppersdoc_type);

		#endregion

		/// <summary>
		/// Value properties return the field object itself, so callers check IsNull and read or
		/// assign Value on it. The cast throws if the stored field is of another kind.
		/// </summary>
		public PriteTra.Common.Fields.GuidField Rvc19DocumentID 
		{ 
			get { return (GuidField)Fields[aRvc19DocumentID]; }
		}

		public PriteTra.Common.Fields.StringField pd_series 
		{ 
			get { return (StringField)Fields[apd_series]; }
		}

		public PriteTra.Common.Fields.StringField pd_number 
		{ 
			get { return (StringField)Fields[apd_number]; }
		}

		public PriteTra.Common.Fields.StringField issued_by 
		{ 
			get { return (StringField)Fields[aissued_by]; }
		}

		public PriteTra.Common.Fields.DateTimeField date_begin 
		{ 
			get { return (DateTimeField)Fields[adate_begin]; }
		}

		
		/// <summary>
		/// Reference properties instead get and set the referenced object through the field's
		/// Value.
		/// </summary>
		public VACCINATION_EVENT VaccinationEvent
		{
			get { return (VACCINATION_EVENT)Fields[pVaccinationEvent].Value; }
			set { Fields[pVaccinationEvent].Value = value; }
		}
		
		public EHR.Entities.EHR_RUS_NN5MEATU5T persdoc_type
		{
			get { return (EHR.Entities.EHR_RUS_NN5MEATU5T)Fields[ppersdoc_type].Value; }
			set { Fields[ppersdoc_type].Value = value; }
		}
		
		/// <summary>
		/// With an apartment the request goes through that apartment, otherwise through the
		/// inherited static GetInstance keyed by _Entity. The first overload works from the isNew
		/// flag, and the second loads by primaryKey.
		/// </summary>
		public static RVC19_DOCUMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment != null)
				return (RVC19_DOCUMENT)apartment.GetInstance(_Entity, isNew);
			return (RVC19_DOCUMENT)GetInstance(_Entity, isNew);
		}

		public static RVC19_DOCUMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment != null)
				return (RVC19_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
			return (RVC19_DOCUMENT)GetInstance(_Entity, primaryKey);
		}

		public const string ObjectDescription = "Документ пациента в регистре вакцинированных от COVID-19";

		public const string _Entity = "AKUZ.RVC19_DOCUMENT";

		public const string aRvc19DocumentID = "Rvc19DocumentID";
		public const string apd_series = "pd_series";
		public const string apd_number = "pd_number";
		public const string aissued_by = "issued_by";
		public const string adate_begin = "date_begin";
		public const string pVaccinationEvent = "VaccinationEvent";
		public const string ppersdoc_type = "persdoc_type";
	}
}

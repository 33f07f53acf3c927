using System;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Данные осмотра профиля акушерство и гинекология (при состоянии беременности)
	/// </summary>
	[Serializable]
	public class CDA_EXAMINFO_DOCVISIT_OBSTETRICS : AKUZDataObject
	{
		#region Table Column definitions

		/// <summary> 	{CdaExaminfoDocvisitObstetricsID} Идентификатор данных сведений об осмотре по профилю  </summary>
		public static readonly StepString siaCdaExaminfoDocvisitObstetricsID = new StepString("CdaExaminfoDocvisitObstetricsID");

		/// <summary>
		/// The sia StepString goes into query criteria and the a const string keys Fields. Both
		/// must equal the column name, or queries and field lookups stop matching.
		/// </summary>
		public const string aCdaExaminfoDocvisitObstetricsID = "CdaExaminfoDocvisitObstetricsID";
		/// <summary> 	{IsWigglingExists} Плод шевелится? </summary>
		public static readonly StepString siaIsWigglingExists = new StepString("IsWigglingExists");

		public const string aIsWigglingExists = "IsWigglingExists";
		/// <summary> 	{IsHeartbeatExists} Сердцебиение плода выслушивается? </summary>
		public static readonly StepString siaIsHeartbeatExists = new StepString("IsHeartbeatExists");

		public const string aIsHeartbeatExists = "IsHeartbeatExists";
		/// <summary> 	{IsPrenatalScreening} Беременна по объективным признакам (пренатальный скрининг)? </summary>
		public static readonly StepString siaIsPrenatalScreening = new StepString("IsPrenatalScreening");

		public const string aIsPrenatalScreening = "IsPrenatalScreening";
		/// <summary> 	{IsPregnancyContaindicsPresence} Установлено отягощение соматического статуса с противопоказаниями к вынашиванию беременности? </summary>
		public static readonly StepString siaIsPregnancyContaindicsPresence = new StepString("IsPregnancyContaindicsPresence");

		public const string aIsPregnancyContaindicsPresence = "IsPregnancyContaindicsPresence";
		/// <summary> 	{IsPregnantWomanHosp} Беременная подлежит экстренной госпитализации? </summary>
		public static readonly StepString siaIsPregnantWomanHosp = new StepString("IsPregnantWomanHosp");

		public const string aIsPregnantWomanHosp = "IsPregnantWomanHosp";
		/// <summary> 	{IsLifeThreateningConditionsExists} Установлено отягощение акушерского анамнеза с представлением госпитализации по жизненным показаниям в ГБУЗ МО МОНИКИ? </summary>
		public static readonly StepString siaIsLifeThreateningConditionsExists = new StepString("IsLifeThreateningConditionsExists");

		public const string aIsLifeThreateningConditionsExists = "IsLifeThreateningConditionsExists";
		/// <summary> 	{IsHospitalizationRefusal} Женщина отказывается от госпитализации по жизненным показаниям в  ГБУЗ МО МОНИКИ? </summary>
		public static readonly StepString siaIsHospitalizationRefusal = new StepString("IsHospitalizationRefusal");

		public const string aIsHospitalizationRefusal = "IsHospitalizationRefusal";
		/// <summary> 	{IsTransportationContraindicationsExists} Установлены медицинские противопоказания к транспортировке в  ГБУЗ МО МОНИКИ? </summary>
		public static readonly StepString siaIsTransportationContraindicationsExists = new StepString("IsTransportationContraindicationsExists");

		public const string aIsTransportationContraindicationsExists = "IsTransportationContraindicationsExists";
		/// <summary> 	{CdaSectionExaminfoDocvisit} Данные об осмотре </summary>
		public static readonly StepString sipCdaSectionExaminfoDocvisit = new StepString("CdaSectionExaminfoDocvisit");

		/// <summary>
		/// This key string matches the one in the other profile classes. Each of them links to the
		/// same examination section type through a column of this name.
		/// </summary>
		public const string pCdaSectionExaminfoDocvisit = "CdaSectionExaminfoDocvisit";
		/// <summary> 	{EhrRusBo2nf8pt7nObstetrics} Показатели акушерско-гинекологического статуса женщины </summary>
		public static readonly StepString sipEhrRusBo2nf8pt7nObstetrics = new StepString("EhrRusBo2nf8pt7nObstetrics");

		public const string pEhrRusBo2nf8pt7nObstetrics = "EhrRusBo2nf8pt7nObstetrics";
		/// <summary> 	{EhrRusKc9p8v2hfn} Показатели тазоизмерения </summary>
		public static readonly StepString sipEhrRusKc9p8v2hfn = new StepString("EhrRusKc9p8v2hfn");

		public const string pEhrRusKc9p8v2hfn = "EhrRusKc9p8v2hfn";
		/// <summary> 	{EhrRusFrn430} Особенности осмотра шейки матки </summary>
		public static readonly StepString sipEhrRusFrn430 = new StepString("EhrRusFrn430");

		public const string pEhrRusFrn430 = "EhrRusFrn430";
		/// <summary> 	{EhrRusIdvajkhmck} Состояние плодного яйца </summary>
		public static readonly StepString sipEhrRusIdvajkhmck = new StepString("EhrRusIdvajkhmck");

		public const string pEhrRusIdvajkhmck = "EhrRusIdvajkhmck";
		/// <summary> 	{EhrRusBcvqu912p4} Состояние матки </summary>
		public static readonly StepString sipEhrRusBcvqu912p4 = new StepString("EhrRusBcvqu912p4");

		public const string pEhrRusBcvqu912p4 = "EhrRusBcvqu912p4";
		/// <summary> 	{EhrRusVcnvg4b5fg} Особенности осмотра придатков матки </summary>
		public static readonly StepString sipEhrRusVcnvg4b5fg = new StepString("EhrRusVcnvg4b5fg");

		public const string pEhrRusVcnvg4b5fg = "EhrRusVcnvg4b5fg";
		public const string ObjectDescription = "Данные осмотра по профилю акушерство и гинекология (при состоянии беременности)";
		/// <summary>
		/// The entity name for the public constructor and both GetInstance overloads. It must match
		/// the registered description.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_EXAMINFO_DOCVISIT_OBSTETRICS";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds to _Entity. The DataName constructor lets a subtype supply its own entity name.
		/// </summary>
		public CDA_EXAMINFO_DOCVISIT_OBSTETRICS() : base(_Entity) { }

		protected CDA_EXAMINFO_DOCVISIT_OBSTETRICS(string DataName)	: base(DataName){ }

		protected CDA_EXAMINFO_DOCVISIT_OBSTETRICS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Needed by [Serializable] for the base to restore state from SerializationInfo.
		/// </summary>
		protected CDA_EXAMINFO_DOCVISIT_OBSTETRICS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		#region Object Instance
		/// <summary>
		/// Lets the base create instances of this concrete type. The parameterless hook reuses
		/// DataName so the entity name carries over.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_EXAMINFO_DOCVISIT_OBSTETRICS(od, apartment, pkValue); }

		protected override BaseObject KernelGetObject() { return new CDA_EXAMINFO_DOCVISIT_OBSTETRICS(DataName); }
		#endregion

		#region Properties

		/// <summary> 	{CdaExaminfoDocvisitObstetricsID} Идентификатор данных сведений об осмотре по профилю  </summary>
		public GuidField CdaExaminfoDocvisitObstetricsID
		{
			get { return (GuidField) Fields[aCdaExaminfoDocvisitObstetricsID]; }
		}

		/// <summary> 	{IsWigglingExists} Плод шевелится? </summary>
		public BoolField IsWigglingExists
		{
			// Returns the BoolField itself; its Value is set to false by Initialize.
			get { return (BoolField) Fields[aIsWigglingExists]; }
		}

		/// <summary> 	{IsHeartbeatExists} Сердцебиение плода выслушивается? </summary>
		public BoolField IsHeartbeatExists
		{
			get { return (BoolField) Fields[aIsHeartbeatExists]; }
		}

		/// <summary> 	{IsPrenatalScreening} Беременна по объективным признакам (пренатальный скрининг)? </summary>
		public BoolField IsPrenatalScreening
		{
			get { return (BoolField) Fields[aIsPrenatalScreening]; }
		}

		/// <summary> 	{IsPregnancyContaindicsPresence} Установлено отягощение соматического статуса с противопоказаниями к вынашиванию беременности? </summary>
		public BoolField IsPregnancyContaindicsPresence
		{
			get { return (BoolField) Fields[aIsPregnancyContaindicsPresence]; }
		}

		/// <summary> 	{IsPregnantWomanHosp} Беременная подлежит экстренной госпитализации? </summary>
		public BoolField IsPregnantWomanHosp
		{
			get { return (BoolField) Fields[aIsPregnantWomanHosp]; }
		}

		/// <summary> 	{IsLifeThreateningConditionsExists} Установлено отягощение акушерского анамнеза с представлением госпитализации по жизненным показаниям в ГБУЗ МО МОНИКИ? </summary>
		public BoolField IsLifeThreateningConditionsExists
		{
			get { return (BoolField) Fields[aIsLifeThreateningConditionsExists]; }
		}

		/// <summary> 	{IsHospitalizationRefusal} Женщина отказывается от госпитализации по жизненным показаниям в  ГБУЗ МО МОНИКИ? </summary>
		public BoolField IsHospitalizationRefusal
		{
			get { return (BoolField) Fields[aIsHospitalizationRefusal]; }
		}

		/// <summary> 	{IsTransportationContraindicationsExists} Установлены медицинские противопоказания к транспортировке в  ГБУЗ МО МОНИКИ? </summary>
		public BoolField IsTransportationContraindicationsExists
		{
			get { return (BoolField) Fields[aIsTransportationContraindicationsExists]; }
		}

		/// <summary> 	{CdaSectionExaminfoDocvisit} Данные об осмотре </summary>
		public CDA_SECTION_EXAMINFO_DOCVISIT CdaSectionExaminfoDocvisit
		{
			// Casts the stored value. It is null when nothing is linked, and throws
			// InvalidCastException if another type was stored.
			get { return (CDA_SECTION_EXAMINFO_DOCVISIT) Fields[pCdaSectionExaminfoDocvisit].Value; }
			set { Fields[pCdaSectionExaminfoDocvisit].Value = value; }
		}

		/// <summary> 	{EhrRusBo2nf8pt7nObstetrics} Показатели акушерско-гинекологического статуса женщины </summary>
		public EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7nObstetrics
		{
			get { return (EHR_RUS_BO2NF8PT7N) Fields[pEhrRusBo2nf8pt7nObstetrics].Value; }
			set { Fields[pEhrRusBo2nf8pt7nObstetrics].Value = value; }
		}

		/// <summary> 	{EhrRusKc9p8v2hfn} Показатели тазоизмерения </summary>
		public EHR_RUS_KC9P8V2HFN EhrRusKc9p8v2hfn
		{
			get { return (EHR_RUS_KC9P8V2HFN) Fields[pEhrRusKc9p8v2hfn].Value; }
			set { Fields[pEhrRusKc9p8v2hfn].Value = value; }
		}

		/// <summary> 	{EhrRusFrn430} Особенности осмотра шейки матки </summary>
		public EHR_RUS_FRN430 EhrRusFrn430
		{
			get { return (EHR_RUS_FRN430) Fields[pEhrRusFrn430].Value; }
			set { Fields[pEhrRusFrn430].Value = value; }
		}

		/// <summary> 	{EhrRusIdvajkhmck} Состояние плодного яйца </summary>
		public EHR_RUS_IDVAJKHMCK EhrRusIdvajkhmck
		{
			get { return (EHR_RUS_IDVAJKHMCK) Fields[pEhrRusIdvajkhmck].Value; }
			set { Fields[pEhrRusIdvajkhmck].Value = value; }
		}

		/// <summary> 	{EhrRusBcvqu912p4} Состояние матки </summary>
		public EHR_RUS_BCVQU912P4 EhrRusBcvqu912p4
		{
			get { return (EHR_RUS_BCVQU912P4) Fields[pEhrRusBcvqu912p4].Value; }
			set { Fields[pEhrRusBcvqu912p4].Value = value; }
		}

		/// <summary> 	{EhrRusVcnvg4b5fg} Особенности осмотра придатков матки </summary>
		public EHR_RUS_VCNVG4B5FG EhrRusVcnvg4b5fg
		{
			get { return (EHR_RUS_VCNVG4B5FG) Fields[pEhrRusVcnvg4b5fg].Value; }
			set { Fields[pEhrRusVcnvg4b5fg].Value = value; }
		}
		#endregion
		#region Instance

		/// <summary>
		/// Uses the static BaseObject factory without an apartment, otherwise the apartment's. A
		/// bool argument or none picks this overload, with isNew true by default. Any other
		/// argument, even a bool typed as object, goes to the primary-key overload.
		/// </summary>
		public static CDA_EXAMINFO_DOCVISIT_OBSTETRICS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EXAMINFO_DOCVISIT_OBSTETRICS) BaseObject.GetInstance(_Entity, isNew);
			return (CDA_EXAMINFO_DOCVISIT_OBSTETRICS) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by key through the same factory choice. The cast throws if the entity name
		/// resolves to another type.
		/// </summary>
		public static CDA_EXAMINFO_DOCVISIT_OBSTETRICS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EXAMINFO_DOCVISIT_OBSTETRICS) BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_EXAMINFO_DOCVISIT_OBSTETRICS) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Base initialization comes first, so the catalogue link and the defaults below take
		/// precedence over what the base sets.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// Runs one catalogue query with IdEHR equal to 2 on every initialization, keeping only
			// the first row. With no rows, or a row of another type, the link keeps the base's
			// value and nothing is thrown.
			var iteratorEhrRusBo2nf8pt7n = new Query("EHR.EHR_RUS_BO2NF8PT7N") { Condition = new Criterion(EHR_RUS_BO2NF8PT7N.siaIdEHR, new ConstOperand(2)) }.Run();
			if (iteratorEhrRusBo2nf8pt7n.Count > 0)
			{
				var ehrRusBo2nf8pt7nObject = iteratorEhrRusBo2nf8pt7n[0] as EHR_RUS_BO2NF8PT7N;
				if (ehrRusBo2nf8pt7nObject != null)
				{
					EhrRusBo2nf8pt7nObstetrics = ehrRusBo2nf8pt7nObject;
				}
			}
			// All eight yes/no questions start as false, so a new record answers "no" everywhere
			// instead of holding no value. A question added to this class needs its own line here
			// or it stays unset.
			IsWigglingExists.Value = false;
			IsHeartbeatExists.Value = false;
			IsPrenatalScreening.Value = false;
			IsPregnancyContaindicsPresence.Value = false;
			IsPregnantWomanHosp.Value = false;
			IsLifeThreateningConditionsExists.Value = false;
			IsHospitalizationRefusal.Value = false;
			IsTransportationContraindicationsExists.Value = false;
		}
	}
}

/*
 * Wraps the pregnant-survey record as typed accessors over its inherited name-keyed Fields
 * collection, adding defaults on setup and one required-field check. Each examination value has a
 * name constant, a property that casts Fields[name] to its field type, and a StepString static
 * built from the same text. Initialize runs the base setup first and then fills the record date,
 * time and Post from LocalConfiguration. InternalValidate keeps the base errors and adds one when
 * the record date is empty. Instances come from the GetInstance overloads, which route to an
 * Apartment when one is given and to BaseObject otherwise.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{

	[Serializable()]
	public class FIRST_SURVEY_OF_PREGNANT : AMBULANCE_RECORD
	{	public const string aHeight = "Height";
		public const string aWeight = "Weight";
		public const string aPelvicSizes = "PelvicSizes";
		public const string aFeaturesBody = "FeaturesBody";
		public const string aStateMammaryGlands = "StateMammaryGlands";
		public const string aCardioState = "CardioState";
		public const string aBPRightHand = "BPRightHand";
		public const string aBPLeftHand = "BPLeftHand";
		public const string aHeightFundusUterine = "HeightFundusUterine";
		public const string aStateOtherOrgans = "StateOtherOrgans";
		public const string aAbdominalCircumference = "AbdominalCircumference";
		public const string aFetusState = "FetusState";
		public const string aPresentation = "Presentation";
		public const string aFetalHeartbeat = "FetalHeartbeat";
		public const string aGestationalAge = "GestationalAge";
		public const string aExpectedDeliveryDate = "ExpectedDeliveryDate";
		public const string aExternalGenitals = "ExternalGenitals";
		public const string aVagina = "Vagina";
		public const string aCervix = "Cervix";
		public const string aUterineBody = "UterineBody";
		public const string aAdnexas = "Adnexas";
		public const string aFeatures = "Features";
		public const string aAppointments = "Appointments";
		public const string aBaseBP = "BaseBP";
		public const string aLungsBreathing = "LungsBreathing";
		public const string aChryps = "Chryps";
		public const string aLiver = "Liver";
		public const string aKidneys = "Kidneys";
		public const string aEdema = "Edema";
		public const string aColposcopy = "Colposcopy";
		public const string aMucousMembranes = "MucousMembranes";
		public const string aLymphonoduses = "Lymphonoduses";
		public const string aPalmsAndFeet = "PalmsAndFeet";
		public const string aBMI = "BMI";
		public const string aIndexSoloviev = "IndexSoloviev";
		public const string aMichaelisRhombus = "MichaelisRhombus";
		public const string aAdditionalPelvisSize = "AdditionalPelvisSize";
		/// <summary>
		/// The ch-prefixed names are used for choice-type values; PhysiqueType is read below as a
		/// ChoiceField.
		/// </summary>
		public const string chPhysiqueType = "PhysiqueType";
		public const string chBmiRating = "BmiRating";

        public const string ObjectDescription = "Обследование беременной";
        public const string _Entity = "AKUZ.FIRST_SURVEY_OF_PREGNANT";




        /// <summary>
        /// Integer constants 0 to 5 grouped under the BmiRating name. Nothing in this class checks
        /// that a stored value is one of them.
        /// </summary>
        public static class _BmiRating {

			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}	



        /// <summary>
        /// Integer constants 0 to 2 grouped under the PhysiqueType name. Comparing PhysiqueType
        /// values against these names keeps the codes in one place.
        /// </summary>
        public static class _PhysiqueType {

			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}	



#region Constructors
		/// <summary>
		/// The public constructor passes _Entity as the data name to AMBULANCE_RECORD.
		/// </summary>
		public FIRST_SURVEY_OF_PREGNANT()
			: base(_Entity)
		{}

		/// <summary>
		/// The protected constructors only forward to AMBULANCE_RECORD. The string overload is the
		/// one the parameterless KernelGetObject uses to create a new object with the current
		/// DataName.
		/// </summary>
		protected FIRST_SURVEY_OF_PREGNANT(string DataName)
			: base(DataName)
		{}

		protected FIRST_SURVEY_OF_PREGNANT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor. This class declares no instance state, so all restoring is
		/// left to the base.
		/// </summary>
		protected FIRST_SURVEY_OF_PREGNANT(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Both overrides return this class rather than the base type, so objects created through
		/// them keep the properties, validation and initialization declared here.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FIRST_SURVEY_OF_PREGNANT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new FIRST_SURVEY_OF_PREGNANT(this.DataName);
		}
#endregion


#region Fields
		/// <summary>
		/// Each property returns the field object, not its value, so callers read or assign through
		/// it. The cast throws InvalidCastException if the stored field has another type, for
		/// example if Height were held as a decimal field.
		/// </summary>
		public IntField Height 
		{
			get {return (IntField)this.Fields[aHeight];}
		}		
		/// <summary>
		/// Weight, HeightFundusUterine and AbdominalCircumference are DecimalFields, while Height
		/// and GestationalAge are IntFields. Changing a field's stored type means changing its cast
		/// here too.
		/// </summary>
		public DecimalField Weight 
		{
			get {return (DecimalField)this.Fields[aWeight];}
		}		
		public StringField PelvicSizes 
		{
			get {return (StringField)this.Fields[aPelvicSizes];}
		}		
		public StringField FeaturesBody 
		{
			get {return (StringField)this.Fields[aFeaturesBody];}
		}		
		public StringField StateMammaryGlands 
		{
			get {return (StringField)this.Fields[aStateMammaryGlands];}
		}		
		public StringField CardioState 
		{
			get {return (StringField)this.Fields[aCardioState];}
		}		
		/// <summary>
		/// BPRightHand, BPLeftHand and BaseBP are StringFields, so their values are free text, and
		/// nothing here parses or range-checks them.
		/// </summary>
		public StringField BPRightHand 
		{
			get {return (StringField)this.Fields[aBPRightHand];}
		}		
		public StringField BPLeftHand 
		{
			get {return (StringField)this.Fields[aBPLeftHand];}
		}		
		public DecimalField HeightFundusUterine 
		{
			get {return (DecimalField)this.Fields[aHeightFundusUterine];}
		}		
		public StringField StateOtherOrgans 
		{
			get {return (StringField)this.Fields[aStateOtherOrgans];}
		}		
		public DecimalField AbdominalCircumference 
		{
			get {return (DecimalField)this.Fields[aAbdominalCircumference];}
		}		
		public StringField FetusState 
		{
			get {return (StringField)this.Fields[aFetusState];}
		}		
		public StringField Presentation 
		{
			get {return (StringField)this.Fields[aPresentation];}
		}		
		public StringField FetalHeartbeat 
		{
			get {return (StringField)this.Fields[aFetalHeartbeat];}
		}		
		public IntField GestationalAge 
		{
			get {return (IntField)this.Fields[aGestationalAge];}
		}		
		/// <summary>
		/// ExpectedDeliveryDate is a DateTimeField stored on its own; nothing in this class derives
		/// it from GestationalAge or the other way round.
		/// </summary>
		public DateTimeField ExpectedDeliveryDate 
		{
			get {return (DateTimeField)this.Fields[aExpectedDeliveryDate];}
		}		
		public StringField ExternalGenitals 
		{
			get {return (StringField)this.Fields[aExternalGenitals];}
		}		
		public StringField Vagina 
		{
			get {return (StringField)this.Fields[aVagina];}
		}		
		public StringField Cervix 
		{
			get {return (StringField)this.Fields[aCervix];}
		}		
		public StringField UterineBody 
		{
			get {return (StringField)this.Fields[aUterineBody];}
		}		
		public StringField Adnexas 
		{
			get {return (StringField)this.Fields[aAdnexas];}
		}		
		public StringField Features 
		{
			get {return (StringField)this.Fields[aFeatures];}
		}		
		public StringField Appointments 
		{
			get {return (StringField)this.Fields[aAppointments];}
		}		
		public StringField BaseBP 
		{
			get {return (StringField)this.Fields[aBaseBP];}
		}		
		public StringField LungsBreathing 
		{
			get {return (StringField)this.Fields[aLungsBreathing];}
		}		
		public StringField Chryps 
		{
			get {return (StringField)this.Fields[aChryps];}
		}		
		public StringField Liver 
		{
			get {return (StringField)this.Fields[aLiver];}
		}		
		public StringField Kidneys 
		{
			get {return (StringField)this.Fields[aKidneys];}
		}		
		public StringField Edema 
		{
			get {return (StringField)this.Fields[aEdema];}
		}		
		public StringField Colposcopy 
		{
			get {return (StringField)this.Fields[aColposcopy];}
		}		
		public StringField MucousMembranes 
		{
			get {return (StringField)this.Fields[aMucousMembranes];}
		}		
		public StringField Lymphonoduses 
		{
			get {return (StringField)this.Fields[aLymphonoduses];}
		}		
		public StringField PalmsAndFeet 
		{
			get {return (StringField)this.Fields[aPalmsAndFeet];}
		}		
		public StringField IndexSoloviev 
		{
			get {return (StringField)this.Fields[aIndexSoloviev];}
		}		
		public StringField MichaelisRhombus 
		{
			get {return (StringField)this.Fields[aMichaelisRhombus];}
		}		
		public StringField AdditionalPelvisSize 
		{
			get {return (StringField)this.Fields[aAdditionalPelvisSize];}
		}		
		/// <summary>
		/// PhysiqueType is read as a ChoiceField, unlike the StringField and numeric properties
		/// above.
		/// </summary>
		public ChoiceField PhysiqueType 
		{
			get {return (ChoiceField)this.Fields[chPhysiqueType];}
		}		
#endregion



		/// <summary>
		/// Each StepString is built from the same text as its matching constant, so renaming a
		/// field means updating both the constant and this static.
		/// </summary>
		public static readonly StepString siaHeight = new StepString("Height");
		public static readonly StepString siaWeight = new StepString("Weight");
		public static readonly StepString siaPelvicSizes = new StepString("PelvicSizes");
		public static readonly StepString siaFeaturesBody = new StepString("FeaturesBody");
		public static readonly StepString siaStateMammaryGlands = new StepString("StateMammaryGlands");
		public static readonly StepString siaCardioState = new StepString("CardioState");
		public static readonly StepString siaBPRightHand = new StepString("BPRightHand");
		public static readonly StepString siaBPLeftHand = new StepString("BPLeftHand");
		public static readonly StepString siaHeightFundusUterine = new StepString("HeightFundusUterine");
		public static readonly StepString siaStateOtherOrgans = new StepString("StateOtherOrgans");
		public static readonly StepString siaAbdominalCircumference = new StepString("AbdominalCircumference");
		public static readonly StepString siaFetusState = new StepString("FetusState");
		public static readonly StepString siaPresentation = new StepString("Presentation");
		public static readonly StepString siaFetalHeartbeat = new StepString("FetalHeartbeat");
		public static readonly StepString siaGestationalAge = new StepString("GestationalAge");
		public static readonly StepString siaExpectedDeliveryDate = new StepString("ExpectedDeliveryDate");
		public static readonly StepString siaExternalGenitals = new StepString("ExternalGenitals");
		public static readonly StepString siaVagina = new StepString("Vagina");
		public static readonly StepString siaCervix = new StepString("Cervix");
		public static readonly StepString siaUterineBody = new StepString("UterineBody");
		public static readonly StepString siaAdnexas = new StepString("Adnexas");
		public static readonly StepString siaFeatures = new StepString("Features");
		public static readonly StepString siaAppointments = new StepString("Appointments");
		public static readonly StepString siaBaseBP = new StepString("BaseBP");
		public static readonly StepString siaLungsBreathing = new StepString("LungsBreathing");
		public static readonly StepString siaChryps = new StepString("Chryps");
		public static readonly StepString siaLiver = new StepString("Liver");
		public static readonly StepString siaKidneys = new StepString("Kidneys");
		public static readonly StepString siaEdema = new StepString("Edema");
		public static readonly StepString siaColposcopy = new StepString("Colposcopy");
		public static readonly StepString siaMucousMembranes = new StepString("MucousMembranes");
		public static readonly StepString siaLymphonoduses = new StepString("Lymphonoduses");
		public static readonly StepString siaPalmsAndFeet = new StepString("PalmsAndFeet");		 
		public static readonly StepString siaBMI = new StepString("BMI");
		public static readonly StepString siaIndexSoloviev = new StepString("IndexSoloviev");
		public static readonly StepString siaMichaelisRhombus = new StepString("MichaelisRhombus");
		public static readonly StepString siaAdditionalPelvisSize = new StepString("AdditionalPelvisSize");
		public static readonly StepString sichPhysiqueType = new StepString("PhysiqueType");
		public static readonly StepString sichBmiRating = new StepString("BmiRating");


		/// <summary>
		/// isNew defaults to true, so a bare GetInstance() asks for a new object. Passing an
		/// apartment sends the request there instead of to BaseObject.
		/// </summary>
		public static FIRST_SURVEY_OF_PREGNANT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (FIRST_SURVEY_OF_PREGNANT)(apartment == null ? BaseObject.GetInstance(FIRST_SURVEY_OF_PREGNANT._Entity, isNew) : apartment.GetInstance(FIRST_SURVEY_OF_PREGNANT._Entity, isNew));
		}
		
		/// <summary>
		/// Looks up by primary key through the apartment when one is given, otherwise through
		/// BaseObject. The result is cast to this class, so an object of another type would throw
		/// InvalidCastException.
		/// </summary>
		public static FIRST_SURVEY_OF_PREGNANT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (FIRST_SURVEY_OF_PREGNANT)(apartment == null ? BaseObject.GetInstance(FIRST_SURVEY_OF_PREGNANT._Entity, primaryKey) : apartment.GetInstance(FIRST_SURVEY_OF_PREGNANT._Entity, primaryKey));
		}
		/// <summary>
		/// Keeps every error the base collected and adds to the same collection, so callers get one
		/// combined result.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var res = base.InternalValidate(context);
			// The error is keyed by this object and the RecordDate name declared on
			// MEDICAL_RECORD, because RecordDate is inherited, not declared here. IsNull catches a
			// date that was never set or was cleared after Initialize.
			if (RecordDate.IsNull) res[this, MEDICAL_RECORD.siaRecordDate] = "Обязательное поле";
			return res;
		}


		/// <summary>
		/// base.Initialize runs first, so the three assignments below come after, and override,
		/// anything the base sets for the same fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
            // RecordDate keeps only the date part while RecordTime keeps the full moment. For a
            // clock reading of 14:35, RecordDate holds that day at 00:00 and RecordTime holds that
            // day at 14:35.
            RecordDate.Value = LocalConfiguration.GetDateTime().Date;
            RecordTime.Value = LocalConfiguration.GetDateTime();
            // Post is assigned directly, not through a field object, taking
            // LocalConfiguration.CurrentPost at the moment the record is set up.
            Post = LocalConfiguration.CurrentPost;
		}
	}
}

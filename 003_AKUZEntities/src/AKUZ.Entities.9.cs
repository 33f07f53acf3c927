/*
 * Declares six serializable entity classes on AKUZDataObject, each a typed wrapper over the base's
 * Fields collection, which is keyed by field-name strings. Scalar and child-list members return
 * the field object itself, so callers go through its Value. Reference members unwrap Value and
 * cast it to the linked entity type. Each field name is written three times, as an a/p/c-prefixed
 * constant, as a Fields key literal and as a StepString static, and the three must match.
 * Instances come from the static GetInstance pair, which goes through an Apartment when one is
 * given and otherwise through BaseObject.GetInstance, keyed by _Entity.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

using VCLib.SDProcessing;
namespace AKUZ.Entities
{
	#region ========================================= SELECTED_ANALYSIS_TEMPLATE =========================================
	/// <summary>
	/// Entity whose rows can point at another row of the same type through ParentID and own a child
	/// list. It is the only class here that overrides Initialize, to give IsGroup a default.
	/// </summary>
	[Serializable]
	public class SELECTED_ANALYSIS_TEMPLATE : AKUZDataObject
	{
		/// <summary>
		/// The prefix tells the member kind: "a" names a scalar field, "p" a reference to another
		/// entity and "c" a child list. Code that looks fields up by name should use these
		/// constants, so a rename must change the constant, the Fields key in the property and the
		/// matching StepString together.
		/// </summary>
		public const string aSelectedAnalysisTemplateID = "SelectedAnalysisTemplateID";
		public const string aName = "Name";
		public const string aTreeLevel = "TreeLevel";
		public const string aIsGroup = "IsGroup";
		public const string aAnalysisTemplateId = "AnalysisTemplateId";
		public const string aIsSelected = "IsSelected";
		public const string pParentID = "ParentID";
		public const string cSelectedAnalysisCodess = "SelectedAnalysisCodess";

		/// <summary>
		/// The parameterless constructor passes the same string that _Entity holds. If one of the
		/// two is changed without the other, objects built with new and objects built through
		/// GetInstance will carry different data names.
		/// </summary>
		public SELECTED_ANALYSIS_TEMPLATE() : base("AKUZ.SELECTED_ANALYSIS_TEMPLATE") { }
		/// <summary>
		/// Lets a caller or subclass bind the same field layout to another data name. The
		/// parameterless KernelGetObject passes that name on to the copies it creates.
		/// </summary>
		protected SELECTED_ANALYSIS_TEMPLATE(String DataName) : base(DataName) { }
		protected SELECTED_ANALYSIS_TEMPLATE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Hands the serialized state to the base constructor. A type marked [Serializable] that
		/// the formatter rebuilds through ISerializable needs this constructor signature.
		/// </summary>
		protected SELECTED_ANALYSIS_TEMPLATE(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory hook for the base. It builds this concrete type around a description, an
		/// apartment and a primary key value, so objects the base creates can be cast to
		/// SELECTED_ANALYSIS_TEMPLATE.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SELECTED_ANALYSIS_TEMPLATE(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a fresh instance under this object's DataName rather than the default name, so
		/// an instance built through the DataName constructor keeps that name in the objects it
		/// produces.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new SELECTED_ANALYSIS_TEMPLATE(this.DataName);
		}

		public GuidField SelectedAnalysisTemplateID
		{
			// The getter returns the field object, not its value. An explicit cast to the wrong
			// field type throws InvalidCastException, so the cast here must match the type the
			// field is registered with.
			get { return (GuidField)this.Fields["SelectedAnalysisTemplateID"]; }
		}
		public StringField Name
		{
			get { return (StringField)this.Fields["Name"]; }
		}
		public IntField TreeLevel
		{
			get { return (IntField)this.Fields["TreeLevel"]; }
		}
		public BoolField IsGroup
		{
			get { return (BoolField)this.Fields["IsGroup"]; }
		}
		public GuidField AnalysisTemplateId
		{
			get { return (GuidField)this.Fields["AnalysisTemplateId"]; }
		}
		public BoolField IsSelected
		{
			get { return (BoolField)this.Fields["IsSelected"]; }
		}

		/// <summary>
		/// Unlike the scalar members, this property reads and writes Fields["ParentID"].Value
		/// directly. A null Value casts to null, so a row with no parent returns null rather than
		/// throwing. The setter stores whatever it is given, including null.
		/// </summary>
		public SELECTED_ANALYSIS_TEMPLATE ParentID
		{
			get { return (SELECTED_ANALYSIS_TEMPLATE)this.Fields["ParentID"].Value; }
			set { this.Fields["ParentID"].Value = value; }
		}
		/// <summary>
		/// Returns the ChildList field object itself, not its Value. Callers therefore work on the
		/// list held in Fields instead of on a detached copy.
		/// </summary>
		public ChildList SelectedAnalysisCodess
		{
			get { return (ChildList)this.Fields["SelectedAnalysisCodess"]; }
		}

		/// <summary>
		/// StepString wrappers of the same names as the constants, one for each property. They use
		/// the same sia/sip/sic prefixes and must be kept in step with the constants when a field
		/// is renamed.
		/// </summary>
		public static readonly StepString siaSelectedAnalysisTemplateID = new StepString("SelectedAnalysisTemplateID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaTreeLevel = new StepString("TreeLevel");
		public static readonly StepString siaIsGroup = new StepString("IsGroup");
		public static readonly StepString siaAnalysisTemplateId = new StepString("AnalysisTemplateId");
		public static readonly StepString siaIsSelected = new StepString("IsSelected");
		public static readonly StepString sipParentID = new StepString("ParentID");
		public static readonly StepString sicSelectedAnalysisCodess = new StepString("SelectedAnalysisCodess");

		/// <summary>
		/// The new modifier hides base members of the same name, so code that reaches these
		/// constants through a base-typed reference sees the base's values, not these.
		/// </summary>
		public new const String ObjectDescription = "Выбранный шаблон анализов";
		public new const String _Entity = "AKUZ.SELECTED_ANALYSIS_TEMPLATE";

		/// <summary>
		/// A call with no arguments binds here, with isNew defaulting to true. A call that passes
		/// only an apartment also binds here, since a named bool is not required. A null apartment
		/// falls back to the static BaseObject.GetInstance. The explicit cast throws if the object
		/// returned for _Entity is not this type.
		/// </summary>
		public static new SELECTED_ANALYSIS_TEMPLATE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (SELECTED_ANALYSIS_TEMPLATE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (SELECTED_ANALYSIS_TEMPLATE)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Looks up an existing object by primary key in the given apartment, or through
		/// BaseObject.GetInstance when apartment is null. A plain bool argument binds to the other
		/// overload, so a bool key must be passed as object to reach this one.
		/// </summary>
		public static new SELECTED_ANALYSIS_TEMPLATE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (SELECTED_ANALYSIS_TEMPLATE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (SELECTED_ANALYSIS_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// base.Initialize runs first, so this default is the last write to IsGroup when a new
		/// instance is set up.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.IsGroup.Value = false;
		}
	}
	#endregion SELECTED_ANALYSIS_TEMPLATE

	#region ========================================= ANAMNES_TALRAFEN_DISEASE_RELATIVES =========================================
	/// <summary>
	/// Entity that ties an entry to an owning ANAMNES_TALRAFEN and to an IEMK_ENUM_FAMILY value. It
	/// also holds three string fields: FamilyDiscr, Mkb and Diagnosis.
	/// </summary>
	[Serializable]
	public class ANAMNES_TALRAFEN_DISEASE_RELATIVES : AKUZDataObject
	{
		public const string aAnamnesTalrafenDiseaseRelativesID = "AnamnesTalrafenDiseaseRelativesID";
		public const string aFamilyDiscr = "FamilyDiscr";
		public const string aMkb = "Mkb";
		public const string aDiagnosis = "Diagnosis";
		public const string pIemkEnumFamily = "IemkEnumFamily";
		public const string pAnamnesTalrafen = "AnamnesTalrafen";

		public ANAMNES_TALRAFEN_DISEASE_RELATIVES() : base("AKUZ.ANAMNES_TALRAFEN_DISEASE_RELATIVES") { }
		protected ANAMNES_TALRAFEN_DISEASE_RELATIVES(String DataName) : base(DataName) { }
		protected ANAMNES_TALRAFEN_DISEASE_RELATIVES(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected ANAMNES_TALRAFEN_DISEASE_RELATIVES(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ANAMNES_TALRAFEN_DISEASE_RELATIVES(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new ANAMNES_TALRAFEN_DISEASE_RELATIVES(this.DataName);
		}

		public GuidField AnamnesTalrafenDiseaseRelativesID
		{
			get { return (GuidField)this.Fields["AnamnesTalrafenDiseaseRelativesID"]; }
		}
		public StringField FamilyDiscr
		{
			get { return (StringField)this.Fields["FamilyDiscr"]; }
		}
		/// <summary>
		/// Kept as a StringField, so the code does not check its format. Any text a caller assigns
		/// through Value is stored as it stands.
		/// </summary>
		public StringField Mkb
		{
			get { return (StringField)this.Fields["Mkb"]; }
		}
		public StringField Diagnosis
		{
			get { return (StringField)this.Fields["Diagnosis"]; }
		}

		/// <summary>
		/// Reads and writes the linked object through Fields["IemkEnumFamily"].Value. A different
		/// object type stored there makes the getter's cast throw InvalidCastException.
		/// </summary>
		public IEMK_ENUM_FAMILY IemkEnumFamily
		{
			get { return (IEMK_ENUM_FAMILY)this.Fields["IemkEnumFamily"].Value; }
			set { this.Fields["IemkEnumFamily"].Value = value; }
		}
		/// <summary>
		/// Links the row to its owning ANAMNES_TALRAFEN. ANAMNES_TALRAFEN_RISKFACTOR uses the same field
		/// name for the same reference type.
		/// </summary>
		public ANAMNES_TALRAFEN AnamnesTalrafen
		{
			get { return (ANAMNES_TALRAFEN)this.Fields["AnamnesTalrafen"].Value; }
			set { this.Fields["AnamnesTalrafen"].Value = value; }
		}

		public static readonly StepString siaAnamnesTalrafenDiseaseRelativesID = new StepString("AnamnesTalrafenDiseaseRelativesID");
		public static readonly StepString siaFamilyDiscr = new StepString("FamilyDiscr");
		public static readonly StepString siaMkb = new StepString("Mkb");
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public static readonly StepString sipIemkEnumFamily = new StepString("IemkEnumFamily");
		public static readonly StepString sipAnamnesTalrafen = new StepString("AnamnesTalrafen");

		public new const String ObjectDescription = "Заболевания родственников";
		public new const String _Entity = "AKUZ.ANAMNES_TALRAFEN_DISEASE_RELATIVES";

		/// <summary>
		/// Same routing as in SELECTED_ANALYSIS_TEMPLATE. For example, GetInstance(false, a) asks
		/// the apartment a for an instance of "AKUZ.ANAMNES_TALRAFEN_DISEASE_RELATIVES" with isNew
		/// false.
		/// </summary>
		public static new ANAMNES_TALRAFEN_DISEASE_RELATIVES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (ANAMNES_TALRAFEN_DISEASE_RELATIVES)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (ANAMNES_TALRAFEN_DISEASE_RELATIVES)apartment.GetInstance(_Entity, isNew);
		}
		public static new ANAMNES_TALRAFEN_DISEASE_RELATIVES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (ANAMNES_TALRAFEN_DISEASE_RELATIVES)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (ANAMNES_TALRAFEN_DISEASE_RELATIVES)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	#endregion ANAMNES_TALRAFEN_DISEASE_RELATIVES

	#region ========================================= ANAMNES_TALRAFEN_RISKFACTOR =========================================
	/// <summary>
	/// Entity with its own Guid field, a StartDate and two references. One points to the owning
	/// ANAMNES_TALRAFEN and the other to an entity from the EHR.Entities namespace.
	/// </summary>
	[Serializable]
	public class ANAMNES_TALRAFEN_RISKFACTOR : AKUZDataObject
	{
		public const string aAnamnesTalrafenRiskfactorID = "AnamnesTalrafenRiskfactorID";
		public const string aStartDate = "StartDate";
		public const string pAnamnesTalrafen = "AnamnesTalrafen";
		/// <summary>
		/// The referenced type lives in EHR.Entities, which has no using directive in this file.
		/// That is why the property names it in full.
		/// </summary>
		public const string pEhrRusStr336 = "EhrRusStr336";

		public ANAMNES_TALRAFEN_RISKFACTOR() : base("AKUZ.ANAMNES_TALRAFEN_RISKFACTOR") { }
		protected ANAMNES_TALRAFEN_RISKFACTOR(String DataName) : base(DataName) { }
		protected ANAMNES_TALRAFEN_RISKFACTOR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected ANAMNES_TALRAFEN_RISKFACTOR(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ANAMNES_TALRAFEN_RISKFACTOR(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new ANAMNES_TALRAFEN_RISKFACTOR(this.DataName);
		}

		public GuidField AnamnesTalrafenRiskfactorID
		{
			get { return (GuidField)this.Fields["AnamnesTalrafenRiskfactorID"]; }
		}
		public DateTimeField StartDate
		{
			get { return (DateTimeField)this.Fields["StartDate"]; }
		}

		public ANAMNES_TALRAFEN AnamnesTalrafen
		{
			get { return (ANAMNES_TALRAFEN)this.Fields["AnamnesTalrafen"].Value; }
			set { this.Fields["AnamnesTalrafen"].Value = value; }
		}
		/// <summary>
		/// The getter casts Value to the EHR.Entities type. A null Value yields null, and an object
		/// of another type stored under this key throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_STR336 EhrRusStr336
		{
			get { return (EHR.Entities.EHR_RUS_STR336)this.Fields["EhrRusStr336"].Value; }
			set { this.Fields["EhrRusStr336"].Value = value; }
		}

		public static readonly StepString siaAnamnesTalrafenRiskfactorID = new StepString("AnamnesTalrafenRiskfactorID");
		public static readonly StepString siaStartDate = new StepString("StartDate");
		public static readonly StepString sipAnamnesTalrafen = new StepString("AnamnesTalrafen");
		public static readonly StepString sipEhrRusStr336 = new StepString("EhrRusStr336");

		public new const String ObjectDescription = "Фактор риска";
		public new const String _Entity = "AKUZ.ANAMNES_TALRAFEN_RISKFACTOR";

		public static new ANAMNES_TALRAFEN_RISKFACTOR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (ANAMNES_TALRAFEN_RISKFACTOR)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (ANAMNES_TALRAFEN_RISKFACTOR)apartment.GetInstance(_Entity, isNew);
		}
		public static new ANAMNES_TALRAFEN_RISKFACTOR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (ANAMNES_TALRAFEN_RISKFACTOR)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (ANAMNES_TALRAFEN_RISKFACTOR)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	#endregion ANAMNES_TALRAFEN_RISKFACTOR

	#region ========================================= ASULON_LOG =========================================
	/// <summary>
	/// Flat entity with no references and no child lists. It holds RequestTime, MessageType,
	/// RequestData, ExitCode and ErrorText next to its Guid field, all read through the field
	/// objects.
	/// </summary>
	[Serializable]
	public class ASULON_LOG : AKUZDataObject
	{
		public const string aAsulonLogID = "AsulonLogID";
		public const string aRequestTime = "RequestTime";
		public const string aMessageType = "MessageType";
		public const string aRequestData = "RequestData";
		public const string aExitCode = "ExitCode";
		public const string aErrorText = "ErrorText";

		public ASULON_LOG() : base("AKUZ.ASULON_LOG") { }
		protected ASULON_LOG(String DataName) : base(DataName) { }
		protected ASULON_LOG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected ASULON_LOG(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ASULON_LOG(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new ASULON_LOG(this.DataName);
		}

		public GuidField AsulonLogID
		{
			get { return (GuidField)this.Fields["AsulonLogID"]; }
		}
		public DateTimeField RequestTime
		{
			get { return (DateTimeField)this.Fields["RequestTime"]; }
		}
		public StringField MessageType
		{
			get { return (StringField)this.Fields["MessageType"]; }
		}
		public StringField RequestData
		{
			get { return (StringField)this.Fields["RequestData"]; }
		}
		/// <summary>
		/// An IntField with no default set in this class. A new instance keeps whatever value the
		/// base gives the field.
		/// </summary>
		public IntField ExitCode
		{
			get { return (IntField)this.Fields["ExitCode"]; }
		}
		public StringField ErrorText
		{
			get { return (StringField)this.Fields["ErrorText"]; }
		}

		public static readonly StepString siaAsulonLogID = new StepString("AsulonLogID");
		public static readonly StepString siaRequestTime = new StepString("RequestTime");
		public static readonly StepString siaMessageType = new StepString("MessageType");
		public static readonly StepString siaRequestData = new StepString("RequestData");
		public static readonly StepString siaExitCode = new StepString("ExitCode");
		public static readonly StepString siaErrorText = new StepString("ErrorText");

		public new const String ObjectDescription = "Лог запроса";
		public new const String _Entity = "AKUZ.ASULON_LOG";

		public static new ASULON_LOG GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (ASULON_LOG)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (ASULON_LOG)apartment.GetInstance(_Entity, isNew);
		}
		public static new ASULON_LOG GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (ASULON_LOG)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (ASULON_LOG)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	#endregion ASULON_LOG

	#region ========================================= CAMI_STUDY =========================================
	/// <summary>
	/// Entity with nine scalar fields and two references, one to AMBULANCE_CARD and one to
	/// MEDICAL_SERVICE.
	/// </summary>
	[Serializable]
	public class CAMI_STUDY : AKUZDataObject
	{
		/// <summary>
		/// The Guid field CAMIStudyID is declared eighth, after the string and date fields. Nothing
		/// in this class depends on the order of these constants.
		/// </summary>
		public const string aStudyInstanceUID = "StudyInstanceUID";
		public const string aPatientName = "PatientName";
		public const string aPatientID = "PatientID";
		public const string aPatientBirthday = "PatientBirthday";
		public const string aStudyDescription = "StudyDescription";
		public const string aImages = "Images";
		public const string aStudyDate = "StudyDate";
		public const string aCAMIStudyID = "CAMIStudyID";
		public const string aAccessionNumber = "AccessionNumber";
		public const string pAmbulanceCard = "AmbulanceCard";
		public const string pMedicalService = "MedicalService";

		public CAMI_STUDY() : base("AKUZ.CAMI_STUDY") { }
		protected CAMI_STUDY(String DataName) : base(DataName) { }
		protected CAMI_STUDY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CAMI_STUDY(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CAMI_STUDY(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CAMI_STUDY(this.DataName);
		}

		public StringField StudyInstanceUID
		{
			get { return (StringField)this.Fields["StudyInstanceUID"]; }
		}
		public StringField PatientName
		{
			get { return (StringField)this.Fields["PatientName"]; }
		}
		public StringField PatientID
		{
			get { return (StringField)this.Fields["PatientID"]; }
		}
		public DateTimeField PatientBirthday
		{
			get { return (DateTimeField)this.Fields["PatientBirthday"]; }
		}
		public StringField StudyDescription
		{
			get { return (StringField)this.Fields["StudyDescription"]; }
		}
		/// <summary>
		/// Images is a single StringField, so whatever the caller puts there is kept as one text
		/// value.
		/// </summary>
		public StringField Images
		{
			get { return (StringField)this.Fields["Images"]; }
		}
		public DateTimeField StudyDate
		{
			get { return (DateTimeField)this.Fields["StudyDate"]; }
		}
		public GuidField CAMIStudyID
		{
			get { return (GuidField)this.Fields["CAMIStudyID"]; }
		}
		public StringField AccessionNumber
		{
			get { return (StringField)this.Fields["AccessionNumber"]; }
		}

		/// <summary>
		/// Reference members unwrap Value, while the scalar members above return field objects. To
		/// set the link, assign the entity here rather than writing to a field object.
		/// </summary>
		public AMBULANCE_CARD AmbulanceCard
		{
			get { return (AMBULANCE_CARD)this.Fields["AmbulanceCard"].Value; }
			set { this.Fields["AmbulanceCard"].Value = value; }
		}
		public MEDICAL_SERVICE MedicalService
		{
			get { return (MEDICAL_SERVICE)this.Fields["MedicalService"].Value; }
			set { this.Fields["MedicalService"].Value = value; }
		}

		public static readonly StepString siaStudyInstanceUID = new StepString("StudyInstanceUID");
		public static readonly StepString siaPatientName = new StepString("PatientName");
		public static readonly StepString siaPatientID = new StepString("PatientID");
		public static readonly StepString siaPatientBirthday = new StepString("PatientBirthday");
		public static readonly StepString siaStudyDescription = new StepString("StudyDescription");
		public static readonly StepString siaImages = new StepString("Images");
		public static readonly StepString siaStudyDate = new StepString("StudyDate");
		public static readonly StepString siaCAMIStudyID = new StepString("CAMIStudyID");
		public static readonly StepString siaAccessionNumber = new StepString("AccessionNumber");
		public static readonly StepString sipAmbulanceCard = new StepString("AmbulanceCard");
		public static readonly StepString sipMedicalService = new StepString("MedicalService");

		public new const String ObjectDescription = "Исследование из ЦАМИ";
		public new const String _Entity = "AKUZ.CAMI_STUDY";

		public static new CAMI_STUDY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (CAMI_STUDY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CAMI_STUDY)apartment.GetInstance(_Entity, isNew);
		}
		public static new CAMI_STUDY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (CAMI_STUDY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CAMI_STUDY)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	#endregion CAMI_STUDY

	#region ========================================= DEFAULT_EXCHANGE_POINT =========================================
	/// <summary>
	/// Link entity that ties an LPU_MAIN, a RESEARCH and a POINT_EXCHANGE_CLINICALDOCUMENT together
	/// through three reference fields. Its only scalar field is a Guid.
	/// </summary>
	[Serializable]
	public class DEFAULT_EXCHANGE_POINT : AKUZDataObject
	{
		/// <summary>
		/// The Guid field's name, LpuResearchExchangeID, differs from the class name. Lookups must
		/// use this constant or the identical literal.
		/// </summary>
		public const string aLpuResearchExchangeID = "LpuResearchExchangeID";
		public const string pLpuMain = "LpuMain";
		public const string pResearch = "Research";
		public const string pPointExchangeClinicaldocument = "PointExchangeClinicaldocument";

		public DEFAULT_EXCHANGE_POINT() : base("AKUZ.DEFAULT_EXCHANGE_POINT") { }
		protected DEFAULT_EXCHANGE_POINT(String DataName) : base(DataName) { }
		protected DEFAULT_EXCHANGE_POINT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected DEFAULT_EXCHANGE_POINT(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new DEFAULT_EXCHANGE_POINT(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new DEFAULT_EXCHANGE_POINT(this.DataName);
		}

		public GuidField LpuResearchExchangeID
		{
			get { return (GuidField)this.Fields["LpuResearchExchangeID"]; }
		}

		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)this.Fields["LpuMain"].Value; }
			set { this.Fields["LpuMain"].Value = value; }
		}
		public RESEARCH Research
		{
			get { return (RESEARCH)this.Fields["Research"].Value; }
			set { this.Fields["Research"].Value = value; }
		}
		/// <summary>
		/// The getter casts Fields["PointExchangeClinicaldocument"].Value to
		/// POINT_EXCHANGE_CLINICALDOCUMENT, and the setter stores the given entity under the same
		/// key.
		/// </summary>
		public POINT_EXCHANGE_CLINICALDOCUMENT PointExchangeClinicaldocument
		{
			get { return (POINT_EXCHANGE_CLINICALDOCUMENT)this.Fields["PointExchangeClinicaldocument"].Value; }
			set { this.Fields["PointExchangeClinicaldocument"].Value = value; }
		}

		public static readonly StepString siaLpuResearchExchangeID = new StepString("LpuResearchExchangeID");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sipResearch = new StepString("Research");
		public static readonly StepString sipPointExchangeClinicaldocument = new StepString("PointExchangeClinicaldocument");

		public new const String ObjectDescription = "Точка обмена по умолчанию для исследования";
		public new const String _Entity = "AKUZ.DEFAULT_EXCHANGE_POINT";

		/// <summary>
		/// Same routing as in the other classes, keyed by "AKUZ.DEFAULT_EXCHANGE_POINT". The
		/// explicit cast throws InvalidCastException if the apartment or base returns another type
		/// for that name.
		/// </summary>
		public static new DEFAULT_EXCHANGE_POINT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (DEFAULT_EXCHANGE_POINT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (DEFAULT_EXCHANGE_POINT)apartment.GetInstance(_Entity, isNew);
		}
		public static new DEFAULT_EXCHANGE_POINT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (DEFAULT_EXCHANGE_POINT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (DEFAULT_EXCHANGE_POINT)apartment.GetInstance(_Entity, primaryKey);
		}
	}
	#endregion DEFAULT_EXCHANGE_POINT

}

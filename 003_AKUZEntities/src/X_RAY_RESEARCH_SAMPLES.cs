/*
 * Defines four persistent entity classes on the PriteTra object framework. Each class is bound to
 * a registered entity name and is created through static GetInstance overloads, which use either a
 * given Apartment or the static BaseObject factory; KernelGetObject overrides let the framework
 * build the right subtype. The largest class exposes radiology sample attributes as typed fields,
 * seeds defaults in Initialize, adds required paths and contrast-dependent checks for validation,
 * and offers three actions. Those actions open an image viewer URL built from a process result,
 * format the report status with its last update date, and compute a radiation dose from DLP, an
 * organ coefficient and, under age 18, age-banded dictionary rows. The other three classes declare
 * no fields of their own, and one of them presets its event purpose on creation.
 */
using System;
using System.Diagnostics;
using System.Linq;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using System.Runtime.Serialization;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	// Образцы лучевого исследования 
	[Serializable]
	public class X_RAY_RESEARCH_SAMPLES : AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES
	{
		/// <summary>
		/// The public constructor binds the object to _Entity; the protected overloads pass a data
		/// name, an object description with apartment and key, or serialization data straight to
		/// the base class.
		/// </summary>
		public X_RAY_RESEARCH_SAMPLES() : base(_Entity) { }
		protected X_RAY_RESEARCH_SAMPLES(string DataName) : base(DataName) { }
		protected X_RAY_RESEARCH_SAMPLES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected X_RAY_RESEARCH_SAMPLES(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The base class calls these factory overrides to create objects, so what it builds is an
		/// X_RAY_RESEARCH_SAMPLES and not a plain ROUTE_TO_DIAGNOSTICS_SAMPLES.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new X_RAY_RESEARCH_SAMPLES(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new X_RAY_RESEARCH_SAMPLES(DataName);
		}

		public const string ObjectDescription = "Образцы лучевого исследования";
		public const string _Entity = "AKUZ.X_RAY_RESEARCH_SAMPLES";

		/// <summary>
		/// Path wrappers around the attribute name constants below, used where the framework
		/// expects a StepString, as in GetRequiredAttributes and as validation error keys. Each
		/// wrapper must stay paired with its name constant.
		/// </summary>
		public static readonly StepString siaResourceID = new StepString(aResourceID);
		public static readonly StepString siaIsRecruit = new StepString(aIsRecruit);
		public static readonly StepString siaIsUrgency = new StepString(aIsUrgency);
		public static readonly StepString siaIsQuota = new StepString(aIsQuota);
		public static readonly StepString siaContrastValue = new StepString(aContrastValue);
		public static readonly StepString siaMkb = new StepString(aMkb);
		public static readonly StepString siaImageNumber = new StepString(aImageNumber);
		public static readonly StepString siaFilmSize = new StepString(aFilmSize);
		public static readonly StepString siaStudyInstanceUID = new StepString(aStudyInstanceUID);
		public static readonly StepString siaAccessionNumber = new StepString(aAccessionNumber);
		public static readonly StepString siaErrors = new StepString(aErrors);
		public static readonly StepString siaLastUpdate = new StepString(aLastUpdate);
		public static readonly StepString siaRadiationDose = new StepString(aRadiationDose);
		public static readonly StepString siaDLP = new StepString(aDLP);
		public static readonly StepString sichExaminationArea = new StepString(chExaminationArea);
		public static readonly StepString sichWithContrast = new StepString(chWithContrast);
		public static readonly StepString sichAnastesiaType = new StepString(chAnastesiaType);
		public static readonly StepString sichDiagnosticsReportStatus = new StepString(chDiagnosticsReportStatus);
		public static readonly StepString sipDiagnosticsDevice = new StepString(pDiagnosticsDevice);
		public static readonly StepString sipTraumaType = new StepString(pTraumaType);
		public static readonly StepString sipContrastView = new StepString(pContrastView);
		public static readonly StepString sipInputType = new StepString(pInputType);
		public static readonly StepString sipExaminationOrgan = new StepString(pExaminationOrgan);
		public static readonly StepString sipNurse = new StepString(pNurse);
		public static readonly StepString sipLabRoentgenologist = new StepString(pLabRoentgenologist);
		public static readonly StepString sipXRaySide = new StepString(pXRaySide);
		public static readonly StepString sipXRayPosition = new StepString(pXRayPosition);
		public static readonly StepString sipXRayProjection = new StepString(pXRayProjection);
		public static readonly StepString sipResearch = new StepString(pResearch);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		public static readonly StepString sipInterpretationLpuMain = new StepString(pInterpretationLpuMain);

		/// <summary>
		/// Attribute names as the entity stores them. The prefix follows the field kind, matching
		/// the casts in the properties below: a for plain typed fields, ch for choice fields and p
		/// for references to other entities. A name that does not match the entity description is
		/// not caught by the compiler.
		/// </summary>
		public const string aResourceID = "ResourceID";
		public const string aIsRecruit = "IsRecruit";
		public const string aIsUrgency = "IsUrgency";
		public const string aIsQuota = "IsQuota";
		public const string aContrastValue = "ContrastValue";
		public const string aMkb = "Mkb";
		public const string aImageNumber = "ImageNumber";
		public const string aFilmSize = "FilmSize";
		public const string aStudyInstanceUID = "StudyInstanceUID";
		public const string aAccessionNumber = "AccessionNumber";
		public const string aErrors = "Errors";
		public const string aLastUpdate = "LastUpdate";
		public const string aRadiationDose = "RadiationDose";
		public const string aDLP = "DLP";
		public const string chExaminationArea = "ExaminationArea";
		public const string chWithContrast = "WithContrast";
		public const string chAnastesiaType = "AnastesiaType";
		public const string chDiagnosticsReportStatus = "DiagnosticsReportStatus";
		public const string pDiagnosticsDevice = "DiagnosticsDevice";
		public const string pTraumaType = "TraumaType";
		public const string pContrastView = "ContrastView";
		public const string pInputType = "InputType";
		public const string pExaminationOrgan = "ExaminationOrgan";
		public const string pNurse = "Nurse";
		public const string pLabRoentgenologist = "LabRoentgenologist";
		public const string pXRaySide = "XRaySide";
		public const string pXRayPosition = "XRayPosition";
		public const string pXRayProjection = "XRayProjection";
		public const string pResearch = "Research";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pInterpretationLpuMain = "InterpretationLpuMain";

		/// <summary>
		/// Typed views over the Fields collection. Each cast assumes the attribute is held by that
		/// field class; a mismatched class makes the property throw InvalidCastException.
		/// </summary>
		public StringField ResourceID => (StringField) Fields[aResourceID];
		public BoolField IsRecruit => (BoolField) Fields[aIsRecruit];
		public BoolField IsUrgency => (BoolField) Fields[aIsUrgency];
		public BoolField IsQuota => (BoolField) Fields[aIsQuota];
		public IntField ContrastValue => (IntField) Fields[aContrastValue];
		public StringField Mkb => (StringField) Fields[aMkb];
		public IntField ImageNumber => (IntField) Fields[aImageNumber];
		public StringField FilmSize => (StringField) Fields[aFilmSize];
		public StringField StudyInstanceUID => (StringField) Fields[aStudyInstanceUID];
		public StringField AccessionNumber => (StringField) Fields[aAccessionNumber];
		public StringField Errors => (StringField) Fields[aErrors];
		public DateTimeField LastUpdate => (DateTimeField) Fields[aLastUpdate];
		public DecimalField RadiationDose => (DecimalField) Fields[aRadiationDose];
		public DecimalField DLP => (DecimalField) Fields[aDLP];
		public ChoiceField ExaminationArea => (ChoiceField) Fields[chExaminationArea];
		public ChoiceField WithContrast => (ChoiceField) Fields[chWithContrast];
		public ChoiceField AnastesiaType => (ChoiceField) Fields[chAnastesiaType];
		public ChoiceField DiagnosticsReportStatus => (ChoiceField) Fields[chDiagnosticsReportStatus];
		/// <summary>
		/// Reference properties read and write the referenced object through the field's Value.
		/// InternalValidate and GetRadiasionDose test these for null to detect an unset reference.
		/// </summary>
		public PRG_DEVICE DiagnosticsDevice { get { return (PRG_DEVICE) Fields[pDiagnosticsDevice].Value; } set { Fields[pDiagnosticsDevice].Value = value; } }
		public DIAGNOSTICS_DICTIONARY TraumaType { get { return (DIAGNOSTICS_DICTIONARY) Fields[pTraumaType].Value; } set { Fields[pTraumaType].Value = value; } }
		public CONTRAST_VIEW ContrastView { get { return (CONTRAST_VIEW) Fields[pContrastView].Value; } set { Fields[pContrastView].Value = value; } }
		public DIAGNOSTICS_DICTIONARY InputType { get { return (DIAGNOSTICS_DICTIONARY) Fields[pInputType].Value; } set { Fields[pInputType].Value = value; } }
		public DIAGNOSTICS_DICTIONARY ExaminationOrgan { get { return (DIAGNOSTICS_DICTIONARY) Fields[pExaminationOrgan].Value; } set { Fields[pExaminationOrgan].Value = value; } }
		public POST Nurse { get { return (POST) Fields[pNurse].Value; } set { Fields[pNurse].Value = value; } }
		public POST LabRoentgenologist { get { return (POST) Fields[pLabRoentgenologist].Value; } set { Fields[pLabRoentgenologist].Value = value; } }
		public X_RAY_SIDE XRaySide { get { return (X_RAY_SIDE) Fields[pXRaySide].Value; } set { Fields[pXRaySide].Value = value; } }
		public X_RAY_POSITION XRayPosition { get { return (X_RAY_POSITION) Fields[pXRayPosition].Value; } set { Fields[pXRayPosition].Value = value; } }
		public X_RAY_PROJECTION XRayProjection { get { return (X_RAY_PROJECTION) Fields[pXRayProjection].Value; } set { Fields[pXRayProjection].Value = value; } }
		public RESEARCH Research { get { return (RESEARCH) Fields[pResearch].Value; } set { Fields[pResearch].Value = value; } }
		public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { get { return (EHR_RUS_5P7QT9V2NB) Fields[pEhrRus5p7qt9v2nb].Value; } set { Fields[pEhrRus5p7qt9v2nb].Value = value; } }
		public LPU_MAIN InterpretationLpuMain { get { return (LPU_MAIN) Fields[pInterpretationLpuMain].Value; } set { Fields[pInterpretationLpuMain].Value = value; } }

		/// <summary>
		/// Item codes of the AnastesiaType choice field; Initialize stores the value of _15 as the
		/// default.
		/// </summary>
		public static class _AnastesiaType
		{
			public const int _2 = 2;
			public const int _6 = 6;
			public const int _16 = 16;
			public const int _17 = 17;
			public const int _18 = 18;
			public const int _4 = 4;
			public const int _3 = 3;
			public const int _19 = 19;
			public const int _10 = 10;
			public const int _11 = 11;
			public const int _12 = 12;
			public const int _20 = 20;
			public const int _21 = 21;
			public const int _1 = 1;
			public const int _5 = 5;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _9 = 9;
			public const int _13 = 13;
			public const int _14 = 14;
			public const int _15 = 15;
		}
		/// <summary>
		/// Item codes of DiagnosticsReportStatus; GetServiceRequestStatus turns the stored code
		/// into text through the choice description.
		/// </summary>
		public static class _DiagnosticsReportStatus
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// Item codes of the ExaminationArea choice field.
		/// </summary>
		public static class _ExaminationArea
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
		}
		/// <summary>
		/// Item codes of WithContrast. The value _0 turns on the contrast checks in
		/// InternalValidate and the grandparent lookup in GetRadiasionDose, while Initialize stores
		/// _1.
		/// </summary>
		public static class _WithContrast
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		/// <summary>
		/// Creates a new instance (isNew true) or obtains one by entity name. Without an apartment
		/// it uses the static BaseObject factory, otherwise the apartment's. The result is cast to
		/// this class, so _Entity must map to this type.
		/// </summary>
		public static X_RAY_RESEARCH_SAMPLES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (X_RAY_RESEARCH_SAMPLES) BaseObject.GetInstance(_Entity, isNew);
			return (X_RAY_RESEARCH_SAMPLES) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The same apartment split, used for lookup by primary key.
		/// </summary>
		public static X_RAY_RESEARCH_SAMPLES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (X_RAY_RESEARCH_SAMPLES) BaseObject.GetInstance(_Entity, primaryKey);
			return (X_RAY_RESEARCH_SAMPLES) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Runs after base initialisation and sets the defaults. The three flags become false and
		/// the doses zero. WithContrast becomes 1, so InternalValidate does not demand the contrast
		/// fields until it is set to 0.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			IsRecruit.Value = false;
			IsUrgency.Value = false;
			IsQuota.Value = false;
			WithContrast.Value = 1;
			AnastesiaType.Value = 15;
			RadiationDose.Value = 0m;
			DLP.Value = 0m;
		}

		/// <summary>
		/// Only a ValidationContext gets the eight extra paths; every other context receives the
		/// base list unchanged. The contrast paths are added whatever WithContrast holds.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				requiredAttributes.Add(siaContrastValue);
				requiredAttributes.Add(sipContrastView);
				requiredAttributes.Add(sipInputType);
				requiredAttributes.Add(sichWithContrast);
				requiredAttributes.Add(sichAnastesiaType);
				requiredAttributes.Add(siaStudyInstanceUID);
				requiredAttributes.Add(sichDiagnosticsReportStatus);
				requiredAttributes.Add(siaLastUpdate);
			}

			return requiredAttributes;
		}

		/// <summary>
		/// Base errors come first, then messages are added, keyed by this object and the attribute
		/// path. ContrastValue, ContrastView and InputType are checked only when WithContrast
		/// equals _0; AnastesiaType is checked in every case.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

			if (WithContrast.Value == _WithContrast._0)
			{
				if (ContrastValue.IsNull)
					result[this, siaContrastValue] = "Обязательное поле";

				if (ContrastView == null)
					result[this, sipContrastView] = "Обязательное поле";

				if (InputType == null)
					result[this, sipInputType] = "Обязательное поле";
			}

			if (AnastesiaType.IsNull)
				result[this, sichAnastesiaType] = "Обязательное поле";

			return result;
		}
		/// <summary>
		/// Метод для просмотра изображений
		/// </summary>
		public string OpenImages()
		{

			// Runs the named process and reads an ImageUrl template from its output, with an
			// optional Token. The method returns an empty string on success and otherwise returns
			// a message for the caller to show.
			ProcessOutput result = new VCLib.Common.Process("GetImageUrlWithToken").Run();

			string url = result["ImageUrl"] as string;

			if (string.IsNullOrEmpty(url))
				return "Не удалось найти шаблон-ссылку системы передачи и архивации DICOM-изображений";

			// The token is checked only when the output has a Token key. If the key is absent,
			// token stays null, and string.Format writes a null argument as empty text.
			string token = null;
			if (result.Contains("Token"))
			{
				token = result["Token"] as string;
				if (string.IsNullOrEmpty(token))
					return "Не удалось авторизоваться для просмотра изображений";
			}

			// Placeholder {0} receives the token and {1} receives StudyInstanceUID. For example,
			// template "{0}/{1}" with token "abc" and UID "1.2.3" gives "abc/1.2.3". A template
			// with an index above 1 makes string.Format throw FormatException.
			url = string.Format(url, token, StudyInstanceUID.Value);

			// With UseShellExecute true the operating system opens the URL with its default
			// handler; with it false, as is the default on .NET Core, a URL cannot be started as a
			// file name.
			System.Diagnostics.Process.Start(new ProcessStartInfo() { FileName = url, UseShellExecute = true });

			return string.Empty;
		}
		/// <summary>
		/// Получает текстовое представление статуса направления
		/// </summary>
		public string GetServiceRequestStatus()
		{
			// An unset status yields an empty string, so no date is shown without a status.
			if (DiagnosticsReportStatus.IsNull)
				return string.Empty;

			// The status text comes from the choice description's item for the stored code. When
			// LastUpdate is set, its date is appended after a space in dd.MM.yyyy form, with no
			// time part.
			string status = ((IChoiceAttributeDescription)DiagnosticsReportStatus.Description).GetItemString(DiagnosticsReportStatus.Value);

			if (!LastUpdate.IsNull)
			{
				return string.Format("{0} {1:dd.MM.yyyy}", status, LastUpdate.Value);
			}
			else
				return status;
		}
		/// <summary>
		/// Получает и записает сумму доз облучения
		/// </summary>
		public void GetRadiasionDose()
		{
			// If the organ is unset, or DLP is unset or zero, the stored RadiationDose is left
			// untouched. Otherwise the dose starts at 0 and is always written at the end, so it
			// becomes 0 when there is no AmbulanceEvent or when no branch adds to it.
			if (ExaminationOrgan != null && !DLP.IsNull && DLP.Value != 0)
			{
				decimal radiationDose = 0;
				if (RouteToDiagnostics.AmbulanceEvent != null)
				{
					// The value returned by U.GetDateTimeDiff is integer-divided by 12, so 215
					// gives 17 and 216 gives 18, and 18 takes the adult branch.
					int age = U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Month,
						RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value,
						LocalConfiguration.GetDateTime()) / 12;

					// Patients under 18 go through the dictionary age bands below. Older patients
					// get the organ coefficient times DLP; for example, 0.02 times 300 gives 6.
					if (age < 18)
					{

						// A zero or unset organ coefficient skips the child calculation, and the
						// dose stays 0.
						if (!DLP.IsNull && !ExaminationOrgan.RadiationDose.IsNull && ExaminationOrgan.RadiationDose.Value != 0)
						{
							Criteria criteria = new Criteria();

							// With WithContrast equal to _0 the query searches the children of the
							// organ's grandparent, otherwise the children of its parent. The
							// chained ParentID reads assume those ancestors exist.
							if (WithContrast.Value == _WithContrast._0)
								criteria.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID), new ConstOperand(ExaminationOrgan.ParentID.ParentID.DiagnosticsDictionaryID.Value)));
							else
								criteria.Add(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipParentID), new ConstOperand(ExaminationOrgan.ParentID.DiagnosticsDictionaryID.Value)));

							// Only rows whose ParentCode equals 4 are taken.
							criteria.Add(new Criterion(DIAGNOSTICS_DICTIONARY.siaParentCode, new ConstOperand(4)));

							QueryValue query = new QueryValue();
							query.EntityName = "AKUZ.DIAGNOSTICS_DICTIONARY";
							query.Condition = criteria;
							// Each result row is an object array: the Name text at index 0 and the
							// RadiationDose coefficient at index 1.
							query.Value = new LexemList(DIAGNOSTICS_DICTIONARY.siaName, DIAGNOSTICS_DICTIONARY.siaRadiationDose);
							QueryValueResult queryResult = query.Run();

							if (queryResult.Count > 0)
							{
								foreach (object[] values in queryResult)
								{
									// Name is split on spaces. The first number parsed in the
									// range 0 to 18 becomes the lower bound, the second becomes
									// the upper bound, and the loop then stops. Words and numbers
									// outside the range are skipped, so "1 - 5" gives 1 and 5.
									string ageStringValues = values[0] as string;
									float ageVal = 0;
									float ageMinVal = 0;
									float ageMaxVal = 0;
									bool firstVal = true;

									// A row with empty Name or a zero coefficient keeps both
									// bounds at 0, so it matches only age 0, and then it adds
									// nothing.
									if (!string.IsNullOrEmpty(ageStringValues) && (decimal)values[1] != 0)
									{
										foreach (string ageValues in ageStringValues.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries))
										{
											if (float.TryParse(ageValues, out ageVal) && ageVal >= 0 && ageVal <= 18)
											{
												if (firstVal)
													ageMinVal = ageVal;

												if (!firstVal)
												{
													ageMaxVal = ageVal;
													break;
												}

												firstVal = false;
											}
										}
									}
									// Both bounds are inclusive, and the first matching row ends
									// the loop, so later overlapping rows are ignored. For
									// example, a coefficient of 1.5 times an organ value of 0.02
									// times DLP 300 gives 9.
									if (ageMinVal <= age && ageMaxVal >= age)
									{
										radiationDose += ((decimal)values[1] * ExaminationOrgan.RadiationDose.Value * DLP.Value);
										break;
									}
								}
							}
						}
					}
					else
						if (!DLP.IsNull && DLP.Value != 0 && !ExaminationOrgan.RadiationDose.IsNull && ExaminationOrgan.RadiationDose.Value != 0)
							radiationDose += (ExaminationOrgan.RadiationDose.Value * DLP.Value);

				}
				RadiationDose.Value = radiationDose;
			}
		}
	}

	// Осмотр врача приемного отделения 
	[Serializable]
	public class ADMISSION_DOCTOR_INSPECTION : AKUZ.Entities.DOCTOR_INSPECTION
	{
		/// <summary>
		/// Same constructor set as above, bound to the admission inspection entity name.
		/// </summary>
		public ADMISSION_DOCTOR_INSPECTION() : base(_Entity) { }
		protected ADMISSION_DOCTOR_INSPECTION(string DataName) : base(DataName) { }
		protected ADMISSION_DOCTOR_INSPECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected ADMISSION_DOCTOR_INSPECTION(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The factory overrides make the framework build this subtype instead of
		/// DOCTOR_INSPECTION.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ADMISSION_DOCTOR_INSPECTION(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new ADMISSION_DOCTOR_INSPECTION(DataName);
		}

		public const string ObjectDescription = "Осмотр врача приемного отделения";
		public const string _Entity = "AKUZ.ADMISSION_DOCTOR_INSPECTION";

		/// <summary>
		/// Creates or obtains an instance through the apartment when one is given, otherwise
		/// through BaseObject.
		/// </summary>
		public static ADMISSION_DOCTOR_INSPECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (ADMISSION_DOCTOR_INSPECTION) BaseObject.GetInstance(_Entity, isNew);
			return (ADMISSION_DOCTOR_INSPECTION) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key with the same apartment split.
		/// </summary>
		public static ADMISSION_DOCTOR_INSPECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ADMISSION_DOCTOR_INSPECTION) BaseObject.GetInstance(_Entity, primaryKey);
			return (ADMISSION_DOCTOR_INSPECTION) apartment.GetInstance(_Entity, primaryKey);
		}
	}

	// Случай амбул.приема в стационаре 
	[Serializable]
	public class CLINICAL_AMBULANCE_EVENT : AKUZ.Entities.AMBULANCE_EVENT
	{
		/// <summary>
		/// Same constructor set, bound to the clinical ambulance event entity name.
		/// </summary>
		public CLINICAL_AMBULANCE_EVENT() : base(_Entity) { }
		protected CLINICAL_AMBULANCE_EVENT(string DataName) : base(DataName) { }
		protected CLINICAL_AMBULANCE_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CLINICAL_AMBULANCE_EVENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The factory overrides make the framework build this subtype instead of AMBULANCE_EVENT.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CLINICAL_AMBULANCE_EVENT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CLINICAL_AMBULANCE_EVENT(DataName);
		}

		public const string ObjectDescription = "Случай амбул.приема в стационаре";
		public const string _Entity = "AKUZ.CLINICAL_AMBULANCE_EVENT";

		/// <summary>
		/// Creates or obtains an instance through the apartment when one is given, otherwise
		/// through BaseObject.
		/// </summary>
		public static CLINICAL_AMBULANCE_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CLINICAL_AMBULANCE_EVENT) BaseObject.GetInstance(_Entity, isNew);
			return (CLINICAL_AMBULANCE_EVENT) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key with the same apartment split.
		/// </summary>
		public static CLINICAL_AMBULANCE_EVENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CLINICAL_AMBULANCE_EVENT) BaseObject.GetInstance(_Entity, primaryKey);
			return (CLINICAL_AMBULANCE_EVENT) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// After base initialisation, EventPerpose is set to item 2 of the DirectionPerpose
		/// enumeration, resolved within this object's Apartment. Because this runs after
		/// base.Initialize, it overrides any value the base sets.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			EventPerpose = BaseEnumHolder.CurrentHolder["DirectionPerpose", 2, Apartment];
		}
	}

	// Амбулаторный осмотр врача в стационаре 
	[Serializable]
	public class CLINICAL_AMBULANCE_INSPECTION : AKUZ.Entities.DOCTOR_INSPECTION
	{
		/// <summary>
		/// Same constructor set, bound to the clinical ambulance inspection entity name.
		/// </summary>
		public CLINICAL_AMBULANCE_INSPECTION() : base(_Entity) { }
		protected CLINICAL_AMBULANCE_INSPECTION(string DataName) : base(DataName) { }
		protected CLINICAL_AMBULANCE_INSPECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CLINICAL_AMBULANCE_INSPECTION(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The factory overrides make the framework build this subtype instead of
		/// DOCTOR_INSPECTION.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CLINICAL_AMBULANCE_INSPECTION(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CLINICAL_AMBULANCE_INSPECTION(DataName);
		}

		public const string ObjectDescription = "Амбулаторный осмотр врача в стационаре";
		public const string _Entity = "AKUZ.CLINICAL_AMBULANCE_INSPECTION";

		/// <summary>
		/// Creates or obtains an instance through the apartment when one is given, otherwise
		/// through BaseObject.
		/// </summary>
		public static CLINICAL_AMBULANCE_INSPECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CLINICAL_AMBULANCE_INSPECTION) BaseObject.GetInstance(_Entity, isNew);
			return (CLINICAL_AMBULANCE_INSPECTION) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key with the same apartment split.
		/// </summary>
		public static CLINICAL_AMBULANCE_INSPECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CLINICAL_AMBULANCE_INSPECTION) BaseObject.GetInstance(_Entity, primaryKey);
			return (CLINICAL_AMBULANCE_INSPECTION) apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

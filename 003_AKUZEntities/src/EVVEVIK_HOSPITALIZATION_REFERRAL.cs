/*
 * Defines a persistent hospitalization referral entity on top of AKUZDataObject. Each typed
 * property reads or writes an entry of the inherited Fields collection, keyed by one of the name
 * constants, and the static GetInstance methods obtain instances by entity name, either globally
 * or from a given Apartment. Three attributes have no stored property: the linked-service summary,
 * the full name and the age text, which CalculateAttribute builds from other fields and the child
 * list. GetStyle colours a referral from its planned and hospitalisation dates, and
 * GetRequiredAttributes asks for those two dates in a style context. GetReferral fetches this
 * referral's division, source institution, number and date, then queries for a matching
 * HOSPITALIZATION_REFERRAL.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

using PriteTra;
using DateTime = System.DateTime;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
  [Serializable]
	public partial class EVVEVIK_HOSPITALIZATION_REFERRAL: AKUZDataObject
	{
    public static class _PolicyForm
    {
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
        public const int _4 = 4;
    }
		/// <summary>
		/// Each attribute appears twice. The const string is the key used in Fields lookups and
		/// switch cases, and the StepString holds the same text and serves as a lexem in Path and
		/// FetchAttributes. Names prefixed a and ch back the field accessors below. Names prefixed
		/// p and l back properties that cast the field Value to an entity type. Names prefixed c
		/// back ChildList accessors.
		/// </summary>
		public const string aReferralNumber = "ReferralNumber";
		public static readonly StepString siaReferralNumber = new StepString("ReferralNumber");
		public const string aReferralDate = "ReferralDate";
		public static readonly StepString siaReferralDate = new StepString("ReferralDate");
		public const string aPolisSerial = "PolisSerial";
		public static readonly StepString siaPolisSerial = new StepString("PolisSerial");
		public const string aPolisNumber = "PolisNumber";
		public static readonly StepString siaPolisNumber = new StepString("PolisNumber");
		public const string aFirstName = "FirstName";
		public static readonly StepString siaFirstName = new StepString("FirstName");
		public const string aLastName = "LastName";
		public static readonly StepString siaLastName = new StepString("LastName");
		public const string aFatherName = "FatherName";
		public static readonly StepString siaFatherName = new StepString("FatherName");
		public const string aBirthday = "Birthday";
		public static readonly StepString siaBirthday = new StepString("Birthday");
		public const string aPhone = "Phone";
		public static readonly StepString siaPhone = new StepString("Phone");
		public const string aMkbCode = "MkbCode";
		public static readonly StepString siaMkbCode = new StepString("MkbCode");
		public const string aPlannedDate = "PlannedDate";
		public static readonly StepString siaPlannedDate = new StepString("PlannedDate");
		public const string aDocCode = "DocCode";
		public static readonly StepString siaDocCode = new StepString("DocCode");
		public const string aPatientID = "PatientID";
		public static readonly StepString siaPatientID = new StepString("PatientID");
		public const string aHospitalisationDate = "HospitalisationDate";
		public static readonly StepString siaHospitalisationDate = new StepString("HospitalisationDate");
		public const string aEvvevikHospitalizationReferralID = "EvvevikHospitalizationReferralID";
		public static readonly StepString siaEvvevikHospitalizationReferralID = new StepString("EvvevikHospitalizationReferralID");
		public const string aDiagnosis = "Diagnosis";
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public const string aID = "ID";
		public static readonly StepString siaID = new StepString("ID");
		public const string aRegRefNumber = "RegRefNumber";
		public static readonly StepString siaRegRefNumber = new StepString("RegRefNumber");
		public const string aAnotherRegion = "AnotherRegion";
		public static readonly StepString siaAnotherRegion = new StepString("AnotherRegion");
		public const string aPreHospitalDate = "PreHospitalDate";
		public static readonly StepString siaPreHospitalDate = new StepString("PreHospitalDate");
		public const string aApprovedHospitalDate = "ApprovedHospitalDate";
		public static readonly StepString siaApprovedHospitalDate = new StepString("ApprovedHospitalDate");
		public const string chPolicyForm = "PolicyForm";
		public static readonly StepString sichPolicyForm = new StepString("PolicyForm");
    	public const string pDivisionTo = "DivisionTo";
		public static readonly StepString sipDivisionTo = new StepString("DivisionTo");
		public const string pBranchFrom = "BranchFrom";
		public static readonly StepString sipBranchFrom = new StepString("BranchFrom");
		public const string pSex = "Sex";
		public static readonly StepString sipSex = new StepString("Sex");
		public const string pStructureBed = "StructureBed";
		public static readonly StepString sipStructureBed = new StepString("StructureBed");
		public const string pInsurer = "Insurer";
		public static readonly StepString sipInsurer = new StepString("Insurer");
		public const string pHospitalizationType = "HospitalizationType";
		public static readonly StepString sipHospitalizationType = new StepString("HospitalizationType");
		public const string pEmergencyEvent = "EmergencyEvent";
		public static readonly StepString sipEmergencyEvent = new StepString("EmergencyEvent");
		public const string pHospitalizationReferral = "HospitalizationReferral";
		public static readonly StepString sipHospitalizationReferral = new StepString("HospitalizationReferral");
		public const string pLpuMainFrom = "LpuMainFrom";
		public static readonly StepString sipLpuMainFrom = new StepString("LpuMainFrom");
		public const string lCancelHospitalizationReferral = "CancelHospitalizationReferral";
		public static readonly StepString silCancelHospitalizationReferral = new StepString("CancelHospitalizationReferral");
		public const string lPlannedOperation = "PlannedOperation";
		public static readonly StepString silPlannedOperation = new StepString("PlannedOperation");
    public const string cEvvevikHospRefLinkResearchs = "EvvevikHospRefLinkResearchs";
		public static readonly StepString sicEvvevikHospRefLinkResearchs = new StepString("EvvevikHospRefLinkResearchs");
		public const string cDirectionMedicalDocumentations = "DirectionMedicalDocumentations";
		public static readonly StepString sicDirectionMedicalDocumentations = new StepString("DirectionMedicalDocumentations");

    /// <summary>
    /// No stored property uses this name; CalculateAttribute builds its value from the
    /// EvvevikHospRefLinkResearchs child list.
    /// </summary>
    public const string aSummaryOperationName = "SummaryOperationName";
    public static readonly StepString siaSummaryOperationName = new StepString("SummaryOperationName");

    /// <summary>
    /// No stored property uses this name; CalculateAttribute builds its value from Birthday and an
    /// optional date parameter.
    /// </summary>
    public const string aAge = "Age";
    public static readonly StepString siaAge = new StepString("Age");


    /// <summary>
    /// The StepString is built from the constant itself, so the cFIO property and the
    /// CalculateAttribute case always use the same name.
    /// </summary>
    public const string acFIO = "cFIO";
    public static readonly StepString siacFIO = new StepString(acFIO);


		public const string ObjectDescription = "Направление на госпитализацию(evvevik)";

		/// <summary>
		/// Entity name passed to every GetInstance overload; it matches the name given to the base
		/// by the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.EVVEVIK_HOSPITALIZATION_REFERRAL";

		/// <summary>
		/// Binds the object to the entity name held in _Entity.
		/// </summary>
		public EVVEVIK_HOSPITALIZATION_REFERRAL()
			: base("AKUZ.EVVEVIK_HOSPITALIZATION_REFERRAL")
		{
		}

		/// <summary>
		/// Lets KernelGetObject() create a new object with the same DataName as this one.
		/// </summary>
		protected EVVEVIK_HOSPITALIZATION_REFERRAL(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Builds an instance for a known description, apartment and primary key value.
		/// </summary>
		protected EVVEVIK_HOSPITALIZATION_REFERRAL(IObjectDescription od, Apartment apartment, object pkValue)
			:
			base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor required by the Serializable attribute for types that
		/// deserialize through ISerializable.
		/// </summary>
		protected EVVEVIK_HOSPITALIZATION_REFERRAL(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Overrides that construct this concrete class, so objects produced through the base type
		/// are EVVEVIK_HOSPITALIZATION_REFERRAL and not the base class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EVVEVIK_HOSPITALIZATION_REFERRAL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EVVEVIK_HOSPITALIZATION_REFERRAL(DataName);
		}

		/// <summary>
		/// A null apartment uses the static BaseObject lookup; otherwise the given apartment
		/// resolves the entity. The cast throws InvalidCastException if the returned object is not
		/// of this class. A bool argument binds to this overload, and any other argument binds to
		/// the primary-key overload.
		/// </summary>
		public static EVVEVIK_HOSPITALIZATION_REFERRAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
                return (EVVEVIK_HOSPITALIZATION_REFERRAL)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                return (EVVEVIK_HOSPITALIZATION_REFERRAL)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Loads an existing object by primary key, through the same apartment choice as the isNew
		/// overload.
		/// </summary>
		public static EVVEVIK_HOSPITALIZATION_REFERRAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
                return (EVVEVIK_HOSPITALIZATION_REFERRAL)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
                return (EVVEVIK_HOSPITALIZATION_REFERRAL)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Field accessors return the live field object, not a copy of its value, so callers read
		/// and set Value, IsNull or IsEmpty on it directly. A field whose runtime type differs from
		/// the cast throws InvalidCastException.
		/// </summary>
		public StringField ReferralNumber
		{
			get
			{
				return (StringField)this.Fields[aReferralNumber];
			}
		}

		public DateTimeField ReferralDate
		{
			get
			{
				return (DateTimeField)this.Fields[aReferralDate];
			}
		}

		public StringField PolisSerial
		{
			get
			{
				return (StringField)this.Fields[aPolisSerial];
			}
		}

		public StringField PolisNumber
		{
			get
			{
				return (StringField)this.Fields[aPolisNumber];
			}
		}

		public StringField FirstName
		{
			get
			{
				return (StringField)this.Fields[aFirstName];
			}
		}

		public StringField LastName
		{
			get
			{
				return (StringField)this.Fields[aLastName];
			}
		}

		public StringField FatherName
		{
			get
			{
				return (StringField)this.Fields[aFatherName];
			}
		}

		public DateTimeField Birthday
		{
			get
			{
				return (DateTimeField)this.Fields[aBirthday];
			}
		}

		public StringField Phone
		{
			get
			{
				return (StringField)this.Fields[aPhone];
			}
		}

		public StringField MkbCode
		{
			get
			{
				return (StringField)this.Fields[aMkbCode];
			}
		}

		public DateTimeField PlannedDate
		{
			get
			{
				return (DateTimeField)this.Fields[aPlannedDate];
			}
		}

		public StringField DocCode
		{
			get
			{
				return (StringField)this.Fields[aDocCode];
			}
		}

		public GuidField PatientID
		{
			get
			{
				return (GuidField)this.Fields[aPatientID];
			}
		}

		public DateTimeField HospitalisationDate
		{
			get
			{
				return (DateTimeField)this.Fields[aHospitalisationDate];
			}
		}

		public GuidField EvvevikHospitalizationReferralID
		{
			get
			{
				return (GuidField)this.Fields[aEvvevikHospitalizationReferralID];
			}
		}

		public StringField Diagnosis
		{
			get
			{
				return (StringField)this.Fields[aDiagnosis];
			}
		}

		public GuidField ID
		{
			get
			{
				return (GuidField)this.Fields[aID];
			}
		}

		public BoolField AnotherRegion
		{
			get
			{
				return (BoolField)this.Fields[aAnotherRegion];
			}
		}

		public DateTimeField PreHospitalDate
		{
			get
			{
				return (DateTimeField)this.Fields[aPreHospitalDate];
			}
		}

		public DateTimeField ApprovedHospitalDate
		{
			get
			{
				return (DateTimeField)this.Fields[aApprovedHospitalDate];
			}
		}

		/// <summary>
		/// The field is a ChoiceField. The _PolicyForm constants above are grouped under this
		/// attribute's name.
		/// </summary>
		public ChoiceField PolicyForm
		{
			get
			{
				return (ChoiceField)this.Fields[chPolicyForm];
			}
		}
    /// <summary>
    /// Reference properties cast the field's Value to the entity type, so an unset reference
    /// returns null. The setter assigns the object to the field's Value.
    /// </summary>
    public DIVISION DivisionTo
		{
			get
			{
				return (DIVISION)this.Fields[pDivisionTo].Value;
			}
			set
			{
				this.Fields[pDivisionTo].Value = value;
			}
		}
		public BRANCH BranchFrom
		{
			get
			{
				return (BRANCH)this.Fields[pBranchFrom].Value;
			}
			set
			{
				this.Fields[pBranchFrom].Value = value;
			}
		}
		public ENUMS Sex
		{
			get
			{
				return (ENUMS)this.Fields[pSex].Value;
			}
			set
			{
				this.Fields[pSex].Value = value;
			}
		}
		public STRUCTURE_BED StructureBed
		{
			get
			{
				return (STRUCTURE_BED)this.Fields[pStructureBed].Value;
			}
			set
			{
				this.Fields[pStructureBed].Value = value;
			}
		}
		public INSURER Insurer
		{
			get
			{
				return (INSURER)this.Fields[pInsurer].Value;
			}
			set
			{
				this.Fields[pInsurer].Value = value;
			}
		}
		public ENUMS HospitalizationType
		{
			get
			{
				return (ENUMS)this.Fields[pHospitalizationType].Value;
			}
			set
			{
				this.Fields[pHospitalizationType].Value = value;
			}
		}
		public LPU_MAIN LpuMainFrom
		{
			get
			{
				return (LPU_MAIN)this.Fields[pLpuMainFrom].Value;
			}
			set
			{
				this.Fields[pLpuMainFrom].Value = value;
			}
		}

		/// <summary>
		/// Uses the same get and set pattern as the p-prefixed references; only the constant prefix
		/// differs.
		/// </summary>
		public CANCEL_HOSPITALIZATION_REFERRAL CancelHospitalizationReferral
		{
			get
			{
				return (CANCEL_HOSPITALIZATION_REFERRAL)this.Fields[lCancelHospitalizationReferral].Value;
			}
			set
			{
				this.Fields[lCancelHospitalizationReferral].Value = value;
			}
		}
		public PLANNED_OPERATION PlannedOperation
		{
			get
			{
				return (PLANNED_OPERATION)this.Fields[lPlannedOperation].Value;
			}
			set
			{
				this.Fields[lPlannedOperation].Value = value;
			}
		}
		/// <summary>
		/// Child collections are exposed as the ChildList field itself and have no setter.
		/// CalculateAttribute enumerates this list as EVVEVIK_HOSP_REF_LINK_RESEARCH items.
		/// </summary>
		public ChildList EvvevikHospRefLinkResearchs
		{
			get
			{
				return (ChildList)this.Fields[cEvvevikHospRefLinkResearchs];
			}
		}
		public ChildList DirectionMedicalDocumentations
		{
			get
			{
				return (ChildList)this.Fields[cDirectionMedicalDocumentations];
			}
		}

    /// <summary>
    /// Reads the attribute through GetAttribute. The acFIO case of CalculateAttribute builds the
    /// value from LastName, FirstName and FatherName.
    /// </summary>
    public string cFIO
    {
      get
      {
        return (string)GetAttribute(siacFIO);
      }
    }

    /// <summary>
    /// AnotherRegion is assigned after base.Initialize, so false is the value it holds once
    /// initialization finishes.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
      AnotherRegion.Value = false;
    }

    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
      // The branch is chosen by the attribute name from the field's description, which is compared
      // with the name constants.
      string an = ((IAttribute)of.Description).Name;
      switch(an)
      {
        case aSummaryOperationName:
          // Services whose BaseOperation is true go first. All the other services follow inside
          // parentheses, and each name ends with a space. For example, A (base), B and C give "A
          // (B C )".
          StringBuilder operationBuilder = new StringBuilder();
          StringBuilder notOperationBuilder = new StringBuilder();
          if(this.EvvevikHospRefLinkResearchs.Count > 0)
          {
            foreach(EVVEVIK_HOSP_REF_LINK_RESEARCH item in EvvevikHospRefLinkResearchs)
            {
              if(item.BaseOperation.Value)
              {
                operationBuilder.Append(item.MedicalService.Name.Value);
                operationBuilder.Append(" ");
              }
              else
              {
                notOperationBuilder.Append(item.MedicalService.Name.Value);
                notOperationBuilder.Append(" ");
              }
            }
            // The parentheses are added only when the second builder holds more than a single
            // character. A lone space left by an empty service name therefore gets no parentheses.
            if(notOperationBuilder.Length>1)
            {
              notOperationBuilder.Insert(0, '(');
              notOperationBuilder.Append(")");
            }
            of.Value = operationBuilder.ToString() + notOperationBuilder.ToString();
          }
          else
          {
            // An empty child list yields an empty string, not null.
            of.Value = "";
          }
          break;
        case acFIO:
          // Only non-empty parts are appended, in the order last, first, father name. The first
          // two parts end with a space, so a name without FatherName ends in a trailing space. All
          // parts empty gives "".
          StringBuilder builder = new StringBuilder();
          if(!LastName.IsEmpty)
          {
            builder.Append(LastName.Value + " ");
          }
          if(!FirstName.IsEmpty)
          {
            builder.Append(FirstName.Value + " ");
          }
          if(!FatherName.IsEmpty)
          {
            builder.Append(FatherName.Value);
          }
          of.Value = builder.ToString();
          break;
        case aAge:
          // Without a parameter, the age is measured up to the current date from
          // LocalConfiguration.
          DateTime date = LocalConfiguration.GetDateTime();
          if (step.ParametersCount > 0)
          {
            // The first step parameter is evaluated against this object. A null result keeps the
            // current date. A non-null object field must be a DateTimeField, or ArgumentException
            // is thrown ("the parameter is not a date"). A null-valued field keeps the current
            // date. Any other result is unboxed as a DateTime.
            object parameter = step.GetParameter(0).Evaluate(this, null);
            if (parameter != null)
            {
              IObjectField param = parameter as IObjectField;
              if (param != null)
              {
                if (!param.IsNull)
                {
                  DateTimeField dtf = parameter as DateTimeField;
                  if (dtf == null)
                  {
                    throw new ArgumentException("Параметр не является датой.");
                  }
                  date = dtf.Value;
                }
              }
              else
              {
                date = (DateTime)parameter;
              }
            }
          }
          // The time of day is dropped, so the span compares whole dates.
          date = date.Date;
          builder = new StringBuilder();
          // The span's Years, Months and Days choose the text. Years greater than 1 print the
          // years only. Exactly 1 year adds the months, or the days when months are 0. With no
          // years, only the months print, or the days when months are 0. For example, Years=1,
          // Months=2 gives "1 год 2 месяца". Years=0, Months=0, Days=12 gives "12 дней".
          DateTimeSpan age = VCLib.SDProcessing.U.GetDateTimeSpan(Birthday.Date,date);
          if (age.Years > 0)
          {
            builder.Append(age.Years);
            builder.Append(" ");
            // NumberWord receives the count and three Russian word forms for "year"; the month and
            // day calls below follow the same pattern.
            builder.Append(VCLib.SDProcessing.U.NumberWord(age.Years, "год", "года", "лет"));
            if (age.Years == 1)
            {
              if (age.Months > 0)
              {
                builder.Append(" ");
                builder.Append(age.Months);
                builder.Append(" ");
                builder.Append(VCLib.SDProcessing.U.NumberWord(age.Months, "месяц", "месяца", "месяцев"));
              }
              else if (age.Days > 0)
              {
                builder.Append(" ");
                builder.Append(age.Days);
                builder.Append(" ");
                builder.Append(VCLib.SDProcessing.U.NumberWord(age.Days, "день", "дня", "дней"));
              }
            }
          }
          else if (age.Months > 0)
          {
            builder.Append(age.Months);
            builder.Append(" ");
            builder.Append(VCLib.SDProcessing.U.NumberWord(age.Months, "месяц", "месяца", "месяцев"));
          }
          else
          {
            builder.Append(age.Days);
            builder.Append(" ");
            builder.Append(VCLib.SDProcessing.U.NumberWord(age.Days, "день", "дня", "дней"));
          }
          of.Value = builder.ToString();
          break;
        default:
          base.CalculateAttribute(of, step);
          break;
      }
      // Every branch reaches this base call after the switch ends, including the default branch,
      // which has already called it.
      base.CalculateAttribute(of, step);
    }

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // In a StyleContext, the two dates that GetStyle reads are added to the base paths, so they
      // are requested along with the object.
      PathsCollection result = base.GetRequiredAttributes(context);
      if(context is StyleContext)
      {
        result.Add(new Path(siaHospitalisationDate));
        result.Add(new Path(siaPlannedDate));
      }
      return result;
    }
    public override string GetStyle(string styleType, string context)
    {
      // Today at midnight. The comparisons below treat any later moment, even later today, as in
      // the future.
      DateTime now = LocalConfiguration.GetDateTime().Date;

      if(styleType == "COLOR_TYPE")
      {
        // For COLOR_TYPE, the referral is GRAY when the planned date is after today or a
        // hospitalisation date later than today's midnight is set. It is RED when the planned date
        // is before today and no hospitalisation date is set. A planned date of today with no
        // hospitalisation gives null, as do all other style types.
        if(PlannedDate.Date > now || (!HospitalisationDate.IsNull && HospitalisationDate.Value > now))
        {
          return "GRAY";
        }
        else if(PlannedDate.Date < now && HospitalisationDate.IsNull)
        {
          return "RED";
        }
      }
      return null;
    }
    /// <summary>
    /// Removes the "Удалить" command from this object's commands. It adds a "Госпитализация"
    /// process command that runs CreateEVVEVIKHospitalisation, using an icon from VCLib.Client.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
      // The base commands are defined first, so the removal by name applies to commands the base
      // added.
      base.DefineCommands(collection, bo, context, requestType);
      collection.RemoveByName("Удалить");
      collection.AddToAll((Command)ProcessCommand.CreateForObject("Госпитализация","CreateEVVEVIKHospitalisation"),"VCLib.Client","VCLib.Client.DbControls.Icons.Add.ico");
    }

    /// <summary>
    /// Requires DivisionTo, its Branch and LpuMain, and LpuMainFrom to be set; a null at any step
    /// throws NullReferenceException while the criteria are built. The pc argument is the set of
    /// attributes returned by the query.
    /// </summary>
    public HOSPITALIZATION_REFERRAL GetReferral(PathsCollection pc)
    {
      // The referenced paths, the number and the date are fetched first, so the values read into
      // the criteria below are loaded.
      FetchAttributes.Add(new Path(new ILexem[]
      {
        sipDivisionTo,
        DIVISION.sipBranch,
        BRANCH.sipLpuMain,
        LPU_MAIN.siaTFomsCode
      }));
      FetchAttributes.Add(new Path(sipLpuMainFrom));
      FetchAttributes.Add(siaReferralNumber);
      FetchAttributes.Add(siaReferralDate);
      Fetch(false);

      // Each criterion pairs a path with a constant taken from this referral: target division ID,
      // referral date, source institution ID (through medical record post, resource, division and
      // branch), referral number, and target institution TFomsCode.
      Criteria cr = new Criteria();
      cr.Add(new Criterion(new Path(new ILexem[]
      {
        REFERRAL.sipDivision,
        DIVISION.siaDivisionID
      }), new ConstOperand(DivisionTo.DivisionID.Value)));
      cr.Add(new Criterion(new Path(REFERRAL.siaReferralDate), new ConstOperand(this.ReferralDate.Value)));
      cr.Add(new Criterion(new Path(new ILexem[]
      {
        MEDICAL_RECORD.sipPost,
        RESOURCE.sipDivision,
        DIVISION.sipBranch,
        BRANCH.sipLpuMain,
        LPU_MAIN.siaLpuID
      }), new ConstOperand(LpuMainFrom.LpuID.Value)));
      cr.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaReferralNumber), new ConstOperand(this.ReferralNumber.Value)));
      cr.Add(new Criterion(new Path(new ILexem[]
      {
        REFERRAL.sipLpu,
        LPU_MAIN.siaTFomsCode
      }), new ConstOperand(DivisionTo.Branch.LpuMain.TFomsCode.Value)));

      var query = new Query("AKUZ.HOSPITALIZATION_REFERRAL");
      query.ReturnAttributes = pc;
      query.Condition = cr;
      var qr = query.Run();

      // Returns only the first row when several match, and null when none match.
      return qr.Count > 0 ? (HOSPITALIZATION_REFERRAL)qr[0] : null;
    }

	}
}

/*
 * Describes the hospital division entity: its stored fields, references and child lists, default
 * values, validation and calculated bed counts. Field accessors read from the Fields collection by
 * the string constants, and GetAttribute calls use the matching StepString keys to reach
 * calculated values. CalculateAttribute fills four calculated bed counts from the chamber and
 * structure-bed link child lists, and InternalValidate compares two of them. GetWorkDays merges
 * the WorkDays bitmask with holiday and workday lists returned by a server process. GetSb looks up
 * the single structure bed linked to a division on a date.
 */
using System;
using System.Collections.Generic;
using System.Data;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using System.Runtime.Serialization;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Entity object for the AKUZ.DIVISION data name; values live in the inherited Fields
	/// collection, and every typed property below is a cast over one of its entries.
	/// </summary>
	[Serializable]
	public class DIVISION : AKUZDataObject
	{
		#region *** Constants ***
		/// <summary>
		/// Keys into Fields; each one must match a field name in the object description, or the
		/// indexer lookups below fail.
		/// </summary>
		public const string aDivisionID = "DivisionID";
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string aFullName = "FullName";
		public const string aIsRequestInHospital = "IsRequestInHospital";
		public const string aLevel = "Level";
		public const string aCodeMz = "CodeMz";
		public const string aNofilet = "Nofilet";
		public const string aAdress = "Adress";
		public const string aIsRequestonDivision = "IsRequestonDivision";
		public const string aIDNumberCard = "IDNumberCard";
		public const string aIsActive = "IsActive";
		public const string aOtherID = "OtherID";
		public const string aHospitalizationRecTime = "HospitalizationRecTime";
		public const string aIsSurgicalDivision = "IsSurgicalDivision";
		public const string aIsReanimationDubler = "IsReanimationDubler";
		public const string aBedNumerator = "BedNumerator";
		public const string aIsBedsFund = "IsBedsFund";
		public const string aCodeF030 = "CodeF030";
		public const string aMORemains = "MORemains";
		public const string chWorkDays = "WorkDays";
		public const string pBranch = "Branch";
		public const string pDivisionType = "DivisionType";
		public const string pRevenueType = "RevenueType";
		public const string pDivisionView = "DivisionView";
		public const string pPost = "Post";
		public const string pDivisionStype = "DivisionStype";
		public const string pEhrRusEp3fvd4dul = "EhrRusEp3fvd4dul";
		public const string pEhrRusBr9ap1s2qb = "EhrRusBr9ap1s2qb";
		public const string cPosts = "Posts";
		public const string cRooms = "Rooms";
		public const string cVisitsPlans = "VisitsPlans";
		public const string cDivisionLinkStructureBeds = "DivisionLinkStructureBeds";
		public const string cDivisionChambers = "DivisionChambers";
		public const string cWorkerHolidays = "WorkerHolidays";
		public const string cDivisionServices = "DivisionServices";
		public const string cOperationRoomLinkDivisions = "OperationRoomLinkDivisions";
		public const string aBedsNumberByProfile = "BedsNumberByProfile";
		public const string aBedsNumberByChamber = "BedsNumberByChamber";
		public const string aBedsNumberOnDate = "BedsNumberOnDate";
		public const string aBedsNumberByStructureBed = "BedsNumberByStructureBed";
		#endregion

		#region *** Site property ***
		/// <summary>
		/// Step keys with the same names as the string constants, used for GetAttribute,
		/// required-attribute paths and validation error slots.
		/// </summary>
		public static readonly StepString siaDivisionID = new StepString("DivisionID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString siaFullName = new StepString("FullName");
		public static readonly StepString siaIsRequestInHospital = new StepString("IsRequestInHospital");
		public static readonly StepString siaLevel = new StepString("Level");
		public static readonly StepString siaCodeMz = new StepString("CodeMz");
		public static readonly StepString siaNofilet = new StepString("Nofilet");
		public static readonly StepString siaAdress = new StepString("Adress");
		public static readonly StepString siaIsRequestonDivision = new StepString("IsRequestonDivision");
		public static readonly StepString siaIDNumberCard = new StepString("IDNumberCard");
		public static readonly StepString siaIsActive = new StepString("IsActive");
		public static readonly StepString siaOtherID = new StepString("OtherID");
		public static readonly StepString siaHospitalizationRecTime = new StepString("HospitalizationRecTime");
		public static readonly StepString siaIsSurgicalDivision = new StepString("IsSurgicalDivision");
		public static readonly StepString siaIsReanimationDubler = new StepString("IsReanimationDubler");
		public static readonly StepString siaBedNumerator = new StepString("BedNumerator");
		public static readonly StepString siaIsBedsFund = new StepString("IsBedsFund");
		public static readonly StepString siaCodeF030 = new StepString("CodeF030");
		public static readonly StepString siaMORemains = new StepString("MORemains");
		public static readonly StepString sichWorkDays = new StepString("WorkDays");
		public static readonly StepString sipBranch = new StepString("Branch");
		public static readonly StepString sipDivisionType = new StepString("DivisionType");
		public static readonly StepString sipRevenueType = new StepString("RevenueType");
		public static readonly StepString sipDivisionView = new StepString("DivisionView");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sipDivisionStype = new StepString("DivisionStype");
		public static readonly StepString sipEhrRusEp3fvd4dul = new StepString("EhrRusEp3fvd4dul");
		public static readonly StepString sipEhrRusBr9ap1s2qb = new StepString("EhrRusBr9ap1s2qb");
		public static readonly StepString sicPosts = new StepString("Posts");
		public static readonly StepString sicRooms = new StepString("Rooms");
		public static readonly StepString sicVisitsPlans = new StepString("VisitsPlans");
		public static readonly StepString sicDivisionLinkStructureBeds = new StepString("DivisionLinkStructureBeds");
		public static readonly StepString sicDivisionChambers = new StepString("DivisionChambers");
		public static readonly StepString sicWorkerHolidays = new StepString("WorkerHolidays");
		public static readonly StepString sicDivisionServices = new StepString("DivisionServices");
		public static readonly StepString sicOperationRoomLinkDivisions = new StepString("OperationRoomLinkDivisions");
		public static readonly StepString siaBedsNumberByProfile = new StepString("BedsNumberByProfile");
		public static readonly StepString siaBedsNumberByChamber = new StepString("BedsNumberByChamber");
		public static readonly StepString siaBedsNumberOnDate = new StepString("BedsNumberOnDate");
		public static readonly StepString siaBedsNumberByStructureBed = new StepString("BedsNumberByStructureBed");
		#endregion

		#region *** ObjectDescription property ***
		public const string ObjectDescription = "Отделение";
		/// <summary>
		/// Entity name passed to the base constructor and to both GetInstance overloads, so all of
		/// them create the same kind of object.
		/// </summary>
		public const string _Entity = "AKUZ.DIVISION";
		#endregion

		#region *** Constructors ***
		/// <summary>
		/// Public constructor that binds the object to _Entity; the protected overloads are used by
		/// the factory and serialization paths below.
		/// </summary>
		public DIVISION()
			: base(_Entity)
		{
		}

		protected DIVISION(string DataName)
			: base(DataName)
		{

		}

		protected DIVISION(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor required because the class is marked Serializable; it hands
		/// all state to the base class.
		/// </summary>
		protected DIVISION(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region *** BaseObject implementations ***
		/// <summary>
		/// Factory hooks that let the base class create further DIVISION instances, either bound to
		/// a description, apartment and key, or by data name only.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIVISION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DIVISION(DataName);
		}
		#endregion

		#region *** Fields ***
		/// <summary>
		/// Typed field accessors: each one casts the Fields entry, so a description that declares a
		/// different field type makes the getter throw InvalidCastException.
		/// </summary>
		public GuidField DivisionID
		{
			get { return (GuidField)Fields[aDivisionID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public StringField FullName
		{
			get { return (StringField)Fields[aFullName]; }
		}

		public BoolField IsRequestInHospital
		{
			get { return (BoolField)Fields[aIsRequestInHospital]; }
		}

		/// <summary>
		/// The calculated number of beds of the profiles (an int: the day of bed movements copies it)
		/// </summary>
		public int BedsNumberByProfile => (int)GetAttribute(siaBedsNumberByProfile);

		public IntField Level
		{
			get { return (IntField)Fields[aLevel]; }
		}

		public StringField CodeMz
		{
			get { return (StringField)Fields[aCodeMz]; }
		}

		public StringField Nofilet
		{
			get { return (StringField)Fields[aNofilet]; }
		}

		public StringField Adress
		{
			get { return (StringField)Fields[aAdress]; }
		}

		public BoolField IsRequestonDivision
		{
			get { return (BoolField)Fields[aIsRequestonDivision]; }
		}

		public IntField IDNumberCard
		{
			get { return (IntField)Fields[aIDNumberCard]; }
		}

		public BoolField IsActive
		{
			get { return (BoolField)Fields[aIsActive]; }
		}

		public GuidField OtherID
		{
			get { return (GuidField)Fields[aOtherID]; }
		}

		public DateTimeField HospitalizationRecTime
		{
			get { return (DateTimeField)Fields[aHospitalizationRecTime]; }
		}

		public BoolField IsReanimationDubler
		{
			get { return (BoolField)Fields[aIsReanimationDubler]; }
		}

		public IntField BedNumerator
		{
			get { return (IntField)Fields[aBedNumerator]; }
		}

		public BoolField IsBedsFund
		{
			get { return (BoolField)Fields[aIsBedsFund]; }
		}

		public StringField CodeF030
		{
			get { return (StringField)Fields[aCodeF030]; }
		}

		public BoolField MORemains
		{
			get { return (BoolField)Fields[aMORemains]; }
		}

		public ChoiceField WorkDays
		{
			get { return (ChoiceField)Fields[chWorkDays]; }
		}
		#endregion

		#region *** Props ***
		/// <summary>
		/// Reference properties store the related object in the field's Value; the getter returns
		/// null when nothing is set, and the setter writes straight into the field.
		/// </summary>
		public BRANCH Branch
		{
			get { return (BRANCH)Fields[pBranch].Value; }
			set { Fields[pBranch].Value = value; }
		}

		public ENUMS DivisionType
		{
			get { return (ENUMS)Fields[pDivisionType].Value; }
			set { Fields[pDivisionType].Value = value; }
		}

		public ENUMS RevenueType
		{
			get { return (ENUMS)Fields[pRevenueType].Value; }
			set { Fields[pRevenueType].Value = value; }
		}

		public ENUMS DivisionView
		{
			get { return (ENUMS)Fields[pDivisionView].Value; }
			set { Fields[pDivisionView].Value = value; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		public DIVISION_STYPE DivisionStype
		{
			get { return (DIVISION_STYPE)Fields[pDivisionStype].Value; }
			set { Fields[pDivisionStype].Value = value; }
		}

		public EHR.Entities.EHR_RUS_EP3FVD4DUL EhrRusEp3fvd4dul
		{
			get { return (EHR.Entities.EHR_RUS_EP3FVD4DUL)Fields[pEhrRusEp3fvd4dul].Value; }
			set { Fields[pEhrRusEp3fvd4dul].Value = value; }
		}

		public EHR.Entities.EHR_RUS_BR9AP1S2QB EhrRusBr9ap1s2qb
		{
			get { return (EHR.Entities.EHR_RUS_BR9AP1S2QB)Fields[pEhrRusBr9ap1s2qb].Value; }
			set { Fields[pEhrRusBr9ap1s2qb].Value = value; }
		}
		#endregion

		#region *** Collections ***
		/// <summary>
		/// Child collections; the bed calculations iterate DivisionChambers and
		/// DivisionLinkStructureBeds, and validation walks Posts and Rooms.
		/// </summary>
		public ChildList Posts
		{
			get { return (ChildList)Fields[cPosts]; }
		}

		public ChildList Rooms
		{
			get { return (ChildList)Fields[cRooms]; }
		}

		public ChildList VisitsPlans
		{
			get { return (ChildList)Fields[cVisitsPlans]; }
		}

		public ChildList DivisionLinkStructureBeds
		{
			get { return (ChildList)Fields[cDivisionLinkStructureBeds]; }
		}

		public ChildList DivisionChambers
		{
			get { return (ChildList)Fields[cDivisionChambers]; }
		}

		public ChildList WorkerHolidays
		{
			get { return (ChildList)Fields[cWorkerHolidays]; }
		}

		public ChildList DivisionServices
		{
			get { return (ChildList)Fields[cDivisionServices]; }
		}

		public ChildList OperationRoomLinkDivisions
		{
			get { return (ChildList)Fields[cOperationRoomLinkDivisions]; }
		}
		#endregion

		#region *** Creation instances ***
		/// <summary>
		/// Создает экземляр объекта.
		/// </summary>
		/// <param name="isNew">True - в поля добавляются исходные значения, false - поля остаются пустыми.</param>
		/// <returns></returns>
		public static DIVISION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static base factory creates the object; otherwise the given
			// apartment creates it.
			if (apartment == null)
			{
				return (DIVISION)GetInstance(_Entity, isNew);
			}
			return (DIVISION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing division by primary key, choosing the factory the same way as the
		/// overload above.
		/// </summary>
		public static DIVISION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (DIVISION)GetInstance(_Entity, primaryKey);
			}
			return (DIVISION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Defaults for a new object, set after base.Initialize so they override whatever the base
		/// assigns.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			DivisionType = BaseEnumHolder.CurrentHolder[pDivisionType, 1, null]; //Больничные койки
			IsRequestInHospital.Value = false;
			IsRequestonDivision.Value = false;
			CodeMz.Value = "0";
			IsActive.Value = true;
			// 31 is 1+2+4+8+16, which WorkdaysBit maps to Monday through Friday; Saturday (32) and
			// Sunday (64) are left out.
			WorkDays.Value = 31;
			HospitalizationRecTime.Value = new DateTime(2000, 1, 1);
			IsReanimationDubler.Value = false;
			IsBedsFund.Value = false;
			MORemains.Value = false;
		}

		/// <summary>
		/// Adds to the required-attribute paths only during validation, so everything
		/// InternalValidate reads is available.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// The two calculated bed counts plus IsRequestInHospital and IDNumberCard are
				// exactly the values InternalValidate reads.
				result.Add(
				   new PathsCollection(
					  siaBedsNumberByChamber,
					  siaBedsNumberByProfile,					  
					  siaIsRequestInHospital,
                      siaIDNumberCard
					  )
				   );
                // Nested paths so the child posts and rooms also carry their own required
                // attributes when they are validated below.
                result.GetCollection(sicPosts).Add(BaseObject.GetRequiredAttributes("AKUZ.POST", context));
                result.GetCollection(sicRooms).Add(BaseObject.GetRequiredAttributes("AKUZ.ROOM", context));
			}
			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

            // Validates the Posts and Rooms child lists and adds their errors to the same
            // collection.
            Validate(context, sicPosts, errors);
            Validate(context, sicRooms, errors);
      
			// Both reads go through CalculateAttribute, so the chamber and profile totals are
			// recomputed from the child lists.
			int bedsNumInChamber = (int)GetAttribute(siaBedsNumberByChamber);
			int bedsNumByProfile = (int)GetAttribute(siaBedsNumberByProfile);
			// The check is skipped when no working chamber beds are counted. Example: chambers
			// give 12 and profiles give 10, so 12 > 10 reports an error; chambers 0 passes for any
			// profile count.
			if (bedsNumInChamber > 0 && bedsNumInChamber > bedsNumByProfile)
			{
				errors[this, siaBedsNumberByChamber] = "Количество коек в отделении не может быть больше числа мест";
			}
			// A card numbering ID is required only when IsRequestInHospital is true.
			if(IsRequestInHospital.Value && IDNumberCard.IsNull)
			{
                errors[this, siaIDNumberCard] = "ID для нумерации карт обязательное поле";
			}
			return errors;
		}

		/// <summary>
		/// Dispatches on the requested attribute name; any name not handled here goes to the base
		/// implementation.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Description.Name == aBedsNumberByChamber)
			{
				int result = 0;
				// Sums BedsNumber over chambers whose IsWorked is true. Example: chambers of 4
				// (worked), 6 (not worked) and 3 (worked) give 7.
				foreach (DIVISION_CHAMBER ch in DivisionChambers)
				{
					if (ch.IsWorked.Value)
						result += ch.BedsNumber.Value;
				}
				of.Value = result;
			}
			else if (of.Description.Name == aBedsNumberByProfile)
			{
				// Sums BedsCount from each link's BedsInprofile attribute, called without a
				// parameter; a link that yields null adds 0, so no links gives 0.
				int result = 0;
				foreach (DIVISION_LINK_STRUCTURE_BED link in DivisionLinkStructureBeds)
				{
					AMOUNT_BED amount = (AMOUNT_BED)link.GetAttribute(new StepString("BedsInprofile"));
					int oneResult = 0;
					if (amount != null)
					{
						oneResult = amount.BedsCount.Value;
					}
					result += oneResult;
				}
				of.Value = result;
			}
			else if (of.Description.Name == aBedsNumberByStructureBed)
			{
				// Any failure, including an invalid parameter cast, is rethrown wrapped with the
				// bed-count error message.
				try
				{
					Guid structureId = Guid.Empty;
					DateTime date = DateTime.MinValue;
					// Parameter 0 gives the structure bed ID, as a non-null GuidField or a raw
					// Guid; parameter 1 gives the date, as a DateTimeField or a raw DateTime. A
					// null result or a null field leaves the default in place.
					if (step.ParametersCount > 0)
					{
						object param1 = step.GetParameter(0).Evaluate(this);
						if (param1 != null)
						{
							if (param1 is IObjectField)
							{
								if (!((IObjectField)param1).IsNull)
								{
									if (!(param1 is GuidField))
										throw new ArgumentException("Параметром должна быть строка");
									structureId = ((GuidField)param1).Value;
								}
							}
							else
								structureId = (Guid)param1;
						}
						param1 = step.ParametersCount > 1 ? step.GetParameter(1).Evaluate(this) : null;
						if (param1 != null)
						{
							if (param1 is IObjectField)
							{
								if (!((IObjectField)param1).IsNull)
								{
									if (!(param1 is DateTimeField))
										throw new ArgumentException("Параметром должна быть строка");
									date = ((DateTimeField)param1).Value;
								}
							}
							else
								date = (DateTime)param1;
						}
					}
					int result = 0;
					// Without a structure ID the result stays 0, whatever date was passed.
					if (structureId != Guid.Empty)
					{
						foreach (DIVISION_LINK_STRUCTURE_BED link in DivisionLinkStructureBeds)
						{
							if (Equals(link.StructureBed.StructureBedID.Value, structureId))
							{
								// Passes the date, DateTime.MinValue if none was given, as a
								// constant parameter to each matching link's BedsInprofile
								// attribute; several links to the same structure bed are all
								// added.
								AMOUNT_BED amount = (AMOUNT_BED)link.GetAttribute(new StepString("BedsInprofile", new LexemList(new ILexem[] { new ConstOperand(date) })));
								int oneResult = 0;
								if (amount != null)
								{
									oneResult = amount.BedsCount.Value;
								}
								result += oneResult;
							}
						}
					}
					of.Value = result;
				}
				catch (Exception ex)
				{
					throw new Exception("Ошибка расчёта количества коек", ex);
				}
			}
			else if (of.Description.Name == aBedsNumberOnDate)
			{
				try
				{
					// The date defaults to LocalConfiguration.GetDateTime() and can be overridden
					// by a first parameter, a DateTimeField or a raw DateTime.
					DateTime curDate = LocalConfiguration.GetDateTime();
					if (step.ParametersCount > 0)
					{
						object param1 = step.GetParameter(0).Evaluate(this);
						if (param1 != null)
						{
							if (param1 is IObjectField)
							{
								if (!((IObjectField)param1).IsNull)
								{
									if (!(param1 is DateTimeField))
										throw new ArgumentException("Параметр не является датой.");
									curDate = ((DateTimeField)param1).Value;
								}
							}
							else
								curDate = (DateTime)param1;
						}
					}
					// Truncates to midnight, so an AMOUNT_BED whose DateBegin has a later time on
					// that same day fails the <= test and is not counted.
					curDate = curDate.Date;
					int result = 0;
					foreach (DIVISION_LINK_STRUCTURE_BED link in DivisionLinkStructureBeds)
					{
						foreach (AMOUNT_BED amount in link.AmountBeds)
						{
							// Counts each bed amount whose period covers the day, with a null
							// DateEnd meaning open-ended. Example: amounts of 10 (no end) and 5
							// (ended the day before) give 10.
							if (amount.DateBegin.Value <= curDate)
							{
								if (amount.DateEnd.IsNull || amount.DateEnd.Value >= curDate)
								{
									result += amount.BedsCount.Value;
								}
							}
						}
					}
					of.Value = result;
				}
				catch (Exception ex)
				{
					throw new Exception("Ошибка расчёта количества коек", ex);
				}
			}
			else
				base.CalculateAttribute(of, step);
		}

		/// <summary>
		/// Indexed by (int)DayOfWeek: Sunday (0) maps to 64, and Monday through Saturday map to 1
		/// through 32, matching the bits of the WorkDays choice value.
		/// </summary>
		public static int[] WorkdaysBit = { 64, 1, 2, 4, 8, 16, 32 };

		/// <summary>
		/// Named bit values of the WorkDays mask, the same numbers as in WorkdaysBit.
		/// </summary>
		public static class _WorkDays
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
			public const int _64 = 64;
		}

		/// <summary>
		/// Registers the default open command, built from an OpenFormProcess for this object and
		/// context, with an icon resource from the VCLib.Client assembly.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName,
				PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context),
				ProcessCommandPurpose.Open), "VCLib.Client",
				"VCLib.Client.DbControls.Icons.Properties.ico");
		}

        /// <summary>
        /// Counts the working days from start to end inclusive; it returns 0 when start is after
        /// end.
        /// </summary>
        public int GetWorkDays(DateTime start, DateTime end)
		{
			// Runs the GetDivisionDays process on a copy of this division obtained with the Branch
			// path down to BRANCH.sipLpuMain, and reads the institution holidays, institution
			// workdays and division workdays from its result.
			VCLib.Common.Process prc = new VCLib.Common.Process("GetDivisionDays",
				this.GetTheSame<DIVISION>(new PathsCollection(new Path(sipBranch, BRANCH.sipLpuMain))));
			prc.SetParameterValue("start", start);
			prc.SetParameterValue("end", end);
			var result = prc.Run();
			List<DateTime> lpuHolidays = (List<DateTime>)result["lpu_holidays"];
			List<DateTime> lpuWorkdays = (List<DateTime>)result["lpu_workdays"];
			Dictionary<DateTime, Guid> divWorkDays = (Dictionary<DateTime, Guid>)result["div_workdays"];
			int res = 0;
			// curDate keeps the time of day of start, and the list and dictionary lookups use
			// exact DateTime equality.
			for (DateTime curDate = start; curDate <= end; curDate = curDate.AddDays(1))
			{
				int curWorkDay = DIVISION.WorkdaysBit[(int)curDate.DayOfWeek];
				// On a weekday set in the mask, a day counts unless it is an institution holiday
				// that is not a division workday. On an unset weekday, it counts only if one of
				// the lists marks it as a workday. Example: mask 31 over Monday to Sunday, with
				// Wednesday an institution holiday and Saturday an institution workday, gives 5.
				if ((WorkDays.Value & curWorkDay) > 0)
				{
					if (lpuHolidays.Contains(curDate))
					{
						if (divWorkDays.ContainsKey(curDate))
						{
							res++;
						}
					}
					else
					{
						res++;
					}
				}
				else if (lpuWorkdays.Contains(curDate) ||
					divWorkDays.ContainsKey(curDate))
				{
					res++;
				}
			}
			return res;
		}

        /// <summary>
        /// True when DivisionType equals any of the three enum entries taken from the holder.
        /// </summary>
        public bool IsDayHospital()
        {
            return Equals(DivisionType, BaseEnumHolder.CurrentHolder[DIVISION.pDivisionType, 8, null])//OnlyDayBedProfile
                || Equals(DivisionType, BaseEnumHolder.CurrentHolder[DIVISION.pDivisionType, 9, null])//PartDayBedprofile
                || Equals(DivisionType, BaseEnumHolder.CurrentHolder[DIVISION.pDivisionType, 10, null]); //PartNightBedProfile
        }

        /// <summary>
        /// Returns the structure bed linked to d that is active on date, or null when there is none
        /// or more than one.
        /// </summary>
        public static STRUCTURE_BED GetSb(DIVISION d, DateTime date)
        {
            STRUCTURE_BED result = null;
            // Builds an EXISTS subquery over DIVISION_LINK_STRUCTURE_BED that filters
            // STRUCTURE_BED rows.
            Criteria crit = new Criteria();
            CriterionExists existsCrit = new CriterionExists();
            existsCrit.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
            Criteria condCrit = new Criteria();
            condCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision), new BaseObjectOperand(d, null)));
            // Compares the link's StructureBedID with the one at OwnerQueryLevel 1, which ties
            // each link to the STRUCTURE_BED row the outer query is testing.
            condCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID), new Path((StepString)STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));
            // The structure bed must begin on or before the date and end on or after it, or have
            // no DateEnd.
            condCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateBegin), new ConstOperand(date), CriterionOperator.LessOrEqual));
            Criteria dateCrit = new Criteria(ConditionType.Or);
            dateCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateEnd), new ConstOperand(date), CriterionOperator.GreaterOrEqual));
            dateCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateEnd), new ConstOperand((ConstOperand)null)));
            condCrit.Add(dateCrit);
            existsCrit.Condition = condCrit;
            crit.Add(existsCrit);
            Query getQ = new Query("AKUZ.STRUCTURE_BED", crit);
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(STRUCTURE_BED.siaName));
            paths.Add(new Path(STRUCTURE_BED.sichStructureBedType));
            getQ.ReturnAttributes = paths;
            // Two rows are enough to tell a unique match from an ambiguous one; only a count of
            // exactly 1 is returned, and the result loads only the name and type.
            getQ.Top = 2;
            QueryResult getR = getQ.Run();
            if (getR.Count == 1)
            {
                result = (STRUCTURE_BED)getR[0];
            }
            return result;
        }
	}
}

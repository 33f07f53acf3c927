/*
 * Defines three persistent entity classes for a medical examination domain: a group valuation, an
 * individual examination result and an individual job record. Each class follows the same pattern:
 * string attribute names, typed property accessors over the framework's Fields collection, factory
 * overrides so the framework can build the right subclass, static GetInstance helpers, and
 * StepString path tokens. Computed attributes are produced on demand in CalculateAttribute
 * overrides by switching on the requested field's name and deferring everything else to the base
 * class. Defaults are set in Initialize, and the rules in InternalValidate reject inconsistent
 * counts or a missing profession.
 */
using System;
using System.Data;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using VCLib.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using PHARM.Entities;
using FIAS.Entities;
using STOR.Entities;
using VCLib.Common;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// Holds per-group worker counts and links to its parent examination request. Its child lists
	/// hold individual valuations, work-factor links and medical-service links, and the calculated
	/// counts and costs are aggregated from those lists.
	/// </summary>
	[Serializable]
	public class GROUP_VALUATION : AKUZDataObject
	{
		#region Описание атрибутов

		/// <summary>
		/// Attribute name keys used to index Fields; the prefixes follow the property types below:
		/// a for scalar fields, p for a referenced object, c for a child list, ch for a choice
		/// field.
		/// </summary>
		public const string aGroupName = "GroupName";
		public const string aDescription = "Description";
		public const string aMaleCount = "MaleCount";
		public const string aFemaleCount = "FemaleCount";
		public const string aFemale40Count = "Female40Count";
		public const string aMale40Count = "Male40Count";
		public const string aGroupValuationID = "GroupValuationID";
		public const string pExaminationRequest = "ExaminationRequest";
		public const string cCalcLinkWorkFactors = "CalcLinkWorkFactors";
		public const string cIndividualValuations = "IndividualValuations";
		public const string cCalcLinkMedicalServices = "CalcLinkMedicalServices";
		/// <summary>
		/// Names of calculated attributes: they have no typed property and are only resolved
		/// through CalculateAttribute when the framework asks for them by name.
		/// </summary>
		public const string aCalculateMaleCount = "CalculateMaleCount";
		public const string aCalculateFemaleCount = "CalculateFemaleCount";
		public const string aCalculateFemale40Count = "CalculateFemale40Count";
		public const string aCalculateMale40Count = "CalculateMale40Count";
		public const string aCalculateContractCost = "CalculateContractCost";
		public const string aCalculateCurrentCost = "CalculateCurrentCost";
		public const string aCalculateAllWorkers = "CalculateAllWorkers";

		#endregion

		#region Константы

		public const string ObjectDescription = "Групповой расчет";
		public const string _Entity = "AKUZ.GROUP_VALUATION";

		#endregion

		#region Constructors

		/// <summary>
		/// Public constructor binds the instance to the entity name in _Entity, which is also the
		/// key passed to GetInstance below.
		/// </summary>
		public GROUP_VALUATION() : base(_Entity)
		{
		}

		#endregion Constructors

		#region Event Handlers

		#endregion Event Handlers

		#region Хранилище остальных атрибутов

		/// <summary>
		/// Constructor taking an explicit data name, used by the parameterless KernelGetObject so a
		/// blank copy keeps the same data name as the current object.
		/// </summary>
		protected GROUP_VALUATION(string DataName) : base(DataName) { }


		#endregion

		#region Реализация получения объекта

		protected GROUP_VALUATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor required for the [Serializable] type; state restoration is
		/// delegated to the base class.
		/// </summary>
		protected GROUP_VALUATION(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory override that lets the framework create a GROUP_VALUATION instead of a bare base
		/// object when loading by description, apartment and primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{ return new GROUP_VALUATION(od, apartment, pkValue); }

		protected override BaseObject KernelGetObject()	{ return new GROUP_VALUATION(DataName);	}
		#endregion Реализация получения объекта

		#region Описание доступных атрибутов

		public PriteTra.Common.Fields.StringField GroupName
		{
			get { return (StringField)Fields[aGroupName]; }
		}

		public PriteTra.Common.Fields.StringField Description
		{
			get { return (StringField)Fields[aDescription]; }
		}

		public PriteTra.Common.Fields.IntField MaleCount
		{
			get { return (IntField)Fields[aMaleCount]; }
		}

		public PriteTra.Common.Fields.IntField FemaleCount
		{
			get { return (IntField)Fields[aFemaleCount]; }
		}

		public PriteTra.Common.Fields.IntField Female40Count
		{
			get { return (IntField)Fields[aFemale40Count]; }
		}

		public PriteTra.Common.Fields.IntField Male40Count
		{
			get { return (IntField)Fields[aMale40Count]; }
		}

		public PriteTra.Common.Fields.GuidField GroupValuationID
		{
			get { return (GuidField)Fields[aGroupValuationID]; }
		}

		/// <summary>
		/// Reference to the owning request; the 40-plus counts in CalculateAttribute read its
		/// CreateDate, so those counts need this reference set.
		/// </summary>
		public AKUZ.Entities.EXAMINATION_REQUEST ExaminationRequest
		{
			get { return (EXAMINATION_REQUEST)Fields[pExaminationRequest].Value; }
			set { Fields[pExaminationRequest].Value = value; }
		}

		/// <summary>
		/// Child lists are returned as the live field object, so enumerating them in
		/// CalculateAttribute sees the current children.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CalcLinkWorkFactors
		{
			get { return (ChildList)Fields[cCalcLinkWorkFactors]; }
		}

		public PriteTra.Common.Collections.ChildList IndividualValuations
		{
			get { return (ChildList)Fields[cIndividualValuations]; }
		}

		public PriteTra.Common.Collections.ChildList CalcLinkMedicalServices
		{
			get { return (ChildList)Fields[cCalcLinkMedicalServices]; }
		}

		#endregion Описание доступных атрибутов

		#region Конструкторы создания запросов

		/// <summary>
		/// Hides the base GetInstance with a typed version; with no apartment the global BaseObject
		/// factory is used, otherwise the object is created inside the given apartment. isNew
		/// defaults to true.
		/// </summary>
		public static new GROUP_VALUATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (GROUP_VALUATION) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (GROUP_VALUATION) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing object by primary key, choosing the global factory or the given
		/// apartment as in the overload above; the result is cast, so the entity registered under
		/// _Entity must be this class.
		/// </summary>
		public static new GROUP_VALUATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (GROUP_VALUATION) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (GROUP_VALUATION) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Конструкторы создания запросов

		#region Переопределения

		/// <summary>
		/// Path tokens wrapping the attribute names, used to build attribute paths, to read
		/// attributes through GetAttribute and as keys when recording validation errors.
		/// </summary>
		public static readonly StepString siaGroupName = new StepString(aGroupName);
		public static readonly StepString siaDescription = new StepString(aDescription);
		public static readonly StepString siaMaleCount = new StepString(aMaleCount);
		public static readonly StepString siaFemaleCount = new StepString(aFemaleCount);
		public static readonly StepString siaFemale40Count = new StepString(aFemale40Count);
		public static readonly StepString siaMale40Count = new StepString(aMale40Count);
		public static readonly StepString siaGroupValuationID = new StepString(aGroupValuationID);
		public static readonly StepString sipExaminationRequest = new StepString(pExaminationRequest);
		public static readonly StepString sicCalcLinkWorkFactors = new StepString(cCalcLinkWorkFactors);
		public static readonly StepString sicIndividualValuations = new StepString(cIndividualValuations);
		public static readonly StepString sicCalcLinkMedicalServices = new StepString(cCalcLinkMedicalServices);
		public static readonly StepString siaCalculateMaleCount = new StepString(aCalculateMaleCount);
		public static readonly StepString siaCalculateFemaleCount = new StepString(aCalculateFemaleCount);
		public static readonly StepString siaCalculateFemale40Count = new StepString(aCalculateFemale40Count);
		public static readonly StepString siaCalculateMale40Count = new StepString(aCalculateMale40Count);
		public static readonly StepString siaCalculateContractCost = new StepString(aCalculateContractCost);
		public static readonly StepString siaCalculateCurrentCost = new StepString(aCalculateCurrentCost);
		public static readonly StepString siaCalculateAllWorkers = new StepString(aCalculateAllWorkers);


		/// <summary>
		/// When no target object is passed, the standard commands are built for this instance
		/// itself.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			CreateStandardCommands(collection, bo ?? this, context, requestType);
		}

		// метод переопределяем для возможности патчинга
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// The switch keys on the field description's name, so each case label must match the
			// attribute name constant exactly.
			string pn = of.Description.Name;
            switch (pn)
            {
                // Contract cost is the sum of each medical-service link's own
                // CalculateContractCost, taken only from links whose CustomIsNeed is true; an
                // empty list gives 0. Example: links costing 100 and 50 with only the first needed
                // give 100.
                case aCalculateContractCost:
                    {
                        decimal val = 0;

                        foreach (CALC_LINK_MEDICAL_SERVICE obj in CalcLinkMedicalServices)
                        {
                            if (obj.CustomIsNeed.Value)
                            {
                                // The linked value is cast straight to decimal, so the link's
                                // calculated attribute must yield a decimal for the unboxing to
                                // succeed.
                                val += ((decimal)obj.GetAttribute(CALC_LINK_MEDICAL_SERVICE.siaCalculateContractCost));
                            }
                        }
                        of.Value = val;
                    }
                    break;

                // Same summation as the contract cost but over each needed link's
                // CalculateCurrentCost attribute.
                case aCalculateCurrentCost:
                    {
                        decimal val = 0;

                        foreach (CALC_LINK_MEDICAL_SERVICE obj in CalcLinkMedicalServices)
                        {
                            if (obj.CustomIsNeed.Value)
                            {
                                val += ((decimal)obj.GetAttribute(CALC_LINK_MEDICAL_SERVICE.siaCalculateCurrentCost));
                            }
                        }
                        of.Value = val;
                    }
                    break;

                // Counts individual valuations whose Sex equals entry 1 of the "Sex" enumeration
                // held by BaseEnumHolder.CurrentHolder; the comparison goes through
                // BaseObject.Equals.
                case aCalculateMaleCount:
                    int maleCount = 0;

                    foreach (INDIVIDUAL_VALUATION indVal in IndividualValuations)
                    {
                        if (BaseObject.Equals(indVal.Sex, BaseEnumHolder.CurrentHolder["Sex", 1]))
                            maleCount++;

                    }

                    of.Value = maleCount;
                    break;

                // Same count as above but against entry 2 of the "Sex" enumeration.
                case aCalculateFemaleCount:
                    int femaleCount = 0;

                    foreach (INDIVIDUAL_VALUATION indVal in IndividualValuations)
                    {
                        if (BaseObject.Equals(indVal.Sex, BaseEnumHolder.CurrentHolder["Sex", 2]))
                            femaleCount++;

                    }

                    of.Value = femaleCount;
                    break;

                // Counts entries with Sex entry 2 whose age in years, as computed by
                // GetDateTimeDiff from birth date to the request's CreateDate, is at least 40. Age
                // is taken at the request date rather than the current date, so counts stay stable
                // over time.
                case aCalculateFemale40Count:
                    int female40Count = 0;

                    foreach (INDIVIDUAL_VALUATION indVal in IndividualValuations)
                    {
                        // The age check sits behind the && and is evaluated only for matching sex;
                        // it reads ExaminationRequest.CreateDate, so the request reference must be
                        // present whenever such an entry exists.
                        if ((BaseObject.Equals(indVal.Sex, BaseEnumHolder.CurrentHolder["Sex", 2])) &&
                            (VCLib.SDProcessing.U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Year, indVal.BirthDate.Value, this.ExaminationRequest.CreateDate.Value) >= 40))
                            female40Count++;

                    }

                    of.Value = female40Count;
                    break;

                // Mirror of the previous case for Sex entry 1 with the same 40-year threshold;
                // exactly 40 counts, because the test is >=.
                case aCalculateMale40Count:
                    int male40Count = 0;

                    foreach (INDIVIDUAL_VALUATION indVal in IndividualValuations)
                    {
                        if ((BaseObject.Equals(indVal.Sex, BaseEnumHolder.CurrentHolder["Sex", 1])) &&
                            (VCLib.SDProcessing.U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Year, indVal.BirthDate.Value, this.ExaminationRequest.CreateDate.Value) >= 40))
                            male40Count++;

                    }

                    of.Value = male40Count;
                    break;

                // Total of all individual valuations regardless of sex or age.
                case aCalculateAllWorkers:
                    of.Value = IndividualValuations.Count;
                    break;

                // Any other attribute name falls through to the base implementation.
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }

		/// <summary>
		/// The base initialization runs first, then the stored counts start at 0, so the validation
		/// comparisons below never see unset values on a new object.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			MaleCount.Value = 0;
			FemaleCount.Value = 0;
			Female40Count.Value = 0;
			Male40Count.Value = 0;
			// Prefills the description with a prompt text asking the user to describe the group.
			Description.Value = "Введите здесь описание группы";
		}

		/// <summary>
		/// Extends the base path list. The first path reaches through the parent request to the
		/// GroupName of all its group valuations.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			pc.Add(new Path(new ILexem[] 
			{
				sipExaminationRequest,
				EXAMINATION_REQUEST.sicGroupValuations,
				siaGroupName
			}));

			// Only for a StyleContext are the stored counts and three of the calculated counts
			// added to the required paths.
			if (context is StyleContext)
			{
				pc.Add(siaMaleCount);
				pc.Add(siaFemale40Count);
				pc.Add(siaMale40Count);
				pc.Add(siaFemaleCount);
                pc.Add(siaCalculateMaleCount);
                pc.Add(siaCalculateFemaleCount);
                pc.Add(siaCalculateFemale40Count);
			}
			return pc;
		}

		/// <summary>
		/// Adds errors to the base result, keyed by this object and the offending attribute's path
		/// token.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) 
		{
			ValidateErrorsCollection vec = base.InternalValidate(context);
			// Equality is allowed: FemaleCount 3 with Female40Count 3 passes, while Female40Count
			// 4 records an error on Female40Count.
			if (Female40Count.Value > FemaleCount.Value)
				vec[this, siaFemale40Count] = "Число женщин старше 40 лет не может превышать общее количество женщин";
			// Same rule for men; the error is attached to Male40Count, not to MaleCount.
			if (Male40Count.Value > MaleCount.Value)
				vec[this, siaMale40Count] = "Число мужчин старше 40 лет не может превышать общее количество мужчин";

			return vec;
		}

		#endregion
	}

	/// <summary>
	/// Conclusion of an individual examination, linked to one individual valuation and to a post.
	/// It carries choice fields for completion state, reason for non-completion and health group.
	/// </summary>
	[Serializable]
	public class INDIVIDUAL_EXAM_RESULT : AKUZDataObject
	{
		#region Перечислимые

		/// <summary>
		/// Integer codes of the HealthGroup choice field; Initialize sets the field to _0.
		/// </summary>
		public static class _HealthGroup
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;

		}

		/// <summary>
		/// Integer codes of the IsFinished choice field.
		/// </summary>
		public static class _IsFinished
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;

		}

		/// <summary>
		/// Named values of the IsFinished choice: any conclusion given (1 finished, 2 not finished, 3 not passed) is final.
		/// </summary>
		public static class _isFinished
		{
			/// <summary>
			/// Only code 1 gets a named alias here; codes 2 and 3 are reachable only through
			/// _IsFinished.
			/// </summary>
			public const int FinallyApproved = _IsFinished._1;
		}

		/// <summary>
		/// Integer codes of the NoFinishCause choice field.
		/// </summary>
		public static class _NoFinishCause
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;

		}
		#endregion Перечислимые

		#region Описание атрибутов

		public const string aIndividualExamResultID = "IndividualExamResultID";
		public const string aCreateDate = "CreateDate";
		public const string aSeria = "Seria";
		public const string aNumber = "Number";
		/// <summary>
		/// The ch prefix marks choice fields, whose values are the integer codes from the nested
		/// classes above.
		/// </summary>
		public const string chIsFinished = "IsFinished";
		public const string chNoFinishCause = "NoFinishCause";
		public const string chHealthGroup = "HealthGroup";
		public const string pIndividualValuation = "IndividualValuation";
		public const string pPost = "Post";
		public const string cIndExamResultLinkers = "IndExamResultLinkers";
		public const string cExaminationAddAttributes = "ExaminationAddAttributes";
		public const string cIndividualServiceExecutes = "IndividualServiceExecutes";

		#endregion

		#region Константы

		public const string ObjectDescription = "Заключение по результатам осмотра";
		public const string _Entity = "AKUZ.INDIVIDUAL_EXAM_RESULT";

		#endregion

		#region Constructors

		/// <summary>
		/// Public constructor bound to this entity's name; the protected overloads below serve the
		/// factory and deserialization paths, as in GROUP_VALUATION.
		/// </summary>
		public INDIVIDUAL_EXAM_RESULT() : base(_Entity)
		{
		}

		#endregion Constructors

		#region Event Handlers

		#endregion Event Handlers

		#region Хранилище остальных атрибутов

		protected INDIVIDUAL_EXAM_RESULT(string DataName) : base(DataName) { }


		#endregion

		#region Реализация получения объекта

		protected INDIVIDUAL_EXAM_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected INDIVIDUAL_EXAM_RESULT(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory overrides so the framework materializes INDIVIDUAL_EXAM_RESULT objects, both
		/// when loading by key and when creating a blank copy by data name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{ return new INDIVIDUAL_EXAM_RESULT(od, apartment, pkValue); }

		protected override BaseObject KernelGetObject()	{ return new INDIVIDUAL_EXAM_RESULT(DataName);	}
		#endregion Реализация получения объекта

		#region Описание доступных атрибутов

		public PriteTra.Common.Fields.GuidField IndividualExamResultID
		{
			get { return (GuidField)Fields[aIndividualExamResultID]; }
		}

		public PriteTra.Common.Fields.DateTimeField CreateDate
		{
			get { return (DateTimeField)Fields[aCreateDate]; }
		}

		public PriteTra.Common.Fields.StringField Seria
		{
			get { return (StringField)Fields[aSeria]; }
		}

		public PriteTra.Common.Fields.IntField Number
		{
			get { return (IntField)Fields[aNumber]; }
		}

		public PriteTra.Common.Fields.ChoiceField IsFinished
		{
			get { return (ChoiceField)Fields[chIsFinished]; }
		}

		public PriteTra.Common.Fields.ChoiceField NoFinishCause
		{
			get { return (ChoiceField)Fields[chNoFinishCause]; }
		}

		public PriteTra.Common.Fields.ChoiceField HealthGroup
		{
			get { return (ChoiceField)Fields[chHealthGroup]; }
		}

		public AKUZ.Entities.INDIVIDUAL_VALUATION IndividualValuation
		{
			get { return (INDIVIDUAL_VALUATION)Fields[pIndividualValuation].Value; }
			set { Fields[pIndividualValuation].Value = value; }
		}

		public AKUZ.Entities.POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		public PriteTra.Common.Collections.ChildList IndExamResultLinkers
		{
			get { return (ChildList)Fields[cIndExamResultLinkers]; }
		}

		public PriteTra.Common.Collections.ChildList ExaminationAddAttributes
		{
			get { return (ChildList)Fields[cExaminationAddAttributes]; }
		}

		public PriteTra.Common.Collections.ChildList IndividualServiceExecutes
		{
			get { return (ChildList)Fields[cIndividualServiceExecutes]; }
		}

		#endregion Описание доступных атрибутов

		#region Конструкторы создания запросов

		/// <summary>
		/// Typed creation helper: the global factory is used without an apartment, the apartment's
		/// own factory otherwise.
		/// </summary>
		public static new INDIVIDUAL_EXAM_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (INDIVIDUAL_EXAM_RESULT) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (INDIVIDUAL_EXAM_RESULT) apartment.GetInstance(_Entity, isNew);
		}

		public static new INDIVIDUAL_EXAM_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (INDIVIDUAL_EXAM_RESULT) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (INDIVIDUAL_EXAM_RESULT) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Конструкторы создания запросов

		#region Переопределения

		/// <summary>
		/// Path tokens for each attribute and relation, used to build paths and validation keys.
		/// </summary>
		public static readonly StepString siaIndividualExamResultID = new StepString(aIndividualExamResultID);
		public static readonly StepString siaCreateDate = new StepString(aCreateDate);
		public static readonly StepString siaSeria = new StepString(aSeria);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString sichIsFinished = new StepString(chIsFinished);
		public static readonly StepString sichNoFinishCause = new StepString(chNoFinishCause);
		public static readonly StepString sichHealthGroup = new StepString(chHealthGroup);
		public static readonly StepString sipIndividualValuation = new StepString(pIndividualValuation);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sicIndExamResultLinkers = new StepString(cIndExamResultLinkers);
		public static readonly StepString sicExaminationAddAttributes = new StepString(cExaminationAddAttributes);
		public static readonly StepString sicIndividualServiceExecutes = new StepString(cIndividualServiceExecutes);


		/// <summary>
		/// New results default their post to LocalConfiguration.CurrentPost and the health group to
		/// code 0, after base initialization has run.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Post = LocalConfiguration.CurrentPost;
			HealthGroup.Value = 0;
		}

		#endregion
	}

	/// <summary>
	/// Employment record of an individual valuation: workplace text and reference, occupation,
	/// division, profession and start date. The years of experience are computed from the start
	/// date.
	/// </summary>
	[Serializable]
	public class INDIVIDUAL_JOB : AKUZDataObject
	{
		#region Перечислимые

		/// <summary>
		/// Integer codes of the DivisionType choice field.
		/// </summary>
		public static class _DivisionType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;

		}

		/// <summary>
		/// Integer codes of the JobType choice field; Initialize selects _0.
		/// </summary>
		public static class _JobType
		{
			public const int _0 = 0;
			public const int _1 = 1;

		}
		#endregion Перечислимые

		#region Описание атрибутов

		public const string aIndividualJobID = "IndividualJobID";
		public const string aWorkPlace = "WorkPlace";
		public const string aOccupation = "Occupation";
		public const string aBeginDate = "BeginDate";
		public const string aDivision = "Division";
		public const string aAddress = "Address";
		public const string aCollaborationWork = "CollaborationWork";
		public const string aWorkPlaceAndDivision = "WorkPlaceAndDivision";
		public const string chJobType = "JobType";
		public const string chDivisionType = "DivisionType";
		public const string pWorkplaceDict = "WorkplaceDict";
		public const string pIndividualValuation = "IndividualValuation";
		public const string pProfession = "Profession";
		/// <summary>
		/// Calculated attribute with no stored property; its value comes from CalculateAttribute.
		/// </summary>
		public const string aExperience = "Experience";

		#endregion

		#region Константы

		public const string ObjectDescription = "Сведения о работе";
		public const string _Entity = "AKUZ.INDIVIDUAL_JOB";

		#endregion

		#region Constructors

		public INDIVIDUAL_JOB() : base(_Entity)
		{
		}

		#endregion Constructors

		#region Event Handlers

		#endregion Event Handlers

		#region Хранилище остальных атрибутов

		protected INDIVIDUAL_JOB(string DataName) : base(DataName) { }


		#endregion

		#region Реализация получения объекта

		protected INDIVIDUAL_JOB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected INDIVIDUAL_JOB(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{ return new INDIVIDUAL_JOB(od, apartment, pkValue); }

		protected override BaseObject KernelGetObject()	{ return new INDIVIDUAL_JOB(DataName);	}
		#endregion Реализация получения объекта

		#region Описание доступных атрибутов

		public PriteTra.Common.Fields.GuidField IndividualJobID
		{
			get { return (GuidField)Fields[aIndividualJobID]; }
		}

		public PriteTra.Common.Fields.StringField WorkPlace
		{
			get { return (StringField)Fields[aWorkPlace]; }
		}

		public PriteTra.Common.Fields.StringField Occupation
		{
			get { return (StringField)Fields[aOccupation]; }
		}

		public PriteTra.Common.Fields.DateTimeField BeginDate
		{
			get { return (DateTimeField)Fields[aBeginDate]; }
		}

		public PriteTra.Common.Fields.StringField Division
		{
			get { return (StringField)Fields[aDivision]; }
		}

		public PriteTra.Common.Fields.StringField Address
		{
			get { return (StringField)Fields[aAddress]; }
		}

		public PriteTra.Common.Fields.BoolField CollaborationWork
		{
			get { return (BoolField)Fields[aCollaborationWork]; }
		}

		public PriteTra.Common.Fields.ChoiceField JobType
		{
			get { return (ChoiceField)Fields[chJobType]; }
		}

		public PriteTra.Common.Fields.ChoiceField DivisionType
		{
			get { return (ChoiceField)Fields[chDivisionType]; }
		}

		public AKUZ.Entities.WORKPLACE WorkplaceDict
		{
			get { return (WORKPLACE)Fields[pWorkplaceDict].Value; }
			set { Fields[pWorkplaceDict].Value = value; }
		}

		public AKUZ.Entities.INDIVIDUAL_VALUATION IndividualValuation
		{
			get { return (INDIVIDUAL_VALUATION)Fields[pIndividualValuation].Value; }
			set { Fields[pIndividualValuation].Value = value; }
		}

		/// <summary>
		/// Profession references an entity from the EHR namespace by full name; InternalValidate
		/// treats a null value as an error.
		/// </summary>
		public EHR.Entities.EHR_RUS_PRP365 Profession
		{
			get { return (EHR.Entities.EHR_RUS_PRP365)Fields[pProfession].Value; }
			set { Fields[pProfession].Value = value; }
		}

		#endregion Описание доступных атрибутов

		#region Конструкторы создания запросов

		/// <summary>
		/// Typed creation helper with the same global-or-apartment choice as the other entities.
		/// </summary>
		public static new INDIVIDUAL_JOB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (INDIVIDUAL_JOB) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (INDIVIDUAL_JOB) apartment.GetInstance(_Entity, isNew);
		}

		public static new INDIVIDUAL_JOB GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (INDIVIDUAL_JOB) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (INDIVIDUAL_JOB) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Конструкторы создания запросов

		#region Переопределения

		public static readonly StepString siaIndividualJobID = new StepString(aIndividualJobID);
		public static readonly StepString siaWorkPlace = new StepString(aWorkPlace);
		public static readonly StepString siaOccupation = new StepString(aOccupation);
		public static readonly StepString siaBeginDate = new StepString(aBeginDate);
		public static readonly StepString siaDivision = new StepString(aDivision);
		public static readonly StepString siaAddress = new StepString(aAddress);
		public static readonly StepString siaCollaborationWork = new StepString(aCollaborationWork);
		public static readonly StepString siaWorkPlaceAndDivision = new StepString(aWorkPlaceAndDivision);
		public static readonly StepString sichJobType = new StepString(chJobType);
		public static readonly StepString sichDivisionType = new StepString(chDivisionType);
		public static readonly StepString sipWorkplaceDict = new StepString(pWorkplaceDict);
		public static readonly StepString sipIndividualValuation = new StepString(pIndividualValuation);
		public static readonly StepString sipProfession = new StepString(pProfession);
		public static readonly StepString siaExperience = new StepString(aExperience);

		/// <summary>
		/// New job records start with JobType code 0 after base initialization.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			JobType.Value = 0;
		}

		/// <summary>
		/// Profession is added to the required paths only when the context is a ValidationContext,
		/// matching the null check in InternalValidate.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				pc.Add(sipProfession);
			}
			return pc;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) 
		{
			ValidateErrorsCollection vec = base.InternalValidate(context);
			// The profession check runs only when a validation context is supplied; with a null
			// context only the base errors are returned.
			if (context != null)
			{
				if (this.Profession == null) 
					vec[this, sipProfession] = "Обязательное поле";
			}
			return vec;
		}

		// метод переопределяем для возможности патчинга
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only Experience is computed here; every other name goes to the base implementation.
			string pn = of.Description.Name;
            switch (pn)
            {
                case aExperience:
                    // Experience is the plain difference of calendar years between the configured
                    // current date and BeginDate, ignoring month and day. A start in December of
                    // one year gives 1 as early as January of the next year.
                    of.Value = (LocalConfiguration.GetDateTime().Date.Year - this.BeginDate.Value.Date.Year);
                    break;
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }



		#endregion
	}
}

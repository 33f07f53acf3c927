/*
 * Defines the KEK_EVENT entity, a record on AKUZDataObject whose data sits in the inherited Fields
 * collection and is reached through name-keyed, typed properties. String constants name each
 * field, and matching StepString wrappers are built from them. Two static GetInstance overloads
 * create or load instances, and the KernelGetObject overrides let the base class produce this
 * subclass. CalculateAttribute fills two derived text attributes: UsedResultCodes is built from
 * the linked KEK_EXPERTISE_LINK_RESULT children, and InnerExpertiseResult comes from MseReferral
 * or KekInnerExpertise. Initialize gives each new instance default LpuMain and ExpertiseDate
 * values from LocalConfiguration.
 */
using System;

using System.Runtime.Serialization;

using System.Text;

using PriteTra;

using PriteTra.Common;

using PriteTra.Common.Fields;

using PriteTra.Common.Collections;




using PriteTra.Expression;

using PriteTra.Description;

namespace AKUZ.Entities
	{
	[Serializable]
	public class KEK_EVENT : AKUZDataObject
		{
		#region Attributes

		/// <summary>
		/// Each constant is the key that a property getter below passes to Fields, so a field name
		/// here and its getter's cast must change together.
		/// </summary>
		public const string aKekEventID  = "KekEventID";
		public const string aNumber  = "Number";
		public const string aExpertiseDate  = "ExpertiseDate";
		public const string aResultInText  = "ResultInText";

		public const string chEventType  = "EventType";
		public const string chExaminationTypeItems  = "ExaminationTypeItems";

		public const string pPatient  = "Patient";
		public const string pKekEvchristicsSubDic  = "KekEvchristicsSubDic";
		public const string pExaminationComission  = "ExaminationComission";
		public const string pAmbulanceCard  = "AmbulanceCard";
		public const string pLpuMain  = "LpuMain";
		public const string pMseReferral  = "MseReferral";

		public const string lKekRefferal  = "KekRefferal";
		public const string lKekJournalRecord  = "KekJournalRecord";
		public const string lKekQualityControl  = "KekQualityControl";
		public const string lKekInnerExpertise  = "KekInnerExpertise";

		public const string cKekExpertiseLinkResults  = "KekExpertiseLinkResults";

		/// <summary>
		/// These two names have no property. Their values are produced only in CalculateAttribute,
		/// which switches on these exact strings.
		/// </summary>
		public const string aUsedResultCodes  = "UsedResultCodes";
		public const string aInnerExpertiseResult  = "InnerExpertiseResult";

		#endregion
		#region Const

		public const string ObjectDescription  = "Случай клинико-экспертной работы";
		public const string _Entity = "AKUZ.KEK_EVENT";

		#endregion
		#region Expressions

		/// <summary>
		/// One StepString per name constant, wrapping the same string, so expression code can refer
		/// to a field without retyping its name.
		/// </summary>
		public static readonly StepString siaKekEventID = new StepString (aKekEventID);
		public static readonly StepString siaNumber = new StepString (aNumber);
		public static readonly StepString siaExpertiseDate = new StepString (aExpertiseDate);
		public static readonly StepString siaResultInText = new StepString (aResultInText);
		public static readonly StepString sichEventType = new StepString (chEventType);
		public static readonly StepString sichExaminationTypeItems = new StepString (chExaminationTypeItems);
		public static readonly StepString sipPatient = new StepString (pPatient);
		public static readonly StepString sipKekEvchristicsSubDic = new StepString (pKekEvchristicsSubDic);
		public static readonly StepString sipExaminationComission = new StepString (pExaminationComission);
		public static readonly StepString sipAmbulanceCard = new StepString (pAmbulanceCard);
		public static readonly StepString sipLpuMain = new StepString (pLpuMain);
		public static readonly StepString sipMseReferral = new StepString (pMseReferral);
		public static readonly StepString silKekRefferal = new StepString (lKekRefferal);
		public static readonly StepString silKekJournalRecord = new StepString (lKekJournalRecord);
		public static readonly StepString silKekQualityControl = new StepString (lKekQualityControl);
		public static readonly StepString silKekInnerExpertise = new StepString (lKekInnerExpertise);
		public static readonly StepString sicKekExpertiseLinkResults = new StepString (cKekExpertiseLinkResults);
		public static readonly StepString siaUsedResultCodes = new StepString (aUsedResultCodes);
		public static readonly StepString siaInnerExpertiseResult = new StepString (aInnerExpertiseResult);

		#endregion
		#region Elements

		/// <summary>
		/// Integer codes 1 to 9 for the EventType choice field. Only the numbers are defined here.
		/// </summary>
		public static class _EventType
			{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _9 = 9;
			}


		/// <summary>
		/// Integer codes 1 to 4 for the ExaminationTypeItems choice field.
		/// </summary>
		public static class _ExaminationTypeItems
			{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			}


		#endregion
		#region Declare

		/// <summary>
		/// The literal passed to base is the same string as _Entity. Keep the two equal.
		/// </summary>
		public KEK_EVENT() : base("AKUZ.KEK_EVENT")
			{
			}


		protected KEK_EVENT(string DataName) : base(DataName)
			{
			}


		protected KEK_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue)
			{
			}


		protected KEK_EVENT(SerializationInfo info, StreamingContext context) : base(info,context)
			{
			}


		/// <summary>
		/// Both KernelGetObject overrides return a new KEK_EVENT, so objects the base class creates
		/// through them come out as this subclass and keep the overrides below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
			return new KEK_EVENT (od,apartment,pkValue);
			}


		protected override BaseObject KernelGetObject()
			{
			return new KEK_EVENT (DataName);
			}


		#endregion
		#region Properties

		public  GuidField KekEventID
			{
			// Field getters cast whatever Fields holds under the key. A field of another type
			// throws InvalidCastException here, not at the caller.
			get { return (GuidField)Fields[aKekEventID]; }
			}


		public  StringField Number
			{
			get { return (StringField)Fields[aNumber]; }
			}


		public  DateTimeField ExpertiseDate
			{
			get { return (DateTimeField)Fields[aExpertiseDate]; }
			}


		public  StringField ResultInText
			{
			get { return (StringField)Fields[aResultInText]; }
			}


		public  ChoiceField EventType
			{
			get { return (ChoiceField)Fields[chEventType]; }
			}


		public  ChoiceField ExaminationTypeItems
			{
			get { return (ChoiceField)Fields[chExaminationTypeItems]; }
			}


		public  AKUZ.Entities.PATIENT Patient
			{
			// Reference properties read and write the field's Value. A null Value casts to null,
			// and CalculateAttribute tests MseReferral and KekInnerExpertise for exactly that.
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
			}


		public  AKUZ.Entities.KEK_EVCHRISTICS_SUB_DIC KekEvchristicsSubDic
			{
			get { return (KEK_EVCHRISTICS_SUB_DIC)Fields[pKekEvchristicsSubDic].Value; }
			set { Fields[pKekEvchristicsSubDic].Value = value; }
			}


		public  AKUZ.Entities.EXAMINATION_COMISSION ExaminationComission
			{
			get { return (EXAMINATION_COMISSION)Fields[pExaminationComission].Value; }
			set { Fields[pExaminationComission].Value = value; }
			}


		public  AKUZ.Entities.AMBULANCE_CARD AmbulanceCard
			{
			get { return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value; }
			set { Fields[pAmbulanceCard].Value = value; }
			}


		public  AKUZ.Entities.LPU_MAIN LpuMain
			{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
			}


		public  AKUZ.Entities.MSE_REFERRAL MseReferral
			{
			get { return (MSE_REFERRAL)Fields[pMseReferral].Value; }
			set { Fields[pMseReferral].Value = value; }
			}


		public  AKUZ.Entities.KEK_REFFERAL KekRefferal
			{
			get { return (KEK_REFFERAL)Fields[lKekRefferal].Value; }
			set { Fields[lKekRefferal].Value = value; }
			}


		public  AKUZ.Entities.KEK_JOURNAL_RECORD KekJournalRecord
			{
			get { return (KEK_JOURNAL_RECORD)Fields[lKekJournalRecord].Value; }
			set { Fields[lKekJournalRecord].Value = value; }
			}


		public  AKUZ.Entities.KEK_QUALITY_CONTROL KekQualityControl
			{
			get { return (KEK_QUALITY_CONTROL)Fields[lKekQualityControl].Value; }
			set { Fields[lKekQualityControl].Value = value; }
			}


		public  AKUZ.Entities.KEK_INNER_EXPERTISE KekInnerExpertise
			{
			get { return (KEK_INNER_EXPERTISE)Fields[lKekInnerExpertise].Value; }
			set { Fields[lKekInnerExpertise].Value = value; }
			}


		/// <summary>
		/// CalculateAttribute indexes this child list and casts every item to
		/// KEK_EXPERTISE_LINK_RESULT.
		/// </summary>
		public  ChildList KekExpertiseLinkResults
			{
			get { return (ChildList)Fields[cKekExpertiseLinkResults]; }
			}


		#endregion
		#region Methods

		/// <summary>
		/// With no apartment the call goes to the static BaseObject.GetInstance. Otherwise the
		/// given apartment creates the object. isNew is passed on unchanged in both cases.
		/// </summary>
		public static KEK_EVENT GetInstance (bool isNew = true, Apartment apartment = null)
			{
			if (apartment == null) return (KEK_EVENT)BaseObject.GetInstance(_Entity,isNew);
			return (KEK_EVENT)apartment.GetInstance(_Entity,isNew);
			}


		/// <summary>
		/// An argument of type bool binds to the overload above, so only a non-bool key reaches
		/// this primary-key lookup.
		/// </summary>
		public static KEK_EVENT GetInstance (object primaryKey, Apartment apartment = null)
			{
			if (apartment == null) return (KEK_EVENT)BaseObject.GetInstance(_Entity,primaryKey);
			return (KEK_EVENT)apartment.GetInstance(_Entity,primaryKey);
			}


		protected override void CalculateAttribute(IObjectField of, StepString step)
			{
			// The computation is chosen by the field description's name. Any name not listed falls
			// to base.CalculateAttribute.
			var attribute = of.Description.Name;
			switch (attribute)
				{
				case aUsedResultCodes :
					// Joins the Code of every linked result entry with ";" and puts no separator
					// after the last one. Links with codes 4, 7 and 12 give "4;7;12", one link
					// gives "4", and an empty list gives "".
					var sbl = new StringBuilder();
					for (var i = 0; i < KekExpertiseLinkResults.Count; i++)
						{
						// Each link must have KekEventResultsDic set, because Code is read through
						// it with no null check.
						if (i == KekExpertiseLinkResults.Count - 1)
							sbl.Append(((KEK_EXPERTISE_LINK_RESULT)KekExpertiseLinkResults[i]).KekEventResultsDic.Code.Value);
						else
							{
							sbl.Append(((KEK_EXPERTISE_LINK_RESULT)KekExpertiseLinkResults[i]).KekEventResultsDic.Code.Value);
							sbl.Append(";");
							}
						}
					of.Value = sbl.ToString();
					return;
				case aInnerExpertiseResult :
					// An MSE referral takes precedence, and KekInnerExpertise is checked only when
					// MseReferral is null.
					if (MseReferral != null)
						{
						// With no InspectionDate yet, the text carries ReferralDate. Once an
						// inspection date exists, it carries that date instead. ToShortDateString
						// formats dates with the current culture.
						if(MseReferral.InspectionDate.IsNull)
							{
							of.Value = "Направлен на МСЭ " + MseReferral.ReferralDate.Value.ToShortDateString();
							return;
							}
						else
							{
							of.Value = "Экспертиза МСЭ от " + MseReferral.InspectionDate.Value.ToShortDateString();
							return;
							}
						}
					// Falls back to the inner expertise's DisplayName.
					if (KekInnerExpertise != null)
						{
						of.Value = KekInnerExpertise.DisplayName;
						return;
						}
					// With neither reference set, the attribute is an empty string rather than
					// left unassigned.
					of.Value = string.Empty;
					return;

				default:
					base.CalculateAttribute(of, step);
					return;
				}
			}


		#endregion
		#region Serialize

		#endregion
		#region Initialize

		protected override void Initialize()
			{
			// base.Initialize runs first, so the two assignments below override anything it set on
			// LpuMain or ExpertiseDate. GetDateTime().Date drops the time of day, so ExpertiseDate
			// is midnight of the current configured date.
			base.Initialize();
			// Установить ЛПУ
			LpuMain = LocalConfiguration.LpuMain;
			// Установить дату проведения КЭР
			ExpertiseDate.Value = LocalConfiguration.GetDateTime().Date;
			}


		#endregion

		}
	}

/*
 * Models the KVD_ANALYSIS data object and two dictionary types it relies on, KVD_ANALYSIS_RESULT
 * and KVD_ANALYSIS_TYPE. Initialize sets Date and RegDate to today. Date, Mkb, Diagnosis and
 * DiagDate are reported as required only for a ValidationContext. InternalValidate rejects a
 * future Date and, when Mkb is filled, an empty Diagnosis or a null DiagDate. The computed
 * Analysis and LabAnalysisStr attributes are built in CalculateAttribute from the KvdLabAnalysis
 * child list, ordered by each child's analysis type TypeOrder and made of type and result names.
 * DefineCommands registers the default open-form command.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;
using FIAS.Entities;
using VCLib.SDProcessing;
using VCLib.Entities;
using VCLib.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	#region KVD_ANALYSIS

	[Serializable]
	public class KVD_ANALYSIS : AKUZDataObject
	{
		#region Attributes
			
		/// <summary>
		/// These are the names of the plain attributes. The accessors, GetRequiredAttributes and
		/// InternalValidate all key on them, through the sia StepString copies where a path is
		/// needed.
		/// </summary>
		public const string aKvdAnalysisID = "KvdAnalysisID";
		public const string aNumber = "Number";
		public const string aRegDate = "RegDate";
		public const string aDate = "Date";
		public const string aDiagDate = "DiagDate";
		public const string aMkb = "Mkb";
		public const string aDiagnosis = "Diagnosis";
		public const string aNote = "Note";
		public const string aGuideWireText = "GuideWireText";
		public const string aObservedText = "ObservedText";
		public const string aBN = "BN";
		
		public static readonly StepString siaKvdAnalysisID = new StepString(aKvdAnalysisID);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString siaRegDate = new StepString(aRegDate);
		public static readonly StepString siaDate = new StepString(aDate);
		public static readonly StepString siaDiagDate = new StepString(aDiagDate);
		public static readonly StepString siaMkb = new StepString(aMkb);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		public static readonly StepString siaNote = new StepString(aNote);
		public static readonly StepString siaGuideWireText = new StepString(aGuideWireText);
		public static readonly StepString siaObservedText = new StepString(aObservedText);
		public static readonly StepString siaBN = new StepString(aBN);
		
		#endregion
		
		#region Properties

		/// <summary>
		/// These name the reference fields. Their accessors read and write Fields[name].Value and
		/// cast it to the related entity type, whereas the attribute accessors return the field
		/// object itself.
		/// </summary>
		public const string pGuideWire = "GuideWire";
		public const string pObserved = "Observed";
		public const string pKvdPatient = "KvdPatient";
		public const string pKvdReason = "KvdReason";
		public const string pAmbulanceEvent = "AmbulanceEvent";
		public static readonly StepString sipGuideWire = new StepString(pGuideWire);
		public static readonly StepString sipObserved = new StepString(pObserved);
		public static readonly StepString sipKvdPatient = new StepString(pKvdPatient);
		public static readonly StepString sipKvdReason = new StepString(pKvdReason);
		public static readonly StepString sipAmbulanceEvent = new StepString(pAmbulanceEvent);

		/// <summary>
		/// Name of the child collection that CalculateAttribute reads to build the two text
		/// attributes.
		/// </summary>
		public const string cKvdLabAnalysis = "KvdLabAnalysis";
		/// <summary>
		/// These computed attributes have no accessor here; CalculateAttribute fills them. Analysis
		/// joins entries with "; " and LabAnalysisStr joins them with a line break.
		/// </summary>
		public const string aLabAnalysisStr = "LabAnalysisStr";
		public const string aAnalysis = "Analysis";
		
		public static readonly StepString sicKvdLabAnalysis = new StepString(cKvdLabAnalysis);
		
		public static readonly StepString siaLabAnalysisStr = new StepString(aLabAnalysisStr);
		
		public static readonly StepString siaAnalysis = new StepString(aAnalysis);
		
		public const string ObjectDescription = "Анализ";
		
		/// <summary>
		/// Same text as the literal in the public constructor, and the key GetInstance passes to
		/// the framework.
		/// </summary>
		public const string _Entity = "AKUZ.KVD_ANALYSIS";
		#endregion //Properties

		public KVD_ANALYSIS() : base("AKUZ.KVD_ANALYSIS")
		{}

		protected KVD_ANALYSIS(string DataName) : base(DataName)
		{}

		protected KVD_ANALYSIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) :
			base(od, apartment, pkValue)
		{}	
		
		protected KVD_ANALYSIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new KVD_ANALYSIS(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new KVD_ANALYSIS(this.DataName);
		}

		#region Accessors
		
		public PriteTra.Common.Fields.GuidField KvdAnalysisID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aKvdAnalysisID]; }
		}
		
		public PriteTra.Common.Fields.StringField Number
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aNumber]; }
		}
		
		public PriteTra.Common.Fields.DateTimeField RegDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aRegDate]; }
		}

		public PriteTra.Common.Fields.DateTimeField Date
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDate]; }
		}
		
		public PriteTra.Common.Fields.DateTimeField DiagDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDiagDate]; }
		}
		
		public PriteTra.Common.Fields.StringField Mkb
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aMkb]; }
		}
		
		public PriteTra.Common.Fields.StringField Diagnosis
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aDiagnosis]; }
		}
		
		public PriteTra.Common.Fields.StringField Note
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aNote]; }
		}
		
		public PriteTra.Common.Fields.StringField GuideWireText
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aGuideWireText]; }
		}
		
		public PriteTra.Common.Fields.StringField ObservedText
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aObservedText]; }
		}
		
		public PriteTra.Common.Fields.StringField BN
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aBN]; }
		}
		
		/// <summary>
		/// The getter casts the stored value. A value of any type other than KVD_LPU throws
		/// InvalidCastException, while a null value comes back as null.
		/// </summary>
		public KVD_LPU GuideWire
		{
			get { return (KVD_LPU)Fields[pGuideWire].Value; }
			set { Fields[pGuideWire].Value = value; }
		}
		
		public KVD_LPU Observed
		{
			get { return (KVD_LPU)Fields[pObserved].Value; }
			set { Fields[pObserved].Value = value; }
		}
		
		public KVD_PATIENT KvdPatient
		{
			get { return (KVD_PATIENT)Fields[pKvdPatient].Value; }
			set { Fields[pKvdPatient].Value = value; }
		}
		
		public KVD_REASON KvdReason
		{
			get { return (KVD_REASON)Fields[pKvdReason].Value; }
			set { Fields[pKvdReason].Value = value; }
		}
		
		public AMBULANCE_EVENT AmbulanceEvent
		{
			get { return (AMBULANCE_EVENT)Fields[pAmbulanceEvent].Value; }
			set { Fields[pAmbulanceEvent].Value = value; }
		}
		
		/// <summary>
		/// Returns the child collection itself, which CalculateAttribute sorts and iterates as
		/// KVD_LAB_ANALYSIS items.
		/// </summary>
		public PriteTra.Common.Collections.ChildList KvdLabAnalysis
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cKvdLabAnalysis]; }
		}
		#endregion Accessors

		/// <summary>
		/// Calling GetInstance() with no arguments resolves to this overload with isNew true and no
		/// apartment, because the primaryKey overload has no default.
		/// </summary>
		public static KVD_ANALYSIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (KVD_ANALYSIS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (KVD_ANALYSIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A null apartment routes the key to BaseObject.GetInstance; otherwise it goes to the
		/// given Apartment. A bool argument binds to the overload above instead.
		/// </summary>
		public static KVD_ANALYSIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (KVD_ANALYSIS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (KVD_ANALYSIS)apartment.GetInstance(_Entity, primaryKey);
		}

        //Добавлено для задачи 3973 KvdAnalysis

        protected override void Initialize()
        {
            // Both fields get only the date part of LocalConfiguration.GetDateTime(). If
            // Initialize runs at 14:30, Date and RegDate hold that day at 00:00.
            Date.Value = LocalConfiguration.GetDateTime().Date;
            RegDate.Value = LocalConfiguration.GetDateTime().Date;
        }

        /// <summary>
        /// Because of nameof, the value is the text "AnalysisNumberKey", so renaming the constant
        /// also changes its value.
        /// </summary>
        internal const string AnalysisNumberKey = nameof(AnalysisNumberKey);

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base collection is kept and extended, so the base requirements apply in every
            // context.
            var result = base.GetRequiredAttributes(context);

            // Only a ValidationContext adds these four paths; any other context gets the base
            // result unchanged. Diagnosis and DiagDate are listed here without the Mkb condition
            // that InternalValidate applies.
            if (context is ValidationContext)
            {
                result.Add(new PathsCollection
                {
                    siaDate,
                    siaMkb,
                    siaDiagnosis,
                    siaDiagDate
                });
            }

            return result;
        }

        /// <summary>
        /// Adds one default open command through AddToAll, built from OpenFormProcess.Create(this,
        /// false, context) with purpose Open. The last two arguments give an assembly name and an
        /// .ico resource path.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context,
            CommandsRequestType requestType)
        {
            //Устанавливаем обработчик для вызова формы КВД Анализа по умолчанию.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName,
                OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open),
                "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }

        /// <summary>
        /// Handles only the Analysis and LabAnalysisStr attributes and passes every other one to
        /// the base. Each child contributes its type name, a space and its result name, plus " 1:"
        /// and its Titr value when Titr is not empty. For children of type A with result neg and
        /// type B with result pos and Titr 80, Analysis becomes "A neg; B pos 1:80" and
        /// LabAnalysisStr becomes "A neg", a newline, then "B pos 1:80".
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // task 3824
            if (of.Description.Name == aAnalysis || of.Description.Name == aLabAnalysisStr)
            {
                // Stays null when there are no children, so both attributes are then set to null
                // rather than to an empty string.
                string analysis = null;
                if (KvdLabAnalysis.Count > 0)
                {
                    var st = new System.Text.StringBuilder();
                    // task 3964
                    KvdLabAnalysis.Sort(new PathsList(new Path(KVD_LAB_ANALYSIS.sipKvdAnalysisType, KVD_ANALYSIS_TYPE.siaTypeOrder)));
                    // Iterates in the order left by the TypeOrder sort above. Any item that is not
                    // a KVD_LAB_ANALYSIS makes the foreach cast throw.
                    foreach (KVD_LAB_ANALYSIS lab in KvdLabAnalysis)
                    {
                        // The length check keeps a separator off the front. Since the first entry
                        // always adds at least a space, every later entry is preceded by "; " or
                        // "\n".
                        if (st.Length > 0)
                            //task UNHEALTHY_ANALYSIS
                            st.Append(of.Description.Name == aAnalysis ? "; " : "\n");
                        
                        st.Append(lab.KvdAnalysisType.Name.Value);
                        st.Append(" ");
                        st.Append(lab.KvdAnalysisResult.Name.Value);
                        //task 3961
                        if (!lab.Titr.IsEmpty)
                        {
                            st.Append(" 1:");
                            st.Append(lab.Titr.Value);
                        }
                    }
                    analysis = st.ToString();
                }
                // Stores the result, or null, in the field being calculated only. The other text
                // attribute is built when its own calculation is requested.
                of.Value = analysis;
            }
            else
                base.CalculateAttribute(of, step);
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);
            // Only date parts are compared, so any time today passes and only a later calendar day
            // fails. This error is set on Date through the indexer.
            if (Date.Value.Date > LocalConfiguration.GetDateTime().Date)
            {
                //# task 3973
                result[this, siaDate] = "Дата анализа не может быть больше текущей даты";
            }
            // A non-empty Mkb makes Diagnosis and DiagDate mandatory. An empty Diagnosis and a
            // null DiagDate each add their own error through JoinErrorWithDelimiter. With Mkb
            // empty, neither is checked.
            if (!Mkb.IsEmpty)
            {
                if (Diagnosis.IsEmpty)
                    result.JoinErrorWithDelimiter(this, siaDiagnosis, "При установке кода диагноза это поле обязательное.");
                //task 4548
                if (DiagDate.IsNull)
                    result.JoinErrorWithDelimiter(this, siaDiagDate, "Установите дату диагноза.");
            }
            // The returned collection still holds every base error alongside those added here.
            return result;
        }
	}

	#endregion //KVD_ANALYSIS


	#region KVD_ANALYSIS_RESULT

	/// <summary>
	/// This dictionary entry declares nothing beyond DICTIONARY_BASE. CalculateAttribute writes its
	/// Name after the analysis type name.
	/// </summary>
	[Serializable]
	public class KVD_ANALYSIS_RESULT : DICTIONARY_BASE
	{
		#region Properties

		public const string ObjectDescription = "Результат анализа";
		public const string _Entity = "AKUZ.KVD_ANALYSIS_RESULT";

		#endregion

		/// <summary>
		/// The literal matches _Entity, which both GetInstance overloads pass to the framework.
		/// </summary>
		public KVD_ANALYSIS_RESULT() : base("AKUZ.KVD_ANALYSIS_RESULT")
		{}

		protected KVD_ANALYSIS_RESULT(string DataName) : base(DataName)
		{}

		protected KVD_ANALYSIS_RESULT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) :
			base(od, apartment, pkValue)
		{}	
		
		protected KVD_ANALYSIS_RESULT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new KVD_ANALYSIS_RESULT(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new KVD_ANALYSIS_RESULT(this.DataName);
		}

		public static KVD_ANALYSIS_RESULT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (KVD_ANALYSIS_RESULT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (KVD_ANALYSIS_RESULT)apartment.GetInstance(_Entity, isNew);
		}

		public static KVD_ANALYSIS_RESULT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (KVD_ANALYSIS_RESULT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (KVD_ANALYSIS_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}
	}

	#endregion


	#region KVD_ANALYSIS_TYPE

	/// <summary>
	/// This dictionary entry adds TypeOrder, the key KVD_ANALYSIS.CalculateAttribute sorts lab
	/// results by. Its Name starts each entry of the built text.
	/// </summary>
	[Serializable]
	public class KVD_ANALYSIS_TYPE : DICTIONARY_BASE
	{
		#region Attributes

		public const string aTypeOrder = "TypeOrder";
		
		public static readonly StepString siaTypeOrder = new StepString(aTypeOrder);
		
		#endregion
		
		#region Properties

		public PriteTra.Common.Fields.IntField TypeOrder
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aTypeOrder]; }
		}
		public const string ObjectDescription = "Тип анализа";
		
		public const string _Entity = "AKUZ.KVD_ANALYSIS_TYPE";

		#endregion

		public KVD_ANALYSIS_TYPE() : base("AKUZ.KVD_ANALYSIS_TYPE")
		{}

		protected KVD_ANALYSIS_TYPE(string DataName) : base(DataName)
		{}

		protected KVD_ANALYSIS_TYPE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) :
			base(od, apartment, pkValue)
		{}	
		
		protected KVD_ANALYSIS_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new KVD_ANALYSIS_TYPE(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new KVD_ANALYSIS_TYPE(this.DataName);
		}

		public static KVD_ANALYSIS_TYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (KVD_ANALYSIS_TYPE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (KVD_ANALYSIS_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A null apartment routes the key to BaseObject.GetInstance, otherwise to the given
		/// Apartment. The result is cast to KVD_ANALYSIS_TYPE.
		/// </summary>
		public static KVD_ANALYSIS_TYPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (KVD_ANALYSIS_TYPE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (KVD_ANALYSIS_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}
	}

	#endregion
}

/*
 * Defines five serializable entity classes, each a thin typed wrapper over the field store
 * inherited from AKUZDataObject. Every class names its attributes and references with string
 * constants and reads them back by indexing Fields with those constants. It also mirrors each
 * constant as a static StepString path, used in path collections and as error keys. Each class has
 * two static GetInstance overloads that hand creation or lookup by entity name either to the
 * inherited static factory or to a supplied Apartment. Only PROC_SCORES_PRSCALE adds rules: it
 * requires extra references during validation and cascades validation into its
 * ProcScoresPrscaleParams child list, for which it requests the required attributes of the
 * AKUZ.PROC_SCORES_PRSCALE_PARAM entity.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Entities;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;

	/// <summary>
	/// Entity with a Guid identity, four string fields and three references. The _Entity name is
	/// what the public constructor and both GetInstance overloads use to identify it.
	/// </summary>
	[Serializable]
	public class PROC_RESLAB_INFO_SAMPLE : AKUZDataObject
	{
		/// <summary>
		/// Binds a directly constructed object to _Entity, so it carries the same data name that
		/// the factories ask for.
		/// </summary>
		public PROC_RESLAB_INFO_SAMPLE()
			: base(_Entity)
		{
		} 

		/// <summary>
		/// Lets a caller supply a different data name; KernelGetObject() uses this to create a
		/// sibling carrying this object's DataName.
		/// </summary>
		protected PROC_RESLAB_INFO_SAMPLE(string DataName)
			: base(DataName)
		{
		}

	    /// <summary>
	    /// Builds an object from a description, an apartment and a primary key value, all passed
	    /// unchanged to the base; the three-argument KernelGetObject override uses it.
	    /// </summary>
	    protected PROC_RESLAB_INFO_SAMPLE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		} 

		/// <summary>
		/// Serialization constructor in the shape [Serializable] types use; it restores state only
		/// through the base, since this class declares no instance fields of its own.
		/// </summary>
		protected PROC_RESLAB_INFO_SAMPLE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        /// <summary>
        /// Constants starting with "a" name attributes returned as typed field objects; those
        /// starting with "p" name references whose stored Value is cast to an entity type. Each
        /// string must equal the key under which Fields holds the entry, because the properties
        /// below index by it.
        /// </summary>
        public const string aProcReslabInfoSampleID = "ProcReslabInfoSampleID";
        public const string aSampleId = "SampleId";
        public const string aSampleExtension = "SampleExtension";
        public const string aParameterValue = "ParameterValue";
        public const string aDescription = "Description";
        public const string pProcReslabInfo = "ProcReslabInfo";
        public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		/// <summary>
		/// Human-readable caption of the entity; nothing in this class reads it.
		/// </summary>
		public const string ObjectDescription = "Информация об образце исследования";

		/// <summary>
		/// Factory override returning this concrete type, so an object produced through it can
		/// later be cast to PROC_RESLAB_INFO_SAMPLE without failing.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROC_RESLAB_INFO_SAMPLE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses this object's DataName rather than _Entity, so an instance created under
			// another name yields new objects under that same name.
			return new PROC_RESLAB_INFO_SAMPLE(DataName);
		}

		/// <summary>
		/// Returns the field object itself, not its value; callers read or assign through the
		/// field. If Fields holds another field type under this key, the cast throws
		/// InvalidCastException.
		/// </summary>
		public GuidField ProcReslabInfoSampleID
        { 
			get{return (GuidField)Fields[aProcReslabInfoSampleID];} 
        }
		public StringField SampleId
        { 
			get{return (StringField)Fields[aSampleId];} 
        }
		public StringField SampleExtension
        { 
			get{return (StringField)Fields[aSampleExtension];} 
        }
		public StringField ParameterValue
        { 
			get{return (StringField)Fields[aParameterValue];} 
        }
		public StringField Description
        { 
			get{return (StringField)Fields[aDescription];} 
        }
		/// <summary>
		/// Reference accessors unwrap the stored Value and cast it: a null Value gives null, and a
		/// value of another type throws InvalidCastException. The setter stores whatever object it
		/// is given.
		/// </summary>
		public PROC_RESLAB_INFO ProcReslabInfo
        { 
			get{return (PROC_RESLAB_INFO)Fields[pProcReslabInfo].Value;}
			set{Fields[pProcReslabInfo].Value = value;}
        }
		public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
        { 
			get{return (EHR.Entities.EHR_RUS_NBPEONSBP4)Fields[pEhrRusNbpeonsbp4].Value;}
			set{Fields[pEhrRusNbpeonsbp4].Value = value;}
        }
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        { 
			get{return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;}
			set{Fields[pEhrRusS0JLHGTLBJ].Value = value;}
        }

		/// <summary>
		/// Entity name that the public constructor and both GetInstance overloads pass along;
		/// changing it changes which objects the factories are asked for.
		/// </summary>
		public const string _Entity = "AKUZ.PROC_RESLAB_INFO_SAMPLE";

		/// <summary>
		/// Path objects built once from the name constants. They serve where a StepString path is
		/// expected, as PROC_SCORES_PRSCALE does for its required attributes and error keys.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaProcReslabInfoSampleID = new PriteTra.Expression.StepString(aProcReslabInfoSampleID);
		public static readonly PriteTra.Expression.StepString siaSampleId = new PriteTra.Expression.StepString(aSampleId);
		public static readonly PriteTra.Expression.StepString siaSampleExtension = new PriteTra.Expression.StepString(aSampleExtension);
		public static readonly PriteTra.Expression.StepString siaParameterValue = new PriteTra.Expression.StepString(aParameterValue);
		public static readonly PriteTra.Expression.StepString siaDescription = new PriteTra.Expression.StepString(aDescription);
		public static readonly PriteTra.Expression.StepString sipProcReslabInfo = new PriteTra.Expression.StepString(pProcReslabInfo);
		public static readonly PriteTra.Expression.StepString sipEhrRusNbpeonsbp4 = new PriteTra.Expression.StepString(pEhrRusNbpeonsbp4);
		public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJ);

		/// <summary>
		/// Creates or obtains an instance by entity name: with no apartment it uses the inherited
		/// static GetInstance, otherwise the apartment's own GetInstance. The result is cast, so
		/// anything returned for _Entity that is not this type throws. GetInstance() with no
		/// arguments resolves here, because the key overload has no default for primaryKey.
		/// </summary>
		public static PROC_RESLAB_INFO_SAMPLE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PROC_RESLAB_INFO_SAMPLE)GetInstance(_Entity, isNew);
			else
				return (PROC_RESLAB_INFO_SAMPLE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks an instance up by primary key, with the same choice between the inherited factory
		/// and the apartment. A bool argument binds to the overload above because it matches
		/// exactly there; a Guid or other key is boxed and lands here.
		/// </summary>
		public static PROC_RESLAB_INFO_SAMPLE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PROC_RESLAB_INFO_SAMPLE)GetInstance(_Entity, primaryKey);
			else
				return (PROC_RESLAB_INFO_SAMPLE)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Entities;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;

	/// <summary>
	/// Entity with a Guid identity, a date, two string results, seven references and a child list;
	/// it is the one class in this set that adds its own validation rules.
	/// </summary>
	[Serializable]
	public class PROC_SCORES_PRSCALE : AKUZDataObject
	{
		public PROC_SCORES_PRSCALE()
			: base(_Entity)
		{
		} 

		protected PROC_SCORES_PRSCALE(string DataName)
			: base(DataName)
		{
		}

	    protected PROC_SCORES_PRSCALE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		} 

		protected PROC_SCORES_PRSCALE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        public const string aProcScoresPrscaleID = "ProcScoresPrscaleID";
        public const string aPredictiveScaleDate = "PredictiveScaleDate";
        public const string aResult = "Result";
        public const string aResultInerpretation = "ResultInerpretation";
        public const string pDepartinfoProcScores = "DepartinfoProcScores";
        public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusRl682 = "EhrRusRl682";
        public const string pPost = "Post";
        public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
        public const string pCdaSectionScoresDocvisit = "CdaSectionScoresDocvisit";
        /// <summary>
        /// The "c" prefix marks a child collection, read as a ChildList rather than through Value.
        /// </summary>
        public const string cProcScoresPrscaleParams = "ProcScoresPrscaleParams";
		public const string ObjectDescription = "Прогностические шкалы";

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROC_SCORES_PRSCALE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PROC_SCORES_PRSCALE(DataName);
		}

		public GuidField ProcScoresPrscaleID
        { 
			get{return (GuidField)Fields[aProcScoresPrscaleID];} 
        }
		public DateTimeField PredictiveScaleDate
        { 
			get{return (DateTimeField)Fields[aPredictiveScaleDate];} 
        }
		public StringField Result
        { 
			get{return (StringField)Fields[aResult];} 
        }
		public StringField ResultInerpretation
        { 
			get{return (StringField)Fields[aResultInerpretation];} 
        }
		/// <summary>
		/// Setting DepartinfoProcScores makes EhrRusRl682 and Post mandatory in InternalValidate.
		/// </summary>
		public DEPARTINFO_PROC_SCORES DepartinfoProcScores
        { 
			get{return (DEPARTINFO_PROC_SCORES)Fields[pDepartinfoProcScores].Value;}
			set{Fields[pDepartinfoProcScores].Value = value;}
        }
		public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
        { 
			get{return (EHR.Entities.EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value;}
			set{Fields[pEhrRusEhndeh99si].Value = value;}
        }
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        { 
			get{return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;}
			set{Fields[pEhrRusS0JLHGTLBJ].Value = value;}
        }
		public EHR.Entities.EHR_RUS_RL682 EhrRusRl682
        { 
			get{return (EHR.Entities.EHR_RUS_RL682)Fields[pEhrRusRl682].Value;}
			set{Fields[pEhrRusRl682].Value = value;}
        }
		public POST Post
        { 
			get{return (POST)Fields[pPost].Value;}
			set{Fields[pPost].Value = value;}
        }
		public EHR.Entities.EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu
        { 
			get{return (EHR.Entities.EHR_RUS_BL1Q5AR6FU)Fields[pEhrRusBl1q5ar6fu].Value;}
			set{Fields[pEhrRusBl1q5ar6fu].Value = value;}
        }
		public CDA_SECTION_SCORES_DOCVISIT CdaSectionScoresDocvisit
        { 
			get{return (CDA_SECTION_SCORES_DOCVISIT)Fields[pCdaSectionScoresDocvisit].Value;}
			set{Fields[pCdaSectionScoresDocvisit].Value = value;}
        }
		/// <summary>
		/// Returns the child list itself; InternalValidate reads its Count to decide whether child
		/// validation runs.
		/// </summary>
		public ChildList ProcScoresPrscaleParams
        { 
			get{return (ChildList)Fields[cProcScoresPrscaleParams];} 
        }

		public const string _Entity = "AKUZ.PROC_SCORES_PRSCALE";

		public static readonly PriteTra.Expression.StepString siaProcScoresPrscaleID = new PriteTra.Expression.StepString(aProcScoresPrscaleID);
		public static readonly PriteTra.Expression.StepString siaPredictiveScaleDate = new PriteTra.Expression.StepString(aPredictiveScaleDate);
		public static readonly PriteTra.Expression.StepString siaResult = new PriteTra.Expression.StepString(aResult);
		public static readonly PriteTra.Expression.StepString siaResultInerpretation = new PriteTra.Expression.StepString(aResultInerpretation);
		public static readonly PriteTra.Expression.StepString sipDepartinfoProcScores = new PriteTra.Expression.StepString(pDepartinfoProcScores);
		public static readonly PriteTra.Expression.StepString sipEhrRusEhndeh99si = new PriteTra.Expression.StepString(pEhrRusEhndeh99si);
		public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJ);
		public static readonly PriteTra.Expression.StepString sipEhrRusRl682 = new PriteTra.Expression.StepString(pEhrRusRl682);
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(pPost);
		public static readonly PriteTra.Expression.StepString sipEhrRusBl1q5ar6fu = new PriteTra.Expression.StepString(pEhrRusBl1q5ar6fu);
		public static readonly PriteTra.Expression.StepString sipCdaSectionScoresDocvisit = new PriteTra.Expression.StepString(pCdaSectionScoresDocvisit);
		/// <summary>
		/// This collection path both scopes child requirements in GetRequiredAttributes and selects
		/// the list that InternalValidate validates.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicProcScoresPrscaleParams = new PriteTra.Expression.StepString(cProcScoresPrscaleParams);

		public static PROC_SCORES_PRSCALE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PROC_SCORES_PRSCALE)GetInstance(_Entity, isNew);
			else
				return (PROC_SCORES_PRSCALE)apartment.GetInstance(_Entity, isNew);
		}

		public static PROC_SCORES_PRSCALE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PROC_SCORES_PRSCALE)GetInstance(_Entity, primaryKey);
			else
				return (PROC_SCORES_PRSCALE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Runs only the base initialization; no state of this class is set up here.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

		}
		/// <summary>
		/// Starts from the base list of required paths. For a ValidationContext it adds
		/// DepartinfoProcScores and, under the ProcScoresPrscaleParams collection path, the paths
		/// that AKUZ.PROC_SCORES_PRSCALE_PARAM requires for the same context. For any other context
		/// type it returns the base list unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			// The is test also matches subclasses of ValidationContext, so they receive the extra
			// paths too.
			if (context is PriteTra.ValidationContext)
			{
				result.Add(sipDepartinfoProcScores);
				// GetCollection selects the sub-collection for the child path, so child
				// requirements are recorded relative to the list rather than to this object.
				result.GetCollection(sicProcScoresPrscaleParams).Add(GetRequiredAttributes("AKUZ.PROC_SCORES_PRSCALE_PARAM", context));
			}
			return result;
		}
		/// <summary>
		/// Collects base errors first, then adds child-list errors and conditional reference errors
		/// to that same collection, which it returns.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			// An empty list skips child validation; with three children, Validate runs once over
			// the whole collection path.
			if (ProcScoresPrscaleParams.Count > 0)
			{
				Validate(context, sicProcScoresPrscaleParams, result);
			}
			// The two references below are required only when DepartinfoProcScores is set. For
			// example, with DepartinfoProcScores set, EhrRusRl682 set and Post null, exactly one
			// entry is added, keyed by this object and sipPost. With DepartinfoProcScores null,
			// neither entry is added, whatever the other two hold.
			if (DepartinfoProcScores != null)
			{
				// Assigning by object and path records the required-field message against that
				// field in the result.
				if (EhrRusRl682 == null)
					result[this, sipEhrRusRl682] = "Обязательное поле";
				if (Post == null)
					result[this, sipPost] = "Обязательное поле";
			}
			return result;
		}
	}
}

namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Entities;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;

	/// <summary>
	/// Entity holding an integer score and three references: one to a PROC_SCORES_PRSCALE, and two,
	/// Name and Value, that share the type EHR_RUS_R5BNFBVEJD.
	/// </summary>
	[Serializable]
	public class PROC_SCORES_PRSCALE_PARAM : AKUZDataObject
	{
		public PROC_SCORES_PRSCALE_PARAM()
			: base(_Entity)
		{
		} 

		protected PROC_SCORES_PRSCALE_PARAM(string DataName)
			: base(DataName)
		{
		}

	    protected PROC_SCORES_PRSCALE_PARAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		} 

		protected PROC_SCORES_PRSCALE_PARAM(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        public const string aProcScoresPrscaleParamID = "ProcScoresPrscaleParamID";
        public const string aScore = "Score";
        public const string pProcScoresPrscale = "ProcScoresPrscale";
        public const string pEhrRusR5BNFBVEJDName = "EhrRusR5BNFBVEJDName";
        public const string pEhrRusR5BNFBVEJDValue = "EhrRusR5BNFBVEJDValue";
		public const string ObjectDescription = "Параметр клинических шкал и опросников";

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROC_SCORES_PRSCALE_PARAM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PROC_SCORES_PRSCALE_PARAM(DataName);
		}

		public GuidField ProcScoresPrscaleParamID
        { 
			get{return (GuidField)Fields[aProcScoresPrscaleParamID];} 
        }
		/// <summary>
		/// Score is an IntField; the number is read and set through the field object.
		/// </summary>
		public IntField Score
        { 
			get{return (IntField)Fields[aScore];} 
        }
		/// <summary>
		/// Reference to a PROC_SCORES_PRSCALE; this class does not require it to be set.
		/// </summary>
		public PROC_SCORES_PRSCALE ProcScoresPrscale
        { 
			get{return (PROC_SCORES_PRSCALE)Fields[pProcScoresPrscale].Value;}
			set{Fields[pProcScoresPrscale].Value = value;}
        }
		/// <summary>
		/// Two distinct keys hold objects of one type, so mixing up pEhrRusR5BNFBVEJDName and
		/// pEhrRusR5BNFBVEJDValue would still cast cleanly but would store data under the wrong
		/// field.
		/// </summary>
		public EHR.Entities.EHR_RUS_R5BNFBVEJD EhrRusR5BNFBVEJDName
        { 
			get{return (EHR.Entities.EHR_RUS_R5BNFBVEJD)Fields[pEhrRusR5BNFBVEJDName].Value;}
			set{Fields[pEhrRusR5BNFBVEJDName].Value = value;}
        }
		public EHR.Entities.EHR_RUS_R5BNFBVEJD EhrRusR5BNFBVEJDValue
        { 
			get{return (EHR.Entities.EHR_RUS_R5BNFBVEJD)Fields[pEhrRusR5BNFBVEJDValue].Value;}
			set{Fields[pEhrRusR5BNFBVEJDValue].Value = value;}
        }

		public const string _Entity = "AKUZ.PROC_SCORES_PRSCALE_PARAM";

		public static readonly PriteTra.Expression.StepString siaProcScoresPrscaleParamID = new PriteTra.Expression.StepString(aProcScoresPrscaleParamID);
		public static readonly PriteTra.Expression.StepString siaScore = new PriteTra.Expression.StepString(aScore);
		public static readonly PriteTra.Expression.StepString sipProcScoresPrscale = new PriteTra.Expression.StepString(pProcScoresPrscale);
		public static readonly PriteTra.Expression.StepString sipEhrRusR5BNFBVEJDName = new PriteTra.Expression.StepString(pEhrRusR5BNFBVEJDName);
		public static readonly PriteTra.Expression.StepString sipEhrRusR5BNFBVEJDValue = new PriteTra.Expression.StepString(pEhrRusR5BNFBVEJDValue);

		public static PROC_SCORES_PRSCALE_PARAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PROC_SCORES_PRSCALE_PARAM)GetInstance(_Entity, isNew);
			else
				return (PROC_SCORES_PRSCALE_PARAM)apartment.GetInstance(_Entity, isNew);
		}

		public static PROC_SCORES_PRSCALE_PARAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PROC_SCORES_PRSCALE_PARAM)GetInstance(_Entity, primaryKey);
			else
				return (PROC_SCORES_PRSCALE_PARAM)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Entities;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;

	/// <summary>
	/// Entity with a Guid identity and a service date that can reference up to six other objects;
	/// this class adds no rule tying those references together.
	/// </summary>
	[Serializable]
	public class PROC_SECTIONS_MEDSERVICE : AKUZDataObject
	{
		public PROC_SECTIONS_MEDSERVICE()
			: base(_Entity)
		{
		} 

		protected PROC_SECTIONS_MEDSERVICE(string DataName)
			: base(DataName)
		{
		}

	    protected PROC_SECTIONS_MEDSERVICE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		} 

		protected PROC_SECTIONS_MEDSERVICE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        public const string aProcSectionsMedserviceID = "ProcSectionsMedserviceID";
        public const string aServiceDate = "ServiceDate";
        public const string pDepartinfoProcRescons = "DepartinfoProcRescons";
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        public const string pDepartinfoProcConsilium = "DepartinfoProcConsilium";
        public const string pDepartinfoProcResinfo = "DepartinfoProcResinfo";
        public const string pProcReslabInfo = "ProcReslabInfo";
        public const string pDepartinfoProcGistresult = "DepartinfoProcGistresult";
		public const string ObjectDescription = "Связка секций Диагностические исследования и консультации - Медицинские услуги";

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROC_SECTIONS_MEDSERVICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PROC_SECTIONS_MEDSERVICE(DataName);
		}

		public GuidField ProcSectionsMedserviceID
        { 
			get{return (GuidField)Fields[aProcSectionsMedserviceID];} 
        }
		/// <summary>
		/// The date is read and written through the DateTimeField, and this class places no range
		/// on it.
		/// </summary>
		public DateTimeField ServiceDate
        { 
			get{return (DateTimeField)Fields[aServiceDate];} 
        }
		public DEPARTINFO_PROC_RESCONS DepartinfoProcRescons
        { 
			get{return (DEPARTINFO_PROC_RESCONS)Fields[pDepartinfoProcRescons].Value;}
			set{Fields[pDepartinfoProcRescons].Value = value;}
        }
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        { 
			get{return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;}
			set{Fields[pEhrRus5p7qt9v2nb].Value = value;}
        }
		public DEPARTINFO_PROC_CONSILIUM DepartinfoProcConsilium
        { 
			get{return (DEPARTINFO_PROC_CONSILIUM)Fields[pDepartinfoProcConsilium].Value;}
			set{Fields[pDepartinfoProcConsilium].Value = value;}
        }
		public DEPARTINFO_PROC_RESINFO DepartinfoProcResinfo
        { 
			get{return (DEPARTINFO_PROC_RESINFO)Fields[pDepartinfoProcResinfo].Value;}
			set{Fields[pDepartinfoProcResinfo].Value = value;}
        }
		public PROC_RESLAB_INFO ProcReslabInfo
        { 
			get{return (PROC_RESLAB_INFO)Fields[pProcReslabInfo].Value;}
			set{Fields[pProcReslabInfo].Value = value;}
        }
		public DEPARTINFO_PROC_GISTRESULT DepartinfoProcGistresult
        { 
			get{return (DEPARTINFO_PROC_GISTRESULT)Fields[pDepartinfoProcGistresult].Value;}
			set{Fields[pDepartinfoProcGistresult].Value = value;}
        }

		public const string _Entity = "AKUZ.PROC_SECTIONS_MEDSERVICE";

		public static readonly PriteTra.Expression.StepString siaProcSectionsMedserviceID = new PriteTra.Expression.StepString(aProcSectionsMedserviceID);
		public static readonly PriteTra.Expression.StepString siaServiceDate = new PriteTra.Expression.StepString(aServiceDate);
		public static readonly PriteTra.Expression.StepString sipDepartinfoProcRescons = new PriteTra.Expression.StepString(pDepartinfoProcRescons);
		public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new PriteTra.Expression.StepString(pEhrRus5p7qt9v2nb);
		public static readonly PriteTra.Expression.StepString sipDepartinfoProcConsilium = new PriteTra.Expression.StepString(pDepartinfoProcConsilium);
		public static readonly PriteTra.Expression.StepString sipDepartinfoProcResinfo = new PriteTra.Expression.StepString(pDepartinfoProcResinfo);
		public static readonly PriteTra.Expression.StepString sipProcReslabInfo = new PriteTra.Expression.StepString(pProcReslabInfo);
		public static readonly PriteTra.Expression.StepString sipDepartinfoProcGistresult = new PriteTra.Expression.StepString(pDepartinfoProcGistresult);

		public static PROC_SECTIONS_MEDSERVICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PROC_SECTIONS_MEDSERVICE)GetInstance(_Entity, isNew);
			else
				return (PROC_SECTIONS_MEDSERVICE)apartment.GetInstance(_Entity, isNew);
		}

		public static PROC_SECTIONS_MEDSERVICE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PROC_SECTIONS_MEDSERVICE)GetInstance(_Entity, primaryKey);
			else
				return (PROC_SECTIONS_MEDSERVICE)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Entities;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;

	/// <summary>
	/// Entity with a Guid identity, a service date and three references; it uses the same
	/// EhrRus5p7qt9v2nb reference name and type as PROC_SECTIONS_MEDSERVICE.
	/// </summary>
	[Serializable]
	public class PROC_SERVICES_DSIP : AKUZDataObject
	{
		public PROC_SERVICES_DSIP()
			: base(_Entity)
		{
		} 

		protected PROC_SERVICES_DSIP(string DataName)
			: base(DataName)
		{
		}

	    protected PROC_SERVICES_DSIP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		} 

		protected PROC_SERVICES_DSIP(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        /// <summary>
        /// Constants with the same values as in other classes, such as ServiceDate, are separate
        /// members; each class resolves them against its own Fields.
        /// </summary>
        public const string aProcServicesDsipID = "ProcServicesDsipID";
        public const string aServiceDate = "ServiceDate";
        public const string pCdaProcServicesDsip = "CdaProcServicesDsip";
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        public const string pCdaMedexaminfoDsipandpmo = "CdaMedexaminfoDsipandpmo";
		public const string ObjectDescription = "Медицинская услуга";

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROC_SERVICES_DSIP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PROC_SERVICES_DSIP(DataName);
		}

		public GuidField ProcServicesDsipID
        { 
			get{return (GuidField)Fields[aProcServicesDsipID];} 
        }
		public DateTimeField ServiceDate
        { 
			get{return (DateTimeField)Fields[aServiceDate];} 
        }
		public CDA_PROC_SERVICES_DSIP CdaProcServicesDsip
        { 
			get{return (CDA_PROC_SERVICES_DSIP)Fields[pCdaProcServicesDsip].Value;}
			set{Fields[pCdaProcServicesDsip].Value = value;}
        }
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        { 
			get{return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;}
			set{Fields[pEhrRus5p7qt9v2nb].Value = value;}
        }
		public CDA_MEDEXAMINFO_DSIPANDPMO CdaMedexaminfoDsipandpmo
        { 
			get{return (CDA_MEDEXAMINFO_DSIPANDPMO)Fields[pCdaMedexaminfoDsipandpmo].Value;}
			set{Fields[pCdaMedexaminfoDsipandpmo].Value = value;}
        }

		public const string _Entity = "AKUZ.PROC_SERVICES_DSIP";

		public static readonly PriteTra.Expression.StepString siaProcServicesDsipID = new PriteTra.Expression.StepString(aProcServicesDsipID);
		public static readonly PriteTra.Expression.StepString siaServiceDate = new PriteTra.Expression.StepString(aServiceDate);
		public static readonly PriteTra.Expression.StepString sipCdaProcServicesDsip = new PriteTra.Expression.StepString(pCdaProcServicesDsip);
		public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new PriteTra.Expression.StepString(pEhrRus5p7qt9v2nb);
		public static readonly PriteTra.Expression.StepString sipCdaMedexaminfoDsipandpmo = new PriteTra.Expression.StepString(pCdaMedexaminfoDsipandpmo);

		/// <summary>
		/// Same creation path as the other entities, requesting this class's _Entity and casting
		/// the result to PROC_SERVICES_DSIP.
		/// </summary>
		public static PROC_SERVICES_DSIP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PROC_SERVICES_DSIP)GetInstance(_Entity, isNew);
			else
				return (PROC_SERVICES_DSIP)apartment.GetInstance(_Entity, isNew);
		}

		public static PROC_SERVICES_DSIP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PROC_SERVICES_DSIP)GetInstance(_Entity, primaryKey);
			else
				return (PROC_SERVICES_DSIP)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}

/*
 * Defines the entity for the section on the patient's state and measures before surgery. It holds
 * two yes/no flags, each with a free-text description, a Guid ID, a parent link to the surgical
 * intervention protocol, and lookup links to a diagnoses entity and a scores entity. Every typed
 * property reads the inherited Fields collection by a string constant, and each StepString repeats
 * that constant's text. Validation happens in two steps. For a ValidationContext,
 * GetRequiredAttributes asks for the linked objects' attributes, and InternalValidate then merges
 * those objects' own errors into this object's result.
 */
namespace AKUZ.Entities
{
	using System;
  using System.Linq;
  using PriteTra.Expression;
  using PriteTra.Common;
  using PriteTra.Common.Collections;
  using PriteTra.Common.Fields;
  using PriteTra.Description;
  using EHR.Entities;
  using PriteTra;
  
	/// <summary>
	/// Сведения о состоянии пациента и проведенных мероприятиях до оперативного вмешательства
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SURG_INTERVENTION_BEFORESUR: AKUZDataObject
	{
		/// <summary>
		/// Проведенная премедикация
		/// </summary>
		public const string aPremedication = "Premedication";
		/// <summary>
		/// Описание проведенной премедикации
		/// </summary>
		public const string aPremedicationDescription = "PremedicationDescription";
		/// <summary>
		/// Проведение профилактики ранений инфекции антибиотиками
		/// </summary>
		public const string aPerioperAntibioticProp = "PerioperAntibioticProp";
		/// <summary>
		/// Описание проведения профилактики ранений инфекции антибиотиками
		/// </summary>
		public const string aPerioperAntibioticPropDescription = "PerioperAntibioticPropDescription";
		/// <summary>
		/// ID
		/// </summary>
		public const string aCdaSectionSurgInterventionBeforesurID = "CdaSectionSurgInterventionBeforesurID";
		/// <summary>
		/// ОПППО
		/// </summary>
		public const string pCdaSurgInterventionProtocol = "CdaSurgInterventionProtocol";
		/// <summary>
		/// Диагнозы
		/// </summary>
		public const string lCdaSectionSurgInterventionDgn = "CdaSectionSurgInterventionDgn";
		/// <summary>
		/// Объективизированная оценка состояния больного
		/// </summary>
		public const string lCdaSectionSurgInterventionBeforesurScores = "CdaSectionSurgInterventionBeforesurScores";
		
		public const string ObjectDescription = "Сведения о состоянии пациента и проведенных мероприятиях до оперативного вмешательства";
		/// <summary>
		/// This is the key the class works under. The parameterless constructor passes it to the
		/// base, and both GetInstance overloads pass it to the factory, so changing it affects all
		/// three.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SURG_INTERVENTION_BEFORESUR";
		
		public CDA_SECTION_SURG_INTERVENTION_BEFORESUR()
			: base(_Entity)
		{
		}
		
		/// <summary>
		/// KernelGetObject() uses this constructor to build a new instance with the same DataName,
		/// which a subclass may have set to something other than _Entity.
		/// </summary>
		protected CDA_SECTION_SURG_INTERVENTION_BEFORESUR(string DataName)
			: base(DataName)
		{
		}
		
		protected CDA_SECTION_SURG_INTERVENTION_BEFORESUR(IObjectDescription od, Apartment apartment, object pkValue) :
		  base(od, apartment, pkValue)
		{
		}
		
#region "Serialization methods"
		/// <summary>
		/// The runtime serializer calls this constructor when deserializing. It only forwards to
		/// the base, because this class declares no instance fields of its own.
		/// </summary>
		protected CDA_SECTION_SURG_INTERVENTION_BEFORESUR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
		  base(info, context)
		{
		}
#endregion
		
		/// <summary>
		/// Creates a new instance of the CDA_SECTION_SURG_INTERVENTION_BEFORESUR type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this concrete class rather than the base type. A subclass that does not
			// override this method gets a CDA_SECTION_SURG_INTERVENTION_BEFORESUR back.
			return new CDA_SECTION_SURG_INTERVENTION_BEFORESUR(od, apartment, pkValue);
		}
		
    protected override BaseObject KernelGetObject()
    {
      return new CDA_SECTION_SURG_INTERVENTION_BEFORESUR(DataName);
    }
		
#region Атрибуты
		/// <summary>
		/// Проведенная премедикация
		/// </summary>
		public BoolField Premedication
		{
			// Returns the field object itself, not its value, so callers read or assign
			// Premedication.Value, as Initialize does. The cast throws InvalidCastException if the
			// field registered under this name is not a BoolField.
			get{ return (BoolField)Fields[CDA_SECTION_SURG_INTERVENTION_BEFORESUR.aPremedication]; }
		}
		
		/// <summary>
		/// Описание проведенной премедикации
		/// </summary>
		public StringField PremedicationDescription
		{
			get{ return (StringField)Fields[CDA_SECTION_SURG_INTERVENTION_BEFORESUR.aPremedicationDescription]; }
		}
		
		/// <summary>
		/// Проведение профилактики ранений инфекции антибиотиками
		/// </summary>
		public BoolField PerioperAntibioticProp
		{
			get{ return (BoolField)Fields[CDA_SECTION_SURG_INTERVENTION_BEFORESUR.aPerioperAntibioticProp]; }
		}
		
		/// <summary>
		/// Описание проведения профилактики ранений инфекции антибиотиками
		/// </summary>
		public StringField PerioperAntibioticPropDescription
		{
			get{ return (StringField)Fields[CDA_SECTION_SURG_INTERVENTION_BEFORESUR.aPerioperAntibioticPropDescription]; }
		}
		
		/// <summary>
		/// ID
		/// </summary>
		public GuidField CdaSectionSurgInterventionBeforesurID
		{
			get{ return (GuidField)Fields[CDA_SECTION_SURG_INTERVENTION_BEFORESUR.aCdaSectionSurgInterventionBeforesurID]; }
		}
#endregion
#region Ссылки
		/// <summary>
		/// ОПППО
		/// </summary>
		public CDA_SURG_INTERVENTION_PROTOCOL CdaSurgInterventionProtocol
		{
			get
			{
				// Reference properties work differently from the attribute ones above: they read
				// and write the field's Value. When that Value is null, the cast yields null and
				// no exception is thrown.
				return (CDA_SURG_INTERVENTION_PROTOCOL)Fields[CDA_SECTION_SURG_INTERVENTION_BEFORESUR.pCdaSurgInterventionProtocol].Value;
			}
			set
			{
				Fields[CDA_SECTION_SURG_INTERVENTION_BEFORESUR.pCdaSurgInterventionProtocol].Value = value;
			}
		}

		/// <summary>
		/// Диагнозы
		/// </summary>
		public CDA_SECTION_SURG_INTERVENTION_DGN CdaSectionSurgInterventionDgn
		{
			get
			{
				return (CDA_SECTION_SURG_INTERVENTION_DGN)Fields[CDA_SECTION_SURG_INTERVENTION_BEFORESUR.lCdaSectionSurgInterventionDgn].Value;
			}
			set
			{
				Fields[CDA_SECTION_SURG_INTERVENTION_BEFORESUR.lCdaSectionSurgInterventionDgn].Value = value;
			}
		}
		/// <summary>
		/// Объективизированная оценка состояния больного
		/// </summary>
		public CDA_SECTION_SURG_INTERVENTION_SCORES CdaSectionSurgInterventionBeforesurScores
		{
			get
			{
				return (CDA_SECTION_SURG_INTERVENTION_SCORES)Fields[CDA_SECTION_SURG_INTERVENTION_BEFORESUR.lCdaSectionSurgInterventionBeforesurScores].Value;
			}
			set
			{
				Fields[CDA_SECTION_SURG_INTERVENTION_BEFORESUR.lCdaSectionSurgInterventionBeforesurScores].Value = value;
			}
		}

		/// <summary>
		/// This overload is the only one that can be called with no arguments, because the other
		/// has no default for primaryKey, so GetInstance() means GetInstance(true, null). A null
		/// apartment sends the call to the static BaseObject factory; otherwise the given apartment
		/// is asked.
		/// </summary>
		public static CDA_SECTION_SURG_INTERVENTION_BEFORESUR GetInstance(bool isNew = true, Apartment apartment = null)
		{
		  if(apartment == null)
 		    return (CDA_SECTION_SURG_INTERVENTION_BEFORESUR)BaseObject.GetInstance(_Entity, isNew);
		  return (CDA_SECTION_SURG_INTERVENTION_BEFORESUR)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A Guid or any other non-bool key binds to this overload. A bool value would bind to the
		/// isNew overload unless it is cast to object. The cast throws if the factory returns
		/// another type.
		/// </summary>
		public static CDA_SECTION_SURG_INTERVENTION_BEFORESUR GetInstance(object primaryKey, Apartment apartment = null)
		{
		  if(apartment == null)
 		    return (CDA_SECTION_SURG_INTERVENTION_BEFORESUR)BaseObject.GetInstance(_Entity, primaryKey);
		  return (CDA_SECTION_SURG_INTERVENTION_BEFORESUR)apartment.GetInstance(_Entity, primaryKey);
		}
#endregion
		
#region QueryPathes
#region Attributes
		/// <summary>
		/// These are query-path steps, and each holds the same text as the attribute constant with
		/// the same suffix.
		/// </summary>
		public static readonly StepString siaPremedication = new StepString("Premedication");
		public static readonly StepString siaPremedicationDescription = new StepString("PremedicationDescription");
		public static readonly StepString siaPerioperAntibioticProp = new StepString("PerioperAntibioticProp");
		public static readonly StepString siaPerioperAntibioticPropDescription = new StepString("PerioperAntibioticPropDescription");
		public static readonly StepString siaCdaSectionSurgInterventionBeforesurID = new StepString("CdaSectionSurgInterventionBeforesurID");
#endregion


#region HierarchyLinks
		public static readonly StepString sipCdaSurgInterventionProtocol = new StepString("CdaSurgInterventionProtocol");
#endregion
		
#region Lookups
		/// <summary>
		/// The lookup steps below serve as the keys under which GetRequiredAttributes nests the
		/// linked entities' required attributes.
		/// </summary>
		public static readonly StepString silCdaSectionSurgInterventionDgn = new StepString("CdaSectionSurgInterventionDgn");
		public static readonly StepString silCdaSectionSurgInterventionBeforesurScores = new StepString("CdaSectionSurgInterventionBeforesurScores");
#endregion
#endregion

    /// <summary>
    /// Starts from the base paths. Only when the context is a ValidationContext does it add the
    /// required attributes of the diagnoses and scores entities, looked up by their entity names.
    /// Any other RequiredAttributeContext gets the base result unchanged.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
      PriteTra.ValidationContext v = context as PriteTra.ValidationContext;
      
      if(v != null)
      {
        result.GetCollection(silCdaSectionSurgInterventionDgn).Add(CDA_SECTION_SURG_INTERVENTION_DGN.GetRequiredAttributes("AKUZ.CDA_SECTION_SURG_INTERVENTION_DGN", context));
        result.GetCollection(silCdaSectionSurgInterventionBeforesurScores).Add(CDA_SECTION_SURG_INTERVENTION_SCORES.GetRequiredAttributes("AKUZ.CDA_SECTION_SURG_INTERVENTION_SCORES", context));
      }
      
      return result;
    }
    
    /// <summary>
    /// Base errors come first. Then the linked diagnoses and scores objects are each validated with
    /// the same context and their errors are joined in. A link that is null adds nothing.
    /// </summary>
    protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
    {
      PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

      if (CdaSectionSurgInterventionDgn != null)
      {
        result.Join(CdaSectionSurgInterventionDgn.Validate(context));
      }
      if (CdaSectionSurgInterventionBeforesurScores != null)
      {
        result.Join(CdaSectionSurgInterventionBeforesurScores.Validate(context));
      }      

      return result;
    }

#region "InitOwner"
		protected override void Initialize()
		{
			base.Initialize();
			
			// These run after base.Initialize, so the false values replace anything the base
			// assigned to the two flags.
			Premedication.Value = false;
			PerioperAntibioticProp.Value = false;
		}
#endregion
	}
}

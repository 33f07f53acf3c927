/*
 * Defines the entity object for a diagnosis record, giving typed access to its stored values
 * through the inherited Fields collection under string keys declared as constants. It exposes a
 * date, a state choice field, four references to other entities and five child lists, among them
 * MdkPosts and RehabilitationTasks. Instances are obtained through the two static GetInstance
 * overloads, which resolve the entity name either through BaseObject or a supplied Apartment,
 * while the protected constructors and KernelGetObject overrides let that machinery build new,
 * loaded or deserialized copies. Initialize sets the state field to 0 after the base setup has
 * run.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib;
using VCLib.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using EHR.Entities;
using VMP.Entities;
using STOR.Entities;
using VCLib.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// MKF_DIAGNOSIS
    /// </summary>
    [Serializable]
    public class MKF_DIAGNOSIS : AKUZDataObject
    {
        #region Constants

        public const string aMkfDiagnosisID = "MkfDiagnosisID";
        public const string aFinalSetDate = "FinalSetDate";
        /// <summary>
        /// Key of the choice field whose allowed integer values are listed in _MkfDiagnosisState.
        /// </summary>
        public const string chMkfDiagnosisState = "MkfDiagnosisState";
        public const string pPhaseRehabilitation = "PhaseRehabilitation";
        public const string pRehabilitationPotentialDictionary = "RehabilitationPotentialDictionary";
        public const string pRehabilitationPrognosisDictionary = "RehabilitationPrognosisDictionary";
        public const string pEventRehabilitationCard = "EventRehabilitationCard";
        public const string cRehabilitationTargets = "RehabilitationTargets";
        public const string cMkfDiagnosisElements = "MkfDiagnosisElements";
        public const string cRehabilitationTasks = "RehabilitationTasks";
        public const string cMdkPosts = "MdkPosts";
        public const string cRehabScaless = "RehabScaless";
        public const string ObjectDescription = "Диагноз МКФ";
        /// <summary>
        /// Entity name given to the base class by the public constructor and used by both
        /// GetInstance overloads; their results are cast to MKF_DIAGNOSIS, so the name must resolve
        /// to this class or the cast throws.
        /// </summary>
        public const string _Entity = "AKUZ.MKF_DIAGNOSIS";

        #region ValueSets
        /// <summary>
        /// Named constants for the integer values 0 through 5 of MkfDiagnosisState; Initialize
        /// assigns the literal 0, the same value as _0.
        /// </summary>
        public static class _MkfDiagnosisState
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }
        #endregion

        #endregion

        #region Properties
        /// <summary>
        /// Returns the field object, not its value; the cast throws if the field under this key is
        /// of another type.
        /// </summary>
        public GuidField MkfDiagnosisID
        {
            get { return (GuidField) Fields[aMkfDiagnosisID]; }
        }

        public DateTimeField FinalSetDate
        {
            get { return (DateTimeField) Fields[aFinalSetDate]; }
        }

        /// <summary>
        /// Gives the ChoiceField itself, whose Value Initialize sets; callers compare that Value
        /// with the _MkfDiagnosisState constants.
        /// </summary>
        public ChoiceField MkfDiagnosisState
        {
            get { return (ChoiceField) Fields[chMkfDiagnosisState]; }
        }

        /// <summary>
        /// Reference accessors like this one cast the field's Value on read, so an unset reference
        /// reads as null, and write the assigned object straight into the same field.
        /// </summary>
        public PHASE_REHABILITATION PhaseRehabilitation
        {
            get { return (PHASE_REHABILITATION)Fields[pPhaseRehabilitation].Value; }
            set { Fields[pPhaseRehabilitation].Value = value; }
        }

        public REHABILITATION_POTENTIAL_DICTIONARY RehabilitationPotentialDictionary
        {
            get { return (REHABILITATION_POTENTIAL_DICTIONARY)Fields[pRehabilitationPotentialDictionary].Value; }
            set { Fields[pRehabilitationPotentialDictionary].Value = value; }
        }

        public REHABILITATION_PROGNOSIS_DICTIONARY RehabilitationPrognosisDictionary
        {
            get { return (REHABILITATION_PROGNOSIS_DICTIONARY)Fields[pRehabilitationPrognosisDictionary].Value; }
            set { Fields[pRehabilitationPrognosisDictionary].Value = value; }
        }

        public EVENT_REHABILITATION_CARD EventRehabilitationCard
        {
            get { return (EVENT_REHABILITATION_CARD)Fields[pEventRehabilitationCard].Value; }
            set { Fields[pEventRehabilitationCard].Value = value; }
        }

        /// <summary>
        /// Child-list accessors return the ChildList field itself and have no setter, so members
        /// are added or removed through the list rather than by replacing it.
        /// </summary>
        public ChildList RehabilitationTargets
        {
            get { return (ChildList) Fields[cRehabilitationTargets]; }
        }

        public ChildList MkfDiagnosisElements
        {
            get { return (ChildList) Fields[cMkfDiagnosisElements]; }
        }

        public ChildList RehabilitationTasks
        {
            get { return (ChildList) Fields[cRehabilitationTasks]; }
        }

        public ChildList MdkPosts
        {
            get { return (ChildList) Fields[cMdkPosts]; }
        }

        public ChildList RehabScaless
        {
            get { return (ChildList) Fields[cRehabScaless]; }
        }
        #endregion

        /// <summary>
        /// Конструктор, который используется при создании нового объекта через фабрику созданий объектов
        /// </summary>
        protected MKF_DIAGNOSIS(string DataName) : base(DataName) { }

       /// <summary>
       /// Конструктор, который используется при создании нового объекта
       /// </summary>
       public MKF_DIAGNOSIS()
            : base(_Entity)
        { }

        /// <summary>
        /// Конструктор, который используется при получении существующего объекта
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected MKF_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Конструктор, который используется при десериализации объекта
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected MKF_DIAGNOSIS(System.Runtime.Serialization.SerializationInfo info,
                           System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }


        /// <summary>
        /// Метод фабрики, создающий объекта из базы данных
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Used when an existing record is fetched: the description, apartment and key go to
            // the protected loading constructor, which passes them to the base class.
            return new MKF_DIAGNOSIS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Produces a fresh, unloaded instance carrying this object's DataName, through the
            // constructor that only forwards the name.
            return new MKF_DIAGNOSIS(DataName);
        }

		#region StepStrings
		  /// <summary>
		  /// One StepString per field-name constant above, holding the same name text, twelve in
		  /// all; a renamed field needs both the constant and its StepString changed.
		  /// </summary>
		  public static readonly StepString siaMkfDiagnosisID = new StepString("MkfDiagnosisID");
		  public static readonly StepString siaFinalSetDate = new StepString("FinalSetDate");
		  public static readonly StepString sichMkfDiagnosisState = new StepString("MkfDiagnosisState");
		  public static readonly StepString sipPhaseRehabilitation = new StepString("PhaseRehabilitation");
		  public static readonly StepString sipRehabilitationPotentialDictionary = new StepString("RehabilitationPotentialDictionary");
		  public static readonly StepString sipRehabilitationPrognosisDictionary = new StepString("RehabilitationPrognosisDictionary");
		  public static readonly StepString sipEventRehabilitationCard = new StepString("EventRehabilitationCard");
		  public static readonly StepString sicRehabilitationTargets = new StepString("RehabilitationTargets");
		  public static readonly StepString sicMkfDiagnosisElements = new StepString("MkfDiagnosisElements");
		  public static readonly StepString sicRehabilitationTasks = new StepString("RehabilitationTasks");
		  public static readonly StepString sicMdkPosts = new StepString("MdkPosts");
		  public static readonly StepString sicRehabScaless = new StepString("RehabScaless");
		#endregion 
        /// <summary>
        /// Возвращает новый объект
        /// </summary>
        /// <param name="isNew">Создать новый объект или выбрать существующий из БД</param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static MKF_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A call with no arguments or with a bool literal binds to this overload, because C#
            // prefers the exact bool match over converting to object; isNew is passed on unchanged
            // to whichever source is chosen.
            if (apartment == null)
                return (MKF_DIAGNOSIS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MKF_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает существующий объект
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static MKF_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // With no apartment the lookup by key goes through BaseObject; otherwise it is scoped
            // to the given apartment.
            if (apartment == null)
                return (MKF_DIAGNOSIS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MKF_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Base setup runs first, so the state assignment below is not overwritten by it and a
        /// freshly initialized object starts with state 0.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // The integer 0 equals _MkfDiagnosisState._0 and is stored straight into the
            // ChoiceField's Value.
            MkfDiagnosisState.Value = 0;
        }
    }
}

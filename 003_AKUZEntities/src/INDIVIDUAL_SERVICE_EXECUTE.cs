/*
 * Defines a persisted data object whose values live in a name-keyed Fields collection and are
 * exposed as typed properties. Instances come from the static GetInstance overloads, which use
 * either the given Apartment or the inherited static factory. The base class calls back into
 * KernelGetObject so that it creates this concrete type. On initialization, Initialize fills Post
 * and PostingDate from LocalConfiguration.
 */
using System;

using VCLib;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Выполнение назначенной услуги
	/// </summary>
	[Serializable]
	public class INDIVIDUAL_SERVICE_EXECUTE : AKUZDataObject
	{
        #region Константы

        /// <summary>
        /// Field names used as keys into Fields by the properties below; the StepString statics are
        /// built from the same strings, so renaming one changes both lookups.
        /// </summary>
        public const string aIndividualServiceExecuteID = "IndividualServiceExecuteID";
        public const string aPostingDate = "PostingDate";
        public const string aCost = "Cost";
        public const string chStatus = "Status";
        public const string pMedicalService = "MedicalService";
        public const string pIndividualExamResult = "IndividualExamResult";
        public const string pPost = "Post";
        public const string ObjectDescription = "Выполнение назначенной услуги";
        public const string _Entity = "AKUZ.INDIVIDUAL_SERVICE_EXECUTE";

        #endregion

        #region Конструкторы
        /// <summary>
        /// Public constructor that binds the object to its entity name _Entity.
        /// </summary>
        public INDIVIDUAL_SERVICE_EXECUTE()
            : base(_Entity)
        {
        }
        protected INDIVIDUAL_SERVICE_EXECUTE(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Constructor reached through KernelGetObject when the base creates an object from a
        /// description, an apartment and a primary key value.
        /// </summary>
        protected INDIVIDUAL_SERVICE_EXECUTE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Standard deserialization constructor signature, forwarded unchanged to the base because
        /// the class is marked Serializable.
        /// </summary>
        protected INDIVIDUAL_SERVICE_EXECUTE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory overrides that return this concrete class; without them the base would not
        /// produce INDIVIDUAL_SERVICE_EXECUTE instances. The parameterless one keeps the current
        /// DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new INDIVIDUAL_SERVICE_EXECUTE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new INDIVIDUAL_SERVICE_EXECUTE(DataName);
        }
        #endregion

        #region Поля объекта
        /// <summary>
        /// Value properties return the field object itself, so callers read and write through its
        /// Value; a field stored under the key with another type fails the cast.
        /// </summary>
        public GuidField IndividualServiceExecuteID { get { return (GuidField)Fields[aIndividualServiceExecuteID]; } }
        public DateTimeField PostingDate { get { return (DateTimeField)Fields[aPostingDate]; } }
        public DecimalField Cost { get { return (DecimalField)Fields[aCost]; } }
        public ChoiceField Status { get { return (ChoiceField)Fields[chStatus]; } }
        /// <summary>
        /// Reference properties unwrap Fields[...].Value and cast it to the related entity; the
        /// setter writes the object back into that same field.
        /// </summary>
        public MEDICAL_SERVICE MedicalService {get {return (MEDICAL_SERVICE)Fields[pMedicalService].Value;}set {Fields[pMedicalService].Value = value;}}
        public INDIVIDUAL_EXAM_RESULT IndividualExamResult {get {return (INDIVIDUAL_EXAM_RESULT)Fields[pIndividualExamResult].Value;}set {Fields[pIndividualExamResult].Value = value;}}
        public POST Post {get {return (POST)Fields[pPost].Value;}set {Fields[pPost].Value = value;}}
        #endregion

        #region Статические поля
        /// <summary>
        /// One static StepString per name constant, created once when the type loads.
        /// </summary>
        public static readonly StepString siaIndividualServiceExecuteID = new StepString(aIndividualServiceExecuteID);
        public static readonly StepString siaPostingDate = new StepString(aPostingDate);
        public static readonly StepString siaCost = new StepString(aCost);
        public static readonly StepString sichStatus = new StepString(chStatus);
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);
        public static readonly StepString sipIndividualExamResult = new StepString(pIndividualExamResult);
        public static readonly StepString sipPost = new StepString(pPost);
        #endregion

        #region Значения выбора

		/// <summary>
		/// Choice values 0 to 4 for the Status field, named only by their number.
		/// </summary>
		public static class _Status
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		#endregion

        #region Статические методы получения экземпляров

        /// <summary>
        /// Возвращает экземпляр объекта
        /// </summary>
        /// <param name="isNew"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static INDIVIDUAL_SERVICE_EXECUTE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment routes to the inherited static GetInstance; otherwise the apartment
            // creates or loads the object. Both results are cast to this type.
            if (apartment == null)
                return (INDIVIDUAL_SERVICE_EXECUTE)GetInstance(_Entity, isNew);
            else
                return (INDIVIDUAL_SERVICE_EXECUTE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает экземпляр объекта по первичному ключу
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <param name="apartment"></param>
        /// <returns></returns>
        public static INDIVIDUAL_SERVICE_EXECUTE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INDIVIDUAL_SERVICE_EXECUTE)GetInstance(_Entity, primaryKey);
            else
                return (INDIVIDUAL_SERVICE_EXECUTE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion     
        #region Переопределяемые методы

        /// <summary>
        /// The base initialization runs first, so the Post and PostingDate values assigned
        /// afterwards replace anything it set. PostingDate keeps only the date part of
        /// LocalConfiguration.GetDateTime(), for example 14:30 becomes midnight of the same day.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            Post = LocalConfiguration.CurrentPost;
            PostingDate.Value = LocalConfiguration.GetDateTime().Date;
        }

        #endregion
    }
}

/*
 * Records a recommendation given within a palliative care record. It holds the text, its date, a
 * level chosen from the _RecomendationLevel constants and the post that issued it. Properties read
 * the inherited Fields collection under the names in the string constants. GetInstance supplies
 * objects through an Apartment or the static BaseObject factory. Initialize sets the level to 0,
 * the date to the current moment and the post to the current one.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class PALLIATIVE_RECOMENDATIONS : AKUZ.Entities.AKUZDataObject
    {
        /// <summary>
        /// Passes the same text as _Entity. GetInstance relies on that name, so the two must match.
        /// </summary>
        public PALLIATIVE_RECOMENDATIONS()
            : base("AKUZ.PALLIATIVE_RECOMENDATIONS")
        {
        }

        protected PALLIATIVE_RECOMENDATIONS(string DataName)
            : base(DataName)
        {
        }

        protected PALLIATIVE_RECOMENDATIONS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization calls this constructor for the Serializable class, and the base class
        /// rebuilds all state.
        /// </summary>
        protected PALLIATIVE_RECOMENDATIONS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this class so objects created for a description and key expose the
            // recommendation properties.
            return (BaseObject)new AKUZ.Entities.PALLIATIVE_RECOMENDATIONS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Copies this object's DataName, so instances made under a nondefault name reproduce
            // that name.
            return (BaseObject)new AKUZ.Entities.PALLIATIVE_RECOMENDATIONS(this.DataName);
        }

        #region Архетипы, скаляры и шаблоны для свойств объекта
        /*                         Архетипы`                         */
        /// <summary>
        /// Идентификатор [aPalliativeRecomendationsID]
        /// </summary>
        public const string aPalliativeRecomendationsID = "PalliativeRecomendationsID";
        /// <summary>
        /// Дата [aRecomendationDate]
        /// </summary>
        public const string aRecomendationDate = "RecomendationDate";
        /// <summary>
        /// Рекомендации [aRecomendations]
        /// </summary>
        public const string aRecomendations = "Recomendations";
        /// <summary>
        /// Уровень рекомендации [chRecomendationLevel]
        /// </summary>
        public const string chRecomendationLevel = "RecomendationLevel";


        /// <summary>
        /// Должность [pPost]
        /// </summary>
        public const string pPost = "Post";


        /// <summary>
        /// Случай патронального обслуживания [pPalliativeCareRecord]
        /// </summary>

        public const string pPalliativeCareRecord = "PalliativeCareRecord";



        /// <summary>
        /// Рекомендации по паллиативной помощи
        /// </summary>
        public const string ObjectDescription = "Рекомендации по паллиативной помощи";
        public const string _Entity = "AKUZ.PALLIATIVE_RECOMENDATIONS";


        /// <summary>
        /// Идентификатор [PalliativeRecomendationsID]
        /// </summary>
        public GuidField PalliativeRecomendationsID
        {
            // The cast throws InvalidCastException if the field under this name has another type.
            // Each typed accessor here behaves the same way.
            get { return (GuidField)(this.Fields[aPalliativeRecomendationsID]); }
        }
        /// <summary>
        /// Дата [RecomendationDate]
        /// </summary>
        public DateTimeField RecomendationDate
        {
            get { return (DateTimeField)(this.Fields[aRecomendationDate]); }
        }
        /// <summary>
        /// Рекомендации [Recomendations]
        /// </summary>
        public StringField Recomendations
        {
            get { return (StringField)(this.Fields[aRecomendations]); }
        }
        /// <summary>
        /// Уровень рекомендации [RecomendationLevel]
        /// </summary>
        public ChoiceField RecomendationLevel
        {
            // This ChoiceField holds one of the integer codes 0 to 4 defined in
            // _RecomendationLevel.
            get { return (ChoiceField)(this.Fields[chRecomendationLevel]); }
        }
        /// <summary>
        /// Должность [Post]
        /// </summary>
        public POST Post
        {
            // Initialize fills this with the current post. The getter returns null if no post is
            // set and throws if Value holds another type.
            get { return (POST)(this.Fields[pPost].Value); }
            set { this.Fields[pPost].Value = value; }
        }
        /// <summary>
        /// Случай патронального обслуживания [PalliativeCareRecord]
        /// </summary>

        public PALLIATIVE_CARE_RECORD PalliativeCareRecord
        {
            // Works through the field's Value like Post. It links the recommendation to the care
            // record it belongs to.
            get { return (PALLIATIVE_CARE_RECORD)(this.Fields[pPalliativeCareRecord].Value); }
            set { this.Fields[pPalliativeCareRecord].Value = value; }
        }



        /*                         Шаблоны`                            */


        public static readonly StepString siaPalliativeRecomendationsID = new StepString("PalliativeRecomendationsID");



        public static readonly StepString siaRecomendationDate = new StepString("RecomendationDate");



        public static readonly StepString siaRecomendations = new StepString("Recomendations");



        /// <summary>
        /// The prefix here is sich, matching the ch prefix of the choice constant, while scalars
        /// use sia and references sip.
        /// </summary>
        public static readonly StepString sichRecomendationLevel = new StepString("RecomendationLevel");



        public static readonly StepString sipPost = new StepString("Post");



        public static readonly StepString sipPalliativeCareRecord = new StepString("PalliativeCareRecord");



        #endregion

        /// <summary>
        /// Возможные значения параметра 'Уровень рекомендации'
        /// </summary>
        public static class _RecomendationLevel
        {
            /// <summary>
            /// Общеукрепляющие рекомендации
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Недорогие лекарства
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Дорогостоящие лекарства
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Оборудование для развития
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// Консультации
            /// </summary>
            public const int _4 = 4;
        }

        /// <summary>
        /// A call with no arguments or a bool binds here, with isNew defaulting to true. A null
        /// apartment falls back to the static factory.
        /// </summary>
        public static PALLIATIVE_RECOMENDATIONS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.PALLIATIVE_RECOMENDATIONS)BaseObject.GetInstance(_Entity, isNew);
            return (AKUZ.Entities.PALLIATIVE_RECOMENDATIONS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A boxed bool typed as object is treated as a primary key here, because the overload is
        /// chosen by static type.
        /// </summary>
        public static PALLIATIVE_RECOMENDATIONS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.PALLIATIVE_RECOMENDATIONS)BaseObject.GetInstance(_Entity, primaryKey);
            return (AKUZ.Entities.PALLIATIVE_RECOMENDATIONS)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Every new recommendation starts at code 0, general strengthening advice, until the
            // caller picks another level.
            this.RecomendationLevel.Value = _RecomendationLevel._0;
            // Unlike the date-only defaults of prescriptions and equipment requests, this keeps
            // the full time, so a reading of 14:35 is stored as 14:35.
            this.RecomendationDate.Value = LocalConfiguration.GetDateTime();
            this.Post = LocalConfiguration.CurrentPost;
        }
    }
}

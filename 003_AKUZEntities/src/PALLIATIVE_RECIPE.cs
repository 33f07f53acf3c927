/*
 * Stores a prescription written for a patient who needs palliative help. It records dose,
 * quantity, route, form and the intake schedule. It links to a medical product, a palliative care
 * record and the prescribing post, and owns a child list of approvals. Properties read the
 * inherited Fields collection by the names in the string constants. Scalar and child-list fields
 * are returned as field objects, while references go through the field's Value. GetInstance
 * supplies objects by _Entity. Initialize fills in the prescribing post and today's date.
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
    public class PALLIATIVE_RECIPE : AKUZ.Entities.AKUZDataObject
    {
        /// <summary>
        /// The text passed here equals _Entity, which both GetInstance overloads use, so keep the
        /// two in step.
        /// </summary>
        public PALLIATIVE_RECIPE()
            : base("AKUZ.PALLIATIVE_RECIPE")
        {
        }

        protected PALLIATIVE_RECIPE(string DataName)
            : base(DataName)
        {
        }

        protected PALLIATIVE_RECIPE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization calls this constructor for the Serializable class. All state comes back
        /// through the base class.
        /// </summary>
        protected PALLIATIVE_RECIPE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Yields PALLIATIVE_RECIPE so objects built for a description, an Apartment and a key
            // expose the typed prescription properties.
            return (BaseObject)new AKUZ.Entities.PALLIATIVE_RECIPE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Copies this object's DataName, so an object created under a nondefault data name
            // produces copies under the same name.
            return (BaseObject)new AKUZ.Entities.PALLIATIVE_RECIPE(this.DataName);
        }

        #region Архетипы, скаляры и шаблоны для свойств объекта
        /*                         Архетипы`                         */
        /// <summary>
        /// Идентификатор [aPalliativeRecipeID]
        /// </summary>
        public const string aPalliativeRecipeID = "PalliativeRecipeID";
        /// <summary>
        /// Дозировка [aDose]
        /// </summary>
        public const string aDose = "Dose";
        /// <summary>
        /// Количество [aCount]
        /// </summary>
        public const string aCount = "Count";
        /// <summary>
        /// Способ подачи [aInjectionPath]
        /// </summary>
        public const string aInjectionPath = "InjectionPath";
        /// <summary>
        /// Дата [aDate]
        /// </summary>
        public const string aDate = "Date";
        /// <summary>
        /// Продолжительность приема [aTakingDuration]
        /// </summary>
        public const string aTakingDuration = "TakingDuration";
        /// <summary>
        /// Кол-во приемов в день [aTakingCountPerDay]
        /// </summary>
        public const string aTakingCountPerDay = "TakingCountPerDay";
        /// <summary>
        /// Кол-во единиц за один прием [aUnitsCountPerTaking]
        /// </summary>
        public const string aUnitsCountPerTaking = "UnitsCountPerTaking";
        /// <summary>
        /// Лекарств. форма [aMedicinesForm]
        /// </summary>
        public const string aMedicinesForm = "MedicinesForm";
        /// <summary>
        /// Медикамент/Медицинское изделие [pPalliativeMedicalProducts]
        /// </summary>
        public const string pPalliativeMedicalProducts = "PalliativeMedicalProducts";


        /// <summary>
        /// Паллиативный уход [pPalliativeCareRecord]
        /// </summary>

        public const string pPalliativeCareRecord = "PalliativeCareRecord";

        /// <summary>
        /// Назначивший врач [pPost]
        /// </summary>
        public const string pPost = "Post";


        /// <summary>
        /// Рецепты согласованные с районным ВК [cPalliativeVkPosts]
        /// </summary>

        public const string cPalliativeVkPosts = "PalliativeVkPosts";



        /// <summary>
        /// Рецепты нуждающимся в паллиативной помощи
        /// </summary>
        public const string ObjectDescription = "Рецепты нуждающимся в паллиативной помощи";
        public const string _Entity = "AKUZ.PALLIATIVE_RECIPE";


        /// <summary>
        /// Идентификатор [PalliativeRecipeID]
        /// </summary>
        public GuidField PalliativeRecipeID
        {
            // Each typed accessor casts the field stored under its constant name and throws
            // InvalidCastException if the stored field has another type.
            get { return (GuidField)(this.Fields[aPalliativeRecipeID]); }
        }
        /// <summary>
        /// Дозировка [Dose]
        /// </summary>
        public StringField Dose
        {
            get { return (StringField)(this.Fields[aDose]); }
        }
        /// <summary>
        /// Количество [Count]
        /// </summary>
        public DecimalField Count
        {
            // Count and UnitsCountPerTaking are decimal fields, so they can hold fractional
            // amounts, while TakingDuration and TakingCountPerDay are whole numbers.
            get { return (DecimalField)(this.Fields[aCount]); }
        }
        /// <summary>
        /// Способ подачи [InjectionPath]
        /// </summary>
        public StringField InjectionPath
        {
            get { return (StringField)(this.Fields[aInjectionPath]); }
        }
        /// <summary>
        /// Дата [Date]
        /// </summary>
        public DateTimeField Date
        {
            get { return (DateTimeField)(this.Fields[aDate]); }
        }
        /// <summary>
        /// Продолжительность приема [TakingDuration]
        /// </summary>
        public IntField TakingDuration
        {
            get { return (IntField)(this.Fields[aTakingDuration]); }
        }
        /// <summary>
        /// Кол-во приемов в день [TakingCountPerDay]
        /// </summary>
        public IntField TakingCountPerDay
        {
            get { return (IntField)(this.Fields[aTakingCountPerDay]); }
        }
        /// <summary>
        /// Кол-во единиц за один прием [UnitsCountPerTaking]
        /// </summary>
        public DecimalField UnitsCountPerTaking
        {
            get { return (DecimalField)(this.Fields[aUnitsCountPerTaking]); }
        }
        /// <summary>
        /// Лекарств. форма [MedicinesForm]
        /// </summary>
        public StringField MedicinesForm
        {
            get { return (StringField)(this.Fields[aMedicinesForm]); }
        }
        /// <summary>
        /// Медикамент/Медицинское изделие [PalliativeMedicalProducts]
        /// </summary>
        public PALLIATIVE_MEDICAL_PRODUCTS PalliativeMedicalProducts
        {
            // The getter returns the referenced object held in the field's Value, or null when
            // none is set. The setter replaces that reference.
            get { return (PALLIATIVE_MEDICAL_PRODUCTS)(this.Fields[pPalliativeMedicalProducts].Value); }
            set { this.Fields[pPalliativeMedicalProducts].Value = value; }
        }
        /// <summary>
        /// Паллиативный уход [PalliativeCareRecord]
        /// </summary>

        public PALLIATIVE_CARE_RECORD PalliativeCareRecord
        {
            get { return (PALLIATIVE_CARE_RECORD)(this.Fields[pPalliativeCareRecord].Value); }
            set { this.Fields[pPalliativeCareRecord].Value = value; }
        }
        /// <summary>
        /// Назначивший врач [Post]
        /// </summary>
        public POST Post
        {
            // Initialize assigns the current post here, so a new prescription names its prescriber
            // until the caller sets another post.
            get { return (POST)(this.Fields[pPost].Value); }
            set { this.Fields[pPost].Value = value; }
        }


        /// <summary>
        /// Рецепты согласованные с районным ВК [PalliativeVkPosts]
        /// </summary>

        public ChildList PalliativeVkPosts
        {
            // Unlike the reference properties, this casts the field itself to ChildList and not
            // its Value. The list object comes from Fields and is never replaced by this class.
            get { return (ChildList)(this.Fields[cPalliativeVkPosts]); }
        }


        /*                         Шаблоны`                            */


        public static readonly StepString siaPalliativeRecipeID = new StepString("PalliativeRecipeID");



        /// <summary>
        /// Each StepString carries the same name as the matching string constant above, so renaming
        /// a field means changing both.
        /// </summary>
        public static readonly StepString siaDose = new StepString("Dose");



        public static readonly StepString siaCount = new StepString("Count");



        public static readonly StepString siaInjectionPath = new StepString("InjectionPath");



        public static readonly StepString siaDate = new StepString("Date");



        public static readonly StepString siaTakingDuration = new StepString("TakingDuration");



        public static readonly StepString siaTakingCountPerDay = new StepString("TakingCountPerDay");



        public static readonly StepString siaUnitsCountPerTaking = new StepString("UnitsCountPerTaking");



        public static readonly StepString siaMedicinesForm = new StepString("MedicinesForm");



        public static readonly StepString sipPalliativeMedicalProducts = new StepString("PalliativeMedicalProducts");



        public static readonly StepString sipPalliativeCareRecord = new StepString("PalliativeCareRecord");



        public static readonly StepString sipPost = new StepString("Post");



        /// <summary>
        /// The child list gets a StepString like the scalar fields do, under the name in
        /// cPalliativeVkPosts.
        /// </summary>
        public static readonly StepString sicPalliativeVkPosts = new StepString("PalliativeVkPosts");



        #endregion

        /// <summary>
        /// Calls with no arguments or with a bool come here, and isNew defaults to true. A null
        /// apartment uses the static BaseObject factory, otherwise the apartment's own one.
        /// </summary>
        public static PALLIATIVE_RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.PALLIATIVE_RECIPE)BaseObject.GetInstance(_Entity, isNew);
            return (AKUZ.Entities.PALLIATIVE_RECIPE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A boxed bool typed as object binds to this key overload, not to isNew, because the
        /// overload is picked by static type.
        /// </summary>
        public static PALLIATIVE_RECIPE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.PALLIATIVE_RECIPE)BaseObject.GetInstance(_Entity, primaryKey);
            return (AKUZ.Entities.PALLIATIVE_RECIPE)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            // Base setup runs first, then the defaults specific to a prescription.
            base.Initialize();
            this.Post = LocalConfiguration.CurrentPost;
            // Stores the date part only, so a configured clock reading of 09:20 becomes 00:00 on
            // that day.
            this.Date.Value = LocalConfiguration.GetDateTime().Date;        
        }
    }
}

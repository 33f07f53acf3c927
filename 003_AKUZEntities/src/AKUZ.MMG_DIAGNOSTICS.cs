/*
 * Defines the mammography diagnostics result: a DIAGNOSTICS_RESULTS subtype with scalar
 * attributes, a PRG_DEVICE reference stored under MmgDevice, and five choice attributes whose
 * integer codes are listed in nested static classes. Initialize fills defaults for a new record
 * from LocalConfiguration after the base class has run its own initialisation. DefineCommands adds
 * a single open-form command and does not call the base method. Typed instances come from
 * GetInstance through the BaseObject registry or an Apartment, with KernelGetObject supplying the
 * concrete type.
 */
using System;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class MMG_DIAGNOSTICS : DIAGNOSTICS_RESULTS
    {
        #region свойства
        #region const
          /// <summary>
          /// Attribute keys (a prefix), choice keys (ch) and the reference key (p). Each must match
          /// the key under which Fields holds the attribute, since the accessors and StepString
          /// values are built from them.
          /// </summary>
          public const string aLastPreviousMmgResearchDate = "LastPreviousMmgResearchDate";
          public const string aAssistantFIO = "AssistantFIO";
          public const string aNextVisitInMonths = "NextVisitInMonths";
          public const string aShotNumber = "ShotNumber";
          public const string aAddInfo = "AddInfo";
          public const string aMmgDeviceNotUse = "MmgDeviceNotUse";
          public const string chReasonRoute = "ReasonRoute";
          public const string chBiRadsLeft = "BiRadsLeft";
          public const string chRecommendations = "Recommendations";
          public const string chExaminationType = "ExaminationType";
          public const string chBiRadsRight = "BiRadsRight";
          public const string pMmgDevice = "MmgDevice";
          /// <summary>
          /// Russian caption of the entity, roughly "mammographic examinations".
          /// </summary>
          public const string ObjectDescription = "Маммографические исследования";
          public const string _Entity = "AKUZ.MMG_DIAGNOSTICS";
        #endregion
        #region поля
          /// <summary>
          /// Accessors return the field objects. Each cast throws InvalidCastException if the
          /// registered field has another type.
          /// </summary>
          public PriteTra.Common.Fields.DateTimeField LastPreviousMmgResearchDate
          {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aLastPreviousMmgResearchDate]; }
          }
          public PriteTra.Common.Fields.StringField AssistantFIO
          {
            get { return (PriteTra.Common.Fields.StringField)Fields[aAssistantFIO]; }
          }
          /// <summary>
          /// Integer field; the shown code places no range on the number of months.
          /// </summary>
          public PriteTra.Common.Fields.IntField NextVisitInMonths
          {
            get { return (PriteTra.Common.Fields.IntField)Fields[aNextVisitInMonths]; }
          }
          public PriteTra.Common.Fields.StringField ShotNumber
          {
            get { return (PriteTra.Common.Fields.StringField)Fields[aShotNumber]; }
          }
          public PriteTra.Common.Fields.StringField AddInfo
          {
            get { return (PriteTra.Common.Fields.StringField)Fields[aAddInfo]; }
          }
          /// <summary>
          /// Boolean field that Initialize sets to false for new records.
          /// </summary>
          public PriteTra.Common.Fields.BoolField MmgDeviceNotUse
          {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aMmgDeviceNotUse]; }
          }
          public PriteTra.Common.Fields.ChoiceField ReasonRoute
          {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chReasonRoute]; }
          }
          public PriteTra.Common.Fields.ChoiceField BiRadsLeft
          {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chBiRadsLeft]; }
          }
          public PriteTra.Common.Fields.ChoiceField Recommendations
          {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chRecommendations]; }
          }
          /// <summary>
          /// Initialize sets this choice to _ExaminationType._1.
          /// </summary>
          public PriteTra.Common.Fields.ChoiceField ExaminationType
          {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chExaminationType]; }
          }
          public PriteTra.Common.Fields.ChoiceField BiRadsRight
          {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chBiRadsRight]; }
          }

        #endregion
        #region AttributesDescriptions
          /// <summary>
          /// Path steps mirroring the constants above, for building Path values such as
          /// required-attribute lists and validation error keys.
          /// </summary>
          public static readonly PriteTra.Expression.StepString siaLastPreviousMmgResearchDate = new PriteTra.Expression.StepString(aLastPreviousMmgResearchDate);
          public static readonly PriteTra.Expression.StepString siaAssistantFIO = new PriteTra.Expression.StepString(aAssistantFIO);
          public static readonly PriteTra.Expression.StepString siaNextVisitInMonths = new PriteTra.Expression.StepString(aNextVisitInMonths);
          public static readonly PriteTra.Expression.StepString siaShotNumber = new PriteTra.Expression.StepString(aShotNumber);
          public static readonly PriteTra.Expression.StepString siaAddInfo = new PriteTra.Expression.StepString(aAddInfo);
          public static readonly PriteTra.Expression.StepString siaMmgDeviceNotUse = new PriteTra.Expression.StepString(aMmgDeviceNotUse);
          public static readonly PriteTra.Expression.StepString sichReasonRoute = new PriteTra.Expression.StepString(chReasonRoute);
          public static readonly PriteTra.Expression.StepString sichBiRadsLeft = new PriteTra.Expression.StepString(chBiRadsLeft);
          public static readonly PriteTra.Expression.StepString sichRecommendations = new PriteTra.Expression.StepString(chRecommendations);
          public static readonly PriteTra.Expression.StepString sichExaminationType = new PriteTra.Expression.StepString(chExaminationType);
          public static readonly PriteTra.Expression.StepString sichBiRadsRight = new PriteTra.Expression.StepString(chBiRadsRight);
        #endregion
        #region ChildCollectionDescriptions
        #endregion
          public static readonly PriteTra.Expression.StepString sipMmgDevice = new PriteTra.Expression.StepString(pMmgDevice);
        #region parent
        #endregion
        #region children
        #endregion
        #region связи
        #endregion
        #endregion
        #region .ctor
        public MMG_DIAGNOSTICS() : base(MMG_DIAGNOSTICS._Entity) { }
        protected MMG_DIAGNOSTICS(string DataName) : base(DataName) { }
        protected MMG_DIAGNOSTICS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MMG_DIAGNOSTICS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        #region методы
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new MMG_DIAGNOSTICS(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new MMG_DIAGNOSTICS(this.DataName);
        }

        /// <summary>
        /// Reference of type PRG_DEVICE under the MmgDevice key. A null Value reads as null through
        /// the cast, and assigning stores the object in Value.
        /// </summary>
        public PRG_DEVICE MmgDevice
        {
            get { return (PRG_DEVICE)Fields[MMG_DIAGNOSTICS.pMmgDevice].Value; }
            set { Fields[MMG_DIAGNOSTICS.pMmgDevice].Value = value;; }
        }

        /// <summary>
        /// BiRadsLeft and BiRadsRight use the same seven codes, 0 to 6, kept in two separate
        /// classes.
        /// </summary>
        public static class _BiRadsLeft
        {
          public const int _0 = 0;
          public const int _1 = 1;
          public const int _2 = 2;
          public const int _3 = 3;
          public const int _4 = 4;
          public const int _5 = 5;
          public const int _6 = 6;
        }

        public static class _BiRadsRight
        {
          public const int _0 = 0;
          public const int _1 = 1;
          public const int _2 = 2;
          public const int _3 = 3;
          public const int _4 = 4;
          public const int _5 = 5;
          public const int _6 = 6;
        }

        /// <summary>
        /// Only two examination types are defined; code 1 is the default set by Initialize.
        /// </summary>
        public static class _ExaminationType
        {
          public const int _1 = 1;
          public const int _2 = 2;
        }

        /// <summary>
        /// Codes 0 to 5 plus 10. Nothing from 6 to 9 is defined here, so a stored 7 matches none of
        /// these constants.
        /// </summary>
        public static class _ReasonRoute
        {
          public const int _0 = 0;
          public const int _1 = 1;
          public const int _2 = 2;
          public const int _3 = 3;
          public const int _4 = 4;
          public const int _5 = 5;
          public const int _10 = 10;
        }

        /// <summary>
        /// Recommendation codes 0 to 6, named only by number.
        /// </summary>
        public static class _Recommendations
        {
          public const int _0 = 0;
          public const int _1 = 1;
          public const int _2 = 2;
          public const int _3 = 3;
          public const int _4 = 4;
          public const int _5 = 5;
          public const int _6 = 6;
        }

        /// <summary>
        /// Typed GetInstance that hides the base one. A null apartment sends the request to the
        /// static BaseObject.GetInstance, otherwise to the apartment, with isNew passed through.
        /// </summary>
        public static new MMG_DIAGNOSTICS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MMG_DIAGNOSTICS) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (MMG_DIAGNOSTICS) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Primary-key lookup through the same two routes, cast to this type.
        /// </summary>
        public static new  MMG_DIAGNOSTICS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MMG_DIAGNOSTICS) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MMG_DIAGNOSTICS) apartment.GetInstance(_Entity, primaryKey);

        }

        protected override void Initialize()
        {
            // Runs base.Initialize first, so the values assigned below override anything the base
            // sets for the same fields.
            base.Initialize();

            // Stores only the date part of LocalConfiguration.GetDateTime(), so the posting date
            // carries midnight as its time.
            PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            this.ExaminationType.Value = MMG_DIAGNOSTICS._ExaminationType._1;
            // Result and outcome defaults come from LocalConfiguration, so they follow whatever
            // that configuration holds rather than codes fixed in this class.
            this.V009Result = LocalConfiguration.V009ResultDefault;
            this.V012Outcome = LocalConfiguration.V012OutcomeDefault;
            this.MmgDeviceNotUse.Value = false;
        }

        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {

            // Registers through AddToAll one command named BaseObject.OpenFormCommandName, with
            // purpose Open, whose process opens this object's form in the given context. The last
            // two arguments name the assembly and the icon resource. The base DefineCommands is
            // not called, so commands it would add are not added here.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
        #endregion

    }
}

/*
 * Extends GROUP_PANEL with three integer settings and a Mode choice field, all kept in the base
 * Fields collection under the keys declared here. It does not override GetRequiredAttributes or
 * InternalValidate, so the link uniqueness checks of GROUP_PANEL apply unchanged. Like its parent,
 * it defines no commands. Instances come from GetInstance under this class's own entity name.
 */
namespace AKUZ.Entities
{
    #region using

    using System;
    using System.Runtime.Serialization;

    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using PriteTra;

    using EHR.Entities;
    using STOR.Entities;
    using AKUZ.Entities;
    using FIAS.Entities;
    using SELSARIA.Entities;
    using VMP.Entities;
    using PHARM.Entities;
    #endregion using

    [Serializable]
    public class INDICATOR_GROUP_PANEL : GROUP_PANEL
    {
        #region Constants

        public const string aPanelRowCount = "PanelRowCount";
        public const string aCycleTimeout = "CycleTimeout";
        public const string aCodeLength = "CodeLength";

        /// <summary>
        /// Key of the choice field exposed as Mode. The nested _Mode class holds its declared
        /// constant.
        /// </summary>
        public const string chMode = "Mode";

        /// <summary>
        /// Constant holder for Mode; it declares a single value.
        /// </summary>
        public static class _Mode
        {
            public const int _1 = 1;
        };

        public new const string ObjectDescription = @"Групповая панель";
        /// <summary>
        /// Hides GROUP_PANEL's constants, so instances created here are requested under this entity
        /// name and not under the parent's.
        /// </summary>
        public new const string _Entity = @"AKUZ.INDICATOR_GROUP_PANEL";

        #endregion Constants

        #region Constructors

        public INDICATOR_GROUP_PANEL() : base(_Entity) { }

        protected INDICATOR_GROUP_PANEL(string DataName) : base(DataName) { }

        protected INDICATOR_GROUP_PANEL(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected INDICATOR_GROUP_PANEL(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Overrides the parent's hook again, so objects built through it are of this subclass.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        { return new INDICATOR_GROUP_PANEL(od, apartment, pkValue); }

        protected override BaseObject KernelGetObject()
        { return new INDICATOR_GROUP_PANEL(DataName); }

        #region Поля
        #region PanelRowCount
        /// <summary>
        /// Plain integer settings. No range checks on them appear in this class.
        /// </summary>
        public IntField PanelRowCount {get{return (IntField)Fields[aPanelRowCount];}}
        #endregion PanelRowCount
        #region CycleTimeout
        public IntField CycleTimeout {get{return (IntField)Fields[aCycleTimeout];}}
        #endregion CycleTimeout
        #region CodeLength
        public IntField CodeLength {get{return (IntField)Fields[aCodeLength];}}
        #endregion CodeLength
        #region Mode
        public ChoiceField Mode {get{return (ChoiceField)Fields[chMode];}}
        #endregion Mode
        #endregion Поля

        #region GetInstance

        /// <summary>
        /// Without an apartment, the global factory is used; otherwise the apartment's. The direct
        /// cast throws if the result is not this subclass.
        /// </summary>
        public static new INDICATOR_GROUP_PANEL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (INDICATOR_GROUP_PANEL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew); } else { return (INDICATOR_GROUP_PANEL)apartment.GetInstance(_Entity, isNew); } }

        public static new INDICATOR_GROUP_PANEL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (INDICATOR_GROUP_PANEL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey); } else { return (INDICATOR_GROUP_PANEL)apartment.GetInstance(_Entity, primaryKey); } }

        #endregion GetInstance
        #region Commands

        /// <summary>
        /// Left empty, like the parent's, so still no commands are added for this type.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
        {
        }

        #endregion Commands
        #region PathStep

        /// <summary>
        /// Path steps for the four keys added here. Steps for IndicatorPanelLinks come from
        /// GROUP_PANEL.
        /// </summary>
        public new static readonly StepString siaPanelRowCount = new StepString(aPanelRowCount);
        public new static readonly StepString siaCycleTimeout = new StepString(aCycleTimeout);
        public new static readonly StepString siaCodeLength = new StepString(aCodeLength);
        public new static readonly StepString sichMode = new StepString(chMode);
        #endregion PathStep

        #endregion Methods
    }
}

/*
 * Extends INDICATOR_PANEL with a child list of INDICATOR_PANEL_LINK rows, and during validation
 * checks that no two links share a panel order or a visit place. GetRequiredAttributes first
 * declares the two link attributes that validation needs. InternalValidate then walks the links
 * once, keeping the values it has already seen in lists and recording an error against the
 * IndicatorPanelLinks path when a value repeats. DefineCommands is replaced with an empty body.
 */
namespace AKUZ.Entities
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Linq;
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
    public class GROUP_PANEL : INDICATOR_PANEL
    {
        #region Constants

        public const string cIndicatorPanelLinks = "IndicatorPanelLinks";

        /// <summary>
        /// new hides the base panel's constants, so the public constructor and GetInstance here use
        /// this entity name.
        /// </summary>
        public new const string ObjectDescription = @"Групповая панель";
        public new const string _Entity = @"AKUZ.GROUP_PANEL";

        #endregion Constants

        #region Constructors

        public GROUP_PANEL() : base(_Entity) { }

        protected GROUP_PANEL(string DataName) : base(DataName) { }

        protected GROUP_PANEL(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected GROUP_PANEL(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors

        #region Methods

        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        { return new GROUP_PANEL(od, apartment, pkValue); }

        protected override BaseObject KernelGetObject()
        { return new GROUP_PANEL(DataName); }

        #region Связи
        #region IndicatorPanelLinks
        public ChildList IndicatorPanelLinks { get { return (ChildList)Fields[cIndicatorPanelLinks]; } }
        #endregion IndicatorPanelLinks
        #endregion Связи

        #region GetInstance

        public static new GROUP_PANEL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (GROUP_PANEL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew); } else { return (GROUP_PANEL)apartment.GetInstance(_Entity, isNew); } }

        public static new GROUP_PANEL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (GROUP_PANEL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey); } else { return (GROUP_PANEL)apartment.GetInstance(_Entity, primaryKey); } }

        #endregion GetInstance
        #region SelectionAttributes

        /// <summary>
        /// Adds the PanelOrder and VisitPlace paths of the links only for a ValidationContext; any
        /// other context gets just the base set. These are exactly the two attributes that
        /// InternalValidate reads.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.Add(new PathsCollection()
                    {
                        new Path(sicIndicatorPanelLinks, INDICATOR_PANEL_LINK.siaPanelOrder),
                        new Path(sicIndicatorPanelLinks, INDICATOR_PANEL_LINK.sipVisitPlace),
                    }
                );
            }
            return paths;
        }

        #endregion SelectionAttributes
        #region Validate

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Starts from the base result, so errors from the INDICATOR_PANEL checks are kept.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            List<int> panelOrders = new List<int>();
            List<Guid> visitPlaces = new List<Guid>();
            // Worked case: orders 1, 2, 1 give an error naming 1 at the third link, and a fourth
            // link with 1 would raise it again. Links with a null order, or with no visit place,
            // are skipped for that check.
            foreach (INDICATOR_PANEL_LINK panelLink in IndicatorPanelLinks)
            {
                if (!panelLink.PanelOrder.IsNull)
                {
                    if (panelOrders.Contains(panelLink.PanelOrder.Value))
                    {
                        // Both duplicate checks write to the same key: this object plus the
                        // IndicatorPanelLinks step.
                        errors[this, sicIndicatorPanelLinks] = String.Format("Порядковый номер должен быть уникальным в пределах одной групповой панели. Номер:{0}.", panelLink.PanelOrder.Value);
                    }
                    // The value is added after the check, so a first occurrence is never reported;
                    // only later repeats are.
                    panelOrders.Add(panelLink.PanelOrder.Value);
                }

                if (panelLink.VisitPlace != null)
                {
                    // Places are compared by VisitPlaceID value, so two distinct objects with the
                    // same ID still count as a repeat.
                    if (visitPlaces.Contains(panelLink.VisitPlace.VisitPlaceID.Value))
                    {
                        errors[this, sicIndicatorPanelLinks] = "Место приема должно быть уникальным в пределах одной групповой панели.";
                    }
                    visitPlaces.Add(panelLink.VisitPlace.VisitPlaceID.Value);
                }
            }
            return errors;
        }

        #endregion Validate
        #region Commands

        /// <summary>
        /// Empty and without a base call, so no commands are added for this type in any context or
        /// request type.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
        {
        }

        #endregion Commands
        #region PathStep

        public new static readonly StepString sicIndicatorPanelLinks = new StepString(cIndicatorPanelLinks);
        #endregion PathStep

        #endregion Methods
    }
}

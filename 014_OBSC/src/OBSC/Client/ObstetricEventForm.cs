/*
 * Edits one obstetric event record. CustomInitControls binds each editor control to an attribute
 * of the event, and GetRequiredAttributes asks for the protocol's factor and parameter fields.
 * RefreshData reads those fields to build two runtime entity descriptions, factors and parameters,
 * in a fresh description context. The three condition filter editors are pointed at the factors
 * entity, and the two date editors at the parameters entity. Each refresh that finds factors
 * replaces the context, and Closing disposes the last one.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.FilterEditor;
using PriteTra.UI.Common;
using VCLib.Client;
using OBSC.Entities;
using PriteTra.Description.Realization;
using PriteTra.Description;
using PriteTra.Common;

namespace OBSC.Client
{
    public partial class ObstetricEventForm : OBSCDataForm
    {
        /// <summary>
        /// Null until the first refresh whose protocol has at least one factor.
        /// </summary>
        public ObjectDescriptionContext ObjectDesContext;

        #region Private Properties

        /// <summary>
        /// Casts the bound data object, so binding any other type throws InvalidCastException on
        /// first access.
        /// </summary>
        private OBSTETRIC_EVENT ObstetricEvent
        {
            get
            {
                return (OBSTETRIC_EVENT)this.DataObjectAtPath;
            }
        }

        #endregion Private properties

        public ObstetricEventForm()
        {
            InitializeComponent();
        }
               
        /// <summary>
        /// Each control is given its attribute path and then connected to the form, so it reads and
        /// writes that attribute of the event.
        /// </summary>
        protected override void CustomInitControls()
        {            
            ObstetricCareVCLibLinkBox.SetDataPath(OBSTETRIC_EVENT.sipObstetricCare);
            Connect(ObstetricCareVCLibLinkBox);

            // Choice direction
            ConditionDbcComboBox.SetDataPath(OBSTETRIC_EVENT.sichCondition);
            Connect(ConditionDbcComboBox);
            RouteRequiredDbcComboBox.SetDataPath(OBSTETRIC_EVENT.sichRouteRequired);
            Connect(RouteRequiredDbcComboBox);

            ActualFilterEditor.SetDataPath(OBSTETRIC_EVENT.siaActualCondition);
            Connect(ActualFilterEditor);
            IndicationFilterEditor.SetDataPath(OBSTETRIC_EVENT.siaIndicationCondition);
            Connect(IndicationFilterEditor);
            ContraindicationFilterEditor.SetDataPath(OBSTETRIC_EVENT.siaContraindicationCondition);
            Connect(ContraindicationFilterEditor);
            FromFilterEditor.SetDataPath(OBSTETRIC_EVENT.siaFrom);
            Connect(FromFilterEditor);
            ToFilterEditor.SetDataPath(OBSTETRIC_EVENT.siaTo);
            Connect(ToFilterEditor);
            PeriodAKUZNumBox.SetDataPath(OBSTETRIC_EVENT.siaPeriod);
            Connect(PeriodAKUZNumBox);
            FrequencyNumBox.SetDataPath(OBSTETRIC_EVENT.siaFrequency);
            Connect(FrequencyNumBox);
            CountAKUZNumBox.SetDataPath(OBSTETRIC_EVENT.siaEventCount);
            Connect(CountAKUZNumBox);
            MeasurePeriodDbcComboBoxTbl.SetDataPath(OBSTETRIC_EVENT.sichMeasurePeriod);
            Connect(MeasurePeriodDbcComboBoxTbl);
            FrequencyComboBoxTbl.SetDataPath(OBSTETRIC_EVENT.sichMeasureFrequency);
            Connect(FrequencyComboBoxTbl);            
        }

        /// <summary>
        /// Extends the base paths with factor names and group, and parameter flags, names, type and
        /// codes, all reached through the event's protocol; RefreshData reads the names and types
        /// from these.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(new Path(OBSTETRIC_EVENT.sipObstetricProtocol, OBSTETRIC_PROTOCOL.sicObstetricFactors, OBSTETRIC_FACTOR.siaNameEn));
            attributes.Add(new Path(OBSTETRIC_EVENT.sipObstetricProtocol, OBSTETRIC_PROTOCOL.sicObstetricFactors, OBSTETRIC_FACTOR.siaNameRu));
            attributes.Add(new Path(OBSTETRIC_EVENT.sipObstetricProtocol, OBSTETRIC_PROTOCOL.sicObstetricFactors, OBSTETRIC_FACTOR.siaGroup));

            attributes.Add(new Path(OBSTETRIC_EVENT.sipObstetricProtocol, OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaMultiple));
            attributes.Add(new Path(OBSTETRIC_EVENT.sipObstetricProtocol, OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameEn));
            attributes.Add(new Path(OBSTETRIC_EVENT.sipObstetricProtocol, OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameRu));
            attributes.Add(new Path(OBSTETRIC_EVENT.sipObstetricProtocol, OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.sichType));
            attributes.Add(new Path(OBSTETRIC_EVENT.sipObstetricProtocol, OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.sicObstetricParamCodes));

            return attributes;
        }

        public override void RefreshData()
        {
            // With zero factors nothing is rebuilt, even if the protocol has parameters: the
            // editors keep their earlier EntName (null after InitializeComponent) and the old
            // context stays.
            if (ObstetricEvent.ObstetricProtocol.ObstetricFactors.Count > 0)
            {
                // Disposes the context from the previous refresh before a new one replaces it.
                if (this.ObjectDesContext != null)
                {
                    this.ObjectDesContext.Dispose();
                }
                EntityDataBuilder conditionsData = new EntityDataBuilder("FACTORS", "OBSC",
                    "Факторы", "guid", "FactorsID")
                    .WithCalculatedFalse()
                    .WithIndex(ObjectDescriptionHelper.CurrentSet.Count);
                conditionsData.WithSystemAttributes();
                // Gives attributes consecutive indices in collection order, e.g. three factors get
                // 0, 1 and 2.
                int i = 0;
                foreach (BaseObject item in ObstetricEvent.ObstetricProtocol.ObstetricFactors)
                {
                    OBSTETRIC_FACTOR factor = (OBSTETRIC_FACTOR)item;
                    // Every factor becomes a boolean attribute named by its English name, with the
                    // Russian name as its description.
                    generateAttribute(conditionsData, factor.NameEn.Value, factor.NameRu.Value, "boolean", i++);
                }

                EntityDataBuilder paramsData = new EntityDataBuilder("PARAMS", "OBSC",
                    "Параметры", "guid", "ParamsID")
                    .WithCalculatedFalse()
                    .WithIndex(ObjectDescriptionHelper.CurrentSet.Count);
                paramsData.WithSystemAttributes();
                // Restarts the counter so parameter indices also begin at 0.
                i = 0;
                foreach (OBSTETRIC_PROT_PARAM_LINK item in ObstetricEvent.ObstetricProtocol.ObstetricProtParamLinks)
                {
                    // Unlike factors, a parameter's attribute takes its type from the parameter
                    // itself.
                    generateAttribute(paramsData, item.ObstetricParam.NameEn.Value, item.ObstetricParam.NameRu.Value, item.ObstetricParam.ParamType, i++);
                }


                // The context wraps the set before the descriptions are added.
                // CompleteInitialization runs only after both are in the set.
                ObjectDescriptionSet set = new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet, new string[] { "OBSC" }, null);
                this.ObjectDesContext = new ObjectDescriptionContext(set);

                ObjectDescription conditionsDescription = new ObjectDescription(ObjectDescriptionHelper.CurrentSet, conditionsData);
                ObjectDescription paramsDescription = new ObjectDescription(ObjectDescriptionHelper.CurrentSet, paramsData);
                set.Add(conditionsDescription);
                set.Add(paramsDescription);
                set.CompleteInitialization(true);
                // Condition editors filter on the factors entity. The date from/to editors, set to
                // ValueMode in InitializeComponent, use the parameters entity.
                this.ActualFilterEditor.EntName = conditionsDescription.Name;
                this.IndicationFilterEditor.EntName = conditionsDescription.Name;
                this.ContraindicationFilterEditor.EntName = conditionsDescription.Name;
                this.FromFilterEditor.EntName = paramsDescription.Name;
                this.ToFilterEditor.EntName = paramsDescription.Name;
            }
            
            // Runs whether or not the descriptions were rebuilt, and after EntName is assigned.
            base.RefreshData();           
        }

        /// <summary>
        /// The description context is created anew on each refresh that has factors; the refresh
        /// disposes the one it replaces, and the latest one is disposed here.
        /// </summary>
        public override void Closing(bool discardData)
        {
            if (this.ObjectDesContext != null)
            {
                this.ObjectDesContext.Dispose();
            }
            base.Closing(discardData);
        }

        /// <summary>
        /// Adds one attribute to the builder and marks it as not stored, not saved and not
        /// required. Its index fixes its position among the entity's attributes.
        /// </summary>
        private void generateAttribute(EntityDataBuilder edb, string name, string desc, string systemType, int index)
        {
            EntityAttributeBuilder eab = edb.WithAttribute(name, desc);
            eab.WithIndex(index);
            eab.WithSystemType(systemType);
            eab.WithStoredFalse();
            eab.WithIsSavedFalse();
            eab.WithRequired(false);
        }
    }
}

/*
 * Binds one anesthesia monitoring reading to an editing form: gas and vital-sign values, stage
 * choices, ventilation notes and three lists of named volumes. CustomInitControls ties each
 * control to one attribute of the form's data object. GetRequiredAttributes asks for those same
 * attributes on every reading in the parent card, by going up to the card and back down its
 * parameter collection. The fill button depends on that wider load: its handler orders the card's
 * readings by posting date, finds the one before the open reading, copies its non-null fields and
 * list rows into the open reading, then marks the form changed and refreshes. RefreshData disables
 * that button when the form is forced read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Client
{
    /// <summary>
    /// A data form whose data object is a single care-parameter entity. The constructor creates the
    /// controls through InitializeComponent, and the CustomInitControls override binds them to
    /// data.
    /// </summary>
    public class AnesthesiologicalCareParameterForm : AKUZDataForm
    {
        /// <summary>
        /// Container created at the start of InitializeComponent. Dispose releases it only when
        /// disposing is true.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Typed view of the object at the form's data path. The cast throws if that object is of
        /// another type, and a null object comes through as null.
        /// </summary>
        private AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER AnesthesiologicalCareParameter
        {
            get { return (AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER)this.DataObjectAtPath; }
        }

        public AnesthesiologicalCareParameterForm()
        {
            // Only builds and lays out the controls; data binding happens in CustomInitControls,
            // not here.
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path first and is then passed to Connect. The number
        /// boxes, the two text boxes, the three combo boxes and the date box each map to one scalar
        /// attribute of the reading. The three list views map to child collections.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.GasesO2AKUZNumBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaGasesO2);
            this.Connect(this.GasesO2AKUZNumBox);

            this.GasesN2OAKUZNumBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaGasesN2O);
            this.Connect(this.GasesN2OAKUZNumBox);

            // The pressure value is bound through a text box rather than a number box like its
            // neighbours, so it takes no 0 to 100 range.
            this.ADDbcTextBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaAD);
            this.Connect(this.ADDbcTextBox);

            this.CHSSAKUZNumBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaCHSS);
            this.Connect(this.CHSSAKUZNumBox);

            this.CVDAKUZNumBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaCVD);
            this.Connect(this.CVDAKUZNumBox);

            this.CO2AKUZNumBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaCO2);
            this.Connect(this.CO2AKUZNumBox);

            this.TemperatureNumBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaTemperature);
            this.Connect(this.TemperatureNumBox);

            this.SpO2AKUZNumBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaSpO2);
            this.Connect(this.SpO2AKUZNumBox);

            // The three combo boxes are set in InitializeComponent to DropDownList with
            // ChoiceAttributeMode, so the user picks from a list instead of typing.
            this.AnastesiaStageDbcComboBoxTbl.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sichAnastesiaStage);
            this.Connect(this.AnastesiaStageDbcComboBoxTbl);

            this.CHDDAKUZNumBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaCHDD);
            this.Connect(this.CHDDAKUZNumBox);

            this.DiuresisAKUZNumBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaDiuresis);
            this.Connect(this.DiuresisAKUZNumBox);

            this.BreathingCharacteristicsDbcComboBoxTbl.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sichBreathingCharacteristics);
            this.Connect(this.BreathingCharacteristicsDbcComboBoxTbl);

            this.ArtificialLungVentilationParametersDbcTextBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaArtificialLungVentilationParameters);
            this.Connect(this.ArtificialLungVentilationParametersDbcTextBox);

            this.InhalationalAnestheticParametersDbcListView.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sicInhalationalAnestheticParameters);
            // These paths are relative to a child row entity, not to the care parameter. Name then
            // Volume lines up, in order, with the two column headers InitializeComponent adds to
            // this list view.
            this.InhalationalAnestheticParametersDbcListView.Attributes = new PathsList()
            {
                new Path(AKUZ.Entities.INHALATIONAL_ANESTHETIC_PARAMETER.siaName),
                new Path(AKUZ.Entities.INHALATIONAL_ANESTHETIC_PARAMETER.siaVolume)
            };
            this.Connect(this.InhalationalAnestheticParametersDbcListView);

            this.IntravenousBolusParametersDbcListView.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousBolusParameters);
            this.IntravenousBolusParametersDbcListView.Attributes = new PathsList()
            {
                new Path(AKUZ.Entities.INTRAVENOUS_BOLUS_PARAMETER.siaName),
                new Path(AKUZ.Entities.INTRAVENOUS_BOLUS_PARAMETER.siaVolume)
            };
            this.Connect(this.IntravenousBolusParametersDbcListView);

            this.IntravenousDripParametersDbcListView.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousDripParameters);
            this.IntravenousDripParametersDbcListView.Attributes = new PathsList()
            {
                new Path(AKUZ.Entities.INTRAVENOUS_DRIP_PARAMETER.siaName),
                new Path(AKUZ.Entities.INTRAVENOUS_DRIP_PARAMETER.siaVolume)
            };
            this.Connect(this.IntravenousDripParametersDbcListView);

            this.OperationStagesDbcComboBoxTbl.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sichOperationStages);
            this.Connect(this.OperationStagesDbcComboBoxTbl);

            // The posting date bound here is also the key the fill button sorts the card's
            // readings by.
            this.PostingDateVCLibDateBox.SetDataPath(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaPostingDate);
            this.Connect(this.PostingDateVCLibDateBox);
            
        }

        /// <summary>
        /// Disables the fill button before the base refresh whenever ForceReadOnly is set. This
        /// runs on every refresh, including the one the click handler triggers after copying.
        /// </summary>
        public override void RefreshData()
        {
            if (this.ForceReadOnly)
            {
                this.FillFromPreviousButton.Enabled = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Each path starts at the open reading, climbs to its card and descends into the card's
        /// whole parameter collection, so the attributes are requested for every sibling reading,
        /// not only this one. FillFromPreviousButton_Click reads those siblings' fields, posting
        /// dates and child rows, so any attribute it copies should also be listed here.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes;
            // Starts from the base form's paths and appends to that same collection, which is what
            // the method returns.
            requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(new Path(
                AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
                AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
                AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaGasesN2O));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaGasesO2));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaSpO2));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaCVD));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaTemperature));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaCHDD));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaCHSS));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaAD));
            // The posting date is needed on every sibling because the click handler sorts the
            // card's readings by it.
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaPostingDate));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaCO2));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sichAnastesiaStage));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sichOperationStages));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sichBreathingCharacteristics));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaArtificialLungVentilationParameters));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaDiuresis));


            // Child-row paths go one level deeper, through the reading's collection to the Name
            // and Volume of each row. These match the two fields the click handler copies for each
            // child row.
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sicInhalationalAnestheticParameters,
               AKUZ.Entities.INHALATIONAL_ANESTHETIC_PARAMETER.siaName));
            requiredAttributes.Add(new Path(
                AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sicInhalationalAnestheticParameters,
               AKUZ.Entities.INHALATIONAL_ANESTHETIC_PARAMETER.siaVolume));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousBolusParameters,
               AKUZ.Entities.INTRAVENOUS_BOLUS_PARAMETER.siaName));
            requiredAttributes.Add(new Path(
                AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousBolusParameters,
               AKUZ.Entities.INTRAVENOUS_BOLUS_PARAMETER.siaVolume));
            requiredAttributes.Add(new Path(
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousDripParameters,
               AKUZ.Entities.INTRAVENOUS_DRIP_PARAMETER.siaName));
            requiredAttributes.Add(new Path(
                AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sipAnesthesiologicalCareCard,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters,
               AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousDripParameters,
               AKUZ.Entities.INTRAVENOUS_DRIP_PARAMETER.siaVolume));
            
            
            return requiredAttributes;
        }

        /// <summary>
        /// Copies the preceding reading of the same card into the open one. A scalar field is
        /// copied only when the source value is not null, so a blank in the previous reading leaves
        /// the current value as it is. The posting date is never copied. Child rows are appended to
        /// the current lists, so existing rows stay and each click adds another set.
        /// </summary>
        private void FillFromPreviousButton_Click(object sender, EventArgs e)
        {
            if (AnesthesiologicalCareParameter.AnesthesiologicalCareCard.AnesthesiologicalCareParameters.Count > 1)
            {
                ChildList anesth = AnesthesiologicalCareParameter.AnesthesiologicalCareCard.AnesthesiologicalCareParameters;
                anesth.Sort(new PriteTra.Expression.PathsList() { new Path(AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER.siaPostingDate) });
                // The Count > 1 guard is needed because the current reading is itself in the
                // card's list, so one entry means there is nothing earlier to copy from. After the
                // ascending sort by posting date, the entry just before the current reading is the
                // previous one. With three readings dated 10:00, 10:15 and 10:30 and the 10:30 one
                // open, it picks index 1 (10:15). If the open reading is the earliest, there is
                // nothing earlier to copy from.
                int currentIndex = anesth.Count - 1;
                // Looks the open reading up by reference identity, not value equality, so two
                // readings with identical data are still told apart. If no entry matches,
                // currentIndex keeps the last index and the entry before the last one is used;
                // with four readings that is index 2.
                for (int i = 0; i < anesth.Count; i++)
                {
                    if (object.ReferenceEquals(anesth[i], AnesthesiologicalCareParameter))
                    {
                        currentIndex = i;
                        break;
                    }
                }
                if (currentIndex < 1)
                {
                    return;
                }
                // The cast assumes every entry of the card's parameter collection is a
                // care-parameter entity.
                AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER anesCareParPrev = (AKUZ.Entities.ANESTHESIOLOGICAL_CARE_PARAMETER)anesth[currentIndex - 1];
                // Each of these checks skips a null source field. For example, if the previous N2O
                // is null and the current one is 40, it stays 40.
                if (anesCareParPrev.GasesN2O.IsNull == false)
                {
                    AnesthesiologicalCareParameter.GasesN2O.Value = anesCareParPrev.GasesN2O.Value;
                }
                if (anesCareParPrev.GasesO2.IsNull == false)
                {
                    AnesthesiologicalCareParameter.GasesO2.Value = anesCareParPrev.GasesO2.Value;
                }
                if (anesCareParPrev.CO2.IsNull == false)
                {
                    AnesthesiologicalCareParameter.CO2.Value = anesCareParPrev.CO2.Value;
                }
                if (anesCareParPrev.SpO2.IsNull == false)
                {
                    AnesthesiologicalCareParameter.SpO2.Value = anesCareParPrev.SpO2.Value;
                }
                if (anesCareParPrev.CVD.IsNull == false)
                {
                    AnesthesiologicalCareParameter.CVD.Value = anesCareParPrev.CVD.Value;
                }
                if (anesCareParPrev.Temperature.IsNull == false)
                {
                    AnesthesiologicalCareParameter.Temperature.Value = anesCareParPrev.Temperature.Value;
                }
                if (anesCareParPrev.CHDD.IsNull == false)
                {
                    AnesthesiologicalCareParameter.CHDD.Value = anesCareParPrev.CHDD.Value;
                }
                if (anesCareParPrev.AD.IsNull == false)
                {
                    AnesthesiologicalCareParameter.AD.Value = anesCareParPrev.AD.Value;
                }
                if (anesCareParPrev.CHSS.IsNull == false)
                {
                    AnesthesiologicalCareParameter.CHSS.Value = anesCareParPrev.CHSS.Value;
                }

                // For each child row of the previous reading, a new entity is created in the open
                // reading's Apartment. It gets the same Name and Volume, copied without a null
                // check, and is added to the open reading. The source rows themselves are not
                // moved.
                foreach (AKUZ.Entities.INHALATIONAL_ANESTHETIC_PARAMETER inhAnMed in anesCareParPrev.InhalationalAnestheticParameters)
                {
                    AKUZ.Entities.INHALATIONAL_ANESTHETIC_PARAMETER newInhAnMed = (AKUZ.Entities.INHALATIONAL_ANESTHETIC_PARAMETER)this.AnesthesiologicalCareParameter.Apartment.GetInstance("AKUZ.INHALATIONAL_ANESTHETIC_PARAMETER", true);
                    newInhAnMed.Name.Value = inhAnMed.Name.Value;
                    newInhAnMed.Volume.Value = inhAnMed.Volume.Value;
                    AnesthesiologicalCareParameter.InhalationalAnestheticParameters.AddChild(newInhAnMed);
                }

                // The same row-by-row copy for bolus rows, each into a newly created entity of the
                // bolus type.
                foreach (AKUZ.Entities.INTRAVENOUS_BOLUS_PARAMETER intBolPar in anesCareParPrev.IntravenousBolusParameters)
                {
                    AKUZ.Entities.INTRAVENOUS_BOLUS_PARAMETER newIntBolPar = (AKUZ.Entities.INTRAVENOUS_BOLUS_PARAMETER)this.AnesthesiologicalCareParameter.Apartment.GetInstance("AKUZ.INTRAVENOUS_BOLUS_PARAMETER", true);
                    newIntBolPar.Name.Value = intBolPar.Name.Value;
                    newIntBolPar.Volume.Value = intBolPar.Volume.Value;
                    AnesthesiologicalCareParameter.IntravenousBolusParameters.AddChild(newIntBolPar);
                }
                foreach (AKUZ.Entities.INTRAVENOUS_DRIP_PARAMETER intDripPar in anesCareParPrev.IntravenousDripParameters)
                {
                    AKUZ.Entities.INTRAVENOUS_DRIP_PARAMETER newIntDripPar = (AKUZ.Entities.INTRAVENOUS_DRIP_PARAMETER)this.AnesthesiologicalCareParameter.Apartment.GetInstance("AKUZ.INTRAVENOUS_DRIP_PARAMETER", true);
                    newIntDripPar.Name.Value = intDripPar.Name.Value;
                    newIntDripPar.Volume.Value = intDripPar.Volume.Value;
                    AnesthesiologicalCareParameter.IntravenousDripParameters.AddChild(newIntDripPar);
                }

                // The two stage choices, the ventilation text and diuresis follow the same
                // not-null rule as the vital signs above.
                if (anesCareParPrev.OperationStages.IsNull == false)
                {
                    AnesthesiologicalCareParameter.OperationStages.Value = anesCareParPrev.OperationStages.Value;
                }

                if (anesCareParPrev.AnastesiaStage.IsNull == false)
                {
                    AnesthesiologicalCareParameter.AnastesiaStage.Value = anesCareParPrev.AnastesiaStage.Value;
                }

                if (anesCareParPrev.ArtificialLungVentilationParameters.IsNull == false)
                {
                    AnesthesiologicalCareParameter.ArtificialLungVentilationParameters.Value = anesCareParPrev.ArtificialLungVentilationParameters.Value;
                }
                if (anesCareParPrev.BreathingCharacteristics.IsNull == false)
                {
                    AnesthesiologicalCareParameter.BreathingCharacteristics.Value = anesCareParPrev.BreathingCharacteristics.Value;
                }
                if (anesCareParPrev.Diuresis.IsNull == false)
                {
                    AnesthesiologicalCareParameter.Diuresis.Value = anesCareParPrev.Diuresis.Value;
                }

                // SetDirty flags the form as changed, because the values were written straight to
                // the entity rather than through the controls. RefreshData then runs this class's
                // override, which re-applies the read-only button rule before the base refresh.
                this.SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Standard designer disposal: the component container is released only on an explicit
        /// dispose, then the base form does its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Designer-created controls. Each data-entry control here is bound in CustomInitControls,
        /// while the labels, panels and column headers serve layout only.
        /// </summary>
        private AKUZNumBox GasesO2AKUZNumBox;
        private AKUZNumBox GasesN2OAKUZNumBox;
        private Label GasesO2Label;
        private Label GasesN2OLabel;
        private DbcTextBox ADDbcTextBox;
        private Label ADLabel;
        private AKUZNumBox CHSSAKUZNumBox;
        private Label CHSSLabel;
        private AKUZNumBox CVDAKUZNumBox;
        private Label CVDLabel;
        private AKUZNumBox CO2AKUZNumBox;
        private Label CO2Label;
        private AKUZNumBox SpO2AKUZNumBox;
        private Label SpO2Label;
        private AKUZNumBox CHDDAKUZNumBox;
        private Label CHDDLabel;
        private Label InhalationalAnestheticParametersLabel;
        private Label IntravenousBolusParametersLabel;
        private Label IntravenousDripParametersLabel;
        private Label PostingDateLabel;
        private VCLibDateBox PostingDateVCLibDateBox;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private DbcListView IntravenousDripParametersDbcListView;
        private DbcListView IntravenousBolusParametersDbcListView;
        private DbcListView InhalationalAnestheticParametersDbcListView;
        private Label AnastesiaStageLabel;
        private DbcComboBoxTbl AnastesiaStageDbcComboBoxTbl;
        private Label DiuresisLabel;
        private AKUZNumBox DiuresisAKUZNumBox;
        private AKUZNumBox TemperatureNumBox;
        private Label label1;
        private Label BreathingCharacteristicsLabel;
        private DbcComboBoxTbl BreathingCharacteristicsDbcComboBoxTbl;
        private Label ArtificialLungVentilationParametersLabel;
        private DbcTextBox ArtificialLungVentilationParametersDbcTextBox;
        private Label OperationStagesLabel;
        private DbcComboBoxTbl OperationStagesDbcComboBoxTbl;
        /// <summary>
        /// Wired to FillFromPreviousButton_Click in InitializeComponent and disabled by RefreshData
        /// under ForceReadOnly.
        /// </summary>
        private WinUIButton FillFromPreviousButton;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;

        /// <summary>
        /// Creates the controls in three docked panels. The top panel holds the vital-sign boxes
        /// and the fill button, the middle panel holds the three list views, and the bottom panel
        /// holds the stage, ventilation, diuresis and date fields. Every number box is limited to 0
        /// through 100 and starts with Editing false. The filling panel is added to the form first,
        /// so WinForms docks it last, into the space the top and bottom panels leave.
        /// </summary>
        private void InitializeComponent()    
        {
            this.components = new System.ComponentModel.Container();
            this.GasesO2Label = new System.Windows.Forms.Label();
            this.GasesN2OLabel = new System.Windows.Forms.Label();
            this.ADLabel = new System.Windows.Forms.Label();
            this.CHSSLabel = new System.Windows.Forms.Label();
            this.CVDLabel = new System.Windows.Forms.Label();
            this.CO2Label = new System.Windows.Forms.Label();
            this.SpO2Label = new System.Windows.Forms.Label();
            this.CHDDLabel = new System.Windows.Forms.Label();
            this.InhalationalAnestheticParametersLabel = new System.Windows.Forms.Label();
            this.IntravenousBolusParametersLabel = new System.Windows.Forms.Label();
            this.IntravenousDripParametersLabel = new System.Windows.Forms.Label();
            this.PostingDateLabel = new System.Windows.Forms.Label();
            this.GasesO2AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.GasesN2OAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ADDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CHSSAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CVDAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CO2AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SpO2AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CHDDAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.FillFromPreviousButton = new VCLib.WinForms.Controls.WinUIButton();
            this.TemperatureNumBox = new PriteTra.UI.AKUZNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.IntravenousDripParametersDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.IntravenousBolusParametersDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.InhalationalAnestheticParametersDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel3 = new System.Windows.Forms.Panel();
            this.AnastesiaStageLabel = new System.Windows.Forms.Label();
            this.AnastesiaStageDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DiuresisLabel = new System.Windows.Forms.Label();
            this.DiuresisAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BreathingCharacteristicsLabel = new System.Windows.Forms.Label();
            this.BreathingCharacteristicsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ArtificialLungVentilationParametersLabel = new System.Windows.Forms.Label();
            this.ArtificialLungVentilationParametersDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationStagesLabel = new System.Windows.Forms.Label();
            this.OperationStagesDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // GasesO2Label
            // 
            this.GasesO2Label.AutoSize = true;
            this.GasesO2Label.Location = new System.Drawing.Point(14, 14);
            this.GasesO2Label.Name = "GasesO2Label";
            this.GasesO2Label.Size = new System.Drawing.Size(50, 13);
            this.GasesO2Label.TabIndex = 2;
            this.GasesO2Label.Text = "Газы O2";
            // 
            // GasesN2OLabel
            // 
            this.GasesN2OLabel.AutoSize = true;
            this.GasesN2OLabel.Location = new System.Drawing.Point(165, 14);
            this.GasesN2OLabel.Name = "GasesN2OLabel";
            this.GasesN2OLabel.Size = new System.Drawing.Size(61, 13);
            this.GasesN2OLabel.TabIndex = 4;
            this.GasesN2OLabel.Text = "Газы N2O:";
            // 
            // ADLabel
            // 
            this.ADLabel.AutoSize = true;
            this.ADLabel.Location = new System.Drawing.Point(165, 64);
            this.ADLabel.Name = "ADLabel";
            this.ADLabel.Size = new System.Drawing.Size(26, 13);
            this.ADLabel.TabIndex = 6;
            this.ADLabel.Text = "АД:";
            // 
            // CHSSLabel
            // 
            this.CHSSLabel.AutoSize = true;
            this.CHSSLabel.Location = new System.Drawing.Point(353, 66);
            this.CHSSLabel.Name = "CHSSLabel";
            this.CHSSLabel.Size = new System.Drawing.Size(32, 13);
            this.CHSSLabel.TabIndex = 8;
            this.CHSSLabel.Text = "ЧСС:";
            // 
            // CVDLabel
            // 
            this.CVDLabel.AutoSize = true;
            this.CVDLabel.Location = new System.Drawing.Point(165, 39);
            this.CVDLabel.Name = "CVDLabel";
            this.CVDLabel.Size = new System.Drawing.Size(34, 13);
            this.CVDLabel.TabIndex = 10;
            this.CVDLabel.Text = "ЦВД:";
            // 
            // CO2Label
            // 
            this.CO2Label.AutoSize = true;
            this.CO2Label.Location = new System.Drawing.Point(354, 14);
            this.CO2Label.Name = "CO2Label";
            this.CO2Label.Size = new System.Drawing.Size(31, 13);
            this.CO2Label.TabIndex = 12;
            this.CO2Label.Text = "CO2:";
            // 
            // SpO2Label
            // 
            this.SpO2Label.AutoSize = true;
            this.SpO2Label.Location = new System.Drawing.Point(14, 39);
            this.SpO2Label.Name = "SpO2Label";
            this.SpO2Label.Size = new System.Drawing.Size(37, 13);
            this.SpO2Label.TabIndex = 14;
            this.SpO2Label.Text = "SpO2:";
            // 
            // CHDDLabel
            // 
            this.CHDDLabel.AutoSize = true;
            this.CHDDLabel.Location = new System.Drawing.Point(14, 64);
            this.CHDDLabel.Name = "CHDDLabel";
            this.CHDDLabel.Size = new System.Drawing.Size(36, 13);
            this.CHDDLabel.TabIndex = 18;
            this.CHDDLabel.Text = "ЧДД:";
            // 
            // InhalationalAnestheticParametersLabel
            // 
            this.InhalationalAnestheticParametersLabel.AutoSize = true;
            this.InhalationalAnestheticParametersLabel.Location = new System.Drawing.Point(13, 7);
            this.InhalationalAnestheticParametersLabel.Name = "InhalationalAnestheticParametersLabel";
            this.InhalationalAnestheticParametersLabel.Size = new System.Drawing.Size(146, 13);
            this.InhalationalAnestheticParametersLabel.TabIndex = 26;
            this.InhalationalAnestheticParametersLabel.Text = "Ингаляционный анестетик:";
            // 
            // IntravenousBolusParametersLabel
            // 
            this.IntravenousBolusParametersLabel.AutoSize = true;
            this.IntravenousBolusParametersLabel.Location = new System.Drawing.Point(12, 133);
            this.IntravenousBolusParametersLabel.Name = "IntravenousBolusParametersLabel";
            this.IntravenousBolusParametersLabel.Size = new System.Drawing.Size(179, 13);
            this.IntravenousBolusParametersLabel.TabIndex = 28;
            this.IntravenousBolusParametersLabel.Text = "Внутривенно болюсное введение:";
            // 
            // IntravenousDripParametersLabel
            // 
            this.IntravenousDripParametersLabel.AutoSize = true;
            this.IntravenousDripParametersLabel.Location = new System.Drawing.Point(12, 259);
            this.IntravenousDripParametersLabel.Name = "IntravenousDripParametersLabel";
            this.IntravenousDripParametersLabel.Size = new System.Drawing.Size(126, 13);
            this.IntravenousDripParametersLabel.TabIndex = 30;
            this.IntravenousDripParametersLabel.Text = "Внутривенно капельно:";
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.AutoSize = true;
            this.PostingDateLabel.Location = new System.Drawing.Point(13, 188);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(82, 13);
            this.PostingDateLabel.TabIndex = 34;
            this.PostingDateLabel.Text = "Дата события:";
            // 
            // GasesO2AKUZNumBox
            // 
            this.GasesO2AKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GasesO2AKUZNumBox.Editing = false;
            this.GasesO2AKUZNumBox.Location = new System.Drawing.Point(81, 11);
            this.GasesO2AKUZNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
            this.GasesO2AKUZNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.GasesO2AKUZNumBox.Name = "GasesO2AKUZNumBox";
            this.GasesO2AKUZNumBox.Size = new System.Drawing.Size(65, 20);
            this.GasesO2AKUZNumBox.TabIndex = 0;
            // 
            // GasesN2OAKUZNumBox
            // 
            this.GasesN2OAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GasesN2OAKUZNumBox.Editing = false;
            this.GasesN2OAKUZNumBox.Location = new System.Drawing.Point(242, 11);
            this.GasesN2OAKUZNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
            this.GasesN2OAKUZNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.GasesN2OAKUZNumBox.Name = "GasesN2OAKUZNumBox";
            this.GasesN2OAKUZNumBox.Size = new System.Drawing.Size(65, 20);
            this.GasesN2OAKUZNumBox.TabIndex = 1;
            // 
            // ADDbcTextBox
            // 
            this.ADDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ADDbcTextBox.Location = new System.Drawing.Point(242, 61);
            this.ADDbcTextBox.Name = "ADDbcTextBox";
            this.ADDbcTextBox.Size = new System.Drawing.Size(88, 20);
            this.ADDbcTextBox.TabIndex = 7;
            // 
            // CHSSAKUZNumBox
            // 
            this.CHSSAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CHSSAKUZNumBox.Editing = false;
            this.CHSSAKUZNumBox.Location = new System.Drawing.Point(394, 61);
            this.CHSSAKUZNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
            this.CHSSAKUZNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.CHSSAKUZNumBox.Name = "CHSSAKUZNumBox";
            this.CHSSAKUZNumBox.Size = new System.Drawing.Size(65, 20);
            this.CHSSAKUZNumBox.TabIndex = 8;
            // 
            // CVDAKUZNumBox
            // 
            this.CVDAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CVDAKUZNumBox.Editing = false;
            this.CVDAKUZNumBox.Location = new System.Drawing.Point(242, 36);
            this.CVDAKUZNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
            this.CVDAKUZNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.CVDAKUZNumBox.Name = "CVDAKUZNumBox";
            this.CVDAKUZNumBox.Size = new System.Drawing.Size(65, 20);
            this.CVDAKUZNumBox.TabIndex = 4;
            // 
            // CO2AKUZNumBox
            // 
            this.CO2AKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CO2AKUZNumBox.Editing = false;
            this.CO2AKUZNumBox.Location = new System.Drawing.Point(394, 11);
            this.CO2AKUZNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
            this.CO2AKUZNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.CO2AKUZNumBox.Name = "CO2AKUZNumBox";
            this.CO2AKUZNumBox.Size = new System.Drawing.Size(65, 20);
            this.CO2AKUZNumBox.TabIndex = 2;
            // 
            // SpO2AKUZNumBox
            // 
            this.SpO2AKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpO2AKUZNumBox.Editing = false;
            this.SpO2AKUZNumBox.Location = new System.Drawing.Point(81, 37);
            this.SpO2AKUZNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
            this.SpO2AKUZNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.SpO2AKUZNumBox.Name = "SpO2AKUZNumBox";
            this.SpO2AKUZNumBox.Size = new System.Drawing.Size(65, 20);
            this.SpO2AKUZNumBox.TabIndex = 3;
            // 
            // CHDDAKUZNumBox
            // 
            this.CHDDAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CHDDAKUZNumBox.Editing = false;
            this.CHDDAKUZNumBox.Location = new System.Drawing.Point(81, 63);
            this.CHDDAKUZNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
            this.CHDDAKUZNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.CHDDAKUZNumBox.Name = "CHDDAKUZNumBox";
            this.CHDDAKUZNumBox.Size = new System.Drawing.Size(65, 20);
            this.CHDDAKUZNumBox.TabIndex = 6;
            // 
            // PostingDateVCLibDateBox
            // 
            this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PostingDateVCLibDateBox.ForceReadOnly = true;
            this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(101, 184);
            this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
            this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(166, 20);
            this.PostingDateVCLibDateBox.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.FillFromPreviousButton);
            this.panel1.Controls.Add(this.GasesN2OAKUZNumBox);
            this.panel1.Controls.Add(this.GasesO2Label);
            this.panel1.Controls.Add(this.CHDDAKUZNumBox);
            this.panel1.Controls.Add(this.GasesO2AKUZNumBox);
            this.panel1.Controls.Add(this.CHDDLabel);
            this.panel1.Controls.Add(this.GasesN2OLabel);
            this.panel1.Controls.Add(this.SpO2AKUZNumBox);
            this.panel1.Controls.Add(this.SpO2Label);
            this.panel1.Controls.Add(this.ADLabel);
            this.panel1.Controls.Add(this.TemperatureNumBox);
            this.panel1.Controls.Add(this.CO2AKUZNumBox);
            this.panel1.Controls.Add(this.ADDbcTextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.CO2Label);
            this.panel1.Controls.Add(this.CHSSLabel);
            this.panel1.Controls.Add(this.CVDAKUZNumBox);
            this.panel1.Controls.Add(this.CHSSAKUZNumBox);
            this.panel1.Controls.Add(this.CVDLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(607, 89);
            this.panel1.TabIndex = 36;
            // 
            // FillFromPreviousButton
            // 
            this.FillFromPreviousButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.FillFromPreviousButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.FillFromPreviousButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FillFromPreviousButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.FillFromPreviousButton.Border = true;
            this.FillFromPreviousButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.FillFromPreviousButton.BorderSize = 1F;
            this.FillFromPreviousButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.FillFromPreviousButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.FillFromPreviousButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.FillFromPreviousButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.FillFromPreviousButton.FocusedBorder = false;
            this.FillFromPreviousButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FillFromPreviousButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.FillFromPreviousButton.Location = new System.Drawing.Point(468, 8);
            this.FillFromPreviousButton.Name = "FillFromPreviousButton";
            this.FillFromPreviousButton.Radius = 4;
            this.FillFromPreviousButton.Size = new System.Drawing.Size(122, 44);
            this.FillFromPreviousButton.TabIndex = 9;
            this.FillFromPreviousButton.Text = "Заполнить из \r\nпоследней записи";
            this.FillFromPreviousButton.UseVisualStyleBackColor = true;
            this.FillFromPreviousButton.Click += new System.EventHandler(this.FillFromPreviousButton_Click);
            // 
            // TemperatureNumBox
            // 
            this.TemperatureNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TemperatureNumBox.Editing = false;
            this.TemperatureNumBox.Location = new System.Drawing.Point(394, 36);
            this.TemperatureNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
            this.TemperatureNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.TemperatureNumBox.Name = "TemperatureNumBox";
            this.TemperatureNumBox.Size = new System.Drawing.Size(65, 20);
            this.TemperatureNumBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(354, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "t°:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.IntravenousDripParametersDbcListView);
            this.panel2.Controls.Add(this.IntravenousBolusParametersDbcListView);
            this.panel2.Controls.Add(this.InhalationalAnestheticParametersDbcListView);
            this.panel2.Controls.Add(this.IntravenousDripParametersLabel);
            this.panel2.Controls.Add(this.IntravenousBolusParametersLabel);
            this.panel2.Controls.Add(this.InhalationalAnestheticParametersLabel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 89);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(607, 387);
            this.panel2.TabIndex = 37;
            // 
            // IntravenousDripParametersDbcListView
            // 
            this.IntravenousDripParametersDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntravenousDripParametersDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.IntravenousDripParametersDbcListView.FullRowSelect = true;
            this.IntravenousDripParametersDbcListView.GridLines = true;
            this.IntravenousDripParametersDbcListView.HideSelection = false;
            this.IntravenousDripParametersDbcListView.Location = new System.Drawing.Point(17, 278);
            this.IntravenousDripParametersDbcListView.MultiSelect = false;
            this.IntravenousDripParametersDbcListView.Name = "IntravenousDripParametersDbcListView";
            this.IntravenousDripParametersDbcListView.SelectedObject = null;
            this.IntravenousDripParametersDbcListView.ShowItemToolTips = true;
            this.IntravenousDripParametersDbcListView.Size = new System.Drawing.Size(573, 103);
            this.IntravenousDripParametersDbcListView.StyleType = null;
            this.IntravenousDripParametersDbcListView.TabIndex = 2;
            this.IntravenousDripParametersDbcListView.UseCompatibleStateImageBehavior = false;
            this.IntravenousDripParametersDbcListView.View = System.Windows.Forms.View.Details;
            this.IntravenousDripParametersDbcListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 450;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Объем";
            this.columnHeader4.Width = 100;
            // 
            // IntravenousBolusParametersDbcListView
            // 
            this.IntravenousBolusParametersDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntravenousBolusParametersDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8});
            this.IntravenousBolusParametersDbcListView.FullRowSelect = true;
            this.IntravenousBolusParametersDbcListView.GridLines = true;
            this.IntravenousBolusParametersDbcListView.HideSelection = false;
            this.IntravenousBolusParametersDbcListView.Location = new System.Drawing.Point(17, 151);
            this.IntravenousBolusParametersDbcListView.MultiSelect = false;
            this.IntravenousBolusParametersDbcListView.Name = "IntravenousBolusParametersDbcListView";
            this.IntravenousBolusParametersDbcListView.SelectedObject = null;
            this.IntravenousBolusParametersDbcListView.ShowItemToolTips = true;
            this.IntravenousBolusParametersDbcListView.Size = new System.Drawing.Size(573, 103);
            this.IntravenousBolusParametersDbcListView.StyleType = null;
            this.IntravenousBolusParametersDbcListView.TabIndex = 1;
            this.IntravenousBolusParametersDbcListView.UseCompatibleStateImageBehavior = false;
            this.IntravenousBolusParametersDbcListView.View = System.Windows.Forms.View.Details;
            this.IntravenousBolusParametersDbcListView.ViewFilter = null;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Наименование";
            this.columnHeader7.Width = 450;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Объем";
            this.columnHeader8.Width = 100;
            // 
            // InhalationalAnestheticParametersDbcListView
            // 
            this.InhalationalAnestheticParametersDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InhalationalAnestheticParametersDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.InhalationalAnestheticParametersDbcListView.FullRowSelect = true;
            this.InhalationalAnestheticParametersDbcListView.GridLines = true;
            this.InhalationalAnestheticParametersDbcListView.HideSelection = false;
            this.InhalationalAnestheticParametersDbcListView.Location = new System.Drawing.Point(17, 25);
            this.InhalationalAnestheticParametersDbcListView.MultiSelect = false;
            this.InhalationalAnestheticParametersDbcListView.Name = "InhalationalAnestheticParametersDbcListView";
            this.InhalationalAnestheticParametersDbcListView.SelectedObject = null;
            this.InhalationalAnestheticParametersDbcListView.ShowItemToolTips = true;
            this.InhalationalAnestheticParametersDbcListView.Size = new System.Drawing.Size(573, 103);
            this.InhalationalAnestheticParametersDbcListView.StyleType = null;
            this.InhalationalAnestheticParametersDbcListView.TabIndex = 0;
            this.InhalationalAnestheticParametersDbcListView.UseCompatibleStateImageBehavior = false;
            this.InhalationalAnestheticParametersDbcListView.View = System.Windows.Forms.View.Details;
            this.InhalationalAnestheticParametersDbcListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 450;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Объем";
            this.columnHeader2.Width = 100;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.AnastesiaStageLabel);
            this.panel3.Controls.Add(this.AnastesiaStageDbcComboBoxTbl);
            this.panel3.Controls.Add(this.PostingDateLabel);
            this.panel3.Controls.Add(this.DiuresisLabel);
            this.panel3.Controls.Add(this.PostingDateVCLibDateBox);
            this.panel3.Controls.Add(this.DiuresisAKUZNumBox);
            this.panel3.Controls.Add(this.BreathingCharacteristicsLabel);
            this.panel3.Controls.Add(this.BreathingCharacteristicsDbcComboBoxTbl);
            this.panel3.Controls.Add(this.ArtificialLungVentilationParametersLabel);
            this.panel3.Controls.Add(this.ArtificialLungVentilationParametersDbcTextBox);
            this.panel3.Controls.Add(this.OperationStagesLabel);
            this.panel3.Controls.Add(this.OperationStagesDbcComboBoxTbl);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 476);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(607, 212);
            this.panel3.TabIndex = 38;  
            // 
            // AnastesiaStageLabel
            // 
            this.AnastesiaStageLabel.AutoSize = true;
            this.AnastesiaStageLabel.Location = new System.Drawing.Point(13, 12);
            this.AnastesiaStageLabel.Name = "AnastesiaStageLabel";
            this.AnastesiaStageLabel.Size = new System.Drawing.Size(198, 13);
            this.AnastesiaStageLabel.TabIndex = 34;
            this.AnastesiaStageLabel.Text = "Этап анестезиологического пособия:";
            // 
            // AnastesiaStageDbcComboBoxTbl
            // 
            this.AnastesiaStageDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AnastesiaStageDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AnastesiaStageDbcComboBoxTbl.FormattingEnabled = true;
            this.AnastesiaStageDbcComboBoxTbl.Location = new System.Drawing.Point(289, 8);
            this.AnastesiaStageDbcComboBoxTbl.Name = "AnastesiaStageDbcComboBoxTbl";
            this.AnastesiaStageDbcComboBoxTbl.Size = new System.Drawing.Size(298, 21);
            this.AnastesiaStageDbcComboBoxTbl.TabIndex = 0;
            // 
            // DiuresisLabel
            // 
            this.DiuresisLabel.AutoSize = true;
            this.DiuresisLabel.Location = new System.Drawing.Point(13, 163);
            this.DiuresisLabel.Name = "DiuresisLabel";
            this.DiuresisLabel.Size = new System.Drawing.Size(48, 13);
            this.DiuresisLabel.TabIndex = 36;
            this.DiuresisLabel.Text = "Диурез:";
            // 
            // DiuresisAKUZNumBox
            // 
            this.DiuresisAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiuresisAKUZNumBox.Editing = false;
            this.DiuresisAKUZNumBox.Location = new System.Drawing.Point(101, 159);
            this.DiuresisAKUZNumBox.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
            this.DiuresisAKUZNumBox.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.DiuresisAKUZNumBox.Name = "DiuresisAKUZNumBox";
            this.DiuresisAKUZNumBox.Size = new System.Drawing.Size(166, 20);
            this.DiuresisAKUZNumBox.TabIndex = 4;
            // 
            // BreathingCharacteristicsLabel
            // 
            this.BreathingCharacteristicsLabel.AutoSize = true;
            this.BreathingCharacteristicsLabel.Location = new System.Drawing.Point(13, 40);
            this.BreathingCharacteristicsLabel.Name = "BreathingCharacteristicsLabel";
            this.BreathingCharacteristicsLabel.Size = new System.Drawing.Size(139, 13);
            this.BreathingCharacteristicsLabel.TabIndex = 38;
            this.BreathingCharacteristicsLabel.Text = "Характеристика дыхания:";
            // 
            // BreathingCharacteristicsDbcComboBoxTbl
            // 
            this.BreathingCharacteristicsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.BreathingCharacteristicsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BreathingCharacteristicsDbcComboBoxTbl.FormattingEnabled = true;
            this.BreathingCharacteristicsDbcComboBoxTbl.Location = new System.Drawing.Point(289, 36);
            this.BreathingCharacteristicsDbcComboBoxTbl.Name = "BreathingCharacteristicsDbcComboBoxTbl";
            this.BreathingCharacteristicsDbcComboBoxTbl.Size = new System.Drawing.Size(298, 21);
            this.BreathingCharacteristicsDbcComboBoxTbl.TabIndex = 1;
            // 
            // ArtificialLungVentilationParametersLabel
            // 
            this.ArtificialLungVentilationParametersLabel.AutoSize = true;
            this.ArtificialLungVentilationParametersLabel.Location = new System.Drawing.Point(13, 91);
            this.ArtificialLungVentilationParametersLabel.Name = "ArtificialLungVentilationParametersLabel";
            this.ArtificialLungVentilationParametersLabel.Size = new System.Drawing.Size(247, 13);
            this.ArtificialLungVentilationParametersLabel.TabIndex = 40;
            this.ArtificialLungVentilationParametersLabel.Text = "Параметры искусственной вентиляции легких:";
            // 
            // ArtificialLungVentilationParametersDbcTextBox
            // 
            this.ArtificialLungVentilationParametersDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArtificialLungVentilationParametersDbcTextBox.Location = new System.Drawing.Point(15, 111);
            this.ArtificialLungVentilationParametersDbcTextBox.Multiline = true;
            this.ArtificialLungVentilationParametersDbcTextBox.Name = "ArtificialLungVentilationParametersDbcTextBox";
            this.ArtificialLungVentilationParametersDbcTextBox.Size = new System.Drawing.Size(572, 41);
            this.ArtificialLungVentilationParametersDbcTextBox.TabIndex = 3;
            // 
            // OperationStagesLabel
            // 
            this.OperationStagesLabel.AutoSize = true;
            this.OperationStagesLabel.Location = new System.Drawing.Point(13, 67);
            this.OperationStagesLabel.Name = "OperationStagesLabel";
            this.OperationStagesLabel.Size = new System.Drawing.Size(93, 13);
            this.OperationStagesLabel.TabIndex = 42;
            this.OperationStagesLabel.Text = "Этапы операции:";
            // 
            // OperationStagesDbcComboBoxTbl
            // 
            this.OperationStagesDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.OperationStagesDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OperationStagesDbcComboBoxTbl.FormattingEnabled = true;
            this.OperationStagesDbcComboBoxTbl.Location = new System.Drawing.Point(289, 63);
            this.OperationStagesDbcComboBoxTbl.Name = "OperationStagesDbcComboBoxTbl";
            this.OperationStagesDbcComboBoxTbl.Size = new System.Drawing.Size(298, 21);
            this.OperationStagesDbcComboBoxTbl.TabIndex = 2;
            // 
            // AnesthesiologicalCareParameterForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "AnesthesiologicalCareParameterForm";
            this.Size = new System.Drawing.Size(607, 688);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Edits one lab indicator record, taken from DataObjectAtPath, in a form. CustomInitControls binds
 * each field control to an attribute path and each list to a collection path, then connects it to
 * the form. RefreshData picks a validation context once, on the first refresh. The add handlers
 * build a new analyser or consumable link on a clone of the record, open it in its own form and
 * merge the clone back only when that form returns an object. The open handlers edit a clone of
 * the linked object and merge it back into the link the same way.
 */
#region using...

using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Data;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Interop;
using PriteTra.Client;
using PriteTra.Components;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;

using AKUZ.Entities;
#endregion using

namespace AKUZ.Client
{
    /// <summary> Форма лабораторного показателя </summary>
    public partial class CdaLabIndicatorBloodRenmezoForm : AKUZDataForm
    {
        /// <summary>
        /// Direct cast, so a bound object of any other type throws InvalidCastException on first
        /// access.
        /// </summary>
        private CDA_LAB_INDICATOR_BLOOD_RENMEZO CdaLabIndicatorBloodRenmezo { get { return (CDA_LAB_INDICATOR_BLOOD_RENMEZO)DataObjectAtPath; } }
        /// <summary>
        /// Lets RefreshData choose the validation context on its first run only.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary> Создает экземпляр класса CdaLabIndicatorBloodRenmezoForm </summary>
        public CdaLabIndicatorBloodRenmezoForm()
        {
            InitializeComponent();
        }

        /// <summary> Инициализация управляющих элементов </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path first and is then connected to the form, one pair
            // per attribute or collection.
            EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath(CDA_LAB_INDICATOR_BLOOD_RENMEZO.sipEhrRusTtn3rj4bcg);
            this.Connect(EhrRusTtn3rj4bcgVCLibLinkBox);

            ExecutionTimeVCLibDateBox.SetDataPath(CDA_LAB_INDICATOR_BLOOD_RENMEZO.siaExecutionTime);
            this.Connect(ExecutionTimeVCLibDateBox);

            EhrRusGrp472VCLibLinkBox.SetDataPath(CDA_LAB_INDICATOR_BLOOD_RENMEZO.sipEhrRusGrp472);
            this.Connect(EhrRusGrp472VCLibLinkBox);

            EhrRusNbpeonsbp4VCLibLinkBox.SetDataPath(CDA_LAB_INDICATOR_BLOOD_RENMEZO.sipEhrRusNbpeonsbp4);
            this.Connect(EhrRusNbpeonsbp4VCLibLinkBox);

            MaterialUnitDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_BLOOD_RENMEZO.siaMaterialUnit);
            this.Connect(MaterialUnitDbcTextBox);

            MaterialCountAKUZNumBox.SetDataPath(CDA_LAB_INDICATOR_BLOOD_RENMEZO.siaMaterialCount);
            this.Connect(MaterialCountAKUZNumBox);

            MaterialDescDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_BLOOD_RENMEZO.siaMaterialDesc);
            this.Connect(MaterialDescDbcTextBox);

            // List controls take a Path built from a collection name, while the field controls
            // above take the attribute constant directly.
            CdaExecutorAkeneosDbcListView2.SetDataPath(new Path(CDA_LAB_INDICATOR_BLOOD_RENMEZO.sicCdaExecutorAkeneos));
            this.Connect(CdaExecutorAkeneosDbcListView2);

            CdaReferenceToAnalyserAkeneosVcLibListView.SetDataPath(new Path(CDA_LAB_INDICATOR_BLOOD_RENMEZO.sicCdaReferenceToAnalyserAkeneos));
            // The single "Наименование" column shows the value at this path: from each link to its
            // analyser, then to that analyser's name.
            CdaReferenceToAnalyserAkeneosVcLibListView.Attributes = new PathsList
            (
                new Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo, CDA_ANALYSER_RENMEZO.siaName)
            );
            this.Connect(CdaReferenceToAnalyserAkeneosVcLibListView);

            ReferenceToConsumableAkeneosVcLibListView.SetDataPath(new Path(CDA_LAB_INDICATOR_BLOOD_RENMEZO.sicReferenceToConsumableAkeneos));
            // Same two-step path as the analyser list, ending at the consumable's LisName
            // attribute.
            ReferenceToConsumableAkeneosVcLibListView.Attributes = new PathsList
            (
                new Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo, CDA_CONSUMABLES_RENMEZO.siaLisName)
            );
            this.Connect(ReferenceToConsumableAkeneosVcLibListView);
        }

        /// <summary> Обновление данных на форме </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                firstRefresh = false;
                // Only the "newBorn" context swaps in NewBornValidationContext; any other context
                // keeps the inherited one, and later refreshes never re-check.
                if (Context == "newBorn")
                {
                    ValidationContext = new NewBornValidationContext();
                }
            }
            base.RefreshData();
        }

        private void CdaReferenceToAnalyserAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new link and analyser are built on a clone, so the live record is left unchanged
            // if the opened form returns null.
            CDA_LAB_INDICATOR_BLOOD_RENMEZO _cdaLabIndicatorBloodRenmezo = CdaLabIndicatorBloodRenmezo.Clone() as CDA_LAB_INDICATOR_BLOOD_RENMEZO;
            CDA_REFERENCE_TO_ANALYSER_RENMEZO _cdaReferenceToAnalyserRenmezo = _cdaLabIndicatorBloodRenmezo.CdaReferenceToAnalyserAkeneos.AddNewChild() as CDA_REFERENCE_TO_ANALYSER_RENMEZO;
            // The new analyser comes from the clone's Apartment, and the link in the clone points
            // to it before the form opens.
            CDA_ANALYSER_RENMEZO _cdaAnalyserRenmezo = _cdaLabIndicatorBloodRenmezo.Apartment.GetInstance("AKUZ.CDA_ANALYSER_RENMEZO", true) as CDA_ANALYSER_RENMEZO;
            _cdaReferenceToAnalyserRenmezo.CdaAnalyserRenmezo = _cdaAnalyserRenmezo;

            // The path tells the opened form where the analyser sits: the analyser collection,
            // then the link's analyser reference.
            _cdaAnalyserRenmezo = OpenFormProcess.Run(_cdaAnalyserRenmezo, true, null, this, new Path(CDA_LAB_INDICATOR_BLOOD_RENMEZO.sicCdaReferenceToAnalyserAkeneos, CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo)) as CDA_ANALYSER_RENMEZO;
            if (_cdaAnalyserRenmezo != null)
            {
                // Overwrite merge copies the clone, with its new link, into the live record;
                // SetDirty and the list refresh then show the change.
                CdaLabIndicatorBloodRenmezo.MergeFrom(_cdaLabIndicatorBloodRenmezo, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                CdaReferenceToAnalyserAkeneosVcLibListView.RefreshData();
            }
        }

        private void ReferenceToConsumableAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same flow as the analyser add handler, using the consumables collection and a new
            // CDA_CONSUMABLES_RENMEZO instance.
            CDA_LAB_INDICATOR_BLOOD_RENMEZO _cdaLabIndicatorBloodRenmezo = CdaLabIndicatorBloodRenmezo.Clone() as CDA_LAB_INDICATOR_BLOOD_RENMEZO;
            REFERENCE_TO_CONSUMABLE_RENMEZO _referenceToConsumableRenmezo = _cdaLabIndicatorBloodRenmezo.ReferenceToConsumableAkeneos.AddNewChild() as REFERENCE_TO_CONSUMABLE_RENMEZO;
            CDA_CONSUMABLES_RENMEZO _cdaConsumablesRenmezo = _cdaLabIndicatorBloodRenmezo.Apartment.GetInstance("AKUZ.CDA_CONSUMABLES_RENMEZO", true) as CDA_CONSUMABLES_RENMEZO;
            _referenceToConsumableRenmezo.CdaConsumablesRenmezo = _cdaConsumablesRenmezo;

            _cdaConsumablesRenmezo = OpenFormProcess.Run(_cdaConsumablesRenmezo, true, null, this, new Path(CDA_LAB_INDICATOR_BLOOD_RENMEZO.sicReferenceToConsumableAkeneos, REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo)) as CDA_CONSUMABLES_RENMEZO;
            if (_cdaConsumablesRenmezo != null)
            {
                CdaLabIndicatorBloodRenmezo.MergeFrom(_cdaLabIndicatorBloodRenmezo, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                ReferenceToConsumableAkeneosVcLibListView.RefreshData();
            }
        }

        private void CdaReferenceToAnalyserAkeneosVcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Assumes a row is selected: the cast and the member access below both need a non-null
            // SelectedObject.
            CDA_REFERENCE_TO_ANALYSER_RENMEZO _cdaReferenceToAnalyserRenmezo = (CDA_REFERENCE_TO_ANALYSER_RENMEZO)CdaReferenceToAnalyserAkeneosVcLibListView.SelectedObject;
            // The opened form edits a copy, and the link's analyser changes only through the merge
            // when the form returns an object.
            CDA_ANALYSER_RENMEZO _cdaAnalyserRenmezo = (CDA_ANALYSER_RENMEZO)_cdaReferenceToAnalyserRenmezo.CdaAnalyserRenmezo.Clone();

            _cdaAnalyserRenmezo = OpenFormProcess.Run(_cdaAnalyserRenmezo, true, null, this, new Path(CDA_LAB_INDICATOR_BLOOD_RENMEZO.sicCdaReferenceToAnalyserAkeneos, CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo)) as CDA_ANALYSER_RENMEZO;
            if (_cdaAnalyserRenmezo != null)
            {
                _cdaReferenceToAnalyserRenmezo.CdaAnalyserRenmezo.MergeFrom(_cdaAnalyserRenmezo, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                CdaReferenceToAnalyserAkeneosVcLibListView.RefreshData();
            }
            // The selected link is passed back through the event arguments whether or not the edit
            // was accepted.
            e.DataObjects.Add(_cdaReferenceToAnalyserRenmezo);
        }

        private void ReferenceToConsumableAkeneosVcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Mirrors the analyser open handler for the consumables list, with the same need for a
            // selected row.
            REFERENCE_TO_CONSUMABLE_RENMEZO _referenceToConsumableRenmezo = (REFERENCE_TO_CONSUMABLE_RENMEZO)ReferenceToConsumableAkeneosVcLibListView.SelectedObject;
            CDA_CONSUMABLES_RENMEZO _cdaConsumablesRenmezo = (CDA_CONSUMABLES_RENMEZO)_referenceToConsumableRenmezo.CdaConsumablesRenmezo.Clone();

            _cdaConsumablesRenmezo = OpenFormProcess.Run(_cdaConsumablesRenmezo, true, null, this, new Path(CDA_LAB_INDICATOR_BLOOD_RENMEZO.sicReferenceToConsumableAkeneos, REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo)) as CDA_CONSUMABLES_RENMEZO;
            if (_cdaConsumablesRenmezo != null)
            {
                // The edited copy overwrites the link's existing consumable in place, so the link
                // keeps the same object.
                _referenceToConsumableRenmezo.CdaConsumablesRenmezo.MergeFrom(_cdaConsumablesRenmezo, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                ReferenceToConsumableAkeneosVcLibListView.RefreshData();
            }
            // As in the analyser handler, the link is returned through the event arguments even
            // when the form returns null.
            e.DataObjects.Add(_referenceToConsumableRenmezo);
        }
    }
}

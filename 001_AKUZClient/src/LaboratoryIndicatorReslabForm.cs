/*
 * Binds the controls of a data form to the fields of a LABORATORY_INDICATOR_RESLAB object. The
 * constructor builds the controls through InitializeComponent, and the CustomInitControls override
 * then binds them. Each of the eight controls gets a data path through SetDataPath and is then
 * passed to Connect. The two list views also get their column paths before they are connected.
 */
using System.Windows.Forms;
using AKUZ.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// Форма "Общие сведения из лабораторного отчета о результатах выполнения
    /// лабораторного и (или) инструментального исследования, количественных результатах 
    /// лабораторных исследований и (или) результатов инструментальных исследований"
    /// </summary>
    public partial class LaboratoryIndicatorReslabForm : AKUZDataForm
    {        
        public LaboratoryIndicatorReslabForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the bound object; a non-null object of another type throws InvalidCastException.
        /// </summary>
        private LABORATORY_INDICATOR_RESLAB CdaAssistreptechPrevious
        {
            get { return (LABORATORY_INDICATOR_RESLAB)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {           
            EhrRusTtn3rj4bcgVcLibLinkBox.SetDataPath(LABORATORY_INDICATOR_RESLAB.sipEhrRusTtn3rj4bcg);
            Connect(EhrRusTtn3rj4bcgVcLibLinkBox);            

            ExecutionDateVcLibDateBox.SetDataPath(LABORATORY_INDICATOR_RESLAB.siaExecutionDateTime);
            Connect(ExecutionDateVcLibDateBox);

            // Both date boxes share siaExecutionDateTime; this one is formatted "HH:mm", so the
            // value is split into a date box and a time box.
            ExecutionTimeVcLibDateBox.SetDataPath(LABORATORY_INDICATOR_RESLAB.siaExecutionDateTime);
            Connect(ExecutionTimeVcLibDateBox);

            LaboratoryIndicatorPostLinksVcLibListView.SetDataPath(LABORATORY_INDICATOR_RESLAB.sicLaboratoryIndicatorPostLinks);
            // The order of these paths matches the column order, ФИО then Должность: the worker's
            // FIO and the display name of the post type.
            LaboratoryIndicatorPostLinksVcLibListView.Attributes =
                 new PriteTra.Expression.PathsList
                 {                
                    new PriteTra.Expression.Path(LABORATORY_INDICATOR_POST_LINK.sipPost, POST.sipWorker, WORKER.siaFIO),
                    new PriteTra.Expression.Path(LABORATORY_INDICATOR_POST_LINK.sipPost, RESOURCE.sipPostType, PriteTra.Common.BaseObject.SSDisplayName)                    
                 };
            // Points at the same post link that begins both attribute paths.
            LaboratoryIndicatorPostLinksVcLibListView.ParentPath = new PriteTra.Expression.Path(
                LABORATORY_INDICATOR_POST_LINK.sipPost
                );            
            Connect(LaboratoryIndicatorPostLinksVcLibListView);

            ResearchMaterialRootDbcTextBox.SetDataPath(LABORATORY_INDICATOR_RESLAB.siaResearchMaterialRoot);
            Connect(ResearchMaterialRootDbcTextBox);

            ResearchMaterialExtensionDbcTextBox.SetDataPath(LABORATORY_INDICATOR_RESLAB.siaResearchMaterialExtension);
            Connect(ResearchMaterialExtensionDbcTextBox);

            EhrRusNbpeonsbp4VcLibLinkBox.SetDataPath(LABORATORY_INDICATOR_RESLAB.sipEhrRusNbpeonsbp4);
            Connect(EhrRusNbpeonsbp4VcLibLinkBox);

            EhrRusGrp472VcLibLinkBox.SetDataPath(LABORATORY_INDICATOR_RESLAB.sipEhrRusGrp472);
            Connect(EhrRusGrp472VcLibLinkBox);

            EquipmentAndConsumablesVcLibListView.SetDataPath(LABORATORY_INDICATOR_RESLAB.sicEquipmentAndConsumables);            
            // A single path fills the list's only column, Наименование.
            EquipmentAndConsumablesVcLibListView.Attributes = new PriteTra.Expression.PathsList { EQUIPMENT_AND_CONSUMABLE.siaAnalyzerName };
            Connect(EquipmentAndConsumablesVcLibListView);
        }
    }
}

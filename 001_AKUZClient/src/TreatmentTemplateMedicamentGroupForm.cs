/*
 * Edits one treatment-template medicament group, held as the form's data object.
 * CustomInitControls binds the name and comment text boxes and three list views to attributes and
 * collections of that object. GetRequiredAttributes names the related objects to load along with
 * it, including those the two add handlers walk. Each add handler opens a multi-select list
 * filtered to the group's own disease template, leaving out items already linked, then adds one
 * new link child per picked item, refreshes its list view and marks the form dirty.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class TreatmentTemplateMedicamentGroupForm : AKUZDataForm
    {
        /// <summary>
        /// Объект карты
        /// </summary>
        AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP TreatmentTemplateMedicamentGroup
        {
            get
            {
                // A direct cast, so this throws if the data object at the form's path is not a
                // TREATMENT_TEMPLATE_MEDICAMENT_GROUP; it reads null if that object is null.
                return (AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public TreatmentTemplateMedicamentGroupForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path, then is passed to Connect; the two calls are kept
            // in this order for every control.
            TreatmentTemplateGroupLinkCombinationsDbcListView2.SetDataPath( new Path( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicTreatmentTemplateGroupLinkCombinations ) );
            Connect( TreatmentTemplateGroupLinkCombinationsDbcListView2 );

            TreatmentTemplateMedicamentLinkGroupsDbcListView2.SetDataPath( new Path( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicTreatmentTemplateMedicamentLinkGroups ) );
            Connect( TreatmentTemplateMedicamentLinkGroupsDbcListView2 );

            NameDbcTextBox.SetDataPath( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.siaName );
            Connect( NameDbcTextBox );

            CommentDbcTextBox.SetDataPath( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.siaComment );
            Connect( CommentDbcTextBox );

            ObjectLinkMedicalFactorssDbcListView2.SetDataPath( new Path( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicObjectLinkMedicalFactorss ) );
            Connect( ObjectLinkMedicalFactorssDbcListView2 );
        }

        /// <summary>
        /// Adds nothing to the base refresh.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes( PriteTra.RequiredAttributeContext context )
        {
            // Starts from the base set and appends the paths this form reads.
            PathsCollection pc = base.GetRequiredAttributes( context );
            pc.Add( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sipTreatmentDiseaseTemplate );
            // Loads the medicament behind each of this group's links, which the add handler reads
            // for its IDs.
            pc.Add( new Path( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicTreatmentTemplateMedicamentLinkGroups, AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP.sipTreatmentTemplateLinkMedicament ) );
            pc.Add( new Path( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicTreatmentTemplateGroupLinkCombinations, AKUZ.Entities.TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentCombination ) );
            // Walks up to the disease template, across to every medicament group in it, and down
            // to each linked medicament, which is the chain the second loop of the medicament add
            // handler iterates.
            pc.Add( new Path( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sipTreatmentDiseaseTemplate, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentGroups, AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicTreatmentTemplateMedicamentLinkGroups, AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP.sipTreatmentTemplateLinkMedicament ));
            return pc;
        }

        /// <summary>
        /// Добавление медикамента в группу
        /// </summary>
        private void TreatmentTemplateMedicamentLinkGroupsDbcListView2_OnAdd( object sender, DbcListViewCancelEventArgs e )
        {
            // The list dialog offers TREATMENT_TEMPLATE_LINK_MEDICAMENT objects, allows several
            // picks and fetches only their display name.
            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "AKUZ.TREATMENT_TEMPLATE_LINK_MEDICAMENT";
            p.MultiSelect = true;
            p.FetchAttributes = new PathsCollection( AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT.siaDispName );
            Criteria hiddenFilterLexem = new Criteria();

            // ID медикаментов, уже связанных с группами шаблона
            LexemList idSource = new LexemList();
            foreach( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP ttmlg in TreatmentTemplateMedicamentGroup.TreatmentTemplateMedicamentLinkGroups )
                idSource.Add( new ConstOperand( ttmlg.TreatmentTemplateLinkMedicament.TreatmentTemplateLinkMedicamentID.Value ) );
            // Adds the IDs from every group of the same disease template. If this group is one of
            // them, its IDs appear twice, which does not change a NotIn result.
            foreach( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP ttmg in TreatmentTemplateMedicamentGroup.TreatmentDiseaseTemplate.TreatmentTemplateMedicamentGroups )
                foreach( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP ttmlg in ttmg.TreatmentTemplateMedicamentLinkGroups )
                    idSource.Add( new ConstOperand( ttmlg.TreatmentTemplateLinkMedicament.TreatmentTemplateLinkMedicamentID.Value ) );
            // The NotIn criterion is added only when at least one ID exists. Example: this group
            // links IDs 5 and 7 and a sibling group links 9, so the list omits 5, 7 and 9. With no
            // links at all, only the template criterion below applies.
            if( idSource.Count > 0 )
                hiddenFilterLexem.Add( new Criterion( AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT.siaTreatmentTemplateLinkMedicamentID, idSource, CriterionOperator.NotIn, true ) );

            // Limits the offer to medicaments of this group's disease template.
            hiddenFilterLexem.Add( new Criterion( AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipTreatmentDiseaseTemplate, new BaseObjectOperand( TreatmentTemplateMedicamentGroup.TreatmentDiseaseTemplate ) ) );
            p.HiddenFilterLexem = hiddenFilterLexem;

            // The result may be one entity, a QueryResult of several, or null when nothing is
            // chosen; the branches below handle each case.
            object o = OpenListProcess.Run( p, true );
            if( o != null )
            {
                List<AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT> ttlmList = new List<AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT>();
                // A single pick arrives as the entity itself, and any other non-null result is
                // cast to QueryResult, so both shapes end up in one list.
                if( o is AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT )
                    ttlmList.Add( (AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT)o );
                else
                    foreach( AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT ttlm in (QueryResult)o )
                        ttlmList.Add( ttlm );

                if( ttlmList.Count > 0 )
                {
                    foreach( AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT ttlmed in ttlmList )
                    {
                        // AddNewChild creates the link inside this group's collection; its return
                        // is cast to the link type.
                        AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP newItem = (AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP)TreatmentTemplateMedicamentGroup.TreatmentTemplateMedicamentLinkGroups.AddNewChild();
                        // The picked medicament comes from the list's query. GetTheSame is asked
                        // for its counterpart in the new link's Apartment, with the display name,
                        // and that counterpart is what gets assigned.
                        newItem.TreatmentTemplateLinkMedicament = ttlmed.GetTheSame<AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT>( new PathsCollection( AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT.siaDispName ), newItem.Apartment );
                    }
                    // The list view is refreshed so it shows the new rows, and SetDirty marks the
                    // form as changed.
                    TreatmentTemplateMedicamentLinkGroupsDbcListView2.RefreshData();
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Добавление комбинаций в группу
        /// </summary>
        private void TreatmentTemplateGroupLinkCombinationsDbcListView2_OnAdd( object sender, DbcListViewCancelEventArgs e )
        {
            // Same flow as the medicament handler, but for combinations, fetching only the display
            // name.
            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "AKUZ.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION";
            p.MultiSelect = true;
            p.FetchAttributes = new PathsCollection( BaseObject.SSDisplayName );
            Criteria hiddenFilterLexem = new Criteria();

            // ID выбранных комбинаций
            LexemList idSource = new LexemList();
            // Only this group's own combinations are excluded; links held by other groups of the
            // template are not collected here.
            foreach( AKUZ.Entities.TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION ttglc in TreatmentTemplateMedicamentGroup.TreatmentTemplateGroupLinkCombinations )
                idSource.Add( new ConstOperand( ttglc.TreatmentTemplateMedicamentCombination.TreatmentTemplateMedicamentCombinationID.Value ) );
            if( idSource.Count > 0 )
                hiddenFilterLexem.Add( new Criterion( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.siaTreatmentTemplateMedicamentCombinationID, idSource, CriterionOperator.NotIn, true ) );

            // Whether or not any IDs exist, the list is restricted to combinations of the same
            // disease template.
            hiddenFilterLexem.Add( new Criterion( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sipTreatmentDiseaseTemplate, new BaseObjectOperand( TreatmentTemplateMedicamentGroup.TreatmentDiseaseTemplate ) ) );
            p.HiddenFilterLexem = hiddenFilterLexem;

            var result = OpenListProcess.Run( p, true );
            if( result != null )
            {
                List<AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION> ttmc = new List<AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION>();
                if( result is AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION )
                    ttmc.Add( (AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION)result );
                else foreach( BaseObject t in (QueryResult)result )
                    {
                        AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION ttmc2 = (AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION)t;
                        ttmc.Add( ttmc2 );
                    }


                if( ttmc.Count > 0 )
                {
                    foreach( AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION ttcomb in ttmc )
                    {
                        AKUZ.Entities.TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION groupNew = (AKUZ.Entities.TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION)TreatmentTemplateMedicamentGroup.TreatmentTemplateGroupLinkCombinations.AddNewChild();
                        // As with medicaments, the combination is taken in the new link's
                        // Apartment through GetTheSame.
                        groupNew.TreatmentTemplateMedicamentCombination = ttcomb.GetTheSame<AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION>( new PathsCollection( BaseObject.SSDisplayName ), groupNew.Apartment );
                    }
                    // Here the form is marked dirty before the list view is refreshed, the reverse
                    // of the medicament handler.
                    SetDirty();
                    TreatmentTemplateGroupLinkCombinationsDbcListView2.RefreshData();
                }
            }
        }
    }
}

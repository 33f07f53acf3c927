/*
 * Edits an EVVEVIK_DISP_PROGRAM_GROUP record. CustomInitControls binds the name, the V016 type
 * link, an entity link limited to four AKUZ entities, and three filter editors for the new,
 * deleted and updated criteria. RefreshData sets the filter editors' target entity from the linked
 * entity and decides whether they are enabled. Editing the entity link clears all three criteria
 * and calls RefreshData again. Save attaches the program given to the constructor, if there is
 * one, and copies the group name onto that program before the base save.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class EvvevikDispProgramGroupForm : AKUZDataForm
    {
        /// <summary>
        /// Holds the last value read from the sipEntities attribute; only RefreshData writes it.
        /// </summary>
        private VCLib.Entities.ENTITIES entity;

        private AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP EvvevikDispProgramGroup
        {
            get { return (AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP)base.DataObjectAtPath; }
        }

        /// <summary>
        /// Set only by the one-argument constructor; when it is null, Save keeps whatever program
        /// the group already references.
        /// </summary>
        private readonly AKUZ.Entities.EVVEVIK_DISP_PROGRAM program;

        public EvvevikDispProgramGroupForm()
        {
            this.InitializeComponent();
        }

        public EvvevikDispProgramGroupForm(AKUZ.Entities.EVVEVIK_DISP_PROGRAM rdp)
            : this()
        {
            program = rdp;
        }

        protected override void CustomInitControls()
        {
            this.NameDbcTextBox.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP.siaName);
            this.Connect(this.NameDbcTextBox);

            this.V016DispTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP.sipV016DispType);
            this.Connect(this.V016DispTypeVCLibLinkBox);

            // Формирование и установка условия отбора для  EntitiVCLibLinkBox.
            this.EntitiVCLibLinkBox.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP.sipEntities);
            // Builds the schema name followed by "." so that fullEntName gives names like
            // "AKUZ.AMBULANCE_CARD" (schema AKUZ, entity AMBULANCE_CARD), the form used in the
            // list below.
            PriteTra.Expression.MathOperator schemaPrefix = new PriteTra.Expression.MathOperator
            {
                Sign = "+",
                Operand1 = new PriteTra.Expression.Path(VCLib.Entities.ENTITIES.sipSchema, VCLib.Entities.SCHEMA.siaSchemaName),
                Operand2 = new PriteTra.Expression.ConstOperand(".")
            };
            PriteTra.Expression.MathOperator fullEntName = new PriteTra.Expression.MathOperator
            {
                Sign = "+",
                Operand1 = schemaPrefix,
                Operand2 = new PriteTra.Expression.Path(VCLib.Entities.ENTITIES.siaEntName)
            };
            // Only entities whose schema-qualified name is one of these four constants are offered
            // by the link box.
            this.EntitiVCLibLinkBox.PreferredFilter =
                new PriteTra.Expression.Criterion(fullEntName
                    , new PriteTra.Expression.LexemList { 
                        new PriteTra.Expression.ConstOperand("AKUZ.AMBULANCE_CARD"),
                        new PriteTra.Expression.ConstOperand("AKUZ.DISPANSERISATION_PRESENCE"), 
                        new PriteTra.Expression.ConstOperand("AKUZ.DISPANSERISATION_INIT"),
                        new PriteTra.Expression.ConstOperand("AKUZ.ONK_REGISTRY_CARD_TALON")}
                    , PriteTra.Expression.CriterionOperator.In);
            this.Connect(this.EntitiVCLibLinkBox);

            this.filterEditorAdd.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP.siaCriteriaNew);
            // Starting entity for each editor; RefreshData replaces it with the linked entity's
            // FullName once one is set.
            this.filterEditorAdd.EntName = "AKUZ.AMBULANCE_CARD";
            this.Connect(this.filterEditorAdd);

            this.filterEditorDel.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP.siaCriteriaDel);
            this.filterEditorDel.EntName = "AKUZ.AMBULANCE_CARD";
            this.Connect(this.filterEditorDel);

            this.filterEditorUpdate.SetDataPath(AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP.siaCriteriaUpdate);
            this.filterEditorUpdate.EntName = "AKUZ.AMBULANCE_CARD";
            this.Connect(this.filterEditorUpdate);
        }

        public override void RefreshData()
        {
            // With the administration module loaded, the editors are enabled even when no entity
            // is linked, and they then keep their previous EntName; the ?. covers a missing data
            // object.
            if (AdministrationClientModule.IsLoaded())
            {
                this.filterEditorAdd.Enabled = this.filterEditorDel.Enabled = this.filterEditorUpdate.Enabled = true;

                entity = EvvevikDispProgramGroup?.GetAttribute(AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP.sipEntities)
                    as VCLib.Entities.ENTITIES;
                if (entity != null)
                    this.filterEditorDel.EntName = this.filterEditorUpdate.EntName = 
                        this.filterEditorAdd.EntName = entity.FullName;
            }
            else
            {              
                // In this context the whole form becomes read-only; the flag is set before
                // base.RefreshData runs.
                if (Context == "DispancerDirectionEVVEVIKProgram") ForceReadOnly = true;
            
                // Outside the administration module, the editors are enabled only when both the
                // data object and its linked entity exist.
                if (EvvevikDispProgramGroup != null)
                {
                    entity = EvvevikDispProgramGroup.GetAttribute(AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP.sipEntities)
                        as VCLib.Entities.ENTITIES;
                    if (entity != null)
                    {
                        this.filterEditorAdd.Enabled =
                            this.filterEditorDel.Enabled = this.filterEditorUpdate.Enabled = true;
                        this.filterEditorDel.EntName = this.filterEditorUpdate.EntName =
                            this.filterEditorAdd.EntName = entity.FullName;
                    }
                    else
                        this.filterEditorAdd.Enabled =
                            this.filterEditorDel.Enabled = this.filterEditorUpdate.Enabled = false;
                }
                else
                    this.filterEditorAdd.Enabled =
                        this.filterEditorDel.Enabled = this.filterEditorUpdate.Enabled = false;
            }

            base.RefreshData();
        }

        /// <summary>
        /// Adds CriteriaNew and the linked program's Name to the base set of attribute paths that
        /// the form requests.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection attrs = base.GetRequiredAttributes(context);
            attrs.Add(AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP.siaCriteriaNew);
            attrs.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVVEVIK_DISP_PROGRAM_GROUP.silEvvevikDispProgram, 
                AKUZ.Entities.EVVEVIK_DISP_PROGRAM.siaName));
            return attrs;
        }

        protected override void Save()
        {
            // A group opened with a program is reassigned to that program before saving.
            if (program != null)
                EvvevikDispProgramGroup.EvvevikDispProgram = program;

            // EvvevikDispProgram must be non-null at this point; if no program was passed and none
            // is linked, this line throws.
            EvvevikDispProgramGroup.EvvevikDispProgram.Name.Value = EvvevikDispProgramGroup.Name.Value;

            base.Save();
        }

        /// <summary>
        /// Criteria built against the old entity are cleared, and RefreshData then points the
        /// editors at the newly linked entity.
        /// </summary>
        private void EntitiVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            EvvevikDispProgramGroup.CriteriaNew.Value=null;
            EvvevikDispProgramGroup.CriteriaDel.Value = null;
            EvvevikDispProgramGroup.CriteriaUpdate.Value = null;
            this.RefreshData();
        }
    }
}

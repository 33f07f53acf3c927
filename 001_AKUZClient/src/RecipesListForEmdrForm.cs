/*
 * Lists AKUZ.RECIPE_GENERAL records that match fixed filters and passes a selection of them to a
 * process. CustomInitControls builds the embedded list's parameters and filters. The button
 * handler turns each selected recipe into its medical record id, runs
 * GlobalCreateCardNoteAsyncForRecipeProcess with those ids, then reloads the list. Commands and
 * context commands are handed to the embedded list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class RecipesListForEmdrForm : AKUZDataForm
    {
        public RecipesListForEmdrForm()
        {
            InitializeComponent();
        }

        public override string Caption
        {
            get { return "Список рецептов для отправки в СЭМД"; }
        }

        protected override void CustomInitControls()
        {
            StandardListFormParameters RecipeListParams = new StandardListFormParameters();
            RecipeListParams.Caption = "Отсутствует СЭМД";
            RecipeListParams.Context = "AsyncSendingContext";
            RecipeListParams.Entity = "AKUZ.RECIPE_GENERAL";
            RecipeListParams.CloseOnSelect = true;
            RecipeListParams.MultiSelect = true;
            RecipeListParams.ShowFilterBar = true;

            // Hidden criteria are set by code. The recipe's medical record must belong to the
            // organisation in the CURRENT_LPU_MAIN parameter, reached through post, division and
            // branch, and the recipe must not be deleted.
            Criteria HiddenCriteria = new Criteria();
            HiddenCriteria.Add(new Criterion(new Path(new Step[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }), new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));
            HiddenCriteria.Add(new Criterion(new Path(RECIPE_BASE.siaDeleted), new ConstOperand(false)));


            // The two conditions on the CDA_RECIPE link are joined with Or, so a recipe passes
            // when either holds. The group is then added as one member of the hidden criteria.
            Criteria criteria = new Criteria(ConditionType.Or);
            criteria.Add(new Criterion(new Path(RECIPE_BASE.silCdaRecipe, CDA_RECIPE.siaErrors), new ConstOperand(null), true));
            criteria.Add(new Criterion(new Path(RECIPE_BASE.silCdaRecipe), new BaseObjectOperand("AKUZ.CDA_RECIPE")));
            HiddenCriteria.Add(criteria);
            RecipeListParams.HiddenFilterLexem = HiddenCriteria;

            // Preferred criteria start the list at recipes dated in the current year by
            // LocalConfiguration's clock and written by the post in CURRENT_POST.
            Criteria PreferedCriteria = new Criteria();
            PreferedCriteria.Add(new Criterion(new Path(new DatePart(DatePartEnum.Year, new Path(RECIPE_BASE.siaRecipeDate))), new ConstOperand(LocalConfiguration.GetDateTime().Year)));
            PreferedCriteria.Add(new Criterion(new Path(new Step[] { MEDICAL_RECORD.sipPost, RESOURCE.siaResourceID }), new ParamHolderParam(new StepString("CURRENT_POST"))));
            RecipeListParams.PreferedFilterLexem = PreferedCriteria;


            RecipesStandardListForm.Filterable = true;
            RecipesStandardListForm.StatusPanelVisible = true;
            //Инициализируем список
            RecipesStandardListForm.Initialize(RecipeListParams, true);
        }

        public override void RefreshData()
        {
            base.RefreshData();
        }

        private void CreateSendEmdrButton_Click(object sender, EventArgs e)
        {
            // The size limit is checked first: 100 selected recipes go through, while 101 are
            // refused with a message.
            if (RecipesStandardListForm.SelectedItemsCount > 100)
            {
                MessageBox.Show("Разрешено создавать не более 100 документов за раз!", "Создание и отправка СЭМД", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (RecipesStandardListForm.SelectedItemsCount > 0)
            {
                // A user without a current post is stopped before any process runs. With nothing
                // selected, the click does nothing.
                if (LocalConfiguration.CurrentPost == null)
                {
                    MessageBox.Show("Отсутствует должность пользователя!", "Создание и отправка СЭМД", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                LexemList lexems = new LexemList();
               
                // The process receives medical record ids, not recipe objects, in its ListObj
                // parameter.
                foreach (RECIPE_GENERAL rg in RecipesStandardListForm.GetSelectedObjects(true))
                {
                    lexems.Add(new ConstOperand(rg.MedicalRecordID.Value));
                }
                Process p = new Process("GlobalCreateCardNoteAsyncForRecipeProcess");
                p.SetParameterValue("ListObj", lexems);
                p.Run();
                RecipesStandardListForm.RefreshList(false, true);
            }
        }

        public override object ExecCommand(PriteTra.Common.Command command)
        {
            return RecipesStandardListForm.ExecCommand(command);
        }

        public override CommandCollection ContextCommands
        {
            // Returns null until the embedded list has been initialized with parameters.
            get { return RecipesStandardListForm.ListParams != null ? RecipesStandardListForm.ContextCommands : null; }
        }
    }
}

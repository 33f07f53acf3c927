namespace AKUZ.Client {
    
    
    public partial class ValidRecipesForm : PriteTra.UI.BaseForm {
        private object CAPTION;
        
        private object thisFormObject;
        
        public ValidRecipesForm(AKUZ.Entities.AMBULANCE_CARD ambcard) : 
                base() {
            this.InitializeComponent();
            this.CAPTION = ambcard.Patient;
            this.thisFormObject = ambcard;
            PriteTra.Common.UI.StandardListFormParameters valid_recipes = new PriteTra.Common.UI.StandardListFormParameters();
            valid_recipes.Context = "all_valid_recipes";
            valid_recipes.StyleType = "COLOR_TYPE";
            valid_recipes.Entity = "AKUZ.RECIPE";
            valid_recipes.MultiSelect = false;
            valid_recipes.ShowFilterBar = false;
            PriteTra.Expression.Criteria criteria_w = this.CreateCriteria();
            if ((this.RejectedRecipesDbcCheckBox.Checked == false)) {
                criteria_w.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain), new PriteTra.Expression.BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            }
            valid_recipes.HiddenFilterLexem = criteria_w;
            this.ValidRecipesStandardListForm.Filterable = true;
            this.ValidRecipesStandardListForm.Initialize(valid_recipes, true);
        }
        
        public override System.String Caption {
            get {
                return System.String.Format("{0}", this.CAPTION);
            }
        }
        
        private PriteTra.Expression.Criteria CreateCriteria() {
            PriteTra.Expression.Criteria criteria_w = new PriteTra.Expression.Criteria();
            criteria_w.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient), new PriteTra.Expression.BaseObjectOperand(((AKUZ.Entities.AMBULANCE_CARD)(this.thisFormObject)).Patient)));
            criteria_w.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.siaDeleted), new PriteTra.Expression.ConstOperand(false)));
            criteria_w.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.sichStatus), new PriteTra.Expression.ChoiceOperand(3, "AKUZ.RECIPE", "Status"), true));
            PriteTra.Expression.Criteria benefits_w = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
            benefits_w.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE.sipBenefits, AKUZ.Entities.BENEFITS.siaPrivate), new PriteTra.Expression.ConstOperand(false)));
            PriteTra.Expression.Criteria not_private_crit_w = new PriteTra.Expression.Criteria();
            not_private_crit_w.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain), new PriteTra.Expression.BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            not_private_crit_w.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE.sipBenefits, AKUZ.Entities.BENEFITS.siaPrivate), new PriteTra.Expression.ConstOperand(true)));
            benefits_w.Add(not_private_crit_w);
            criteria_w.Add(benefits_w);
            PriteTra.Expression.Criteria validity_crit_w = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
            validity_crit_w.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.siaIntakeEndDate), new PriteTra.Expression.ParamHolderParam(new PriteTra.Expression.StepString("CURRENT_DATE")), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
            PriteTra.Expression.Case validityCaseExpr_w = new PriteTra.Expression.Case().If(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.sichPeriod), new PriteTra.Expression.ChoiceOperand(0, "AKUZ.RECIPE", "Period")), new PriteTra.Expression.ConstOperand(30)).If(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.sichPeriod), new PriteTra.Expression.ChoiceOperand(1, "AKUZ.RECIPE", "Period")), new PriteTra.Expression.ConstOperand(14)).If(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.sichPeriod), new PriteTra.Expression.ChoiceOperand(2, "AKUZ.RECIPE", "Period")), new PriteTra.Expression.ConstOperand(90)).If(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.sichPeriod), new PriteTra.Expression.ChoiceOperand(3, "AKUZ.RECIPE", "Period")), new PriteTra.Expression.ConstOperand(5)).If(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.sichPeriod), new PriteTra.Expression.ChoiceOperand(4, "AKUZ.RECIPE", "Period")), new PriteTra.Expression.ConstOperand(10)).If(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.sichPeriod), new PriteTra.Expression.ChoiceOperand(5, "AKUZ.RECIPE", "Period")), new PriteTra.Expression.ConstOperand(15)).If(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.sichPeriod), new PriteTra.Expression.ChoiceOperand(6, "AKUZ.RECIPE", "Period")), new PriteTra.Expression.ConstOperand(60)).Else(new PriteTra.Expression.ConstOperand(365));
            validity_crit_w.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.DateAdd(VCLib.SDProcessing.DatePartEnum.Day, validityCaseExpr_w, new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.siaRecipeDate)), new PriteTra.Expression.ParamHolderParam(new PriteTra.Expression.StepString("CURRENT_DATE")), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
            criteria_w.Add(validity_crit_w);
            return criteria_w;
        }
        
        private void RejectedRecipesDbcCheckBox_CheckedChanged(object sender, System.EventArgs e) {
            PriteTra.Expression.Criteria criteria_w = this.CreateCriteria();
            if ((this.RejectedRecipesDbcCheckBox.Checked == false)) {
                criteria_w.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain), new PriteTra.Expression.BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            }
            this.ValidRecipesStandardListForm.SetHiddenFilter(criteria_w);
            this.ValidRecipesStandardListForm.RefreshList(true, true);
            this.Refresh();
        }
    }
}

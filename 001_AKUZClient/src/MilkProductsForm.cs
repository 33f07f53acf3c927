/*
 * Binds a MILK_PRODUCTS record to the editor's controls: numeric, text and checkbox fields, an
 * entity link, a list of linked LPU_MAIN rows and a criteria filter editor. CustomInitControls
 * sets each control's data path and connects it. GetRequiredAttributes requests the criteria and
 * the linked entity's EntName, which RefreshData and EntitiesLinkBox_OnEdited read to set up the
 * filter editor for that entity. Adding LPUs opens a multi-select list and appends one child link
 * per chosen row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Linq.Expressions;
using VCLib.Extensions.BaseObject;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class MilkProductsForm : AKUZDataForm
	{
		/// <summary>
		/// Casts DataObjectAtPath, so the form assumes the bound object is a MILK_PRODUCTS.
		/// </summary>
		private MILK_PRODUCTS MilkProducts { get { return (MILK_PRODUCTS)DataObjectAtPath; } }

        /// <summary>
        /// Stays true until the first RefreshData that finds non-null Criteria, so the filter
        /// editor is initialized from the record only on that pass.
        /// </summary>
        private bool internalRefresh = true;

		public MilkProductsForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			DoseAKUZNumBox.SetDataPath(MILK_PRODUCTS.siaDose);
			Connect(DoseAKUZNumBox);

			NormaIssueAKUZNumBox.SetDataPath(MILK_PRODUCTS.siaNormaIssue);
			Connect(NormaIssueAKUZNumBox);

			NameDbcTextBox.SetDataPath(MILK_PRODUCTS.siaName);
			Connect(NameDbcTextBox);

			DryMixCheckBox.SetDataPath(MILK_PRODUCTS.siaDryMix);
			Connect(DryMixCheckBox);

            priceBox.SetDataPath(MILK_PRODUCTS.siaPrice);
            Connect(priceBox);

            EntitiesLinkBox.SetDataPath(MILK_PRODUCTS.sipEntities);
            EntitiesLinkBox.FetchAttributes = new PathsCollection(VCLib.Entities.ENTITIES.siaEntName);
            // The NotIn criterion keeps these three entities, matched by short name, out of the
            // link box's choices.
            EntitiesLinkBox.HiddenFilter = new Criterion(
                new Path(VCLib.Entities.ENTITIES.siaEntName),
                new LexemList
                {
                        new ConstOperand(BaseObject.GetObjectDescription("AKUZ.MILK_RECIPE").ShortName), 
                        new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DIRECTION_TO_MILK_RECIPE_COUPON").ShortName),
                        new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DIRECTION_TO_DRY_MILK_PRODUCT").ShortName)
                }, 
                CriterionOperator.NotIn);
            Connect(EntitiesLinkBox);

            LPUsListView.SetDataPath(MILK_PRODUCTS.sicMilkProductsLinkLpus);
            // The list shows one column, the name of the LPU_MAIN reached through each link row.
            LPUsListView.Attributes = new PathsList
                {
                    new Path(MILK_PRODUCTS_LINK_LPU.sipLpuMain, LPU_MAIN.siaName)
                };
            Connect(LPUsListView);

            CriteriaFilterEditor.SetDataPath(MILK_PRODUCTS.siaCriteria);
            Connect(CriteriaFilterEditor);
		}

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds to the base set the attributes that RefreshData and the link-box handler read.
            var pc = base.GetRequiredAttributes(context);

            pc.Add(MILK_PRODUCTS.siaCriteria);
            pc.Add(new Path(MILK_PRODUCTS.sipEntities, VCLib.Entities.ENTITIES.siaEntName));

            return pc;
        }

		public override void RefreshData()
		{
            // With null Criteria the flag stays true, so a later refresh that finds criteria can
            // still initialize the editor.
            if (!MilkProducts.Criteria.IsNull)
            {
                try
                {
                    if (internalRefresh && MilkProducts.Entities != null)
                    {
                        CriteriaFilterEditor.EntName = MilkProducts.Entities.EntName.Value;
                        CriteriaFilterEditor.Initialize(MilkProducts.Entities.EntName.Value); 
                    }
                }
                finally
                {
                    // Cleared in finally, so even a failing Initialize, or a null Entities, ends
                    // the one-time setup.
                    internalRefresh = false;
                }
            }

            base.RefreshData();
		}

        private void LPUsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            var p = new StandardListFormParameters();
            p.Entity = "AKUZ.LPU_MAIN";
            p.FetchAttributes = new PathsCollection { new Path(LPU_MAIN.siaName) };
            p.MultiSelect = true;

            // The result may be a single LPU_MAIN or a QueryResult; both cases are gathered into
            // one list below.
            var q = OpenListProcess.Run(p,true);

            if (q != null)
            {
                var li = new List<LPU_MAIN>();

                var single = q as LPU_MAIN;
                if (single != null)
                    li.Add(single);
                else foreach (LPU_MAIN k in (QueryResult)q)
                    li.Add(k);

                foreach (var k in li)
                {
                    MILK_PRODUCTS_LINK_LPU findmpl = (MILK_PRODUCTS_LINK_LPU)MilkProducts.MilkProductsLinkLpus.AddNewChild();
                    findmpl.MilkProducts = MilkProducts;
                    // The chosen row is matched again with its name attribute within the new
                    // link's Apartment.
                    findmpl.LpuMain = k.GetTheSame<LPU_MAIN>(new PathsCollection(LPU_MAIN.siaName), findmpl.Apartment);
                }

                // The list is refreshed and the form marked dirty only when at least one link was
                // added.
                if (li.Count > 0)
                {
                    LPUsListView.RefreshData();
                    SetDirty();
                }
            }
        }

        private void EntitiesLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (MilkProducts.Entities != null)
            {
                // Picking another entity clears the criteria, then reinitializes and refreshes the
                // editor for the new entity's name.
                MilkProducts.Criteria.IsNull = true;
                CriteriaFilterEditor.EntName = MilkProducts.Entities.EntName.Value;
                CriteriaFilterEditor.Initialize(MilkProducts.Entities.EntName.Value);
                
                CriteriaFilterEditor.RefreshData();
            }
        }
    }
}

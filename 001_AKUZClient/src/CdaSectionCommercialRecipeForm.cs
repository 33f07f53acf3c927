/*
 * A panel showing the commercial recipes of a CDA_SECTION_COMMERCIAL_RECIPE in a list view, where
 * each is added or opened in a separate form. Both handlers edit a clone and copy it back into the
 * bound object only when the opened form returns a recipe, so a cancelled edit leaves the original
 * data alone. A successful edit marks the form dirty and redraws the list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.Processes.Data;
using PriteTra.UI.Common;

using AKUZ.Entities;
using AKUZ.IntegrationCommon;

using VCLib.Data.Queries;

namespace AKUZ.Client
{
    public class CdaSectionCommercialRecipeForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.DbcListView2 CdaSectionRecipesDbcListView2;
        private System.Windows.Forms.Label CdaSectionRecipesLabel;

        /// <summary>
        /// The section object this form is bound to, cast from the base form's DataObjectAtPath; an
        /// object of another type throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_COMMERCIAL_RECIPE CdaSectionCommercialRecipe
        {
            get { return (AKUZ.Entities.CDA_SECTION_COMMERCIAL_RECIPE)this.DataObjectAtPath; }
        }

        #region Initialization

        public CdaSectionCommercialRecipeForm()
        {
            InitializeComponent();
        }

         protected override void CustomInitControls()
        {
            // The list shows the section's sicCdaCommercialRecipes collection, and Connect hooks
            // it into the form's data binding.
            this.CdaSectionRecipesDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SECTION_COMMERCIAL_RECIPE.sicCdaCommercialRecipes));
            this.Connect(this.CdaSectionRecipesDbcListView2);
        }
        #endregion Initialization

        #region Events

        private void CdaSectionRecipesDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            // The whole section is cloned so the new child is added to the copy's collection, not
            // to the live one.
            AKUZ.Entities.CDA_SECTION_COMMERCIAL_RECIPE cdaSectionCommercialRecipeClone = this.CdaSectionCommercialRecipe.Clone() as AKUZ.Entities.CDA_SECTION_COMMERCIAL_RECIPE;
            // The new recipe is opened in the form keyed "needCommercialForm"; only a
            // CDA_COMMERCIAL_RECIPE result counts as confirmation, and any other result drops the
            // clone with its new child.
            if (OpenFormProcess.Run(cdaSectionCommercialRecipeClone.CdaCommercialRecipes.AddNewChild() as AKUZ.Entities.CDA_COMMERCIAL_RECIPE, true, "needCommercialForm", this, null) is AKUZ.Entities.CDA_COMMERCIAL_RECIPE)
            {
                // Overwrite merging copies the clone, now holding the added recipe, back into the
                // bound section.
                this.CdaSectionCommercialRecipe.MergeFrom(cdaSectionCommercialRecipeClone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void CdaSectionRecipesDbcListView2_OnOpen(object sender, PriteTra.UI.DbcListViewEventArgs e)
        {
            AKUZ.Entities.CDA_COMMERCIAL_RECIPE cdaRecipe = this.CdaSectionRecipesDbcListView2.SelectedObject as AKUZ.Entities.CDA_COMMERCIAL_RECIPE;
            // Edits go to a copy of the selected recipe, so closing the form without a result
            // keeps the listed recipe as it was.
            AKUZ.Entities.CDA_COMMERCIAL_RECIPE cdaRecipeClone = cdaRecipe.Clone() as AKUZ.Entities.CDA_COMMERCIAL_RECIPE;

            cdaRecipeClone = OpenFormProcess.Run(cdaRecipeClone, true, "needCommercialForm", this, null) as AKUZ.Entities.CDA_COMMERCIAL_RECIPE;

            // A null result means the opened form returned no recipe, so nothing is merged.
            if (cdaRecipeClone != null)
            {
                cdaRecipe.MergeFrom(cdaRecipeClone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        #endregion Events

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaSectionRecipesLabel = new System.Windows.Forms.Label();
            this.CdaSectionRecipesDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSectionRecipesLabel
            // 
            this.CdaSectionRecipesLabel.AutoSize = true;
            this.CdaSectionRecipesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionRecipesLabel.Location = new System.Drawing.Point(133, 12);
            this.CdaSectionRecipesLabel.Name = "CdaSectionRecipesLabel";
            this.CdaSectionRecipesLabel.Size = new System.Drawing.Size(216, 13);
            this.CdaSectionRecipesLabel.TabIndex = 4;
            this.CdaSectionRecipesLabel.Text = "Назначения медикамента/спец. питания";
            // 
            // CdaSectionRecipesDbcListView2
            // 
            this.CdaSectionRecipesDbcListView2.CanOpenObjects = true;
            this.CdaSectionRecipesDbcListView2.ForceReadOnly = false;
            this.CdaSectionRecipesDbcListView2.FullRowSelect = true;
            this.CdaSectionRecipesDbcListView2.GridLines = true;
            this.CdaSectionRecipesDbcListView2.HideSelection = false;
            this.CdaSectionRecipesDbcListView2.Location = new System.Drawing.Point(6, 33);
            this.CdaSectionRecipesDbcListView2.Name = "CdaSectionRecipesDbcListView2";
            this.CdaSectionRecipesDbcListView2.SelectedObject = null;
            this.CdaSectionRecipesDbcListView2.ShowItemToolTips = true;
            this.CdaSectionRecipesDbcListView2.Size = new System.Drawing.Size(481, 174);
            this.CdaSectionRecipesDbcListView2.StyleType = null;
            this.CdaSectionRecipesDbcListView2.TabIndex = 5;
            this.CdaSectionRecipesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSectionRecipesDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSectionRecipesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSectionRecipesDbcListView2_OnAdd);
            this.CdaSectionRecipesDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.CdaSectionRecipesDbcListView2_OnOpen);
            // 
            // CdaSectionCommercialRecipeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSectionRecipesLabel);
            this.Controls.Add(this.CdaSectionRecipesDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 210);
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionCommercialRecipeForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}

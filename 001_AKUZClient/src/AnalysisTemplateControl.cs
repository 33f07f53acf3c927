/*
 * Shows an analysis template as a tree inside a data-bound form, with a link that reloads it.
 * CustomInitControls binds the inner tree to ConnectionPath. InitControls picks text mode when
 * that attribute is not a reference, and GetRequiredAttributes asks for both paths. RefreshData
 * and the link handler both load the template named at TemplatePath into the tree and record its
 * ID in templateId, which decides later reloads. Edits made in the tree are raised again as this
 * control's OnEdited.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Diagnostics.Configuration;
using IDataControl = PriteTra.UI.Common.IDataControl;

namespace AKUZ.Client
{
    public partial class AnalysisTemplateControl : BaseDataForm
    {
        
        #region –£–∑–ª–æ–≤—ã–µ –∞—Ç—Ä–∏–±—É—Ç—ã
        /// <summary>
        /// Path, relative to DataPath, of the attribute the tree is bound to and whose edits
        /// trigger a template reload.
        /// </summary>
        public PriteTra.Expression.Path ConnectionPath;

        /// <summary>
        /// Path, relative to DataPath, of the ANALYSIS_TEMPLATE whose ID is passed to the tree's
        /// LoadTemplate.
        /// </summary>
        public PriteTra.Expression.Path TemplatePath;
        #endregion 
        
        #region –í–∏–¥–∏–º—ã–µ –∞—Ç—Ä–∏–±—É—Ç—ã
        /// <summary>
        /// Hidden from the property grid and never serialized by the designer, since the nodes come
        /// from loaded data.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.TreeNodeCollection Nodes
        {
            get { return analysisTemplateTreeControl.Nodes; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SaveFullTemplate
        {
            get { return analysisTemplateTreeControl.SaveFullTemplate; }
            set { analysisTemplateTreeControl.SaveFullTemplate = value; }
        }
        #endregion

        #region –ü–æ–ª—è
        /// <summary>
        /// ID of the template last loaded; null until the first load, and while null a changed
        /// template alone does not cause a reload.
        /// </summary>
        private System.Guid? templateId;
        #endregion 
        
        #region –°–æ–±—ã—Ç–∏—è
        /// <summary>
        /// Raised with the tree's own sender and arguments whenever the tree reports an edit.
        /// </summary>
        public event EventHandler OnEdited;
        private void analysisTemplateTreeControl_OnEdited(object sender, EventArgs e)
        {
            this.FireOnEdited(sender, e);
        }
        #endregion 
        
        #region –ö–æ–Ω—Å—Ç—Ä—É–∫—Ç–æ—Ä
        public AnalysisTemplateControl()
        {
            InitializeComponent();
        }
        #endregion 
        
        #region –ü—Ä–æ—Ç–µ–∫—Ç–µ–¥ –º–µ—Ç–æ–¥—ã
        protected override void CustomInitControls()
        {
            // The designer creates the tree read-only; it takes this control's read-only state
            // here, before it is bound to ConnectionPath and connected.
            this.analysisTemplateTreeControl.ForceReadOnly = this.ForceReadOnly;
            // Without ConnectionPath the tree is never bound or connected to this form.
            if (this.ConnectionPath != null)
            {
                this.analysisTemplateTreeControl.SetDataPath(this.ConnectionPath);
                this.Connect(this.analysisTemplateTreeControl);
            }
        }

        public override void InitControls(PriteTra.Description.IObjectDescription od)
        {
            if (this.ConnectionPath != null)
            {
                PriteTra.Description.IAttributeDescription adesc = od.GetAttributeDescription(this.ConnectionPath, true);
                if (adesc != null)
                {
                    // A reference attribute turns text mode off, and RefreshData then never loads
                    // templates.
                    this.analysisTemplateTreeControl.TextMode = !adesc.IsReference;
                }
            }
            base.InitControls(od);
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var rpc = base.GetRequiredAttributes(context);
            // Both paths are added under this control's DataPath, so they are fetched relative to
            // the bound object.
            var c = rpc.GetCollection(DataPath);
            if (this.TemplatePath != null)
            {
                c.Add(this.TemplatePath);
            }

            if (this.ConnectionPath != null)
            {
                c.Add(this.ConnectionPath);
            }
            return rpc;
        }

        public override void RefreshData()
        {
            if (DataObjectAtPath != null && this.analysisTemplateTreeControl.TextMode)
            {
                var t = this.DataObjectAtPath.GetAttribute(this.TemplatePath) as ANALYSIS_TEMPLATE;
                if (t != null && this.ConnectionPath != null)
                {
                    var o = this.DataObjectAtPath.GetAttribute(this.ConnectionPath);
                    // Reloads when the connection value is empty, when its field was edited, or
                    // when the template ID differs from the last loaded one; for example, with
                    // templateId 5 and template 7 the tree is reloaded and templateId becomes 7.
                    if (o == null || this.SelectionPathEdited() || templateId.HasValue && !templateId.Value.Equals(t.AnalysisTemplateID.Value))
                    {
                        this.templateId = t.AnalysisTemplateID.Value;
                        this.analysisTemplateTreeControl.LoadTemplate(t.AnalysisTemplateID.Value);
                    }
                }
            }
            // Applied on every refresh, so a read-only change after initialization reaches the
            // tree.
            this.analysisTemplateTreeControl.ForceReadOnly = ForceReadOnly;
            base.RefreshData();
            // The link and the tree both follow this control's read-only state.
            EditLinkLabel.Enabled = !ForceReadOnly;
        }
        #endregion 
        
        #region –í—Å–ø–æ–º–æ–≥–∞—Ç–µ–ª—å–Ω—ã–µ –º–µ—Ç–æ–¥—ã

        /// <summary>
        /// Reports whether the field ConnectionPath ends at was edited; it assumes ConnectionPath
        /// is not null, as RefreshData checks before calling.
        /// </summary>
        private bool SelectionPathEdited()
        {
            if (!this.analysisTemplateTreeControl.TextMode)
            {
                return false;
            }

            // A single step names a field directly on DataObjectAtPath, by name or by index.
            if (this.ConnectionPath.Count == 1)
            {
                var ss = this.ConnectionPath[0] as PriteTra.Expression.StepString;
                if (ss != null)
                {
                    return DataObjectAtPath.Fields[ss].WasEdited;
                }
                var si = this.ConnectionPath[0] as PriteTra.Expression.StepInt;
                if (si != null)
                {
                    return DataObjectAtPath.Fields[si].WasEdited;
                }
            }

            // For a path such as a.b.c, the copy is cut to a.b to reach the owning object, and the
            // last step c selects its field; if that object is missing or the step is neither
            // kind, the result is false.
            if (this.ConnectionPath.Count > 1)
            {
                var p = new PriteTra.Expression.Path(this.ConnectionPath);
                p.RemoveAt(this.ConnectionPath.Count - 1);
                var o = this.DataObjectAtPath.GetAttribute(p) as PriteTra.Common.BaseObject;
                if (o != null)
                {
                    var ss = this.ConnectionPath[this.ConnectionPath.Count - 1] as PriteTra.Expression.StepString;
                    if (ss != null)
                    {
                        return o.Fields[ss].WasEdited;
                    }
                    var si = this.ConnectionPath[this.ConnectionPath.Count - 1] as PriteTra.Expression.StepInt;
                    if (si != null)
                    {
                        return o.Fields[si].WasEdited;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void FireOnEdited(object sender, EventArgs e)
        {
            if (this.OnEdited != null)
            {
                this.OnEdited(sender, e);
            }
        }
        #endregion 
        
        #region –û–±—Ä–∞–±–æ—Ç—á–∏–∫–∏
        /// <summary>
        /// Unlike RefreshData, this loads regardless of text mode or ConnectionPath.
        /// </summary>
        private void EditLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.DataObjectAtPath != null && this.TemplatePath != null)
            {
                var t = this.DataObjectAtPath.GetAttribute(this.TemplatePath) as ANALYSIS_TEMPLATE;
                // The ID is recorded and the tree refreshed only if LoadTemplate reports success.
                if (t != null && this.analysisTemplateTreeControl.LoadTemplate(t.AnalysisTemplateID.Value))
                {
                    this.templateId = t.AnalysisTemplateID.Value;
                    this.analysisTemplateTreeControl.RefreshData();
                }
            }
        }
        #endregion
    }
}

/*
 * Two WinForms data forms that read their bound CDA object through the base class's
 * DataObjectAtPath. The first form handles four optional child results on a
 * CDA_SECTION_ONC_CONS_PROC. Each result has a main button that creates or edits the child in a
 * separate form opened with OpenFormProcess.Run, and a delete button that sets the child to null.
 * Edits are made on a clone and merged into the live object only when the opened form returns a
 * non-null object of the expected type. After any change, SetDirty is called and RefreshData
 * re-syncs button captions, icons and delete-button state. The second form binds one multiline
 * text box to the recommendation field of CDA_SECTION_ONC_CONS_RECEXAM.
 */
using System;
using System.Windows.Forms;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Client;
using AKUZ.Common;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.Client.Properties;
using Resources = AKUZ.Client.Properties.Resources;

namespace AKUZ.Client
{
    /// <summary>
    /// Результаты проведения диагностических исследований
    /// </summary>
    public class CdaSectionOncConsProcForm : AKUZDataForm
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Each group box holds one pair of buttons: a wide main button on the left and a small
        /// delete button on the right. RefreshData keeps each pair in step with whether its child
        /// object exists.
        /// </summary>
        private GlassButton DeleteResinstrButton;
        private GlassButton ResinstrButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private GlassButton DeleteResconsButton;
        private GlassButton ResconsButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private GlassButton DeleteGistresultButton;
        private GlassButton GistresultButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private GlassButton DeleteReslabButton;
        private GlassButton ReslabButton;

        #endregion Controls

        #region Private Properties

        /// <summary>
        /// Результаты проведения диагностических исследований
        /// </summary>
        private CDA_SECTION_ONC_CONS_PROC CdaSectionOncConsProc
        {
            // Casts DataObjectAtPath again on every access, so handlers always reach the object
            // currently bound to the form. A bound object of another type throws
            // InvalidCastException here.
            get { return (CDA_SECTION_ONC_CONS_PROC)DataObjectAtPath; }
        }

        #endregion Private Properties

        #region Constructors

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public CdaSectionOncConsProcForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Each of the four child properties is handled the same way. A non-null child sets its
        /// main button to "Открыть результаты" with the ok icon and enables its delete button. A
        /// null child sets "Заполнить результаты" with the on_16 icon and disables the delete
        /// button. For example, with only Reslab filled, only DeleteReslabButton ends up enabled.
        /// </summary>
        public override void RefreshData()
        {
            if (CdaSectionOncConsProc.CdaSectionOncConsRescons != null)
            {
                ResconsButton.Text = "Открыть результаты";
                ResconsButton.Image = Resources.ok;
                DeleteResconsButton.Enabled = true;

            }
            else
            {
                ResconsButton.Text = "Заполнить результаты";
                ResconsButton.Image = Resources.on_16;
                DeleteResconsButton.Enabled = false;
            }

            if (CdaSectionOncConsProc.CdaSectionOncConsResinstr != null)
            { 
                ResinstrButton.Text = "Открыть результаты";
                ResinstrButton.Image = Resources.ok;
                DeleteResinstrButton.Enabled = true;
            }
            else
            {
                ResinstrButton.Text = "Заполнить результаты";
                ResinstrButton.Image = Resources.on_16;
                DeleteResinstrButton.Enabled = false;
            }

            if (CdaSectionOncConsProc.CdaSectionOncConsReslab != null)
            {
                ReslabButton.Text = "Открыть результаты";
                ReslabButton.Image = Resources.ok;
                DeleteReslabButton.Enabled = true;
            }
            else
            {
                ReslabButton.Text = "Заполнить результаты";
                ReslabButton.Image = Resources.on_16;
                DeleteReslabButton.Enabled = false;
            }

            if (CdaSectionOncConsProc.CdaSectionOncConsGistresult != null)
            {
                GistresultButton.Text = "Открыть результаты";
                GistresultButton.Image = Resources.ok;
                DeleteGistresultButton.Enabled = true;
            }
            else
            {
                GistresultButton.Text = "Заполнить результаты";
                GistresultButton.Image = Resources.on_16;
                DeleteGistresultButton.Enabled = false;
            }

            // The base refresh runs after the button states are set, once this form's own controls
            // match the data.
            base.RefreshData();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// If no consultation result exists, one is created and attached to a clone of the whole
        /// parent. If one exists, only that child is cloned. In both cases the live object changes
        /// only after the opened form returns a non-null result, so a null result from Run leaves
        /// the data untouched and the form clean.
        /// </summary>
        private void ResconsButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionOncConsProc.CdaSectionOncConsRescons == null)
            {
                // The clone keeps the new child off the live parent until the opened form returns
                // a result.
                CDA_SECTION_ONC_CONS_PROC clone = (CDA_SECTION_ONC_CONS_PROC)CdaSectionOncConsProc.Clone();
                // The new child is obtained from the clone's Apartment by the type-name string,
                // and the cast requires that name to produce this exact type.
                CDA_SECTION_ONC_CONS_RESCONS cdaSectionOncConsRescons = (CDA_SECTION_ONC_CONS_RESCONS)clone.Apartment.GetInstance("AKUZ.CDA_SECTION_ONC_CONS_RESCONS", true);
                // The child is attached before the form opens, so edits made in the form are
                // reachable from the clone and carried over when the clone is merged.
                clone.CdaSectionOncConsRescons = cdaSectionOncConsRescons;
                // The "as" cast turns a null result, or a result of any other type, into null,
                // which the next check treats as cancel.
                cdaSectionOncConsRescons = OpenFormProcess.Run(cdaSectionOncConsRescons, true, null, this, null) as CDA_SECTION_ONC_CONS_RESCONS;
                if (cdaSectionOncConsRescons != null)
                {
                    // The whole clone is merged with Overwrite. This brings in the new child, and
                    // it also writes back every other parent field as it stood when the clone was
                    // taken.
                    CdaSectionOncConsProc.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // With an existing child, only that child is cloned, so the parent's other fields
                // are not touched by this edit.
                CDA_SECTION_ONC_CONS_RESCONS clone = (CDA_SECTION_ONC_CONS_RESCONS)CdaSectionOncConsProc.CdaSectionOncConsRescons.Clone();
                clone = OpenFormProcess.Run(clone, true, null, this, null) as CDA_SECTION_ONC_CONS_RESCONS;
                if (clone != null)
                {
                    // Merges into the existing child instance instead of replacing the reference
                    // held by the parent.
                    CdaSectionOncConsProc.CdaSectionOncConsRescons.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Same create-or-edit flow as ResconsButton_Click, applied to the instrumental result
        /// property.
        /// </summary>
        private void ResinstrButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionOncConsProc.CdaSectionOncConsResinstr == null)
            {
                CDA_SECTION_ONC_CONS_PROC clone = (CDA_SECTION_ONC_CONS_PROC)CdaSectionOncConsProc.Clone();
                CDA_SECTION_ONC_CONS_RESINSTR CdaSectionOncConsResinstr = (CDA_SECTION_ONC_CONS_RESINSTR)clone.Apartment.GetInstance("AKUZ.CDA_SECTION_ONC_CONS_RESINSTR", true);
                clone.CdaSectionOncConsResinstr = CdaSectionOncConsResinstr;
                CdaSectionOncConsResinstr = OpenFormProcess.Run(CdaSectionOncConsResinstr, true, null, this, null) as CDA_SECTION_ONC_CONS_RESINSTR;
                if (CdaSectionOncConsResinstr != null)
                {
                    CdaSectionOncConsProc.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SECTION_ONC_CONS_RESINSTR clone = (CDA_SECTION_ONC_CONS_RESINSTR)CdaSectionOncConsProc.CdaSectionOncConsResinstr.Clone();
                clone = OpenFormProcess.Run(clone, true, null, this, null) as CDA_SECTION_ONC_CONS_RESINSTR;
                if (clone != null)
                {
                    CdaSectionOncConsProc.CdaSectionOncConsResinstr.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);

                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Same create-or-edit flow as ResconsButton_Click, applied to the laboratory result
        /// property.
        /// </summary>
        private void ReslabButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionOncConsProc.CdaSectionOncConsReslab == null)
            {
                CDA_SECTION_ONC_CONS_PROC clone = (CDA_SECTION_ONC_CONS_PROC)CdaSectionOncConsProc.Clone();
                CDA_SECTION_ONC_CONS_RESLAB CdaSectionOncConsReslab = (CDA_SECTION_ONC_CONS_RESLAB)clone.Apartment.GetInstance("AKUZ.CDA_SECTION_ONC_CONS_RESLAB", true);
                clone.CdaSectionOncConsReslab = CdaSectionOncConsReslab;
                CdaSectionOncConsReslab = OpenFormProcess.Run(CdaSectionOncConsReslab, true, null, this, null) as CDA_SECTION_ONC_CONS_RESLAB;
                if (CdaSectionOncConsReslab != null)
                {
                    CdaSectionOncConsProc.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                    
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SECTION_ONC_CONS_RESLAB clone = (CDA_SECTION_ONC_CONS_RESLAB)CdaSectionOncConsProc.CdaSectionOncConsReslab.Clone();
                clone = OpenFormProcess.Run(clone, true, null, this, null) as CDA_SECTION_ONC_CONS_RESLAB;
                if (clone != null)
                {
                    CdaSectionOncConsProc.CdaSectionOncConsReslab.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                    
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Same create-or-edit flow as ResconsButton_Click, applied to the pathology result
        /// property.
        /// </summary>
        private void GistresultButton_Click(object sender, EventArgs e)
        {
            if (CdaSectionOncConsProc.CdaSectionOncConsGistresult == null)
            {
                CDA_SECTION_ONC_CONS_PROC clone = (CDA_SECTION_ONC_CONS_PROC)CdaSectionOncConsProc.Clone();
                CDA_SECTION_ONC_CONS_GISTRESULT CdaSectionOncConsGistresult = (CDA_SECTION_ONC_CONS_GISTRESULT)clone.Apartment.GetInstance("AKUZ.CDA_SECTION_ONC_CONS_GISTRESULT", true);
                clone.CdaSectionOncConsGistresult = CdaSectionOncConsGistresult;
                CdaSectionOncConsGistresult = OpenFormProcess.Run(CdaSectionOncConsGistresult, true, null, this, null) as CDA_SECTION_ONC_CONS_GISTRESULT;
                if (CdaSectionOncConsGistresult != null)
                {
                    CdaSectionOncConsProc.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                    
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                CDA_SECTION_ONC_CONS_GISTRESULT clone = (CDA_SECTION_ONC_CONS_GISTRESULT)CdaSectionOncConsProc.CdaSectionOncConsGistresult.Clone();
                clone = OpenFormProcess.Run(clone, true, null, this, null) as CDA_SECTION_ONC_CONS_GISTRESULT;
                if (clone != null)
                {
                    CdaSectionOncConsProc.CdaSectionOncConsGistresult.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);

                    SetDirty();
                    RefreshData();
                }
            }
        }
        #endregion Private Methods

        /// <summary>
        /// Clears the child with no confirmation. RefreshData disables this button while the child
        /// is null, so in normal use the handler runs only when a child exists.
        /// </summary>
        private void DeleteResconsButton_Click(object sender, EventArgs e)
        {
            CdaSectionOncConsProc.CdaSectionOncConsRescons = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Clears the instrumental result, then marks the form dirty and refreshes the buttons, in
        /// the same order as the other delete handlers.
        /// </summary>
        private void DeleteResinstrButton_Click(object sender, EventArgs e)
        {
            CdaSectionOncConsProc.CdaSectionOncConsResinstr = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Clears the laboratory result, then marks the form dirty and refreshes the buttons.
        /// </summary>
        private void DeleteReslabButton_Click(object sender, EventArgs e)
        {
            CdaSectionOncConsProc.CdaSectionOncConsReslab = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Clears the pathology result, then marks the form dirty and refreshes the buttons.
        /// </summary>
        private void DeleteGistresultButton_Click(object sender, EventArgs e)
        {
            CdaSectionOncConsProc.CdaSectionOncConsGistresult = null;
            SetDirty();
            RefreshData();
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the container only when called from Dispose() and when it was created, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four 82-pixel group boxes are stacked at y = 16, 104, 192 and 280. The last one ends
        /// at 362, inside the form's 377-pixel height. Setting MinimumSize, MaximumSize and Size
        /// all to 435x377 fixes the form size. The initial button texts match RefreshData's
        /// empty-state captions.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DeleteResinstrButton = new PriteTra.UI.GlassButton();
            this.ResinstrButton = new PriteTra.UI.GlassButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DeleteResconsButton = new PriteTra.UI.GlassButton();
            this.ResconsButton = new PriteTra.UI.GlassButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DeleteGistresultButton = new PriteTra.UI.GlassButton();
            this.GistresultButton = new PriteTra.UI.GlassButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.DeleteReslabButton = new PriteTra.UI.GlassButton();
            this.ReslabButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.DeleteResinstrButton);
            this.groupBox2.Controls.Add(this.ResinstrButton);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(25, 104);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(382, 82);
            this.groupBox2.TabIndex = 92;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Результаты инструментальных исследований";
            // 
            // DeleteResinstrButton
            // 
            this.DeleteResinstrButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteResinstrButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteResinstrButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteResinstrButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteResinstrButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteResinstrButton.Image = Resources.delete1;
            this.DeleteResinstrButton.Location = new System.Drawing.Point(335, 44);
            this.DeleteResinstrButton.Name = "DeleteResinstrButton";
            this.DeleteResinstrButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteResinstrButton.TabIndex = 34;
            this.DeleteResinstrButton.Click += new System.EventHandler(this.DeleteResinstrButton_Click);
            // 
            // ResinstrButton
            // 
            this.ResinstrButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ResinstrButton.BackColor = System.Drawing.Color.Transparent;
            this.ResinstrButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ResinstrButton.ForeColor = System.Drawing.Color.Black;
            this.ResinstrButton.GlowColor = System.Drawing.Color.Teal;
            this.ResinstrButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ResinstrButton.Location = new System.Drawing.Point(17, 44);
            this.ResinstrButton.Name = "ResinstrButton";
            this.ResinstrButton.Size = new System.Drawing.Size(312, 23);
            this.ResinstrButton.TabIndex = 33;
            this.ResinstrButton.Text = "Заполнить результаты";
            this.ResinstrButton.Click += new System.EventHandler(this.ResinstrButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.DeleteResconsButton);
            this.groupBox1.Controls.Add(this.ResconsButton);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(25, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(382, 82);
            this.groupBox1.TabIndex = 91;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Консультации врачей специалистов";
            // 
            // DeleteResconsButton
            // 
            this.DeleteResconsButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteResconsButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteResconsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteResconsButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteResconsButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteResconsButton.Image = Resources.delete1;
            this.DeleteResconsButton.Location = new System.Drawing.Point(335, 44);
            this.DeleteResconsButton.Name = "DeleteResconsButton";
            this.DeleteResconsButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteResconsButton.TabIndex = 35;
            this.DeleteResconsButton.Click += new System.EventHandler(this.DeleteResconsButton_Click);
            // 
            // ResconsButton
            // 
            this.ResconsButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ResconsButton.BackColor = System.Drawing.Color.Transparent;
            this.ResconsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResconsButton.ForeColor = System.Drawing.Color.Black;
            this.ResconsButton.GlowColor = System.Drawing.Color.Teal;
            this.ResconsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ResconsButton.Location = new System.Drawing.Point(17, 44);
            this.ResconsButton.Name = "ResconsButton";
            this.ResconsButton.Size = new System.Drawing.Size(312, 23);
            this.ResconsButton.TabIndex = 33;
            this.ResconsButton.Text = "Заполнить результаты";
            this.ResconsButton.Click += new System.EventHandler(this.ResconsButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.DeleteGistresultButton);
            this.groupBox3.Controls.Add(this.GistresultButton);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(25, 280);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(382, 82);
            this.groupBox3.TabIndex = 94;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Результаты прижизненного патолого-анатомического исследования";
            // 
            // DeleteGistresultButton
            // 
            this.DeleteGistresultButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteGistresultButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteGistresultButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteGistresultButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteGistresultButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteGistresultButton.Image = Resources.delete1;
            this.DeleteGistresultButton.Location = new System.Drawing.Point(335, 44);
            this.DeleteGistresultButton.Name = "DeleteGistresultButton";
            this.DeleteGistresultButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteGistresultButton.TabIndex = 34;
            this.DeleteGistresultButton.Click += new System.EventHandler(this.DeleteGistresultButton_Click);
            // 
            // GistresultButton
            // 
            this.GistresultButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GistresultButton.BackColor = System.Drawing.Color.Transparent;
            this.GistresultButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GistresultButton.ForeColor = System.Drawing.Color.Black;
            this.GistresultButton.GlowColor = System.Drawing.Color.Teal;
            this.GistresultButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.GistresultButton.Location = new System.Drawing.Point(17, 44);
            this.GistresultButton.Name = "GistresultButton";
            this.GistresultButton.Size = new System.Drawing.Size(312, 23);
            this.GistresultButton.TabIndex = 33;
            this.GistresultButton.Text = "Заполнить результаты";
            this.GistresultButton.Click += new System.EventHandler(this.GistresultButton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.DeleteReslabButton);
            this.groupBox4.Controls.Add(this.ReslabButton);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox4.Location = new System.Drawing.Point(25, 192);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(382, 82);
            this.groupBox4.TabIndex = 93;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Результаты лабораторных исследований";
            // 
            // DeleteReslabButton
            // 
            this.DeleteReslabButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteReslabButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteReslabButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteReslabButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteReslabButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteReslabButton.Image = Resources.delete1;
            this.DeleteReslabButton.Location = new System.Drawing.Point(335, 44);
            this.DeleteReslabButton.Name = "DeleteReslabButton";
            this.DeleteReslabButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteReslabButton.TabIndex = 35;
            this.DeleteReslabButton.Click += new System.EventHandler(this.DeleteReslabButton_Click);
            // 
            // ReslabButton
            // 
            this.ReslabButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ReslabButton.BackColor = System.Drawing.Color.Transparent;
            this.ReslabButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ReslabButton.ForeColor = System.Drawing.Color.Black;
            this.ReslabButton.GlowColor = System.Drawing.Color.Teal;
            this.ReslabButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ReslabButton.Location = new System.Drawing.Point(17, 44);
            this.ReslabButton.Name = "ReslabButton";
            this.ReslabButton.Size = new System.Drawing.Size(312, 23);
            this.ReslabButton.TabIndex = 33;
            this.ReslabButton.Text = "Заполнить результаты";
            this.ReslabButton.Click += new System.EventHandler(this.ReslabButton_Click);
            // 
            // CdaSectionOncConsProcForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(435, 377);
            this.MinimumSize = new System.Drawing.Size(435, 377);
            this.Name = "CdaSectionOncConsProcForm";
            this.Size = new System.Drawing.Size(435, 377);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }

    /// <summary>
    /// Рекомендации по проведению диагностических исследований
    /// </summary>
    public class CdaSectionOncConsRecexamForm : AKUZDataForm
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private DbcTextBox RecommendationDbcTextBox;
        private System.Windows.Forms.Label RecommendationLabel;

        #endregion Controls

        #region Private Properties

        /// <summary>
        /// Рекомендации по проведению диагностических исследований
        /// </summary>
        private CDA_SECTION_ONC_CONS_RECEXAM CdaSectionOncConsRecexam
        {
            // Same casting accessor as in the first form: re-read from DataObjectAtPath on each
            // use.
            get { return (CDA_SECTION_ONC_CONS_RECEXAM)DataObjectAtPath; }
        }

        #endregion Private Properties

        #region Constructors

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public CdaSectionOncConsRecexamForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Protected Methods

        /// <summary>
        /// Runs the form-specific setup for the text box. The data path is set before the box is
        /// passed to Connect, so the box already names its field when connected.
        /// </summary>
        protected override void CustomInitControls()
        {   
            RecommendationDbcTextBox.SetDataPath(CDA_SECTION_ONC_CONS_RECEXAM.siaRecommendation);
            Connect(RecommendationDbcTextBox);
        }

        #endregion Protected Methods

        #region Component Designer generated code

        /// <summary>
        /// Same disposal pattern as the first form: the container first, then the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box spans x 16 to 465 and y 29 to 126, which fits inside the fixed 484x141
        /// form. PerformLayout is called because the label uses AutoSize.
        /// </summary>
        private void InitializeComponent()
        {
            this.RecommendationLabel = new System.Windows.Forms.Label();
            this.RecommendationDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RecommendationLabel
            // 
            this.RecommendationLabel.AutoSize = true;
            this.RecommendationLabel.BackColor = System.Drawing.Color.Transparent;
            this.RecommendationLabel.Location = new System.Drawing.Point(13, 11);
            this.RecommendationLabel.Name = "RecommendationLabel";
            this.RecommendationLabel.Size = new System.Drawing.Size(326, 13);
            this.RecommendationLabel.TabIndex = 4;
            this.RecommendationLabel.Text = "Рекомендации по проведению диагностических исследований";
            // 
            // RecommendationDbcTextBox
            // 
            this.RecommendationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecommendationDbcTextBox.Location = new System.Drawing.Point(16, 29);
            this.RecommendationDbcTextBox.Multiline = true;
            this.RecommendationDbcTextBox.Name = "RecommendationDbcTextBox";
            this.RecommendationDbcTextBox.Size = new System.Drawing.Size(449, 97);
            this.RecommendationDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionOncConsRecexamForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Resources.blueCDAFormFon;
            this.Controls.Add(this.RecommendationLabel);
            this.Controls.Add(this.RecommendationDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(484, 141);
            this.MinimumSize = new System.Drawing.Size(484, 141);
            this.Name = "CdaSectionOncConsRecexamForm";
            this.Size = new System.Drawing.Size(484, 141);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}

/*
 * Binds a WinForms panel to a CDA_VISITING_TEAM_ACTIONS_RENMEZO object: a comment box, a check
 * box, exit and arrival date-times, and a list of result links. The constructor only builds the
 * controls. CustomInitControls then gives each control its attribute path and connects it. The
 * list view's add event opens a filtered picker. For each object picked there, the handler creates
 * a new link child in the bound object and stores the picked object in it. Finally it marks the
 * form dirty and refreshes the list.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.UI.Canvas;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.UI;
using PriteTra.UI.Canvas.Controls;
using PriteTra.UI.Common;
using System.Drawing;
using PriteTra.Processes.UI;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Data-entry panel for a visiting team's trip, bound to a CDA_VISITING_TEAM_ACTIONS_RENMEZO
    /// object through the data paths set in CustomInitControls.
    /// </summary>
    public class CdaVisitingTeamActionsRenmezoForm : AKUZDataForm
    {
        /// <summary>
        /// Holds components created by the designer, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DbcTextBox VisitingTeamCommentDbcTextBox;
        private System.Windows.Forms.Label VisitingTeamCommentLabel;
        private VCLibDateBox ExitDateTimeVCLibDateBox;
        private System.Windows.Forms.Label ExitDateTimeLabel;
        private VCLibDateBox ArrivalDateTimeVCLibDateBox;
        private System.Windows.Forms.Label ArrivalDateTimeLabel;
        private DbcCheckBox IsCheckOutExecutingDbcCheckBox;
        private System.Windows.Forms.Label CdaResultActionTeamNorviNexLinksLabel;
        private DbcListView2 CdaResultActionTeamNorviNexLinksDbcListView2;
        /// <summary>
        /// The separate time boxes are bound to the exit and arrival date-time attributes and edit
        /// their time part.
        /// </summary>
        private VCLibDateBox ExitTimeVcLibDateBox;
        private VCLibDateBox ArrivalTimeVcLibDateBox;
        /// <summary>
        /// The explicit cast throws InvalidCastException if the form's bound object is some other
        /// type, and gives null when none is bound.
        /// </summary>
        private CDA_VISITING_TEAM_ACTIONS_RENMEZO CdaVisitingTeamActionsRenmezo
        {
            get { return (CDA_VISITING_TEAM_ACTIONS_RENMEZO)DataObjectAtPath; }
        }

        /// <summary>
        /// Only builds and lays out the controls here; binding to data paths happens later, in
        /// CustomInitControls.
        /// </summary>
        public CdaVisitingTeamActionsRenmezoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path before Connect is called on it, so every control is
        /// bound before it is connected to the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            VisitingTeamCommentDbcTextBox.SetDataPath(CDA_VISITING_TEAM_ACTIONS_RENMEZO.siaVisitingTeamComment);
            Connect(VisitingTeamCommentDbcTextBox);

            ExitDateTimeVCLibDateBox.SetDataPath(CDA_VISITING_TEAM_ACTIONS_RENMEZO.siaExitDateTime);
            Connect(ExitDateTimeVCLibDateBox);

            // Shares siaExitDateTime with the box above, so a change made in either box writes to
            // the same attribute.
            ExitTimeVcLibDateBox.SetDataPath(CDA_VISITING_TEAM_ACTIONS_RENMEZO.siaExitDateTime);
            Connect(ExitTimeVcLibDateBox);

            ArrivalDateTimeVCLibDateBox.SetDataPath(CDA_VISITING_TEAM_ACTIONS_RENMEZO.siaArrivalDateTime);
            Connect(ArrivalDateTimeVCLibDateBox);

            ArrivalTimeVcLibDateBox.SetDataPath(CDA_VISITING_TEAM_ACTIONS_RENMEZO.siaArrivalDateTime);
            Connect(ArrivalTimeVcLibDateBox);

            IsCheckOutExecutingDbcCheckBox.SetDataPath(CDA_VISITING_TEAM_ACTIONS_RENMEZO.siaIsCheckOutExecuting);
            Connect(IsCheckOutExecutingDbcCheckBox);

            // The collection attribute is wrapped in a Path, unlike the plain attributes above.
            CdaResultActionTeamNorviNexLinksDbcListView2.SetDataPath(new Path(CDA_VISITING_TEAM_ACTIONS_RENMEZO.sicCdaResultActionTeamNorviNexLinks));
            Connect(CdaResultActionTeamNorviNexLinksDbcListView2);
        }

        /// <summary>
        /// Handles the list view's add button by letting the user pick EHR_RUS_8BP21MTHTH objects
        /// and turning each pick into a new link child.
        /// </summary>
        private void CdaResultActionTeamNorviNexLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The ID returned here is used below as the constant in the hidden filter, so the
            // picker only offers objects that belong to that reference book.
            object ehrRusRefBookID = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK", "EhrRus8bp21mthth");

            StandardListFormParameters args = new StandardListFormParameters();
            args.Entity = "EHR.EHR_RUS_8BP21MTHTH";
            args.AutoSelectNewObject = true;
            args.Caption = "Выберите результат";
            args.MultiSelect = true;
            // Asks for the attributes this form requires under the path from the links collection
            // to each link's EhrRus8bp21mthth reference, so the picker loads them for the selected
            // objects.
            args.FetchAttributes = GetRequiredAttributes(null)
                                .GetCollection(new Path(
                                    CDA_VISITING_TEAM_ACTIONS_RENMEZO.sicCdaResultActionTeamNorviNexLinks,
                                    CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK.sipEhrRus8bp21mthth
                                     ));
            // The user cannot see or remove this filter: it keeps only rows whose
            // sipEhrRusRefBooks equals the looked-up ID.
            args.HiddenFilterLexem = new Criterion(
                new Path(EHR.Entities.EHR_RUS_8BP21MTHTH.sipEhrRusRefBooks), new ConstOperand(ehrRusRefBookID));
            // With MultiSelect on, the result may be a QueryResult or a single object, so both
            // branches below handle it.
            object selectedObject = OpenListProcess.Run(args, true);
            QueryResult queryResult = selectedObject as QueryResult;
            if (queryResult != null)
            {
                if (queryResult != null && queryResult.Count > 0)
                {
                    // Every selected object gets its own new link; nothing checks for one already
                    // present, so picking an already linked item adds it a second time.
                    foreach (BaseObject obj in queryResult)
                    {
                        EHR_RUS_8BP21MTHTH ehrRusRichSprav = (EHR_RUS_8BP21MTHTH)obj;
                        CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK cdaCardReferralRisarPrActionTarget = (CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK)CdaVisitingTeamActionsRenmezo.CdaResultActionTeamNorviNexLinks.AddNewChild();
                        cdaCardReferralRisarPrActionTarget.EhrRus8bp21mthth = ehrRusRichSprav;
                    }
                    // Called once after the loop, so picking three items adds three links but
                    // marks the form dirty only once.
                    SetDirty();
                    CdaResultActionTeamNorviNexLinksDbcListView2.RefreshData();
                }
            }

            else
            {
                // Reached when the result is not a QueryResult; if it is not an EHR_RUS_8BP21MTHTH
                // either, nothing is added and the form stays unchanged.
                EHR_RUS_8BP21MTHTH ehrRusRichSprav = selectedObject as EHR_RUS_8BP21MTHTH;
                if (ehrRusRichSprav != null)
                {
                    CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK cdaCardReferralRisarPrActionTarget = (CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK)CdaVisitingTeamActionsRenmezo.CdaResultActionTeamNorviNexLinks.AddNewChild();
                    cdaCardReferralRisarPrActionTarget.EhrRus8bp21mthth = ehrRusRichSprav;

                    SetDirty();
                    CdaResultActionTeamNorviNexLinksDbcListView2.RefreshData();
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.VisitingTeamCommentLabel = new System.Windows.Forms.Label();
            this.ExitDateTimeLabel = new System.Windows.Forms.Label();
            this.ArrivalDateTimeLabel = new System.Windows.Forms.Label();
            this.CdaResultActionTeamNorviNexLinksLabel = new System.Windows.Forms.Label();
            this.VisitingTeamCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExitDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ArrivalDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IsCheckOutExecutingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaResultActionTeamNorviNexLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ExitTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ArrivalTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VisitingTeamCommentLabel
            // 
            this.VisitingTeamCommentLabel.AutoSize = true;
            this.VisitingTeamCommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.VisitingTeamCommentLabel.Location = new System.Drawing.Point(3, 33);
            this.VisitingTeamCommentLabel.Name = "VisitingTeamCommentLabel";
            this.VisitingTeamCommentLabel.Size = new System.Drawing.Size(209, 13);
            this.VisitingTeamCommentLabel.TabIndex = 0;
            this.VisitingTeamCommentLabel.Text = "Комментарий к выезду бригады АДКЦ:";
            // 
            // ExitDateTimeLabel
            // 
            this.ExitDateTimeLabel.AutoSize = true;
            this.ExitDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExitDateTimeLabel.Location = new System.Drawing.Point(3, 95);
            this.ExitDateTimeLabel.Name = "ExitDateTimeLabel";
            this.ExitDateTimeLabel.Size = new System.Drawing.Size(121, 13);
            this.ExitDateTimeLabel.TabIndex = 2;
            this.ExitDateTimeLabel.Text = "Дата и время выезда:";
            // 
            // ArrivalDateTimeLabel
            // 
            this.ArrivalDateTimeLabel.AutoSize = true;
            this.ArrivalDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ArrivalDateTimeLabel.Location = new System.Drawing.Point(3, 120);
            this.ArrivalDateTimeLabel.Name = "ArrivalDateTimeLabel";
            this.ArrivalDateTimeLabel.Size = new System.Drawing.Size(125, 13);
            this.ArrivalDateTimeLabel.TabIndex = 4;
            this.ArrivalDateTimeLabel.Text = "Дата и время приезда:";
            // 
            // CdaResultActionTeamNorviNexLinksLabel
            // 
            this.CdaResultActionTeamNorviNexLinksLabel.AutoSize = true;
            this.CdaResultActionTeamNorviNexLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaResultActionTeamNorviNexLinksLabel.Location = new System.Drawing.Point(3, 205);
            this.CdaResultActionTeamNorviNexLinksLabel.Name = "CdaResultActionTeamNorviNexLinksLabel";
            this.CdaResultActionTeamNorviNexLinksLabel.Size = new System.Drawing.Size(208, 13);
            this.CdaResultActionTeamNorviNexLinksLabel.TabIndex = 10;
            this.CdaResultActionTeamNorviNexLinksLabel.Text = "Результат выезда выездной брингады:";
            // 
            // VisitingTeamCommentDbcTextBox
            // 
            this.VisitingTeamCommentDbcTextBox.Location = new System.Drawing.Point(231, 33);
            this.VisitingTeamCommentDbcTextBox.Multiline = true;
            this.VisitingTeamCommentDbcTextBox.Name = "VisitingTeamCommentDbcTextBox";
            this.VisitingTeamCommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.VisitingTeamCommentDbcTextBox.Size = new System.Drawing.Size(256, 56);
            this.VisitingTeamCommentDbcTextBox.TabIndex = 1;
            // 
            // ExitDateTimeVCLibDateBox
            // 
            this.ExitDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExitDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExitDateTimeVCLibDateBox.Location = new System.Drawing.Point(231, 95);
            this.ExitDateTimeVCLibDateBox.Name = "ExitDateTimeVCLibDateBox";
            this.ExitDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExitDateTimeVCLibDateBox.TabIndex = 2;
            // 
            // ArrivalDateTimeVCLibDateBox
            // 
            this.ArrivalDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ArrivalDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ArrivalDateTimeVCLibDateBox.Location = new System.Drawing.Point(231, 120);
            this.ArrivalDateTimeVCLibDateBox.Name = "ArrivalDateTimeVCLibDateBox";
            this.ArrivalDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ArrivalDateTimeVCLibDateBox.TabIndex = 4;
            // 
            // IsCheckOutExecutingDbcCheckBox
            // 
            this.IsCheckOutExecutingDbcCheckBox.AutoSize = true;
            this.IsCheckOutExecutingDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsCheckOutExecutingDbcCheckBox.Location = new System.Drawing.Point(3, 8);
            this.IsCheckOutExecutingDbcCheckBox.Name = "IsCheckOutExecutingDbcCheckBox";
            this.IsCheckOutExecutingDbcCheckBox.Size = new System.Drawing.Size(129, 17);
            this.IsCheckOutExecutingDbcCheckBox.TabIndex = 0;
            this.IsCheckOutExecutingDbcCheckBox.Text = "Проведения выезда";
            this.IsCheckOutExecutingDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaResultActionTeamNorviNexLinksDbcListView2
            // 
            this.CdaResultActionTeamNorviNexLinksDbcListView2.ForceReadOnly = false;
            this.CdaResultActionTeamNorviNexLinksDbcListView2.FullRowSelect = true;
            this.CdaResultActionTeamNorviNexLinksDbcListView2.GridLines = true;
            this.CdaResultActionTeamNorviNexLinksDbcListView2.HideSelection = false;
            this.CdaResultActionTeamNorviNexLinksDbcListView2.Location = new System.Drawing.Point(231, 146);
            this.CdaResultActionTeamNorviNexLinksDbcListView2.Name = "CdaResultActionTeamNorviNexLinksDbcListView2";
            this.CdaResultActionTeamNorviNexLinksDbcListView2.SelectedObject = null;
            this.CdaResultActionTeamNorviNexLinksDbcListView2.ShowItemToolTips = true;
            this.CdaResultActionTeamNorviNexLinksDbcListView2.Size = new System.Drawing.Size(256, 136);
            this.CdaResultActionTeamNorviNexLinksDbcListView2.StyleType = null;
            this.CdaResultActionTeamNorviNexLinksDbcListView2.TabIndex = 6;
            this.CdaResultActionTeamNorviNexLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaResultActionTeamNorviNexLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaResultActionTeamNorviNexLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaResultActionTeamNorviNexLinksDbcListView2_OnAdd);
            // 
            // ExitTimeVcLibDateBox
            // 
            this.ExitTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExitTimeVcLibDateBox.ButtonVisible = false;
            this.ExitTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ExitTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ExitTimeVcLibDateBox.Location = new System.Drawing.Point(357, 95);
            this.ExitTimeVcLibDateBox.Name = "ExitTimeVcLibDateBox";
            this.ExitTimeVcLibDateBox.Size = new System.Drawing.Size(72, 20);
            this.ExitTimeVcLibDateBox.TabIndex = 3;
            // 
            // ArrivalTimeVcLibDateBox
            // 
            this.ArrivalTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ArrivalTimeVcLibDateBox.ButtonVisible = false;
            this.ArrivalTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ArrivalTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ArrivalTimeVcLibDateBox.Location = new System.Drawing.Point(357, 120);
            this.ArrivalTimeVcLibDateBox.Name = "ArrivalTimeVcLibDateBox";
            this.ArrivalTimeVcLibDateBox.Size = new System.Drawing.Size(72, 20);
            this.ArrivalTimeVcLibDateBox.TabIndex = 5;
            // 
            // CdaVisitingTeamActionsRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ArrivalTimeVcLibDateBox);
            this.Controls.Add(this.ExitTimeVcLibDateBox);
            this.Controls.Add(this.VisitingTeamCommentLabel);
            this.Controls.Add(this.VisitingTeamCommentDbcTextBox);
            this.Controls.Add(this.ExitDateTimeLabel);
            this.Controls.Add(this.ExitDateTimeVCLibDateBox);
            this.Controls.Add(this.ArrivalDateTimeLabel);
            this.Controls.Add(this.ArrivalDateTimeVCLibDateBox);
            this.Controls.Add(this.IsCheckOutExecutingDbcCheckBox);
            this.Controls.Add(this.CdaResultActionTeamNorviNexLinksLabel);
            this.Controls.Add(this.CdaResultActionTeamNorviNexLinksDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(490, 285);
            this.MinimumSize = new System.Drawing.Size(490, 285);
            this.Name = "CdaVisitingTeamActionsRenmezoForm";
            this.Size = new System.Drawing.Size(490, 285);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

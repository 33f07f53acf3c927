namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Processes.UI;
    using PriteTra.Processes;
    using PriteTra.UI;
    using PriteTra.Expression;
    using PriteTra.UI.Common;
    using PriteTra.Controls;
    using PriteTra.Controls.ObjectList;
    

    public class CouncilInputForm : 
        AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibListView CouncilPostsDbcListView;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private VCLibLinkBox CouncilGoalVCLibLinkBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;

        private MEDICAL_EXAMINATION CouncilGoal { get { return (MEDICAL_EXAMINATION)DataObjectAtPath; } }

        public CouncilInputForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.CouncilGoalVCLibLinkBox.SetDataPath(MEDICAL_EXAMINATION.sipCouncilGoal);
            this.Connect(this.CouncilGoalVCLibLinkBox);

            //for MEDICAL_EXAMINATION in Council section
            PathsList CouncilPostsDefaultShownAttributes = new PathsList();
            CouncilPostsDefaultShownAttributes.Add(new Path(new Step[] { COUNCIL_POST.sipPost, POST.siaCode }));
            CouncilPostsDefaultShownAttributes.Add(new Path(new Step[] { COUNCIL_POST.sipPost, POST.sipSpeciality }));
            CouncilPostsDefaultShownAttributes.Add(new Path(new Step[] { COUNCIL_POST.sipPost, POST.sipWorker, WORKER.siaFIO }));

            this.CouncilPostsDbcListView.SetDataPath(new Path(MEDICAL_EXAMINATION.sicCouncilPosts));
            this.CouncilPostsDbcListView.Attributes = CouncilPostsDefaultShownAttributes;
            this.Connect(this.CouncilPostsDbcListView);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(MEDICAL_EXAMINATION.siaHasOnkDiagnosis);
            return result;
        }

        private void CouncilPostsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            StandardListFormParameters param = new StandardListFormParameters();
            param.Entity = "AKUZ.POST";
            param.ShowFilterBar = true;
            param.SwitchOffPreview = true;
            param.MultiSelect = true;
            param.FetchAttributes = new PathsCollection();
            param.FetchAttributes.Add(POST.siaCode);
            param.FetchAttributes.Add(POST.sipSpeciality);
            param.FetchAttributes.Add(new Path(new Step[] { POST.sipWorker, WORKER.siaFIO }));

            object res = OpenListProcess.Run(param, true);

            if (res != null) {
                if (res is POST) {
                    addCouncilPost((POST)res);
                } else {
                    foreach (POST post in (QueryResult)res) {
                        addCouncilPost(post);
                    }
                }
                SetDirty();
            }
        }

        private void addCouncilPost(POST post) {
            COUNCIL_POST cPost = (COUNCIL_POST)CouncilGoal.CouncilPosts.AddNewChild();
            cPost.Post = post;
        }

        private void CouncilGoalVCLibLinkBox_OnSelecting(object sender, System.EventArgs e) {
            if (CouncilGoal.HasOnkDiagnosis) {
                CouncilGoalVCLibLinkBox.PreferredFilter = new Criterion(
                    COUNCIL_GOAL.sichType,
                    new ConstOperand(1));
            } else {
                CouncilGoalVCLibLinkBox.PreferredFilter = new Criterion(
                    COUNCIL_GOAL.sichType,
                    new ConstOperand(0));
            }
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CouncilPostsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.CouncilGoalVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox2
            //
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.CouncilPostsDbcListView);
            this.groupBox2.Controls.Add(this.CouncilGoalVCLibLinkBox);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(463, 175);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сведения о консилиуме";
            //
            // CouncilPostsDbcListView
            //
            this.CouncilPostsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CouncilPostsDbcListView.BackColor = System.Drawing.SystemColors.Info;
            this.CouncilPostsDbcListView.CanOpenObjects = false;
            this.CouncilPostsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.CouncilPostsDbcListView.FullRowSelect = true;
            this.CouncilPostsDbcListView.GridLines = true;
            this.CouncilPostsDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.CouncilPostsDbcListView.HideSelection = false;
            this.CouncilPostsDbcListView.Location = new System.Drawing.Point(3, 60);
            this.CouncilPostsDbcListView.MultiSelect = false;
            this.CouncilPostsDbcListView.Name = "CouncilPostsDbcListView";
            this.CouncilPostsDbcListView.SelectedObject = null;
            this.CouncilPostsDbcListView.Size = new System.Drawing.Size(457, 112);
            this.CouncilPostsDbcListView.StyleType = null;
            this.CouncilPostsDbcListView.TabIndex = 14;
            this.CouncilPostsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CouncilPostsDbcListView.View = System.Windows.Forms.View.Details;
            this.CouncilPostsDbcListView.ViewFilter = null;
            this.CouncilPostsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CouncilPostsDbcListView_OnAdd);
            //
            // columnHeader9
            //
            this.columnHeader9.Text = "Код";
            //
            // columnHeader10
            //
            this.columnHeader10.Text = "Специальность";
            this.columnHeader10.Width = 120;
            //
            // columnHeader11
            //
            this.columnHeader11.Text = "ФИО";
            this.columnHeader11.Width = 180;
            //
            // CouncilGoalVCLibLinkBox
            //
            this.CouncilGoalVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CouncilGoalVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CouncilGoalVCLibLinkBox.EnteredText = "";
            this.CouncilGoalVCLibLinkBox.Location = new System.Drawing.Point(206, 21);
            this.CouncilGoalVCLibLinkBox.Name = "CouncilGoalVCLibLinkBox";
            this.CouncilGoalVCLibLinkBox.Size = new System.Drawing.Size(251, 20);
            this.CouncilGoalVCLibLinkBox.TabIndex = 13;
            this.CouncilGoalVCLibLinkBox.OnSelecting += new System.EventHandler(this.CouncilGoalVCLibLinkBox_OnSelecting);
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(8, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(97, 13);
            this.label15.TabIndex = 22;
            this.label15.Text = "Цель консилиума";
            //
            // label16
            //
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(8, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "Участники";
            //
            // CouncilInputForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.@formFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.groupBox2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(463, 175);
            this.Name = "CouncilInputForm";
            this.Size = new System.Drawing.Size(463, 175);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

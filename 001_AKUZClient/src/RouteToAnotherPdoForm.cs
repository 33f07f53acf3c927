/*
 * Moves an EMERGENCY_EVENT to another admission division. The read-only "from" box shows the
 * event's current AdmissionDivision, while the "to" box is filtered when the form loads to active
 * divisions of one division type under the head LpuMain of the post passed to the constructor.
 * Closing without discarding, with a target chosen, replaces AdmissionDivision and saves the event
 * in merge mode before the base close check runs.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using VCLib.Client;
using AKUZ.Entities;
using PriteTra.Expression;
using AKUZ.Common.UserDate;

namespace AKUZ.Client {

    /// <summary>
    /// Выбор ПДО
    /// </summary>
    public class RouteToAnotherPdoForm : AKUZDataForm {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox DivisionFromLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.LinkBox DivisionToLinkBox;
        private System.Windows.Forms.Label label3;

        private EMERGENCY_EVENT emergencyEvent {
            get { return (EMERGENCY_EVENT)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Must be non-null by the time the form loads, since OnLoad reads its Division, Branch and
        /// LpuMain.
        /// </summary>
        POST currentPost;//Для вычисления лпу

        public RouteToAnotherPdoForm(POST currentPost) {
            this.currentPost = currentPost;
            this.InitializeComponent();
        }

        protected override void CustomInitControls() {
            this.DivisionFromLinkBox.SetDataPath(new Path(EMERGENCY_EVENT.sipAdmissionDivision));
            DivisionFromLinkBox.DisplayLexem = new Path(BaseObject.SSDisplayName);
            this.Connect(this.DivisionFromLinkBox);
        }


        /// <summary>
        /// The entity and hidden filter of the "to" box are set before base.OnLoad runs.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(((RESOURCE)currentPost).Division.Branch.LpuMain)));//головного лпу
            criteria.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));
            criteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12807))); //только ПДО

            DivisionToLinkBox.Entity = "AKUZ.DIVISION";
            DivisionToLinkBox.HiddenFilter = criteria;

            base.OnLoad(e);
        }

        /// <summary>
        /// The save happens before base.CanClose, so it runs even if the base check then returns
        /// false; a selected object that is not a DIVISION is assigned as null.
        /// </summary>
        public override bool CanClose(bool discardData) {
            if (!discardData) {
                if (this.DivisionToLinkBox.SelectedObject != null) {
                    emergencyEvent.AdmissionDivision = this.DivisionToLinkBox.SelectedObject as DIVISION;
                    ArmExtension.ArmSave(emergencyEvent, ArmExtension.ArmSaveMode.Merge);
                    this.SetDirty();
                    base.RefreshData();
                }
            }
            return base.CanClose(discardData);
        }

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            //Путь к требуемым атрибутам  

            PathsCollection paths = base.GetRequiredAttributes(context);
            // AdmissionDivision is fetched for the "from" box and for the reassignment made in
            // CanClose.
            paths.Add(EMERGENCY_EVENT.sipAdmissionDivision);

            return paths;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the minimum and maximum sizes fix the form at 440 by 100, and the
        /// "from" box is forced read-only.
        /// </summary>
        private void InitializeComponent() {
            this.DivisionFromLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DivisionToLinkBox = new PriteTra.UI.LinkBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DivisionFromLinkBox
            // 
            this.DivisionFromLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionFromLinkBox.EnteredText = "";
            this.DivisionFromLinkBox.ForceReadOnly = true;
            this.DivisionFromLinkBox.Location = new System.Drawing.Point(33, 7);
            this.DivisionFromLinkBox.Name = "DivisionFromLinkBox";
            this.DivisionFromLinkBox.Size = new System.Drawing.Size(402, 20);
            this.DivisionFromLinkBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Из";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(13, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "В";
            // 
            // DivisionToLinkBox
            // 
            this.DivisionToLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionToLinkBox.Location = new System.Drawing.Point(33, 33);
            this.DivisionToLinkBox.Name = "DivisionToLinkBox";
            this.DivisionToLinkBox.Size = new System.Drawing.Size(402, 20);
            this.DivisionToLinkBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(33, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(402, 34);
            this.label3.TabIndex = 5;
            this.label3.Text = "* после перевода в другое ПДО, данный пациент перестанет отображаться в текущем списке";
            // 
            // RouteToAnotherPdoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DivisionToLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DivisionFromLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(440, 100);
            this.MinimumSize = new System.Drawing.Size(440, 100);
            this.Name = "RouteToAnotherPdoForm";
            this.Size = new System.Drawing.Size(440, 100);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

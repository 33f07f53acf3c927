/*
 * A WinForms data form that edits three lookup references of a CDA_MSE_REFERRAL_SECTION_SCORES
 * object: clinical prognosis, rehabilitation potential and rehabilitation prognosis.
 * InitializeComponent first builds three label and combo pairs on a fixed-size panel.
 * CustomInitControls then binds each combo to its data path and fills it from a query over
 * CDA_MSE_REFERRAL_CONDITION_ASSESSMENT restricted to one evaluation type. Finally it connects
 * each combo to the form. The three combos differ only in their data path and in the
 * EvaluationType choice used as the filter.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    public class CdaMseReferralSectionScoresForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label ClinicalPrognosisLabel;
        private System.Windows.Forms.Label RehabilitationPotentialLabel;
        private System.Windows.Forms.Label RehabilitationPrognosisLabel;

        private DbcComboBoxTbl ClinicalPrognosisDbcComboBoxTbl;
        private DbcComboBoxTbl RehabilitationPotentialDbcComboBoxTbl;
        private DbcComboBoxTbl RehabilitationPrognosisDbcComboBoxTbl;

        #region свойства

        /// <summary>
        /// Typed view of the bound object; the cast throws InvalidCastException if the form is
        /// bound to an object of another entity type.
        /// </summary>
        private CDA_MSE_REFERRAL_SECTION_SCORES CdaMseReferralSectionScores => (CDA_MSE_REFERRAL_SECTION_SCORES)DataObjectAtPath;

        #endregion

        public CdaMseReferralSectionScoresForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs one query per combo. Each combo gets its data path and its item list before Connect
        /// is called on it.
        /// </summary>
        protected override void CustomInitControls()
        {
            ClinicalPrognosisDbcComboBoxTbl.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCORES.sipClinicalPrognosis);
            // The filter ANDs the record's EvaluationType with choice _1 and compares the result
            // with that same choice. It therefore acts as a bit test, and a record whose type
            // carries several choices appears in each matching list.
            var q = new Query(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._Entity)
            {
                ReturnAttributes = new PathsCollection
                {
                    new Path(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT.sipEhrRusLn9t6ke2bi, EHR_RUS_LN9T6KE2BI.siaNameEHR)
                },
                Condition = new Criterion(new MathOperator
                                          {
                                              Sign = "&",
                                              Operand1 = new Path(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT.sichEvaluationType),
                                              Operand2 = new ChoiceOperand(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._EvaluationType._1, CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._Entity, "EvaluationType")
                                          },
                                          new ChoiceOperand(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._EvaluationType._1, CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._Entity, "EvaluationType"))
            };
            // The records are sorted by the linked name, the same attribute the query returns. The
            // null is inserted only after sorting, so it stays at index 0 ahead of every record.
            var qr = q.Run();
            qr.Sort(new LexemList(new Path(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT.sipEhrRusLn9t6ke2bi, EHR_RUS_LN9T6KE2BI.siaNameEHR)));
            List<BaseObject> source = qr.ToList();
            source.Insert(0, null);

            ClinicalPrognosisDbcComboBoxTbl.FillComboBoxWithBaseObjects(source);
            Connect(ClinicalPrognosisDbcComboBoxTbl);

            
            // Same pattern as the clinical prognosis list, but filtered on EvaluationType choice
            // _2.
            RehabilitationPotentialDbcComboBoxTbl.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCORES.sipRehabilitationPotential);
            q = new Query(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._Entity)
            {
                ReturnAttributes = new PathsCollection
                {
                    new Path(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT.sipEhrRusLn9t6ke2bi, EHR_RUS_LN9T6KE2BI.siaNameEHR)
                },
                Condition = new Criterion(new MathOperator
                {
                    Sign = "&",
                    Operand1 = new Path(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT.sichEvaluationType),
                    Operand2 = new ChoiceOperand(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._EvaluationType._2, CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._Entity, "EvaluationType")
                },
                                          new ChoiceOperand(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._EvaluationType._2, CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._Entity, "EvaluationType"))
            };
            qr = q.Run();
            qr.Sort(new LexemList(new Path(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT.sipEhrRusLn9t6ke2bi, EHR_RUS_LN9T6KE2BI.siaNameEHR)));
            source = qr.ToList();
            source.Insert(0, null);

            RehabilitationPotentialDbcComboBoxTbl.FillComboBoxWithBaseObjects(source);
            Connect(RehabilitationPotentialDbcComboBoxTbl);

            
            // Same pattern again, filtered on choice _4. The list variables q, qr and source are
            // reused, so each block must finish filling its combo before the next reassigns them.
            RehabilitationPrognosisDbcComboBoxTbl.SetDataPath(CDA_MSE_REFERRAL_SECTION_SCORES.sipRehabilitationPrognosis);
            q = new Query(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._Entity)
            {
                ReturnAttributes = new PathsCollection
                {
                    new Path(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT.sipEhrRusLn9t6ke2bi, EHR_RUS_LN9T6KE2BI.siaNameEHR)
                },
                Condition = new Criterion(new MathOperator
                {
                    Sign = "&",
                    Operand1 = new Path(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT.sichEvaluationType),
                    Operand2 = new ChoiceOperand(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._EvaluationType._4, CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._Entity, "EvaluationType")
                },
                                          new ChoiceOperand(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._EvaluationType._4, CDA_MSE_REFERRAL_CONDITION_ASSESSMENT._Entity, "EvaluationType"))
            };
            qr = q.Run();
            qr.Sort(new LexemList(new Path(CDA_MSE_REFERRAL_CONDITION_ASSESSMENT.sipEhrRusLn9t6ke2bi, EHR_RUS_LN9T6KE2BI.siaNameEHR)));
            source = qr.ToList();
            source.Insert(0, null);

            RehabilitationPrognosisDbcComboBoxTbl.FillComboBoxWithBaseObjects(source);
            Connect(RehabilitationPrognosisDbcComboBoxTbl);
        }

        /// <summary>
        /// Fixed caption shown for this form.
        /// </summary>
        public override string Caption { get { return "Оценка состояния"; } }

        #region finalization

        /// <summary>
        /// Releases designer-held components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region === Component Designer generated code ===	

        /// <summary>
        /// Labels sit at x=7 and combos at x=174, with rows 27 pixels apart (combo tops 6, 33, 60).
        /// Equal minimum and maximum sizes lock the panel at 485 by 87. DropDownList lets the user
        /// pick only listed entries. The inherited errorProvider and presetProvider are bracketed
        /// by BeginInit and EndInit while controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.ClinicalPrognosisLabel = new System.Windows.Forms.Label();
            this.RehabilitationPotentialLabel = new System.Windows.Forms.Label();
            this.RehabilitationPrognosisLabel = new System.Windows.Forms.Label();
            this.ClinicalPrognosisDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.RehabilitationPotentialDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.RehabilitationPrognosisDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ClinicalPrognosisLabel
            // 
            this.ClinicalPrognosisLabel.AutoSize = true;
            this.ClinicalPrognosisLabel.Location = new System.Drawing.Point(7, 10);
            this.ClinicalPrognosisLabel.Name = "ClinicalPrognosisLabel";
            this.ClinicalPrognosisLabel.Size = new System.Drawing.Size(120, 13);
            this.ClinicalPrognosisLabel.TabIndex = 4;
            this.ClinicalPrognosisLabel.Text = "Клинический прогноз:";
            // 
            // RehabilitationPotentialLabel
            // 
            this.RehabilitationPotentialLabel.AutoSize = true;
            this.RehabilitationPotentialLabel.Location = new System.Drawing.Point(7, 37);
            this.RehabilitationPotentialLabel.Name = "RehabilitationPotentialLabel";
            this.RehabilitationPotentialLabel.Size = new System.Drawing.Size(164, 13);
            this.RehabilitationPotentialLabel.TabIndex = 4;
            this.RehabilitationPotentialLabel.Text = "Реабилитационный потенциал:";
            // 
            // RehabilitationPrognosisLabel
            // 
            this.RehabilitationPrognosisLabel.AutoSize = true;
            this.RehabilitationPrognosisLabel.Location = new System.Drawing.Point(7, 64);
            this.RehabilitationPrognosisLabel.Name = "RehabilitationPrognosisLabel";
            this.RehabilitationPrognosisLabel.Size = new System.Drawing.Size(152, 13);
            this.RehabilitationPrognosisLabel.TabIndex = 4;
            this.RehabilitationPrognosisLabel.Text = "Реабилитационный прогноз:";
            // 
            // ClinicalPrognosisDbcComboBoxTbl
            // 
            this.ClinicalPrognosisDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClinicalPrognosisDbcComboBoxTbl.FormattingEnabled = true;
            this.ClinicalPrognosisDbcComboBoxTbl.Location = new System.Drawing.Point(174, 6);
            this.ClinicalPrognosisDbcComboBoxTbl.Name = "ClinicalPrognosisDbcComboBoxTbl";
            this.ClinicalPrognosisDbcComboBoxTbl.Size = new System.Drawing.Size(305, 21);
            this.ClinicalPrognosisDbcComboBoxTbl.TabIndex = 15;
            // 
            // RehabilitationPotentialDbcComboBoxTbl
            // 
            this.RehabilitationPotentialDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RehabilitationPotentialDbcComboBoxTbl.FormattingEnabled = true;
            this.RehabilitationPotentialDbcComboBoxTbl.Location = new System.Drawing.Point(174, 33);
            this.RehabilitationPotentialDbcComboBoxTbl.Name = "RehabilitationPotentialDbcComboBoxTbl";
            this.RehabilitationPotentialDbcComboBoxTbl.Size = new System.Drawing.Size(305, 21);
            this.RehabilitationPotentialDbcComboBoxTbl.TabIndex = 15;
            // 
            // RehabilitationPrognosisDbcComboBoxTbl
            // 
            this.RehabilitationPrognosisDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RehabilitationPrognosisDbcComboBoxTbl.FormattingEnabled = true;
            this.RehabilitationPrognosisDbcComboBoxTbl.Location = new System.Drawing.Point(174, 60);
            this.RehabilitationPrognosisDbcComboBoxTbl.Name = "RehabilitationPrognosisDbcComboBoxTbl";
            this.RehabilitationPrognosisDbcComboBoxTbl.Size = new System.Drawing.Size(305, 21);
            this.RehabilitationPrognosisDbcComboBoxTbl.TabIndex = 15;
            // 
            // CdaMseReferralSectionScoresForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RehabilitationPrognosisDbcComboBoxTbl);
            this.Controls.Add(this.RehabilitationPotentialDbcComboBoxTbl);
            this.Controls.Add(this.ClinicalPrognosisDbcComboBoxTbl);
            this.Controls.Add(this.RehabilitationPrognosisLabel);
            this.Controls.Add(this.RehabilitationPotentialLabel);
            this.Controls.Add(this.ClinicalPrognosisLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(485, 87);
            this.MinimumSize = new System.Drawing.Size(485, 87);
            this.Name = "CdaMseReferralSectionScoresForm";
            this.Size = new System.Drawing.Size(485, 87);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion === Component Designer generated code ===
    }
}

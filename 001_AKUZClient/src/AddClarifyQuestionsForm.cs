/*
 * A WinForms data form that lists the clarifying questions of a bound ADD_CLARIFY_QUESTIONS
 * object, one ClarifyQuestionControl per question, inside a scrolling panel. GetRequiredAttributes
 * asks the base form to also load each question's sort index, nulls flag, answer and chosen
 * answer's display name. The first RefreshData sorts the questions and builds the controls, and
 * their ChangeOk events move editing to the next question. IsValid refuses to pass while mandatory
 * questions are unanswered.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public class AddClarifyQuestionsForm : AKUZDataForm
    {
        #region Поля

        #region Компоненты

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel Mainpanel;
        #endregion

        #endregion Поля
        #region Свойства

        /// <summary>
        /// Casts whatever object the form is bound to, so binding any other entity type makes every
        /// access throw.
        /// </summary>
        private ADD_CLARIFY_QUESTIONS AddClarifyQuestions
        {
            get { return (ADD_CLARIFY_QUESTIONS)DataObjectAtPath; }
        }
        #endregion Свойства

        #region Методы

        public AddClarifyQuestionsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing is set up here; the question controls depend on loaded data and are built in
        /// RefreshData.
        /// </summary>
        protected override void CustomInitControls()
        {
        }

        /// <summary>
        /// Paths run through the question collection, so these attributes are requested for every
        /// question, not for the parent object.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);
            result.Add(new PriteTra.Expression.Path(
                ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions,
                ADD_CLARIFY_QUESTION.siaSortIndex));

            result.Add(new PriteTra.Expression.Path(
                ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions,
                ADD_CLARIFY_QUESTION.siaAllowNulls));

            result.Add(new PriteTra.Expression.Path(
                ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions,
                ADD_CLARIFY_QUESTION.siaAnswer));

            result.Add(new PriteTra.Expression.Path(
                ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions,
                ADD_CLARIFY_QUESTION.sipClarifyingQuestionAnswer,
                BaseObject.SSDisplayName));
            return result;
        }

        /// <summary>
        /// Makes the controls get built once; later refreshes reload data but must not add a second
        /// set of controls.
        /// </summary>
        private bool firstRefresh = true;
        public override void RefreshData()
        {
            base.RefreshData();

            if (firstRefresh)
            {
                firstRefresh = false;
                var sortLexems = new PriteTra.Expression.LexemList();
                sortLexems.Add(new PriteTra.Expression.Path(ADD_CLARIFY_QUESTION.siaSortIndex));
                // Sorts ascending by sort index before controls are created, so they are built in
                // question order.
                AddClarifyQuestions.AddClarifyQuestions.Sort(sortLexems, new bool[] { true });

                foreach (var item in AddClarifyQuestions.AddClarifyQuestions)
                {
                    var cqc = new ClarifyQuestionControl((ADD_CLARIFY_QUESTION)item, this);
                    cqc.Dock = DockStyle.Top;
                    cqc.ChangeOk += Cqc_ChangeOk;
                    Mainpanel.Controls.Add(cqc);
                }
            }
        }

        /// <summary>
        /// Receives the sort index of the question just confirmed and activates the one after it,
        /// wrapping to the first; e.g. with 3 questions, index 0 leads to 1, and index 2 fails the
        /// bound check and leads to 0. The match relies on sort indexes running from 0 to Count -
        /// 1.
        /// </summary>
        private void Cqc_ChangeOk(int pindex)
        {
            if (pindex < AddClarifyQuestions.AddClarifyQuestions.Count - 1)
            {
                pindex++;
                foreach (var item in Mainpanel.Controls)
                {
                    if (item is ClarifyQuestionControl cqc)
                    {
                        if (cqc.SortIndex == pindex)
                        {
                            cqc.Editorpanel_Click(null, null);
                            break;
                        }
                    }
                }
            }
            else
            {
                pindex = 0;
            }
            foreach (var item in Mainpanel.Controls)
            {
                if (item is ClarifyQuestionControl cqc)
                {
                    if (cqc.SortIndex == pindex)
                    {
                        cqc.Editorpanel_Click(null, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Checks questions only when the base checks pass.
        /// </summary>
        public override bool IsValid()
        {
            var result = base.IsValid();
            if (result)
            {
                var sb = new System.Text.StringBuilder("Вы не ответили на следующие обязательные уточняющие вопросы:\n");
                foreach (ADD_CLARIFY_QUESTION question in AddClarifyQuestions.AddClarifyQuestions)
                {
                    if (question.AllowNulls.Value == false)
                    {
                        // A mandatory question counts as unanswered when it has no answer object
                        // and either its value type is 2 or its answer text equals the fixed
                        // placeholder phrase.
                        if (((question.ValueType.Value == 2) &&
                             (question.ClarifyingQuestionAnswer == null)) ||
                            (question.ClarifyingQuestionAnswer == null &&
                             question.GetAttributeAsString(ADD_CLARIFY_QUESTION.siaAnswer) == "значение не установлено"))
                        {
                            sb.AppendLine(question.Question.Value ?? "");
                            result = false;
                        }
                    }
                }

                if (result == false)
                {
                    // All unanswered questions are reported together in one message.
                    MessageBox.Show(sb.ToString());
                }
            }

            return result;
        }
        #endregion

        #region Методы

        /// <summary>
        /// Used to dispose the instance of AddClarifyQuestionsForm.
        /// </summary>
        /// <param name="disposing">True if the object is being disposed, false otherwise.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: the panel is anchored on all sides, so it grows with the form and
        /// scrolls when the question controls overflow.
        /// </summary>
        private void InitializeComponent()
        {
            this.Mainpanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // Mainpanel
            // 
            this.Mainpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Mainpanel.AutoScroll = true;
            this.Mainpanel.BackColor = System.Drawing.Color.White;
            this.Mainpanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Mainpanel.Location = new System.Drawing.Point(5, 5);
            this.Mainpanel.Name = "Mainpanel";
            this.Mainpanel.Size = new System.Drawing.Size(510, 324);
            this.Mainpanel.TabIndex = 0;
            // 
            // AddClarifyQuestionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Mainpanel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(518, 332);
            this.Name = "AddClarifyQuestionsForm";
            this.Size = new System.Drawing.Size(518, 332);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Edits the answer to one clarifying question. The constructor stores the question, fetches all of
 * its attributes, and lets PrepareControl pick an editor page from the question's value type and
 * fill it from the stored answer; that page is then activated. Edit handlers write the new value
 * back to the question and mark the main form dirty. While PrepareControl loads values,
 * internalRefresh stops those handlers from firing. Pressing Enter in any editor activates page 0
 * and raises ChangeOk with the question's sort index.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using VCLib.Client.Interfaces;
using AKUZ.Entities;
using VCLib.Interop;

namespace AKUZ.Client
{
	public partial class ClarifyQuestionControl : UserControl
	{
		private ADD_CLARIFY_QUESTION _question;
		/// <summary>
		/// Copied once from the question's SortIndex in the constructor.
		/// </summary>
		public int SortIndex;
		
		private IDataForm _mainForm;
		
		/// <summary>
		/// One-based page number set by PrepareControl: 1 is date, 2 is text, 3 is decimal, 4 is
		/// dictionary answer. A value type matching no case leaves it at 0, so ActivatePage
		/// receives -1.
		/// </summary>
		private int needIndexVCPage;
		/// <summary>
		/// Set while PrepareControl assigns editor values, so change handlers neither write back
		/// nor call SetDirty.
		/// </summary>
		private bool internalRefresh = false;

		public ClarifyQuestionControl(ADD_CLARIFY_QUESTION question, IDataForm mainForm)
		{
			this._question = question;
			this.SortIndex = _question.SortIndex.Value;
			this._mainForm = mainForm;
			// Must run before FetchAttrubutes, because PrepareControl writes into the
			// designer-created controls.
			InitializeComponent();
			FetchAttrubutes();
		}

		private void FetchAttrubutes()
		{
			// Requests every attribute of the question itself, so Question, Description and the
			// value fields are loaded before PrepareControl reads them.
			_question.FetchAttributes.Add(new Path(Step.CurrentObject, Step.All));
			_question.Fetch(false);
			PrepareControl();
			this.vcPageControl1.ActivatePage(this.needIndexVCPage - 1);
		}

		public delegate void ApplyChanger(int pindex);
		public event ApplyChanger ChangeOk;

		private void PrepareControl()
		{
			this.internalRefresh = true;
			this.Questionlabel.Text = this._question.Question.Value;
			if (!this._question.Description.IsEmpty)
			{
				this.toolTip.SetToolTip(this.Questionlabel, this._question.Description.Value);
			}
			switch (this._question.ValueType.Value)
			{
				case (int) QuestionValueType.Text:
					this.needIndexVCPage = 2;
					if (!this._question.ParamValue.IsEmpty)
					{
						this.ParamValueBox.Text = this._question.ParamValue.Value;
					}
					break;
				case (int) QuestionValueType.DecimalInterval:
					this.needIndexVCPage = 3;
					// Bounds and digits apply only when set on the question; otherwise the
					// designer's values stay.
					if (!this._question.MaxValue.IsNull)
					{
						this.DecimalValueBox.MaxValue = this._question.MaxValue.Value;
					}
					if (!this._question.MinValue.IsNull)
					{
						this.DecimalValueBox.MinValue = this._question.MinValue.Value;
					}
					if (!this._question.Parts.IsNull)
					{
						this.DecimalValueBox.DecimalDigits = this._question.Parts.Value;
					}
					if (!this._question.DecimalValue.IsNull)
					{
						this.DecimalValueBox.Text = (this._question.DecimalValue.Value).ToString();
					}
					break;
				case (int) QuestionValueType.DictionaryAnswer:
					this.needIndexVCPage = 4;
					this.AnswerLinkBox.Entity = "AKUZ.CLARIFYING_QUESTION_ANSWER";
					// The hidden filter keeps answers of the question's dictionary, when one is
					// set, AND those whose EndDate is null OR later than LocalConfiguration's
					// current time. An answer that ended yesterday is excluded.
					Criteria c = new Criteria();
					if (_question.ClarifyingQuestionDictionary != null)
						c.Add(new Criterion(CLARIFYING_QUESTION_ANSWER.sipClarifyingQuestionDictionary,
						                                    new BaseObjectOperand(this._question.ClarifyingQuestionDictionary, null)));
					Criteria d = new Criteria(ConditionType.Or);
					d.Add(new Criterion(CLARIFYING_QUESTION_ANSWER.siaEndDate, new ConstOperand(null)));
					d.Add(new Criterion(CLARIFYING_QUESTION_ANSWER.siaEndDate, new ConstOperand( LocalConfiguration.GetDateTime()),CriterionOperator.Greater));
					c.Add(d);
					this.AnswerLinkBox.HiddenFilter = c;
					this.AnswerLinkBox.Enabled = true;
					if (this._question.ClarifyingQuestionAnswer != null)
					{
						this.AnswerLinkBox.SelectedObject = this._question.ClarifyingQuestionAnswer;
					}
					break;
				case (int) QuestionValueType.DateInterval:
					this.needIndexVCPage = 1;
					if (!this._question.DateValue.IsNull)
					{
						this.DateValuePicker.Value = this._question.DateValue.Value;
					}
					break;
			}
			this.internalRefresh = false;
		}

		public void Editorpanel_Click(object sender, EventArgs e)
		{
			// Clicks are ignored while the main form is forced read-only; the cast requires a
			// BaseDataForm.
			if (((BaseDataForm)_mainForm).ForceReadOnly)
			{
				return;
			}

			// Focuses the first child of the active page, which is the single editor each page
			// holds.
			this.vcPageControl1.VCPage.Controls[0].Focus();
		}

		#region Методы редактирования ответов

		private void ParamValueBox_TextChanged(object sender, EventArgs e)
		{
			if (internalRefresh)
				return;
			_question.ParamValue.Value = ParamValueBox.Text;
			this._mainForm.SetDirty();
		}

		private void DateValuePicker_ValueChanged(object sender, EventArgs e)
		{
			if (internalRefresh)
				return;
			_question.DateValue.Value = DateValuePicker.Value;
			this._mainForm.SetDirty();
		}


		private void DecimalValueBox_TextChanged(object sender, EventArgs e)
		{
			if (internalRefresh)
				return; 
			_question.DecimalValue.Value = DecimalValueBox.Value;
			this._mainForm.SetDirty();
		}

		private void Control_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				vcPageControl1.ActivatePage(0);
				// Passes the question's own SortIndex, which SortIndex on this control also holds.
				ChangeOk(_question.SortIndex.Value);
			}
		}

		private void AnswerLinkBox_OnEdited(object sender, EventArgs e)
		{
			// A cleared selection sets the answer to null.
			_question.ClarifyingQuestionAnswer = this.AnswerLinkBox.SelectedObject != null ? (CLARIFYING_QUESTION_ANSWER)this.AnswerLinkBox.SelectedObject : null;
			this._mainForm.SetDirty();
		}

		#endregion


	}

}

// Added: CreateAnketsForm, which FindAllWorkersForm opens ("CreateAnkets" link) and no file declares.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// Makes the quality questionnaires (LIST_QUALITY) of the chosen template for the cases ticked in the list of
	/// FindAllWorkersForm (its check boxes, one a case, "all" left out), as the list's own CreateAnkets does: each
	/// template question with a score lexem is answered by the lexem on the new question, a questionnaire with no
	/// answered question is not saved. The dialog shows how many cases are ticked and, after "Создать", how many
	/// questionnaires were saved.
	/// </summary>
	public class CreateAnketsForm : Form
	{
		private readonly List<Guid> records = new List<Guid>();
		private readonly SAMPLE_LIST_QUALITY quality;
		private readonly Label infoLabel;
		private readonly ProgressBar progressBar;
		private readonly Button createButton;

		public CreateAnketsForm(HtmlDocument document, SAMPLE_LIST_QUALITY quality)
		{
			this.quality = quality;
			foreach (HtmlElement element in document.GetElementsByTagName("input"))
			{
				if (element.OuterHtml.Contains("CHECKED") && element.Id != "all")
					records.Add(new Guid(element.Id.Split(new[] { "&", "=", ";", "|", "\"" }, StringSplitOptions.RemoveEmptyEntries)[1]));
			}

			Text = "Создание анкет";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new System.Drawing.Size(420, 110);
			infoLabel = new Label { Left = 12, Top = 12, Width = 396, Height = 30, Text = string.Format("Анкета \"{0}\": отмечено случаев {1}.", quality.DisplayName, records.Count) };
			progressBar = new ProgressBar { Left = 12, Top = 46, Width = 396, Height = 18, Maximum = Math.Max(records.Count, 1) };
			createButton = new Button { Left = 252, Top = 74, Width = 75, Text = "Создать", Enabled = records.Count > 0 };
			var closeButton = new Button { Left = 333, Top = 74, Width = 75, Text = "Закрыть", DialogResult = DialogResult.Cancel };
			createButton.Click += CreateButton_Click;
			Controls.AddRange(new Control[] { infoLabel, progressBar, createButton, closeButton });
			CancelButton = closeButton;
		}

		private void CreateButton_Click(object sender, EventArgs e)
		{
			createButton.Enabled = false;
			int saved = 0;
			try
			{
				Cursor = Cursors.WaitCursor;
				quality.FetchAttributes.Add(SAMPLE_LIST_QUALITY.siaName);
				quality.FetchAttributes.Add(SAMPLE_LIST_QUALITY.siaDescription);
				quality.FetchAttributes.Add(SAMPLE_LIST_QUALITY.siaMaxBall);
				quality.FetchAttributes.Add(SAMPLE_LIST_QUALITY.siaListWeght);
				foreach (var step in new[] { SAMPLE_LIST_QUESTION.siaCode, SAMPLE_LIST_QUESTION.siaName, SAMPLE_LIST_QUESTION.siaDescr,
					SAMPLE_LIST_QUESTION.siaEnumerableList, SAMPLE_LIST_QUESTION.siaScoreLexem })
					quality.FetchAttributes.Add(new Path(SAMPLE_LIST_QUALITY.sicSampleListQuestions, step));
				quality.Fetch(false);

				foreach (Guid record in records)
				{
					if (CreateAnketa(record))
						saved++;
					progressBar.Value++;
					Application.DoEvents();
				}
				infoLabel.Text = string.Format("Создано анкет: {0} из {1}.", saved, records.Count);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>The questionnaire of the case (its MEDICAL_RECORD id); false when no question got an answer.</summary>
		private bool CreateAnketa(Guid record)
		{
			Query query = new Query(MEDICAL_RECORD._Entity, new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(record))) { Top = 1 };
			query.ReturnAttributes.Add(MEDICAL_RECORD.sipPost);
			OUTCOME_OF_INSPECTION outcome = (OUTCOME_OF_INSPECTION)query.Run()[0];

			LIST_QUALITY anketa = (LIST_QUALITY)BaseObject.GetInstance(LIST_QUALITY._Entity, true);
			anketa.PostingDate.Value = LocalConfiguration.GetDateTime();
			anketa.Post = LocalConfiguration.CurrentPost;
			anketa.Name.Value = quality.Name.Value;
			anketa.Descr.Value = quality.Description.Value;
			anketa.MaxBall.Value = quality.MaxBall.Value;
			anketa.ListWeght.Value = quality.ListWeght.Value;
			anketa.SampleListQuality = quality;
			anketa.OutcomeOfInspection = outcome;
			anketa.ListPost = outcome.Post;
			decimal sum = 0;
			foreach (SAMPLE_LIST_QUESTION question in quality.SampleListQuestions)
			{
				if (question.ScoreLexem.IsNull)
					continue;
				LIST_QUALITY_QUESTION answer = (LIST_QUALITY_QUESTION)anketa.ListQualityQuestions.AddNewChild();
				try
				{
					answer.SampleListQuestion = question;
					answer.Code.Value = question.Code.Value;
					answer.Name.Value = question.Name.Value;
					answer.Descr.Value = question.Descr.Value;
					object value = XmlHRSerializer.ReadString(question.ScoreLexem.Value).Evaluate(answer, null);
					if (value == null)
					{
						anketa.ListQualityQuestions.Remove(answer);
						continue;
					}
					string[] pair = question.EnumerableList.Value.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[Convert.ToInt32(value) - 1].Split('=');
					answer.ValueString.Value = pair[0];
					answer.ValueInt.Value = Decimal.Parse(pair[1]);
					sum += answer.ValueInt.Value;
				}
				catch
				{
					anketa.ListQualityQuestions.Remove(answer);
				}
			}
			anketa.Ball.Value = sum;
			if (anketa.ListQualityQuestions.Count == 0)
				return false;
			anketa.Save();
			return true;
		}
	}
}

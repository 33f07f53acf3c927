/*
 * Shows one quality-control questionnaire and lets the user score it row by row. On the first
 * refresh it builds one QualityWizardControl per questionnaire question. Each row's combo box
 * lists the answer lines of its template question, and picking a line of the form "text=number"
 * writes the text and the number into the question. A score expression can also pick the line: per
 * row, or for all rows with the auto button. Each change re-adds every question's number into the
 * questionnaire's Ball field. Control tags link each row to its question and each row button to
 * its row.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;


#endregion

namespace AKUZ.Client
{
	///<summary>
	///Форма ввода результатов анкеты контроля качества
	///</summary>
	public class WizardResultInputForm : AKUZDataForm
	{
		#region . Defines .

		/// <summary>
		/// True while GetQuestionCollection fills and preselects the combo boxes, so that
		/// EnumerableBox_SelectedIndexChanged ignores those programmatic selections instead of
		/// overwriting the question values or recalculating.
		/// </summary>
		private bool internalRefresh = false;

		#endregion

		#region . Fields .
		/// <summary>
		/// Lets RefreshData build the rows only once; later refreshes keep the existing rows and
		/// their state instead of rebuilding Mainpanel.
		/// </summary>
		private bool firstrefresh = true;

		#endregion

		public WizardResultInputForm()
		{
			InitializeComponent();
		}

		#region . Properties .

		private LIST_QUALITY ListQuality
		{
			get
			{
				// Explicit cast: the bound object must be a LIST_QUALITY, or an
				// InvalidCastException is thrown.
				return ((LIST_QUALITY)DataObjectAtPath);
			}
		}
		#endregion

		#region ---  CustomInitControls() ---
		///<summary>
		///Привязка интерфейсных контролов к объекта данным
		///</summary>
		protected override void CustomInitControls()
		{
            // Each header control is bound to one attribute and connected to the form;
            // CommonBallLabel shows Ball, which CalcSumma writes and then refreshes the label for.
            NameLabel.SetDataPath(LIST_QUALITY.siaName);
            this.Connect(NameLabel);

            DescriptiontextBox.SetDataPath(LIST_QUALITY.siaDescr);
            this.Connect(DescriptiontextBox);

            PostingDateBox.SetDataPath(LIST_QUALITY.siaPostingDate);
			this.Connect(PostingDateBox );
			
			PostLinkBox.SetDataPath(LIST_QUALITY.sipPost);
			this.Connect(PostLinkBox);
            
            CommonBallLabel.SetDataPath(LIST_QUALITY.siaBall);
			this.Connect(CommonBallLabel);

		}
		#endregion

		#region ---  RefreshData() ---
		///<summary>
		///Синхронизация интерфейсных объектов и объекта данных
		///</summary>
		public override void RefreshData()
		{
		    // Rows are built before the context check below sets ForceReadOnly, so the loop that
		    // follows disables the rows already created in view-only contexts.
		    if (firstrefresh)
		    {
                GetQuestionCollection();
		        firstrefresh = false;
		    }

            //закрываем все внутреннее, если контекст не для ввода оценок, т.е. только для просмотра
			if ((Context != "QualityControl") && (Context != "ChackList"))
			{
				ForceReadOnly = true;
				// ForceReadOnly also makes Autobutton_Click return at once.
				foreach (Control control in Mainpanel.Controls)
				{
					QualityWizardControl tmp = control as QualityWizardControl;
					if (tmp != null)
					{
						tmp.Enabled = false;
					}
				}
			}
			// Called after the rows exist, so the base refresh updates the bound header controls
			// as well.
			base.RefreshData();
		}
		#endregion

		#region ---  GetRequiredAttributes() ---
		///<summary>
		///Возвращает список имен атрибутов объекта данных, которые являются необходимыми для связывания с данной формой.
		///</summary> 
		///<param name="context"> 
		///Возможные значения:  AttachObject,  DeleteObject, RecoverVersionObject.
		///</param> 
		///<returns>Список имен атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// These paths make sure the template question's position, score expression and answer
			// list, and each answer's values, name, description and template link, are loaded,
			// because GetQuestionCollection and the event handlers read all of them.
			PathsCollection PathsCollection = base.GetRequiredAttributes(context);
			PathsCollection.Add(new Path(LIST_QUALITY.sipOutcomeOfInspection));
			PathsCollection.Add(new Path(LIST_QUALITY.sipSampleListQuality,SAMPLE_LIST_QUALITY.sicSampleListQuestions,SAMPLE_LIST_QUESTION.siaPositionInRegister));
			PathsCollection.Add(new Path(LIST_QUALITY.sipSampleListQuality, SAMPLE_LIST_QUALITY.sicSampleListQuestions, SAMPLE_LIST_QUESTION.siaScoreLexem));
			PathsCollection.Add(new Path(LIST_QUALITY.sipSampleListQuality, SAMPLE_LIST_QUALITY.sicSampleListQuestions, SAMPLE_LIST_QUESTION.siaEnumerableList));
			PathsCollection.Add(new Path(LIST_QUALITY.sicListQualityQuestions, LIST_QUALITY_QUESTION.siaValueInt));
			PathsCollection.Add(new Path(LIST_QUALITY.sicListQualityQuestions, LIST_QUALITY_QUESTION.siaValueString));
			PathsCollection.Add(new Path(LIST_QUALITY.sicListQualityQuestions, LIST_QUALITY_QUESTION.siaName));
			PathsCollection.Add(new Path(LIST_QUALITY.sicListQualityQuestions, LIST_QUALITY_QUESTION.siaDescr));
			PathsCollection.Add(new Path(LIST_QUALITY.sicListQualityQuestions, LIST_QUALITY_QUESTION.sipSampleListQuestion));
			return PathsCollection;
		}
		#endregion

		#region Внутренние методы

		/// <summary>
		/// For each template question in position order, finds the first answer whose
		/// SampleListQuestion equals it and adds one row for the pair. The break below stops after
		/// that match, so a template question with no answer gets no row.
		/// </summary>
		private void GetQuestionCollection()
		{
            //Начитывает анкету
			internalRefresh = true;
	        // Layout is suspended so adding many rows does not re-lay out the panel each time; it
	        // is resumed at the end of the method.
	        Mainpanel.SuspendLayout();
            Mainpanel.Controls.Clear();
            //для корректного расположения по позициям
			ListQuality.SampleListQuality.SampleListQuestions.Sort(new LexemList(new Path(SAMPLE_LIST_QUESTION.siaPositionInRegister)));
		    foreach (SAMPLE_LIST_QUESTION question in ListQuality.SampleListQuality.SampleListQuestions)
            {
                foreach (LIST_QUALITY_QUESTION listQuestion in ListQuality.ListQualityQuestions)
                {
                    if (listQuestion.SampleListQuestion == question)
                    {
                        QualityWizardControl newControl = new QualityWizardControl();
                        // The row's Tag holds its answer and each child control's Tag holds the
                        // row, which is how the handlers get from a clicked button or combo to the
                        // question to change.
                        newControl.Tag = listQuestion;
		                newControl.Dock = System.Windows.Forms.DockStyle.Top;
		                newControl.Width = Mainpanel.Width - 3;
                        newControl.questionLabel.Text = listQuestion.Name.Value;
                        toolTip1.SetToolTip(newControl.questionLabel, listQuestion.Descr.Value);
                        newControl.EnumerableBox.SelectedIndexChanged += this.EnumerableBox_SelectedIndexChanged;
                        newControl.Lexembutton.Click += Lexembutton_Click;
                        newControl.Lexembutton.Tag = newControl;
                        newControl.ClearButton.Click += ClearButton_Click;
                        newControl.ClearButton.Tag = newControl;
                        newControl.EnumerableBox.Tag = newControl;

                        // Answer lines are split on CRLF with empty lines dropped. Index 0 is
                        // always "Нет оценки", so line i appears at combo index i + 1. For
                        // example, "Good=5\r\n\r\nBad=0" gives "Нет оценки", "Good=5", "Bad=0".
                        string[] enumerableList = question.EnumerableList.Value.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                        newControl.EnumerableBox.Items.Add(new ComboItem("Нет оценки",null));
		                // An already scored question preselects the line equal to the stored
		                // ValueString and locks the row until Clear. If no line matches, tmp stays
		                // -1 and nothing is selected; if several lines match, the last one wins.
		                if (!(listQuestion.ValueInt.IsNull))
		                {
							int tmp = -1;
                            for (int i = 0; i < enumerableList.Length; i++)
                            {
                                if (enumerableList[i] == listQuestion.ValueString.Value)//если именно по этой строке была трансформация оценки
                                {
                                    tmp = newControl.EnumerableBox.Items.Add(new ComboItem(enumerableList[i], null));
                                }
                                else
                                {
                                    newControl.EnumerableBox.Items.Add(new ComboItem(enumerableList[i], null));
                                }
                            }
		                    // F2 formats with the current culture: a value of 5 shows as "5.00" or
		                    // "5,00".
		                    newControl.Balllabel.Text = String.Format("{0:F2}",listQuestion.ValueInt.Value);
                            newControl.EnumerableBox.SelectedIndex = tmp;
		                    newControl.EnumerableBox.Enabled = false;
		                    newControl.Lexembutton.Enabled = false;
		                    newControl.ClearButton.Enabled = true;
		                    newControl.BackColor = Color.Yellow;
		                }
		                else
		                {
                            // An unscored question starts at "Нет оценки"; its lexem button is
                            // enabled only when the template has a score expression.
                            for (int i = 0; i < enumerableList.Length; i++)
                            {
                                    newControl.EnumerableBox.Items.Add(new ComboItem(enumerableList[i], null));
                            }
		                    newControl.Balllabel.Text = "";
                            newControl.EnumerableBox.SelectedIndex = 0;
		                    newControl.EnumerableBox.Enabled = true;
		                    if (question.ScoreLexem.IsNull)
		                    {
		                        newControl.Lexembutton.Enabled = false;
		                    }
		                    else
		                    {
		                        newControl.Lexembutton.Enabled = true;
		                    }
		                    newControl.ClearButton.Enabled = false;
                            newControl.BackColor = Color.LightGreen;
		                }

                        //если программно задан option readonly
                        if (ForceReadOnly)
                        {
                            // Disabling the row disables all of its child controls.
                            newControl.Enabled = false;
                        }

		                Mainpanel.Controls.Add(newControl);
                        break;
                    }
                }
            }
            internalRefresh = false;
            Mainpanel.ResumeLayout();

            // Runs after the rows are built so that Ball already includes the scores loaded from
            // the data.
            CalcSumma();
        }

        /// <summary>
        /// Clears the answer's values and puts the row back into its unscored, editable state. When
        /// the combo index actually changes, the selection handler also runs and repeats the reset
        /// before CalcSumma.
        /// </summary>
        private void ClearButton_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            QualityWizardControl control = btn.Tag as QualityWizardControl;
            LIST_QUALITY_QUESTION listQuestion = control.Tag as LIST_QUALITY_QUESTION;
            listQuestion.ValueInt.IsNull = true;
            listQuestion.ValueString.IsNull = true;
            control.Balllabel.Text = "";
            control.BackColor = Color.LightGreen;
            control.EnumerableBox.SelectedIndex = 0;
            control.EnumerableBox.Enabled = true;
            btn.Enabled = false;
            if (!listQuestion.SampleListQuestion.ScoreLexem.IsNull)
            {
                control.Lexembutton.Enabled = true;    
            }
            else
            {
                control.Lexembutton.Enabled = false;    
            }


            CalcSumma();
        }

        /// <summary>
        /// Deserializes the template's score expression, fetches the answer attributes that the
        /// expression needs, evaluates it against the answer, and uses the result as a combo index.
        /// Index 1 is the first answer line. Setting SelectedIndex triggers
        /// EnumerableBox_SelectedIndexChanged, which stores the value and recalculates.
        /// </summary>
        private void Lexembutton_Click(object sender, EventArgs e)
		{
		    Button btn = (Button) sender;
		    QualityWizardControl control = btn.Tag as QualityWizardControl;
            LIST_QUALITY_QUESTION listQuestion = control.Tag as LIST_QUALITY_QUESTION;
		    if (listQuestion.SampleListQuestion.ScoreLexem.IsEmpty)
		    {
		        return;
		    }

            try
            {
                ILexem lexem =
                    (ILexem)XmlHRSerializer.ReadString(listQuestion.SampleListQuestion.ScoreLexem.Value);
                listQuestion.FetchAttributes =
                    LexemProcessor.GetRequiredAttributes(lexem, null);
                listQuestion.Fetch(false);
                object obj = lexem.Evaluate(listQuestion, null);
                try
                {
                    if (obj != null)
                    {
                        if (control.EnumerableBox.SelectedIndex == 0)
                        {
                            // From "Нет оценки" the computed index is applied without asking; a
                            // different existing choice is replaced only after the user confirms.
                            control.EnumerableBox.SelectedIndex = Convert.ToInt32(obj);
                        }
                        else if (control.EnumerableBox.SelectedIndex != Convert.ToInt32(obj))
                        {
                            if (MessageBox.Show("Расчет оценки изменит уже имеющуюся оценку." +
                                                "Продолжить?", "Пользовательские действия",
                                                MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                control.EnumerableBox.SelectedIndex = Convert.ToInt32(obj);
                            }
                        }
                        control.EnumerableBox.Refresh();
                    }
                    else
                    {
                        control.EnumerableBox.SelectedIndex = 0;
                        control.EnumerableBox.Refresh();
                    }
                }
                catch (Exception ex)
                {
                    // An index outside the combo's range ends up here; the outer catch wraps this
                    // exception again, so any failure surfaces as the parsing error with this one
                    // inside it.
                    throw new Exception("Запрос вернул не существующий индекс", ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при разборе лексемы", ex);
            }
        }

        /// <summary>
        /// Writes the chosen line into the answer. Index 0 clears both values. For another line,
        /// the whole text goes into ValueString and the number after '=' goes into ValueInt. For
        /// example, "Хорошо=2,5" stores 2.5 and shows it with two decimals. Text that cannot be
        /// parsed as a number throws after ValueString is already set.
        /// </summary>
        private void EnumerableBox_SelectedIndexChanged(object sender, EventArgs e)
		{
		    if (internalRefresh)
		    {
		        return;
		    }
		    ComboBox cmb = (ComboBox) sender;

            QualityWizardControl control = cmb.Tag as QualityWizardControl;
            LIST_QUALITY_QUESTION listQuestion = control.Tag as LIST_QUALITY_QUESTION;

            if (cmb.SelectedIndex == 0)
            {
                listQuestion.ValueInt.IsNull = true;
                listQuestion.ValueString.IsNull = true;
                control.BackColor = Color.LightGreen;
                control.ClearButton.Enabled = false;
            }
		    else
		    {
		        ComboItem comboItem=(ComboItem)cmb.SelectedItem;
                string [] tmp = comboItem.DisplayString.Split('=');
                // A line without '=' carries no number: the selection falls back to index 0, which
                // re-enters this handler and clears the values.
                if (tmp.Length < 2)
                {
                    cmb.SelectedIndex = 0;
                    return;
                }
                listQuestion.ValueString.Value = comboItem.DisplayString;
		        // The part after the first '=' is parsed with either a dot or a comma as the decimal separator.
		        listQuestion.ValueInt.Value = decimal.Parse(tmp[1].Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
                
                control.Balllabel.Text = String.Format("{0:F2}", listQuestion.ValueInt.Value);
                control.BackColor = Color.Yellow;
                control.ClearButton.Enabled = true;
            }

 
            CalcSumma();
        }

        /// <summary>
        /// Adds up ValueInt over all answers of the questionnaire, rows or not, skipping null ones,
        /// so no scores gives 0 and scores of 2.5 and 3 give 5.5. The total is stored in Ball and
        /// shown at once.
        /// </summary>
        private void CalcSumma()
        {
            decimal ball = 0;
            foreach (LIST_QUALITY_QUESTION question in ListQuality.ListQualityQuestions)
            {
                if (!question.ValueInt.IsNull)
                {
                    ball += question.ValueInt.Value;
                }
                
            }
            ListQuality.Ball.Value = ball;
            CommonBallLabel.RefreshData();
        }

        #endregion

        /// <summary>
        /// Keeps each row just narrower than the panel when the panel is resized; other controls in
        /// the panel are left as they are.
        /// </summary>
        private void Mainpanel_SizeChanged(object sender, EventArgs e)
		{
			foreach (Control control in Mainpanel.Controls)
			{
				QualityWizardControl tmp = control as QualityWizardControl;
				if (tmp != null)
				{
					tmp.Width = Mainpanel.Width - 5;
				}
			}
		}

        /// <summary>
        /// Calls the lexem handler directly for every row. Rows whose lexem button is disabled are
        /// evaluated too, and rows with an empty expression return at once.
        /// </summary>
        private void Autobutton_Click(object sender, EventArgs e)
		{
			if (ForceReadOnly)
			{
				return;
			}
			foreach (Control control in Mainpanel.Controls)
			{
				QualityWizardControl tmp = control as QualityWizardControl;
				if (tmp != null)
				{
					Lexembutton_Click(tmp.Lexembutton, null);
				}
			}
		}

		#region Component Designer generated code

		/// <summary>
		/// Container owning toolTip1, so that Dispose releases the tooltip together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private PriteTra.UI.VCLibDateBox PostingDateBox;
		private PriteTra.UI.DbcLabel NameLabel;
		private PriteTra.UI.DbcTextBox DescriptiontextBox;
		private System.Windows.Forms.FlowLayoutPanel Mainpanel;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcLabel CommonBallLabel;
		private System.Windows.Forms.Button Autobutton;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the row panel scrolls and fills the middle, the poster and description
		/// boxes are read-only, and FetchMode is None.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.PostingDateBox = new PriteTra.UI.VCLibDateBox();
			this.NameLabel = new PriteTra.UI.DbcLabel();
			this.DescriptiontextBox = new PriteTra.UI.DbcTextBox();
			this.Mainpanel = new System.Windows.Forms.FlowLayoutPanel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.CommonBallLabel = new PriteTra.UI.DbcLabel();
			this.Autobutton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 468);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(66, 13);
			this.label3.TabIndex = 18;
			this.label3.Text = "Дата ввода";
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(320, 468);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(49, 13);
			this.label4.TabIndex = 18;
			this.label4.Text = "Эксперт";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(123, 13);
			this.label2.TabIndex = 18;
			this.label2.Text = "Наименование анкеты";
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.ForceReadOnly = true;
			this.PostLinkBox.Location = new System.Drawing.Point(375, 465);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(405, 20);
			this.PostLinkBox.TabIndex = 4;
			// 
			// PostingDateBox
			// 
			this.PostingDateBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.PostingDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostingDateBox.EditTextInShortDateFromat = true;
			this.PostingDateBox.Location = new System.Drawing.Point(78, 465);
			this.PostingDateBox.Name = "PostingDateBox";
			this.PostingDateBox.Size = new System.Drawing.Size(186, 20);
			this.PostingDateBox.TabIndex = 3;
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.NameLabel.Location = new System.Drawing.Point(135, 6);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(74, 15);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "dbcLabel1";
			// 
			// DescriptiontextBox
			// 
			this.DescriptiontextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DescriptiontextBox.ForceReadOnly = true;
			this.DescriptiontextBox.Location = new System.Drawing.Point(5, 47);
			this.DescriptiontextBox.Multiline = true;
			this.DescriptiontextBox.Name = "DescriptiontextBox";
			this.DescriptiontextBox.Size = new System.Drawing.Size(775, 80);
			this.DescriptiontextBox.TabIndex = 1;
			// 
			// Mainpanel
			// 
			this.Mainpanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Mainpanel.AutoScroll = true;
			this.Mainpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Mainpanel.Location = new System.Drawing.Point(5, 133);
			this.Mainpanel.Name = "Mainpanel";
			this.Mainpanel.Size = new System.Drawing.Size(775, 326);
			this.Mainpanel.TabIndex = 19;
			this.Mainpanel.SizeChanged += new System.EventHandler(this.Mainpanel_SizeChanged);
			// 
			// toolTip1
			// 
			this.toolTip1.AutomaticDelay = 1000;
			this.toolTip1.IsBalloon = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "Общий балл";
			// 
			// CommonBallLabel
			// 
			this.CommonBallLabel.AutoSize = true;
			this.CommonBallLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CommonBallLabel.Location = new System.Drawing.Point(135, 24);
			this.CommonBallLabel.Name = "CommonBallLabel";
			this.CommonBallLabel.Size = new System.Drawing.Size(15, 15);
			this.CommonBallLabel.TabIndex = 21;
			this.CommonBallLabel.Text = "0";
			// 
			// Autobutton
			// 
			this.Autobutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.Autobutton.Location = new System.Drawing.Point(638, 18);
			this.Autobutton.Name = "Autobutton";
			this.Autobutton.Size = new System.Drawing.Size(142, 23);
			this.Autobutton.TabIndex = 22;
			this.Autobutton.Text = "Провести авто-оценку";
			this.Autobutton.UseVisualStyleBackColor = true;
			this.Autobutton.Click += new System.EventHandler(this.Autobutton_Click);
			// 
			// WizardResultInputForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Autobutton);
			this.Controls.Add(this.CommonBallLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Mainpanel);
			this.Controls.Add(this.DescriptiontextBox);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.PostingDateBox);
			this.Controls.Add(this.PostLinkBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "WizardResultInputForm";
			this.Size = new System.Drawing.Size(785, 489);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

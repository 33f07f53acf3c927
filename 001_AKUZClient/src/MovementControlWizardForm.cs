/*
 * Runs a step-by-step wizard that checks one day's patient movements for the hospital bed-fund
 * record. Four docked panels share the form, and the code moves between steps by switching which
 * one is visible: the division list for the chosen day, an HTML error report, a screen for
 * patients whose movements have several possible variants, and a summary of the day's totals.
 * RefreshData compares the loaded day with the latest calculated day and decides which buttons
 * work. The step button runs the SevenFormControl process, and its result picks the next panel.
 * Variants the user picks are kept in variantTrue, sent with the next control run, and then
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using AKUZ.Entities;
using VCLib.SDProcessing;
using PriteTra.Processes.UI;
using AKUZ.Entities.Extensions;
using VCLib.Extensions.BaseObject;
using System.Data;
using PriteTra.Controls.SimpleControls;
using System.Collections;
using VCLib.Common.Collections;
namespace AKUZ.Client
{
    public partial class MovementControlWizardForm : AKUZDataForm
    {
        public MovementControlWizardForm()
            : base()
        {
            InitializeComponent();            
        }
        #region Внутренние классы
        /// <summary>
        /// Holds one patient's Variants together with the search output for it. result and result2
        /// are parallel lists, and both are indexed by the Tag of the selected combo item.
        /// </summary>
        class VariantsResult
        {
            public AKUZ.Entities.Variants vars;
            public List<Movement[]> result;
            public List<MvPt[]> result2;
        }
        #endregion
        #region Поля
        /// <summary>
        /// Set to false only when the control process returns a serialized error report, which
        /// sends the wizard to the report panel instead of the variants or summary panel.
        /// </summary>
        bool isMovementValid = true;
        /// <summary>
        /// The latest calculated day found by RefreshData, or null when there is none. Every date
        /// comparison in the form measures the loaded day against its PostingDate.
        /// </summary>
        private MOVEMENTS_LPU movementLpuOld = null;
        /// <summary>
        /// Keyed entries for patients whose movements the control process could not settle on its
        /// own. It is filled from the process result, and chosen entries are removed until
        /// Next3Button is allowed to rerun the control.
        /// </summary>
        SortedList<object, Variants> movenmentsvariant = new SortedList<object, Variants>();
        /// <summary>
        /// Each element pairs a resolved Variants with the MvPt array the user chose. The list is
        /// passed as the Variant parameter and emptied in a finally block, so each choice is sent
        /// to the control run only once.
        /// </summary>
        List<object[]> variantTrue = new List<object[]>();
        #endregion
        #region Свойства
        public override string Caption
        {
            get { return "Переводы"; }
        }

        /// <summary>
        /// Yields null when the form's data object is not a MOVEMENTS_LPU. Several handlers test
        /// for that null before they use the day.
        /// </summary>
        private MOVEMENTS_LPU MovementsLpu
        {
            get { return this.DataObjectAtPath as MOVEMENTS_LPU; }
        }
        #endregion
        #region Override
        protected override void CustomInitControls()
        {
            // The form itself stays read-only; editing happens in the division forms that
            // MovenmentsDate opens.
            this.ForceReadOnly = true;            
            
            PostingDateBox.SetDataPath(MOVEMENTS_LPU.siaPostingDate);
            Connect(PostingDateBox);            
            
            // The grid lists the day's division records. Only rows whose division has
            // IsRequestInHospital set to true pass the view filter, and rows are ordered by
            // division code.
            MovementsListView.SetDataPath(
                new Path(MOVEMENTS_LPU.sicMovementsDivisions));
            PathsList attrs = new PathsList();
            attrs.Add(new Path(
                MOVEMENTS_DIVISION.sipDivision,
                DIVISION.siaCode));
            attrs.Add(new Path(
                MOVEMENTS_DIVISION.sipDivision,
                DIVISION.siaName));
            attrs.Add(new Path(MOVEMENTS_DIVISION.siaInExtCount));
            attrs.Add(new Path(
                MOVEMENTS_DIVISION.sipDivision,
                DIVISION.siaIsRequestInHospital));
                        
            MovementsListView.ListViewItemSorter = new VCLibListViewComparer(
                new OrderBy(
                    new Path(
                        MOVEMENTS_DIVISION.sipDivision,
                        DIVISION.siaCode), false));

            MovementsListView.ViewFilter = new Criterion(
                new Path(
                    MOVEMENTS_DIVISION.sipDivision,
                    DIVISION.siaIsRequestInHospital),
                new ConstOperand(true));
                        
            MovementsListView.Attributes = attrs;
            this.Connect(MovementsListView);
            
            divisionNamelabel.SetDataPath(
                new Path(
                    MOVEMENTS_DIVISION.sipDivision,
                    DIVISION.siaName));
            // The label is connected to the list view rather than to the form, so it follows the
            // selected division row instead of the day record.
            MovementsListView.Connect(divisionNamelabel);
            
            // Поступило пациентов
            ComeLabel.SetDataPath(
                new Path(
                    MOVEMENTS_LPU.siaCameFromHospitalWard));
            this.Connect(ComeLabel);
            // Состояло на начало ист.суток
            DayBeginlabel.SetDataPath(
                new Path(
                    MOVEMENTS_LPU.siaDayBegin));
            this.Connect(DayBeginlabel);
            // В т.ч. жителей села
            ComeVillagerLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaCameVillager));
            this.Connect(ComeVillagerLabel);
            // В т.ч. жителей региона
            ComeTatarLabel.SetDataPath(
               new Path(
                   MOVEMENTS_LPU.siaCameTatar));
            this.Connect(ComeTatarLabel);
            // с сопровождающими
            WithAccompaningLabel.SetDataPath(
              new Path(
                  MOVEMENTS_LPU.siaWithAccompanying));
            this.Connect(WithAccompaningLabel);
            // в т.ч.старше 60
            ComeGrannyLabel.SetDataPath(
             new Path(
                 MOVEMENTS_LPU.siaCameGranny));
            this.Connect(ComeGrannyLabel);
            // в т.ч.дети
            ComeChildrenLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaCameChildren));
            this.Connect(ComeChildrenLabel);
            // Переводов в отделения
            ComeDivisionLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaCameFromTheDivision));
            this.Connect(ComeDivisionLabel);
            // Переводов из отделения
            OutToDivisionLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaOutcomeToDivision));
            this.Connect(OutToDivisionLabel);
            // Выписано
            OutcomeLabel.SetDataPath(
           new Path(
               MOVEMENTS_LPU.siaOutcome));
            this.Connect(OutcomeLabel);
            // Переведены в другие ЛПУ
            OutToLpuLabel.SetDataPath(
          new Path(
              MOVEMENTS_LPU.siaOutcomeToOtherLpu));
            this.Connect(OutToLpuLabel);
            // Умерли
            OutDeadLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaDeadOutcome));
            this.Connect(OutDeadLabel);
            // В дневной стационар
            OutTodayLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaOutcomeToDayHospital));
            this.Connect(OutTodayLabel);
            // Состоит на конец дня
            dayendLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaDayEnd));
            this.Connect(dayendLabel);
            // мужчин
            DayendManLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaDayEndMan));
            this.Connect(DayendManLabel);
            // женщин
            DayendWomanLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaDayEndWoman));
            this.Connect(DayendWomanLabel);
            // Всего коек в отделениях
            AllBedsLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaBedsCount));
            this.Connect(AllBedsLabel);
            // В тч ремонт
            RepairBedLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaRepairBeds));
            this.Connect(RepairBedLabel);
            // СопрПалаты
            SoprBedLabel.SetDataPath(
            new Path(
                MOVEMENTS_LPU.siaSoprCount));
            this.Connect(SoprBedLabel);

            // All four panels are docked to fill the form and sit on top of each other, so
            // visibility alone decides which step is shown; the wizard starts on the division
            // list.
            firstpanel.Visible = true;
            secondpanel.Visible = false;
            FreeOk3panel.Visible = false;
            FourOkpanel.Visible = false;
            
            firstpanel.Left = 0;
            firstpanel.Top = 0;
            firstpanel.Size = Size;

            
        }
        
        public override PriteTra.Common.CommandCollection FormCommands
        {
            get { return null; }
        }

        /// <summary>
        /// Loads the most recent calculated day for the local main hospital and then sets the
        /// buttons by comparing the loaded day with it. For example, with the last calculation on
        /// the 10th: loading the 11th opens the day for calculation, the 13th locks everything, the
        /// 10th allows viewing and deleting results, and the 8th allows viewing only.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            Criteria crit = new Criteria();
            crit.Add(
                new Criterion(
                    MOVEMENTS_LPU.sipLpuMain,
                    new BaseObjectOperand(
                        LocalConfiguration.LpuMain)));
            // Filters on the calculation timestamp against null, so only days that have been
            // through a calculation are counted.
            crit.Add(
                new Criterion(
                    MOVEMENTS_LPU.siaCalculateDateTime,
                    new ConstOperand((ConstOperand)null),
                    true));
            Query q = new Query(MOVEMENTS_LPU._Entity, crit);
            // Only the first row by posting-date order is needed, so one row is fetched and only
            // the two dates are read.
            q.Top = 1;
            q.IsolationLevel = IsolationLevel.ReadUncommitted;
            q.ReturnAttributes.Add(MOVEMENTS_LPU.siaCalculateDateTime);
            q.ReturnAttributes.Add(MOVEMENTS_LPU.siaPostingDate);
            q.AddLexemToOrderBy(MOVEMENTS_LPU.siaPostingDate, true);
            PriteTra.Common.QueryResult qr = q.Run();
            if (qr.Count == 1)
            {
                this.movementLpuOld = qr[0] as MOVEMENTS_LPU;
                this.label24.Text = "Дата последнего расчета - " + movementLpuOld.PostingDate.Value.ToShortDateString();
            }
            else
            {
                this.movementLpuOld = null;
                this.label24.Text = "Дата последнего расчета - отсутствует";
            }

            if (this.MovementsLpu != null)
            {
                // The null test comes first, so the branches below that read
                // movementLpuOld.PostingDate run only when an earlier calculation exists. With no
                // earlier calculation, or when the loaded day directly follows it, the day is open
                // for calculation.
                if (movementLpuOld == null || this.MovementsLpu.PostingDate.Value == this.movementLpuOld.PostingDate.Value.AddDays(1))
                {
                    this.RearButton.Enabled = false;
                    this.FaceButton.Enabled = true;

                    this.ResultDeleteButton.Enabled = false;
                    this.Nextstep1glassButton.Text = "Расчет дня";
                    this.Nextstep1glassButton.Enabled = true;
                    this.MovementsListView.ForceReadOnly = false;
                    MessageBox.Show("День открыт. Дождитесь ввода данных по всем отделениям.Форму временно можно закрыть", "Информация");
                    return;
                }
                else if (this.MovementsLpu.PostingDate.Value > this.movementLpuOld.PostingDate.Value.AddDays(1))
                {
                    this.RearButton.Enabled = false;
                    this.FaceButton.Enabled = false;

                    this.ResultDeleteButton.Enabled = false;
                    this.Nextstep1glassButton.Enabled = false;
                    this.Nextstep1glassButton.Text = "Расчет дня";
                    this.MovementsListView.ForceReadOnly = true;

                    return;
                }
                else if (this.MovementsLpu.PostingDate.Value == this.movementLpuOld.PostingDate.Value)
                {
                    this.RearButton.Enabled = true;
                    this.FaceButton.Enabled = true;

                    this.ResultDeleteButton.Enabled = true;
                    this.Nextstep1glassButton.Enabled = true;
                    this.Nextstep1glassButton.Text = "Далее";
                    this.MovementsListView.ForceReadOnly = false;
                    return;
                }
                else
                {
                    this.RearButton.Enabled = true;
                    this.FaceButton.Enabled = true;

                    this.ResultDeleteButton.Enabled = false;
                    this.Nextstep1glassButton.Enabled = true;
                    this.Nextstep1glassButton.Text = "Далее";
                    this.MovementsListView.ForceReadOnly = false;
                    return;
                }
            }
            else
            {
                this.RearButton.Enabled = false;
                this.FaceButton.Enabled = false;

                this.ResultDeleteButton.Enabled = false;
                this.Nextstep1glassButton.Enabled = false;
                this.Nextstep1glassButton.Text = "Расчет дня";
                this.MovementsListView.ForceReadOnly = true;
                return;
            }
        }

        /// <summary>
        /// Asks the base form to also load each division's IsRequestonDivision flag and its
        /// MovementsSeven link. The step button and MovementsSeven read that link for every
        /// division.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection attrs = base.GetRequiredAttributes(context);
            attrs.Add(new Path(
                MOVEMENTS_LPU.sicMovementsDivisions,
                MOVEMENTS_DIVISION.sipDivision,
                DIVISION.siaIsRequestonDivision));
            attrs.Add(new Path(
                MOVEMENTS_LPU.sicMovementsDivisions,
                MOVEMENTS_DIVISION.silMovementsSeven));
            return attrs;
        }



        /// <summary>
        /// Wired to the date-selection button. The suggested date is the day after the last
        /// calculation, or yesterday when none exists. GetMovementsLpu builds or fetches the day
        /// record for the chosen date, with Rebuild taken from the settings tab, and that record
        /// becomes the form's data object.
        /// </summary>
        private void glassButton2_Click(object sender, EventArgs e)
        {
            GetDateForm gdf = new GetDateForm();
            gdf.Text = this.RearButton.Text;
            gdf.LabelText = "Укажите дату";
            gdf.Date = movementLpuOld!=null?movementLpuOld.PostingDate.Value.AddDays(1):DateTime.Today.AddDays(-1);
            if (gdf.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                var pr = new Process("GetMovementsLpu", gdf.Date);
                pr.SetParameterValue("Rebuild", this.RebuildMLPUcheckBox.Checked);
                this.DataObject = (BaseObject)pr.Run()[pr];
                DoRefresh();
            }
        }
        #endregion
        #region Методы

        #region MovenmentsDate
        /// <summary>
        /// Opens the selected division record. It is editable with the SuperOperator profile only
        /// when no calculation exists yet or the loaded day is later than the last one; otherwise
        /// it opens read-only. The list is reloaded only after an editable open, because only then
        /// can the data have changed.
        /// </summary>
        private void MovenmentsDate()
        {
            MOVEMENTS_DIVISION dobj = this.MovementsListView.SelectedObject as MOVEMENTS_DIVISION; 
            if (dobj != null)
            {
                if (movementLpuOld == null || this.MovementsLpu.PostingDate.Value > this.movementLpuOld.PostingDate.Value)
                {
                    dobj = OpenFormProcess.Run(dobj, true, "SuperOperator") as MOVEMENTS_DIVISION;                
                    this.MovementsListView.RefreshData();
                }
                else
                    dobj = OpenFormProcess.Run(dobj, true, "ReadOnly") as MOVEMENTS_DIVISION;
            }
        }
        #endregion
        #region MovementsSeven
        /// <summary>
        /// Opens the selected division's linked MovementsSeven record. When that link is still
        /// empty, it shows an error and opens nothing.
        /// </summary>
        private void MovementsSeven()
        {
            MOVEMENTS_DIVISION dobj = (MOVEMENTS_DIVISION)this.MovementsListView.SelectedObject;
            if (dobj.MovementsSeven == null)
            {
                System.Windows.Forms.MessageBox.Show("Дождитесь ввода оборотной стороны 7 формы.", "Ошибка",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            OpenFormProcess.Run(dobj.MovementsSeven,true);
        }
        #endregion

        #region MovenmentsVariantView_ItemActivate
        /// <summary>
        /// Runs when a patient row is activated on the variants panel. The row Tag holds the key
        /// that ManyStepsPatientResult stored, and Search.Do turns that patient's Variants into
        /// candidate movement sequences plus a parallel list of MvPt arrays.
        /// </summary>
        private void MovenmentsVariantView_ItemActivate(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            comboBox1.Items.Clear();
            if (this.MovenmentsVariantView.SelectedItems.Count == 1)
            {
                object key = this.MovenmentsVariantView.SelectedItems[0].Tag;
                Variants vars;
                if (movenmentsvariant.TryGetValue(key,out vars))
                {
                    List<MvPt[]> result2;
                    var result = AKUZ.Entities.Search.Do(vars.first, vars.movements, out result2);

                    for (int i = 0; i < result.Count; i++)
                    {
                        // Each combo item carries its index in the result lists, which RefreshList
                        // and VariantTrueButton_Click use to pick the matching sequence.
                        comboBox1.Items.Add(new ComboItem(String.Format("Вариант {0} ({1})", i.ToString(), vars.first), i));
                    }                    
                    // A choice is offered only with two or more variants; a single variant can
                    // still be confirmed because OK only needs one.
                    if (comboBox1.Items.Count > 1)
                    {
                        comboBox1.Enabled = true;
                    }
                    else
                    {
                        comboBox1.Enabled = false;
                    }

                    if (comboBox1.Items.Count >= 1)
                    {
                        VariantTrueButton.Enabled = true;
                    }
                    else
                    {
                        VariantTrueButton.Enabled = false;
                    }
                    comboBox1.Tag = new VariantsResult { vars = vars, result = result, result2 = result2 };
                    // Setting the index raises SelectedIndexChanged, which fills the detail list
                    // through RefreshList; so the Tag must be stored before this line.
                    comboBox1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Shows one variant as rows of step number, origin point from the parallel MvPt array,
        /// destination point, and the movement's codisxoda value. The loop runs over the movement
        /// array, so the MvPt array at the same index must have at least as many entries.
        /// </summary>
        private void RefreshList()
        {
            listView1.Items.Clear();
            ComboItem items = (ComboItem)comboBox1.SelectedItem;
            VariantsResult res = (VariantsResult)comboBox1.Tag;

            if (items != null && res != null && res.vars != null)
            {
                Movement[] m = res.result[(int)items.Tag];
                MvPt[] pt = res.result2[(int)items.Tag];

                for (int i = 0; i < m.Length; i++)
                {
                    Movement mv = m[i];
                    ListViewItem item = new ListViewItem(i.ToString());
                    item.SubItems.Add(pt[i].Pt);
                    item.SubItems.Add(mv.To.Pt);
                    item.SubItems.Add(mv.codisxoda.ToString());
                    listView1.Items.Add(item);
                }
            }
        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshList();
        }
        /// <summary>
        /// Writes the chosen sequence back into the Variants object and records it with its MvPt
        /// array for the next control run. The entry keyed by vars.patient is then removed, and the
        /// patient list is rebuilt from what remains.
        /// </summary>
        private void VariantTrueButton_Click(object sender, EventArgs e)
        {
            ComboItem items = (ComboItem)comboBox1.SelectedItem;
            VariantsResult res = (VariantsResult)comboBox1.Tag;

            if (items != null && res != null && res.vars!=null)
            {
                res.vars.movements = res.result[comboBox1.SelectedIndex];
                variantTrue.Add(new object[] {res.vars,res.result2[comboBox1.SelectedIndex]});
                movenmentsvariant.Remove(res.vars.patient);
                ManyStepsPatientResult();
            }
        }
        #endregion
        #region Кнопки вперед назад
        /// <summary>
        /// The date label is set before the null check, so it shows the placeholder when no day is
        /// loaded. When the button reads "Далее", results already exist, so the wizard skips the
        /// control run and goes straight to the summary.
        /// </summary>
        private void Nextstep1glassButton_Click(object sender, EventArgs e)
        {
            if(MovementsLpu!=null)
                this.Datelabel.Text = MovementsLpu.PostingDate.Value.ToShortDateString();
            else
                this.Datelabel.Text = "00.00.0000";

            if (Nextstep1glassButton.Text == "Далее")
            {
                firstpanel.Visible = false;
                FourOkpanel.Visible = true;
                return;
            }

            movenmentsvariant = new SortedList<object, Variants>();
            this.isMovementValid = true;
            List<MOVEMENTS_DIVISION> Mdiv = new List<MOVEMENTS_DIVISION>();
            if (this.MovementsLpu == null)
            {
                MessageBox.Show("А что собственно анализировать?", "Отсутвуют необходимые данные", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bool isSeven = false;

            // A single division without a MovementsSeven link is enough to trigger the
            // auto-creation prompt; answering No stops before the control runs.
            foreach (MOVEMENTS_DIVISION md in MovementsLpu.MovementsDivisions)
            {
                if (!isSeven && md.MovementsSeven == null) isSeven = true;
                Mdiv.Add(md);
            }

            if (isSeven)
            {
                if (MessageBox.Show(this, "Найдены отделения не имеющие движения за сутки." + Environment.NewLine +
                                            "Создать листы по учету коечного фонда в автоматическом режиме?", "ВНИМАНИЕ", MessageBoxButtons.YesNo) ==
                                                        DialogResult.No)
                    return;
            }

            // A second confirmation warns that the calculation must run from one workstation only;
            // it is shown on every run, whatever the first prompt found.
            if (MessageBox.Show(this, "Дальнейший расчет состояния коечного фонда можно проводить только с одного рабочего места" + Environment.NewLine +
                                        "УБЕДИТЕСЬ В ОТСУТСТВИИ ЖЕЛАЮЩИХ СОВЕРШИТЬ ЭТОЖЕ ДЕЙСТВИЕ !!!!  ПРОДОЛЖИТЬ?", "ВНИМАНИЕ", MessageBoxButtons.YesNo) ==
                                                    DialogResult.No)
                return;

            СontrolDayMovenmentProgram();
        }
        /// <summary>
        /// Leaves the error report panel. Passing null to BrowserPrintControl blanks the browser
        /// document, and the first panel returns in its calculation-mode button state.
        /// </summary>
        private void Back2Button_Click(object sender, EventArgs e)
        {
            // Результат
            this.isMovementValid = true;
            BrowserPrintControl(null, "MovementProgress");

            firstpanel.Visible = true;
            this.FaceButton.Enabled = true;
            this.RearButton.Enabled = false;
            this.ResultDeleteButton.Enabled = false;
            secondpanel.Visible = false;            
            FreeOk3panel.Visible = false;
            FourOkpanel.Visible = false;

            firstpanel.Left = 0;
            firstpanel.Top = 0;
            firstpanel.Size = Size;

        }
        /// <summary>
        /// Returns to the first panel in the state used when results exist: the linked record can
        /// be opened and the step button leads to the summary.
        /// </summary>
        private void Next2Button_Click(object sender, EventArgs e)
        {
            firstpanel.Visible = true;
            this.RearButton.Enabled = true;
            this.FaceButton.Enabled = false;
            this.Nextstep1glassButton.Text = "Далее";

            secondpanel.Visible = false;            
            FreeOk3panel.Visible = false;
            FourOkpanel.Visible = false;
        }
        /// <summary>
        /// Leaves the variants panel the same way the report panel is left. movenmentsvariant and
        /// variantTrue are not cleared here; the next control run clears them.
        /// </summary>
        private void Back3Button_Click(object sender, EventArgs e)
        {
            // Неоднозначность в движении пациентов
            this.isMovementValid = true;
            BrowserPrintControl(null, "MovementProgress");

            firstpanel.Visible = true;
            secondpanel.Visible = false;
            FreeOk3panel.Visible = false;
            FourOkpanel.Visible = false;
            FaceButton.Enabled = true;
            RearButton.Enabled = false;
            ResultDeleteButton.Enabled = false;
            firstpanel.Left = 0;
            firstpanel.Top = 0;
            firstpanel.Size = Size;

        }
        /// <summary>
        /// Reruns the control only after every ambiguous patient has been resolved; until then,
        /// clicking does nothing.
        /// </summary>
        private void Next3Button_Click(object sender, EventArgs e)
        {
            if (movenmentsvariant.Count == 0)
            {
                СontrolDayMovenmentProgram();
            }
        }

        /// <summary>
        /// RefreshData runs again so the buttons on the first panel match the current calculation
        /// state.
        /// </summary>
        private void FourBackButton_Click(object sender, EventArgs e)
        {
            FourOkpanel.Visible = false;
            firstpanel.Visible = true;
            this.RefreshData();
        }

        private void FourOkButton_Click(object sender, EventArgs e)
        {
            CloseFormProcess.Run(this, true);
        }

        #endregion


        #region RearButton_Click FaceButton_Click
        private void RearButton_Click(object sender, EventArgs e)
        {
            // Лицевая сторона
            MovementsSeven();
        }
        private void FaceButton_Click(object sender, EventArgs e)
        {
            // Оборотная сторона
            MovenmentsDate();
        }
        #endregion


        #region GenMainPrintMedicalRecord
        /// <summary>
        /// Makes sure the browser has a document, empties it with OpenNew, and, when a data object
        /// is given, writes the HTML report produced from it with the named template. The report
        /// bytes are decoded with the encoding the report result carries. Every link in the new
        /// document gets the click handler below.
        /// </summary>
        private void BrowserPrintControl(object dobj, string templateName)
        {
            wb_main.Dock = DockStyle.Fill;
            wb_main.Visible = true;
            wb_main.AllowNavigation = true;
            if (wb_main.Document == null)
            {
                wb_main.Navigate("about:blank");
                // Pumps messages on the UI thread until the blank page loads, so that Document can
                // be opened.
                while (wb_main.IsBusy || wb_main.Document == null)
                {Application.DoEvents();}
            }
            wb_main.Document.OpenNew(true);
            if (dobj != null)
            {
                ReportResult reportResult = Utils.GenerateReport(dobj, templateName)[0];
                string report = reportResult.Encoding.GetString(reportResult.Content);
                wb_main.Document.Write(report);
            }
            wb_main.Visible = true;
            foreach (object val in wb_main.Document.Links)
            {
                HtmlElement elem = (HtmlElement)val;
                elem.Click += new HtmlElementEventHandler(Document_Click);
            }
        }
        /// <summary>
        /// Splits the clicked link's outer HTML on the listed separators and tests the third piece.
        /// The finally block sets ReturnValue to false in every case, so the browser never follows
        /// the link; the openMovCard match and the fall-through end the same way.
        /// </summary>
        void Document_Click(object sender, HtmlElementEventArgs e)
        {
            try
            {
                string[] xStr = ((HtmlElement)sender).OuterHtml.Split(new string[] { "&", "=", ";", "|", "\"" }, StringSplitOptions.RemoveEmptyEntries);

                if (xStr[2] == "openMovCard")
                {
                    return;
                }
            }
            finally
            {
                e.ReturnValue = false;
            }
        }
        #endregion
        #region СontrolDayMovenmentProgram
        /// <summary>
        /// Runs the day control and routes its result. A byte array is a serialized error object,
        /// which is shown as a report and marks the day invalid. A sorted list holds the patients
        /// still needing a variant choice. A null result means the control passed, and the form is
        /// refreshed.
        /// </summary>
        private void СontrolDayMovenmentProgram()
        {
            isMovementValid = true;
            movenmentsvariant.Clear();
            // Запуск программы соответствия движения пациентов
            var pr = new VCLib.Common.Process("SevenFormControl", this.MovementsLpu.GetTheSame());
            // The flag is passed to the process as the Checked state of the settings checkbox,
            // without inversion.
            pr.SetParameterValue("ControlPostingDate", this.PostingDateCheckBox.Checked);
            if (variantTrue.Count>0)
                    pr.SetParameterValue("Variant", variantTrue);
            try
            {
                object result = this.RunFormProcess(pr, false)[pr];

                if (result != null)
                {
                    if (result is byte[])
                    {
                        VCLib.SDProcessing.DataObject dobj = VCLib.SDProcessing.DataObject.Deserialize((byte[])result);
                        isMovementValid = false;
                        BrowserPrintControl(dobj, "MovementProgress");
                    }
                    else if (result is SortedList<object, Variants>)
                    {
                        movenmentsvariant = (SortedList<object, Variants>)result;
                    }
                }
                else
                    DoRefresh();
            }
            finally
            {
                // Clearing in finally means chosen variants are dropped even when the process
                // throws, so the user has to pick them again after a failed run.
                variantTrue.Clear();
            }
            firstpanel.Visible = false;
            // Invalid takes priority: the report panel is shown even if variants were also
            // returned. Otherwise, remaining variants lead to the choice panel, and an empty list
            // means success, leading to the summary.
            if (isMovementValid)
            {
                if (movenmentsvariant.Count>0)
                {
                    ManyStepsPatientResult();
                    firstpanel.Visible = false;                    
                    secondpanel.Visible = false;

                    FreeOk3panel.Visible = true;
                    FourOkpanel.Visible = false;
                }
                else
                {
                    // Refreshes before filling the date label so the summary labels show the
                    // values the control run stored.
                    DoRefresh();
                    this.Datelabel.Text=MovementsLpu.PostingDate.Value.ToShortDateString();
                    firstpanel.Visible = false;
                    secondpanel.Visible = false;
                    FreeOk3panel.Visible = false;
                    FourOkpanel.Visible = true;
                }
                
            }
            else
            {
                firstpanel.Visible = false;
                secondpanel.Visible = true;                
                FreeOk3panel.Visible = false;
                FourOkpanel.Visible = false;
            }
        }
        /// <summary>
        /// Rebuilds the patient list from movenmentsvariant. Each key is looked up as a MOVEMENT id
        /// to get the medical card number and the patient's full name through the emergency event
        /// and ambulance card. A key that does not match exactly one movement gets no row.
        /// </summary>
        private void ManyStepsPatientResult()
        {
            MovenmentsVariantView.Items.Clear();
            listView1.Items.Clear();
            comboBox1.Items.Clear();

            if (movenmentsvariant.Count > 0)
            {
                foreach (KeyValuePair<object, Variants> val in movenmentsvariant)
                {
                    Query q = new Query(MOVEMENT._Entity,
                        new Criterion(new Path(MOVEMENT.siaMovementID), new ConstOperand(val.Key)));
                    q.ReturnAttributes.Add(new Path(MOVEMENT.siaMedCardNumber));
                    q.ReturnAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                    PriteTra.Common.QueryResult qr = q.Run();
                    if (qr.Count == 1)
                    {
                        MOVEMENT m = qr[0] as MOVEMENT;
                        ListViewItem lvi = new ListViewItem();
                        lvi.Tag = val.Key;
                        lvi.Text = m.MedCardNumber.Value.ToString();
                        lvi.SubItems.Add(m.EmergencyEvent.AmbulanceCard.Patient.cFIO);
                        MovenmentsVariantView.Items.Add(lvi);
                    }
                }
            }
            else
            {
                // With nothing left to resolve, the variant controls are disabled; Next3Button can
                // then rerun the control.
                comboBox1.Enabled = false;
                VariantTrueButton.Enabled = false;
            }
        }
        #endregion


        #endregion

        /// <summary>
        /// Double-clicking a division opens the linked record when RearButton is enabled, which
        /// RefreshData allows only once a calculation covers the loaded day; before that, it opens
        /// the division record.
        /// </summary>
        private void MovenmentsListView_ItemActivate(object sender, EventArgs e)
        {
            if (RearButton.Enabled)
                MovementsSeven();
            else
                MovenmentsDate();
        }
        /// <summary>
        /// Refreshes before comparing. The two checks then leave only the case where the loaded day
        /// is exactly the last calculated day, the same case in which RefreshData enables this
        /// button.
        /// </summary>
        private void ResultDeleteButton_Click(object sender, EventArgs e)
        {
            this.DoRefresh();
            if (movementLpuOld.PostingDate.Value > MovementsLpu.PostingDate.Value)
            {
                System.Windows.Forms.MessageBox.Show("Отмена невозможна. Пристутствуют более поздние результаты проверок", "Отмена результатов проверки");
                return;
            }
            if (movementLpuOld.PostingDate.Value < this.MovementsLpu.PostingDate.Value)
            {
                System.Windows.Forms.MessageBox.Show("Отмена невозможна. Нет данных", "Отмена результатов проверки");
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("Отменить имеющиеся результаты проверки учета коечного фонда?", 
                "Отмена результатов проверки", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;

            
            // ClearMovenmentsLpuSteps gets the day's primary key; afterwards the buttons return to
            // calculation mode and the form reloads.
            var pr = new Process("ClearMovenmentsLpuSteps", MovementsLpu.PrimaryKey);
            this.RunFormProcess(pr, false);
            RearButton.Enabled = false;
            ResultDeleteButton.Enabled = false;
            FaceButton.Enabled = true;
            RearButton.Enabled = false;
            Nextstep1glassButton.Text = "Расчет дня";
            Nextstep1glassButton.Enabled = true;
            DoRefresh();
        }

        /// <summary>
        /// Wired to the "Обновить список" button; it reloads the form's data.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DoRefresh();
        }
    }
}

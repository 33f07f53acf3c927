/*
 * Lays an old and a new treatment template side by side in a grid, one row per prescription per
 * day, and lets the user tick which entries to keep. Callers first pass templates through the
 * SetOldTemplate and SetNewTemplate overloads. Each overload groups the template's routes by
 * calendar date and then by signa into OldTemplate or NewTemplate, drops routes dated before
 * CurrentDate, and widens the shared StartDate–FinishDate range. When the form loads,
 * GenerateNetGridItem walks that range one day at a time and pairs old and new entries of the same
 * signa by position, while MainNetGrid_CellClick couples the two checkbox columns. OK turns the
 * ticked rows into Result through CreateResult before closing; Cancel closes with true instead of
 * false and leaves Result unset.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;

    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;

    using VCLib.WinForms.Controls;
    using VCLib.WinForms.Controls.NetGrid;

    /// <summary>
    /// Every grid row keeps a fixed column layout: 0 is the date, 1 the old entry's name, 2 the old
    /// flag, 3 the new entry's name and 4 the new flag. Cells 1 and 3 carry their AbsorbedPurpose
    /// in AuxValue, and CreateResult reads it back from there.
    /// </summary>
    public class MergeTreatmentTemplateForm : BaseForm
    {
        /// <summary>
        /// Holds the flag last passed to Closing and is exposed through Discard; it stays false
        /// until Closing runs.
        /// </summary>
        private bool discard;

        /// <summary>
        /// Начальная дата.
        /// </summary>
        private DateTime StartDate;
        /// <summary>
        /// Конечная дата.
        /// </summary>
        private DateTime FinishDate;

        /// <summary>
        /// Cutoff set by the constructor. Any route whose start date plus day offset falls before
        /// it is left out of both templates, so earlier days in the range show up as empty rows.
        /// </summary>
        private DateTime CurrentDate;

        /// <summary>
        /// Данные изменения.
        /// </summary>
        public MergeResult Result;

        /// <summary>
        /// Reports the value handed to Closing, which lets the caller tell a cancelled close from a
        /// confirmed one.
        /// </summary>
        public bool Discard { get { return this.discard; } }

        /// <summary>
        /// Holds the purposes CreateResult picked, one per qualifying row, in grid row order.
        /// </summary>
        public class MergeResult
        {
            /// <summary>
            /// Данные изменения.
            /// </summary>
            public List<AbsorbedPurpose> result = new List<AbsorbedPurpose>();
        }

        /// <summary>
        /// One route placed on one concrete date. Name is always the route's signa text, so every
        /// item in one signa list shares the same Name, and IsNew records which template the item
        /// came from.
        /// </summary>
        public class AbsorbedPurpose
        {
            /// <summary>
            /// Дата.
            /// </summary>
            public DateTime Date;

            /// <summary>
            /// Название.
            /// </summary>
            public string Name;

            /// <summary>
            /// Является ли объект новым?
            /// </summary>
            public bool IsNew;

            /// <summary>
            /// Объект?
            /// </summary>
            public STANDART_LINK_ROUTE Object;
        }

        /// <summary>
        /// Maps date to signa to purposes, in the order the routes were enumerated. One signa can
        /// hold several purposes on one day, and the grid pairs those with the new template's items
        /// by index.
        /// </summary>
        private Dictionary<DateTime, Dictionary<string, List<AbsorbedPurpose>>> OldTemplate =
                    new Dictionary<DateTime, Dictionary<string, List<AbsorbedPurpose>>>();

        /// <summary>
        /// Same shape as OldTemplate, filled by SetNewTemplate. Repeated Set calls add to these
        /// maps and never clear them, so several templates can be merged into one side.
        /// </summary>
        private Dictionary<DateTime, Dictionary<string, List<AbsorbedPurpose>>> NewTemplate =
                    new Dictionary<DateTime, Dictionary<string, List<AbsorbedPurpose>>>();

        /// <summary>
        /// The cutoff has to be in place before any Set overload runs, because those overloads
        /// compare route dates against it.
        /// </summary>
        public MergeTreatmentTemplateForm(DateTime currentDate)
        {
            InitializeComponent();
            this.CurrentDate = currentDate;
        }

        /// <summary>
        /// Title the base form shows for this form.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Объединение шаблонов лечения";
            }
        }

        /// <summary>
        /// The grid is built only once, on load, so every SetOldTemplate and SetNewTemplate call
        /// must come before the form is shown. Later calls change the maps but not the rows.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.GenerateNetGridItem();
        }

        /// <summary>
        /// Stores the flag before the base class finishes closing, so Discard is readable once the
        /// form is gone.
        /// </summary>
        public override void Closing(bool discardData)
        {
            this.discard = discardData;

            base.Closing(discardData);
        }

        /// <summary>
        /// Rebuilds the whole grid from OldTemplate and NewTemplate. Each day from StartDate to
        /// FinishDate gets rows for the old-only, new-only or paired entries of that date, or a
        /// single empty row when neither template has the date.
        /// </summary>
        private void GenerateNetGridItem()
        {
            // Suspends repainting while rows are added in bulk; it is matched by EndUpdate at the
            // end of the method.
            this.MainNetGrid.BeginUpdate();
            // Clearing columns, rows and header first lets the method start from an empty grid, so
            // the fixed column indices set up by CreateColumn line up again.
            this.MainNetGrid.Cols.Count = 0;
            this.MainNetGrid.Rows.Count = 0;
            this.MainNetGrid.Header.Reset();

            this.CreateColumn();

            // The range is inclusive at both ends. For example, StartDate 10.03 and FinishDate
            // 12.03 give three passes. If no Set overload ran, both bounds are still
            // DateTime.MinValue and the loop runs once, adding a single empty row dated
            // 01.01.0001.
            for (DateTime currentDate = StartDate; currentDate <= FinishDate; currentDate = currentDate.AddDays(1))
            {
                // Becomes true once either template has entries for this date; otherwise a
                // placeholder row is added at the end of the pass.
                bool dateAdd = false;

                Dictionary<string, List<AbsorbedPurpose>> dictionaryOld;
                if (OldTemplate.TryGetValue(currentDate, out dictionaryOld))
                {
                    dateAdd = true;
                    Dictionary<string, List<AbsorbedPurpose>> dictionaryNew;
                    // Both templates have entries on this date, so entries are matched signa by
                    // signa.
                    if (NewTemplate.TryGetValue(currentDate, out dictionaryNew))
                    {
                        //Существуют и старый и новый шаблон лечения в дату.

                        //Старый
                        Dictionary<string, List<AbsorbedPurpose>> dictOld = dictionaryOld;
                        //Новый
                        Dictionary<string, List<AbsorbedPurpose>> dictNew = dictionaryNew;
                        //ищем существующие препараты
                        Dictionary<string, string> mergePhrases = new Dictionary<string, string>();

                        // mergePhrases records every new signa already placed beside an old one.
                        // Only its keys matter; the final loop over dictNew uses them to avoid
                        // adding those items a second time.
                        foreach (KeyValuePair<string, List<AbsorbedPurpose>> kvpOld in dictOld)
                        {
                            List<AbsorbedPurpose> listNew;
                            // The signa appears in both templates on this day, so its two lists
                            // are laid out together and paired by position.
                            if (dictNew.TryGetValue(kvpOld.Key, out listNew) == true)
                            {
                                //Сигна присутствует на обеих шаблонах лечения.
                                if (kvpOld.Value.Count >= listNew.Count)
                                {
                                    //Старых назначений не меньше, чем новых.
                                    //Добавляем все выбранные элементы, которые выбрали для нового шаблона.
                                    //Затем добавляем недостающее. 
                                    for (int i = 0; i < kvpOld.Value.Count; i++)
                                    {
                                        // The old list is at least as long, so there is one row
                                        // per old item and the i-th new item sits beside the i-th
                                        // old item. For example, old A1, A2, A3 against new B1
                                        // gives a row A1|B1 and then rows for A2 and A3 with no
                                        // new side.
                                        this.MainNetGrid.Rows.Add().Sortable = false;
                                        AbsorbedPurpose absorbedPurposeOld = kvpOld.Value[i];
                                        // Rows.Count - 1 is the row just added, and the date is
                                        // written in dd.MM.yyyy form.
                                        this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 0].Value = currentDate.ToString("dd.MM.yyyy");
                                        this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].Value = absorbedPurposeOld.Name;
                                        this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].AuxValue = absorbedPurposeOld;
                                        // Paired rows start with both flags unticked and both
                                        // enabled, so the user decides which side survives.
                                        if (listNew.Count > i)
                                        {
                                            AbsorbedPurpose absorbedPurposeNew = listNew[i];

                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Value = false;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].Value = absorbedPurposeNew.Name;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].AuxValue = absorbedPurposeNew;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Value = false;

                                            // Marks this signa as handled, since Name equals the
                                            // signa key.
                                            mergePhrases[absorbedPurposeNew.Name] = null;
                                        }
                                        else
                                        {
                                            // An old item with no counterpart gets both flags
                                            // false and locked, which keeps CreateResult from ever
                                            // picking this row.
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Value = false;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Enabled = iGBool.False;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].Value = null;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Value = false;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Enabled = iGBool.False;
                                        }
                                    }
                                }
                                else
                                {
                                    //Новых назначений больше, чем старых.
                                    //Добавляем все выбранные элементы, которые выбрали для нового шаблона.
                                    //Затем добавляем недостающее.
                                    for (int i = 0; i < listNew.Count; i++)
                                    {
                                        // The new list is longer, so there is one row per new
                                        // item. For example, old A1 against new B1, B2, B3 gives a
                                        // row A1|B1 and then new-only rows for B2 and B3.
                                        this.MainNetGrid.Rows.Add().Sortable = false;
                                        AbsorbedPurpose absorbedPurposeNew = listNew[i];
                                        this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 0].Value = currentDate.ToString("dd.MM.yyyy");
                                        // Only the first kvpOld.Value.Count rows have an old item
                                        // to pair with.
                                        if (kvpOld.Value.Count > i)
                                        {
                                            AbsorbedPurpose absorbedPurposeOld = kvpOld.Value[i];
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].Value = absorbedPurposeOld.Name;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].AuxValue = absorbedPurposeOld;

                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Value = false;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].Value = absorbedPurposeNew.Name;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].AuxValue = absorbedPurposeNew;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Value = false;

                                            // Marks this signa as handled, since Name equals the
                                            // signa key.
                                            mergePhrases[absorbedPurposeNew.Name] = null;
                                        }
                                        else
                                        {
                                            // A surplus new item gets an empty old side and a new
                                            // flag that is ticked and locked, so this row always
                                            // reaches the result.
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].Value = null;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Value = false;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Enabled = iGBool.False;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].Value = absorbedPurposeNew.Name;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].AuxValue = absorbedPurposeNew;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Value = true;
                                            this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Enabled = iGBool.False;

                                            // Marks this signa as handled even for surplus rows,
                                            // so the loop over dictNew skips them.
                                            mergePhrases[absorbedPurposeNew.Name] = null;
                                        }
                                    }
                                }

                            }
                            else
                            {
                                //Сигна назначение нет на новом шаблоне.
                                //Оставляем или удаляем.
                                foreach (AbsorbedPurpose absorbedPurpose in kvpOld.Value)
                                {
                                    // The signa exists only in the old template. Its rows get both
                                    // flags false and locked, the same as other unmatched old
                                    // items.
                                    this.MainNetGrid.Rows.Add().Sortable = false;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 0].Value = currentDate.ToString("dd.MM.yyyy");
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].Value = absorbedPurpose.Name;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].AuxValue = absorbedPurpose;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Value = false;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Enabled = iGBool.False;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].Value = null;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Value = false;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Enabled = iGBool.False;
                                }
                            }
                        }

                        //Добавляем назначениея
                        foreach (KeyValuePair<string, List<AbsorbedPurpose>> kvpNew in dictNew)
                        {
                            // Adds the new signas that had no old match. Because every purpose in
                            // one list shares the same Name, one key check covers the whole list.
                            foreach (AbsorbedPurpose purpose in kvpNew.Value)
                            {
                                // Names recorded in mergePhrases were already placed beside old
                                // items above.
                                if (mergePhrases.ContainsKey(purpose.Name) == false)
                                {
                                    this.MainNetGrid.Rows.Add().Sortable = false;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 0].Value = currentDate.ToString("dd.MM.yyyy");
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].Value = null;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Value = false;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Enabled = iGBool.False;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].Value = purpose.Name;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].AuxValue = purpose;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Value = true;
                                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Enabled = iGBool.False;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only the old template has this date. Each old item becomes a row with
                        // both flags false and locked.
                        foreach (var keyValue in dictionaryOld)
                        {
                            foreach (var purpose in keyValue.Value)
                            {
                                this.MainNetGrid.Rows.Add().Sortable = false;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 0].Value = currentDate.ToString("dd.MM.yyyy");
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].Value = purpose.Name;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].AuxValue = purpose;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Value = false;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Enabled = iGBool.False;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].Value = null;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Value = false;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Enabled = iGBool.False;

                            }
                        }
                    }
                }
                else
                {
                    // Only the new template has this date. Each new item becomes a row whose new
                    // flag is ticked and locked, so all of them go into the result.
                    Dictionary<string, List<AbsorbedPurpose>> dictionaryNew;
                    if (NewTemplate.TryGetValue(currentDate, out dictionaryNew))
                    {
                        dateAdd = true;
                        foreach (var keyValue in dictionaryNew)
                        {
                            foreach (var purpose in keyValue.Value)
                            {
                                this.MainNetGrid.Rows.Add().Sortable = false;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 0].Value = currentDate.ToString("dd.MM.yyyy");
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].Value = null;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Value = false;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Enabled = iGBool.False;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].Value = purpose.Name;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].AuxValue = purpose;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Value = true;
                                this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Enabled = iGBool.False;
                            }
                        }
                    }
                }

                // Neither template has the date. One row showing just the date keeps every day of
                // the range visible; both flags are false and locked, so CreateResult skips it.
                if (!dateAdd)
                {
                    this.MainNetGrid.Rows.Add().Sortable = false;
                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 0].Value = currentDate.ToString("dd.MM.yyyy");
                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 1].Value = null;

                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Value = false;
                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 2].Enabled = iGBool.False;
                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 3].Value = null;
                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Value = false;
                    this.MainNetGrid.Cells[this.MainNetGrid.Rows.Count - 1, 4].Enabled = iGBool.False;
                }
            }

            // Ends the bulk update started by BeginUpdate at the top of the method.
            this.MainNetGrid.EndUpdate();
        }

        /// <summary>
        /// The order of the Add calls fixes column indices 0 to 4, which GenerateNetGridItem,
        /// CreateResult and MainNetGrid_CellClick all address by number.
        /// </summary>
        private void CreateColumn()
        {
            // The date column is 84 wide and its cells cannot be selected.
            iGCol colDate = this.MainNetGrid.Cols.Add("tip", "Дата");
            colDate.CellStyle = new iGCellStyle();
            colDate.CellStyle.Font = new Font("Segoe UI", 9f);
            colDate.CellStyle.Selectable = iGBool.False;
            colDate.Width = 84;

            // Old entry name at index 1; cells in this column cannot be selected.
            iGCol col13 = this.MainNetGrid.Cols.Add("app1", "Назначение");
            col13.CellStyle = new iGCellStyle();
            col13.CellStyle.Font = new Font("Segoe UI", 9f);
            col13.CellStyle.Selectable = iGBool.False;
            col13.Width = 390;

            // Old flag at index 2, drawn as a checkbox.
            iGCol col14 = this.MainNetGrid.Cols.Add("status1", "Статус");
            col14.CellStyle = new iGCellStyle();
            col14.CellStyle.Type = iGCellType.CheckBox;
            col14.CellStyle.Font = new Font("Segoe UI", 9f);
            col14.CellStyle.ImageAlign = iGContentAlignment.MiddleCenter;
            // A single click toggles the checkbox and raises the CellClick that couples it to
            // column 4.
            col14.CellStyle.SingleClickEdit = iGBool.True;

            // New entry name at index 3; cells in this column cannot be selected.
            iGCol col15 = this.MainNetGrid.Cols.Add("app2", "Назначение");
            col15.CellStyle = new iGCellStyle();
            col15.CellStyle.Font = new Font("Segoe UI", 9f);
            col15.CellStyle.Selectable = iGBool.False;
            col15.Width = 390;

            // New flag at index 4, set up the same way as the old flag column.
            iGCol col16 = this.MainNetGrid.Cols.Add("status2", "Статус");
            col16.CellStyle = new iGCellStyle();
            col16.CellStyle.Type = iGCellType.CheckBox;
            col16.CellStyle.Font = new Font("Segoe UI", 9f);
            col16.CellStyle.ImageAlign = iGContentAlignment.MiddleCenter;
            col16.CellStyle.SingleClickEdit = iGBool.True;
        }

        /// <summary>
        /// Builds the merge result from the grid, taking at most one purpose per row. The old side
        /// wins whenever its flag is ticked and it holds an object; otherwise the new side is taken
        /// if it has one. For example, a new-only row carries the new flag true and is added, while
        /// an old-only row has both flags false and is skipped.
        /// </summary>
        private MergeResult CreateResult()
        {
            MergeResult result = new MergeResult();
            foreach (iGRow rowItem in this.MainNetGrid.Rows)
            {
                // AuxValue is set only on cells that hold a purpose, so an absent side reads as
                // null here.
                object oldObject = rowItem.Cells[1].AuxValue;
                object newObject = rowItem.Cells[3].AuxValue;

                // The direct casts rely on every row having bool values in columns 2 and 4, which
                // GenerateNetGridItem writes on each row it adds.
                bool oldBool = (bool)rowItem.Cells[2].Value;
                bool newBool = (bool)rowItem.Cells[4].Value;
                if (oldBool || newBool)
                {
                    // If a row were ticked on both sides, the old purpose is the one kept.
                    if (oldBool && oldObject != null)
                    {
                        result.result.Add((AbsorbedPurpose)oldObject);
                    }
                    else
                    {
                        if (newObject != null)
                        {
                            result.result.Add((AbsorbedPurpose)newObject);
                        }
                    }
                }
            }
            // Returns an empty list when no row is ticked.
            return result;
        }

        /// <summary>
        /// Loads a hospital standard into the old side, with its duration and routes fetched by
        /// GenerateDictionary.
        /// </summary>
        public void SetOldTemplate(HOSPITAL_STANDART template, DateTime startDate)
        {
            this.GenerateDictionary(template, this.OldTemplate, startDate, isNew: false);
        }

        /// <summary>
        /// day overrides the duration; null makes it the largest route day offset.
        /// </summary>
        public void SetOldTemplate(List<STANDART_LINK_ROUTE> template, DateTime startDate, int? day = null)
        {
            this.GenerateDictionary(template, day, this.OldTemplate, startDate, isNew: false);
        }

        /// <summary>
        /// Loads the old side from an application history and keeps only the links that can still
        /// be carried out.
        /// </summary>
        public void SetOldTemplate(HOSPITAL_STANDART_APPLICATION_HISTORY template, DateTime startDate)
        {
            // Asks the fetch to include the linked standard's duration, which is read further
            // down.
            template.FetchAttributes = new PathsCollection { new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                                                            HOSPITAL_STANDART.siaHospitalStandartDuration) };
            // The fetch has to run before HospitalStandartRouteLinks and HospitalStandart are
            // read.
            template.Fetch(false);

            List<STANDART_LINK_ROUTE> routesHistory = new List<STANDART_LINK_ROUTE>();

            // A link is kept only if it is not dated before CurrentDate, has not been cancelled,
            // and is not tied to a prescription whose ambulance entry attribute is an
            // ENTRY_AMBULANCE.
            foreach (HOSPITAL_STANDART_ROUTE_LINK link in template.HospitalStandartRouteLinks)
            {
                //Не создаем объекты с назначением уже невыполнимым
                if (startDate.AddDays(link.StandartLinkRoute.DayAfterDiagnosisIdentification.Value) >= this.CurrentDate)
                {
                    // Links that carry a cancellation are dropped.
                    if (link.HospitalStandartCancel == null)
                    {
                        // Links without a card record, or whose record is not a
                        // PRESCRIPTION_RECORD, pass straight through to the list.
                        if (link.AmbulanceCardRecord != null)
                        {
                            PRESCRIPTION_RECORD prescription = link.AmbulanceCardRecord as PRESCRIPTION_RECORD;
                            if (prescription != null)
                            {
                                // Prescriptions whose entry attribute is an ENTRY_AMBULANCE are
                                // skipped.
                                if (prescription.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance) is ENTRY_AMBULANCE)
                                {
                                    continue;
                                }
                            }
                        }
                        // Only the route itself goes forward; the link's cancel and record data
                        // stay behind.
                        routesHistory.Add(link.StandartLinkRoute);
                    }
                }
            }

            // Uses the linked standard's duration if it is set; null lets GenerateDictionary take
            // the largest route offset instead.
            int? days = template.HospitalStandart.HospitalStandartDuration.IsNull ? (int?)null : template.HospitalStandart.HospitalStandartDuration.Value;

            // GenerateDictionary checks the CurrentDate cutoff again, which changes nothing for
            // links that already passed the check above.
            this.GenerateDictionary(routesHistory, days, this.OldTemplate, startDate, isNew: false);
        }

        /// <summary>
        /// Same as the old-side overload, but the items are marked IsNew and go into NewTemplate.
        /// </summary>
        public void SetNewTemplate(HOSPITAL_STANDART template, DateTime startDate)
        {
            this.GenerateDictionary(template, this.NewTemplate, startDate, isNew: true);
        }

        /// <summary>
        /// List form for the new side; day works the same way as in the old-side list overload.
        /// </summary>
        public void SetNewTemplate(List<STANDART_LINK_ROUTE> template, DateTime startDate, int? day = null)
        {
            this.GenerateDictionary(template, day, this.NewTemplate, startDate, isNew: true);
        }

        /// <summary>
        /// Only the keys are used, and the bool values are ignored.
        /// </summary>
        public void SetNewTemplate(Dictionary<BaseObject, bool> template, DateTime startDate, int? day = null)
        {
            List<STANDART_LINK_ROUTE> routesHistory = new List<STANDART_LINK_ROUTE>();

            foreach (KeyValuePair<BaseObject, bool> keyValue in template)
            {
                // Each key must be a STANDART_LINK_ROUTE, or the cast throws InvalidCastException.
                routesHistory.Add((STANDART_LINK_ROUTE)keyValue.Key);
            }

            this.GenerateDictionary(routesHistory, day, this.NewTemplate, startDate, isNew: true);
        }

        /// <summary>
        /// Places every route of a hospital standard into dictionary by date and signa, and widens
        /// the shared StartDate–FinishDate range the grid will cover.
        /// </summary>
        private void GenerateDictionary(
                    HOSPITAL_STANDART template,
                    Dictionary<DateTime, Dictionary<string, List<AbsorbedPurpose>>> dictionary,
                    DateTime startDate,
                    bool isNew)
        {
            // Fetches the duration, the signa and the day offset of each route, since all three
            // are read below.
            template.FetchAttributes = new PathsCollection
                                        {
                                            new Path(HOSPITAL_STANDART.siaHospitalStandartDuration),
                                            new Path(HOSPITAL_STANDART.sicStandartLinkRoutes, STANDART_LINK_ROUTE.siaSigna),
                                            new Path(HOSPITAL_STANDART.sicStandartLinkRoutes, STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification)
                                        };
            template.Fetch(false);

            // DateTime.MinValue means no template has been set yet, so the first call simply takes
            // its own start date.
            if (this.StartDate == DateTime.MinValue)
            {
                this.StartDate = startDate;
            }
            // Later calls move StartDate back when their start is earlier, so StartDate ends up as
            // the earliest start across all Set calls.
            if (this.StartDate > startDate)
            {
                this.StartDate = startDate;
            }
            // Starts from the standard's own duration, or from 0 when it has none.
            int duration = template.HospitalStandartDuration.IsNull ? 0 : template.HospitalStandartDuration.Value;
            // Without a stored duration, the range runs to the largest day offset among the
            // routes. For example, offsets 0, 2 and 5 give 5.
            if (template.HospitalStandartDuration.IsNull)
            {
                foreach (STANDART_LINK_ROUTE item in template.StandartLinkRoutes)
                {
                    if (duration < item.DayAfterDiagnosisIdentification.Value)
                    {
                        duration = item.DayAfterDiagnosisIdentification.Value;
                    }
                }
            }
            // For example, a start of 10.03 with duration 5 gives 15.03.
            DateTime finishDate = startDate.AddDays(duration);
            // FinishDate begins at DateTime.MinValue and only ever grows, so it ends up as the
            // latest end across all Set calls.
            if (this.FinishDate < finishDate)
            {
                this.FinishDate = finishDate;
            }

            // Each route lands on its start date plus its day offset, under its signa text.
            foreach (STANDART_LINK_ROUTE item in template.StandartLinkRoutes)
            {
                DateTime date = startDate.AddDays(item.DayAfterDiagnosisIdentification.Value);
                // Routes dated before CurrentDate are left out, but they still counted toward the
                // duration above.
                if (date < this.CurrentDate)
                {
                    continue;
                }
                Dictionary<string, List<AbsorbedPurpose>> signaDictionary;
                // Adds to the date's existing signa map when there is one; otherwise a new date
                // entry is created below.
                if (dictionary.TryGetValue(date, out signaDictionary))
                {
                    List<AbsorbedPurpose> purpose;
                    // A repeated signa on the same date is appended to its list, which later
                    // yields one grid row per item.
                    if (signaDictionary.TryGetValue(item.Signa.Value, out purpose))
                    {
                        purpose.Add(new AbsorbedPurpose
                        {
                            IsNew = isNew,
                            Date = date,
                            Object = item,
                            Name = item.Signa.Value
                        });
                    }
                    else
                    {
                        // First occurrence of this signa on an existing date.
                        signaDictionary[item.Signa.Value] = new List<AbsorbedPurpose>
                                {
                                    new AbsorbedPurpose
                                    {
                                        IsNew = isNew,
                                        Date = date,
                                        Object = item,
                                        Name = item.Signa.Value
                                    }
                                };
                    }

                }
                else
                {
                    // First route on this date creates both map levels at once.
                    dictionary[date] = new Dictionary<string, List<AbsorbedPurpose>>
                                    {
                                        {
                                            item.Signa.Value, new List<AbsorbedPurpose>
                                                {
                                                    new AbsorbedPurpose
                                                    {
                                                        IsNew = isNew,
                                                        Date = date,
                                                        Object = item,
                                                        Name = item.Signa.Value
                                                    }
                                                }
                                        }
                                    };
                }
            }
        }

        /// <summary>
        /// Does the same work as the hospital standard overload for a plain list of routes, with no
        /// fetch, and takes the duration from day instead of the standard.
        /// </summary>
        private void GenerateDictionary(
                    List<STANDART_LINK_ROUTE> template,
                    int? day,
                    Dictionary<DateTime, Dictionary<string, List<AbsorbedPurpose>>> dictionary,
                    DateTime startDate,
                    bool isNew)
        {
            // Widens StartDate the same way as the other overload: the first call sets it, later
            // calls only move it earlier.
            if (this.StartDate == DateTime.MinValue)
            {
                this.StartDate = startDate;
            }
            if (this.StartDate > startDate)
            {
                this.StartDate = startDate;
            }
            // Uses day when it is given; otherwise the duration is the largest
            // DayAfterDiagnosisIdentification in the list, starting from 0.
            int duration = day == null ? 0 : (int)day;
            if (day == null)
            {
                foreach (STANDART_LINK_ROUTE item in template)
                {
                    if (duration < item.DayAfterDiagnosisIdentification.Value)
                    {
                        duration = item.DayAfterDiagnosisIdentification.Value;
                    }
                }
            }
            // FinishDate only grows, so an earlier, longer template keeps its later end.
            DateTime finishDate = startDate.AddDays(duration);
            if (this.FinishDate < finishDate)
            {
                this.FinishDate = finishDate;
            }

            // Routes are filed exactly as in the other overload, including the cutoff at
            // CurrentDate.
            foreach (STANDART_LINK_ROUTE item in template)
            {
                // A route's date is the start date plus its day offset.
                DateTime date = startDate.AddDays(item.DayAfterDiagnosisIdentification.Value);
                if (date < this.CurrentDate)
                {
                    continue;
                }
                Dictionary<string, List<AbsorbedPurpose>> signaDictionary;
                if (dictionary.TryGetValue(date, out signaDictionary))
                {
                    List<AbsorbedPurpose> purpose;
                    if (signaDictionary.TryGetValue(item.Signa.Value, out purpose))
                    {
                        purpose.Add(new AbsorbedPurpose
                                                {
                                                    IsNew = isNew,
                                                    Date = date,
                                                    Object = item,
                                                    Name = item.Signa.Value
                                                });
                    }
                    else
                    {
                        signaDictionary[item.Signa.Value] = new List<AbsorbedPurpose>
                                            {
                                                new AbsorbedPurpose
                                                {
                                                    IsNew = isNew,
                                                    Date = date,
                                                    Object = item,
                                                    Name = item.Signa.Value
                                                }
                                            };
                    }

                }
                else
                {
                    dictionary[date] = new Dictionary<string, List<AbsorbedPurpose>>
                                            {
                                                {
                                                    item.Signa.Value, new List<AbsorbedPurpose>
                                                        {
                                                            new AbsorbedPurpose
                                                            {
                                                                IsNew = isNew,
                                                                Date = date,
                                                                Object = item,
                                                                Name = item.Signa.Value
                                                            }
                                                        }
                                                }
                                            };
                }
            }
        }

        /// <summary>
        /// Couples the two checkboxes of a row. A click in column 2 or 4 writes the clicked cell's
        /// current value into the partner cell: false stays false, and true or a non-bool value
        /// becomes true. Whether this leaves the two flags equal or opposite depends on whether the
        /// grid has already toggled the clicked cell when CellClick fires.
        /// </summary>
        private void MainNetGrid_CellClick(object sender, iGCellClickEventArgs e)
        {
            // Click on the old flag.
            if (e.ColIndex == 2)
            {
                iGCell oldTemplate = this.MainNetGrid.Cells[e.RowIndex, 2];
                iGCell newTemplate = this.MainNetGrid.Cells[e.RowIndex, 4];

                // On rows where either flag is locked, the clicked cell's value is written back to
                // itself and the partner cell is left alone.
                if (oldTemplate.Enabled == iGBool.False || newTemplate.Enabled == iGBool.False)
                {
                    oldTemplate.Value = oldTemplate.Value;
                    return;
                }

                // A value that is not a bool falls through and sets the partner to true.
                object value = oldTemplate.Value;
                bool flagValue;
                if (value is bool)
                {
                    flagValue = (bool)value;
                    if (flagValue == false)
                    {
                        // A false old flag clears the new flag.
                        newTemplate.Value = false;
                        return;
                    }
                }
                //иначе
                newTemplate.Value = true;
            }

            // Click on the new flag; mirrors the column 2 branch with the roles swapped.
            if (e.ColIndex == 4)
            {
                iGCell oldTemplate = this.MainNetGrid.Cells[e.RowIndex, 2];
                iGCell newTemplate = this.MainNetGrid.Cells[e.RowIndex, 4];

                // On rows where either flag is locked, the clicked cell's value is written back to
                // itself and the old flag is left alone.
                if (oldTemplate.Enabled == iGBool.False || newTemplate.Enabled == iGBool.False)
                {
                    newTemplate.Value = newTemplate.Value;
                    return;
                }

                // A value that is not a bool falls through and sets the old flag to true.
                object value = newTemplate.Value;
                bool flagValue;
                if (value is bool)
                {
                    flagValue = (bool)value;
                    if (flagValue == false)
                    {
                        // A false new flag clears the old flag.
                        oldTemplate.Value = false;
                        return;
                    }
                }
                //иначе
                oldTemplate.Value = true;
            }
        }

        /// <summary>
        /// Result is filled only on this path, before the form closes with discard false.
        /// </summary>
        private void OkWinUIButton_Click(object sender, EventArgs e)
        {
            // Reads the grid before closing, while its rows still exist.
            Result = CreateResult();
            CloseFormProcess.Run(this, false);
        }

        /// <summary>
        /// Closes with discard true and leaves Result as it was, normally null.
        /// </summary>
        private void CancelWinUIButton_Click(object sender, EventArgs e)
        {
            CloseFormProcess.Run(this, true);
        }

        /// <summary>
        /// Releases the components container if one was created, then lets the base class dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid above the OK and Cancel buttons, anchored so the grid stretches with
        /// the form. It also wires the two button clicks and the grid's CellClick to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.CancelWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.OkWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.MainNetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            ((System.ComponentModel.ISupportInitialize)(this.MainNetGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelWinUIButton
            // 
            this.CancelWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.CancelWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.CancelWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.CancelWinUIButton.Border = true;
            this.CancelWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.CancelWinUIButton.BorderSize = 1F;
            this.CancelWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.CancelWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.CancelWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.CancelWinUIButton.FocusedBorder = false;
            this.CancelWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.CancelWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.CancelWinUIButton.Location = new System.Drawing.Point(933, 572);
            this.CancelWinUIButton.Name = "CancelWinUIButton";
            this.CancelWinUIButton.Radius = 4;
            this.CancelWinUIButton.Size = new System.Drawing.Size(80, 25);
            this.CancelWinUIButton.TabIndex = 1;
            this.CancelWinUIButton.Text = "Отмена";
            this.CancelWinUIButton.UseVisualStyleBackColor = false;
            this.CancelWinUIButton.Click += new System.EventHandler(this.CancelWinUIButton_Click);
            // 
            // OkWinUIButton
            // 
            this.OkWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.OkWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OkWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.OkWinUIButton.Border = true;
            this.OkWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OkWinUIButton.BorderSize = 1F;
            this.OkWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.OkWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.OkWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.OkWinUIButton.FocusedBorder = false;
            this.OkWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OkWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.OkWinUIButton.Location = new System.Drawing.Point(847, 572);
            this.OkWinUIButton.Name = "OkWinUIButton";
            this.OkWinUIButton.Radius = 4;
            this.OkWinUIButton.Size = new System.Drawing.Size(80, 25);
            this.OkWinUIButton.TabIndex = 2;
            this.OkWinUIButton.Text = "Ок";
            this.OkWinUIButton.UseVisualStyleBackColor = false;
            this.OkWinUIButton.Click += new System.EventHandler(this.OkWinUIButton_Click);
            // 
            // MainNetGrid
            // 
            this.MainNetGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainNetGrid.Appearance = VCLib.WinForms.Controls.NetGrid.iGControlPaintAppearance.Office2003;
            this.MainNetGrid.BackColor = System.Drawing.Color.White;
            this.MainNetGrid.BorderStyle = VCLib.WinForms.Controls.NetGrid.iGBorderStyle.Flat;
            this.MainNetGrid.DefaultAutoGroupRow.Height = 22;
            this.MainNetGrid.DefaultRow.Height = 22;
            this.MainNetGrid.DefaultRow.NormalCellHeight = 22;
            this.MainNetGrid.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MainNetGrid.Header.Height = 24;
            this.MainNetGrid.IndicatorColumnIndex = -1;
            this.MainNetGrid.Location = new System.Drawing.Point(3, 3);
            this.MainNetGrid.Name = "MainNetGrid";
            this.MainNetGrid.ScaleValue = 10;
            this.MainNetGrid.Size = new System.Drawing.Size(1010, 563);
            this.MainNetGrid.TabIndex = 3;
            this.MainNetGrid.CellClick += new VCLib.WinForms.Controls.NetGrid.iGCellClickEventHandler(this.MainNetGrid_CellClick);
            // 
            // MergeTreatmentTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MainNetGrid);
            this.Controls.Add(this.OkWinUIButton);
            this.Controls.Add(this.CancelWinUIButton);
            this.MinimumSize = new System.Drawing.Size(1018, 100);
            this.Name = "MergeTreatmentTemplateForm";
            this.Size = new System.Drawing.Size(1018, 600);
            ((System.ComponentModel.ISupportInitialize)(this.MainNetGrid)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container disposed in Dispose; nothing in the code shown assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Closes the form with discard true.
        /// </summary>
        private VCLib.WinForms.Controls.WinUIButton CancelWinUIButton;
        /// <summary>
        /// Builds Result, then closes the form with discard false.
        /// </summary>
        private VCLib.WinForms.Controls.WinUIButton OkWinUIButton;
        /// <summary>
        /// Grid with the five columns that CreateColumn defines.
        /// </summary>
        private VCLib.WinForms.Controls.NetGrid.iGrid MainNetGrid;
    }
}

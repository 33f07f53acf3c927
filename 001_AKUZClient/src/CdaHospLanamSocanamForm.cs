/*
 * Binds the social and household data of a CDA_HOSP_LANAM_SOCANAM object to the form's controls
 * and lets the user add, open or delete its education record. CustomInitControls connects two link
 * boxes, a check box and three list views to attributes of the bound object. Each list view shows
 * one column: the name of the reference item behind each link row. Both education buttons share
 * one handler, which works on a clone of the bound object. The handler merges the result back only
 * when the edited record holds data, then calls RefreshData to update the Add button caption.
 */
using System;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Expression;

using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Описывает форму внесения социально-бытовых данных о пациенте.
    /// </summary>
    public class CdaHospLanamSocanamForm : AKUZDataForm
    {
        /// <summary>
        /// Получает CDA для формы.
        /// </summary>
        private CDA_HOSP_LANAM_SOCANAM CdaHospLanamSocanam
        {
            get
            {
                // A direct cast, so a bound object of any other type raises InvalidCastException
                // here rather than returning null.
                return (CDA_HOSP_LANAM_SOCANAM)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaHospLanamSocanamForm()
        {
            // Creates the controls that CustomInitControls dereferences, so they must exist before
            // that method runs.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its attribute path on the bound object before it is passed to
            // Connect.
            EhrRusPrk438VcLibLinkBox.SetDataPath(CDA_HOSP_LANAM_SOCANAM.sipEhrRusPrk438);
            Connect(EhrRusPrk438VcLibLinkBox);

            IsNorthSiberiaFarEastPeopleDbcCheckBox.SetDataPath(CDA_HOSP_LANAM_SOCANAM.siaIsNorthSiberiaFarEastPeople);
            Connect(IsNorthSiberiaFarEastPeopleDbcCheckBox);

            EhrRusH6K2RK7817VcLibLinkBox.SetDataPath(CDA_HOSP_LANAM_SOCANAM.sipEhrRusH6K2RK7817);
            Connect(EhrRusH6K2RK7817VcLibLinkBox);

            // The list is bound to the child collection of link rows. Its one column path starts
            // at the link's reference to EHR_RUS_DNG358 and ends at that item's name, and
            // ParentPath is set to the same first step.
            HospLanamSocanamDng358LinksDbcListView.SetDataPath(CDA_HOSP_LANAM_SOCANAM.sicHospLanamSocanamDng358Links);
            PathsList dng358Attributes = new PathsList();
            dng358Attributes.Add(new Path(new ILexem[] { HOSP_LANAM_SOCANAM_DNG358_LINK.sipEhrRusDng358, EHR_RUS_DNG358.siaNameEHR }));
            HospLanamSocanamDng358LinksDbcListView.Attributes = dng358Attributes;
            HospLanamSocanamDng358LinksDbcListView.ParentPath = new Path(HOSP_LANAM_SOCANAM_DNG358_LINK.sipEhrRusDng358);
            Connect(HospLanamSocanamDng358LinksDbcListView);

            // Same pattern as above, for the links to EHR_RUS_HBT180.
            HospLanamSocanamHbt180LinksVcLibListView.SetDataPath(CDA_HOSP_LANAM_SOCANAM.sicHospLanamSocanamHbt180Links);
            PathsList hbt180Attributes = new PathsList();
            hbt180Attributes.Add(new Path(new ILexem[] { HOSP_LANAM_SOCANAM_HBT180_LINK.sipEhrRusHbt180, EHR_RUS_HBT180.siaNameEHR }));
            HospLanamSocanamHbt180LinksVcLibListView.Attributes = hbt180Attributes;
            HospLanamSocanamHbt180LinksVcLibListView.ParentPath = new Path(HOSP_LANAM_SOCANAM_HBT180_LINK.sipEhrRusHbt180);
            Connect(HospLanamSocanamHbt180LinksVcLibListView);

            // Same pattern as above, for the links to EHR_RUS_PRF26.
            HospLanamSocanamPrf26LinksVcLibListView.SetDataPath(CDA_HOSP_LANAM_SOCANAM.sicHospLanamSocanamPrf26Links);
            PathsList prf26Attributes = new PathsList();
            prf26Attributes.Add(new Path(new ILexem[] { HOSP_LANAM_SOCANAM_PRF26_LINK.sipEhrRusPrf26, EHR_RUS_PRF26.siaNameEHR }));
            HospLanamSocanamPrf26LinksVcLibListView.Attributes = prf26Attributes;
            HospLanamSocanamPrf26LinksVcLibListView.ParentPath = new Path(HOSP_LANAM_SOCANAM_PRF26_LINK.sipEhrRusPrf26);
            Connect(HospLanamSocanamPrf26LinksVcLibListView);
        }

        /// <summary>
        /// Обновление обьектов ListView
        /// </summary>
        public override void RefreshData()
        {
            // The base refresh runs first, and the caption is then set from the current education
            // record.
            base.RefreshData();
            SetAddButtonText();
        }

        /// <summary>
        /// Создание/редактирование/удаление сведений об образовании.
        /// </summary>
        protected void OnObjectEdition(object sender, EventArgs e)
        {
            // Both AddEDU and DeleteEDU are wired here. A sender that is not a GlassButton skips
            // both branches and only refreshes.
            GlassButton button = sender as GlassButton;

            if (button != null)
            {
                // The branch is chosen by name. "AddEDU" contains "Add" and opens the editor,
                // while "DeleteEDU" does not and falls to the delete branch.
                if (button.Name.Contains("Add"))
                {
                    // A missing education record is created and attached to the clone, not to the
                    // bound object. The bound object receives it only through the MergeFrom below.
                    CDA_HOSP_LANAM_SOCANAM copy = CdaHospLanamSocanam.Clone() as CDA_HOSP_LANAM_SOCANAM;
                    HOSP_LANAM_SOCANAM_EDU haineAlcoholUns;
                    if (copy.HospLanamSocanamEdu == null)
                    {
                        // The new record is created with the bound object's Apartment.
                        haineAlcoholUns = HOSP_LANAM_SOCANAM_EDU.GetInstance(true, CdaHospLanamSocanam.Apartment);
                        copy.HospLanamSocanamEdu = haineAlcoholUns;
                    }
                    else
                    {
                        haineAlcoholUns = copy.HospLanamSocanamEdu;
                    }
                    // The 'as' cast leaves null when the editor returns nothing or another type,
                    // and then nothing is merged.
                    haineAlcoholUns = PriteTra.Processes.UI.OpenFormProcess.Run(haineAlcoholUns, true, null, this, null) as HOSP_LANAM_SOCANAM_EDU;
                    // A record whose checked fields are all empty is not merged. So opening Add
                    // and closing without input adds no record.
                    if (haineAlcoholUns != null && IsAnyFieldNotNull(haineAlcoholUns))
                    {
                        CdaHospLanamSocanam.MergeFrom(copy, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    }
                }
                else
                {
                    // Deletion is offered only when a record exists, and the record is cleared
                    // only if the user presses OK.
                    if (CdaHospLanamSocanam.HospLanamSocanamEdu != null)
                    {
                        string lowerName;
                        lowerName = "Образование";
                        if (MessageBox.Show("Удалить " + lowerName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            CdaHospLanamSocanam.HospLanamSocanamEdu = null;
                        }
                    }
                }
            }
            // Runs on every path, including Cancel and a non-button sender, so the Add caption
            // always matches the record's presence.
            RefreshData();
        }

        /// <summary>
        /// Устанавливает текст копки редактирования/добаления
        /// </summary>
        private void SetAddButtonText()
        {
            // The caption reads "Открыть" when an education record exists and "Добавить" when it
            // does not.
            if (CdaHospLanamSocanam.HospLanamSocanamEdu != null)
                AddEDU.Text = "Открыть";
            else
                AddEDU.Text = "Добавить";
        }

        /// <summary>
        /// Проверяет наличие информации в классе свойств формы ввода.
        /// </summary>
        /// <param name="bo">Объект для проверки.</param>
        private bool IsAnyFieldNotNull(PriteTra.Common.BaseObject bo)
        {
            // Returns true at the first attribute holding data and false if none does, including
            // for an object with no attributes. Primary keys and calculated attributes are
            // skipped.
            foreach (PriteTra.Description.IAttributeDescription adesc in bo.Description.Attributes.Values)
            {
                if (!adesc.IsPrimaryKey && !adesc.IsCalculating)
                {
                    // Boolean value attributes are never counted. Other values count only if their
                    // trimmed text is non-empty, so a value of "  " counts as empty.
                    if (adesc.IsValue)
                    {
                        PriteTra.Description.IValueAttributeDescription valueDesc = adesc as PriteTra.Description.IValueAttributeDescription;
                        if (valueDesc != null && !valueDesc.IsBool)
                        {
                            StepString path = new StepString(adesc.Name);
                            object attrValue = bo.GetAttribute(path);

                            if (attrValue != null && !string.IsNullOrEmpty(attrValue.ToString().Trim()))
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        // The parent reference to AKUZ.CDA_HOSP_LANAM is skipped. Other references
                        // count when non-null, and child attributes count when their list has at
                        // least one item.
                        if (!(adesc.IsParent && (adesc as PriteTra.Description.IReferenceAttributeDescription).RelatedObjectDescription.Name == "AKUZ.CDA_HOSP_LANAM"))
                        {
                            StepString path = new StepString(adesc.Name);
                            object attrValue = bo.GetAttribute(path);

                            if (adesc.IsChild)
                            {
                                if (((PriteTra.Common.Collections.ChildList)attrValue).Count > 0)
                                    return true;
                            }
                            else
                                if (attrValue != null)
                                {
                                    return true;
                                }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов


        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusPrk438VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IsNorthSiberiaFarEastPeopleDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusH6K2RK7817VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.HospLanamSocanamDng358LinksDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.HospLanamSocanamPrf26LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.HospLanamSocanamHbt180LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.DeleteEDU = new PriteTra.UI.GlassButton();
            this.AddEDU = new PriteTra.UI.GlassButton();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Вид места жительства:";
            // 
            // EhrRusPrk438VcLibLinkBox
            // 
            this.EhrRusPrk438VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk438VcLibLinkBox.EnteredText = "";
            this.EhrRusPrk438VcLibLinkBox.Location = new System.Drawing.Point(6, 22);
            this.EhrRusPrk438VcLibLinkBox.Name = "EhrRusPrk438VcLibLinkBox";
            this.EhrRusPrk438VcLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.EhrRusPrk438VcLibLinkBox.TabIndex = 1;
            // 
            // IsNorthSiberiaFarEastPeopleDbcCheckBox
            // 
            this.IsNorthSiberiaFarEastPeopleDbcCheckBox.AutoSize = true;
            this.IsNorthSiberiaFarEastPeopleDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsNorthSiberiaFarEastPeopleDbcCheckBox.Location = new System.Drawing.Point(6, 48);
            this.IsNorthSiberiaFarEastPeopleDbcCheckBox.Name = "IsNorthSiberiaFarEastPeopleDbcCheckBox";
            this.IsNorthSiberiaFarEastPeopleDbcCheckBox.Size = new System.Drawing.Size(500, 17);
            this.IsNorthSiberiaFarEastPeopleDbcCheckBox.TabIndex = 2;
            this.IsNorthSiberiaFarEastPeopleDbcCheckBox.Text = "Принадлежность к коренным малочисленным народам Севера, Сибири и Дальнего Востока" +
    "";
            this.IsNorthSiberiaFarEastPeopleDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusH6K2RK7817VcLibLinkBox
            // 
            this.EhrRusH6K2RK7817VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusH6K2RK7817VcLibLinkBox.EnteredText = "";
            this.EhrRusH6K2RK7817VcLibLinkBox.Location = new System.Drawing.Point(6, 87);
            this.EhrRusH6K2RK7817VcLibLinkBox.Name = "EhrRusH6K2RK7817VcLibLinkBox";
            this.EhrRusH6K2RK7817VcLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.EhrRusH6K2RK7817VcLibLinkBox.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Занятость пациента:";
            // 
            // HospLanamSocanamDng358LinksDbcListView
            // 
            this.HospLanamSocanamDng358LinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospLanamSocanamDng358LinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.HospLanamSocanamDng358LinksDbcListView.FullRowSelect = true;
            this.HospLanamSocanamDng358LinksDbcListView.GridLines = true;
            this.HospLanamSocanamDng358LinksDbcListView.HideSelection = false;
            this.HospLanamSocanamDng358LinksDbcListView.Location = new System.Drawing.Point(6, 129);
            this.HospLanamSocanamDng358LinksDbcListView.MultiSelect = false;
            this.HospLanamSocanamDng358LinksDbcListView.Name = "HospLanamSocanamDng358LinksDbcListView";
            this.HospLanamSocanamDng358LinksDbcListView.SelectedObject = null;
            this.HospLanamSocanamDng358LinksDbcListView.Size = new System.Drawing.Size(533, 86);
            this.HospLanamSocanamDng358LinksDbcListView.StyleType = null;
            this.HospLanamSocanamDng358LinksDbcListView.TabIndex = 6;
            this.HospLanamSocanamDng358LinksDbcListView.UseCompatibleStateImageBehavior = false;
            this.HospLanamSocanamDng358LinksDbcListView.View = System.Windows.Forms.View.Details;
            this.HospLanamSocanamDng358LinksDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 400;
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 110);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(318, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 5;
            this.VimisInnerDiagnosissLabel.Text = " Потенциально-опасные для здоровья социальные факторы:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 218);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Вредные производственные факторы:";
            // 
            // HospLanamSocanamPrf26LinksVcLibListView
            // 
            this.HospLanamSocanamPrf26LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospLanamSocanamPrf26LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.HospLanamSocanamPrf26LinksVcLibListView.FullRowSelect = true;
            this.HospLanamSocanamPrf26LinksVcLibListView.GridLines = true;
            this.HospLanamSocanamPrf26LinksVcLibListView.HideSelection = false;
            this.HospLanamSocanamPrf26LinksVcLibListView.Location = new System.Drawing.Point(6, 237);
            this.HospLanamSocanamPrf26LinksVcLibListView.MultiSelect = false;
            this.HospLanamSocanamPrf26LinksVcLibListView.Name = "HospLanamSocanamPrf26LinksVcLibListView";
            this.HospLanamSocanamPrf26LinksVcLibListView.SelectedObject = null;
            this.HospLanamSocanamPrf26LinksVcLibListView.Size = new System.Drawing.Size(533, 86);
            this.HospLanamSocanamPrf26LinksVcLibListView.StyleType = null;
            this.HospLanamSocanamPrf26LinksVcLibListView.TabIndex = 8;
            this.HospLanamSocanamPrf26LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.HospLanamSocanamPrf26LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.HospLanamSocanamPrf26LinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 326);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(186, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Вредные привычки и зависимости:";
            // 
            // HospLanamSocanamHbt180LinksVcLibListView
            // 
            this.HospLanamSocanamHbt180LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospLanamSocanamHbt180LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.HospLanamSocanamHbt180LinksVcLibListView.FullRowSelect = true;
            this.HospLanamSocanamHbt180LinksVcLibListView.GridLines = true;
            this.HospLanamSocanamHbt180LinksVcLibListView.HideSelection = false;
            this.HospLanamSocanamHbt180LinksVcLibListView.Location = new System.Drawing.Point(6, 345);
            this.HospLanamSocanamHbt180LinksVcLibListView.MultiSelect = false;
            this.HospLanamSocanamHbt180LinksVcLibListView.Name = "HospLanamSocanamHbt180LinksVcLibListView";
            this.HospLanamSocanamHbt180LinksVcLibListView.SelectedObject = null;
            this.HospLanamSocanamHbt180LinksVcLibListView.Size = new System.Drawing.Size(533, 86);
            this.HospLanamSocanamHbt180LinksVcLibListView.StyleType = null;
            this.HospLanamSocanamHbt180LinksVcLibListView.TabIndex = 10;
            this.HospLanamSocanamHbt180LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.HospLanamSocanamHbt180LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.HospLanamSocanamHbt180LinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // DeleteEDU
            // 
            this.DeleteEDU.BackColor = System.Drawing.Color.White;
            this.DeleteEDU.CornerRadius = 1;
            this.DeleteEDU.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteEDU.Location = new System.Drawing.Point(509, 453);
            this.DeleteEDU.Name = "DeleteEDU";
            this.DeleteEDU.Size = new System.Drawing.Size(30, 23);
            this.DeleteEDU.TabIndex = 13;
            this.DeleteEDU.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // AddEDU
            // 
            this.AddEDU.BackColor = System.Drawing.Color.White;
            this.AddEDU.CornerRadius = 1;
            this.AddEDU.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddEDU.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddEDU.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddEDU.Location = new System.Drawing.Point(310, 453);
            this.AddEDU.Name = "AddEDU";
            this.AddEDU.Size = new System.Drawing.Size(193, 23);
            this.AddEDU.TabIndex = 12;
            this.AddEDU.Tag = "";
            this.AddEDU.Text = "Добавить";
            this.AddEDU.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 458);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "ОБРАЗОВАНИЕ";
            // 
            // CdaHospLanamSocanamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DeleteEDU);
            this.Controls.Add(this.AddEDU);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.HospLanamSocanamHbt180LinksVcLibListView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.HospLanamSocanamPrf26LinksVcLibListView);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.HospLanamSocanamDng358LinksDbcListView);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.Controls.Add(this.IsNorthSiberiaFarEastPeopleDbcCheckBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusH6K2RK7817VcLibLinkBox);
            this.Controls.Add(this.EhrRusPrk438VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 486);
            this.MinimumSize = new System.Drawing.Size(542, 486);
            this.Name = "CdaHospLanamSocanamForm";
            this.Size = new System.Drawing.Size(542, 486);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk438VcLibLinkBox;
        private PriteTra.UI.DbcCheckBox IsNorthSiberiaFarEastPeopleDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusH6K2RK7817VcLibLinkBox;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Unlike the other controls, the three list views are protected, so derived forms can
        /// reach them.
        /// </summary>
        protected PriteTra.UI.VCLibListView HospLanamSocanamDng358LinksDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
        private System.Windows.Forms.Label label3;
        protected PriteTra.UI.VCLibListView HospLanamSocanamPrf26LinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label4;
        protected PriteTra.UI.VCLibListView HospLanamSocanamHbt180LinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.GlassButton DeleteEDU;
        private PriteTra.UI.GlassButton AddEDU;
        private System.Windows.Forms.Label label5;
    }
}

/*
 * Edits the oncology treatment summary held in a CDA_ONKO_SECTION_SUM record. CustomInitControls
 * binds the link boxes, date boxes and the VMP list view to data paths on that record. The
 * radiation, chemotherapy and hormone therapy sub-objects have no bound control; paired add and
 * delete buttons manage them, and all six buttons share one click handler. That handler works out
 * the therapy and the action from the button's Name, edits a clone of the record in a child form
 * and merges the clone back. RefreshData then relabels each add button and turns each delete
 * button on or off, depending on whether its sub-object is present.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.SD;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма Онкологические данные: сведения о лечении (онкозаболевания)
    /// </summary>
    public class CdaOnkoSectionSumForm : AKUZDataForm
    {
        #region Свойства
        /// <summary>
        /// Explicit cast of the form's current data object, so any other type there raises
        /// InvalidCastException on each access. RefreshData and the button handler read and write
        /// the record only through this property.
        /// </summary>
        private CDA_ONKO_SECTION_SUM CdaOnkoSectionSum
        {
            get
            {
                return (CDA_ONKO_SECTION_SUM)DataObjectAtPath;
            }
        }
        #endregion

        #region Конструктор

        /// <summary>
        /// Builds the designer controls only; data paths are attached separately in
        /// CustomInitControls.
        /// </summary>
        public CdaOnkoSectionSumForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Методы BaseForm

        /// <summary>
        /// Each control gets its data path before Connect is called on it, so keep that order when
        /// adding fields. The three therapy links are left out here because the add and delete
        /// buttons handle them.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EhrRusBfn9quhpdgVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_SUM.sipEhrRusBfn9quhpdg);
            this.Connect(this.EhrRusBfn9quhpdgVCLibLinkBox);

            this.TreatmentBeginDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_SUM.siaTreatmentBeginDateTime);
            this.Connect(this.TreatmentBeginDateTimeVCLibDateBox);

            this.TreatmentEndDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_SUM.siaTreatmentEndDateTime);
            this.Connect(this.TreatmentEndDateTimeVCLibDateBox);

            this.EhrRusNk0373VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_SUM.sipEhrRusNk0373);
            this.Connect(this.EhrRusNk0373VCLibLinkBox);

            this.CdaOnkoSumVmpsVcLibListView.SetDataPath(new Path(CDA_ONKO_SECTION_SUM.sicCdaOnkoSumVmps));
            // The three paths fill the list columns in order. The first goes through the VMP link
            // to its EHR_RUS_OO4KHHDI90 item and reads siaNameEHR, the second is the VMP begin
            // date and the third the VMP end date. Keep them aligned with columnHeader1,
            // columnHeader2 and columnHeader3.
            this.CdaOnkoSumVmpsVcLibListView.Attributes = new PathsList
            (
                new Path[]
                {
                    new Path(new ILexem[] { CDA_ONKO_SUM_VMP.sipEhrRusOo4khhdi90, EHR_RUS_OO4KHHDI90.siaNameEHR }),
                    new Path(CDA_ONKO_SUM_VMP.siaVMPBeginDateTime),
                    new Path(CDA_ONKO_SUM_VMP.siaVMPEndDateTime)
                }
            );
            this.Connect(this.CdaOnkoSumVmpsVcLibListView);
        }

        #endregion

        #region Методы

        /// <summary>
        /// Обновление данных в контролах по текущему объекту данных
        /// </summary>
        public override void RefreshData()
        {
            // The same pattern repeats for all three therapies. A present sub-object turns the add
            // button into Изменить (edit) and enables delete, while null shows Добавить (add) and
            // disables delete, matching the designer defaults.
            if (CdaOnkoSectionSum.CdaOnkoSumRadiationTherapy != null)
            {
                this.button1Add.Text = "Изменить";
                button1Delete.Enabled = true;
            }
            else
            {
                this.button1Add.Text = "Добавить";
                button1Delete.Enabled = false;
            }

            if (CdaOnkoSectionSum.CdaOnkoSumChemotherapy != null)
            {
                this.button2Add.Text = "Изменить";
                button2Delete.Enabled = true;
            }
            else
            {
                this.button2Add.Text = "Добавить";
                button2Delete.Enabled = false;
            }

            if (CdaOnkoSectionSum.CdaOnkoSumHormoneTherapy != null)
            {
                this.button3Add.Text = "Изменить";
                button3Delete.Enabled = true;
            }
            else
            {
                this.button3Add.Text = "Добавить";
                button3Delete.Enabled = false;
            }

            base.RefreshData();
        }

        #region Кнопки добавить/удалить для типов лечения
        /// <summary>
        /// Добавление/удаление сведений о лечении (нонкозаболевания)
        /// </summary>
        private void buttons_Click(object sender, EventArgs e)
        {
            // Senders that are not a GlassButton are ignored.
            GlassButton but = sender as GlassButton;
            if (but != null)
            {
                // Character 6 of the name is the therapy digit, so "button2Delete" gives "2". Add
                // and delete are told apart by name length: 10 for "buttonNAdd" and 13 for
                // "buttonNDelete". Renaming these buttons therefore changes what the handler does.
                string buttonType = but.Name.Substring(6, 1);

                //Создаем новый объект и заполняем поля его
                if (but.Name.Length == 10) //если нажата кнопка добавить
                {
                    // Stays null when the dialog returns null, or when the edited clone comes back
                    // as the wrong type, and then the record is left unchanged.
                    object obj = null; //объект вложения
                    // The work is done on a clone of the section, so the live record changes only
                    // through MergeFrom and only after the dialog returns an object.
                    CDA_ONKO_SECTION_SUM copy = this.CdaOnkoSectionSum.Clone() as CDA_ONKO_SECTION_SUM;



                    switch (buttonType)
                    {
                        //Лучевая терапия
                        case "1":

                            if (copy.CdaOnkoSumRadiationTherapy != null)
                            {
                                // For an existing sub-object a second clone is edited. The result
                                // is kept only if it is still a CDA_ONKO_SUM_RADIATION_THERAPY.
                                CDA_ONKO_SUM_RADIATION_THERAPY o = copy.CdaOnkoSumRadiationTherapy.Clone() as CDA_ONKO_SUM_RADIATION_THERAPY;
                                o = OpenFormProcess.Run(o, true, null, this, new Path(CDA_ONKO_SECTION_SUM.silCdaOnkoSumRadiationTherapy)) as CDA_ONKO_SUM_RADIATION_THERAPY;
                                if (o != null)
                                {
                                    obj = o;
                                }
                            }
                            else
                            {
                                // A new sub-object is created in the clone's Apartment and given
                                // the clone as its owner before the dialog opens.
                                obj = copy.Apartment.GetInstance("AKUZ.CDA_ONKO_SUM_RADIATION_THERAPY", true);
                                //записываем ссылку на создаваемый объект в объект владелец
                                ((CDA_ONKO_SUM_RADIATION_THERAPY)obj).CdaOnkoSectionSum = copy;
                                obj = OpenFormProcess.Run(obj, true, null, this, new Path(CDA_ONKO_SECTION_SUM.silCdaOnkoSumRadiationTherapy));
                            }

// ReSharper disable RedundantJumpStatement
                            break;
// ReSharper restore RedundantJumpStatement

                        //Химиотерапия
                        case "2":

                            // Same flow as radiation therapy, applied to the chemotherapy link.
                            if (copy.CdaOnkoSumChemotherapy != null)
                            {
                                CDA_ONKO_SUM_CHEMOTHERAPY o = copy.CdaOnkoSumChemotherapy.Clone() as CDA_ONKO_SUM_CHEMOTHERAPY;
                                o = OpenFormProcess.Run(o, true, null, this, new Path(CDA_ONKO_SECTION_SUM.silCdaOnkoSumChemotherapy)) as CDA_ONKO_SUM_CHEMOTHERAPY;
                                if (o != null)
                                {
                                    obj = o;
                                }
                            }
                            else
                            {
                                obj = copy.Apartment.GetInstance("AKUZ.CDA_ONKO_SUM_CHEMOTHERAPY", true);
                                //записываем ссылку на создаваемый объект в объект владелец
                                ((CDA_ONKO_SUM_CHEMOTHERAPY)obj).CdaOnkoSectionSum = copy;
                                obj = OpenFormProcess.Run(obj, true, null, this, new Path(CDA_ONKO_SECTION_SUM.silCdaOnkoSumChemotherapy));
                            }
// ReSharper disable RedundantJumpStatement
                            break;
// ReSharper restore RedundantJumpStatement

                        //Гормонотерапия
                        case "3":

                            // Same flow again, applied to the hormone therapy link.
                            if (copy.CdaOnkoSumHormoneTherapy != null)
                            {
                                CDA_ONKO_SUM_HORMONE_THERAPY o = copy.CdaOnkoSumHormoneTherapy.Clone() as CDA_ONKO_SUM_HORMONE_THERAPY;
                                o = OpenFormProcess.Run(o, true, null, this, new Path(CDA_ONKO_SECTION_SUM.silCdaOnkoSumHormoneTherapy)) as CDA_ONKO_SUM_HORMONE_THERAPY;
                                if (o != null)
                                {
                                    obj = o;
                                }
                            }
                            else
                            {
                                obj = copy.Apartment.GetInstance("AKUZ.CDA_ONKO_SUM_HORMONE_THERAPY", true);
                                //записываем ссылку на создаваемый объект в объект владелец
                                ((CDA_ONKO_SUM_HORMONE_THERAPY)obj).CdaOnkoSectionSum = copy;
                                obj = OpenFormProcess.Run(obj, true, null, this, new Path(CDA_ONKO_SECTION_SUM.silCdaOnkoSumHormoneTherapy));
                            }
// ReSharper disable RedundantJumpStatement
                            break;
// ReSharper restore RedundantJumpStatement                        
                    }
   
                    //если пользователь создавал или редактировал объект, записываем его в объект владелец
                    if (obj != null)
                    {
                        // After the switch obj is typed only as object, so its runtime type
                        // decides which link of the copy receives it.
                        if (obj is CDA_ONKO_SUM_RADIATION_THERAPY)
                        {
                            copy.CdaOnkoSumRadiationTherapy = (CDA_ONKO_SUM_RADIATION_THERAPY)obj;
                        }
                        else if (obj is CDA_ONKO_SUM_CHEMOTHERAPY)
                        {
                            copy.CdaOnkoSumChemotherapy = (CDA_ONKO_SUM_CHEMOTHERAPY)obj;
                        }
                        else if (obj is CDA_ONKO_SUM_HORMONE_THERAPY)
                        {
                            copy.CdaOnkoSumHormoneTherapy = (CDA_ONKO_SUM_HORMONE_THERAPY)obj;
                        }

                        // Copies the edited clone onto the live record in overwrite mode. Marking
                        // the form dirty and refreshing then updates the button labels for the new
                        // or changed sub-object.
                        this.CdaOnkoSectionSum.MergeFrom(copy, MergeOverwriteMode.Overwrite, null);
                        this.SetDirty();
                        this.RefreshData();
                    }
                }
                else //удаляем введенные данные в полях объекта
                {
                    switch (buttonType)
                    {
                        //Лучевая терапия
                        case "1":
                            // Delete clears the link on the live record directly, without cloning
                            // and without a dialog.
                            CdaOnkoSectionSum.CdaOnkoSumRadiationTherapy = null;
                            break;

                        //Химиотерапия
                        case "2":
                            CdaOnkoSectionSum.CdaOnkoSumChemotherapy = null;
                            break;

                        //Гормонотерапия
                        case "3":
                            CdaOnkoSectionSum.CdaOnkoSumHormoneTherapy = null;
                            break;
                    }
                    // The form is marked dirty and refreshed even when the digit matches none of
                    // the cases.
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }
        #endregion

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // components is the container passed to the add and delete buttons' constructors. It
            // is disposed only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.CdaOnkoSectionSumForm));
            this.EhrRusBfn9quhpdgLabel = new System.Windows.Forms.Label();
            this.TreatmentBeginDateTimeLabel = new System.Windows.Forms.Label();
            this.TreatmentEndDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusNk0373Label = new System.Windows.Forms.Label();
            this.CdaOnkoSumRadiationTherapyLabel = new System.Windows.Forms.Label();
            this.CdaOnkoSumChemotherapyLabel = new System.Windows.Forms.Label();
            this.CdaOnkoSumHormoneTherapyLabel = new System.Windows.Forms.Label();
            this.CdaOnkoSumVmpsLabel = new System.Windows.Forms.Label();
            this.EhrRusBfn9quhpdgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TreatmentBeginDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TreatmentEndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusNk0373VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.button3Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button3Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.CdaOnkoSumVmpsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusBfn9quhpdgLabel
            // 
            this.EhrRusBfn9quhpdgLabel.AutoSize = true;
            this.EhrRusBfn9quhpdgLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBfn9quhpdgLabel.Location = new System.Drawing.Point(12, 3);
            this.EhrRusBfn9quhpdgLabel.Name = "EhrRusBfn9quhpdgLabel";
            this.EhrRusBfn9quhpdgLabel.Size = new System.Drawing.Size(278, 13);
            this.EhrRusBfn9quhpdgLabel.TabIndex = 4;
            this.EhrRusBfn9quhpdgLabel.Text = "Объем лечения злокачественного новообразования:";
            // 
            // TreatmentBeginDateTimeLabel
            // 
            this.TreatmentBeginDateTimeLabel.AutoSize = true;
            this.TreatmentBeginDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TreatmentBeginDateTimeLabel.Location = new System.Drawing.Point(12, 29);
            this.TreatmentBeginDateTimeLabel.Name = "TreatmentBeginDateTimeLabel";
            this.TreatmentBeginDateTimeLabel.Size = new System.Drawing.Size(291, 13);
            this.TreatmentBeginDateTimeLabel.TabIndex = 6;
            this.TreatmentBeginDateTimeLabel.Text = "Дата начала специального лечения первичной опухоли:";
            // 
            // TreatmentEndDateTimeLabel
            // 
            this.TreatmentEndDateTimeLabel.AutoSize = true;
            this.TreatmentEndDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TreatmentEndDateTimeLabel.Location = new System.Drawing.Point(12, 54);
            this.TreatmentEndDateTimeLabel.Name = "TreatmentEndDateTimeLabel";
            this.TreatmentEndDateTimeLabel.Size = new System.Drawing.Size(309, 13);
            this.TreatmentEndDateTimeLabel.TabIndex = 8;
            this.TreatmentEndDateTimeLabel.Text = "Дата окончания специального лечения первичной опухоли:";
            // 
            // EhrRusNk0373Label
            // 
            this.EhrRusNk0373Label.AutoSize = true;
            this.EhrRusNk0373Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0373Label.Location = new System.Drawing.Point(12, 80);
            this.EhrRusNk0373Label.Name = "EhrRusNk0373Label";
            this.EhrRusNk0373Label.Size = new System.Drawing.Size(267, 13);
            this.EhrRusNk0373Label.TabIndex = 10;
            this.EhrRusNk0373Label.Text = "Причины незавершенности радикального лечения:";
            // 
            // CdaOnkoSumRadiationTherapyLabel
            // 
            this.CdaOnkoSumRadiationTherapyLabel.AutoSize = true;
            this.CdaOnkoSumRadiationTherapyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoSumRadiationTherapyLabel.Location = new System.Drawing.Point(12, 111);
            this.CdaOnkoSumRadiationTherapyLabel.Name = "CdaOnkoSumRadiationTherapyLabel";
            this.CdaOnkoSumRadiationTherapyLabel.Size = new System.Drawing.Size(179, 13);
            this.CdaOnkoSumRadiationTherapyLabel.TabIndex = 12;
            this.CdaOnkoSumRadiationTherapyLabel.Text = "Метод лечения лучевой терапией:";
            // 
            // CdaOnkoSumChemotherapyLabel
            // 
            this.CdaOnkoSumChemotherapyLabel.AutoSize = true;
            this.CdaOnkoSumChemotherapyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoSumChemotherapyLabel.Location = new System.Drawing.Point(12, 140);
            this.CdaOnkoSumChemotherapyLabel.Name = "CdaOnkoSumChemotherapyLabel";
            this.CdaOnkoSumChemotherapyLabel.Size = new System.Drawing.Size(163, 13);
            this.CdaOnkoSumChemotherapyLabel.TabIndex = 14;
            this.CdaOnkoSumChemotherapyLabel.Text = "Метод лечения Химиотерапия:";
            // 
            // CdaOnkoSumHormoneTherapyLabel
            // 
            this.CdaOnkoSumHormoneTherapyLabel.AutoSize = true;
            this.CdaOnkoSumHormoneTherapyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoSumHormoneTherapyLabel.Location = new System.Drawing.Point(12, 169);
            this.CdaOnkoSumHormoneTherapyLabel.Name = "CdaOnkoSumHormoneTherapyLabel";
            this.CdaOnkoSumHormoneTherapyLabel.Size = new System.Drawing.Size(95, 13);
            this.CdaOnkoSumHormoneTherapyLabel.TabIndex = 16;
            this.CdaOnkoSumHormoneTherapyLabel.Text = "Гормонотерапия:";
            // 
            // CdaOnkoSumVmpsLabel
            // 
            this.CdaOnkoSumVmpsLabel.AutoSize = true;
            this.CdaOnkoSumVmpsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoSumVmpsLabel.Location = new System.Drawing.Point(12, 193);
            this.CdaOnkoSumVmpsLabel.Name = "CdaOnkoSumVmpsLabel";
            this.CdaOnkoSumVmpsLabel.Size = new System.Drawing.Size(271, 13);
            this.CdaOnkoSumVmpsLabel.TabIndex = 18;
            this.CdaOnkoSumVmpsLabel.Text = "Высокотехнологичная медицинская помощь (онко):";
            // 
            // EhrRusBfn9quhpdgVCLibLinkBox
            // 
            this.EhrRusBfn9quhpdgVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusBfn9quhpdgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBfn9quhpdgVCLibLinkBox.EnteredText = "";
            this.EhrRusBfn9quhpdgVCLibLinkBox.Location = new System.Drawing.Point(360, 3);
            this.EhrRusBfn9quhpdgVCLibLinkBox.Name = "EhrRusBfn9quhpdgVCLibLinkBox";
            this.EhrRusBfn9quhpdgVCLibLinkBox.Size = new System.Drawing.Size(291, 20);
            this.EhrRusBfn9quhpdgVCLibLinkBox.TabIndex = 0;
            // 
            // TreatmentBeginDateTimeVCLibDateBox
            // 
            this.TreatmentBeginDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TreatmentBeginDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TreatmentBeginDateTimeVCLibDateBox.Location = new System.Drawing.Point(360, 29);
            this.TreatmentBeginDateTimeVCLibDateBox.Name = "TreatmentBeginDateTimeVCLibDateBox";
            this.TreatmentBeginDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.TreatmentBeginDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // TreatmentEndDateTimeVCLibDateBox
            // 
            this.TreatmentEndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TreatmentEndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.TreatmentEndDateTimeVCLibDateBox.Location = new System.Drawing.Point(360, 54);
            this.TreatmentEndDateTimeVCLibDateBox.Name = "TreatmentEndDateTimeVCLibDateBox";
            this.TreatmentEndDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.TreatmentEndDateTimeVCLibDateBox.TabIndex = 2;
            // 
            // EhrRusNk0373VCLibLinkBox
            // 
            this.EhrRusNk0373VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNk0373VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0373VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0373VCLibLinkBox.Location = new System.Drawing.Point(360, 80);
            this.EhrRusNk0373VCLibLinkBox.Name = "EhrRusNk0373VCLibLinkBox";
            this.EhrRusNk0373VCLibLinkBox.Size = new System.Drawing.Size(291, 20);
            this.EhrRusNk0373VCLibLinkBox.TabIndex = 3;
            // 
            // button3Delete
            // 
            this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Delete.BackColor = System.Drawing.Color.White;
            this.button3Delete.CornerRadius = 1;
            this.button3Delete.Enabled = false;
            this.button3Delete.Image = ((System.Drawing.Image)(resources.GetObject("button3Delete.Image")));
            this.button3Delete.Location = new System.Drawing.Point(441, 164);
            this.button3Delete.Name = "button3Delete";
            this.button3Delete.Size = new System.Drawing.Size(30, 23);
            this.button3Delete.TabIndex = 9;
            this.button3Delete.Click += new System.EventHandler(this.buttons_Click);
            // 
            // button3Add
            // 
            this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Add.BackColor = System.Drawing.Color.White;
            this.button3Add.CornerRadius = 1;
            this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button3Add.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(85)), ((System.Byte)(85)), ((System.Byte)(85)));
            this.button3Add.GlowColor = System.Drawing.Color.FromArgb(((System.Byte)(201)), ((System.Byte)(201)), ((System.Byte)(201)));
            this.button3Add.Location = new System.Drawing.Point(360, 164);
            this.button3Add.Name = "button3Add";
            this.button3Add.Size = new System.Drawing.Size(75, 23);
            this.button3Add.TabIndex = 8;
            this.button3Add.Tag = "";
            this.button3Add.Text = "Добавить";
            this.button3Add.Click += new System.EventHandler(this.buttons_Click);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = ((System.Drawing.Image)(resources.GetObject("button2Delete.Image")));
            this.button2Delete.Location = new System.Drawing.Point(441, 135);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 7;
            this.button2Delete.Click += new System.EventHandler(this.buttons_Click);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(85)), ((System.Byte)(85)), ((System.Byte)(85)));
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((System.Byte)(201)), ((System.Byte)(201)), ((System.Byte)(201)));
            this.button2Add.Location = new System.Drawing.Point(360, 135);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 6;
            this.button2Add.Tag = "";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.buttons_Click);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = ((System.Drawing.Image)(resources.GetObject("button1Delete.Image")));
            this.button1Delete.Location = new System.Drawing.Point(441, 106);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 5;
            this.button1Delete.Click += new System.EventHandler(this.buttons_Click);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(85)), ((System.Byte)(85)), ((System.Byte)(85)));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((System.Byte)(201)), ((System.Byte)(201)), ((System.Byte)(201)));
            this.button1Add.Location = new System.Drawing.Point(360, 106);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 4;
            this.button1Add.Tag = "";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.buttons_Click);
            // 
            // CdaOnkoSumVmpsVcLibListView
            // 
            this.CdaOnkoSumVmpsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOnkoSumVmpsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.CdaOnkoSumVmpsVcLibListView.FullRowSelect = true;
            this.CdaOnkoSumVmpsVcLibListView.GridLines = true;
            this.CdaOnkoSumVmpsVcLibListView.HideSelection = false;
            this.CdaOnkoSumVmpsVcLibListView.Location = new System.Drawing.Point(360, 193);
            this.CdaOnkoSumVmpsVcLibListView.MultiSelect = false;
            this.CdaOnkoSumVmpsVcLibListView.Name = "CdaOnkoSumVmpsVcLibListView";
            this.CdaOnkoSumVmpsVcLibListView.SelectedObject = null;
            this.CdaOnkoSumVmpsVcLibListView.Size = new System.Drawing.Size(291, 119);
            this.CdaOnkoSumVmpsVcLibListView.StyleType = null;
            this.CdaOnkoSumVmpsVcLibListView.TabIndex = 10;
            this.CdaOnkoSumVmpsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoSumVmpsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoSumVmpsVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Вид";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата начала";
            this.columnHeader2.Width = 95;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата окончания";
            this.columnHeader3.Width = 96;
            // 
            // CdaOnkoSectionSumForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoSumVmpsVcLibListView);
            this.Controls.Add(this.button3Delete);
            this.Controls.Add(this.button3Add);
            this.Controls.Add(this.button2Delete);
            this.Controls.Add(this.button2Add);
            this.Controls.Add(this.button1Delete);
            this.Controls.Add(this.button1Add);
            this.Controls.Add(this.EhrRusBfn9quhpdgLabel);
            this.Controls.Add(this.EhrRusBfn9quhpdgVCLibLinkBox);
            this.Controls.Add(this.TreatmentBeginDateTimeLabel);
            this.Controls.Add(this.TreatmentBeginDateTimeVCLibDateBox);
            this.Controls.Add(this.TreatmentEndDateTimeLabel);
            this.Controls.Add(this.TreatmentEndDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusNk0373Label);
            this.Controls.Add(this.EhrRusNk0373VCLibLinkBox);
            this.Controls.Add(this.CdaOnkoSumRadiationTherapyLabel);
            this.Controls.Add(this.CdaOnkoSumChemotherapyLabel);
            this.Controls.Add(this.CdaOnkoSumHormoneTherapyLabel);
            this.Controls.Add(this.CdaOnkoSumVmpsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(2000, 316);
            this.MinimumSize = new System.Drawing.Size(654, 316);
            this.Name = "CdaOnkoSectionSumForm";
            this.Size = new System.Drawing.Size(654, 316);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Container handed to the six add and delete buttons at construction and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox EhrRusBfn9quhpdgVCLibLinkBox;
        private VCLibDateBox TreatmentBeginDateTimeVCLibDateBox;
        private VCLibDateBox TreatmentEndDateTimeVCLibDateBox;
        private VCLibLinkBox EhrRusNk0373VCLibLinkBox;
        private Label EhrRusBfn9quhpdgLabel;
        private Label TreatmentBeginDateTimeLabel;
        private Label TreatmentEndDateTimeLabel;
        private Label EhrRusNk0373Label;
        private Label CdaOnkoSumRadiationTherapyLabel;
        private Label CdaOnkoSumChemotherapyLabel;
        private Label CdaOnkoSumHormoneTherapyLabel;
        private Label CdaOnkoSumVmpsLabel;
        /// <summary>
        /// The names of these six buttons encode the therapy digit and the action, and
        /// buttons_Click parses them. Keep the "buttonN" prefix and the Add or Delete suffix.
        /// </summary>
        private CustomControls.CDADeleteButton button3Delete;
        private CustomControls.CDAAddButton button3Add;
        private CustomControls.CDADeleteButton button2Delete;
        private CustomControls.CDAAddButton button2Add;
        private CustomControls.CDADeleteButton button1Delete;
        private CustomControls.CDAAddButton button1Add;
        private VCLibListView CdaOnkoSumVmpsVcLibListView;
        /// <summary>
        /// Column order must match the three attribute paths set in CustomInitControls.
        /// </summary>
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
    }
}

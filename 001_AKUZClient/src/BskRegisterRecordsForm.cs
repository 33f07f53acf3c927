/*
 * Edits one BSK_REGISTER_RECORDS object in a layout whose editable parts depend on the ChangeType
 * given to the constructor. CustomInitControls binds every control to a path on the record. Each
 * RefreshData first runs Block, which sets read-only and enabled states from the mode, the
 * patient's other records, the client role flags and the record's Place; in Close mode it then
 * trims the exclusion-reason list. Event handlers fill dependent fields: the diagnosis text from
 * the chosen code, the end date from the begin date, drug rows from a modal list, and the attached
 * clinic from an external lookup. selectedPreps links SelectRC to Cb_Click, and CanClose and
 * IsValid tidy and check the record before it is saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using VCLib.Common;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Entities;
using PHARM.Entities;
using AKUZ.Entities;

using AKUZ.Client.OrganizationStructure;
using AKUZ.Processes;
using PriteTra.Client;
using PriteTra.UI.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class BskRegisterRecordsForm : AKUZDataForm
    {
        /// <summary>
        /// Mode fixed at construction. Block branches on it for editability, RefreshData only trims
        /// exclusion reasons in Close mode, and IsValid applies different checks for Registration
        /// and Add.
        /// </summary>
        private AKUZ.Entities.BSK_REGISTER_RECORDS.ChangeType Type;
        /// <summary>
        /// Maps each drug picked through SelectRC to the multiplicity bitmask of the chosen
        /// medicament entry. Cb_Click reads it to trim the frequency drop-down. It is only filled
        /// during this form instance's lifetime, and only the first pick of a given drug is stored.
        /// </summary>
        private Dictionary<C_MNN, Int32> selectedPreps = new Dictionary<C_MNN, int>();
        
        /// <summary>
        /// The caller chooses the mode. There is no default: all mode-dependent behaviour reads the
        /// Type field.
        /// </summary>
        public BskRegisterRecordsForm(
            AKUZ.Entities.BSK_REGISTER_RECORDS.ChangeType type
        )
        {
            // Type is stored before InitializeComponent, so it is already set for anything the
            // layout setup triggers.
            Type = type;
            InitializeComponent();
        }

        /// <summary>
        /// Binds each control to an attribute path of the record and registers it with Connect. The
        /// order of the drug grid columns matters, because handlers find the button column by index
        /// 0.
        /// </summary>
        protected override void CustomInitControls()
        {
            DateBeginRaldaViaDateBox.SetDataPath(BSK_REGISTER_RECORDS.siaDateBegin);
            Connect(DateBeginRaldaViaDateBox);

            DateEndRaldaViaDateBox.SetDataPath(BSK_REGISTER_RECORDS.siaDateEnd);
            Connect(DateEndRaldaViaDateBox);

            CloseDateBox.SetDataPath(BSK_REGISTER_RECORDS.siaCloseDate);
            Connect(CloseDateBox);

            // The service picker searches by code and by name. Its visible choices are further
            // narrowed by the hidden filter built in MedicalServiceRaldaViaLinkBox_OnSelecting
            // each time the list opens.
            MedicalServiceRaldaViaLinkBox.SetDataPath(BSK_REGISTER_RECORDS.sipMedicalService);
            MedicalServiceRaldaViaLinkBox.ListContext = "BskContext";
            MedicalServiceRaldaViaLinkBox.SetSearchPath(new Path [] {
                new Path(MEDICAL_SERVICE.siaCode),
                new Path(MEDICAL_SERVICE.siaName)
            });
            Connect(MedicalServiceRaldaViaLinkBox);

            DiagnosisTextBox.SetDataPath(BSK_REGISTER_RECORDS.siaDiagnosis);
            Connect(DiagnosisTextBox);

            // The diagnosis code box fetches the code's name so that MkbLinkBox_OnEdited can copy
            // it into the diagnosis text without another round trip.
            MkbLinkBox.SetDataPath(BSK_REGISTER_RECORDS.siaMkb);
            MkbLinkBox.ListContext = "BskContext";
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            //Фильтр по умолчанию
            MkbLinkBox.HiddenFilter = null;
            // The hidden filter starts empty here. MkbLinkBox_OnSelecting replaces it only when
            // the record has benefits with sickness groups, so otherwise all codes remain
            // selectable.
            Connect(MkbLinkBox);

            ExclusionReasonDbcComboBoxTbl.SetDataPath(BSK_REGISTER_RECORDS.sichExclusionReason);
            Connect(ExclusionReasonDbcComboBoxTbl);

            // Shows the benefit's name by following the record's benefit link, so the text depends
            // on sipBenefits being loaded. The designer also marks this box read-only.
            BenefitsTextBox.SetDataPath(new Path(BSK_REGISTER_RECORDS.sipBenefits, BENEFITS.siaBenefitName));
            Connect(BenefitsTextBox);

            LpuMainRaldaViaLinkBox.SetDataPath(BSK_REGISTER_RECORDS.sipLpuMain);
            LpuMainRaldaViaLinkBox.SetSearchPath(new Path[] {
                new Path(LPU_MAIN.siaLpuCode),
                new Path(LPU_MAIN.siaName)
            });
            Connect(LpuMainRaldaViaLinkBox);

            LpuMainToRaldaViaLinkBox.SetDataPath(BSK_REGISTER_RECORDS.sipLpuMainTo);
            Connect(LpuMainToRaldaViaLinkBox);

            // The grid is bound to the record's drug-link collection. Each row is a
            // BSK_REGISTER_LINK_MNN, and SelectRC, AddLinkLabel and DelLinkLabel work on these
            // same rows.
            PreparatsDataGrid.SetDataPath(BSK_REGISTER_RECORDS.sicBskRegisterLinkMnns);
            // Must stay the first column: PreparatsDataGrid_CellContentClick treats ColumnIndex 0
            // as a click on this drug-selection button.
            PreparatsDataGrid.Columns.Add(new DataGridViewButtonColumn 
            { 
                MinimumWidth = 23, 
                UseColumnTextForButtonValue = true, 
                Text = "Выбрать препарат",
                ToolTipText = "Выбрать препарат"
            });
            // Drug name, single dose and dose units are read-only. They are only set by SelectRC
            // copying them from the chosen medicament entry.
            PreparatsDataGrid.Columns.Add(new DbcDataGridViewColumn
            (
                new Path (BSK_REGISTER_LINK_MNN.sipCMnn, C_MNN.siaNameRus),
                typeof(DbcTextBox)
            ) 
            {
                HeaderText = "МНН",
                Width = 140,
                ReadOnly = true
            }
            );
            PreparatsDataGrid.Columns.Add(new DbcDataGridViewColumn
                (
                    new Path (BSK_REGISTER_LINK_MNN.siaSingleDose),
                    typeof(DbcTextBox)
                )
                {
                    HeaderText = "Разовая доза",
                    Width = 70,
                    ReadOnly = true
                }
            );
            PreparatsDataGrid.Columns.Add(new DbcDataGridViewColumn
                (
                    new Path (BSK_REGISTER_LINK_MNN.sipDoseView, DOSE_VIEW.siaName),
                    typeof(DbcTextBox)
                )
                {
                    HeaderText = "Единицы измерения",
                    Width = 70,
                    ReadOnly = true
                }
            );
            // The frequency column edits through a DbcComboBoxTbl.
            // PreparatsDataGrid_EditingControlShowing hooks its Click so Cb_Click can remove
            // frequencies the chosen drug does not allow.
            PreparatsDataGrid.Columns.Add(new DbcDataGridViewColumn
                (
                    new Path (BSK_REGISTER_LINK_MNN.sichMultiplicity),
                    typeof(DbcComboBoxTbl)
                )
                {
                    HeaderText = "Кратность",
                    Width = 50
                }
            );
            PreparatsDataGrid.Columns.Add(new DbcDataGridViewColumn
                (
                    new Path (BSK_REGISTER_LINK_MNN.siaRegiment),
                    typeof(DbcTextBox)
                )
                {
                    HeaderText = "Схема приема",
                    Width = 100
                }
            );
            PreparatsDataGrid.Columns.Add(new DbcDataGridViewColumn
                (
                    new Path(BSK_REGISTER_LINK_MNN.siaDateStart),
                    typeof(VCDateBoxTT)
                )
                {
                    HeaderText = "Дата с",
                    Width = 85
                }
            );
            PreparatsDataGrid.Columns.Add(new DbcDataGridViewColumn
                (
                    new Path(BSK_REGISTER_LINK_MNN.siaEndDate),
                    typeof(VCDateBoxTT)
                )
                {
                    HeaderText = "Дата по",
                    Width = 85
                }
            );
            // Connect is called only after all columns are added, so the grid is registered with
            // its final column set.
            Connect(PreparatsDataGrid);

            PostRaldaViaLinkBox.SetDataPath(BSK_REGISTER_RECORDS.sipPost);
            Connect(PostRaldaViaLinkBox);

            EstimatedDDateRaldaViaDateBox.SetDataPath(BSK_REGISTER_RECORDS.siaEstimatedDDate);
            Connect(EstimatedDDateRaldaViaDateBox);

            DRegistrationDateRaldaViaDateBox.SetDataPath(BSK_REGISTER_RECORDS.siaDRegistrationDate);
            Connect(DRegistrationDateRaldaViaDateBox);
    
            PlaceDbcComboBoxTbl.SetDataPath(BSK_REGISTER_RECORDS.sichPlace);
            Connect(PlaceDbcComboBoxTbl);

            ConcomitantMkbLinkBox.SetDataPath(BSK_REGISTER_RECORDS.siaConcomitantMkb);
            Connect(ConcomitantMkbLinkBox);

            ConcomitantDiagnosisTextBox.SetDataPath(BSK_REGISTER_RECORDS.siaConcomitantDisease);
            Connect(ConcomitantDiagnosisTextBox);

            // The complication list uses the two link labels as its add and delete buttons. Adding
            // goes through the OnAdd handler wired in the designer,
            // BskRegComplicationDbcListView_OnAdd.
            BskRegComplicationDbcListView.SetDataPath(BSK_REGISTER_RECORDS.sicBskRegisterComplicationLinks);
            BskRegComplicationDbcListView.SetAddButton(AddComplicationLinkLabel);
            BskRegComplicationDbcListView.SetDelButton(DeleteComplicationLinkLabel);
            Connect(BskRegComplicationDbcListView);
        }

        /// <summary>
        /// Typed view of the bound object. Every handler reads and writes the record through this
        /// cast, so the form must be bound to a BSK_REGISTER_RECORDS.
        /// </summary>
        private AKUZ.Entities.BSK_REGISTER_RECORDS BskRegisterRecords
        {
            get { return (AKUZ.Entities.BSK_REGISTER_RECORDS)DataObjectAtPath; }
        }

        /// <summary>
        /// Block runs before base.RefreshData, so the read-only flags it sets are already in place
        /// when the controls reload their values.
        /// </summary>
        public override void RefreshData()
        {
            Block();

            //Кнопка Portavita
            PortavitaButton.Visible = RouteToRegistryClientModule.UsePortavita;

            // The exclusion-reason items are trimmed after the base refresh, because the combo's
            // item list is available only after the reload.
            base.RefreshData();

            //Для окна снятия с учета уберем лишние причины исключения:
            if
            (
                Type == BSK_REGISTER_RECORDS.ChangeType.Close
            )
            {
                // Walks backwards so that RemoveAt(i) never shifts an item that has not been
                // checked yet. For example, with items [0, 4, 5] and index 1 removed, index 0 is
                // still visited next.
                for (Int32 i = ExclusionReasonDbcComboBoxTbl.Items.Count - 1; i >= 0; i--)
                {
                    Object ttt = ((DbcComboBoxItem)ExclusionReasonDbcComboBoxTbl.Items[i]).Object;

                    Int32 value;
                    // Only items whose payload is an Int32 are examined. Any other item is left in
                    // the list.
                    if (ttt is Int32)
                    {
                        value = (Int32)ttt;

                        // In Close mode the item with value 0 is always removed. A value cannot be
                        // both 0 and 4, so at most one RemoveAt runs per index.
                        if (value == 0) ExclusionReasonDbcComboBoxTbl.Items.RemoveAt(i);

                        // The item with value 4 is dropped when the client runs in the
                        // BskAmbulance role, when the record's Place is 1, or when the record
                        // names a clinic other than the locally configured one. If none of these
                        // holds, it stays selectable.
                        if
                        (
                            (
                                RouteToRegistryClientModule.BskAmbulance ||
                                BskRegisterRecords.Place.Value == 1 ||
                                BskRegisterRecords.LpuMain != null && 
                                    !BaseObject.Equals (LocalConfiguration.LpuMain, BskRegisterRecords.LpuMain)
                            )
                            &&
                            value == 4
                        )
                        {
                            ExclusionReasonDbcComboBoxTbl.Items.RemoveAt(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the paths that this form's own code reads beyond the bound controls. If any of them
        /// is removed, the corresponding logic may not have the data it reads.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // Block compares this record with every record of the same patient by DateBegin and
            // ExclusionReason, so both are loaded for the whole patient collection.
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.siaDateBegin));
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipPatient, PATIENT.sicBskRegisterRecordss, BSK_REGISTER_RECORDS.sichExclusionReason));
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.sichPlace));
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.siaDateBegin));
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.siaDateEnd));
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipPost));
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipBskRegisterRecords, BSK_REGISTER_RECORDS.siaDateBegin));
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipBskRegisterRecords, BSK_REGISTER_RECORDS.sichExclusionReason));
            // Drug, start and end dates of each drug link are needed by CanClose, which decides
            // from exactly these three whether a row is blank.
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.sicBskRegisterLinkMnns, BSK_REGISTER_LINK_MNN.sipCMnn));
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.sicBskRegisterLinkMnns, BSK_REGISTER_LINK_MNN.siaDateStart));
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.sicBskRegisterLinkMnns, BSK_REGISTER_LINK_MNN.siaEndDate));
            // The lower and upper code bounds of each sickness group of the benefit are read by
            // MkbLinkBox_OnSelecting to build the allowed diagnosis ranges.
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipBenefits, BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBN));
            requiredAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipBenefits, BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBK));
            return requiredAttributes;
        }

        /// <summary>
        /// Sets editability. First, a later record of the same patient locks the whole form unless
        /// that later record's exclusion reason is 4. Only if nothing locks it does the per-mode
        /// switch run.
        /// </summary>
        private void Block()
        {
            //Проверим заполнен ли последующий период в Реестре в БД.    
            //Если заполнен, - то вся запись недоступна для редактирования.
            foreach (BSK_REGISTER_RECORDS rr in BskRegisterRecords.Patient.BskRegisterRecordss)
            {
                // Only records with a strictly later DateBegin count. If this record has no
                // DateBegin, the condition is false for every record and nothing locks here.
                if (!BskRegisterRecords.DateBegin.IsNull &&
                    !BaseObject.Equals(BskRegisterRecords, rr) &&
                    rr.DateBegin.Value > BskRegisterRecords.DateBegin.Value)
                {
                    // A later record without an exclusion reason also locks the form, because the
                    // null check falls through to the else branch.
                    if (!rr.ExclusionReason.IsNull && rr.ExclusionReason.Value == 4)
                    {
                        //Причина исключения 4 не блокирует редактирование.
                    }
                    else
                    {
                        //Задает режим работы "Только чтение" для самой формы.
                        ForceReadOnly = true;
                        // ForceReadOnly on the form does not cover these link labels or the
                        // checkbox, so they are switched off separately.
                        AddLinkLabel.Enabled = false;
                        DelLinkLabel.Enabled = false;
                        CHFCheckBox.Visible = false;
                        BskRegComplicationDbcListView.ForceReadOnly = true;
                        AddComplicationLinkLabel.Enabled = false;
                        DeleteComplicationLinkLabel.Enabled = false;

                        // The early return skips the mode switch, so none of the mode branches can
                        // re-enable anything on a locked record.
                        return;
                    }
                }
            }

            //Только для новой записи.
            if (BskRegisterRecords.IsNew && BskRegisterRecords.Place.Value == 0)
            {
                 // The lookup link starts disabled in the layout. It is turned on only for an
                 // unsaved record whose Place is 0.
                 CheckMoAttachmentLinkLabel.Enabled = true; //Кнопка "Получить из ТФОМС"
            }

            // Each mode opens a different subset of fields. Registration and Close first lock the
            // whole form and then re-enable one control. View leaves everything locked.
            switch (Type)
            {
                //Окно записи о лечении
                case BSK_REGISTER_RECORDS.ChangeType.Add:
                    // In Add mode the no-complications checkbox drives the complication list. The
                    // same three assignments run again in CHFCheckBox_CheckedChanged whenever the
                    // box is toggled.
                    CHFCheckBox.Enabled = true;

                    if (CHFCheckBox.Checked) BskRegComplicationDbcListView.ForceReadOnly = true;
                    else BskRegComplicationDbcListView.ForceReadOnly = false;

                    AddComplicationLinkLabel.Enabled = !CHFCheckBox.Checked;
                    DeleteComplicationLinkLabel.Enabled = !CHFCheckBox.Checked;
                    // In Add mode the exclusion reason is never editable. It can only be changed
                    // in Close mode.
                    ExclusionReasonDbcComboBoxTbl.ForceReadOnly = true;
                    //Дата закрытия недоступна для редактирования
                    CloseDateBox.ForceReadOnly = true;
                    //Для АЦ поля диагноза, услуги и МО прикрепления недоступны для редактирования:
                    if (RouteToRegistryClientModule.BskAmbulance)
                    {
                        // In the ambulance role the diagnosis, service, attached clinic and
                        // estimated date are always locked. The drug list and begin date then
                        // depend on the current post and on Place.
                        MkbLinkBox.ForceReadOnly = true;
                        DiagnosisTextBox.ForceReadOnly = true;
                        MedicalServiceRaldaViaLinkBox.ForceReadOnly = true;
                        LpuMainToRaldaViaLinkBox.ForceReadOnly = true;
                        EstimatedDDateRaldaViaDateBox.ForceReadOnly = true;

                        // Drugs stay editable only for the post that owns the record. A different
                        // current post locks the grid and its add and delete links.
                        if (!BaseObject.Equals (BskRegisterRecords.Post, LocalConfiguration.CurrentPost))
                        {
                            PreparatsDataGrid.ForceReadOnly = true;
                            AddLinkLabel.Enabled = false;
                            DelLinkLabel.Enabled = false;
                        }

                        // With Place 1 only the registration date is locked. With any other Place
                        // the begin date and drug list are also locked, whatever the post.
                        if (BskRegisterRecords.Place.Value == 1)
                        {
                            DRegistrationDateRaldaViaDateBox.ForceReadOnly = true;
                        }
                        else
                        {
                            DateBeginRaldaViaDateBox.ForceReadOnly = true;
                            PreparatsDataGrid.ForceReadOnly = true;

                            AddLinkLabel.Enabled = false;
                            DelLinkLabel.Enabled = false;
                        }
                    }
                    else if (RouteToRegistryClientModule.BskHospital)
                    {
                        // In the hospital role with Place 1, almost every field in Add mode is
                        // locked, including the drugs and the begin date.
                        if (BskRegisterRecords.Place.Value == 1)
                        {
                            MkbLinkBox.ForceReadOnly = true;
                            DiagnosisTextBox.ForceReadOnly = true;
                            MedicalServiceRaldaViaLinkBox.ForceReadOnly = true;
                            LpuMainToRaldaViaLinkBox.ForceReadOnly = true;
                            EstimatedDDateRaldaViaDateBox.ForceReadOnly = true;
                            DRegistrationDateRaldaViaDateBox.ForceReadOnly = true;

                            PreparatsDataGrid.ForceReadOnly = true;
                            DateBeginRaldaViaDateBox.ForceReadOnly = true;
                            AddLinkLabel.Enabled = false;
                            DelLinkLabel.Enabled = false;
                        }
                        else
                        {
                            // For other Place values, a user whose current post differs from the
                            // record's post gets the same broad lock. The registration date is
                            // locked either way.
                            if (!BaseObject.Equals(BskRegisterRecords.Post, LocalConfiguration.CurrentPost))
                            {
                                MkbLinkBox.ForceReadOnly = true;
                                DiagnosisTextBox.ForceReadOnly = true;
                                MedicalServiceRaldaViaLinkBox.ForceReadOnly = true;
                                LpuMainToRaldaViaLinkBox.ForceReadOnly = true;
                                EstimatedDDateRaldaViaDateBox.ForceReadOnly = true;

                                PreparatsDataGrid.ForceReadOnly = true;
                                DateBeginRaldaViaDateBox.ForceReadOnly = true;
                                AddLinkLabel.Enabled = false;
                                DelLinkLabel.Enabled = false;
                            }
                            
                            DRegistrationDateRaldaViaDateBox.ForceReadOnly = true;
                        }
                    }
                    
                    // If neither role flag is set, only the general Add-mode settings above apply,
                    // and the diagnosis, service and date fields stay editable.
                    break;

                //Окно установки критерия взятия на Диспансерный учет
                case BSK_REGISTER_RECORDS.ChangeType.Registration:
                    // Locking the form first and then setting ForceEditable on a single box leaves
                    // the registration date as the only editable field in this mode.
                    ForceReadOnly = true;

                    DRegistrationDateRaldaViaDateBox.ForceEditable = true;
                    DRegistrationDateRaldaViaDateBox.ForceReadOnly = false;

                    AddLinkLabel.Enabled = false;
                    DelLinkLabel.Enabled = false;

                    BskRegComplicationDbcListView.ForceReadOnly = true;
                    AddComplicationLinkLabel.Enabled = false;
                    DeleteComplicationLinkLabel.Enabled = false;

                    CHFCheckBox.Visible = false;
                    break;

                //Окно снятия с Д учета
                case BSK_REGISTER_RECORDS.ChangeType.Close:
                    // In Close mode the exclusion reason is the only editable field. RefreshData
                    // additionally trims its choices for this mode.
                    ForceReadOnly = true;

                    ExclusionReasonDbcComboBoxTbl.ForceEditable = true;
                    ExclusionReasonDbcComboBoxTbl.ForceReadOnly = false;

                    AddLinkLabel.Enabled = false;
                    DelLinkLabel.Enabled = false;

                    BskRegComplicationDbcListView.ForceReadOnly = true;
                    AddComplicationLinkLabel.Enabled = false;
                    DeleteComplicationLinkLabel.Enabled = false;

                    CHFCheckBox.Visible = false;
                    break;

                //Окно удаления записи о лечении
                case BSK_REGISTER_RECORDS.ChangeType.View:
                    // View mode locks everything. The complication checkbox is hidden, so
                    // IsValid's complication check, which applies only to Add, is not involved
                    // here.
                    ForceReadOnly = true;

                    AddLinkLabel.Enabled = false;
                    DelLinkLabel.Enabled = false;

                    BskRegComplicationDbcListView.ForceReadOnly = true;
                    AddComplicationLinkLabel.Enabled = false;
                    DeleteComplicationLinkLabel.Enabled = false;
                    
                    CHFCheckBox.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Shared by both code boxes, since the designer wires the main and concomitant boxes'
        /// OnEdited to this handler. The sender decides which text field receives the chosen code's
        /// name, which was fetched through FetchAttributes.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = (sender as MKBLinkBox).SelectedObject as MKB;
            // If the code was cleared, or nothing was resolved, the diagnosis text is left as it
            // was.
            if (mkb != null)
            {
                if (sender.Equals(MkbLinkBox))
                {
                    BskRegisterRecords.Diagnosis.Value = mkb.Name.Value;
                    DiagnosisTextBox.RefreshData();
                }
                else if (sender.Equals(ConcomitantMkbLinkBox))
                {
                    BskRegisterRecords.ConcomitantDisease.Value = mkb.Name.Value;
                    ConcomitantDiagnosisTextBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Runs each time a cell editor appears. The button column's editor is disabled while the
        /// grid is read-only, and the frequency combo gets the Click hook that filters its items.
        /// </summary>
        private void PreparatsDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            Button button = PreparatsDataGrid.EditingControl as Button;
            if (button != null)
                button.Enabled = !PreparatsDataGrid.ForceReadOnly;
            else
            {
                DbcComboBoxTbl cb = PreparatsDataGrid.EditingControl as DbcComboBoxTbl;
                if (cb != null)
                {
                    // The handler is detached before it is attached, so if the grid reuses the
                    // same combo for several edits, Cb_Click still runs only once per click.
                    cb.Click -= new EventHandler(Cb_Click);
                    cb.Click += new EventHandler(Cb_Click);
                }
            }
        }

        /// <summary>
        /// Removes frequencies the drug does not allow, using the bitmask saved by SelectRC. For
        /// example, a mask of 5 (1|4) keeps items 0 and 2 and removes item 1, and a mask of 0
        /// empties the list.
        /// </summary>
        private void Cb_Click(object sender, EventArgs e)
        {
            DbcComboBoxTbl cb = (DbcComboBoxTbl)sender;
            BSK_REGISTER_LINK_MNN link = (BSK_REGISTER_LINK_MNN)PreparatsDataGrid.SelectedObject;
            for (Int32 i = cb.Items.Count - 1; i >= 0; i--)
            {
                // Rows without a chosen drug keep all their frequency items.
                if (link.CMnn != null)
                {
                    Int32 availableMulty = 0;
                    // TryGetValue leaves availableMulty at 0 for a drug not picked through
                    // SelectRC in this form instance, which removes every item.
                    selectedPreps.TryGetValue(link.CMnn, out availableMulty);
                    DbcComboBoxItem item = (DbcComboBoxItem)cb.Items[i];

                    // Препарат не должен больше выписываться
                    if (availableMulty == 0)
                        cb.Items.RemoveAt(i);

                    // 1 - в день
                    else if ((availableMulty & 1) != 1 && (Int32)item.Object == 0)
                        cb.Items.RemoveAt(i);

                    // 2 - в неделю
                    else if ((availableMulty & 2) != 2 && (Int32)item.Object == 1)
                        cb.Items.RemoveAt(i);

                    // 4 - в месяц
                    else if ((availableMulty & 4) != 4 && (Int32)item.Object == 2)
                        cb.Items.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// When the begin date is left with a value and the end date is empty, the end date becomes
        /// the same day two years later. For example, a begin date of 15 March gives an end date of
        /// 15 March two years on, and AddYears moves 29 February to 28 February. An existing end
        /// date is never overwritten.
        /// </summary>
        private void DateBeginRaldaViaDateBox_Leave(object sender, EventArgs e)
        {
            if (!BskRegisterRecords.DateBegin.IsNull && BskRegisterRecords.DateEnd.IsNull)
            {
                BskRegisterRecords.DateEnd.Value = BskRegisterRecords.DateBegin.Value.AddYears(2);
                DateEndRaldaViaDateBox.RefreshData();
            }
        }

        /// <summary>
        /// Restricts the code picker to codes inside the benefit's sickness-group ranges. With
        /// groups [A..B] and [C..D], a code matches when its end code is null and it lies in either
        /// range.
        /// </summary>
        private void MkbLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            // Without benefits or groups the filter is not touched, so the previous filter (null
            // from CustomInitControls) stays in effect.
            if (BskRegisterRecords.Benefits != null && BskRegisterRecords.Benefits.SicknessGroups.Count > 0)
            {
                Criteria criteriaMain = new Criteria(ConditionType.And);
                criteriaMain.Add(
                    new Criterion(
                    new Path(MKB.siaEndCode),
                    new ConstOperand(null)
                    )
                );

                Criteria criteriaGroupSet = new Criteria(ConditionType.Or);

                // Each group contributes an inclusive range, and the ranges are OR-ed, so one
                // matching group is enough for a code to be selectable.
                foreach (SICKNESS_GROUP sickness_group in BskRegisterRecords.Benefits.SicknessGroups)
                {
                    Criteria criteriaGroup = new Criteria(ConditionType.And);
                    criteriaGroup.Add(
                        new Criterion(
                        new Path(MKB.siaMCBCode),
                        new ConstOperand(sickness_group.MKBN.Value),
                        CriterionOperator.GreaterOrEqual
                        )
                    );
                    criteriaGroup.Add(
                        new Criterion(
                        new Path(MKB.siaMCBCode),
                        new ConstOperand(sickness_group.MKBK.Value),
                        CriterionOperator.LessOrEqual
                        )
                    );

                    criteriaGroupSet.Add(criteriaGroup);
                }

                criteriaMain.Add(criteriaGroupSet);

                MkbLinkBox.HiddenFilter = criteriaMain;
            }
        }


        /// <summary>
        /// Ограничение списка выбора медицинских услуг допустимыми кодами
        /// </summary>
        private void MedicalServiceRaldaViaLinkBox_OnSelecting(object sender, EventArgs e)
        {
            MedicalServiceRaldaViaLinkBox.HiddenFilter =
                new Criterion
                (
                    new Path(MEDICAL_SERVICE.siaCode),
                    new LexemList
                    (
                        //01.06.24
                        new ConstOperand("A16.12.004.009")
                        ,new ConstOperand("A16.12.028")
                        ,new ConstOperand("A16.12.004.001")
                        ,new ConstOperand("A16.12.004.002")
                        ,new ConstOperand("A16.12.004.003")
                        ,new ConstOperand("A16.12.004.004")
                        ,new ConstOperand("A16.12.004.005")
                        ,new ConstOperand("A16.12.004.006")
                        ,new ConstOperand("A16.12.004.007")
                        ,new ConstOperand("A16.12.004.011")
                        ,new ConstOperand("A16.12.004.012")
                        ,new ConstOperand("A16.12.004.013")
                        ,new ConstOperand("A16.12.028.003")
                        ,new ConstOperand("A16.12.028.017") 
                        //24.09.19
                        ,new ConstOperand("A16.10.019.002")
                        ,new ConstOperand("A16.10.019.007")

                    ),
                    CriterionOperator.In
                );
        }

        /// <summary>
        /// Before closing, drops drug rows that have no drug, no start date and no end date. Rows
        /// with any one of these set are kept, including rows created by AddLinkLabel with copied
        /// dates.
        /// </summary>
        public override Boolean CanClose(Boolean discardData)
        {
            for (Int32 i = 0; i < BskRegisterRecords.BskRegisterLinkMnns.Count; i++)
            {
                BSK_REGISTER_LINK_MNN curLink =
                    (BSK_REGISTER_LINK_MNN)(BskRegisterRecords.BskRegisterLinkMnns[i]);

                if (curLink.CMnn == null &&
                    curLink.DateStart.IsNull &&
                    curLink.EndDate.IsNull)
                {
                    BskRegisterRecords.BskRegisterLinkMnns.Remove(curLink);
                    // Stepping i back after Remove re-checks the row that moved into slot i. For
                    // example, with [blank, blank, filled], both blanks go and the filled row is
                    // still checked.
                    i--;
                }
            }

            return base.CanClose(discardData);
        }

        /// <summary>
        /// Uses the same clinic criteria as the attachment lookup, so manual selection and the
        /// lookup can only produce clinics that satisfy the same rules.
        /// </summary>
        private void LpuMainToRaldaViaLinkBox_OnSelecting(object sender, EventArgs e)
        {
            LpuMainToRaldaViaLinkBox.HiddenFilter = GetLpuCriteria();
        }

        /// <summary>
        /// Column 0 is the button column added first in CustomInitControls. The row acted on is the
        /// grid's selected object, and nothing happens while the grid is read-only.
        /// </summary>
        private void PreparatsDataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            BSK_REGISTER_LINK_MNN link = PreparatsDataGrid.SelectedObject as BSK_REGISTER_LINK_MNN;
            if (link != null && e.ColumnIndex == 0 && !PreparatsDataGrid.ForceReadOnly)
            {
                SelectRC(link);
            }
        }

        /// <summary>
        /// Fills a drug row from a modal list of active medicament entries. The therapy begin date
        /// must be set first, otherwise an exception is thrown before the list opens.
        /// </summary>
        private void SelectRC(BSK_REGISTER_LINK_MNN mnn)
        {
            if (mnn != null)
            {
                if (BskRegisterRecords.DateBegin.IsNull)
                {
                    throw new Exception("Не указана дата начала терапии!");
                }

                StandardListFormParameters listFormParameters = new StandardListFormParameters();
                listFormParameters.Entity = "AKUZ.BSK_MEDICAMENTS";
                listFormParameters.Context = "Filter UI";

                //Эти атрибуты необходимы для отображения заполняемой формы
                listFormParameters.FetchAttributes = new PathsCollection
                    (
                   new Path(BSK_MEDICAMENTS.sipCMnn, C_MNN.siaNameRus),
                     BSK_MEDICAMENTS.siaSingleDose,
                   new Path(BSK_MEDICAMENTS.sipDoseView, DOSE_VIEW.siaName),
                     BSK_MEDICAMENTS.sichMultiplicity
                    );

                Criteria criteriaMain = new Criteria();

                criteriaMain.Add(new Criterion(
                    new Path(BSK_MEDICAMENTS.siaActive),
                    new ConstOperand(true)
                ));
                listFormParameters.HiddenFilterLexem = criteriaMain;
                listFormParameters.SaveListState = false;
                listFormParameters.MultiSelect = false;//Можно выбирать только один элемент

                // Returns null when the user cancels, in which case the row is left unchanged.
                AKUZ.Entities.BSK_MEDICAMENTS brl =
                    OpenListProcess.OpenListModal(listFormParameters) as AKUZ.Entities.BSK_MEDICAMENTS;
                if (brl != null)
                {
                    mnn.CMnn = brl.CMnn;
                    mnn.SingleDose.Value = brl.SingleDose.Value;
                    mnn.DoseView = brl.DoseView;
                    // The frequency is cleared because the new drug may not allow the old value.
                    // The user picks it again in the combo, which Cb_Click filters.
                    mnn.Multiplicity.IsNull = true;
                    // SetDirty marks the form as changed, since the values were written straight
                    // to the row object rather than through a bound control.
                    SetDirty();
                    PreparatsDataGrid.RefreshData();

                    // Only the first mask per drug is kept. Choosing the same drug again on
                    // another row reuses the stored mask.
                    if (!selectedPreps.ContainsKey (brl.CMnn))
                        selectedPreps.Add(brl.CMnn, brl.Multiplicity.Value);
                }
            }
        }

        //Добавление новой записи о приеме ЛС
        private void AddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The new row takes the record's current begin and end dates, so with both set it is
            // not treated as blank by CanClose.
            AKUZ.Entities.BSK_REGISTER_LINK_MNN newMnn =
                     (AKUZ.Entities.BSK_REGISTER_LINK_MNN)BskRegisterRecords.BskRegisterLinkMnns.AddNewChild();

            //Даты периода лечения переносим автоматически.
            newMnn.DateStart.Value = BskRegisterRecords.DateBegin.Value;
            newMnn.EndDate.Value = BskRegisterRecords.DateEnd.Value;

            PreparatsDataGrid.RefreshData();
        }

        //Удаление записи о приеме ЛС
        private void DelLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Does nothing without a selected row. Otherwise the row is removed only after a Yes
            // answer to the confirmation.
            BSK_REGISTER_LINK_MNN selectedMnn =
                PreparatsDataGrid.SelectedObject as BSK_REGISTER_LINK_MNN;
            if
            (
                selectedMnn != null &&
                System.Windows.Forms.MessageBox.Show
                (
                    "Вы действительно хотите удалить выделенный объект?",
                    "Подтверждение удаления объекта",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes
            )
            {
                BskRegisterRecords.BskRegisterLinkMnns.Remove(selectedMnn);
                PreparatsDataGrid.RefreshData();
            }
        }

        /// <summary>
        /// Проверка прикрепления к конкретной МО (обращение к ТФОМС)
        /// </summary>
        private void CheckMoAttachmentLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Обновим необходимые атрибуты, - без них упадем в методе Run ниже.
            PathsCollection newSensFetchAttributes = new PathsCollection();

            // The patient's name, birth date, document, SNILS and document type are added to the
            // fetch list and fetched before the lookup, because the call below reads them all.
            newSensFetchAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipPatient, PATIENT.siaLastName));
            newSensFetchAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipPatient, PATIENT.siaFirstName));
            newSensFetchAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipPatient, PATIENT.siaFatherName));

            newSensFetchAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipPatient, PATIENT.siaBirthday));

            newSensFetchAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipPatient, PATIENT.siaDocSeries));
            newSensFetchAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipPatient, PATIENT.siaDocNumber));

            newSensFetchAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            newSensFetchAttributes.Add(new Path(BSK_REGISTER_RECORDS.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaAlias));
            
            BskRegisterRecords.FetchAttributes.Add(newSensFetchAttributes);
            BskRegisterRecords.Fetch();

            // Empty name and document fields are passed as empty strings instead of reading their
            // values.
            String LastName = BskRegisterRecords.Patient.LastName.IsEmpty ? String.Empty : BskRegisterRecords.Patient.LastName.Value;
            String FirstName = BskRegisterRecords.Patient.FirstName.IsEmpty ? String.Empty : BskRegisterRecords.Patient.FirstName.Value;
            String FatherName = BskRegisterRecords.Patient.FatherName.IsEmpty ? String.Empty : BskRegisterRecords.Patient.FatherName.Value;

            String Series = BskRegisterRecords.Patient.DocSeries.IsEmpty ? String.Empty : BskRegisterRecords.Patient.DocSeries.Value;
            String Number = BskRegisterRecords.Patient.DocNumber.IsEmpty ? String.Empty : BskRegisterRecords.Patient.DocNumber.Value;
            DateTime Birthday = BskRegisterRecords.Patient.Birthday.Value;

            // The call receives today's date. The document type is passed as empty when its alias
            // is empty or matches the alias the enum holder gives for DocType entry 99, and SNILS
            // is passed as empty when it is absent. The result is either an error string or a list
            // of policy tables.
            Object tmp = ImportPatientPolisysProcess.Run
                (
                    LastName,
                    FirstName,
                    FatherName,
                    Series,
                    Number,
                    Birthday,
                    LocalConfiguration.GetDateTime().Date, // Дата проверки реквизитов ЗЛ / дата случая оказания медицинской помощи
                    (BskRegisterRecords.Patient.DocType.Alias.IsEmpty || 
                     Object.Equals(BskRegisterRecords.Patient.DocType.Alias.Value, UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["DocType", 99, null]))
                    ? String.Empty :
                    BskRegisterRecords.Patient.DocType.Alias.Value,
                    (BskRegisterRecords.Patient.SNILS == null || BskRegisterRecords.Patient.SNILS.Snils.IsEmpty) ?
                    String.Empty :
                    BskRegisterRecords.Patient.SNILS.Snils.Value,
                    (String)null,
                    (String)null
                );

            // Проверка прошла с ошибкой
            String errorMessage = (tmp as String);
            if (errorMessage != null)
            {
                System.Windows.Forms.MessageBox.Show(
                    this,
                    errorMessage,
                    "Поиск данных застрахованного лица",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                // Для действующих полисов проверка прошла успешно, выведем данные их поля таблицы
                List<Hashtable> полисы = tmp as List<Hashtable>;
                // An empty list or a result of another type does nothing, and no message is shown.
                if (полисы != null && полисы.Count > 0)
                {
                    foreach (Hashtable полис in полисы)
                    {
                        // Only the first policy is examined, because the loop body always ends
                        // with break.
                        String lpuCode = полис["LpuCode"] as String;
                        if (lpuCode != null && !String.IsNullOrEmpty(lpuCode))
                        {
                            // Codes of fewer than 6 characters are rejected. Longer codes are cut to
                            // their first 6 characters for the clinic lookup; for example,
                            // "1234567890" is looked up as "123456".
                            if (lpuCode.Length >= 6)
                            {
                                // Получим МО по коду
                                Criteria criteria = GetLpuCriteria();
                                // The shared clinic criteria are combined with an exact match on
                                // the trimmed code, so a clinic that fails those criteria is
                                // reported as not found.
                                criteria.Add(
                                    new Criterion(
                                        LPU_MAIN.siaLpuCode,
                                        new ConstOperand(lpuCode.Substring(0, 6))
                                    )
                                );
                                Query query = new Query("AKUZ.LPU_MAIN", criteria);

                                query.ReturnAttributes.Add(LPU_MAIN.siaName);

                                QueryResult qr = query.Run();

                                // The first matching clinic is assigned and the form is marked
                                // dirty. If there is no match, the received code is shown in a
                                // message.
                                if (qr.Count > 0)
                                {
                                    BskRegisterRecords.LpuMainTo = (LPU_MAIN)qr[0];
                                    LpuMainToRaldaViaLinkBox.RefreshData();
                                    SetDirty();
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(
                                        String.Format(
                                            "Не найдена МО. В результате проверки прикрепления в ТФОМС получен код: {0}",
                                            lpuCode));
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(
                                    String.Format(
                                        "В результате проверки прикрепления в ТФОМС получен некорректный код МО: {0}",
                                        lpuCode));
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(
                                "В результате проверки прикрепления в ТФОМС не найден код МО");
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds per-mode checks on top of the base validation, and only when the base validation
        /// passed. The mode is fixed, so at most one of the two messages appears.
        /// </summary>
        public override Boolean IsValid()
        {
            Boolean valid = base.IsValid();

            if (valid)
            {
                    // In Registration mode the registration date, the one field editable there,
                    // must be filled.
                    if (
                        Type == BSK_REGISTER_RECORDS.ChangeType.Registration &&
                        BskRegisterRecords.DRegistrationDate.IsNull)
                    {
                        System.Windows.Forms.MessageBox.Show(
                            "Дата постановки на Д учет не установлена!",
                            "Валидация",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);

                        valid = false;
                    }

                    // In Add mode at least one complication is required unless the
                    // no-complications checkbox is ticked.
                    if (
                        //Проверка наличия заполненных данных осложнений
                        Type == BSK_REGISTER_RECORDS.ChangeType.Add &&
                        !CHFCheckBox.Checked &&
                        BskRegisterRecords.BskRegisterComplicationLinks.Count == 0
                    )
                    {
                        System.Windows.Forms.MessageBox.Show(
                            "Необходимо заполнить осложнения!",
                            "Валидация",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);

                        valid = false;
                    }
            }

            return valid;
        }

        /// <summary>
        /// Builds a fresh criteria set on each call, so callers can add conditions without
        /// affecting each other. A clinic qualifies when its start date is today or earlier, it
        /// meets the profile condition, its removal date is empty or today or later, and it can
        /// write prescriptions.
        /// </summary>
        private Criteria GetLpuCriteria()
        {
            Criteria OpenListProcessCriteria = new Criteria();

            //Дата договора действующая
            OpenListProcessCriteria.Add
                (
                    new Criterion
                    (
                        LPU_MAIN.siaDateAdd,
                        new ConstOperand(LocalConfiguration.GetDateTime().Date),
                        CriterionOperator.LessOrEqual
                    )
                );

            //Наличие затребованного профиля оказания мед помощи
            OpenListProcessCriteria.Add
                (
                    new Criterion
                    (
                        LPU_MAIN.sichProfile,
                        new ConstOperand(1),
                        true
                    )
                );

            // The OR group keeps both clinics never removed and clinics removed today or later.
            // For example, a removal date of yesterday excludes the clinic and today's date
            // includes it.
            Criteria OpenListProcessCriteriaOr = new Criteria(ConditionType.Or);
            OpenListProcessCriteriaOr.Add
                (
                    new Criterion
                    (
                        LPU_MAIN.siaDateRemove,
                        new ConstOperand(null)
                    )
                );

            OpenListProcessCriteriaOr.Add
                (
                    new Criterion
                    (
                        LPU_MAIN.siaDateRemove,
                        new ConstOperand(LocalConfiguration.GetDateTime().Date),
                        CriterionOperator.GreaterOrEqual
                    )
                );

            OpenListProcessCriteria.Add(OpenListProcessCriteriaOr);

            //Для заполнения услуг нужны МО, способные выписывать рецепты
            OpenListProcessCriteria.Add(
                new Criterion(
                    new Path(LPU_MAIN.siaCanWriteRecipe),
                    new ConstOperand(true)
                )
            );

            return OpenListProcessCriteria;
        }

        /// <summary>
        /// Opens an external portal for the record's patient. If stored credentials are missing, a
        /// login dialog is shown first, and cancelling it stops here.
        /// </summary>
        private void PortavitaButton_Click(object sender, EventArgs e)
        {
            //Если нет сохраненных имени и пароля, запросим

            if
            (
                String.IsNullOrEmpty(RouteToRegistryClientModule.PortavitaUsername) ||
                String.IsNullOrEmpty(RouteToRegistryClientModule.PortavitaPassword)
            )
            {   
                SimpleLoginForm loginForm = new SimpleLoginForm(SimpleLoginForm.LoginType.PortavitaBsk);
                if (loginForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }

            // The process output keyed by the process itself is expected to be a URL string. A
            // null value or the string "error" means failure.
            VCLib.Common.Process process = new VCLib.Common.Process("PortavitaPostProcessName", BskRegisterRecords.Patient);

            process.SetParameterValue("username", RouteToRegistryClientModule.PortavitaUsername);
            process.SetParameterValue("password", RouteToRegistryClientModule.PortavitaPassword);

            ProcessOutput output = process.Run();


            String url = output[process] as String;

            if (url == null)
            {
                // On any failure the stored username and password are cleared, so the next click
                // asks for them again.
                RouteToRegistryClientModule.PortavitaUsername = null;
                RouteToRegistryClientModule.PortavitaPassword = null;

                String status = output["status"] as String;
                String message = output["message"] as String;
                System.Windows.Forms.MessageBox.Show(
                    "Не удалось установить связь с Portavita. Код ошибки: " + status + "\r\n" + message,
                    "Ошибка связи с Portavita",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else if (url == "error")
            {
                RouteToRegistryClientModule.PortavitaUsername = null;
                RouteToRegistryClientModule.PortavitaPassword = null;

                System.Windows.Forms.MessageBox.Show(
                    "Пользователь Portavita с указанными именем и паролем не найдены.",
                    "Пользователь Portavita не найден",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Exceptions from opening the URL are passed to ExceptionHandler instead of
                // propagating out of the click handler.
                ClientFile.OpenUrl((String)output[process]);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Creates a complication on a clone of the record and opens it in its own form. Only after
        /// the user confirms is the clone merged back, so a cancelled form leaves the original
        /// record unchanged.
        /// </summary>
        private void BskRegComplicationDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            //Работаем с копией записи о лечении.
            BSK_REGISTER_RECORDS clone = (BSK_REGISTER_RECORDS)BskRegisterRecords.Clone();

            //Создадим новый объект осложнения на стороне клиента.
            BSK_REGISTER_CHRONIC_HEART_FAILURE newComplication = (BSK_REGISTER_CHRONIC_HEART_FAILURE)
                clone.Apartment.GetInstance("AKUZ.BSK_REGISTER_CHRONIC_HEART_FAILURE", true);
            newComplication.BskRegisterRecords = clone;

            //Откроем новый объект осложнения для ввода данных.
            newComplication = OpenFormProcess.Run
                (newComplication, true, Context, this,
                new Path(BSK_REGISTER_RECORDS.sicBskRegisterComplicationLinks)) as BSK_REGISTER_CHRONIC_HEART_FAILURE;
            
            //Переносим изменения: добавим новый объект осложнения к записи о лечении.
            if (newComplication != null)
            {
                // The clone's changes are merged back before the new complication is added to the
                // original record's collection.
                BskRegisterRecords.MergeFrom(clone);
                BskRegisterRecords.BskRegisterComplicationLinks.Add(newComplication);

                BskRegComplicationDbcListView.RefreshData();
                SetDirty();
                // RefreshData runs Block again, so the editability rules are re-applied after the
                // record changed.
                RefreshData();
            }
        }

        /// <summary>
        /// Keeps the complication list and its add and delete links in step with the checkbox,
        /// following the same rule Block applies in Add mode on refresh.
        /// </summary>
        private void CHFCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CHFCheckBox.Checked) BskRegComplicationDbcListView.ForceReadOnly = true;
            else BskRegComplicationDbcListView.ForceReadOnly = false;

            AddComplicationLinkLabel.Enabled = !CHFCheckBox.Checked;
            DeleteComplicationLinkLabel.Enabled = !CHFCheckBox.Checked;

            BskRegComplicationDbcListView.RefreshData();
        }
    }
}

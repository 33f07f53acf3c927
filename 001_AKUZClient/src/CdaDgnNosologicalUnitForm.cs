/*
 * Binds a diagnosis nosological unit's attributes to the form's controls and manages an optional
 * clarification, which is a neurology or cardiology sub-record attached to the unit.
 * CustomInitControls connects each control to its data path. GetRequiredAttributes asks for both
 * sub-record links plus the cardiology current context, so they are loaded with the unit. The
 * clarification button uses the MKB code to decide whether to create a neurology record or a
 * cardiology record in one of four contexts; if a sub-record is already attached, it reopens it
 * instead. _isClarificationExists sets the button's caption and colour; it is computed on the
 * first RefreshData and then kept by the click handlers, each of which ends by calling
 * RefreshData.
 */
using System;
using System.Windows.Forms;
using EHR.Entities;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using EHR;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма "Нозологическая единица диагноза (данные)"
    /// </summary>
    public partial class CdaDgnNosologicalUnitForm : AKUZDataForm
    {
        #region Поля

        /// <summary>
        /// Typed view of the bound data object; this is an explicit cast, so a non-null object of
        /// another type throws.
        /// </summary>
        private CDA_DGN_NOSOLOGICAL_UNIT CdaDgnNosologicalUnit
        {
            get { return (CDA_DGN_NOSOLOGICAL_UNIT)DataObjectAtPath; }
        }

        /// <summary>
        /// True when a neurology or cardiology sub-record is attached. After the first refresh only
        /// the add and delete handlers change it, so sub-records set elsewhere do not update the
        /// button.
        /// </summary>
        private bool _isClarificationExists;

        /// <summary>
        /// Makes RefreshData derive _isClarificationExists from the data only once.
        /// </summary>
        private bool _isFirstRefresh = true;

        /// <summary>
        /// Choice description of the cardiology CurrentContext attribute. Its item strings at
        /// indexes 0 to 3 are the contexts passed to the cardiology form and compared in
        /// IsAnyCardiologyFieldNotNull. It is built once per form instance when fields are
        /// initialised.
        /// </summary>
        private PriteTra.Description.IChoiceAttributeDescription _contextAttrDesc = 
            (PriteTra.Description.IChoiceAttributeDescription)PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.CDA_DGN_CARDIOLOGY").Attributes["CurrentContext"];

        #endregion

        #region Конструкторы

        public CdaDgnNosologicalUnitForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределенные методы

        /// <summary>
        /// Binds each control to an attribute path and registers it with Connect. The two link
        /// boxes given FetchAttributes are told to fetch the id and name of the referenced entry.
        /// </summary>
        protected override void CustomInitControls()
        {
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(EHR_RUS_MK291QG5LN.siaIdEHR);
            fetchAttributes.Add(EHR_RUS_MK291QG5LN.siaNameEHR);

            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.sipEhrRusMk291qg5ln);
            EhrRusMk291qg5lnVCLibLinkBox.FetchAttributes = fetchAttributes;
            this.Connect(EhrRusMk291qg5lnVCLibLinkBox);

            DiagnosisDateVCLibDateBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaDiagnosisDate);
            this.Connect(DiagnosisDateVCLibDateBox);

            // The time box shares the date box's attribute; the designer gives it an HH:mm format
            // and no button, so the pair edits the date and the time of one value.
            DiagnosisTimeDateBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaDiagnosisDate);
            this.Connect(DiagnosisTimeDateBox);

            mkbCodeLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaMkbCode);
            this.Connect(mkbCodeLinkBox);

            DiagnosisDescriptionDbcTextBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaMkbDesc);
            this.Connect(DiagnosisDescriptionDbcTextBox);

            fetchAttributes = new PathsCollection();
            fetchAttributes.Add(EHR_RUS_PRK237.siaIdEHR);
            fetchAttributes.Add(EHR_RUS_PRK237.siaNameEHR);

            EhrRusPrk237VCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.sipEhrRusPrk237);
            EhrRusPrk237VCLibLinkBox.FetchAttributes = fetchAttributes;
            this.Connect(EhrRusPrk237VCLibLinkBox);

            // The list is bound to the collection of link records. Each row shows the linked
            // entry's name through the path in Attributes, and ParentPath points at the link's
            // reference.
            CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.SetDataPath(new Path(CDA_DGN_NOSOLOGICAL_UNIT.sicCdaNosologicalUnitHtz230Links));
            CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.Attributes = new PathsList(new Path(CDA_NOSOLOGICAL_UNIT_HTZ230_LINK.sipEhrRusHtz230, EHR_RUS_HTZ230.siaNameEHR));
            CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.ParentPath = new Path(CDA_NOSOLOGICAL_UNIT_HTZ230_LINK.sipEhrRusHtz230);
            this.Connect(CdaNosologicalUnitHtz230LinksDbcListViewDbcListView);

            FirstTimeDiagnosisvcLibDateBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaFirstTimeDiagnosis);
            this.Connect(FirstTimeDiagnosisvcLibDateBox);

            EhrRusKkcvc7gl7ovcLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.sipEhrRusKkcvc7gl7o);
            this.Connect(EhrRusKkcvc7gl7ovcLibLinkBox);

            EhrRusBo2nf8pt7nVcLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.sipEhrRusBo2nf8pt7n);
            this.Connect(EhrRusBo2nf8pt7nVcLibLinkBox);

            FirstClinicalSymptomsDateBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaFirstClinicalSymptomsDate);
            this.Connect(FirstClinicalSymptomsDateBox);

            // Same date and time pairing on one attribute as for the diagnosis date.
            FirstClinicalSymptomsTimeBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaFirstClinicalSymptomsDate);
            this.Connect(FirstClinicalSymptomsTimeBox);
        }

        /// <summary>
        /// Adds the neurology link and the cardiology CurrentContext to the base set;
        /// ClarificationAdd_Click reads that context value when it reopens an attached cardiology
        /// record.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            requiredAttributes.Add(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnNeurology);
            requiredAttributes.Add(new Path(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnCardiology, CDA_DGN_CARDIOLOGY.sichCurrentContext));

            return requiredAttributes;
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // Later refreshes rely on the handlers' own updates of the flag instead of re-reading
            // the sub-records.
            if (_isFirstRefresh)
            {
                _isClarificationExists = IsClarificationExist();
                _isFirstRefresh = false;
            }

            ChangeClarificationAddButton();
        }

        #endregion

        #region Методы

        /// <summary>
        /// Copies the selected MKB entry's name into the description attribute, or nulls the
        /// description when the box holds no MKB object. It then refreshes only the description box
        /// so the new text appears.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB EhrRusMkb308 = mkbCodeLinkBox.DataObject as MKB;
            if (EhrRusMkb308 != null)
                CdaDgnNosologicalUnit.MkbDesc.Value = EhrRusMkb308.Name.Value;
            else
                CdaDgnNosologicalUnit.MkbDesc.IsNull = true;

            DiagnosisDescriptionDbcTextBox.RefreshData();
        }


        /// <summary>
        /// Switches the button between edit mode (edit caption, green-yellow background) and add
        /// mode, according to _isClarificationExists.
        /// </summary>
        private void ChangeClarificationAddButton()
        {
            if (_isClarificationExists)
            {
                ClarificationAdd.Text = "Редактировать уточнение";
                ClarificationAdd.BackColor = System.Drawing.Color.GreenYellow;
            }
            else
            {
                ClarificationAdd.Text = "Доп. уточнение";
                ClarificationAdd.BackColor = System.Drawing.Color.Transparent;
            }
        }



        /// <summary>
        /// Reports whether the cardiology record holds data for the given context string. Item 0
        /// checks six references and four collections, items 1 and 2 check two references each, and
        /// item 3 checks three references. A null record, or a context that matches none of the
        /// four items, gives false. Example: with context item 2 the result is true only if
        /// EhrRus7ov2o2rbi9 or EhrRusVddb8tehf8 is set.
        /// </summary>
        private bool IsAnyCardiologyFieldNotNull(CDA_DGN_CARDIOLOGY CdaDgnCardiology, string context)
        {
            if (CdaDgnCardiology != null)
            {
                if (context == _contextAttrDesc.GetItemString(0))
                {
                    return CdaDgnCardiology.EhrRusD56HPULKCA != null
                        || CdaDgnCardiology.EhrRus21GJV34OLS != null
                        || CdaDgnCardiology.EhrRusKll365 != null
                        || CdaDgnCardiology.EhrRusKca71iquo3 != null
                        || CdaDgnCardiology.EhrRusJgnghfvhjd != null
                        || CdaDgnCardiology.EhrRusQr6dsve9fu != null
                        || CdaDgnCardiology.CdaDgnCardiologyDgu0h3gbk1Links.Count > 0
                        || CdaDgnCardiology.CdaDgnCardiologyNekrs.Count > 0
                        || CdaDgnCardiology.CdaDgnAcsSurTreats.Count > 0
                        || CdaDgnCardiology.CdaDgnTreatComplications.Count > 0;
                }

                if (context == _contextAttrDesc.GetItemString(1))
                {
                    return CdaDgnCardiology.EhrRusPv55htpqoj != null
                        || CdaDgnCardiology.EhrRus4oali5hgp3 != null;
                }

                if (context == _contextAttrDesc.GetItemString(2))
                {
                    return CdaDgnCardiology.EhrRus7ov2o2rbi9 != null
                        || CdaDgnCardiology.EhrRusVddb8tehf8 != null;
                }

                if (context == _contextAttrDesc.GetItemString(3))
                {
                    return CdaDgnCardiology.EhrRusJeds208en8 != null
                        || CdaDgnCardiology.EhrRusIn6shid9f6 != null
                        || CdaDgnCardiology.EhrRusR6JR8PINUS != null;
                }
            }

            return false;
        }

        /// <summary>
        /// Edits the attached clarification, or creates one chosen by the MKB code when none
        /// exists. Every path that gets past the missing-code check ends in RefreshData, so the
        /// button shows the new state.
        /// </summary>
        private void ClarificationAdd_Click(object sender, EventArgs e)
        {
            if (_isClarificationExists)
            {
                // In edit mode each attached sub-record is opened in turn, so when both exist the
                // cardiology form opens first, then the neurology form. The cardiology context
                // string is looked up from the stored CurrentContext index.
                if (CdaDgnNosologicalUnit.CdaDgnCardiology != null)
                {
                    string context = _contextAttrDesc.GetItemString(CdaDgnNosologicalUnit.CdaDgnCardiology.CurrentContext.Value);

                    // The form is run on the clone, and the stored record changes only through
                    // MergeFrom when Run returns a non-null object.
                    Entities.CDA_DGN_CARDIOLOGY CdaDgnCardiology = (Entities.CDA_DGN_CARDIOLOGY)CdaDgnNosologicalUnit.CdaDgnCardiology.Clone();
                    CdaDgnCardiology = (Entities.CDA_DGN_CARDIOLOGY)OpenFormProcess.Run(CdaDgnCardiology, true, context, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnCardiology));

                    if (CdaDgnCardiology != null)
                    {
                        CdaDgnNosologicalUnit.CdaDgnCardiology.MergeFrom(CdaDgnCardiology);
                        SetDirty();
                    }
                }

                if (CdaDgnNosologicalUnit.CdaDgnNeurology != null)
                {
                    Entities.CDA_DGN_NEUROLOGY CdaDgnNeurology = (CDA_DGN_NEUROLOGY)CdaDgnNosologicalUnit.CdaDgnNeurology.Clone();
                    CdaDgnNeurology = (CDA_DGN_NEUROLOGY)OpenFormProcess.Run(CdaDgnNeurology, true, Context, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnNeurology));

                    if (CdaDgnNeurology != null)
                    {
                        CdaDgnNosologicalUnit.CdaDgnNeurology.MergeFrom(CdaDgnNeurology);
                        SetDirty();
                    }
                }
            }
            else
            {
                // проверяем на список состояний, которые автоматичесоки открывают форму нвроологии
                if (CdaDgnNosologicalUnit.MkbCode.IsEmpty)
                {
                    MessageBox.Show("Не указан код МКБ");
                    return;
                }
                // Codes in the neurology list take precedence over every cardiology list.
                if (CDA_DGN_NOSOLOGICAL_UNIT._onmkDiagnosis.Contains(CdaDgnNosologicalUnit.MkbCode.Value))
                {
                    // The new neurology record is attached whenever Run returns non-null. Its
                    // nested nosological unit is then merged back into this unit, and the flag
                    // switches the button to edit mode.
                    Entities.CDA_DGN_NEUROLOGY CdaDgnNeurology = Entities.CDA_DGN_NEUROLOGY.GetInstance(true, CdaDgnNosologicalUnit.Apartment);
                    CdaDgnNeurology = (CDA_DGN_NEUROLOGY)OpenFormProcess.Run(CdaDgnNeurology, true, null, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnNeurology));

                    if (CdaDgnNeurology != null)
                    {
                        CdaDgnNosologicalUnit.CdaDgnNeurology = CdaDgnNeurology;
                        CdaDgnNosologicalUnit.MergeFrom(CdaDgnNeurology.CdaDgnNosologicalUnit);                       
                        SetDirty();
                        _isClarificationExists = true;
                    }
                }
                else
                {
                    // Stays empty when the code is in no cardiology list, which leads to the "no
                    // clarification needed" message.
                    string context = string.Empty;

                    // Order matters: the three specific lists are checked before the general one.
                    // A code found in both the fibrillation list and the general list therefore
                    // opens the form in context item 2, not item 0.
                    if (CDA_DGN_NOSOLOGICAL_UNIT._oksDiagnosisAnginaPectoris.Contains(CdaDgnNosologicalUnit.MkbCode.Value))
                        context = _contextAttrDesc.GetItemString(1);
                    else if (CDA_DGN_NOSOLOGICAL_UNIT._oksDiagnosisFibrillation.Contains(CdaDgnNosologicalUnit.MkbCode.Value))
                        context = _contextAttrDesc.GetItemString(2);
                    else if (CDA_DGN_NOSOLOGICAL_UNIT._oksDiagnosisHeartFailure.Contains(CdaDgnNosologicalUnit.MkbCode.Value))
                        context = _contextAttrDesc.GetItemString(3);
                    else if (CDA_DGN_NOSOLOGICAL_UNIT._oksDiagnosis.Contains(CdaDgnNosologicalUnit.MkbCode.Value))
                        context = _contextAttrDesc.GetItemString(0);

                    if (!String.IsNullOrEmpty(context))
                    {
                        Entities.CDA_DGN_CARDIOLOGY CdaDgnCardiology = Entities.CDA_DGN_CARDIOLOGY.GetInstance(true, CdaDgnNosologicalUnit.Apartment);
                        // The cardiology form receives a clone of this unit; whatever the returned
                        // record holds in CdaDgnNosologicalUnit is merged back below.
                        CdaDgnCardiology.CdaDgnNosologicalUnit = CdaDgnNosologicalUnit.Clone() as CDA_DGN_NOSOLOGICAL_UNIT;
                        CdaDgnCardiology = (Entities.CDA_DGN_CARDIOLOGY)OpenFormProcess.Run(CdaDgnCardiology, true, context, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnCardiology));

                        // A returned record is attached only if it holds data for the chosen
                        // context. An empty one leaves the unit unchanged and the button in add
                        // mode.
                        if (CdaDgnCardiology != null && IsAnyCardiologyFieldNotNull(CdaDgnCardiology, context))
                        {
                            CdaDgnNosologicalUnit.CdaDgnCardiology = CdaDgnCardiology;
                            CdaDgnNosologicalUnit.MergeFrom(CdaDgnCardiology.CdaDgnNosologicalUnit);
                            SetDirty();
                            _isClarificationExists = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Для данного заболевания уточнение не требуется.");
                    }
                }
            }

            RefreshData();
        }

        private bool IsClarificationExist()
        {
            return CdaDgnNosologicalUnit.CdaDgnNeurology != null || CdaDgnNosologicalUnit.CdaDgnCardiology != null;
        }


        /// <summary>
        /// Asks for confirmation only when a clarification exists. On Yes both sub-record links are
        /// cleared and the form is marked dirty; RefreshData runs in every case.
        /// </summary>
        private void ClarificationDelete_Click(object sender, EventArgs e)
        {
            if (_isClarificationExists && MessageBox.Show("Вы действительно хотите удалить уточнение диагноза?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                CdaDgnNosologicalUnit.CdaDgnCardiology = null;
                CdaDgnNosologicalUnit.CdaDgnNeurology = null;
                SetDirty();

                _isClarificationExists = false;
            }

            RefreshData();
        }

        #endregion
    }
}

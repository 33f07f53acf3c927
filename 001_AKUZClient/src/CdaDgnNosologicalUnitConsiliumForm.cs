/*
 * Edits one CDA_DGN_NOSOLOGICAL_UNIT, the object at this form's data path, and its single optional
 * specialty clarification. CustomInitControls binds each designer control to an attribute or link
 * path and connects it, so the base form moves values between controls and the object. RefreshData
 * works out once whether a clarification link is set, and after that the add and delete handlers
 * keep that flag current. The add/edit button either edits a clone of the existing clarification
 * and merges it back, or creates a new one of the type chosen by the EhrRusBo2nf8pt7n id. The
 * delete button clears every link.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Processes.Data;
using PriteTra.Processes.UI;
using VCLib.Entities;
using VCLib.Entities.EA;
using VCLib.Entities.IDC;
using VCLib.WinForms.Controls;
using VCLib.Entities.ORG;
using VCLib.Client.Controls;
using VCLib.Common;
using PriteTra.UI;
using VCLib.Common.Properties;
using VCLib.Data;
using VCLib.Client;
using VCLib.Client.Common;

using EHR.Client;
using EHR.Entities;
using VCLib.Client.Controls.ElementaryControls;
using VCLib.Client.Controls.ObjectControls;
using VCLib.Client.Controls.RelationControls;
using SELSARIA.Client;
using VMP.Client;

using AKUZ.Client.Forms;
using AKUZ.Entities;
using VCLib.Client.Controls.MultiRelationControls;

namespace AKUZ.Client
{
    public partial class CdaDgnNosologicalUnitConsiliumForm : AKUZ.Client.AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath again on each access, so every use reads whatever object is at
        /// the form's path at that moment.
        /// </summary>
        private CDA_DGN_NOSOLOGICAL_UNIT CdaDgnNosologicalUnitConsilium => (CDA_DGN_NOSOLOGICAL_UNIT)DataObjectAtPath;
        /// <summary>
        /// Makes the first RefreshData compute _isClarificationExists from the data; later
        /// refreshes skip that step.
        /// </summary>
        private bool _isFirstRefresh = true;
        /// <summary>
        /// Shared by RefreshData, both click handlers and ChangeClarificationAddButton; it decides
        /// whether the add button edits or creates and whether delete does anything.
        /// </summary>
        private bool _isClarificationExists = false;

		public CdaDgnNosologicalUnitConsiliumForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Both the diagnosis date box and the time box are bound to siaDiagnosisDate, and so are
		/// the two first-symptoms boxes; the designer gives the second box of each pair the HH:mm
		/// time format, so the two boxes edit one value.
		/// </summary>
		protected override void CustomInitControls()
		{
            //СВС
            PathsCollection ehrRusMk291qg5lnAttributes = new PathsCollection();
            // FetchAttributes lists the attributes of the linked entry that the link box loads.
            ehrRusMk291qg5lnAttributes.Add(EHR_RUS_MK291QG5LN.siaIdEHR);
            ehrRusMk291qg5lnAttributes.Add(EHR_RUS_MK291QG5LN.siaNameEHR);
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.sipEhrRusMk291qg5ln);
            EhrRusMk291qg5lnVCLibLinkBox.FetchAttributes = ehrRusMk291qg5lnAttributes;
			Connect(EhrRusMk291qg5lnVCLibLinkBox);

			//Дата постановкки диагноза
            DiagnosisDateVCLibDateBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaDiagnosisDate);
			Connect(DiagnosisDateVCLibDateBox);
            DiagnosisTimeDateBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaDiagnosisDate);
            Connect(DiagnosisTimeDateBox);

            //Шифр МКБ
            mkbCodeLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaMkbCode);
            Connect(mkbCodeLinkBox);
            DiagnosisDescriptionDbcTextBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaMkbDesc);
			Connect(DiagnosisDescriptionDbcTextBox);

            //Уточнение характера заболевания
            PathsCollection ehrRusPrk237Attributes = new PathsCollection();
			ehrRusPrk237Attributes.Add(EHR_RUS_PRK237.siaIdEHR);
			ehrRusPrk237Attributes.Add(EHR_RUS_PRK237.siaNameEHR);

            EhrRusPrk237VCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.sipEhrRusPrk237);
			EhrRusPrk237VCLibLinkBox.FetchAttributes = ehrRusPrk237Attributes;
			Connect(EhrRusPrk237VCLibLinkBox);

            //Уточнение характера течения заболевания
            CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.SetDataPath(new Path(CDA_DGN_NOSOLOGICAL_UNIT.sicCdaNosologicalUnitHtz230Links));
            // Each row shows the EHR_RUS_HTZ230 name reached through the link object's
            // sipEhrRusHtz230 reference, and ParentPath names that reference.
            CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.Attributes = new PathsList(new Path(CDA_NOSOLOGICAL_UNIT_HTZ230_LINK.sipEhrRusHtz230, EHR_RUS_HTZ230.siaNameEHR));
            CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.ParentPath = new Path(CDA_NOSOLOGICAL_UNIT_HTZ230_LINK.sipEhrRusHtz230);
            Connect(CdaNosologicalUnitHtz230LinksDbcListViewDbcListView);

            //Дата установления впервые в жизни
            FirstTimeDiagnosisvcLibDateBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaFirstTimeDiagnosis);
			Connect(FirstTimeDiagnosisvcLibDateBox);

            //Достоверность даты, указанной в поле «Дата постановки диагноза»
			EhrRusKkcvc7gl7ovcLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.sipEhrRusKkcvc7gl7o);
            Connect(EhrRusKkcvc7gl7ovcLibLinkBox);

            //Профиль оказания
            EhrRusBo2nf8pt7nVcLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.sipEhrRusBo2nf8pt7n);
			// Unlike the other link boxes, only siaIdEHR is fetched here; the click handlers
			// compare that id to choose a clarification type.
			EhrRusBo2nf8pt7nVcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_BO2NF8PT7N.siaIdEHR);
            Connect(EhrRusBo2nf8pt7nVcLibLinkBox);

			// Дата и время возникновения симптомов
			FirstClinicalSymptomsDateVcLibDateBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaFirstClinicalSymptomsDate);
            Connect(FirstClinicalSymptomsDateVcLibDateBox);
            FirstClinicalSymptomsTimeVcLibDateBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaFirstClinicalSymptomsDate);
            Connect(FirstClinicalSymptomsTimeVcLibDateBox);

            //Клинический диагноз
            ClinicalDiagnosisDbcTextBox.SetDataPath(CDA_DGN_NOSOLOGICAL_UNIT.siaClinicalDiagnosis);
            Connect(ClinicalDiagnosisDbcTextBox);
        }

        /// <summary>
        /// Adds the four clarification links to the attributes the base form requires, so they come
        /// with the unit that IsClarificationExist and ClarificationAdd_Click read.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection list = base.GetRequiredAttributes(context);
            list.Add(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnNeurology);
            list.Add(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnCardiology);
            list.Add(CDA_DGN_NOSOLOGICAL_UNIT.silDgnClarificationOnko);
            list.Add(CDA_DGN_NOSOLOGICAL_UNIT.silDgnObstetricsAndGynecology);
            return list;
        }

        /// <summary>
        /// Base refresh runs first so the bound controls and links are current before the flag is
        /// read and the button is restyled.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if (_isFirstRefresh)
            {
                // Only checked on the first refresh; after that the flag changes only when a click
                // handler creates or deletes a clarification.
                _isClarificationExists = IsClarificationExist();
                _isFirstRefresh = false;
            }
            ChangeClarificationAddButton();
        }

        /// <summary>
        /// True as soon as any one of the four clarification links is set; it does not matter
        /// which.
        /// </summary>
        private bool IsClarificationExist()
        {
            if (CdaDgnNosologicalUnitConsilium.DgnClarificationOnko != null || CdaDgnNosologicalUnitConsilium.DgnObstetricsAndGynecology != null ||
                CdaDgnNosologicalUnitConsilium.CdaDgnNeurology != null || CdaDgnNosologicalUnitConsilium.CdaDgnCardiology != null)
                return true;
            return false;
        }

        /// <summary>
        /// Keeps the description in step with the chosen MKB code: when a MKB entry is selected,
        /// its NameEHR replaces MkbDesc; when nothing is selected or the object is of another type,
        /// MkbDesc is set to null.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            EHR.Entities.EHR_RUS_MKB308 ehrRusMkb308 = mkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
            if (ehrRusMkb308 != null)
            {
                CdaDgnNosologicalUnitConsilium.MkbDesc.Value = ehrRusMkb308.NameEHR.Value;
            }
            else
            {
                CdaDgnNosologicalUnitConsilium.MkbDesc.IsNull = true;
            }
            // Only the description box is bound to siaMkbDesc, so refreshing it alone shows the
            // new value.
            DiagnosisDescriptionDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Shows edit text on a GreenYellow background when a clarification exists, and otherwise
        /// the designer's default text on a transparent background.
        /// </summary>
        private void ChangeClarificationAddButton()
        {
            if (_isClarificationExists)
            {
                ClarificationAdd.Text = "Редактировать уточнение";
                ClarificationAdd.BackColor = Color.GreenYellow;
            }
            else
            {
                ClarificationAdd.Text = "Доп. уточнение";
                ClarificationAdd.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Used to tell a clarification with content from an empty one. Primary keys, calculated
        /// attributes and boolean values are skipped. A value counts when its ToString().Trim() is
        /// not empty, so a string of only spaces does not count but a number 0 does, because it
        /// gives "0". A child list counts when it has at least one item, and any other set
        /// reference counts. If nothing counts, the result is false.
        /// </summary>
        private bool IsAnyFieldNotNull(BaseObject bo)
        {
            foreach (IAttributeDescription ad in bo.Description.Attributes.Values)
            {
                if (!ad.IsPrimaryKey && !ad.IsCalculating)
                {
                    if (ad.IsValue)
                    {
                        IValueAttributeDescription vad = ad as IValueAttributeDescription;
                        if (vad == null || vad.IsBool)
                        {
                            continue;
                        }
                        // Attributes are read by name through a StepString built from the
                        // description.
                        StepString step = new StepString(ad.Name);
                        object atr = bo.GetAttribute(step);
                        if (atr != null && !string.IsNullOrEmpty(atr.ToString().Trim()))
                        {
                            return true;
                        }
                        continue;
                    }
                    else if (ad.IsParent && (ad as IReferenceAttributeDescription).RelatedObjectDescription.Name == "AKUZ.CDA_DGN_NOSOLOGICAL_UNIT")
                    {
                        //Break on CDA_DGN_NOSOLOGICAL_UNIT poin to avoid stack overflow
                        continue;
                    }
                    StepString stepString = new StepString(ad.Name);
                    object attr = bo.GetAttribute(stepString);
                    if (ad.IsChild)
                    {
                        if (((ChildList)attr).Count <= 0)
                        {
                            continue;
                        }
                        return true;
                    }
                    if (attr != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Edit path: only the first set link is edited, checked in the order cardiology,
        /// neurology, onko, obstetrics. The dialog gets a clone, so the original is changed only by
        /// the overwrite merge. That merge happens only if the dialog returns an object with at
        /// least one filled field.
        /// </summary>
        private void ClarificationAdd_Click(object sender, EventArgs e)
        {
            if (_isClarificationExists)
            {
                //5 в 1 - уточнения
                if (CdaDgnNosologicalUnitConsilium.CdaDgnCardiology != null)
                {
                    CDA_DGN_CARDIOLOGY tempCdaDgnCardiology = (CDA_DGN_CARDIOLOGY)CdaDgnNosologicalUnitConsilium.CdaDgnCardiology.Clone();
                    tempCdaDgnCardiology = (CDA_DGN_CARDIOLOGY)OpenFormProcess.Run(tempCdaDgnCardiology, true, this.Context, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnCardiology));
                    if (tempCdaDgnCardiology != null && IsAnyFieldNotNull(tempCdaDgnCardiology))
                    {
                        // MergeFrom with Overwrite copies the edited clone's values onto the
                        // existing object, and SetDirty marks the form as changed so the edit is
                        // saved with it.
                        CdaDgnNosologicalUnitConsilium.CdaDgnCardiology.MergeFrom(tempCdaDgnCardiology, MergeOverwriteMode.Overwrite, null);
                        SetDirty();
                    }
                }
                else if (CdaDgnNosologicalUnitConsilium.CdaDgnNeurology != null)
                {
                    CDA_DGN_NEUROLOGY tempCdaDgnNeurology = (CDA_DGN_NEUROLOGY)CdaDgnNosologicalUnitConsilium.CdaDgnNeurology.Clone();
                    tempCdaDgnNeurology = (CDA_DGN_NEUROLOGY)OpenFormProcess.Run(tempCdaDgnNeurology, true, this.Context, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnNeurology));
                    if (tempCdaDgnNeurology!=null && IsAnyFieldNotNull(tempCdaDgnNeurology))
                    {
                        CdaDgnNosologicalUnitConsilium.CdaDgnNeurology.MergeFrom(tempCdaDgnNeurology, MergeOverwriteMode.Overwrite, null);
                        SetDirty();
                    }
                }
                else if (CdaDgnNosologicalUnitConsilium.DgnClarificationOnko != null)
                {
                    DGN_CLARIFICATION_ONKO tempDgnClarificationOnko = (DGN_CLARIFICATION_ONKO)CdaDgnNosologicalUnitConsilium.DgnClarificationOnko.Clone();
                    // The lifted comparison gives false when EhrRusBo2nf8pt7n is null; true only
                    // for id 10. For example, with id 22 the clone is opened with
                    // IsChildClarification false.
                    tempDgnClarificationOnko.IsChildClarification = (CdaDgnNosologicalUnitConsilium.EhrRusBo2nf8pt7n?.IdEHR.Value == 10); // педиатр
                    tempDgnClarificationOnko = (DGN_CLARIFICATION_ONKO)OpenFormProcess.Run(tempDgnClarificationOnko, true, this.Context, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silDgnClarificationOnko));
                    if (tempDgnClarificationOnko != null && IsAnyFieldNotNull(tempDgnClarificationOnko))
                    {
                        CdaDgnNosologicalUnitConsilium.DgnClarificationOnko.MergeFrom(tempDgnClarificationOnko, MergeOverwriteMode.Overwrite, null);
                        SetDirty();
                    }
                }
                else if (CdaDgnNosologicalUnitConsilium.DgnObstetricsAndGynecology != null)
                {
                    DGN_OBSTETRICS_AND_GYNECOLOGY tempDgnObstetricsAndGynecology = (DGN_OBSTETRICS_AND_GYNECOLOGY)CdaDgnNosologicalUnitConsilium.DgnObstetricsAndGynecology.Clone();
                    tempDgnObstetricsAndGynecology = (DGN_OBSTETRICS_AND_GYNECOLOGY)OpenFormProcess.Run(tempDgnObstetricsAndGynecology, true, this.Context, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silDgnObstetricsAndGynecology));
                    if (tempDgnObstetricsAndGynecology != null && IsAnyFieldNotNull(tempDgnObstetricsAndGynecology))
                    {
                        CdaDgnNosologicalUnitConsilium.DgnObstetricsAndGynecology.MergeFrom(tempDgnObstetricsAndGynecology, MergeOverwriteMode.Overwrite, null);
                        SetDirty();
                    }
                }
            } else {
                // если ничего не записано - создаём уточнение диагноза, например, по указанному коду МКБ
                if ((CdaDgnNosologicalUnitConsilium.EhrRusBo2nf8pt7n == null) || CdaDgnNosologicalUnitConsilium.MkbCode.IsEmpty)
                {
                    StringBuilder mes = new StringBuilder();
                    if (CdaDgnNosologicalUnitConsilium.EhrRusBo2nf8pt7n == null)
                        mes.AppendLine("Не указан профиль медицинской помощи");
                    if (CdaDgnNosologicalUnitConsilium.MkbCode.IsEmpty)
                        mes.AppendLine("Не указан Шифр МКБ");
                    MessageBox.Show(mes.ToString());
                    return;
                }

                // Ids 22 and 10 both create a DGN_CLARIFICATION_ONKO, and only id 10 marks it as a
                // child clarification; 2, 18 and 15 pick the other three types; any other id only
                // shows a message.
                if (CdaDgnNosologicalUnitConsilium.EhrRusBo2nf8pt7n.IdEHR.Value == 22 || CdaDgnNosologicalUnitConsilium.EhrRusBo2nf8pt7n.IdEHR.Value == 10)  //онко или педиатр
                {
                    // New clarifications are created in the unit's Apartment and opened with a
                    // null context, while the edit path passes this.Context.
                    DGN_CLARIFICATION_ONKO dco = DGN_CLARIFICATION_ONKO.GetInstance(true, CdaDgnNosologicalUnitConsilium.Apartment);
                    dco.IsChildClarification = (CdaDgnNosologicalUnitConsilium.EhrRusBo2nf8pt7n.IdEHR.Value == 10); // педиатр
                    dco = (DGN_CLARIFICATION_ONKO)OpenFormProcess.Run(dco, true, null, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silDgnClarificationOnko));
                    if (dco != null && IsAnyFieldNotNull(dco))
                    {
                        // On success the link is set first, then the clarification's own
                        // CdaDgnNosologicalUnit is merged over this unit with overwrite, and the
                        // flag turns on so the next click edits instead of creating.
                        CdaDgnNosologicalUnitConsilium.DgnClarificationOnko = dco;
                        CdaDgnNosologicalUnitConsilium.MergeFrom(dco.CdaDgnNosologicalUnit, MergeOverwriteMode.Overwrite, null);
                        SetDirty();
                        _isClarificationExists = true;
                    }

                } else if (CdaDgnNosologicalUnitConsilium.EhrRusBo2nf8pt7n.IdEHR.Value == 2)  //акушер-гинеколог
                {
                    DGN_OBSTETRICS_AND_GYNECOLOGY doag = DGN_OBSTETRICS_AND_GYNECOLOGY.GetInstance(true, CdaDgnNosologicalUnitConsilium.Apartment);
                    // This type gets the unit's MKB code copied in before its form opens.
                    doag.MkbCode = CdaDgnNosologicalUnitConsilium.MkbCode.Value;
                    doag = (DGN_OBSTETRICS_AND_GYNECOLOGY)OpenFormProcess.Run(doag, true, null, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silDgnObstetricsAndGynecology));
                    if (doag != null && IsAnyFieldNotNull(doag))
                    {
                        CdaDgnNosologicalUnitConsilium.DgnObstetricsAndGynecology = doag;
                        CdaDgnNosologicalUnitConsilium.MergeFrom(doag.CdaDgnNosologicalUnit, MergeOverwriteMode.Overwrite, null);
                        SetDirty();
                        _isClarificationExists = true;
                    }

                } else if (CdaDgnNosologicalUnitConsilium.EhrRusBo2nf8pt7n.IdEHR.Value == 18)  //невролог
                {
                    CDA_DGN_NEUROLOGY cdn = CDA_DGN_NEUROLOGY.GetInstance(true, CdaDgnNosologicalUnitConsilium.Apartment);
                    cdn = (CDA_DGN_NEUROLOGY)OpenFormProcess.Run(cdn, true, null, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnNeurology));
                    if (cdn != null && IsAnyFieldNotNull(cdn))
                    {
                        CdaDgnNosologicalUnitConsilium.CdaDgnNeurology = cdn;
                        CdaDgnNosologicalUnitConsilium.MergeFrom(cdn.CdaDgnNosologicalUnit, MergeOverwriteMode.Overwrite, null);
                        SetDirty();
                        _isClarificationExists = true;
                    }

                } else if (CdaDgnNosologicalUnitConsilium.EhrRusBo2nf8pt7n.IdEHR.Value == 15)  //кардиолог
                {
                    CDA_DGN_CARDIOLOGY cdc = CDA_DGN_CARDIOLOGY.GetInstance(true, CdaDgnNosologicalUnitConsilium.Apartment);
                    // Only the cardiology clarification gets a back-link to this unit before its
                    // form opens, so its later merge reads from this same unit.
                    cdc.CdaDgnNosologicalUnit = CdaDgnNosologicalUnitConsilium;
                    cdc = (CDA_DGN_CARDIOLOGY)OpenFormProcess.Run(cdc, true, null, this, new Path(CDA_DGN_NOSOLOGICAL_UNIT.silCdaDgnCardiology));
                    if (cdc != null && IsAnyFieldNotNull(cdc))
                    {
                        CdaDgnNosologicalUnitConsilium.CdaDgnCardiology = cdc;
                        CdaDgnNosologicalUnitConsilium.MergeFrom(cdc.CdaDgnNosologicalUnit, MergeOverwriteMode.Overwrite, null);
                        SetDirty();
                        _isClarificationExists = true;
                    }

                } else
                {
                    // For an id with no branch, nothing is created and the flag stays false.
                    MessageBox.Show("Для данного заболевания уточнение не требуется.");
                }
            }
            // Runs on every path, including the early-return checks being passed, so the button
            // text and color follow the current flag.
            RefreshData();
        }

        /// <summary>
        /// Does nothing to the data when no clarification exists or the user answers No, but still
        /// refreshes.
        /// </summary>
        private void ClarificationDelete_Click(object sender, EventArgs e)
        {
            if(_isClarificationExists)
            {
                if (MessageBox.Show("Вы действительно хотите удалить уточнение диагноза?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // All four links are cleared, whichever one was set, and the form is marked
                    // dirty.
                    CdaDgnNosologicalUnitConsilium.CdaDgnCardiology = null;
                    CdaDgnNosologicalUnitConsilium.CdaDgnNeurology = null;
                    CdaDgnNosologicalUnitConsilium.DgnClarificationOnko = null;
                    CdaDgnNosologicalUnitConsilium.DgnObstetricsAndGynecology = null;
                    SetDirty();
                    // Cleared together with the links so the next add click takes the create path
                    // again.
                    _isClarificationExists = false;
                }
            }
            RefreshData();
        }
    }
}

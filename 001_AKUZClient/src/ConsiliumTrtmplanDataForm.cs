/*
 * Edits a CONSILIUM_TRTMPLAN_DATA object: CustomInitControls binds the description box, the date
 * and time boxes and three link boxes to its attributes, and GetRequiredAttributes adds the
 * attributes that the click handlers read. One button either edits the existing chemotherapy,
 * radiotherapy or surgical detail records or, after checks on the selected profile and method,
 * creates one of them. Each detail is edited through OpenFormProcess.Run, and only a non-null
 * result is stored, followed by SetDirty. Both click handlers end with RefreshData, which resets
 * the button's caption and colour from the current data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Entities;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class ConsiliumTrtmplanDataForm : AKUZDataForm
    {
        /// <summary>
        /// Method ids for which a detail can be created; each has its own branch in
        /// ClarificationAdd_Click: 41 chemotherapy, 2 radiotherapy, 1 surgical.
        /// </summary>
        private readonly List<int> _treatmentIds = new List<int> {41, 2, 1};

        /// <summary>
        /// An explicit cast, so a bound object of another type throws InvalidCastException on first
        /// access.
        /// </summary>
        private CONSILIUM_TRTMPLAN_DATA ConsiliumTrtmplanData
        {
            get
            {
                return (CONSILIUM_TRTMPLAN_DATA)DataObjectAtPath;
            }
        }

        public ConsiliumTrtmplanDataForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The date box and the HH:mm time box both bind to siaTreatmentDate, so they edit the date
        /// part and the time part of one value.
        /// </summary>
        protected override void CustomInitControls()
        {
            TreatmentDescriptionDbcTextBox.SetDataPath(CONSILIUM_TRTMPLAN_DATA.siaTreatmentDescription);
            Connect(TreatmentDescriptionDbcTextBox);

            TreatmentDateVCLibDateBox.SetDataPath(CONSILIUM_TRTMPLAN_DATA.siaTreatmentDate);
            Connect(TreatmentDateVCLibDateBox);

            TreatmentTimeDateBox.SetDataPath(CONSILIUM_TRTMPLAN_DATA.siaTreatmentDate);
            Connect(TreatmentTimeDateBox);

            EhrRusC42001VcLibLinkBox.SetDataPath(CONSILIUM_TRTMPLAN_DATA.sipEhrRusC42001);
            Connect(EhrRusC42001VcLibLinkBox);

            EhrRusBo2nf8pt7nVcLibLinkBox.SetDataPath(CONSILIUM_TRTMPLAN_DATA.sipEhrRusBo2nf8pt7n);
            Connect(EhrRusBo2nf8pt7nVcLibLinkBox);

            EhrRusC43013VcLibLinkBox.SetDataPath(CONSILIUM_TRTMPLAN_DATA.sipEhrRusC43013);
            Connect(EhrRusC43013VcLibLinkBox);
        }

        /// <summary>
        /// The three detail attributes are what IsClarificationExist checks, and the IdEHR under
        /// sipEhrRusC43013 is what ClarificationAdd_Click compares against _treatmentIds; they are
        /// added on top of the base set.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);

            result.Add(CONSILIUM_TRTMPLAN_DATA.silConsiliumTrtmplanChemotherapy);
            result.Add(CONSILIUM_TRTMPLAN_DATA.silConsiliumTrtmplanRadiotherapy);
            result.Add(CONSILIUM_TRTMPLAN_DATA.silConsiliumTrtmplanSurgical);

            result.Add(new Path(CONSILIUM_TRTMPLAN_DATA.sipEhrRusC43013, EHR.Entities.EHR_RUS_C43013.siaIdEHR));

            return result;
        }

        /// <summary>
        /// The base refresh runs first, so the button state is computed from the refreshed data.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            ChangeClarificationAddButton();
        }

        /// <summary>
        /// True if any one detail is set; for example, only a surgical detail gives true.
        /// </summary>
        private bool IsClarificationExist()
        {
            return ConsiliumTrtmplanData.ConsiliumTrtmplanChemotherapy != null ||
                   ConsiliumTrtmplanData.ConsiliumTrtmplanRadiotherapy != null ||
                   ConsiliumTrtmplanData.ConsiliumTrtmplanSurgical != null;
        }

        /// <summary>
        /// Green "edit" caption when a detail exists, the designer's default caption and
        /// transparent background otherwise.
        /// </summary>
        private void ChangeClarificationAddButton()
        {
            if (IsClarificationExist())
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
        /// With details present, every non-null detail is opened in turn: chemotherapy, then
        /// radiotherapy, then surgical. Each dialog works on a Clone, so a null result leaves the
        /// stored detail untouched, while a non-null one is merged into it with MergeFrom.
        /// </summary>
        private void ClarificationAdd_Click(object sender, EventArgs e)
        {
            if (IsClarificationExist())
            {
                if (ConsiliumTrtmplanData.ConsiliumTrtmplanChemotherapy != null)
                {
                    var item =
                        (CONSILIUM_TRTMPLAN_CHEMOTHERAPY) ConsiliumTrtmplanData.ConsiliumTrtmplanChemotherapy.Clone();
                    item =
                        (CONSILIUM_TRTMPLAN_CHEMOTHERAPY)
                        OpenFormProcess.Run(item, true, null, this, new Path(CONSILIUM_TRTMPLAN_DATA.silConsiliumTrtmplanChemotherapy));

                    if (item != null)
                    {
                        ConsiliumTrtmplanData.ConsiliumTrtmplanChemotherapy.MergeFrom(item);
                        SetDirty();
                    }
                }

                if (ConsiliumTrtmplanData.ConsiliumTrtmplanRadiotherapy != null)
                {
                    var item =
                        (CONSILIUM_TRTMPLAN_RADIOTHERAPY) ConsiliumTrtmplanData.ConsiliumTrtmplanRadiotherapy.Clone();
                    item =
                        (CONSILIUM_TRTMPLAN_RADIOTHERAPY)
                        OpenFormProcess.Run(item, true, null, this, new Path(CONSILIUM_TRTMPLAN_DATA.silConsiliumTrtmplanRadiotherapy));

                    if (item != null)
                    {
                        ConsiliumTrtmplanData.ConsiliumTrtmplanRadiotherapy.MergeFrom(item);
                        SetDirty();
                    }
                }

                if (ConsiliumTrtmplanData.ConsiliumTrtmplanSurgical != null)
                {
                    var item = (CONSILIUM_TRTMPLAN_SURGICAL) ConsiliumTrtmplanData.ConsiliumTrtmplanSurgical.Clone();
                    item = (CONSILIUM_TRTMPLAN_SURGICAL) OpenFormProcess.Run(item, true, null, this, new Path(CONSILIUM_TRTMPLAN_DATA.silConsiliumTrtmplanSurgical));

                    if (item != null)
                    {
                        ConsiliumTrtmplanData.ConsiliumTrtmplanSurgical.MergeFrom(item);
                        SetDirty();
                    }
                }
            }
            else if (ConsiliumTrtmplanData.EhrRusBo2nf8pt7n == null)
            {
                // With no detail yet, the checks below run in order and the first failing one
                // shows a warning and creates nothing.
                MessageBox.Show("Не указан профиль медицинской помощи", "Внимание",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (ConsiliumTrtmplanData.EhrRusBo2nf8pt7n.IdEHR.Value != 10 && ConsiliumTrtmplanData.EhrRusBo2nf8pt7n.IdEHR.Value != 22)
            {
                // Only profile ids 10 and 22 allow a detail to be created.
                MessageBox.Show("Для данного профиля уточнение не требуется", "Внимание",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (ConsiliumTrtmplanData.EhrRusC43013 == null)
            {
                MessageBox.Show("Не указан метод лечения онкологических заболеваний", "Внимание",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!_treatmentIds.Contains(ConsiliumTrtmplanData.EhrRusC43013.IdEHR.Value))
            {
                // For example, a method id of 5 is not in _treatmentIds and ends here.
                MessageBox.Show("Для данного метода лечения уточнение не требуется", "Внимание",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (ConsiliumTrtmplanData.EhrRusC43013.IdEHR.Value == 41)
            {
                // The new instance is created in the same Apartment as the parent data. Unlike the
                // edit path, a stored new detail also has its own ConsiliumTrtmplanData merged
                // back into this object.
                var model = CONSILIUM_TRTMPLAN_CHEMOTHERAPY.GetInstance(true, ConsiliumTrtmplanData.Apartment);
                
                model = (CONSILIUM_TRTMPLAN_CHEMOTHERAPY) OpenFormProcess.Run(model, true, null, this, new Path(CONSILIUM_TRTMPLAN_DATA.silConsiliumTrtmplanChemotherapy));

                if (model != null)
                {
                    ConsiliumTrtmplanData.ConsiliumTrtmplanChemotherapy = model;
                    ConsiliumTrtmplanData.MergeFrom(model.ConsiliumTrtmplanData);
                    SetDirty();
                }
            }
            else if (ConsiliumTrtmplanData.EhrRusC43013.IdEHR.Value == 2)
            {
                // Same steps as the chemotherapy branch, for method id 2.
                var item = CONSILIUM_TRTMPLAN_RADIOTHERAPY.GetInstance(true, ConsiliumTrtmplanData.Apartment);

                item = (CONSILIUM_TRTMPLAN_RADIOTHERAPY) OpenFormProcess.Run(item, true, null, this, new Path(CONSILIUM_TRTMPLAN_DATA.silConsiliumTrtmplanRadiotherapy));

                if (item != null)
                {
                    ConsiliumTrtmplanData.ConsiliumTrtmplanRadiotherapy = item;
                    ConsiliumTrtmplanData.MergeFrom(item.ConsiliumTrtmplanData);
                    SetDirty();
                }
            }
            else if (ConsiliumTrtmplanData.EhrRusC43013.IdEHR.Value == 1)
            {
                // Same steps as the chemotherapy branch, for method id 1.
                var item = CONSILIUM_TRTMPLAN_SURGICAL.GetInstance(true, ConsiliumTrtmplanData.Apartment);

                item = (CONSILIUM_TRTMPLAN_SURGICAL) OpenFormProcess.Run(item, true, null, this, new Path(CONSILIUM_TRTMPLAN_DATA.silConsiliumTrtmplanSurgical));

                if (item != null)
                {
                    ConsiliumTrtmplanData.ConsiliumTrtmplanSurgical = item;
                    ConsiliumTrtmplanData.MergeFrom(item.ConsiliumTrtmplanData);
                    SetDirty();
                }
            }
            // Runs after every branch, including the warnings, so the caption always matches the
            // data.
            RefreshData();
        }

        /// <summary>
        /// With no detail present, nothing is asked or changed, and only the refresh runs.
        /// </summary>
        private void ClarificationDelete_Click(object sender, EventArgs e)
        {
            if (IsClarificationExist())
            {
                // Removing a detail clears all three kinds at once. Without confirmation nothing
                // changes. The form is marked dirty, as in the add and edit paths.
                var dialogResult = MessageBox.Show("Вы действительно хотите удалить уточнение диагноза?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    ConsiliumTrtmplanData.ConsiliumTrtmplanChemotherapy = null;
                    ConsiliumTrtmplanData.ConsiliumTrtmplanRadiotherapy = null;
                    ConsiliumTrtmplanData.ConsiliumTrtmplanSurgical = null;
                    SetDirty();
                }
            }
            // Also runs when the answer is No, which leaves the button as it was.
            RefreshData();
        }
    }
}

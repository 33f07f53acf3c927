/*
 * Binds an obstetric parameter editor to its record and switches its layout by parameter type.
 * CustomInitControls gives each control a field path on the OBSTETRIC_PARAM object and connects
 * it, and gives the codes grid two text columns over each child OBSTETRIC_PARAM_CODE. When the
 * type is 4, typeChanging shows the choice-data control and its label and narrows the grid; any
 * other type hides them and widens the grid again. It runs after every RefreshData and on each
 * edit of the type combo box, so the layout follows both loaded and edited values.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using OBSC.Entities;
using VCLib.Client.CustomControls;

namespace OBSC.Client
{
	public partial class ObstetricParamForm : OBSCDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath on every read, so a bound object of another type throws
        /// InvalidCastException here.
        /// </summary>
        private OBSTETRIC_PARAM ObstetricParam { get { return (OBSTETRIC_PARAM)DataObjectAtPath; } }

		public ObstetricParamForm()
		{
			InitializeComponent();
			
		}

		protected override void CustomInitControls()
		{
            NameRuDbcTextBox.SetDataPath(OBSTETRIC_PARAM.siaNameRu);
            Connect(NameRuDbcTextBox);

		    NameEnDbcTextBox.SetDataPath(OBSTETRIC_PARAM.siaNameEn);
            Connect(NameEnDbcTextBox);
            // The box ends at x=717 on a 720-wide form, so an icon to its right would barely fit;
            // -20 draws it over the box's right end instead.
            errorProvider.SetIconPadding(NameEnDbcTextBox, -20);

            MultipleDbcCheckBox.SetDataPath(OBSTETRIC_PARAM.siaMultiple);
            Connect(MultipleDbcCheckBox);

            TypeDbcComboBoxTbl.SetDataPath(OBSTETRIC_PARAM.sichType);
            Connect(TypeDbcComboBoxTbl);

            ObstetricParamCodeGridView.SetDataPath(new Path(OBSTETRIC_PARAM.sicObstetricParamCodes));
            Connect(ObstetricParamCodeGridView);

            ObstetricParamCodeGridView.Columns.Add(new DbcDataGridViewColumn(
                new Path(OBSTETRIC_PARAM_CODE.siaCode), 
                typeof(DbcTextBox))
                                                       {
                                                           HeaderText = "Код элемента",
                                                           Width = 100,
                                                       });

            ObstetricParamCodeGridView.Columns.Add(new DbcDataGridViewColumn(
                new Path(OBSTETRIC_PARAM_CODE.siaDictionaryCode),
                typeof(DbcTextBox))
            {
                HeaderText = "Код справочника",
                Width = 100
            });

            chlistView.SetDataPath(OBSTETRIC_PARAM.siaChoiceAttributeData);
            Connect(chlistView);
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // The panel shows for type 4 and hides for any other; the visibility checks in
            // typeChanging keep repeated refreshes from resizing the grid more than once.
            typeChanging();
        }

        private void TypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            typeChanging();
        }

        private void typeChanging()
        {
            if (ObstetricParam.Type.Value == 4)     // Выпадающий список
            {
                if (!chlistView.Visible)
                {
                    chlistView.Visible = true;
                    label1.Visible = true;
                    // The grid at x=3 shrinks from 714 to 304 wide and ends at 307, leaving a
                    // 6-pixel gap before the choice control at x=313.
                    ObstetricParamCodeGridView.Width -= 410;
                }
            }
            else
            {
                if (chlistView.Visible)
                {
                    chlistView.Visible = false;
                    label1.Visible = false;
                    ObstetricParamCodeGridView.Width += 410;
                }
            }
        }
	}
}

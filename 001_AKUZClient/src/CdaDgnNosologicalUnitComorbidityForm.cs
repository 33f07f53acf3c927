/*
 * Edits one comorbidity record: each of the three controls is bound to a field of the object at
 * the form's data path, and choosing a code fills in the description. The constructor builds the
 * controls, CustomInitControls binds them, and the OnEdited handler keeps the description in step
 * with the code.
 */
using System;
using System.ComponentModel;
using PriteTra.UI.PresetRules;
using PriteTra.Common;
//Не удалять неиспользуемые подключения!!!
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Grid;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.UI.ExpressionProgram;
using AKUZ.Entities;
namespace AKUZ.Client
{
    public partial class CdaDgnNosologicalUnitComorbidityForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the current data object to the comorbidity entity, so a different type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT_COMORBIDITY CdaDgnNosologicalUnitComorbidity
        {
            get
            {
                return (AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT_COMORBIDITY)DataObjectAtPath;
            }
        }
        public CdaDgnNosologicalUnitComorbidityForm()
            : base()
        {
            InitializeComponent();

        }
        protected override void CustomInitControls()
        {
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT_COMORBIDITY.sipEhrRusMk291qg5ln);
            this.Connect(EhrRusMk291qg5lnVCLibLinkBox);
            MKBDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT_COMORBIDITY.siaMKBDesc);
            this.Connect(MKBDescDbcTextBox);
            mkbCodeLinkBox1.SetDataPath(AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT_COMORBIDITY.siaMKBCode);
            this.Connect(mkbCodeLinkBox1);

        }
        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // The as-cast gives null when DataObject is null or not a code record, which takes the
            // branch that clears the description.
            if (mkbCodeLinkBox1.DataObject as EHR.Entities.EHR_RUS_MKB308 != null)
            {
                CdaDgnNosologicalUnitComorbidity.MKBDesc.Value = ((EHR.Entities.EHR_RUS_MKB308)mkbCodeLinkBox1.DataObject).NameEHR.Value;
            }
            else
            {
                ((ObjectField_)CdaDgnNosologicalUnitComorbidity.MKBDesc).IsNull = true;
            }
            // The description was written to the entity, not through the text box, so the box
            // re-reads it here.
            MKBDescDbcTextBox.RefreshData();
        }
    }
}

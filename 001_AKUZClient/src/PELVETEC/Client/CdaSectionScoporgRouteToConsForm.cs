/*
 * Binds the four input controls of the referral-to-consultation section to the section's
 * attributes and connects them to the form. Two lookup boxes get hidden filters that limit which
 * reference entries can be picked.
 */
using System.Windows.Forms;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class CdaSectionScoporgRouteToConsForm : PELVETECDataForm
    {
        CDA_SECTION_SCOPORG_ROUTE_TO_CONS CdaSectionScoporgRouteToCons
        {
            get
            {
                return (CDA_SECTION_SCOPORG_ROUTE_TO_CONS)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор по-умолчанию
        /// </summary>
        public CdaSectionScoporgRouteToConsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Виды медицинских направлений
            EhrRusUfv619e3suVCLibLinkBox.SetDataPath(CDA_SECTION_SCOPORG_ROUTE_TO_CONS.sipEhrRusUfv619e3su);
            Connect(EhrRusUfv619e3suVCLibLinkBox);

            // лечебно-профилактическое учреждение, куда направляется пациент
            LpuMainVCLibLinkBox.SetDataPath(CDA_SECTION_SCOPORG_ROUTE_TO_CONS.sipLpuMain);
            // Entries are shown only when their DateRemove satisfies a criterion against an
            // argument-less constant operand.
            LpuMainVCLibLinkBox.HiddenFilter = (Lexem)(new Criterion(LPU_MAIN.siaDateRemove, new ConstOperand()));
            Connect(LpuMainVCLibLinkBox);

            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SECTION_SCOPORG_ROUTE_TO_CONS.sipEhrRus5p7qt9v2nb);
            // OR filter: an entry passes if its DATEOUT meets the argument-less constant criterion
            // or is on or after the local date. That date is read once here when controls are
            // initialized, so it stays fixed while the form is open.
            Criteria criteria = new Criteria(ConditionType.Or);
            criteria.Add(new Criterion(new Path(new Step[] { EHR_RUS_5P7QT9V2NB.siaDATEOUT }), new ConstOperand()));
            criteria.Add(new Criterion(new Path(new Step[] { EHR_RUS_5P7QT9V2NB.siaDATEOUT }), new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.GreaterOrEqual));
            EhrRus5p7qt9v2nbVCLibLinkBox.HiddenFilter = criteria;
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

            CommentDbcTextBox.SetDataPath(CDA_SECTION_SCOPORG_ROUTE_TO_CONS.siaComment);
            Connect(CommentDbcTextBox);
        }
    }
}

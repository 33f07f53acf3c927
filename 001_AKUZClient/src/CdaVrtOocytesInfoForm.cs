/*
 * Binds the editors built in the designer part to attributes of a CDA_VRT_OOCYTES_INFO record. The
 * constructor builds the controls; CustomInitControls, which overrides an AKUZDataForm member,
 * then gives each control a data path and passes it to Connect. Single-value link boxes take sip
 * members, while text, date and check boxes take sia members. The two list views take sic
 * collection members wrapped in a Path, plus a column path and a parent path.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common.Reflection;

namespace AKUZ.Client
{
    public partial class CdaVrtOocytesInfoForm : AKUZDataForm
    {
        #region CONSTRUCTORS
        public CdaVrtOocytesInfoForm()
        {
            // InitializeComponent creates every control field, and CustomInitControls dereferences
            // those fields, so no code that touches a control may run before this call.
            InitializeComponent();
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Every control follows the same two steps: SetDataPath, then Connect. A control added to
        /// the designer stays unbound until it gets such a pair here.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusOj07gi01aqVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRusOj07gi01aq);
            Connect(EhrRusOj07gi01aqVCLibLinkBox);

            OosyteIdDbcTextBox.SetDataPath(CDA_VRT_OOCYTES_INFO.siaOosyteId);
            Connect(OosyteIdDbcTextBox);

            ResultConstDateVCLibDateBox.SetDataPath(CDA_VRT_OOCYTES_INFO.siaResultConstDate);
            Connect(ResultConstDateVCLibDateBox);

            EhrRus7nt75hk6cfVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRus7nt75hk6cf);
            Connect(EhrRus7nt75hk6cfVCLibLinkBox);

            EhrRusRl682VCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRusRl682);
            Connect(EhrRusRl682VCLibLinkBox);

            PostVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipPost);
            Connect(PostVCLibLinkBox);

            EhrRus7pjsam6gjmVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRus7pjsam6gjm);
            Connect(EhrRus7pjsam6gjmVCLibLinkBox);

            LpuMainVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);

            EhrRusGb3suanfnoVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRusGb3suanfno);
            Connect(EhrRusGb3suanfnoVCLibLinkBox);

            DonorSignDbcCheckBox.SetDataPath(CDA_VRT_OOCYTES_INFO.siaDonorSign);
            Connect(DonorSignDbcCheckBox);

            FeritilizationDateVCLibDateBox.SetDataPath(CDA_VRT_OOCYTES_INFO.siaFeritilizationDate);
            Connect(FeritilizationDateVCLibDateBox);

            EhrRus9ackkujqoqVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRus9ackkujqoq);
            Connect(EhrRus9ackkujqoqVCLibLinkBox);

            EhrRusIimkj8dduoVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRusIimkj8dduo);
            Connect(EhrRusIimkj8dduoVCLibLinkBox);

            EhrRus5qmu964m0rVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRus5qmu964m0r);
            Connect(EhrRus5qmu964m0rVCLibLinkBox);

            // The list is bound to a collection. Each element's single shown column comes from a
            // two-step path: through sipEhrRusMm2fi32odv to that object's siaNameEHR. That one
            // path matches the single "Наименование" column header.
            CdaVrtMm2fi32odvsDbcListView2.SetDataPath(new Path(CDA_VRT_OOCYTES_INFO.sicCdaVrtMm2fi32odvs));
            CdaVrtMm2fi32odvsDbcListView2.Attributes = new PathsList() {
                        new Path(new ILexem[] {
                                CDA_VRT_MM2FI32ODV.sipEhrRusMm2fi32odv,
                                EHR_RUS_MM2FI32ODV.siaNameEHR
                            })
                    };
            // The parent path is the same first step used in the column path, so the column path
            // and the parent path both start from sipEhrRusMm2fi32odv.
            CdaVrtMm2fi32odvsDbcListView2.ParentPath = new Path(CDA_VRT_MM2FI32ODV.sipEhrRusMm2fi32odv);
            Connect(CdaVrtMm2fi32odvsDbcListView2);

            // This box sits in the oocyte group and has its own attribute, sipEhrRus7nt75hk6cf2.
            // It is separate from EhrRus7nt75hk6cfVCLibLinkBox in the embryo group, even though
            // both carry the same label text.
            EhrRus7nt75hk6cf2VCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRus7nt75hk6cf2);
            Connect(EhrRus7nt75hk6cf2VCLibLinkBox);

            ResultConstDateExodusVCLibDateBox.SetDataPath(CDA_VRT_OOCYTES_INFO.siaResultConstDateExodus);
            Connect(ResultConstDateExodusVCLibDateBox);

            // This list has the same column and parent paths as the list above; only the source
            // collection differs.
            CdaVrtMm2fi32odvsExodusDbcListView2.SetDataPath(new Path(CDA_VRT_OOCYTES_INFO.sicCdaVrtMm2fi32odvsExodus));
            CdaVrtMm2fi32odvsExodusDbcListView2.Attributes = new PathsList() {
                        new Path(new ILexem[] {
                                CDA_VRT_MM2FI32ODV.sipEhrRusMm2fi32odv,
                                EHR_RUS_MM2FI32ODV.siaNameEHR
                            })
                    };
            CdaVrtMm2fi32odvsExodusDbcListView2.ParentPath = new Path(CDA_VRT_MM2FI32ODV.sipEhrRusMm2fi32odv);
            Connect(CdaVrtMm2fi32odvsExodusDbcListView2);

            EhrRusBh0v044c0pVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRusBh0v044c0p);
            Connect(EhrRusBh0v044c0pVCLibLinkBox);

            EhrRus811PBR669RVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRus811PBR669R);
            Connect(EhrRus811PBR669RVCLibLinkBox);

            BlastocystVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipBlastocyst);
            Connect(BlastocystVCLibLinkBox);

            CellsInnerMassVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipCellsInnerMass);
            Connect(CellsInnerMassVCLibLinkBox);

            TrophectodermVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipTrophectoderm);
            Connect(TrophectodermVCLibLinkBox);

            EhrRusGb3suanfnoEmbrionVCLibLinkBox.SetDataPath(CDA_VRT_OOCYTES_INFO.sipEhrRusGb3suanfnoEmbrion);
            Connect(EhrRusGb3suanfnoEmbrionVCLibLinkBox);
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if DataObjectAtPath holds another type,
        /// and it yields null when DataObjectAtPath is null.
        /// </summary>
        private AKUZ.Entities.CDA_VRT_OOCYTES_INFO CdaVrtOocytesInfo { get { return (AKUZ.Entities.CDA_VRT_OOCYTES_INFO)DataObjectAtPath; } }
        #endregion
    }
}

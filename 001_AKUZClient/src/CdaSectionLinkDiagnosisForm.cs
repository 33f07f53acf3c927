/*
 * Edits one CDA_SECTION_LINK_DIAGNOSIS, the form's data object, and the diagnosis it links to.
 * CustomInitControls binds the controls to paths under that object and adds hidden filters to both
 * lookup boxes. GetRequiredAttributes adds the epicrisis diagnosis lists the click handler reads.
 * That handler edits the linked diagnosis through a clone, or creates a new one under the owning
 * document, and writes back only when the opened form returns a diagnosis.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using EHR.Entities;
using PriteTra.UI.Common;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common.Collections;

namespace AKUZ.Client
{
  public partial class CdaSectionLinkDiagnosisForm : AKUZDataForm
  {
    /// <summary>
    /// Set only by the constructor. It decides whether the complications list is bound and whether
    /// the first lookup is narrowed to two values.
    /// </summary>
    private bool _needPathologiesListView;

    /// <summary>
    /// Chains with false, so the complications list stays disabled.
    /// </summary>
    public CdaSectionLinkDiagnosisForm()
      : this(false)
    {
    }

    public CdaSectionLinkDiagnosisForm(bool needPathologiesListView)
    {
      _needPathologiesListView = needPathologiesListView;
      InitializeComponent();
    }

    private CDA_SECTION_LINK_DIAGNOSIS CdaSectionLinkDiagnosis
    {
      // A cast of the base form's current data object, so it fails if the form holds an object of
      // another type.
      get { return (CDA_SECTION_LINK_DIAGNOSIS)DataObjectAtPath; }
    }

    protected override void CustomInitControls()
    {
      EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusApke6ar2v5);
      // A null filter leaves the lookup unrestricted. Only the pathologies mode narrows it by
      // name.
      LexemList filterEhrRusApke6ar2v5VCLibLinkBox = null;
      if (_needPathologiesListView)
      {
        filterEhrRusApke6ar2v5VCLibLinkBox = new LexemList();
        filterEhrRusApke6ar2v5VCLibLinkBox.Add(new ConstOperand("Предварительный диагноз"));
        filterEhrRusApke6ar2v5VCLibLinkBox.Add(new ConstOperand("Заключительный клинический диагноз"));
        // In matches an entry whose name equals either constant in the list.
        EhrRusApke6ar2v5VCLibLinkBox.HiddenFilter = new Criterion(new Path(EHR_RUS_APKE6AR2V5.siaNameEHR), filterEhrRusApke6ar2v5VCLibLinkBox, CriterionOperator.In);
      }
      Connect(EhrRusApke6ar2v5VCLibLinkBox);

      EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusMk291qg5ln);
      // The variable is reused for a new list. This filter applies in both modes and uses Equal
      // against its single constant.
      filterEhrRusApke6ar2v5VCLibLinkBox = new LexemList();
      filterEhrRusApke6ar2v5VCLibLinkBox.Add(new ConstOperand("Основное заболевание"));
      EhrRusMk291qg5lnVCLibLinkBox.HiddenFilter = new Criterion(new Path(EHR_RUS_MK291QG5LN.siaNameEHR), filterEhrRusApke6ar2v5VCLibLinkBox, CriterionOperator.Equal);
      Connect(EhrRusMk291qg5lnVCLibLinkBox);

      // The paths step from the link into its CdaDiagnosis, so both labels follow whichever
      // diagnosis the link points to.
      MBKLabel.SetDataPath(new Path(CDA_SECTION_LINK_DIAGNOSIS.sipCdaDiagnosis, CDA_DIAGNOSIS.siaMkb));
      Connect(MBKLabel);

      DiagnosisdbcLabel.SetDataPath(new Path(CDA_SECTION_LINK_DIAGNOSIS.sipCdaDiagnosis, CDA_DIAGNOSIS.siaDiagnosis));
      Connect(DiagnosisdbcLabel);

      if (_needPathologiesListView)
      {
        CdaSectionLinkDiagnosissDbcListView2.SetDataPath(new Path(CDA_SECTION_LINK_DIAGNOSIS.sicCdaDiagnosisPathologys));
        // Each row shows the code reached from a pathology item through its own diagnosis, which
        // fills the single column header.
        CdaSectionLinkDiagnosissDbcListView2.Attributes = new LexemList { new Path(CDA_DIAGNOSIS_PATHOLOGY.sipCdaDiagnosis, CDA_DIAGNOSIS.siaMkb) };
        Connect(CdaSectionLinkDiagnosissDbcListView2);
      }
      else
      {
        // When unbound, the list and its caption stay visible but are disabled.
        label3.Enabled = false;
        CdaSectionLinkDiagnosissDbcListView2.Enabled = false;
      }
    }

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // These paths are added to the base set rather than replacing it. They reach the diagnosis
      // lists of the hospital and maternity epicrisis through the link's hospital section.
      PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
      requiredAttributes.Add(
        new Path(
          CDA_SECTION_LINK_DIAGNOSIS.sipCdaSectionHosp,
          CDA_SECTION_HOSP.sipCdaHospitalEpicris,
          CDA_HOSPITAL_EPICRIS.sicCdaDiagnosiss,
          Step.All));
      requiredAttributes.Add(
        new Path(
          CDA_SECTION_LINK_DIAGNOSIS.sipCdaSectionHosp,
          CDA_SECTION_HOSP.sipCdaMaterinityEpicris,
          CDA_MATERINITY_EPICRIS.sicCdaDiagnosiss,
          Step.All));
      return requiredAttributes;
    }

    private void DiagnosisLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // If a diagnosis is already linked, it is edited. Otherwise the else branch creates one.
      if (CdaSectionLinkDiagnosis.CdaDiagnosis != null)
      {
        //клонируем диагноз для того чтобы случая если при отмене не меняем данные на форме
        CDA_DIAGNOSIS cloneCdaDiagnosis = CdaSectionLinkDiagnosis.CdaDiagnosis.Clone() as CDA_DIAGNOSIS;

        CDA_DIAGNOSIS resultCdaDiagnosis = OpenFormProcess.Run(cloneCdaDiagnosis, true, Context, this) as CDA_DIAGNOSIS;
        // Hospital sections give the epicrisis; a link from an ambulatory section uses the visit
        // summary document's diagnosis list.
        CDA_DOCUMENT baseDocument = (CDA_DOCUMENT)CdaSectionLinkDiagnosis.CdaSectionHosp?.CdaHospitalEpicris ?? CdaSectionLinkDiagnosis.CdaSectionHosp?.CdaMaterinityEpicris;
        // If no owning list is found, this stays null and the edited result is dropped.
        ChildList baseDocumentSaveDiagnosis = null;
        if (baseDocument is CDA_HOSPITAL_EPICRIS)
        {
          baseDocumentSaveDiagnosis = (baseDocument as CDA_HOSPITAL_EPICRIS)?.CdaDiagnosiss;
        }
        else if (baseDocument is CDA_MATERINITY_EPICRIS)
        {
          baseDocumentSaveDiagnosis = (baseDocument as CDA_MATERINITY_EPICRIS)?.CdaDiagnosiss;
        }
        else if (CdaSectionLinkDiagnosis.CdaSectionHosp == null)
        {
          // This runs only when the link has no hospital section. The null-conditional chain
          // leaves the list null if the ambulatory section or its document is missing.
          baseDocumentSaveDiagnosis = CdaSectionLinkDiagnosis.CdaSectionAmbsAmbulatoryEpicrisis?.CdaAmbulatorySummaryDocument?.CdaDiagnosiss;
        }
        //диагноз изменен-удаляем старый с лист вью и добиваем новый
        if (resultCdaDiagnosis != null && baseDocumentSaveDiagnosis != null)
        {
          for (int i = 0; i < baseDocumentSaveDiagnosis.Count; i++)
          {
            // If no stored entry equals the linked diagnosis, the result is discarded and nothing
            // is marked dirty.
            if ((baseDocumentSaveDiagnosis[i] as CDA_DIAGNOSIS).Equals(CdaSectionLinkDiagnosis.CdaDiagnosis))
            {
              // The edited values are copied into the original object, which is then moved to the
              // end of the list. The list therefore keeps the same instance the link holds.
              CdaSectionLinkDiagnosis.CdaDiagnosis.MergeFrom(resultCdaDiagnosis, MergeOverwriteMode.Overwrite);
              baseDocumentSaveDiagnosis.RemoveAt(i);
              baseDocumentSaveDiagnosis.Add(CdaSectionLinkDiagnosis.CdaDiagnosis);
              // Marks the form changed and rereads the bound controls. The break stops after the
              // first match.
              SetDirty();
              RefreshData();
              break;
            }
          }
        }
      }
      else
      {
        // Works on a clone of the link, so cancelling the new-diagnosis form leaves the bound
        // object unchanged. Changes reach it only through the merge below.
        CDA_SECTION_LINK_DIAGNOSIS cloneItem = CdaSectionLinkDiagnosis.Clone() as CDA_SECTION_LINK_DIAGNOSIS;
        CDA_DIAGNOSIS newCdaDiagnosis = (CDA_DIAGNOSIS)cloneItem.Apartment.GetInstance("AKUZ.CDA_DIAGNOSIS", true);
        BaseObject baseDocument;
        //если объект связи не имеет секции госпитализации, значит данные о диагнозе выдаются в посещении в поликлнинке
        if (cloneItem.CdaSectionHosp == null)
        {
          // A link without a hospital section takes the visit summary document of its ambulatory
          // section.
          baseDocument = cloneItem.CdaSectionAmbsAmbulatoryEpicrisis.CdaAmbulatorySummaryDocument;
        }
        else
        {
          // The hospital epicrisis wins over the maternity epicrisis when both are set.
          baseDocument = (CDA_DOCUMENT)cloneItem.CdaSectionHosp.CdaHospitalEpicris ?? cloneItem.CdaSectionHosp.CdaMaterinityEpicris;
        }
        //Вставляем діагноз например в эпикриз и объект связи диагноза.
        if (baseDocument is CDA_AMBULATORY_SUMMARY_DOCUMENT)
        {
          // Only the back reference is set here. The diagnosis joins the document's list after the
          // form returns it.
          newCdaDiagnosis.CdaAmbulatorySummaryDocument = baseDocument as CDA_AMBULATORY_SUMMARY_DOCUMENT;
        }
        else if (baseDocument is CDA_HOSPITAL_EPICRIS)
        {
          newCdaDiagnosis.CdaHospitalEpicris = baseDocument as CDA_HOSPITAL_EPICRIS;
        }
        else if (baseDocument is CDA_MATERINITY_EPICRIS)
        {
          newCdaDiagnosis.CdaMaterinityEpicris = baseDocument as CDA_MATERINITY_EPICRIS;
        }

        //открываем форму нового диагноза
        newCdaDiagnosis = OpenFormProcess.Run(newCdaDiagnosis, true, Context, this) as CDA_DIAGNOSIS;
        //Если выдан то ок, иначе отмена
        if (newCdaDiagnosis != null)
        {
          if (baseDocument is CDA_AMBULATORY_SUMMARY_DOCUMENT)
          {
            (baseDocument as CDA_AMBULATORY_SUMMARY_DOCUMENT).CdaDiagnosiss.Add(newCdaDiagnosis);
          }
          else if (baseDocument is CDA_HOSPITAL_EPICRIS)
          {
            (baseDocument as CDA_HOSPITAL_EPICRIS).CdaDiagnosiss.Add(newCdaDiagnosis);
          }
          else if (baseDocument is CDA_MATERINITY_EPICRIS)
          {
            (baseDocument as CDA_MATERINITY_EPICRIS).CdaDiagnosiss.Add(newCdaDiagnosis);
          }
          // The clone receives the returned diagnosis and is merged over the bound link with
          // Overwrite.
          cloneItem.CdaDiagnosis = newCdaDiagnosis;
          CdaSectionLinkDiagnosis.MergeFrom(cloneItem, MergeOverwriteMode.Overwrite);
          SetDirty();
          RefreshData();
        }
      }
    }
  }
}

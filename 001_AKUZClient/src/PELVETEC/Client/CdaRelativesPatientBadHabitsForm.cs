/*
 * Binds two list views to the child collections of a relatives' bad-habits record and handles
 * adding habits to the first list. On add, the handler looks up a reference-book id, opens a
 * filtered multi-select picker of EHR_RUS_HBT180 entries, and creates one CDA_RELATIVE_BAD_HABITS
 * child for each chosen entry. It then marks the form dirty and refreshes it.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PELVETEC.Common.UI;
using AKUZ.Client;
using EHR.Entities;

namespace AKUZ.Client
{
  /// <summary>
  /// Форма для PELVETEC.CDA_RELATIVES_PATIENT_BAD_HABITS <br />
  /// PELVETEC.CDA_RELATIVES_PATIENT_BAD_HABITS
  /// </summary>
  public partial class CdaRelativesPatientBadHabitsForm : PELVETECDataForm
  {
    /// <summary>
    /// Конструктор формы для работы с объектом типа
    /// PELVETEC.CDA_RELATIVES_PATIENT_BAD_HABITS
    /// </summary>
    public CdaRelativesPatientBadHabitsForm()
    {
      //
      // Конструктор Windows Forms
      //
      InitializeComponent();
    }
    
    /// <summary>
    /// Фактический объект, с которым работает форма
    ///</summary>
    private AKUZ.Entities.CDA_RELATIVES_PATIENT_BAD_HABITS CdaRelativesPatientBadHabits
    {
      get
      {
        // The cast throws if the form's current data object is of another type, so this property
        // is usable only once the form is bound to a CDA_RELATIVES_PATIENT_BAD_HABITS.
        return (AKUZ.Entities.CDA_RELATIVES_PATIENT_BAD_HABITS) DataObjectAtPath; 
      }
    }
    
    /// <summary>
    /// Переопределяемый метод, который вызыватся в конструкторе формы
    /// после основной инициализации,
    /// служит для связывания компонентов с источниками данных.
    /// </summary>
    protected override void CustomInitControls()
    {
			// Collection members are wrapped in a Path before binding.
			CdaRelativeBadHabitssDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_RELATIVES_PATIENT_BAD_HABITS.sicCdaRelativeBadHabitss));
			Connect(CdaRelativeBadHabitssDbcListView2);
			CdaCodingDiseaseRelativePatientsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_RELATIVES_PATIENT_BAD_HABITS.sicCdaCodingDiseaseRelativePatients));
			Connect(CdaCodingDiseaseRelativePatientsDbcListView2);
    }
    
    private void CdaRelativeBadHabitssDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
    {
      // This value filters the picker below and is passed on unchanged.
      object refBooks = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_RELATIVE_BAD_HABITS", "EhrRusHbt180");
      
      PriteTra.Common.UI.StandardListFormParameters p = new PriteTra.Common.UI.StandardListFormParameters();
      p.Entity = "EHR.EHR_RUS_HBT180";
      p.AutoSelectNewObject = true;
      p.MultiSelect = true;
      p.Caption = "Выберите вредные привычки";
      
      // The hidden filter keeps only habits whose reference book matches the looked-up value.
      p.HiddenFilterLexem = new PriteTra.Expression.Criterion(
        new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_HBT180.sipEhrRusRefBooks),
        new PriteTra.Expression.ConstOperand(refBooks));
      
      // The picker returns a QueryResult when several items are chosen or a single entity
      // otherwise. Any other result adds nothing.
      object result = PriteTra.Processes.UI.OpenListProcess.Run(p, true);
      if (result is PriteTra.Common.QueryResult)
      {
        PriteTra.Common.QueryResult r = result as PriteTra.Common.QueryResult;
        
        // An empty selection adds no rows and leaves the form unchanged.
        if (r != null && r.Count > 0)
        {
          foreach (EHR.Entities.EHR_RUS_HBT180 hbt in r)
          {
            // Every selected habit gets a new child row, with no check against rows already in the
            // collection.
            AKUZ.Entities.CDA_RELATIVE_BAD_HABITS cdaRelativesPatientBadHabits = (AKUZ.Entities.CDA_RELATIVE_BAD_HABITS)CdaRelativesPatientBadHabits.CdaRelativeBadHabitss.AddNewChild();
            cdaRelativesPatientBadHabits.EhrRusHbt180 = hbt;
          }
          // Marks unsaved changes, then refreshes the bound controls so the new rows appear.
          SetDirty();
          RefreshData();
        }
      }
      else if (result is EHR.Entities.EHR_RUS_HBT180)
      {
        AKUZ.Entities.CDA_RELATIVE_BAD_HABITS cdaRelativesPatientBadHabits = (AKUZ.Entities.CDA_RELATIVE_BAD_HABITS)CdaRelativesPatientBadHabits.CdaRelativeBadHabitss.AddNewChild();
        cdaRelativesPatientBadHabits.EhrRusHbt180 = (EHR.Entities.EHR_RUS_HBT180)result;
        SetDirty();
        RefreshData();
      }
    }
  }
}

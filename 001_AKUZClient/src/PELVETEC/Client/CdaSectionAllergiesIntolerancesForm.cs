using System.Windows.Forms;
using AKUZ.Entities;
using PELVETEC.Common.UI;

namespace AKUZ.Client
{
  /// <summary>
  /// Форма для PELVETEC.CDA_SECTION_ALLERGIES_INTOLERANCES <br />
  /// Аллергические реакции и состояния непереносимости
  /// веществ
  /// </summary>
  public partial class CdaSectionAllergiesIntolerancesForm : PELVETECDataForm
  {
    /// <summary>
    /// Конструктор формы для работы с объектом типа
    /// PELVETEC.CDA_SECTION_ALLERGIES_INTOLERANCES
    /// </summary>
    public CdaSectionAllergiesIntolerancesForm()
    {
      //
      // Конструктор Windows Forms
      //
      InitializeComponent();
    }
    
    /// <summary>
    /// Фактический объект, с которым работает форма
    ///</summary>
    private AKUZ.Entities.CDA_SECTION_ALLERGIES_INTOLERANCES CdaSectionAllergiesIntolerances
    {
      get
      {
        // The cast throws if DataObjectAtPath holds another entity type; a null data object comes
        // back as null.
        return (AKUZ.Entities.CDA_SECTION_ALLERGIES_INTOLERANCES) DataObjectAtPath; 
      }
    }
    
    /// <summary>
    /// Переопределяемый метод, который вызыватся в конструкторе формы
    /// после основной инициализации,
    /// служит для связывания компонентов с источниками данных.
    /// </summary>
    protected override void CustomInitControls()
    {
			// The text box and check box bind straight to scalar attributes, and each control gets
			// its path before Connect.
			AllAnamnesisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ALLERGIES_INTOLERANCES.siaAllAnamnesis);
			Connect(AllAnamnesisDbcTextBox);
			AllReactionsBoolDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ALLERGIES_INTOLERANCES.siaAllReactionsBool);
			Connect(AllReactionsBoolDbcCheckBox);
			// The child collection is bound through a Path object, as the other list views here
			// are, rather than through a bare attribute id.
			CdaAllergicReactionsHistorysDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_ALLERGIES_INTOLERANCES.sicCdaAllergicReactionsHistorys));
			Connect(CdaAllergicReactionsHistorysDbcListView2);
    }
  }
}

using System.Windows.Forms;
using AKUZ.Entities;
using PELVETEC.Common.UI;
using AKUZ.Client;

namespace AKUZ.Client
{
  /// <summary>
  /// Форма для PELVETEC.CDA_PREVIOUS_BLOOD_TRANSFUSIONS <br />
  /// Предыдущие переливания крови и ее компонентов 
  /// пациенту
  /// </summary>
  public partial class CdaPreviousBloodTransfusionsForm : PELVETECDataForm
  {
    /// <summary>
    /// Конструктор формы для работы с объектом типа
    /// PELVETEC.CDA_PREVIOUS_BLOOD_TRANSFUSIONS
    /// </summary>
    public CdaPreviousBloodTransfusionsForm()
    {
      //
      // Конструктор Windows Forms
      //
      InitializeComponent();
    }
    
    /// <summary>
    /// Фактический объект, с которым работает форма
    ///</summary>
    private AKUZ.Entities.CDA_PREVIOUS_BLOOD_TRANSFUSIONS CdaPreviousBloodTransfusions
    {
      get
      {
        // The cast throws if DataObjectAtPath holds another entity type; a null data object comes
        // back as null.
        return (AKUZ.Entities.CDA_PREVIOUS_BLOOD_TRANSFUSIONS) DataObjectAtPath; 
      }
    }
    
    /// <summary>
    /// Переопределяемый метод, который вызыватся в конструкторе формы
    /// после основной инициализации,
    /// служит для связывания компонентов с источниками данных.
    /// </summary>
    protected override void CustomInitControls()
    {
			// Each control gets its data path before Connect, so the binding is registered with
			// the attribute already known.
			DateTransfusionVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PREVIOUS_BLOOD_TRANSFUSIONS.siaDateTransfusion);
			Connect(DateTransfusionVCLibDateBox);
			// The link box is bound to a reference attribute, so it stores a linked object rather
			// than typed text.
			EhrRus39CQBH3PULVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PREVIOUS_BLOOD_TRANSFUSIONS.sipEhrRus39CQBH3PUL);
			Connect(EhrRus39CQBH3PULVCLibLinkBox);
    }
  }
}

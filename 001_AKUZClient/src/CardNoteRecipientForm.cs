using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;

using VCLib.Entities;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма "Получатель записки к карте 025/у"
	/// </summary>
	public partial class CardNoteRecipientForm : AKUZDataForm
	{
		#region "Конструкторы"

		public CardNoteRecipientForm() : base()
		{
			// Creates the designer controls that CustomInitControls later binds.
			InitializeComponent();
		}

		#endregion 

		#region "Свойства"

		/// <summary>
		/// Casts the bound object without a type check, so the form must only be opened on a
		/// CARD_NOTE_RECIPIENT; any other object throws InvalidCastException on first access.
		/// </summary>
		private CARD_NOTE_RECIPIENT CardNoteRecipient
		{
			get { return (CARD_NOTE_RECIPIENT)DataObjectAtPath; }
		}

		#endregion 
	
		#region "Методы"

		/// <summary>
		/// Each control gets its data path before Connect is called, so that binding sees which
		/// attribute the control edits.
		/// </summary>
		protected override void CustomInitControls()
		{
			// заполняем tbl-выпадающий список "Тип получателя"
			RecipientKindDbcComboBoxTbl.SetDataPath(CARD_NOTE_RECIPIENT.sichRecipientKind);
			Connect(RecipientKindDbcComboBoxTbl);

			// привязываем управляющий элемент "СНИЛС получателя" к атрибуту
			SnilsDbcTextBox.SetDataPath(CARD_NOTE_RECIPIENT.siaSnils);
			Connect(SnilsDbcTextBox);

			// привязываем управляющий элемент "ОГРН" к атрибуту
			OgrnDbcTextBox.SetDataPath(CARD_NOTE_RECIPIENT.siaOgrn);
			Connect(OgrnDbcTextBox);

			// привязываем управляющий элемент "КПП" к атрибуту
			KppDbcTextBox.SetDataPath(CARD_NOTE_RECIPIENT.siaKpp);
			Connect(KppDbcTextBox);

			// привязываем управляющий элемент "Реестр медицинских организации" к атрибуту
			Mdr308OidDbcTextBox.SetDataPath(CARD_NOTE_RECIPIENT.siaMdr308Oid);
			Connect(Mdr308OidDbcTextBox);
			
			return;
		}

		#endregion 

	}
}

/*
 * Edits one sanatory card section entity: a number text box, two library link boxes and a check
 * box are each bound to one attribute. A number can be generated only while the parent document
 * exists, its card note has a posting date and no number is stored yet. RefreshData enables the
 * button and the number box for that case, and the click handler fills in the number and disables
 * both again.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для раздела ED02 CDA
	/// </summary>
	public partial class CdaSectionDocinfoSanatoryCardForm : AKUZDataForm
	{
		/// <summary>
		/// Доступ к сущности. (автогенерация).
		/// </summary>
		private CDA_SECTION_DOCINFO_SANATORY_CARD CdaSectionDocinfoSanatoryCard
		{
			get { return (CDA_SECTION_DOCINFO_SANATORY_CARD)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaSectionDocinfoSanatoryCardForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Each control gets its attribute path before it is passed to Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.SanatoryCardNumberDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORY_CARD.siaSanatoryCardNumber);
			this.Connect(SanatoryCardNumberDbcTextBox);

			this.EhrRusogua9dd8pmVcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORY_CARD.sipResidenceClimate);
			this.Connect(EhrRusogua9dd8pmVcLibLinkBox);

			this.EhrRustk8nse8kn9vcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORY_CARD.sipClimaticFactors);
			this.Connect(EhrRustk8nse8kn9vcLibLinkBox);

			this.AccompanyNeedSignDbcCheckBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORY_CARD.siaAccompanyNeedSign);
			this.Connect(AccompanyNeedSignDbcCheckBox);
		}
		
		/// <summary>Заполняет контролы информацией из доменного объекта.</summary>
		public override void RefreshData()
		{
			// Enables the button and the number box only when all three hold: the parent document
			// exists, its card note has a posting date, and the number is null. Any other case,
			// such as a number already stored, disables both.
			if (CdaSectionDocinfoSanatoryCard.CdaDocumentSanatoryCard != null &&
				!((ObjectField_)
				((AMBULANCE_CARD_RECORD)CdaSectionDocinfoSanatoryCard.CdaDocumentSanatoryCard.CardNote).PostingDate).IsNull &&
				((ObjectField_)CdaSectionDocinfoSanatoryCard.SanatoryCardNumber).IsNull)
			{
				this.GetNumberButton.Enabled = true;
				this.SanatoryCardNumberDbcTextBox.Enabled = true;
			}
			else
			{
				this.GetNumberButton.Enabled = false;
				this.SanatoryCardNumberDbcTextBox.Enabled = false;
			}
			base.RefreshData();
		}

		/// <summary>
		/// Получение обязательных атрибутов
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// Adds two paths to what the base returns: the posting date, reached through the
			// parent document and the card note, and the card number, the values RefreshData and
			// the click handler read.
			result.Add(
				new Path(CDA_SECTION_DOCINFO_SANATORY_CARD.sipCdaDocumentSanatoryCard,
						CDA_DOC_CHILD_SANATORY_CARD.sipCardNote,
						AMBULANCE_CARD_RECORD.siaPostingDate));
			result.Add(new Path(CDA_SECTION_DOCINFO_SANATORY_CARD.siaSanatoryCardNumber));
			return result;
		}

		/// <summary>
		/// сгенерировать номер
		/// </summary>
		private void GetNumberButton_Click(object sender, EventArgs e)
		{
			// The domain is the main LPU code, an underscore and the posting year, so code 77 with
			// a 2021 posting date gives "77_2021". The handler relies on RefreshData having
			// enabled the button only when the parent document and the date exist.
			string domain = LocalConfiguration.LpuMain.Code.Value + "_" + ((AMBULANCE_CARD_RECORD)this.CdaSectionDocinfoSanatoryCard.CdaDocumentSanatoryCard.CardNote).PostingDate.Value.Year;
			this.CdaSectionDocinfoSanatoryCard.SanatoryCardNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.CDA_SECTION_DOCINFO_SANATORY_CARD", domain).ToString();
			this.SetDirty();
			this.SanatoryCardNumberDbcTextBox.RefreshData();
			// Disabling both matches the state RefreshData gives once a number is set.
			this.GetNumberButton.Enabled = false;
			this.SanatoryCardNumberDbcTextBox.Enabled = false;
		}

	}
}

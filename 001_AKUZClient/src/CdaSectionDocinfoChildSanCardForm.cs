/*
 * Edits the document-info section of a child's sanatory card: it binds six input controls to
 * attributes of the section object and lets the user generate the card number once. RefreshData
 * decides whether numbering is allowed, GetRequiredAttributes asks for the attributes that
 * decision reads, and the button click writes a generated number and then locks numbering again.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Components;
using PriteTra.Core.UIServices;
using PriteTra.Core.Users;
using PriteTra.Core.ValueLists;
using PriteTra.Print;
using PriteTra.Ui;
using PriteTra.UI.Common;
using PriteTra.UI.Registry;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Core;

using AKUZ.Common;
using AKUZ.Entities;
// Класс "Формы \ СНП"
using EHR.Client;
using VMP.Client;
using STOR.Client;

namespace AKUZ.Client
	{
	#region Описание класса "CdaSectionDocinfoChildSanCardForm"
	/// <summary>
	/// Форма реестрированного объекта "CdaSectionDocinfoChildSanCard".
	/// </summary>
	public partial class CdaSectionDocinfoChildSanCardForm : AKUZDataForm
		{
		// Получить объект данных
		private CDA_SECTION_DOCINFO_CHILD_SAN_CARD CdaSectionDocinfoChildSanCard
			{
			// The as-cast yields null when the current data object is of another type.
			get { return DataObjectAtPath as CDA_SECTION_DOCINFO_CHILD_SAN_CARD; }
			}

		// Конструктор
		public CdaSectionDocinfoChildSanCardForm()
			{
			// Создать элементы управления
			InitializeComponent();
			}
		#endregion

		#region Методы
		// Инициализировать компоненты формы
		protected override void CustomInitControls()
			{
			// 
			// SanatoryCardNumberDbcTextBox
			// 
			this.SanatoryCardNumberDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORY_CARD.siaSanatoryCardNumber);
			// Each control gets its attribute path before it is passed to Connect; the same pair
			// repeats for all six controls.
			this.Connect(this.SanatoryCardNumberDbcTextBox);
			// 
			// EhrRusogua9dd8pmVcLibLinkBox
			// 
			this.EhrRusogua9dd8pmVcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORY_CARD.sipResidenceClimate);
			this.Connect(this.EhrRusogua9dd8pmVcLibLinkBox);
			// 
			// EhrRustk8nse8kn9vcLibLinkBox
			// 
			this.EhrRustk8nse8kn9vcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORY_CARD.sipClimaticFactors);
			this.Connect(this.EhrRustk8nse8kn9vcLibLinkBox);
			// 
			// AccompanyNeedSignDbcCheckBox
			// 
			this.AccompanyNeedSignDbcCheckBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORY_CARD.siaAccompanyNeedSign);
			this.Connect(this.AccompanyNeedSignDbcCheckBox);
			// 
			// EdicationOrgNameDbcTextBox
			// 
			this.EdicationOrgNameDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_CHILD_SAN_CARD.siaEdicationOrgName);
			// These last two paths come from CDA_SECTION_DOCINFO_CHILD_SAN_CARD, while the first
			// four come from CDA_SECTION_DOCINFO_SANATORY_CARD.
			this.Connect(this.EdicationOrgNameDbcTextBox);
			// 
			// MotherFatherWorkplacedbcTextBox
			// 
			this.MotherFatherWorkplacedbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_CHILD_SAN_CARD.siaMotherFatherWorkplace);
			this.Connect(this.MotherFatherWorkplacedbcTextBox);
			}

	        //Установка возможности присвоения номера СНП карте
	        public override void RefreshData()
	            {
	                // Numbering is allowed only when the child card link exists, its card note has
	                // a posting date, and no card number has been set yet; a filled number keeps
	                // both controls disabled.
	                if ((CdaSectionDocinfoChildSanCard.CdaDocChildSanatoryCard != null) && (!((AMBULANCE_CARD_RECORD)CdaSectionDocinfoChildSanCard.CdaDocChildSanatoryCard.CardNote).PostingDate.IsNull) && (((CDA_SECTION_DOCINFO_SANATORY_CARD)CdaSectionDocinfoChildSanCard).SanatoryCardNumber.IsNull))
	                    {
	                    // The text box is enabled together with the button, so a number can be
	                    // typed by hand or generated.
	                    GetNumberButton.Enabled = true;
	                    SanatoryCardNumberDbcTextBox.Enabled = true;
	                    }
	                else 
	                    {
	                    GetNumberButton.Enabled = false;
	                    SanatoryCardNumberDbcTextBox.Enabled = false;
                        }
                // The base refresh runs after the enable states are decided.
                base.RefreshData();
	            }

            public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
                {
                    PathsCollection paths = base.GetRequiredAttributes(context);
                    // This adds the posting date reached through the child card and its card note,
                    // which RefreshData and the click handler read.
                    paths.Add(new Path(CDA_SECTION_DOCINFO_CHILD_SAN_CARD.sipCdaDocChildSanatoryCard, CDA_DOC_CHILD_SANATORY_CARD.sipCardNote, AMBULANCE_CARD_RECORD.siaPostingDate));
                    // This adds the card number that RefreshData tests for null and the click
                    // handler writes.
                    paths.Add(new Path(CDA_SECTION_DOCINFO_SANATORY_CARD.siaSanatoryCardNumber));
                    return paths;
                }

            private void GetNumberButton_Click(object sender, EventArgs e)
            {

                // The numbering key joins the main LPU code and the posting year, e.g. code 123
                // with a 2021 posting date gives "123_2021". The handler relies on the button
                // being enabled only while the child card and posting date are present.
                string lpuCode = LocalConfiguration.LpuMain.Code.Value + "_" + ((AMBULANCE_CARD_RECORD)CdaSectionDocinfoChildSanCard.CdaDocChildSanatoryCard.CardNote).PostingDate.Value.Year.ToString();
                ((CDA_SECTION_DOCINFO_SANATORY_CARD)CdaSectionDocinfoChildSanCard).SanatoryCardNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.CDA_SECTION_DOCINFO_SANATORY_CARD", lpuCode).ToString();
                // Marks the form as modified so the new number is treated as a change.
                SetDirty();
                // Only the number box is refreshed, since it is the only bound value that changed.
                SanatoryCardNumberDbcTextBox.RefreshData();
                // Both controls are disabled, matching what RefreshData does once the number is no
                // longer null.
                this.GetNumberButton.Enabled = false;
                SanatoryCardNumberDbcTextBox.Enabled = false;
            }

        #endregion
        }
	}

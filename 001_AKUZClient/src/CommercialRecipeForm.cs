/*
 * This form shows and edits a RECIPE_FORM record that it reads from DataObjectAtPath.
 * CustomInitControls gives each control a data path and connects it to the form, then adds or
 * removes the medical-documentation tab depending on the EMDR module and whether the recipe is
 * saved. RefreshData sets read-only mode, button states, end-date visibility and the signatures
 * tab from the recipe and module flags, then cuts the period list down to 5, 6 and 7. Editing the
 * recipe type or the chronic flag calls CheckAttributes, which picks a period for new recipes, and
 * then refreshes the form. Button and link handlers run processes for discarding, printing,
 * signing and picking a VK protocol.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;

using VCLib.Common;
using VCLib.Logics;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Dialogs;
using VCLib.WinForms.Common;
using VCLib.WinForms.Controls.ObjectList;

using VMP.Client;
using VMP.Entities;

using AKUZ.Entities;
using AKUZ.Client.Holders;
using AKUZ.Common;
using AKUZ.Processes;

using Recipe.Common.Messages;
using Recipe.Common.Types;
using System.Drawing;
using VCLib.Crypto;
using FIAS.Entities;
using FIAS.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// Besides the data form, the class acts as its own IRecipePrintHandler, handing the print
	/// process this form and its recipe.
	/// </summary>
	public class CommercialRecipeForm : AKUZDataForm, IRecipePrintHandler, IRequiredAttributes
	{
		#region Данные формы

		private PriteTra.UI.VCLibDateBox RecipeDateVCLibDateBox;
		private PriteTra.UI.DbcCheckBox IsChronicDbcCheckBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.DbcComboBoxTbl PeriodDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl RecipeTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label RecipeDateLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label PeriodLabel;
		private System.Windows.Forms.Label RecipeTypeLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label72;
		private PriteTra.UI.DbcTextBox NumberTextBox;
		private PriteTra.UI.DbcTextBox SerialTextBox;
		private PriteTra.UI.DbcTextBox MkbTextBox;
		private PriteTra.UI.MKBCodeLinkBox MKBLinkBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibListView ProductsListView;
		private System.Windows.Forms.ColumnHeader columnHeader28;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button DiscardButton;
		private System.Windows.Forms.Button RecipePrintButton;
		private System.Windows.Forms.Label DeletedLabel;
		private PriteTra.UI.DbcLabel DeleteReasonLabel;
		private System.Windows.Forms.CheckBox PrintCheckBox;
		private System.Windows.Forms.Button SignButton;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage PreparatsTabPage;
		private System.Windows.Forms.TabPage SignsTabPage;
		private DbcListView2 SignsListView;
		private System.Windows.Forms.TabControl RecipeTabControl;
		private System.Windows.Forms.TabPage InfoTabPage;
		private System.Windows.Forms.TabPage VkTabPage;
		private System.Windows.Forms.Label label2;
		private DbcTextBox VKResultDbcTextBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private DbcTextBox VkNumberTextBox;
		private PostLinkBox VKPostLinkBox;
		private VCLibDateBox DateDTP;
		private System.Windows.Forms.LinkLabel VKLinkLabel;
		private System.Windows.Forms.Label RecipeEndDateLabel;
		private VCLibDateBox RecipeEndDateVcLibDateBox;
		private System.Windows.Forms.TabPage SemdTabPage;
		private DbcListView2 CardNotesListView;

		/// <summary>
		/// The cast throws if the bound object is not a RECIPE_FORM, and it yields null when
		/// nothing is bound; RefreshData checks for that null.
		/// </summary>
		private RECIPE_FORM Recipe
		{
			get { return (RECIPE_FORM)DataObjectAtPath; }
		}

		#endregion

		#region Инициализация

		public CommercialRecipeForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Each control first gets the attribute path it shows and is then passed to Connect;
			// the MKB name box is connected to MKBLinkBox rather than to the form, so it is fed
			// from the selected MKB object.
			SerialTextBox.SetDataPath(RECIPE_BASE.siaSerial);
			Connect(SerialTextBox);

			NumberTextBox.SetDataPath(RECIPE_BASE.siaNumber);
			Connect(NumberTextBox);

			RecipeTypeDbcComboBoxTbl.SetDataPath(RECIPE_FORM.sichRecipeType);
			Connect(RecipeTypeDbcComboBoxTbl);

			IsChronicDbcCheckBox.SetDataPath(RECIPE_BASE.siaIsChronic);
			Connect(IsChronicDbcCheckBox);

			RecipeDateVCLibDateBox.SetDataPath(RECIPE_BASE.siaRecipeDate);
			Connect(RecipeDateVCLibDateBox);

			RecipeEndDateVcLibDateBox.SetDataPath(RECIPE_FORM.siaEndRecipeDate);
			Connect(RecipeEndDateVcLibDateBox);

			PeriodDbcComboBoxTbl.SetDataPath(RECIPE_BASE.sichPeriod);
			Connect(PeriodDbcComboBoxTbl);

			MKBLinkBox.SetDataPath(RECIPE_BASE.siaMKBCode);
			Connect(MKBLinkBox);

			MkbTextBox.SetDataPath(MKB.siaName);
			MKBLinkBox.Connect(MkbTextBox);

			PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			Connect(PostVCLibLinkBox);

			ProductsListView.SetDataPath(RECIPE_FORM.sicRecipeFormElements);
			// The products list shows two attributes per element, the display name and the units
			// count, matching its two column headers.
			ProductsListView.Attributes = new PathsList(new Path(BaseObject.SSDisplayName));
			ProductsListView.Attributes.Add(new Path(RECIPE_FORM_ELEMENT.siaUnitsCount));
			Connect(ProductsListView);

			DeleteReasonLabel.SetDataPath(RECIPE_BASE.siaDeleteReason);
			Connect(DeleteReasonLabel);

			SignsListView.SetDataPath(RECIPE_BASE.sicRecipeSignatures);
			Connect(SignsListView);

			#region VK
 
			DateDTP.SetDataPath(RECIPE_BASE.siaVKDate);
			Connect(DateDTP);

			VkNumberTextBox.SetDataPath(RECIPE_BASE.siaVKNumber);
			Connect(VkNumberTextBox);

			VKPostLinkBox.SetDataPath(RECIPE_BASE.sipVKPost);
			Connect(VKPostLinkBox);

			VKResultDbcTextBox.SetDataPath(RECIPE_BASE.siaVKResult);
			Connect(VKResultDbcTextBox);

			#endregion

			// The medical-documentation tab is shown only when the EMDR module is loaded and the
			// recipe exists and is already saved; the Contains checks keep repeated calls from
			// adding the page twice or removing a missing one.
			if (EMDRClientModule.IsLoaded && Recipe!=null && !Recipe.IsNew)
			{
				CardNotesListView.SetDataPath(AMBULANCE_CARD_RECORD.sicCardNotes);
				CardNotesListView.FormContext = "AsyncSendingContext";
				CardNotesListView.StyleType = "COLOR_TYPE";
				// Only card notes whose EMDR document type is an AKUZ.EMDR_DOC_TYPE object are
				// listed.
				CardNotesListView.Filter = new Criterion(new Path(CARD_NOTE.sipEmdrDocType), new BaseObjectOperand("AKUZ.EMDR_DOC_TYPE", null, null), true);
				Connect(CardNotesListView);
				if(!MainTabControl.TabPages.Contains(SemdTabPage))
				MainTabControl.TabPages.Add(SemdTabPage);
			}else
			{
				if(MainTabControl.TabPages.Contains(SemdTabPage))
				MainTabControl.TabPages.Remove(SemdTabPage);
			}
		}

		#endregion

		#region Загрузка данных

		public override void RefreshData()
		{
			if (Recipe != null)
			{
				VKLinkLabel.Visible = CommercialRecipeClientModule.UseProtocolVC;
				// Saved recipes open read-only, so only a new recipe can be edited here;
				// discarding needs a saved recipe that is not already deleted.
				ForceReadOnly = !Recipe.IsNew;
				DiscardButton.Enabled = !Recipe.IsNew && !Recipe.Deleted.Value;
				PrintCheckBox.Enabled = !Recipe.Deleted.Value;
				RecipePrintButton.Enabled = !Recipe.Deleted.Value;
				// Recipe.Deleted is read here without a null check; GetRequiredAttributes adds
				// siaDeleted so that this value is fetched with the recipe.
				DeletedLabel.Visible = Recipe.Deleted.Value;
				SignButton.Visible = CommercialRecipeClientModule.RequireDigitalSignature;
				//Установка режима редактирования даты окончания рецепта
				if (Recipe.Period.Value == 7)
				{
					// Period 7 is the value CheckAttributes sets for a new type-0 chronic recipe,
					// so in that case the end-date field appears.
					RecipeEndDateLabel.Visible = true;
					RecipeEndDateVcLibDateBox.Visible = true;
				}
				else
				{
					RecipeEndDateLabel.Visible = false;
					RecipeEndDateVcLibDateBox.Visible = false;
				}

				//Включение таба с информацией о подписях рецепта, если есть подписи
				if (!Recipe.IsNew && CommercialRecipeClientModule.RequireDigitalSignature)
				{
					// The signatures tab appears only for saved recipes while digital signatures
					// are required.
					if (!MainTabControl.TabPages.Contains(SignsTabPage))
					{
						MainTabControl.TabPages.Add(SignsTabPage);
					}
				}
				else
				{
					if (MainTabControl.TabPages.Contains(SignsTabPage))
					{
						MainTabControl.TabPages.Remove(SignsTabPage);
					}
				}
			}
			else
			{
				// With no recipe bound, everything is turned off and the form is forced read-only.
				ForceReadOnly = true;
				DiscardButton.Enabled = false;
				PrintCheckBox.Enabled = false;
				RecipePrintButton.Enabled = false;
				DeletedLabel.Visible = false;
				SignButton.Visible = false;
				VKLinkLabel.Visible = false;
			}
			// The base refresh runs after the state flags are set, and the period list is trimmed
			// only after it returns, so the loop works on the items as they stand after the base
			// refresh.
			base.RefreshData();

			// The loop walks backwards so that RemoveAt does not shift items still to be visited.
			// Example: items 1 to 7 plus a null item leave the null item and 5, 6 and 7.
			for (int i = PeriodDbcComboBoxTbl.Items.Count - 1; i >= 0; i--)
			{
				var item = (DbcComboBoxItem)PeriodDbcComboBoxTbl.Items[i];
				// The double cast unboxes item.Object as an int, so any choice value of another
				// type would throw here.
				if (item.Object != null && (int)(object)item.Object != 5 && (int)(object)item.Object != 6 && (int)(object)item.Object != 7)
				{
					PeriodDbcComboBoxTbl.Items.RemoveAt(i);
				}
			}
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The deleted flag is added to the base list because RefreshData and both print and
			// discard handling read Recipe.Deleted.
			var paths = base.GetRequiredAttributes(context);
			paths.Add(RECIPE_BASE.siaDeleted);
			return paths;
		}

		#endregion


		#region Обработчики событий

		/// <summary>Обработка щелчка на кнопке "Отбраковать"</summary>
		/// <param name="sender">Передающий объект</param>
		/// <param name="e">Аргументы события</param>
		private void DiscardButton_Click(object sender, EventArgs e)
		{
			// The cancel form gets a clone of the recipe rather than the bound object; only a
			// non-null result for the process triggers a reload and disables the button.
			if (IsValid())
			{
				//Создаем процесс открытия дополнительной формы, передаем в нее клон рецепта
				Process process = OpenFormProcess.Create(Recipe.Clone(), true, "CancelRecipeContext", null, null);
				var result = process.Run();
				//Выполняем его и проверяем результат
				if (result[process] != null)
				{
					DoRefresh();
					DiscardButton.Enabled = false;
				}
			}
		}

		/// <summary>Обработка щелчка на кнопке "Печать"</summary>
		/// <param name="sender">Передающий объект</param>
		/// <param name="e">Аргументы события</param>
		private void RecipePrintButton_Click(object sender, EventArgs e)
		{
			//Проверим разрешена ли печать рецепта (если используется цифровая подпись)
			var requestvalue = RECIPE_BASE.SignaStatus(Recipe, true);
			//Если используется подписание рецепта и он не подписан
			if (Recipe != null && CommercialRecipeClientModule.RequireDigitalSignature)
			{
				//Если он не подписан или у него стадия проверки подписи
				if (requestvalue == 2 || requestvalue == -1)
				{
					MessageBox.Show("Рецепт не подписан, печать запрещена!", "Печать рецепта",
					                MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			if (IsValid())
			{
				// The print process receives this form as its handler, together with the checkbox
				// state as its Print parameter.
				Process process = new Process("ClientPrintRecipeProcess", this);
				process.SetParameterValue("Print", PrintCheckBox.Checked);
				process.Run();
			}
		}


		/// <summary>Обработка события сдвига даты</summary>
		/// <param name="sender">Передающий объект</param>
		/// <param name="e">Аргументы события</param>
		private void PeriodDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			//Установка режима редактирования даты окончания рецепта
			if (Recipe.Period.Value == 7)
			{
				RecipeEndDateLabel.Visible = true;
				RecipeEndDateVcLibDateBox.Visible = true;
			}
			else
			{
				RecipeEndDateLabel.Visible = false;
				RecipeEndDateVcLibDateBox.Visible = false;
			}
			// The end-date box is refreshed after its visibility changes so it shows the current
			// recipe value.
			RecipeEndDateVcLibDateBox.RefreshData();
		}

		#endregion

		#region Назначаемые свойства

		RECIPE_BASE IRecipePrintHandler.Recipe
		{
			get { return Recipe; }
		}

		BaseDataForm IRecipePrintHandler.Form
		{
			get { return this; }
		}

		#endregion

		#region Публичные методы

		/// <summary>
		/// Always reports completion, so the print process is never stopped by this form.
		/// </summary>
		bool IRecipePrintHandler.Complete()
		{
			return true;
		}

		#endregion

		#region Автологика

		private void IsChronicDbcCheckBox_OnEdited(object sender, EventArgs e)
		{
			// Order matters: CheckAttributes sets Period first, then the end-date visibility is
			// synced to the new Period, then the whole form is refreshed.
			CheckAttributes();
			PeriodDbcComboBoxTbl_OnEdited(sender, e);
			RefreshData();
		}

		private void RecipeTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			CheckAttributes();
			PeriodDbcComboBoxTbl_OnEdited(sender, e);
			RefreshData();
		}

		private void CheckAttributes()
		{
			// Only new recipes get an automatic period. Type 1 gives 5; type 0 gives 7 if chronic,
			// otherwise 6; other types keep their period.
			if (Recipe.IsNew)
			{
				if (Recipe.RecipeType.Value == 1)
				{
					Recipe.Period.Value = 5;
				}
				else if (Recipe.RecipeType.Value == 0)
				{
					if (Recipe.IsChronic.Value)
					{
						Recipe.Period.Value = 7;
					}
					else
					{
						Recipe.Period.Value = 6;
					}
				}
			}
		}

		/// <summary>
		/// Signing needs a saved recipe: if the object or form is modified, the user must agree to
		/// save and the save must succeed, otherwise the method returns without signing.
		/// </summary>
		private void SignButton_Click(object sender, EventArgs e)
		{
			//Проверяем не изменён ли рецепт
			if (Recipe.IsModified(true) || _IsDirty)
			{
				//Предлагаем сохранить и если согласились, то сохраняем
				if (MessageBox.Show(
					this,
					"Для продолжения необходимо сохранить рецепт." +
					"\n\r" +
					"Сохранить данные?",
					"Сохранение рецепта",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.Yes)
				{
					//Если не получился выходим, иначе продолжаем (на тот случай если что-то выскакивает)
					if (!DoSave())
					{
						return;
					}
				}
				else
				{
					return;
				}
			}
			//Если используется подпись (на случай изменения флага), то проверяем есть ли непроверенные
			//или включённые подписи
			if (CommercialRecipeClientModule.RequireDigitalSignature)
			{
				// Status 2 or -1 leads to signing; 0 reports that the recipe was issued without
				// the signature feature; any other value reports it as already signed.
				var requestValue = RECIPE_BASE.SignaStatus(Recipe, true);
				if (requestValue == 2 ||
				    requestValue == -1)
				{
					//Если есть, выполняем подписание и выводим сообщение о результате
					FormRecipeXmlProcess.Run(Recipe, OperationType.Add, true);
					DoRefresh();
					if (RECIPE_BASE.SignaStatus(Recipe, true) == 1)
					{
						MessageBox.Show("Рецепт подписан!", "Подпись рецепта",
						                MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						MessageBox.Show("Рецепт не подписан или требуется дополнительная подпись!", "Подпись рецепта",
						                MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					// Switches to the signatures tab only if RefreshData has added it.
					if (MainTabControl.Contains(SignsTabPage))
						MainTabControl.SelectedTab = SignsTabPage;
				}
				else if (requestValue == 0)
				{
					MessageBox.Show("Рецепт был выписал без включенного функционал ЭЦП!", "Подпись рецепта",
					                MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else 
				{
					MessageBox.Show("Рецепт уже подписан!", "Подпись рецепта",
					                MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		#endregion

		#region Работа с внешними сервисами

		/// <summary>Перейти к выбору врачебной комиссии</summary>
		private void VKLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The flag is checked again here, so a click does nothing when VK protocols are turned
			// off.
			if (CommercialRecipeClientModule.UseProtocolVC)
			{
				// Lists DRUG_KEK_RESULT records for this recipe's ambulance card whose Result
				// choice is 0, fetching the event number and start date that are copied below.
				var lps = new StandardListFormParameters {Entity = "AKUZ.DRUG_KEK_RESULT"};
				var fetchAttributes = new PathsCollection
				                      	{
				                      		new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.siaNumber),
				                      		new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.siaEventBeginDate)
				                      	};
				lps.FetchAttributes = fetchAttributes;
				var lexem = new Criteria();
				lexem.Add(new Criterion(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipAmbulanceCard),
				                        new BaseObjectOperand(Recipe.AmbulanceEvent.AmbulanceCard, null)));
				lexem.Add(new Criterion(new Path(DRUG_KEK_RESULT.sichResult), new ChoiceOperand(0, "AKUZ.DRUG_KEK_RESULT", "Result")));
				lps.HiddenFilterLexem = lexem;
				lps.MultiSelect = false;
				lps.SaveListState = false;
				// A cancelled choice, or a selection of another type, gives null and leaves the
				// recipe unchanged.
				var kekRes = OpenListProcess.OpenListModal(lps) as DRUG_KEK_RESULT;
				if (kekRes != null)
				{
					// The values are written straight into the recipe, so the two boxes are
					// refreshed by hand and SetDirty marks the form as changed.
					Recipe.VKDate.Value = kekRes.RekEvent.EventBeginDate.Value;
					Recipe.VKNumber.Value = kekRes.RekEvent.Number.Value;
					DateDTP.RefreshData();
					VkNumberTextBox.RefreshData();
					SetDirty();
				}


			}
		}
		#endregion
		private void CardNotesListView_OnEdited(object sender, EventArgs e)
		{
			// A card note edited in the list is saved at once, but only when it validates with no
			// errors and has changes.
			CARD_NOTE cardNote = CardNotesListView.SelectedObject as CARD_NOTE;
			if (cardNote != null && cardNote.Validate().Count == 0 && cardNote.IsModified())
			{
				cardNote.Save();
			}
		}
		#region Код, автоматически созданый конструктором

		/// <summary>Освобождает все используемые ресурсы</summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit dispose and only when it was
			// created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>Обязательный метод для поддержки конструктора - не изменяйте содержимое данного метода при помощи редактора кода.</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.RecipeDateLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.PeriodLabel = new System.Windows.Forms.Label();
			this.RecipeTypeLabel = new System.Windows.Forms.Label();
			this.RecipeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.IsChronicDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PeriodDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.RecipeTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label1 = new System.Windows.Forms.Label();
			this.label72 = new System.Windows.Forms.Label();
			this.NumberTextBox = new PriteTra.UI.DbcTextBox();
			this.SerialTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbTextBox = new PriteTra.UI.DbcTextBox();
			this.MKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ProductsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.DiscardButton = new System.Windows.Forms.Button();
			this.RecipePrintButton = new System.Windows.Forms.Button();
			this.DeletedLabel = new System.Windows.Forms.Label();
			this.DeleteReasonLabel = new PriteTra.UI.DbcLabel();
			this.PrintCheckBox = new System.Windows.Forms.CheckBox();
			this.SignButton = new System.Windows.Forms.Button();
			this.MainTabControl = new System.Windows.Forms.TabControl();
			this.PreparatsTabPage = new System.Windows.Forms.TabPage();
			this.SignsTabPage = new System.Windows.Forms.TabPage();
			this.SignsListView = new PriteTra.UI.DbcListView2();
			this.SemdTabPage = new System.Windows.Forms.TabPage();
			this.CardNotesListView = new PriteTra.UI.DbcListView2();
			this.RecipeTabControl = new System.Windows.Forms.TabControl();
			this.InfoTabPage = new System.Windows.Forms.TabPage();
			this.RecipeEndDateLabel = new System.Windows.Forms.Label();
			this.RecipeEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.VkTabPage = new System.Windows.Forms.TabPage();
			this.VKLinkLabel = new System.Windows.Forms.LinkLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.VKResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.VkNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.VKPostLinkBox = new PriteTra.UI.PostLinkBox();
			this.DateDTP = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.MainTabControl.SuspendLayout();
			this.PreparatsTabPage.SuspendLayout();
			this.SignsTabPage.SuspendLayout();
			this.SemdTabPage.SuspendLayout();
			this.RecipeTabControl.SuspendLayout();
			this.InfoTabPage.SuspendLayout();
			this.VkTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// RecipeDateLabel
			// 
			this.RecipeDateLabel.AutoSize = true;
			this.RecipeDateLabel.Location = new System.Drawing.Point(7, 59);
			this.RecipeDateLabel.Name = "RecipeDateLabel";
			this.RecipeDateLabel.Size = new System.Drawing.Size(83, 13);
			this.RecipeDateLabel.TabIndex = 3;
			this.RecipeDateLabel.Text = "Дата выписки:";
            // 
            // PostLabel
            // 
			this.PostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(9, 342);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(101, 13);
			this.PostLabel.TabIndex = 19;
			this.PostLabel.Text = "Выписавший врач:";
			// 
			// PeriodLabel
			// 
			this.PeriodLabel.AutoSize = true;
			this.PeriodLabel.Location = new System.Drawing.Point(224, 35);
			this.PeriodLabel.Name = "PeriodLabel";
			this.PeriodLabel.Size = new System.Drawing.Size(85, 13);
			this.PeriodLabel.TabIndex = 27;
			this.PeriodLabel.Text = "Срок действия:";
			// 
			// RecipeTypeLabel
			// 
			this.RecipeTypeLabel.AutoSize = true;
			this.RecipeTypeLabel.Location = new System.Drawing.Point(7, 35);
			this.RecipeTypeLabel.Name = "RecipeTypeLabel";
			this.RecipeTypeLabel.Size = new System.Drawing.Size(73, 13);
			this.RecipeTypeLabel.TabIndex = 29;
			this.RecipeTypeLabel.Text = "Тип рецепта:";
			// 
			// RecipeDateVCLibDateBox
			// 
			this.RecipeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RecipeDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RecipeDateVCLibDateBox.Location = new System.Drawing.Point(98, 59);
			this.RecipeDateVCLibDateBox.Name = "RecipeDateVCLibDateBox";
			this.RecipeDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.RecipeDateVCLibDateBox.TabIndex = 4;
			// 
			// IsChronicDbcCheckBox
			// 
			this.IsChronicDbcCheckBox.AutoSize = true;
			this.IsChronicDbcCheckBox.Location = new System.Drawing.Point(313, 8);
			this.IsChronicDbcCheckBox.Name = "IsChronicDbcCheckBox";
			this.IsChronicDbcCheckBox.Size = new System.Drawing.Size(224, 17);
			this.IsChronicDbcCheckBox.TabIndex = 2;
			this.IsChronicDbcCheckBox.Text = "Пациент с хроническим заболеванием";
			this.IsChronicDbcCheckBox.UseVisualStyleBackColor = true;
			this.IsChronicDbcCheckBox.OnEdited += new System.EventHandler(this.IsChronicDbcCheckBox_OnEdited);
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PostVCLibLinkBox.ForceReadOnly = true;
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(116, 339);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(454, 20);
			this.PostVCLibLinkBox.TabIndex = 2;
			// 
			// PeriodDbcComboBoxTbl
			// 
			this.PeriodDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PeriodDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PeriodDbcComboBoxTbl.FormattingEnabled = true;
			this.PeriodDbcComboBoxTbl.Location = new System.Drawing.Point(313, 32);
			this.PeriodDbcComboBoxTbl.Name = "PeriodDbcComboBoxTbl";
			this.PeriodDbcComboBoxTbl.Size = new System.Drawing.Size(118, 21);
			this.PeriodDbcComboBoxTbl.TabIndex = 5;
			this.PeriodDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PeriodDbcComboBoxTbl_OnEdited);
			// 
			// RecipeTypeDbcComboBoxTbl
			// 
			this.RecipeTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.RecipeTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RecipeTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.RecipeTypeDbcComboBoxTbl.Location = new System.Drawing.Point(98, 32);
			this.RecipeTypeDbcComboBoxTbl.Name = "RecipeTypeDbcComboBoxTbl";
			this.RecipeTypeDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
			this.RecipeTypeDbcComboBoxTbl.TabIndex = 3;
			this.RecipeTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.RecipeTypeDbcComboBoxTbl_OnEdited);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(177, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 33;
			this.label1.Text = "Номер:";
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(7, 9);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(41, 13);
			this.label72.TabIndex = 31;
			this.label72.Text = "Серия:";
			// 
			// NumberTextBox
			// 
			this.NumberTextBox.ForceReadOnly = true;
			this.NumberTextBox.Location = new System.Drawing.Point(224, 6);
			this.NumberTextBox.Name = "NumberTextBox";
			this.NumberTextBox.Size = new System.Drawing.Size(83, 20);
			this.NumberTextBox.TabIndex = 1;
			this.NumberTextBox.TabStop = false;
			// 
			// SerialTextBox
			// 
			this.SerialTextBox.ForceReadOnly = true;
			this.SerialTextBox.Location = new System.Drawing.Point(98, 6);
			this.SerialTextBox.Name = "SerialTextBox";
			this.SerialTextBox.Size = new System.Drawing.Size(73, 20);
			this.SerialTextBox.TabIndex = 0;
			// 
			// MkbTextBox
			// 
			this.MkbTextBox.ForceReadOnly = true;
			this.MkbTextBox.Location = new System.Drawing.Point(224, 86);
			this.MkbTextBox.Name = "MkbTextBox";
			this.MkbTextBox.Size = new System.Drawing.Size(329, 20);
			this.MkbTextBox.TabIndex = 8;
			// 
			// MKBLinkBox
			// 
			this.MKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MKBLinkBox.EnteredText = "";
			this.MKBLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MKBLinkBox.Location = new System.Drawing.Point(98, 86);
			this.MKBLinkBox.Name = "MKBLinkBox";
			this.MKBLinkBox.Size = new System.Drawing.Size(120, 20);
			this.MKBLinkBox.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 89);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 13);
			this.label3.TabIndex = 37;
			this.label3.Text = "Заболевание:";
			// 
			// ProductsListView
			// 
			this.ProductsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader28,
            this.columnHeader1});
			this.ProductsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProductsListView.FocusColor = System.Drawing.Color.LightSteelBlue;
			this.ProductsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ProductsListView.FullRowSelect = true;
			this.ProductsListView.GridLines = true;
			this.ProductsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ProductsListView.HideSelection = false;
			this.ProductsListView.Location = new System.Drawing.Point(3, 3);
			this.ProductsListView.MultiSelect = false;
			this.ProductsListView.Name = "ProductsListView";
			this.ProductsListView.SelectedObject = null;
			this.ProductsListView.ShowItemToolTips = true;
			this.ProductsListView.Size = new System.Drawing.Size(553, 157);
			this.ProductsListView.StyleType = null;
			this.ProductsListView.TabIndex = 0;
			this.ProductsListView.UseCompatibleStateImageBehavior = false;
			this.ProductsListView.View = System.Windows.Forms.View.Details;
			this.ProductsListView.ViewFilter = null;
			// 
			// columnHeader28
			// 
			this.columnHeader28.Text = "Наименование";
			this.columnHeader28.Width = 410;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Кол-во";
			// 
			// DiscardButton
			// 
			this.DiscardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.DiscardButton.Enabled = false;
			this.DiscardButton.Location = new System.Drawing.Point(358, 384);
			this.DiscardButton.Name = "DiscardButton";
			this.DiscardButton.Size = new System.Drawing.Size(103, 23);
			this.DiscardButton.TabIndex = 5;
			this.DiscardButton.Text = "Отбраковать";
			this.DiscardButton.UseVisualStyleBackColor = true;
			this.DiscardButton.Click += new System.EventHandler(this.DiscardButton_Click);
			// 
			// RecipePrintButton
			// 
			this.RecipePrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.RecipePrintButton.Location = new System.Drawing.Point(467, 384);
			this.RecipePrintButton.Name = "RecipePrintButton";
			this.RecipePrintButton.Size = new System.Drawing.Size(103, 23);
			this.RecipePrintButton.TabIndex = 6;
			this.RecipePrintButton.Text = "Печать бланка";
			this.RecipePrintButton.UseVisualStyleBackColor = true;
			this.RecipePrintButton.Click += new System.EventHandler(this.RecipePrintButton_Click);
			// 
			// DeletedLabel
			// 
			this.DeletedLabel.AutoSize = true;
			this.DeletedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeletedLabel.ForeColor = System.Drawing.Color.Red;
			this.DeletedLabel.Location = new System.Drawing.Point(19, 362);
			this.DeletedLabel.Name = "DeletedLabel";
			this.DeletedLabel.Size = new System.Drawing.Size(210, 26);
			this.DeletedLabel.TabIndex = 44;
			this.DeletedLabel.Text = "Рецепт отбракован";
			this.DeletedLabel.Visible = false;
			// 
			// DeleteReasonLabel
			// 
			this.DeleteReasonLabel.AutoSize = true;
			this.DeleteReasonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeleteReasonLabel.ForeColor = System.Drawing.Color.Red;
			this.DeleteReasonLabel.Location = new System.Drawing.Point(21, 390);
			this.DeleteReasonLabel.Name = "DeleteReasonLabel";
			this.DeleteReasonLabel.Size = new System.Drawing.Size(83, 17);
			this.DeleteReasonLabel.TabIndex = 45;
			this.DeleteReasonLabel.Text = "dbcLabel1";
			// 
			// PrintCheckBox
			// 
			this.PrintCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.PrintCheckBox.AutoSize = true;
			this.PrintCheckBox.Checked = true;
			this.PrintCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PrintCheckBox.Location = new System.Drawing.Point(425, 362);
			this.PrintCheckBox.Name = "PrintCheckBox";
			this.PrintCheckBox.Size = new System.Drawing.Size(139, 17);
			this.PrintCheckBox.TabIndex = 3;
			this.PrintCheckBox.Text = "Отправить на принтер";
			this.PrintCheckBox.UseVisualStyleBackColor = true;
			// 
			// SignButton
			// 
			this.SignButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.SignButton.Location = new System.Drawing.Point(226, 384);
			this.SignButton.Name = "SignButton";
			this.SignButton.Size = new System.Drawing.Size(126, 23);
			this.SignButton.TabIndex = 4;
			this.SignButton.Text = "Подписать рецепт";
			this.SignButton.UseVisualStyleBackColor = true;
			this.SignButton.Visible = false;
			this.SignButton.Click += new System.EventHandler(this.SignButton_Click);
			// 
			// MainTabControl
			// 
			this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MainTabControl.Controls.Add(this.PreparatsTabPage);
			this.MainTabControl.Controls.Add(this.SignsTabPage);
			this.MainTabControl.Controls.Add(this.SemdTabPage);
			this.MainTabControl.Location = new System.Drawing.Point(3, 144);
			this.MainTabControl.Name = "MainTabControl";
			this.MainTabControl.SelectedIndex = 0;
			this.MainTabControl.Size = new System.Drawing.Size(567, 189);
			this.MainTabControl.TabIndex = 1;
			// 
			// PreparatsTabPage
			// 
			this.PreparatsTabPage.Controls.Add(this.ProductsListView);
			this.PreparatsTabPage.Location = new System.Drawing.Point(4, 22);
			this.PreparatsTabPage.Name = "PreparatsTabPage";
			this.PreparatsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.PreparatsTabPage.Size = new System.Drawing.Size(559, 163);
			this.PreparatsTabPage.TabIndex = 0;
			this.PreparatsTabPage.Text = "Назначения";
			this.PreparatsTabPage.UseVisualStyleBackColor = true;
			// 
			// SignsTabPage
			// 
			this.SignsTabPage.Controls.Add(this.SignsListView);
			this.SignsTabPage.Location = new System.Drawing.Point(4, 22);
			this.SignsTabPage.Name = "SignsTabPage";
			this.SignsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.SignsTabPage.Size = new System.Drawing.Size(559, 163);
			this.SignsTabPage.TabIndex = 1;
			this.SignsTabPage.Text = "Подписи рецепта";
			this.SignsTabPage.UseVisualStyleBackColor = true;
			// 
			// SignsListView
			// 
			this.SignsListView.CanAddObjects = false;
			this.SignsListView.CanDeleteObjects = false;
			this.SignsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SignsListView.ForceReadOnly = false;
			this.SignsListView.FullRowSelect = true;
			this.SignsListView.GridLines = true;
			this.SignsListView.HideSelection = false;
			this.SignsListView.Location = new System.Drawing.Point(3, 3);
			this.SignsListView.Name = "SignsListView";
			this.SignsListView.OwnerDraw = true;
			this.SignsListView.SelectedObject = null;
			this.SignsListView.ShowItemToolTips = true;
			this.SignsListView.Size = new System.Drawing.Size(553, 157);
			this.SignsListView.StyleType = null;
			this.SignsListView.TabIndex = 4;
			this.SignsListView.UseCompatibleStateImageBehavior = false;
			this.SignsListView.View = System.Windows.Forms.View.Details;
			// 
			// SemdTabPage
			// 
			this.SemdTabPage.Controls.Add(this.CardNotesListView);
			this.SemdTabPage.Location = new System.Drawing.Point(4, 22);
			this.SemdTabPage.Name = "SemdTabPage";
			this.SemdTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.SemdTabPage.Size = new System.Drawing.Size(559, 163);
			this.SemdTabPage.TabIndex = 2;
			this.SemdTabPage.Text = "Медицинская документация";
			this.SemdTabPage.UseVisualStyleBackColor = true;
			// 
			// CardNotesListView
			// 
			this.CardNotesListView.CanAddObjects = false;
			this.CardNotesListView.CanDeleteObjects = false;
			this.CardNotesListView.CanOpenObjects = true;
			this.CardNotesListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CardNotesListView.ForceReadOnly = false;
			this.CardNotesListView.FullRowSelect = true;
			this.CardNotesListView.GridLines = true;
			this.CardNotesListView.HideSelection = false;
			this.CardNotesListView.Location = new System.Drawing.Point(3, 3);
			this.CardNotesListView.Name = "CardNotesListView";
			this.CardNotesListView.OwnerDraw = true;
			this.CardNotesListView.SelectedObject = null;
			this.CardNotesListView.ShowItemToolTips = true;
			this.CardNotesListView.Size = new System.Drawing.Size(553, 157);
			this.CardNotesListView.StyleType = null;
			this.CardNotesListView.TabIndex = 5;
			this.CardNotesListView.UseCompatibleStateImageBehavior = false;
			this.CardNotesListView.View = System.Windows.Forms.View.Details;
			this.CardNotesListView.OnEdited += new System.EventHandler(this.CardNotesListView_OnEdited);
			// 
			// RecipeTabControl
			// 
			this.RecipeTabControl.Controls.Add(this.InfoTabPage);
			this.RecipeTabControl.Controls.Add(this.VkTabPage);
			this.RecipeTabControl.Location = new System.Drawing.Point(3, 3);
			this.RecipeTabControl.Name = "RecipeTabControl";
			this.RecipeTabControl.SelectedIndex = 0;
			this.RecipeTabControl.Size = new System.Drawing.Size(567, 135);
			this.RecipeTabControl.TabIndex = 0;
			// 
			// InfoTabPage
			// 
			this.InfoTabPage.Controls.Add(this.RecipeEndDateLabel);
			this.InfoTabPage.Controls.Add(this.RecipeEndDateVcLibDateBox);
			this.InfoTabPage.Controls.Add(this.SerialTextBox);
			this.InfoTabPage.Controls.Add(this.RecipeTypeDbcComboBoxTbl);
			this.InfoTabPage.Controls.Add(this.RecipeTypeLabel);
			this.InfoTabPage.Controls.Add(this.PeriodDbcComboBoxTbl);
			this.InfoTabPage.Controls.Add(this.PeriodLabel);
			this.InfoTabPage.Controls.Add(this.IsChronicDbcCheckBox);
			this.InfoTabPage.Controls.Add(this.RecipeDateVCLibDateBox);
			this.InfoTabPage.Controls.Add(this.RecipeDateLabel);
			this.InfoTabPage.Controls.Add(this.NumberTextBox);
			this.InfoTabPage.Controls.Add(this.label72);
			this.InfoTabPage.Controls.Add(this.MkbTextBox);
			this.InfoTabPage.Controls.Add(this.label1);
			this.InfoTabPage.Controls.Add(this.MKBLinkBox);
			this.InfoTabPage.Controls.Add(this.label3);
			this.InfoTabPage.Location = new System.Drawing.Point(4, 22);
			this.InfoTabPage.Name = "InfoTabPage";
			this.InfoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.InfoTabPage.Size = new System.Drawing.Size(559, 109);
			this.InfoTabPage.TabIndex = 0;
			this.InfoTabPage.Text = "Общие данные";
			this.InfoTabPage.UseVisualStyleBackColor = true;
			// 
			// RecipeEndDateLabel
			// 
			this.RecipeEndDateLabel.AutoSize = true;
			this.RecipeEndDateLabel.Location = new System.Drawing.Point(224, 60);
			this.RecipeEndDateLabel.Name = "RecipeEndDateLabel";
			this.RecipeEndDateLabel.Size = new System.Drawing.Size(186, 13);
			this.RecipeEndDateLabel.TabIndex = 50;
			this.RecipeEndDateLabel.Text = "Дата окончания действия рецепта:";
			// 
			// RecipeEndDateVcLibDateBox
			// 
			this.RecipeEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RecipeEndDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.RecipeEndDateVcLibDateBox.Location = new System.Drawing.Point(416, 59);
			this.RecipeEndDateVcLibDateBox.Name = "RecipeEndDateVcLibDateBox";
			this.RecipeEndDateVcLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.RecipeEndDateVcLibDateBox.TabIndex = 49;
			// 
			// VkTabPage
			// 
			this.VkTabPage.Controls.Add(this.VKLinkLabel);
			this.VkTabPage.Controls.Add(this.label2);
			this.VkTabPage.Controls.Add(this.VKResultDbcTextBox);
			this.VkTabPage.Controls.Add(this.label4);
			this.VkTabPage.Controls.Add(this.label10);
			this.VkTabPage.Controls.Add(this.label9);
			this.VkTabPage.Controls.Add(this.VkNumberTextBox);
			this.VkTabPage.Controls.Add(this.VKPostLinkBox);
			this.VkTabPage.Controls.Add(this.DateDTP);
			this.VkTabPage.Location = new System.Drawing.Point(4, 22);
			this.VkTabPage.Name = "VkTabPage";
			this.VkTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.VkTabPage.Size = new System.Drawing.Size(559, 109);
			this.VkTabPage.TabIndex = 1;
			this.VkTabPage.Text = "Врачебная комисия";
			this.VkTabPage.UseVisualStyleBackColor = true;
			// 
			// VKLinkLabel
			// 
			this.VKLinkLabel.AutoSize = true;
			this.VKLinkLabel.Location = new System.Drawing.Point(480, 7);
			this.VKLinkLabel.Name = "VKLinkLabel";
			this.VKLinkLabel.Size = new System.Drawing.Size(73, 13);
			this.VKLinkLabel.TabIndex = 37;
			this.VKLinkLabel.TabStop = true;
			this.VKLinkLabel.Text = "Протокол ВК";
			this.VKLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.VKLinkLabel_LinkClicked);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 59);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 13);
			this.label2.TabIndex = 36;
			this.label2.Text = "Решение";
			// 
			// VKResultDbcTextBox
			// 
			this.VKResultDbcTextBox.Location = new System.Drawing.Point(109, 56);
			this.VKResultDbcTextBox.Multiline = true;
			this.VKResultDbcTextBox.Name = "VKResultDbcTextBox";
			this.VKResultDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.VKResultDbcTextBox.Size = new System.Drawing.Size(444, 47);
			this.VKResultDbcTextBox.TabIndex = 32;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(97, 13);
			this.label4.TabIndex = 33;
			this.label4.Text = "Номер протокола";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 33);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 13);
			this.label10.TabIndex = 35;
			this.label10.Text = "Председатель";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(187, 7);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(89, 13);
			this.label9.TabIndex = 34;
			this.label9.Text = "Дата протокола";
			// 
			// VkNumberTextBox
			// 
			this.VkNumberTextBox.Location = new System.Drawing.Point(109, 4);
			this.VkNumberTextBox.Name = "VkNumberTextBox";
			this.VkNumberTextBox.Size = new System.Drawing.Size(71, 20);
			this.VkNumberTextBox.TabIndex = 29;
			this.VkNumberTextBox.TabStop = false;
			// 
			// VKPostLinkBox
			// 
			this.VKPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VKPostLinkBox.EnteredText = "";
			this.VKPostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.VKPostLinkBox.Location = new System.Drawing.Point(109, 30);
			this.VKPostLinkBox.Name = "VKPostLinkBox";
			this.VKPostLinkBox.Size = new System.Drawing.Size(444, 20);
			this.VKPostLinkBox.TabIndex = 31;
			// 
			// DateDTP
			// 
			this.DateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateDTP.EditTextInShortDateFromat = true;
			this.DateDTP.Location = new System.Drawing.Point(288, 4);
			this.DateDTP.Name = "DateDTP";
			this.DateDTP.Size = new System.Drawing.Size(120, 20);
			this.DateDTP.TabIndex = 30;
			// 
			// CommercialRecipeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.RecipeTabControl);
			this.Controls.Add(this.MainTabControl);
			this.Controls.Add(this.SignButton);
			this.Controls.Add(this.PrintCheckBox);
			this.Controls.Add(this.DeletedLabel);
			this.Controls.Add(this.DeleteReasonLabel);
			this.Controls.Add(this.DiscardButton);
			this.Controls.Add(this.RecipePrintButton);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(573, 412);
			this.MinimumSize = new System.Drawing.Size(573, 412);
			this.Name = "CommercialRecipeForm";
			this.Size = new System.Drawing.Size(573, 412);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.MainTabControl.ResumeLayout(false);
			this.PreparatsTabPage.ResumeLayout(false);
			this.SignsTabPage.ResumeLayout(false);
			this.SemdTabPage.ResumeLayout(false);
			this.RecipeTabControl.ResumeLayout(false);
			this.InfoTabPage.ResumeLayout(false);
			this.InfoTabPage.PerformLayout();
			this.VkTabPage.ResumeLayout(false);
			this.VkTabPage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}

/*
 * Edits one DIRECTION_TO_MILK_RECIPE record, the form's data object. CustomInitControls binds each
 * control to an attribute path, and GetRequiredAttributes lists what must be loaded. When a new
 * record's category or begin date changes, the code checks the patient in REG_LGOTA_LIST for two
 * of the categories and copies the benefit fields from the matched row. It then has the server
 * process GenerateDirectionToMilkRecipeCouponsProcess rebuild the coupons and merges them into the
 * record. Saving validates first, runs SaveDirectionToMilkRecipeProcess and swaps in the returned
 * object. Printing needs saved data, and the dairy-center picker is filtered by the patient's
 * registration state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class DirectionToMilkRecipeForm : AKUZDataForm
	{
		/// <summary>
		/// Registry row matched by the last category check; set back to null whenever that check
		/// fails or the category needs no registry entry.
		/// </summary>
		private REG_LGOTA_LIST Lgot;

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
		private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
		private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
		private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
		private PriteTra.UI.VCLibDateBox BirthdayVCLibDateBox;
		private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox SNILSDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl CategoryDbcComboBoxTbl;
		private System.Windows.Forms.Label NumberLabel;
		private System.Windows.Forms.Label FIOLabel;
		private System.Windows.Forms.Label BirthdayLabel;
		private System.Windows.Forms.Label SexLabel;
		private System.Windows.Forms.Label SNILSLabel;
		private System.Windows.Forms.Label CategoryLabel;
		private PriteTra.UI.DbcLabel daysLbl;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox MkbTextBox;
		private PriteTra.UI.MKBCodeLinkBox MKBLinkBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibDateBox EndDateAkuzDateBox3;
		private PriteTra.UI.VCLibDateBox BeginDateAkuzDateBox3;
		private PriteTra.UI.VCLibDateBox RecipeDateDTP;
		private PriteTra.UI.VCLibLinkBox DairyCenterLinkBox;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.DbcLabel DeleteReasonLabel;
		private System.Windows.Forms.Label DeletedLabel;
		private System.Windows.Forms.Button RecipePrintButton;
		private System.Windows.Forms.TabControl CouponsTabControl;
		private System.Windows.Forms.TabPage CouponsTabPage;
		private PriteTra.UI.DbcListView2 CouponsListView;
		private System.Windows.Forms.TabControl ProductsTabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private PriteTra.UI.DbcListView2 ProductsListView;
		private System.Windows.Forms.GroupBox PatientGroupBox;
		private System.Windows.Forms.GroupBox DirectionGroupBox;
		private PriteTra.UI.VCLibDateBox SocDateBox;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Casts DataObjectAtPath on every read, so after Save replaces the data object every
		/// handler sees the new record.
		/// </summary>
		private DIRECTION_TO_MILK_RECIPE DirectionToMilkRecipe
		{
			get
			{
				return (DIRECTION_TO_MILK_RECIPE)this.DataObjectAtPath;
			}
		}

		#region Конструктор, инициализация, обновление данных формы

		public DirectionToMilkRecipeForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each SetDataPath and Connect pair binds a control to an attribute path and registers it
		/// with the form, so RefreshData fills it. Paths come from several entity classes but are
		/// all resolved against the form's data object.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.NumberAKUZNumBox.SetDataPath(MILK_DIRECTION.siaNumber);
			this.Connect(this.NumberAKUZNumBox);

			this.FirstNameDbcTextBox.SetDataPath(MILK_DIRECTION.siaFirstName);
			this.Connect(this.FirstNameDbcTextBox);

			this.LastNameDbcTextBox.SetDataPath(MILK_DIRECTION.siaLastName);
			this.Connect(this.LastNameDbcTextBox);

			this.FatherNameDbcTextBox.SetDataPath(MILK_DIRECTION.siaFatherName);
			this.Connect(this.FatherNameDbcTextBox);

			this.BirthdayVCLibDateBox.SetDataPath(MILK_DIRECTION.siaBirthday);
			this.Connect(this.BirthdayVCLibDateBox);

			this.SexDbcComboBoxTbl.SetDataPath(MILK_DIRECTION.sipSex);
			this.Connect(this.SexDbcComboBoxTbl);

			this.PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			this.Connect(this.PostLinkBox);

			this.SNILSDbcTextBox.SetDataPath(MILK_DIRECTION.siaSNILS);
			this.Connect(this.SNILSDbcTextBox);

			this.CategoryDbcComboBoxTbl.SetDataPath(DIRECTION_TO_MILK_RECIPE.sichCategory);
			this.Connect(this.CategoryDbcComboBoxTbl);

			this.MKBLinkBox.SetDataPath(MILK_DIRECTION.siaMKBCode);
			this.Connect(this.MKBLinkBox);

			this.RecipeDateDTP.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			this.Connect(this.RecipeDateDTP);

			// Connected to MKBLinkBox rather than the form, so MKB.siaName is read from the code
			// picked in the link box.
			this.MkbTextBox.SetDataPath(MKB.siaName);
			this.MKBLinkBox.Connect(this.MkbTextBox);

			this.BeginDateAkuzDateBox3.SetDataPath(MILK_DIRECTION.siaBeginDate);
			this.Connect(this.BeginDateAkuzDateBox3);

			this.EndDateAkuzDateBox3.SetDataPath(MILK_DIRECTION.siaEndDate);
			this.Connect(this.EndDateAkuzDateBox3);

			this.DairyCenterLinkBox.SetDataPath(DIRECTION_TO_MILK_RECIPE.sipDairyCenter);
			this.Connect(this.DairyCenterLinkBox);

			this.CouponsListView.SetDataPath(new PriteTra.Expression.Path(DIRECTION_TO_MILK_RECIPE.sicDirectionToMilkRecipeCoupons));
			this.Connect(this.CouponsListView);

			// Connected to the coupons list, so the products path is read from the selected coupon
			// and the list shows that coupon's products.
			this.ProductsListView.SetDataPath(new PriteTra.Expression.Path(DIRECTION_TO_MILK_RECIPE_COUPON.sicMilkRecipeCouponLinkProducts));
			this.CouponsListView.Connect(this.ProductsListView);

			this.CouponsListView.SetDataPath(new PriteTra.Expression.Path(DIRECTION_TO_MILK_RECIPE.sicDirectionToMilkRecipeCoupons));
			this.Connect(this.CouponsListView);

			this.daysLbl.SetDataPath(MILK_DIRECTION.siaAmountOfDays);
			this.Connect(this.daysLbl);

			// Two-step path from the record through its discard link to the reason text.
			this.DeleteReasonLabel.SetDataPath(new Path(new ILexem[] { MILK_DIRECTION.silDirectionToMilkRecipeDiscard, RECIPE_DISCARD.siaReason }));
			this.Connect(this.DeleteReasonLabel);

			SocDateBox.SetDataPath(new Path(MILK_DIRECTION.siaSocialSupportDate));
			this.Connect(SocDateBox);
		}

		/// <summary>
		/// Only a new record is editable; a stored one is forced read-only. An attached discard
		/// object disables printing and shows the red label. These flags are set before
		/// base.RefreshData so the controls refresh with them already applied.
		/// </summary>
		public override void RefreshData()
		{
			ForceReadOnly = !DirectionToMilkRecipe.IsNew;
			RecipePrintButton.Enabled = DirectionToMilkRecipe.DirectionToMilkRecipeDiscard == null;
			DeletedLabel.Visible  = DirectionToMilkRecipe.DirectionToMilkRecipeDiscard != null;
			base.RefreshData();
		}

		/// <summary>
		/// Adds to the base paths what this form reads outside its bound controls: the discard
		/// link, the dairy center, the posting date, the patient's birthday and SNILS, and the
		/// chain through registration state to its dairy centers' display names.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection baseAttributes = base.GetRequiredAttributes(context);
			baseAttributes.Add(new Path(MILK_DIRECTION.silDirectionToMilkRecipeDiscard));
			baseAttributes.Add(new Path(DIRECTION_TO_MILK_RECIPE.sipDairyCenter));
			baseAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			baseAttributes.Add(new Path(new ILexem[]{ AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday}));
			baseAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS }));
			baseAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sicStateDairyCenters, STATE_DAIRY_CENTER.sipDairyCenter, BaseObject.SSDisplayName }));
			return baseAttributes;
		}

		#endregion

		#region Обработчики событий

		private void RecipePrintButton_Click(object sender, EventArgs e)
		{
			// Unsaved edits must be saved before printing. Answering No cancels, and so does a
			// failed save. A successful save refreshes the form and then prints.
			if (this.IsDirty)
			{
				if (MessageBox.Show("Перед печатью нужно сохранить данные. Выполнить?", "Сохранение", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					if (DoSave())
					{
						DoRefresh();
					}
					else
					{
						return;
					}
				}
				else
				{
					return;
				}
			}

			Utils.Print(this.DirectionToMilkRecipe, "DirectionToMilkRecipe", false, true);
		}

		/// <summary>
		/// Clears the coupons first, so the record keeps no coupons when the category or begin date
		/// is empty or generation fails. The process output is indexed by the process object. A
		/// DIRECTION_TO_MILK_RECIPE result is merged, a string result is shown as the error, and
		/// any other result gets a generic error.
		/// </summary>
		private void ProcessProductChanged()
		{
			DirectionToMilkRecipe.DirectionToMilkRecipeCoupons.RemoveAll();
			if (!(DirectionToMilkRecipe.Category.IsNull) && !(DirectionToMilkRecipe.BeginDate.IsNull))
			{
				VCLib.Common.Process getLinksProcess = new VCLib.Common.Process("GenerateDirectionToMilkRecipeCouponsProcess", DirectionToMilkRecipe);

				object result = getLinksProcess.Run()[getLinksProcess];
				DIRECTION_TO_MILK_RECIPE tempR = result as DIRECTION_TO_MILK_RECIPE;
				if (tempR != null)
				{
					this.DirectionToMilkRecipe.MergeFrom(tempR);
				}
				else
				{
					string error = result as string;
					if (error != null)
					{
					MessageBox.Show(error, "Формирование купонов", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					else
					{
						MessageBox.Show("Ошибка формирования купонов! Обратитесь к администратору!", "Формирование купонов", MessageBoxButtons.OK, MessageBoxIcon.Error);	
					}
				}
			}
			// Runs on every path, after any merge, so the coupon lists are reloaded and the form
			// is marked changed.
			NeedMoreData();
			SetDirty();
			RefreshData();
		}

		/// <summary>
		/// Days label refreshed because it shows a value bound to the dates. The category check is
		/// rerun because its registry query compares the end dates with the begin date: moving the
		/// begin date past a row's EndLgota drops that row and clears the category.
		/// </summary>
		private void BeginDateAkuzDateBox3_OnEdited(object sender, EventArgs e)
		{
			daysLbl.RefreshData();
			CategoryDbcComboBoxTbl_OnEdited(sender, e);
		}

		/// <summary>
		/// Builds the picker filter just before selection. The patient's state comes from ambulance
		/// card, patient, registration, state. If no state is found the filter is removed and every
		/// center is offered.
		/// </summary>
		private void DairyCenterLinkBox_OnSelecting(object sender, EventArgs e)
		{
			STATE state = DirectionToMilkRecipe.GetAttribute(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState })) as STATE;
			if (state != null)
			{
				Criteria mainCriteria = new Criteria();
					
				// OR of two alternatives for the center's LpuMain: the local configuration's
				// value, or the operand built from the entity name with nulls.
				Criteria mainLpuCriteria = new Criteria(ConditionType.Or);
				mainLpuCriteria.Add(new Criterion(new Path(DAIRY_CENTER.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
				mainLpuCriteria.Add(new Criterion(new Path(DAIRY_CENTER.sipLpuMain), new BaseObjectOperand("AKUZ.LPU_MAIN", null, null)));

				mainCriteria.Add(mainLpuCriteria);
					
				// EXISTS subquery over STATE_DAIRY_CENTER that requires a link between the
				// candidate center and the patient's state.
				CriterionExists existsCriteria = new CriterionExists();
				existsCriteria.EntityName = "AKUZ.STATE_DAIRY_CENTER";
				Criteria c2 = new Criteria();

				// OwnerQueryLevel 1 makes the right side refer to the outer query's center, which
				// ties the subquery to each candidate row.
				c2.Add(new Criterion(new Path(new ILexem[] { STATE_DAIRY_CENTER.sipDairyCenter, DAIRY_CENTER.siaDairyCenterID }), new Path(DAIRY_CENTER.siaDairyCenterID) { OwnerQueryLevel = 1 }));
				c2.Add(new Criterion(new Path(STATE_DAIRY_CENTER.sipState), new BaseObjectOperand(state)));

				existsCriteria.Condition = c2;
				mainCriteria.Add(existsCriteria);
				DairyCenterLinkBox.PreferredFilter = mainCriteria;
			}
			else
			{
				DairyCenterLinkBox.PreferredFilter = null;
			}
		}

		/// <summary>
		/// A record that fails IsValid returns false without reaching base.DoSave.
		/// </summary>
		public override bool DoSave()
		{
			if (!IsValid())
				return false;

			return base.DoSave();
		}

		/// <summary>
		/// On success the returned object becomes the data object, the dirty flag is cleared
		/// directly, listeners are notified and the form is refreshed from the new object. With
		/// neither a record nor an "error" entry, nothing is shown and the form stays dirty.
		/// </summary>
		protected override void Save()
		{
			VCLib.Common.Process process = new VCLib.Common.Process("SaveDirectionToMilkRecipeProcess", DirectionToMilkRecipe);
			VCLib.Common.ProcessOutput output = process.Run();

			DIRECTION_TO_MILK_RECIPE milkRecipe = output[process] as DIRECTION_TO_MILK_RECIPE;
			if (milkRecipe != null)
			{
				DataObject = milkRecipe;
				_IsDirty = false;
				SendFormStateChanged();
				DoRefresh();
			}
			else if (output["error"] != null)
			{
				MessageBox.Show((string)output["error"], "Ошибка сохранения рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Acts only on new records. status starts false. tbc and ord need a registry match,
		/// sick_child is accepted without a lookup, and any other value or an empty category or
		/// date leaves status false. A false status clears the copied fields and Lgot. Coupons are
		/// rebuilt in every case.
		/// </summary>
		private void CategoryDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			if (DirectionToMilkRecipe.IsNew)
			{
				bool status = false;
				if (!(DirectionToMilkRecipe.Category.IsNull) && !(DirectionToMilkRecipe.BeginDate.IsNull))
				{
					switch (DirectionToMilkRecipe.Category.Value)
					{
						case (int)milk_direction_category.tbc:
						case (int)milk_direction_category.ord:
							{

								// With no SNILS the category is cleared, and break leaves the
								// switch with status still false.
								if (DirectionToMilkRecipe.AmbulanceCard.Patient.SNILS == null)
								{
									status = false;
									DirectionToMilkRecipe.Category.SetNull();
									MessageBox.Show("У пациента отсутствует СНИЛС. Невозможно проверить в регистре!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
									break;
								}

								// Top 1 means only the first matching row is used; just the three
								// copied attributes are returned.
								Query lexemQuery = new Query("AKUZ.REG_LGOTA_LIST");
								lexemQuery.Top = 1;
								lexemQuery.ReturnAttributes = new PathsCollection();
								lexemQuery.ReturnAttributes.Add(new Path(REG_LGOTA_LIST.siaCategoryName));
								lexemQuery.ReturnAttributes.Add(new Path(REG_LGOTA_LIST.siaEndLgota));
								lexemQuery.ReturnAttributes.Add(new Path(REG_LGOTA_LIST.siaEndDocLgota));


								Criteria mainCr = new Criteria();
								mainCr.Add(new Criterion(new Path(REG_LGOTA_LIST.siaSnils), new ConstOperand(DirectionToMilkRecipe.AmbulanceCard.Patient.SNILS.Snils.Value)));

								// Bit tests on sichCatLgota: tbc accepts a row with bit value 1 or
								// 2 set, other categories need bit value 4. For example, 6 gives
								// 6&2=2, which passes tbc, and 6&4=4, which passes ord; 1 passes
								// tbc only.
								if (DirectionToMilkRecipe.Category.Value == (int)milk_direction_category.tbc)
								{
									Criteria c = new Criteria(ConditionType.Or);
									c.Add(new Criterion(new MathOperator("&", new Path(REG_LGOTA_LIST.sichCatLgota), new ConstOperand(1)), new ConstOperand(1)));
									c.Add(new Criterion(new MathOperator("&", new Path(REG_LGOTA_LIST.sichCatLgota), new ConstOperand(2)), new ConstOperand(2)));
									mainCr.Add(c);
								}
								else
								{
									mainCr.Add(new Criterion(new MathOperator("&", new Path(REG_LGOTA_LIST.sichCatLgota), new ConstOperand(4)), new ConstOperand(4)));
								}

								// Both end dates must be either empty or not earlier than
								// BeginDate; each inner group is an OR of null and GE, and the
								// outer group requires both.
								Criteria d = new Criteria(ConditionType.And);

								Criteria f1 = new Criteria(ConditionType.Or);
								f1.Add(new Criterion(new Path(REG_LGOTA_LIST.siaEndLgota), new ConstOperand(null)));
								f1.Add(new Criterion(new Path(REG_LGOTA_LIST.siaEndLgota), new ConstOperand(DirectionToMilkRecipe.BeginDate.Value), CriterionOperator.GreaterOrEqual));
								d.Add(f1);

								Criteria f2 = new Criteria(ConditionType.Or);
								f2.Add(new Criterion(new Path(REG_LGOTA_LIST.siaEndDocLgota), new ConstOperand(null)));
								f2.Add(new Criterion(new Path(REG_LGOTA_LIST.siaEndDocLgota), new ConstOperand(DirectionToMilkRecipe.BeginDate.Value), CriterionOperator.GreaterOrEqual));
								d.Add(f2);

								mainCr.Add(d);

								lexemQuery.Condition = mainCr;

								QueryResult result = lexemQuery.Run();


								// Category cleared and the combo refreshed so the user sees it
								// empty before the message.
								if (result.Count == 0)
								{
									status = false;
									DirectionToMilkRecipe.Category.SetNull();
									CategoryDbcComboBoxTbl.RefreshData();
									MessageBox.Show("Пациент отсутствует в регистре!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);

								}
								else
								{
									// CategoryName is always copied. The end dates are copied only
									// when not null; a null in the registry leaves the record's
									// current value, and the final reset runs only when status is
									// false.
									status = true;
									REG_LGOTA_LIST currentLgot = (REG_LGOTA_LIST)result[0];
									DirectionToMilkRecipe.CategoryName.Value = currentLgot.CategoryName.Value;
									if (!currentLgot.EndLgota.IsNull)
									{
										DirectionToMilkRecipe.EndLgota.Value = currentLgot.EndLgota.Value;
									}
									if (!currentLgot.EndDocLgota.IsNull)
									{
										DirectionToMilkRecipe.EndDocLgota.Value = currentLgot.EndDocLgota.Value;
									}
									Lgot = currentLgot;
								}
							}
							break;
						// No registry lookup; the registry-derived fields are cleared.
						case (int)milk_direction_category.sick_child:
							{
								status = true;
								DirectionToMilkRecipe.CategoryName.SetNull();
								DirectionToMilkRecipe.EndLgota.SetNull();
								DirectionToMilkRecipe.EndDocLgota.SetNull();
								Lgot = null;
							}
							break;                  
					}
					
				}

				if (!status)
				{
					Lgot = null;
					DirectionToMilkRecipe.CategoryName.SetNull();
					DirectionToMilkRecipe.EndLgota.SetNull();
					DirectionToMilkRecipe.EndDocLgota.SetNull();
				}

				ProcessProductChanged();
				SetDirty();
			}
		}
		#endregion

		/// <summary>
		/// The designer container is disposed only on an explicit dispose, then the base cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Designer layout with a fixed 672x536 size set by equal minimum and maximum sizes.
		/// Patient fields, number, recipe date, end date, doctor and MKB name are read-only.
		/// Category, begin date, dairy center and SocDateBox stay editable. The category and
		/// begin-date OnEdited handlers, the dairy picker's OnSelecting and the print Click are
		/// wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectionToMilkRecipeForm));
			this.NumberLabel = new System.Windows.Forms.Label();
			this.FIOLabel = new System.Windows.Forms.Label();
			this.BirthdayLabel = new System.Windows.Forms.Label();
			this.SexLabel = new System.Windows.Forms.Label();
			this.SNILSLabel = new System.Windows.Forms.Label();
			this.CategoryLabel = new System.Windows.Forms.Label();
			this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.SNILSDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CategoryDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.daysLbl = new PriteTra.UI.DbcLabel();
			this.label3 = new System.Windows.Forms.Label();
			this.MkbTextBox = new PriteTra.UI.DbcTextBox();
			this.MKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.EndDateAkuzDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.BeginDateAkuzDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.RecipeDateDTP = new PriteTra.UI.VCLibDateBox();
			this.DairyCenterLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label7 = new System.Windows.Forms.Label();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.label10 = new System.Windows.Forms.Label();
			this.DeleteReasonLabel = new PriteTra.UI.DbcLabel();
			this.DeletedLabel = new System.Windows.Forms.Label();
			this.RecipePrintButton = new System.Windows.Forms.Button();
			this.CouponsTabControl = new System.Windows.Forms.TabControl();
			this.CouponsTabPage = new System.Windows.Forms.TabPage();
			this.CouponsListView = new PriteTra.UI.DbcListView2();
			this.ProductsTabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.ProductsListView = new PriteTra.UI.DbcListView2();
			this.PatientGroupBox = new System.Windows.Forms.GroupBox();
			this.DirectionGroupBox = new System.Windows.Forms.GroupBox();
			this.SocDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.CouponsTabControl.SuspendLayout();
			this.CouponsTabPage.SuspendLayout();
			this.ProductsTabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.PatientGroupBox.SuspendLayout();
			this.DirectionGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(8, 22);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(72, 13);
			this.NumberLabel.TabIndex = 0;
			this.NumberLabel.Text = "Номер/дата:";
			// 
			// FIOLabel
			// 
			this.FIOLabel.AutoSize = true;
			this.FIOLabel.Location = new System.Drawing.Point(8, 22);
			this.FIOLabel.Name = "FIOLabel";
			this.FIOLabel.Size = new System.Drawing.Size(37, 13);
			this.FIOLabel.TabIndex = 2;
			this.FIOLabel.Text = "ФИО:";
			// 
			// BirthdayLabel
			// 
			this.BirthdayLabel.AutoSize = true;
			this.BirthdayLabel.Location = new System.Drawing.Point(8, 48);
			this.BirthdayLabel.Name = "BirthdayLabel";
			this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
			this.BirthdayLabel.TabIndex = 8;
			this.BirthdayLabel.Text = "Дата рождения:";
			// 
			// SexLabel
			// 
			this.SexLabel.AutoSize = true;
			this.SexLabel.Location = new System.Drawing.Point(289, 48);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(30, 13);
			this.SexLabel.TabIndex = 12;
			this.SexLabel.Text = "Пол:";
			// 
			// SNILSLabel
			// 
			this.SNILSLabel.AutoSize = true;
			this.SNILSLabel.Location = new System.Drawing.Point(478, 48);
			this.SNILSLabel.Name = "SNILSLabel";
			this.SNILSLabel.Size = new System.Drawing.Size(41, 13);
			this.SNILSLabel.TabIndex = 18;
			this.SNILSLabel.Text = "Снилс:";
			// 
			// CategoryLabel
			// 
			this.CategoryLabel.AutoSize = true;
			this.CategoryLabel.Location = new System.Drawing.Point(8, 48);
			this.CategoryLabel.Name = "CategoryLabel";
			this.CategoryLabel.Size = new System.Drawing.Size(63, 13);
			this.CategoryLabel.TabIndex = 20;
			this.CategoryLabel.Text = "Категория:";
			// 
			// NumberAKUZNumBox
			// 
			this.NumberAKUZNumBox.Editing = false;
			this.NumberAKUZNumBox.ForceReadOnly = true;
			this.NumberAKUZNumBox.Location = new System.Drawing.Point(103, 19);
			this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
			this.NumberAKUZNumBox.Size = new System.Drawing.Size(94, 20);
			this.NumberAKUZNumBox.TabIndex = 0;
			// 
			// FirstNameDbcTextBox
			// 
			this.FirstNameDbcTextBox.ForceReadOnly = true;
			this.FirstNameDbcTextBox.Location = new System.Drawing.Point(290, 19);
			this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
			this.FirstNameDbcTextBox.Size = new System.Drawing.Size(181, 20);
			this.FirstNameDbcTextBox.TabIndex = 1;
			// 
			// LastNameDbcTextBox
			// 
			this.LastNameDbcTextBox.ForceReadOnly = true;
			this.LastNameDbcTextBox.Location = new System.Drawing.Point(103, 19);
			this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
			this.LastNameDbcTextBox.Size = new System.Drawing.Size(181, 20);
			this.LastNameDbcTextBox.TabIndex = 0;
			// 
			// FatherNameDbcTextBox
			// 
			this.FatherNameDbcTextBox.ForceReadOnly = true;
			this.FatherNameDbcTextBox.Location = new System.Drawing.Point(477, 19);
			this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
			this.FatherNameDbcTextBox.Size = new System.Drawing.Size(183, 20);
			this.FatherNameDbcTextBox.TabIndex = 2;
			// 
			// BirthdayVCLibDateBox
			// 
			this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthdayVCLibDateBox.ForceReadOnly = true;
			this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(103, 45);
			this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
			this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(147, 20);
			this.BirthdayVCLibDateBox.TabIndex = 3;
			// 
			// SexDbcComboBoxTbl
			// 
			this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
			this.SexDbcComboBoxTbl.ForceReadOnly = true;
			this.SexDbcComboBoxTbl.FormattingEnabled = true;
			this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(325, 45);
			this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
			this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(146, 21);
			this.SexDbcComboBoxTbl.TabIndex = 4;
			// 
			// SNILSDbcTextBox
			// 
			this.SNILSDbcTextBox.ForceReadOnly = true;
			this.SNILSDbcTextBox.Location = new System.Drawing.Point(525, 45);
			this.SNILSDbcTextBox.Name = "SNILSDbcTextBox";
			this.SNILSDbcTextBox.Size = new System.Drawing.Size(135, 20);
			this.SNILSDbcTextBox.TabIndex = 5;
			// 
			// CategoryDbcComboBoxTbl
			// 
			this.CategoryDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CategoryDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CategoryDbcComboBoxTbl.FormattingEnabled = true;
			this.CategoryDbcComboBoxTbl.Location = new System.Drawing.Point(103, 45);
			this.CategoryDbcComboBoxTbl.Name = "CategoryDbcComboBoxTbl";
			this.CategoryDbcComboBoxTbl.Size = new System.Drawing.Size(220, 21);
			this.CategoryDbcComboBoxTbl.TabIndex = 2;
			this.CategoryDbcComboBoxTbl.OnEdited += new System.EventHandler(this.CategoryDbcComboBoxTbl_OnEdited);
			// 
			// daysLbl
			// 
			this.daysLbl.AutoSize = true;
			this.daysLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.daysLbl.Location = new System.Drawing.Point(526, 100);
			this.daysLbl.Name = "daysLbl";
			this.daysLbl.Size = new System.Drawing.Size(0, 13);
			this.daysLbl.TabIndex = 34;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(355, 100);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(167, 13);
			this.label3.TabIndex = 33;
			this.label3.Text = "Кол-во дней получения питания";
			// 
			// MkbTextBox
			// 
			this.MkbTextBox.ForceReadOnly = true;
			this.MkbTextBox.Location = new System.Drawing.Point(241, 72);
			this.MkbTextBox.Name = "MkbTextBox";
			this.MkbTextBox.Size = new System.Drawing.Size(419, 20);
			this.MkbTextBox.TabIndex = 5;
			// 
			// MKBLinkBox
			// 
			this.MKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MKBLinkBox.EnteredText = "";
			this.MKBLinkBox.Location = new System.Drawing.Point(103, 72);
			this.MKBLinkBox.Name = "MKBLinkBox";
			this.MKBLinkBox.Size = new System.Drawing.Size(108, 20);
			this.MKBLinkBox.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 75);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 13);
			this.label4.TabIndex = 35;
			this.label4.Text = "Заболевание:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(216, 100);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(19, 13);
			this.label6.TabIndex = 42;
			this.label6.Text = "по";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 100);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(70, 13);
			this.label5.TabIndex = 40;
			this.label5.Text = "Действует с";
			// 
			// EndDateAkuzDateBox3
			// 
			this.EndDateAkuzDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EndDateAkuzDateBox3.EditTextInShortDateFromat = true;
			this.EndDateAkuzDateBox3.ForceReadOnly = true;
			this.EndDateAkuzDateBox3.Location = new System.Drawing.Point(241, 98);
			this.EndDateAkuzDateBox3.Name = "EndDateAkuzDateBox3";
			this.EndDateAkuzDateBox3.Size = new System.Drawing.Size(108, 20);
			this.EndDateAkuzDateBox3.TabIndex = 7;
			// 
			// BeginDateAkuzDateBox3
			// 
			this.BeginDateAkuzDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BeginDateAkuzDateBox3.EditTextInShortDateFromat = true;
			this.BeginDateAkuzDateBox3.Location = new System.Drawing.Point(103, 98);
			this.BeginDateAkuzDateBox3.Name = "BeginDateAkuzDateBox3";
			this.BeginDateAkuzDateBox3.Size = new System.Drawing.Size(108, 20);
			this.BeginDateAkuzDateBox3.TabIndex = 6;
			this.BeginDateAkuzDateBox3.OnEdited += new System.EventHandler(this.BeginDateAkuzDateBox3_OnEdited);
			// 
			// RecipeDateDTP
			// 
			this.RecipeDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RecipeDateDTP.EditTextInShortDateFromat = true;
			this.RecipeDateDTP.ForceReadOnly = true;
			this.RecipeDateDTP.Location = new System.Drawing.Point(203, 19);
			this.RecipeDateDTP.Name = "RecipeDateDTP";
			this.RecipeDateDTP.Size = new System.Drawing.Size(120, 20);
			this.RecipeDateDTP.TabIndex = 1;
			// 
			// DairyCenterLinkBox
			// 
			this.DairyCenterLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DairyCenterLinkBox.EnteredText = "";
			this.DairyCenterLinkBox.Location = new System.Drawing.Point(103, 150);
			this.DairyCenterLinkBox.Name = "DairyCenterLinkBox";
			this.DairyCenterLinkBox.Size = new System.Drawing.Size(557, 20);
			this.DairyCenterLinkBox.TabIndex = 9;
			this.DairyCenterLinkBox.OnSelecting += new System.EventHandler(this.DairyCenterLinkBox_OnSelecting);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 153);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(68, 13);
			this.label7.TabIndex = 46;
			this.label7.Text = "Пункт ДМК:";
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.ForceReadOnly = true;
			this.PostLinkBox.Location = new System.Drawing.Point(103, 124);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(557, 20);
			this.PostLinkBox.TabIndex = 8;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(8, 127);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(34, 13);
			this.label10.TabIndex = 44;
			this.label10.Text = "Врач:";
			// 
			// DeleteReasonLabel
			// 
			this.DeleteReasonLabel.AutoSize = true;
			this.DeleteReasonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeleteReasonLabel.ForeColor = System.Drawing.Color.Red;
			this.DeleteReasonLabel.Location = new System.Drawing.Point(222, 431);
			this.DeleteReasonLabel.Name = "DeleteReasonLabel";
			this.DeleteReasonLabel.Size = new System.Drawing.Size(83, 17);
			this.DeleteReasonLabel.TabIndex = 50;
			this.DeleteReasonLabel.Text = "dbcLabel1";
			// 
			// DeletedLabel
			// 
			this.DeletedLabel.AutoSize = true;
			this.DeletedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeletedLabel.ForeColor = System.Drawing.Color.Red;
			this.DeletedLabel.Location = new System.Drawing.Point(6, 425);
			this.DeletedLabel.Name = "DeletedLabel";
			this.DeletedLabel.Size = new System.Drawing.Size(210, 26);
			this.DeletedLabel.TabIndex = 49;
			this.DeletedLabel.Text = "Рецепт отбракован";
			this.DeletedLabel.Visible = false;
			// 
			// RecipePrintButton
			// 
			this.RecipePrintButton.Location = new System.Drawing.Point(552, 421);
			this.RecipePrintButton.Name = "RecipePrintButton";
			this.RecipePrintButton.Size = new System.Drawing.Size(108, 23);
			this.RecipePrintButton.TabIndex = 12;
			this.RecipePrintButton.Text = "Печать";
			this.RecipePrintButton.UseVisualStyleBackColor = true;
			this.RecipePrintButton.Click += new System.EventHandler(this.RecipePrintButton_Click);
			// 
			// CouponsTabControl
			// 
			this.CouponsTabControl.Controls.Add(this.CouponsTabPage);
			this.CouponsTabControl.Location = new System.Drawing.Point(6, 176);
			this.CouponsTabControl.Name = "CouponsTabControl";
			this.CouponsTabControl.SelectedIndex = 0;
			this.CouponsTabControl.Size = new System.Drawing.Size(278, 243);
			this.CouponsTabControl.TabIndex = 10;
			// 
			// CouponsTabPage
			// 
			this.CouponsTabPage.Controls.Add(this.CouponsListView);
			this.CouponsTabPage.Location = new System.Drawing.Point(4, 22);
			this.CouponsTabPage.Name = "CouponsTabPage";
			this.CouponsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.CouponsTabPage.Size = new System.Drawing.Size(270, 217);
			this.CouponsTabPage.TabIndex = 1;
			this.CouponsTabPage.Text = "Купоны";
			this.CouponsTabPage.UseVisualStyleBackColor = true;
			// 
			// CouponsListView
			// 
			this.CouponsListView.CanAddObjects = false;
			this.CouponsListView.CanDeleteObjects = false;
			this.CouponsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CouponsListView.ForceReadOnly = false;
			this.CouponsListView.FullRowSelect = true;
			this.CouponsListView.GridLines = true;
			this.CouponsListView.HideSelection = false;
			this.CouponsListView.Location = new System.Drawing.Point(3, 3);
			this.CouponsListView.Name = "CouponsListView";
			this.CouponsListView.SelectedObject = null;
			this.CouponsListView.ShowItemToolTips = true;
			this.CouponsListView.Size = new System.Drawing.Size(264, 211);
			this.CouponsListView.StyleType = null;
			this.CouponsListView.TabIndex = 0;
			this.CouponsListView.UseCompatibleStateImageBehavior = false;
			this.CouponsListView.View = System.Windows.Forms.View.Details;
			// 
			// ProductsTabControl
			// 
			this.ProductsTabControl.Controls.Add(this.tabPage1);
			this.ProductsTabControl.Location = new System.Drawing.Point(290, 176);
			this.ProductsTabControl.Name = "ProductsTabControl";
			this.ProductsTabControl.SelectedIndex = 0;
			this.ProductsTabControl.Size = new System.Drawing.Size(370, 243);
			this.ProductsTabControl.TabIndex = 11;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.ProductsListView);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(362, 217);
			this.tabPage1.TabIndex = 1;
			this.tabPage1.Text = "Продукты";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// ProductsListView
			// 
			this.ProductsListView.CanAddObjects = false;
			this.ProductsListView.CanDeleteObjects = false;
			this.ProductsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProductsListView.ForceReadOnly = false;
			this.ProductsListView.FullRowSelect = true;
			this.ProductsListView.GridLines = true;
			this.ProductsListView.HideSelection = false;
			this.ProductsListView.Location = new System.Drawing.Point(3, 3);
			this.ProductsListView.Name = "ProductsListView";
			this.ProductsListView.SelectedObject = null;
			this.ProductsListView.ShowItemToolTips = true;
			this.ProductsListView.Size = new System.Drawing.Size(356, 211);
			this.ProductsListView.StyleType = null;
			this.ProductsListView.TabIndex = 0;
			this.ProductsListView.UseCompatibleStateImageBehavior = false;
			this.ProductsListView.View = System.Windows.Forms.View.Details;
			// 
			// PatientGroupBox
			// 
			this.PatientGroupBox.Controls.Add(this.LastNameDbcTextBox);
			this.PatientGroupBox.Controls.Add(this.SNILSDbcTextBox);
			this.PatientGroupBox.Controls.Add(this.SNILSLabel);
			this.PatientGroupBox.Controls.Add(this.SexDbcComboBoxTbl);
			this.PatientGroupBox.Controls.Add(this.SexLabel);
			this.PatientGroupBox.Controls.Add(this.BirthdayVCLibDateBox);
			this.PatientGroupBox.Controls.Add(this.BirthdayLabel);
			this.PatientGroupBox.Controls.Add(this.FatherNameDbcTextBox);
			this.PatientGroupBox.Controls.Add(this.FirstNameDbcTextBox);
			this.PatientGroupBox.Controls.Add(this.FIOLabel);
			this.PatientGroupBox.Location = new System.Drawing.Point(3, 3);
			this.PatientGroupBox.Name = "PatientGroupBox";
			this.PatientGroupBox.Size = new System.Drawing.Size(666, 69);
			this.PatientGroupBox.TabIndex = 0;
			this.PatientGroupBox.TabStop = false;
			this.PatientGroupBox.Text = "Информация о пациенте";
			// 
			// DirectionGroupBox
			// 
			this.DirectionGroupBox.Controls.Add(this.label1);
			this.DirectionGroupBox.Controls.Add(this.SocDateBox);
			this.DirectionGroupBox.Controls.Add(this.NumberAKUZNumBox);
			this.DirectionGroupBox.Controls.Add(this.NumberLabel);
			this.DirectionGroupBox.Controls.Add(this.RecipePrintButton);
			this.DirectionGroupBox.Controls.Add(this.DeleteReasonLabel);
			this.DirectionGroupBox.Controls.Add(this.DeletedLabel);
			this.DirectionGroupBox.Controls.Add(this.ProductsTabControl);
			this.DirectionGroupBox.Controls.Add(this.CouponsTabControl);
			this.DirectionGroupBox.Controls.Add(this.CategoryDbcComboBoxTbl);
			this.DirectionGroupBox.Controls.Add(this.CategoryLabel);
			this.DirectionGroupBox.Controls.Add(this.label3);
			this.DirectionGroupBox.Controls.Add(this.daysLbl);
			this.DirectionGroupBox.Controls.Add(this.DairyCenterLinkBox);
			this.DirectionGroupBox.Controls.Add(this.MkbTextBox);
			this.DirectionGroupBox.Controls.Add(this.label7);
			this.DirectionGroupBox.Controls.Add(this.label4);
			this.DirectionGroupBox.Controls.Add(this.PostLinkBox);
			this.DirectionGroupBox.Controls.Add(this.label10);
			this.DirectionGroupBox.Controls.Add(this.MKBLinkBox);
			this.DirectionGroupBox.Controls.Add(this.RecipeDateDTP);
			this.DirectionGroupBox.Controls.Add(this.label6);
			this.DirectionGroupBox.Controls.Add(this.EndDateAkuzDateBox3);
			this.DirectionGroupBox.Controls.Add(this.label5);
			this.DirectionGroupBox.Controls.Add(this.BeginDateAkuzDateBox3);
			this.DirectionGroupBox.Location = new System.Drawing.Point(3, 78);
			this.DirectionGroupBox.Name = "DirectionGroupBox";
			this.DirectionGroupBox.Size = new System.Drawing.Size(666, 456);
			this.DirectionGroupBox.TabIndex = 1;
			this.DirectionGroupBox.TabStop = false;
			this.DirectionGroupBox.Text = "Направление";
			// 
			// SocDateBox
			// 
			this.SocDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SocDateBox.EditTextInShortDateFromat = true;
			this.SocDateBox.Location = new System.Drawing.Point(540, 41);
			this.SocDateBox.Name = "SocDateBox";
			this.SocDateBox.Size = new System.Drawing.Size(120, 20);
			this.SocDateBox.TabIndex = 51;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(409, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(251, 13);
			this.label1.TabIndex = 52;
			this.label1.Text = "Дата назначения меры социальной поддержки:";
			// 
			// DirectionToMilkRecipeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DirectionGroupBox);
			this.Controls.Add(this.PatientGroupBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(672, 536);
			this.MinimumSize = new System.Drawing.Size(672, 536);
			this.Name = "DirectionToMilkRecipeForm";
			this.Size = new System.Drawing.Size(672, 536);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.CouponsTabControl.ResumeLayout(false);
			this.CouponsTabPage.ResumeLayout(false);
			this.ProductsTabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.PatientGroupBox.ResumeLayout(false);
			this.PatientGroupBox.PerformLayout();
			this.DirectionGroupBox.ResumeLayout(false);
			this.DirectionGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}

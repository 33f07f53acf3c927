/*
 * Edits the list of drug executions for a patient appointment that belongs to a data object. The
 * child list, date and patient, plus the optional prescribed items and payment type, are each
 * reached through a Path given to the constructor. CustomInitControls binds the grids and boxes to
 * those paths. RefreshData locks the form as soon as any row already has an invoice item;
 * otherwise it fills an empty list once, from the prescribed items via FillExecutions or from
 * storage remains via FillChild. Rows can also be added from a marking code, picked from a remains
 * list, copied from an earlier write-off or rebuilt with F5, and DoSave drops rows with no amount
 * before the base save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;

using AKUZ.Entities;

using PriteTra.Common;
using STOR.Entities;
using PHARM.Entities;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	public class PatientAppointmetExecutionForm : AKUZDataForm
	{
		/// <summary>
		/// Paths are resolved against Bo on each use, so later edits to the bound object are seen.
		/// MedsPath and PaymentTypePath may be null, and that choice switches layout and fill
		/// behaviour throughout the form.
		/// </summary>
		Path MedsPath;
		Path ItemsPath;
		Path DatePath;
		Path PatientPath;
		Path PaymentTypePath;
		string NewCaption;

		/// <summary>
		/// Hides the base Bo, so every lookup in this form goes through DataObjectAtPath.
		/// </summary>
		private new BaseObject Bo
		{
			get
			{
				return DataObjectAtPath;
			}
		}

		/// <summary>
		/// Ensures the automatic fill in RefreshData runs at most once per form instance. It is
		/// cleared only on an editable refresh, so a read-only first refresh leaves it set.
		/// </summary>
		bool firstRefresh = true;

		/// <summary>
		/// Only stores the paths; nothing is bound until CustomInitControls runs.
		/// </summary>
		public PatientAppointmetExecutionForm(Path meds, Path items, Path date, string caption, Path patientPath, Path paymentTypePath)
		{
			InitializeComponent();
			this.MedsPath = meds;
			this.ItemsPath = items;
			this.DatePath = date;
			this.NewCaption = caption;
			this.PatientPath = patientPath;
			this.PaymentTypePath = paymentTypePath;
		}

		protected override void CustomInitControls()
		{
			// With prescribed items, the read-only items grid is shown. Without them, that group
			// is hidden, the preparations group takes over its space and height, and the date
			// becomes editable.
			if (this.MedsPath != null)
			{
				ElementsDataGrid.CanAddObjects = false;
				ElementsDataGrid.CanDeleteObjects = false;
				ElementsDataGrid.SetDataPath(MedsPath);
				Connect(ElementsDataGrid);
				ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CONSUMABLES.sipBillOfGoods, BaseObject.SSDisplayName))
				{
					HeaderText = "Номенклатура товара",
					Width = 300,
					SortMode = DataGridViewColumnSortMode.Programmatic
				});
				ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CONSUMABLES.sipBillOfGoods, BaseObject.SSDisplayName))
				{
					HeaderText = "Кол-во",
					Width = 50,
					SortMode = DataGridViewColumnSortMode.Programmatic
				});
				ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CONSUMABLES.sipBillOfGoods, BaseObject.SSDisplayName))
				{
					HeaderText = "Вид упаковки",
					Width = 100,
					SortMode = DataGridViewColumnSortMode.Programmatic
				});
			}
			else
			{
				DateBox.ForceReadOnly = false;
				MedsGroupBox.Visible = false;
				PrepsGroupBox.Location = MedsGroupBox.Location;
				PrepsGroupBox.Height += MedsGroupBox.Height;
			}
			// The date, the execution grid and the payment type must be connected before
			// RefreshData reads them through Bo.
			DateBox.SetDataPath(new Path(DatePath));
			Connect(DateBox);
			PatientAppointmentExecutionsDataGrid.SetDataPath(new Path(ItemsPath));
			Connect(PatientAppointmentExecutionsDataGrid);
			PatientAppointmentExecutionsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipBillOfGoods, BaseObject.SSDisplayName))
			{
				HeaderText = "Номенклатура товара",
				Width = 300,
				SortMode = DataGridViewColumnSortMode.Programmatic
			});
			PatientAppointmentExecutionsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaSeries))
			{
				HeaderText = "Серия",
				Width = 65,
				SortMode = DataGridViewColumnSortMode.Programmatic
			});
			PatientAppointmentExecutionsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaExpirationDate))
			{
				HeaderText = "Срок годности",
				Width = 65,
				SortMode = DataGridViewColumnSortMode.Programmatic
			});
			PatientAppointmentExecutionsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaAmount))
			{
				HeaderText = "Текущий остаток",
				Width = 60,
				SortMode = DataGridViewColumnSortMode.Programmatic
			});
			PatientAppointmentExecutionsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipPackageType, PHARM.Entities.PACKAGE_TYPE.siaName))
			{
				HeaderText = "Вид упаковки",
				Width = 75,
				SortMode = DataGridViewColumnSortMode.Programmatic
			});
			// Of these columns only the amount column gets a numeric editor; the other columns
			// show attributes of the linked remains.
			PatientAppointmentExecutionsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PATIENT_DRUG_DELIVERY.siaAmount), typeof(AKUZNumBox))
			{
				HeaderText = "Кол-во",
				Width = 50,
				SortMode = DataGridViewColumnSortMode.Programmatic
			});
			PatientAppointmentExecutionsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipSupplierContractAbr, SUPPLIER_CONTRACT_ABR.siaAbr))
			{
				HeaderText = "АБР",
				Width = 60,
				SortMode = DataGridViewColumnSortMode.Programmatic
			});

			PatientAppointmentExecutionsDataGrid.StyleType = "COLOR_TYPE";

			// Without a payment type path, the combo box and its caption label16 are hidden, and
			// every remains query below skips the payment condition.
			if (PaymentTypePath != null)
			{
				PaymentTypeComboBox.SetDataPath(PaymentTypePath);
				Connect(PaymentTypeComboBox);
			}
			else
			{
				PaymentTypeComboBox.Visible = false;
				label16.Visible = false;
			}
		}

		public override void RefreshData()
		{
			// The form is locked when there is no current storage or no data object, or when any
			// row already carries an invoice item. The loop stops at the first such row.
			var Prod = (STOR.Entities.LocalConfiguration.Storage == null || Bo == null);
			var block = Bo.GetAttribute(ItemsPath) as ChildList;
			foreach (var item in block)
			    if (((PATIENT_DRUG_DELIVERY)((PATIENT_APPOINTMENT_EXECUTION)item)).InvoiceItem != null)
			    {
			        Prod = true;
			        break;
			    }
			if (Prod)
			{
			    BlokLabel.Visible = true;
			    ForceReadOnly = true;
			}

			// The link for picking marked goods needs a storage with marking on and an editable
			// form. The prefill link also needs the data object to be a WRITE_OFF_ON_PATIENT.
			MarkLinkLabel.Visible = STOR.Entities.LocalConfiguration.Storage != null && STOR.Entities.LocalConfiguration.Storage.Mark.Value && !ForceReadOnly;
			FillLnkLabel.Visible = !ForceReadOnly && Bo is WRITE_OFF_ON_PATIENT;
			if (ForceReadOnly || AKUZ.Entities.LocalConfiguration.Storage == null || !AKUZ.Entities.LocalConfiguration.Storage.Mark.Value)
			{
				MarkTextBox.Enabled = false;
				AddButton.Enabled = false;
				ScannerCheckBox.Enabled = false;
			}

			// Runs only on the first editable refresh and only when the list is empty, so an
			// existing list is never overwritten here. SetDirty marks the generated rows as
			// unsaved.
			if (firstRefresh && !ForceReadOnly)
			{
				firstRefresh = false;
				if (block.Count == 0)
				{
					if (MedsPath != null)
					{
						ChildList meds = Bo.GetAttribute(MedsPath) as ChildList;
						ENUMS payment = null;
						if (PaymentTypePath != null)
						{
							payment = Bo.GetAttribute(PaymentTypePath) as ENUMS;
						}

						PATIENT_APPOINTMENT_EXECUTION.FillExecutions(meds, (DateTime)Bo.GetAttribute(DatePath), block, (PATIENT)Bo.GetAttribute(PatientPath), payment);
					}
					else
					{
						FillChild(block);       // Заполняется списком с методом GetPCForExecutions, что бы получить все данные
					}
					SetDirty();
				}
			}

			// The base refresh runs last, so grids show the rows just generated.
			base.RefreshData();
		}

		/// <summary>
		/// Besides the base attributes, this declares what the fill and lock logic reads: goods
		/// data of the prescribed items when present, each row's invoice item, the date, the
		/// patient and the payment type. AddButton_Click reuses this with a null context to pick
		/// the remains sub-collection.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var required = base.GetRequiredAttributes(context);
			if (MedsPath != null)
			{
				required.Add(new Path(MedsPath, CONSUMABLES.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn));
				required.Add(new Path(MedsPath, CONSUMABLES.sipBillOfGoods, BILL_OF_GOODS.sicProductForms, PRODUCT_FORM.siaOrdinalNumber));
				required.Add(new Path(MedsPath, CONSUMABLES.sipBillOfGoods, BILL_OF_GOODS.sicProductForms, PRODUCT_FORM.siaAmount));
				required.Add(new Path(MedsPath, CONSUMABLES.sipBillOfGoods, BILL_OF_GOODS.sicProductForms, PRODUCT_FORM.siaUnitPrice));
				required.Add(new Path(MedsPath, CONSUMABLES.sipBillOfGoods, BILL_OF_GOODS.sicProductForms, PRODUCT_FORM.siaWriteOff));
				required.Add(new Path(MedsPath, CONSUMABLES.sipBillOfGoods, BILL_OF_GOODS.sicProductForms, PRODUCT_FORM.sipPackageType));
				required.Add(new Path(MedsPath, CONSUMABLES.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn));
				required.Add(new Path(MedsPath, CONSUMABLES.siaAmount));
			}

			required.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipInvoiceItem));

			required.Add(DatePath);
			required.Add(PatientPath);
			if (PaymentTypePath != null)
			{
				required.Add(PaymentTypePath);
			}

			return required;
		}

		/// <summary>
		/// A non-empty caption from the constructor wins; otherwise the base caption is used.
		/// </summary>
		public override string Caption
		{
			get
			{
				if (!String.IsNullOrEmpty(NewCaption))
					return NewCaption;
				return base.Caption;
			}
		}

		/// <summary>
		/// The grid reuses editing controls, so the handler is always detached first. It is
		/// reattached only when the control edits a package type, which prevents duplicate
		/// subscriptions as cells change.
		/// </summary>
		private void PatientAppointmentExecutionsDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (PatientAppointmentExecutionsDataGrid.EditingControl is VCLibLinkBox)
			{
				var linkBox = (VCLibLinkBox)PatientAppointmentExecutionsDataGrid.EditingControl;
				linkBox.OnSelecting -= packType_OnSelecting;
				if (linkBox.Entity == "PHARM.PACKAGE_TYPE")
				{
					linkBox.OnSelecting += packType_OnSelecting;
				}
			}
		}

		/// <summary>
		/// Clears any earlier filters. When the row has a remains, package types are limited by an
		/// EXISTS subquery over remains-to-package-type links for that remains. OwnerQueryLevel 1
		/// ties the link's package type ID to the outer package type query.
		/// </summary>
		private void packType_OnSelecting(object sender, EventArgs e)
		{
			var linkBox = (VCLibLinkBox)sender;
			var do_ = (AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION)linkBox.DataObject;
			linkBox.PreferredFilter = null;
			linkBox.HiddenFilter = null;
			if (do_.Remains != null)
			{
				var criteria = new Criteria();
				var ce = new CriterionExists();
				ce.EntityName = "STOR.REMAINS_LINK_PACKAGE_TYPE";
				var c1 = new Criteria();
				c1.Add(new Criterion(new Path(REMAINS_LINK_PACKAGE_TYPE.sipRemains), new BaseObjectOperand(do_.Remains)));
				c1.Add(new Criterion(new Path(REMAINS_LINK_PACKAGE_TYPE.sipPackageType, PACKAGE_TYPE.siaPackageTypeID), new Path(PACKAGE_TYPE.siaPackageTypeID) { OwnerQueryLevel = 1 }));
				ce.Condition = c1;
				criteria.Add(ce);
				linkBox.HiddenFilter = criteria;
			}
		}

		/// <summary>
		/// The text box is cleared before processing, so a failed code must be entered again. In
		/// scanner mode, clearing it also restarts the debounce timer, but the next tick finds it
		/// empty and does nothing.
		/// </summary>
		private void AddButton_Click(object sender, EventArgs e)
		{
			var codeM = MarkTextBox.Text;
			MarkTextBox.Text = string.Empty;
			if (!String.IsNullOrEmpty(codeM))
			{
				// The returned dictionary is read by the keys error, markCode and sgtin. A
				// non-empty error stops processing before any row changes.
				var paramets = STORAGE_INVOICE.GetParametrs(codeM, ScannerCheckBox.Checked);

				if (!String.IsNullOrEmpty(paramets["error"]))
				{
					MessageBox.Show(paramets["error"], "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				var code = paramets["markCode"];
				if (ScannerCheckBox.Checked && String.IsNullOrEmpty(STORAGE_INVOICE.GetValidBarCode(code)))
				{
					MessageBox.Show("Поле код маркировки заполнено не верно!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// First looks for a row whose remains has the same serial number. i ends as the
				// 1-based position of the match, or as the row count when there is no match.
				PATIENT_APPOINTMENT_EXECUTION eg = null;
				int i = 0;
				var items = Bo.GetAttribute(ItemsPath) as ChildList;
				foreach (PATIENT_APPOINTMENT_EXECUTION item in items)
				{
					i++;                        // чтобы вернуть позицию в таблице
					if (!item.Remains.GTINSerialNumber.IsNull && (item.Remains.GTINSerialNumber.Value == paramets["sgtin"]))
					{
						eg = item;
						break;
					}
				}

				// With no matching row, fetches one remains in the current storage with that
				// serial number, a positive amount and a positive RestOnDay balance on the form's
				// date. When a payment type is selected, an Or group is added whose first
				// alternative is that payment type.
				if (eg == null)
				{
					// Добавление препарата на основе штрихкода и остатков
                    var q = new Query("STOR.REMAINS");
                    var attrs = GetRequiredAttributes(null).GetCollection(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains));
                    attrs.Add(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn));
                    attrs.Add(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipFinance));
                    attrs.Add(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.siaName));
                    attrs.Add(new Path(REMAINS.siaGTINSerialNumber));
                    q.ReturnAttributes = attrs;
                    var crit = new Criteria();
                    crit.Add(new Criterion(new Path(REMAINS.siaGTINSerialNumber), new ConstOperand(paramets["sgtin"])));
                    crit.Add(new Criterion(new Path(REMAINS.sipStorage), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.Storage)));
                    crit.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), PriteTra.Expression.CriterionOperator.Greater));
                    
                    var d = (DateTime)Bo.GetAttribute(DatePath);
		            crit.Add(new Criterion(new Path(new StepString("RestOnDay", new LexemList(new ConstOperand(d)))), new ConstOperand(0), PriteTra.Expression.CriterionOperator.Greater));

                    if (PaymentTypePath != null)
                    {
                        var payment= Bo.GetAttribute(PaymentTypePath) as ENUMS;

                        if (payment != null)
                        {
                            var crEnum = new Criteria(ConditionType.Or);
                            crEnum.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(payment)));
                            crEnum.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand("VCLib.ENUMS")));

                            crit.Add(crEnum);
                        }
                    }
                    q.Condition = crit;
                    q.Top = 1;
                    var qr = q.Run();
                    if (qr.Count > 0)
                    {
                        var rem = (REMAINS)qr[0];
                        // The new row is appended, so incrementing i makes it the new row count.
                        // Example: 3 existing rows give i = 3 after the loop, i = 4 here, and the
                        // cursor goes to row index 3.
                        eg = (PATIENT_APPOINTMENT_EXECUTION)items.AddNewChild();
                        eg.Remains = rem;
                        eg.Patient = ((PATIENT)Bo.GetAttribute(PatientPath)).GetTheSame(eg.Apartment);
                        i++;
                    }
				}

				// The amount is set to 1 whether the row is new or already existed, so scanning
				// the same code again resets it to 1 rather than adding to it. The barcode is
				// stored only in scanner mode.
				if (eg != null)
				{
					eg.Amount.Value = 1;
					if (ScannerCheckBox.Checked)
						eg.Barcode.Value = code;
					SetDirty();
					PatientAppointmentExecutionsDataGrid.RefreshData();
					// Column 5 is the amount column. When i is 0 the cursor falls back to the
					// first row.
					if (PatientAppointmentExecutionsDataGrid.Rows.Count == 1 || i == 0)
						PatientAppointmentExecutionsDataGrid.CurrentCell = PatientAppointmentExecutionsDataGrid.Rows[0].Cells[5];      // Установка на кол-во
					else
						PatientAppointmentExecutionsDataGrid.CurrentCell = PatientAppointmentExecutionsDataGrid.Rows[i - 1].Cells[5];      // Установка на кол-во редактированного элемента
					// Focus goes back to the code box so the next scan can be entered at once.
					MarkTextBox.Focus();
				}
				else
					MessageBox.Show("Препарат, на остатках, не найден!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
				MessageBox.Show("Поле код маркировки не заполнено!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// In scanner mode the timer adds codes, so the manual button is disabled. The checkbox
		/// starts checked.
		/// </summary>
		private void ScannerCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			AddButton.Enabled = !ScannerCheckBox.Checked;
		}

		/// <summary>
		/// Each keystroke restarts the 500 ms timer, so a code is processed only after input
		/// pauses. This lets a scanner type the whole code first.
		/// </summary>
		private void MarkTextBox_TextChanged(object sender, EventArgs e)
		{
			if (ScannerCheckBox.Checked)
			{
				MarkCodeTimer.Stop();
				MarkCodeTimer.Start();
			}
		}

		/// <summary>
		/// The timer is stopped first so one pause triggers one add. Empty text is ignored, which
		/// covers the change made when AddButton_Click clears the box.
		/// </summary>
		private void MarkCodeTimer_Tick(object sender, EventArgs e)
		{
			MarkCodeTimer.Stop();
			if (!String.IsNullOrEmpty(MarkTextBox.Text))
			{
				AddButton_Click(sender, new EventArgs());
			}
		}

		/// <summary>
		/// F5 rebuilds the list in the same way as the first refresh, asking for confirmation only
		/// when rows exist. The key is consumed even if the user answers No. In read-only mode F5
		/// goes to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (!ForceReadOnly && keyData == Keys.F5)
			{
				var items = Bo.GetAttribute(ItemsPath) as ChildList;
				if (items.Count == 0 || MessageBox.Show("Вы уверены, что хотите обновить список ЛС?", "Обновление списка элементов", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
				{
					if (MedsPath != null)
					{
						var meds = Bo.GetAttribute(MedsPath) as ChildList;
						ENUMS payment = null;
						if (PaymentTypePath != null)
						{
							payment = Bo.GetAttribute(PaymentTypePath) as ENUMS;
						}

						PATIENT_APPOINTMENT_EXECUTION.FillExecutions(meds, (DateTime)Bo.GetAttribute(DatePath), items, (PATIENT)Bo.GetAttribute(PatientPath), payment);
					}
					else
					{
						FillChild(items);
					}
					SetDirty();
					PatientAppointmentExecutionsDataGrid.RefreshData();
				}
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Rows with a null or zero amount are removed before saving. After a removal, the count
		/// and index are both decreased so the row that shifts into place is not skipped. Example:
		/// amounts [0, 2, 0] leave only [2].
		/// </summary>
		public override bool DoSave()
		{
			var children = Bo.GetAttribute(ItemsPath) as ChildList;
			var childrenCount = children.Count;

			for (var i = 0; i < childrenCount; i++)
			{
				var pae = children[i] as PATIENT_APPOINTMENT_EXECUTION;
                if (pae.Amount.IsNull || pae.Amount.Value == 0)
				{
					children.Remove(pae);
                    childrenCount--;
					i--;
				}
			}

			return base.DoSave();
		}

		/// <summary>
		/// Replaces all rows with remains from the current storage that have a positive amount and
		/// match the payment type when one is set. When marking is on, it also filters on the GTIN
		/// serial number. Results are sorted by expiration date.
		/// </summary>
		private void FillChild(ChildList items)
		{
			items.RemoveAll();

			var query = new Query("STOR.REMAINS");
			query.ReturnAttributes = PATIENT_APPOINTMENT_EXECUTION.GetPCForExecutions();

			var crit = new Criteria();
			if (AKUZ.Entities.LocalConfiguration.Storage != null && AKUZ.Entities.LocalConfiguration.Storage.Mark.Value) {
				crit.Add(new Criterion(new Path(REMAINS.siaGTINSerialNumber), new ConstOperand("")));
			}
			// На складе сейчас
			crit.Add(new Criterion(new Path(REMAINS.sipStorage), new BaseObjectOperand(STOR.Entities.LocalConfiguration.Storage)));
			// >0
			crit.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), PriteTra.Expression.CriterionOperator.Greater));
			// Вид оплаты
			if (PaymentTypePath != null)
			{
				var payment = Bo.GetAttribute(PaymentTypePath) as ENUMS;

				if (payment != null)
				{
					var cr = new Criteria(ConditionType.Or);
					cr.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(payment)));
					cr.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand("VCLib.ENUMS")));

					crit.Add(cr);
				}
			}

			query.Condition = crit;
			var qr = query.Run();
			var sort = new PriteTra.Expression.LexemList();
			sort.Add(REMAINS.siaExpirationDate);
			qr.Sort(sort, new List<bool>() { false });

			// On an empty result the list stays cleared, because RemoveAll has already run.
			if (qr.Count == 0)
			{
				MessageBox.Show("На складе не найдены маркированные остатки!", "Обновление списка элементов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			foreach (REMAINS r in qr)
			{
				var e = (PATIENT_APPOINTMENT_EXECUTION)items.AddNewChild();
                e.Remains = r;
				e.PackageType = r.PackageType;                      // заполняется из остатка
				// Rows start at amount 0, so DoSave discards every row whose amount the user does
				// not enter.
				e.Amount.Value = 0;                                 // Количество, отпущено
				e.Patient = ((PATIENT)Bo.GetAttribute(PatientPath)).GetTheSame(e.Apartment);
			}

		}

		/// <summary>
		/// Copies the rows of one earlier write-off into this one. The ambulance event is fetched
		/// first because the query filters on it.
		/// </summary>
		private void FillLnkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			var wo = Bo as WRITE_OFF_ON_PATIENT;
			if (!(wo is null))
			{
				wo.FetchAttributes = new PriteTra.Expression.PathsCollection();
				wo.FetchAttributes.Add(new Path(WRITE_OFF_ON_PATIENT.sipAmbulanceEvent));
				wo.Fetch(false);
				var items = Bo.GetAttribute(ItemsPath) as ChildList;
				// Existing rows are cleared only after confirmation. The clear happens before the
				// query, so when no earlier write-off is found the list is left empty.
				if (items.Count > 0 && MessageBox.Show(this, "Список элементов будет удален. Продолжить?", "Предзаполнение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
				{
					return;
				}
				items.RemoveAll();

				var q = new Query("AKUZ.WRITE_OFF_ON_PATIENT");
				q.Top = 1;
				q.ReturnAttributes = new PriteTra.Expression.PathsCollection();
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipStorage, STORAGE.siaAutomaticWritingOff));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.siaAmount));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipPackageType));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipBillOfGoods, BILL_OF_GOODS.siaOtherID));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipBillOfGoods, BaseObject.SSDisplayName));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaSeries));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaExpirationDate));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaPrice));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaAmount));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siacAmount));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaGTINSerialNumber));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipSupplierContractAbr, SUPPLIER_CONTRACT_ABR.siaAbr));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipMedicationForms));
				q.ReturnAttributes.Add(new Path(ItemsPath, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipPackageType, PHARM.Entities.PACKAGE_TYPE.siaName));


				// Filters on this document's ID, the same ambulance event and a date before the
				// form's date. When a payment type is set, a child execution must also match it.
				// Ordering by date with Top 1 takes a single write-off.
				var c = new Criteria();
				c.Add(new Criterion(new Path(WRITE_OFF_ON_PATIENT.siaWriteOffOnPatientID), new ConstOperand(wo.WriteOffOnPatientID.Value), true));
				c.Add(new Criterion(new Path(WRITE_OFF_ON_PATIENT.sipAmbulanceEvent), new BaseObjectOperand(wo.AmbulanceEvent)));
                var cce = new CriterionChildExists();
                cce.Path = new Path(WRITE_OFF_ON_PATIENT.sicPatientAppointmentExecutions);

                if (PaymentTypePath != null)
                {
                    var payment = Bo.GetAttribute(PaymentTypePath) as ENUMS;

                    if (payment != null)
                    {
                        var cr = new Criteria(ConditionType.Or);
                        cr.Add(new Criterion(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(payment)));
                        cr.Add(new Criterion(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand("VCLib.ENUMS")));

                        cce.Condition = cr;
                    }
                }
				cce.EntityName = "AKUZ.PATIENT_APPOINTMENT_EXECUTION";
				c.Add(cce);
				c.Add(new Criterion(new Path(WRITE_OFF_ON_PATIENT.siaDate), new ConstOperand((DateTime)Bo.GetAttribute(DatePath)), PriteTra.Expression.CriterionOperator.Less));
				q.Condition = c;
				q.AddLexemToOrderBy(new Path(WRITE_OFF_ON_PATIENT.siaDate), true);
				var qr = q.Run();
				if (qr.Count > 0)
				{
					// Copies amount, remains and package type from each earlier row. The patient
					// is set from the form's patient path, as in the other fill methods.
					foreach (PATIENT_APPOINTMENT_EXECUTION pae in qr[0].GetAttribute(ItemsPath) as ChildList)
					{
						var new_pae = (PATIENT_APPOINTMENT_EXECUTION)items.AddNewChild();
						new_pae.Amount.Value = pae.Amount.Value;
						new_pae.Remains = pae.Remains;
						new_pae.PackageType = pae.PackageType;
						new_pae.Patient = ((PATIENT)Bo.GetAttribute(PatientPath)).GetTheSame(new_pae.Apartment);
					}
					PatientAppointmentExecutionsDataGrid.RefreshData();
					SetDirty();
				}
				else
				{
					MessageBox.Show("Ранее выполненных назначений не найдено!", "Предзаполнение.", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				PatientAppointmentExecutionsDataGrid.RefreshData();
			}
		}

		/// <summary>
		/// Opens a multi-select list of remains in the current storage that have a positive amount
		/// and pass the GTIN and payment type conditions. The IDs of remains already in the list go
		/// into an In condition, which is added only when at least one row exists.
		/// </summary>
		private void MarkLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			var children = Bo.GetAttribute(ItemsPath) as ChildList;

			var inLexem = new LexemList();
			foreach (PATIENT_APPOINTMENT_EXECUTION pae in children)
			{
				inLexem.Add(new ConstOperand(pae.Remains.RemainsID.Value));
			}

			var sbf = new StandardListFormParameters();
			sbf.Entity = "STOR.REMAINS";
			sbf.MultiSelect = true;
			sbf.FetchAttributes = PATIENT_APPOINTMENT_EXECUTION.GetPCForExecutions();
			var hiddenFilter = new Criteria();
			hiddenFilter.Add(new Criterion(new Path(REMAINS.siaGTINSerialNumber), new ConstOperand(""), true));
			if (inLexem.Count > 0)
			{
				hiddenFilter.Add(new Criterion(new Path(REMAINS.siaRemainsID), inLexem, PriteTra.Expression.CriterionOperator.In, true));
			}
			hiddenFilter.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), PriteTra.Expression.CriterionOperator.Greater));
			hiddenFilter.Add(new Criterion(new Path(REMAINS.sipStorage), new BaseObjectOperand(STOR.Entities.LocalConfiguration.Storage)));
			if (PaymentTypePath != null)
			{
				var payment = Bo.GetAttribute(PaymentTypePath) as ENUMS;

				if (payment != null)
				{
					var cr = new Criteria(ConditionType.Or);
					cr.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(payment)));
					cr.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand("VCLib.ENUMS")));

					hiddenFilter.Add(cr);
				}
			}

			sbf.HiddenFilterLexem = hiddenFilter;
			// Each selected remains becomes a row with amount 1 and the remains' package type. The
			// form is marked dirty even if nothing was selected.
			foreach (REMAINS r in OpenListProcess.OpenListModalMultiSelect(sbf))
			{
				var e1 = (PATIENT_APPOINTMENT_EXECUTION)children.AddNewChild();
				e1.Remains = r;
				e1.PackageType = r.PackageType;
				e1.Amount.Value = 1;
				e1.Patient = ((PATIENT)Bo.GetAttribute(PatientPath)).GetTheSame(e1.Apartment);
			}
			SetDirty();
			PatientAppointmentExecutionsDataGrid.RefreshData();
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the designer container, which owns MarkCodeTimer, before the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Key settings here: MarkCodeTimer's 500 ms interval, ScannerCheckBox
		/// starting checked, BlokLabel starting hidden, and DateBox and PaymentTypeComboBox
		/// starting read-only.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PrepsGroupBox = new System.Windows.Forms.GroupBox();
			this.MarkLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ScannerCheckBox = new System.Windows.Forms.CheckBox();
			this.PatientAppointmentExecutionsDataGrid = new PriteTra.UI.DbcDataGridView();
			this.AddButton = new System.Windows.Forms.Button();
			this.MarkTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.FillLnkLabel = new System.Windows.Forms.LinkLabel();
			this.MedsGroupBox = new System.Windows.Forms.GroupBox();
			this.ElementsDataGrid = new PriteTra.UI.DbcDataGridView();
			this.MarkCodeTimer = new System.Windows.Forms.Timer(this.components);
			this.DateBox = new PriteTra.UI.VCLibDateBox();
			this.label13 = new System.Windows.Forms.Label();
			this.BlokLabel = new System.Windows.Forms.Label();
			this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label16 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.PrepsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PatientAppointmentExecutionsDataGrid)).BeginInit();
			this.MedsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// PrepsGroupBox
			// 
			this.PrepsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PrepsGroupBox.Controls.Add(this.MarkLinkLabel);
			this.PrepsGroupBox.Controls.Add(this.ScannerCheckBox);
			this.PrepsGroupBox.Controls.Add(this.PatientAppointmentExecutionsDataGrid);
			this.PrepsGroupBox.Controls.Add(this.AddButton);
			this.PrepsGroupBox.Controls.Add(this.MarkTextBox);
			this.PrepsGroupBox.Controls.Add(this.label1);
			this.PrepsGroupBox.Controls.Add(this.FillLnkLabel);
			this.PrepsGroupBox.Location = new System.Drawing.Point(3, 173);
			this.PrepsGroupBox.Name = "PrepsGroupBox";
			this.PrepsGroupBox.Size = new System.Drawing.Size(724, 268);
			this.PrepsGroupBox.TabIndex = 41;
			this.PrepsGroupBox.TabStop = false;
			this.PrepsGroupBox.Text = "Препараты(F5)";
			// 
			// MarkLinkLabel
			// 
			this.MarkLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MarkLinkLabel.AutoSize = true;
			this.MarkLinkLabel.Location = new System.Drawing.Point(556, 17);
			this.MarkLinkLabel.Name = "MarkLinkLabel";
			this.MarkLinkLabel.Size = new System.Drawing.Size(168, 13);
			this.MarkLinkLabel.TabIndex = 129;
			this.MarkLinkLabel.TabStop = true;
			this.MarkLinkLabel.Text = "Выбрать маркированный товар";
			this.MarkLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MarkLinkLabel_LinkClicked);
			// 
			// ScannerCheckBox
			// 
			this.ScannerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ScannerCheckBox.AutoSize = true;
			this.ScannerCheckBox.Checked = true;
			this.ScannerCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ScannerCheckBox.Location = new System.Drawing.Point(488, 16);
			this.ScannerCheckBox.Name = "ScannerCheckBox";
			this.ScannerCheckBox.Size = new System.Drawing.Size(63, 17);
			this.ScannerCheckBox.TabIndex = 127;
			this.ScannerCheckBox.TabStop = false;
			this.ScannerCheckBox.Text = "Сканер";
			this.ScannerCheckBox.UseVisualStyleBackColor = true;
			this.ScannerCheckBox.CheckedChanged += new System.EventHandler(this.ScannerCheckBox_CheckedChanged);
			// 
			// PatientAppointmentExecutionsDataGrid
			// 
			this.PatientAppointmentExecutionsDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PatientAppointmentExecutionsDataGrid.CanAddObjects = false;
			this.PatientAppointmentExecutionsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.PatientAppointmentExecutionsDataGrid.Context = null;
			this.PatientAppointmentExecutionsDataGrid.DataObject = null;
			this.PatientAppointmentExecutionsDataGrid.ForceEditable = false;
			this.PatientAppointmentExecutionsDataGrid.ForceReadOnly = false;
			this.PatientAppointmentExecutionsDataGrid.Location = new System.Drawing.Point(3, 52);
			this.PatientAppointmentExecutionsDataGrid.Name = "PatientAppointmentExecutionsDataGrid";
			this.PatientAppointmentExecutionsDataGrid.ParentControl = null;
			this.PatientAppointmentExecutionsDataGrid.Size = new System.Drawing.Size(718, 213);
			this.PatientAppointmentExecutionsDataGrid.StyleType = null;
			this.PatientAppointmentExecutionsDataGrid.TabIndex = 16;
			this.PatientAppointmentExecutionsDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.PatientAppointmentExecutionsDataGrid_EditingControlShowing);
			// 
			// AddButton
			// 
			this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddButton.Location = new System.Drawing.Point(407, 12);
			this.AddButton.Name = "AddButton";
			this.AddButton.Size = new System.Drawing.Size(75, 23);
			this.AddButton.TabIndex = 125;
			this.AddButton.Text = "Добавить";
			this.AddButton.UseVisualStyleBackColor = true;
			this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
			// 
			// MarkTextBox
			// 
			this.MarkTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.MarkTextBox.Location = new System.Drawing.Point(106, 14);
			this.MarkTextBox.Name = "MarkTextBox";
			this.MarkTextBox.Size = new System.Drawing.Size(295, 20);
			this.MarkTextBox.TabIndex = 124;
			this.MarkTextBox.TextChanged += new System.EventHandler(this.MarkTextBox_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 13);
			this.label1.TabIndex = 126;
			this.label1.Text = "Код маркировки:";
			// 
			// FillLnkLabel
			// 
			this.FillLnkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.FillLnkLabel.AutoSize = true;
			this.FillLnkLabel.Location = new System.Drawing.Point(510, 38);
			this.FillLnkLabel.Name = "FillLnkLabel";
			this.FillLnkLabel.Size = new System.Drawing.Size(208, 13);
			this.FillLnkLabel.TabIndex = 128;
			this.FillLnkLabel.TabStop = true;
			this.FillLnkLabel.Text = "Предзаполнить из предыдущей выдачи";
			this.FillLnkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FillLnkLabel_LinkClicked);
			// 
			// MedsGroupBox
			// 
			this.MedsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.MedsGroupBox.Controls.Add(this.ElementsDataGrid);
			this.MedsGroupBox.Location = new System.Drawing.Point(3, 29);
			this.MedsGroupBox.Name = "MedsGroupBox";
			this.MedsGroupBox.Size = new System.Drawing.Size(724, 138);
			this.MedsGroupBox.TabIndex = 40;
			this.MedsGroupBox.TabStop = false;
			this.MedsGroupBox.Text = "Элементы назначения";
			// 
			// ElementsDataGrid
			// 
			this.ElementsDataGrid.BackgroundColor = System.Drawing.Color.MintCream;
			this.ElementsDataGrid.CanAddObjects = false;
			this.ElementsDataGrid.CanDeleteObjects = false;
			this.ElementsDataGrid.Context = null;
			this.ElementsDataGrid.DataObject = null;
			this.ElementsDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ElementsDataGrid.ForceEditable = false;
			this.ElementsDataGrid.ForceReadOnly = true;
			this.ElementsDataGrid.Location = new System.Drawing.Point(3, 16);
			this.ElementsDataGrid.Name = "ElementsDataGrid";
			this.ElementsDataGrid.ParentControl = null;
			this.ElementsDataGrid.Size = new System.Drawing.Size(718, 119);
			this.ElementsDataGrid.StyleType = null;
			this.ElementsDataGrid.TabIndex = 1;
			// 
			// MarkCodeTimer
			// 
			this.MarkCodeTimer.Interval = 500;
			this.MarkCodeTimer.Tick += new System.EventHandler(this.MarkCodeTimer_Tick);
			// 
			// DateBox
			// 
			this.DateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateBox.EditTextInShortDateFromat = true;
			this.DateBox.ForceReadOnly = true;
			this.DateBox.Location = new System.Drawing.Point(110, 3);
			this.DateBox.Name = "DateBox";
			this.DateBox.Size = new System.Drawing.Size(120, 20);
			this.DateBox.TabIndex = 43;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(3, 6);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(101, 13);
			this.label13.TabIndex = 44;
			this.label13.Text = "Дата выполнения:";
			// 
			// BlokLabel
			// 
			this.BlokLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.BlokLabel.ForeColor = System.Drawing.Color.Red;
			this.BlokLabel.Location = new System.Drawing.Point(249, 3);
			this.BlokLabel.Name = "BlokLabel";
			this.BlokLabel.Size = new System.Drawing.Size(316, 36);
			this.BlokLabel.TabIndex = 127;
			this.BlokLabel.Text = "Накладная уже создана! Удаление элементов запрещено!";
			this.BlokLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.BlokLabel.Visible = false;
			// 
			// PaymentTypeComboBox
			// 
			this.PaymentTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PaymentTypeComboBox.EnumAutoFillMode = true;
			this.PaymentTypeComboBox.ForceReadOnly = true;
			this.PaymentTypeComboBox.FormattingEnabled = true;
			this.PaymentTypeComboBox.Location = new System.Drawing.Point(648, 6);
			this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
			this.PaymentTypeComboBox.Size = new System.Drawing.Size(79, 21);
			this.PaymentTypeComboBox.TabIndex = 129;
			this.PaymentTypeComboBox.TabStop = false;
			// 
			// label16
			// 
			this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Location = new System.Drawing.Point(571, 10);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(66, 13);
			this.label16.TabIndex = 128;
			this.label16.Text = "Вид оплаты";
			// 
			// PatientAppointmetExecutionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.BlokLabel);
			this.Controls.Add(this.PaymentTypeComboBox);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.DateBox);
			this.Controls.Add(this.PrepsGroupBox);
			this.Controls.Add(this.MedsGroupBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(732, 444);
			this.Name = "PatientAppointmetExecutionForm";
			this.Size = new System.Drawing.Size(732, 444);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.PrepsGroupBox.ResumeLayout(false);
			this.PrepsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PatientAppointmentExecutionsDataGrid)).EndInit();
			this.MedsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.GroupBox PrepsGroupBox;
		private System.Windows.Forms.GroupBox MedsGroupBox;
		private PriteTra.UI.DbcDataGridView PatientAppointmentExecutionsDataGrid;
		private PriteTra.UI.DbcDataGridView ElementsDataGrid;
		private System.Windows.Forms.CheckBox ScannerCheckBox;
		private System.Windows.Forms.Button AddButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox MarkTextBox;
		private System.Windows.Forms.Timer MarkCodeTimer;
		private System.Windows.Forms.LinkLabel FillLnkLabel;
		private PriteTra.UI.VCLibDateBox DateBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.LinkLabel MarkLinkLabel;
		private System.Windows.Forms.Label BlokLabel;
		private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
		private System.Windows.Forms.Label label16;
	}
}

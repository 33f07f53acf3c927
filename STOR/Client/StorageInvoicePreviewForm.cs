using System;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using STOR.Entities;

namespace STOR.Client
{
	/// <summary>
	/// The item list of a storage invoice's form (StorageInvoiceHeaderForm.SiPreviewForm): one row per invoice item
	/// with its number, goods, amount and price. The header form saves the invoice through it before the list is
	/// filled by a process, and GenerateList shows the items again afterwards.
	/// </summary>
	public class StorageInvoicePreviewForm : UserControl
	{
		private readonly StorageInvoiceHeaderForm header;
		private readonly ListView list;

		public StorageInvoicePreviewForm(StorageInvoiceHeaderForm header)
		{
			this.header = header;
			list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
			list.Columns.Add("№", 50);
			list.Columns.Add("Товар", 320);
			list.Columns.Add("Количество", 100);
			list.Columns.Add("Цена", 100);
			Controls.Add(list);
		}

		/// <summary>What the list reads of the items before it shows them (as a data form's FetchMode).</summary>
		public FetchMode FetchMode { get; set; }

		/// <summary>
		/// Saves the header form's invoice; false (and the reason shown) when it could not be saved.
		/// </summary>
		public bool SaveInvoice()
		{
			return header.SaveInvoice();
		}

		/// <summary>Shows the items of the header form's invoice again.</summary>
		public void GenerateList()
		{
			list.BeginUpdate();
			try
			{
				list.Items.Clear();
				var invoice = header.DataObjectAtPath as STORAGE_INVOICE;
				if (invoice == null)
					return;
				if (FetchMode != FetchMode.None)
				{
					invoice.FetchAttributes = new PriteTra.Expression.PathsCollection();
					invoice.FetchAttributes.Add(new PriteTra.Expression.Path(STORAGE_INVOICE.sicInvoiceItems, INVOICE_ITEM.siaOrdinalNumber));
					invoice.FetchAttributes.Add(new PriteTra.Expression.Path(STORAGE_INVOICE.sicInvoiceItems, INVOICE_ITEM.sipBillOfGoods, BaseObject.SSDisplayName));
					invoice.FetchAttributes.Add(new PriteTra.Expression.Path(STORAGE_INVOICE.sicInvoiceItems, INVOICE_ITEM.siaAmount));
					invoice.FetchAttributes.Add(new PriteTra.Expression.Path(STORAGE_INVOICE.sicInvoiceItems, INVOICE_ITEM.siaPrice));
					if (!invoice.IsNew)
						invoice.Fetch();
				}
				foreach (BaseObject child in invoice.InvoiceItems)
				{
					var item = child as INVOICE_ITEM;
					if (item == null)
						continue;
					var row = new ListViewItem(item.OrdinalNumber.IsNull ? string.Empty : Convert.ToString(item.OrdinalNumber.Value));
					row.SubItems.Add(item.BillOfGoods == null ? string.Empty : item.BillOfGoods.DisplayName);
					row.SubItems.Add(item.Amount.IsNull ? string.Empty : item.Amount.Value.ToString());
					row.SubItems.Add(item.Price.IsNull ? string.Empty : item.Price.Value.ToString());
					row.Tag = item;
					list.Items.Add(row);
				}
			}
			finally
			{
				list.EndUpdate();
			}
		}
	}
}

// Added: the storage's posting engine (STOR.Server.StorageProcessHolder, the base of AKUZStorageProcessHolder), written
// from the subclass's calls. The invoices of the tree are write-offs (STORAGE_INVOICE_FOR_MEDICAL_USE,
// INVOICE_WRITE_OFF_ON_PATIENT): posting takes each item's amount off the remains it was prepared from.
// Stand-in part: the drug-marking service's documents (SendAndCreateDocumentToMark, CreateDocumentForRVProcess) cannot
// be made here (no marking service); those processes refuse.
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
using STOR.Entities;
using VCLib.Common;
using VCLib.Entities;
using Process = VCLib.Common.Process;
using ProcessOutput = VCLib.Common.ProcessOutput;

namespace STOR.Server
{
	public class StorageProcessHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("STOR", "StorageProcessHolder");

		/// <summary>
		/// The process that a posting adds after its changes; its data values InvoiceDateParameter (the invoice date)
		/// and InvoiceRemainsParameter (the ids of the remains moved) are for PostExecute.
		/// </summary>
		public const string StorageProcessName = "StorageProcessName";

		public override List<ProcessKey> GetProcessKeys()
		{
			var list = base.GetProcessKeys();
			list.Add(new ProcessKey("SpendInvoiceProcess", STORAGE_INVOICE._Entity));
			list.Add(new ProcessKey("CleanInvoiceProcess", STORAGE_INVOICE._Entity));
			list.Add(new ProcessKey(StorageProcessName));
			list.Add(new ProcessKey("SendAndCreateDocumentToMark", STORAGE_INVOICE._Entity));
			list.Add(new ProcessKey("CreateDocumentForRVProcess", STORAGE_INVOICE._Entity));
			return list;
		}

		/// <summary>
		/// The deletes of goods lines and the saves of supplier contracts, for the subclasses' Notify.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys()
		{
			var list = base.GetNotifyKeys();
			list.Add(new ProcessKey("Delete", ELEMENT._Entity));
			list.Add(new ProcessKey("Save", SUPPLIER_CONTRACT._Entity));
			return list;
		}

		/// <summary>
		/// SpendInvoiceProcess posts the invoice, or cancels the posting of an accepted one (parameter
		/// StatusInvoiceBeforeSpend, else the invoice's State, tells which); CleanInvoiceProcess cancels the posting of an
		/// accepted invoice and deletes its items (parameter All true: every item, else those with no amount) as Delete
		/// processes, which the items' observers see (AKUZStorageProcessHolder detaches or deletes their drug deliveries).
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			switch (process.Name)
			{
				case "SpendInvoiceProcess":
					{
						var invoice = Read((STORAGE_INVOICE)process.Object);
						var before = process.GetParameter("StatusInvoiceBeforeSpend");
						var cancel = before != null ? Convert.ToInt32(before) == Accepted : invoice.State.Value == Accepted;
						Post(invoice, process, cancel);
						processOutput[process] = invoice;
						break;
					}
				case "CleanInvoiceProcess":
					{
						var invoice = Read((STORAGE_INVOICE)process.Object);
						if (!invoice.State.IsNull && invoice.State.Value == Accepted)
							Post(invoice, process, true);
						var all = process.GetParameter("All") as bool? ?? false;
						foreach (INVOICE_ITEM item in new List<object>(invoice.InvoiceItems))
						{
							if (all || item.Amount.IsNull || item.Amount.Value == 0)
								process.Add(PriteTra.Processes.DeleteProcess.Create(item));
						}
						break;
					}
				case "SendAndCreateDocumentToMark":
				case "CreateDocumentForRVProcess":
					process.Abort("Сервис маркировки недоступен: документ маркировки не создан.");
					break;
				default:
					base.Prepare(process, processOutput);
					break;
			}
		}

		/// <summary>
		/// The state of an accepted ("проведенная") invoice; a posting cancelled leaves 0.
		/// </summary>
		private const int Accepted = (int)STOR.Common.StorDocumentState.ACCEPTED;

		/// <summary>
		/// The invoice with its stored items: a list the client read and did not change is read again (a form's invoice
		/// whose items an earlier Заполнить replaced on its clone).
		/// </summary>
		private STORAGE_INVOICE Read(STORAGE_INVOICE invoice)
		{
			if (!invoice.IsNew)
			{
				invoice.FetchAttributes = GetPathsCollection();
				invoice.Fetch(false, true);
			}
			return invoice;
		}

		/// <summary>
		/// Takes each item's amount (in the package of its remains) off the remains it was prepared from, or gives it
		/// back to the remains it moved when cancel; the invoice becomes accepted, or 0. FirstChanges runs per item
		/// before its move, LastChanges with the StorageProcessName process that comes after the changes.
		/// </summary>
		private void Post(STORAGE_INVOICE invoice, Process process, bool cancel)
		{
			var storage = process.GetParameter("Storage") as STORAGE;
			var moved = new List<Guid>();
			foreach (INVOICE_ITEM item in invoice.InvoiceItems)
			{
				FirstChanges(invoice, process, cancel, item);
				var remains = cancel ? item.Remains : item.PrepareRemains;
				if (remains == null)
				{
					if (cancel)
						continue;
					process.Abort(string.Format("Не указан остаток в элементе {0} накладной.", item.OrdinalNumber.IsNull ? 0 : item.OrdinalNumber.Value));
					return;
				}
				if (!cancel && storage != null && remains.Storage != null && !BaseObject.Equals(remains.Storage, storage))
				{
					process.Abort(string.Format("Остаток элемента {0} накладной находится на другом складе.", item.OrdinalNumber.IsNull ? 0 : item.OrdinalNumber.Value));
					return;
				}
				var amount = INVOICE_ITEM.GetRemainsAmount(remains, item.Amount.IsNull ? 0 : item.Amount.Value, item.PackageType, remains.PackageType);
				var left = remains.Amount.IsNull ? 0 : remains.Amount.Value;
				if (!cancel && left < amount)
				{
					process.Abort(string.Format("Недостаточно остатка для элемента {0} накладной: есть {1}, нужно {2}.", item.OrdinalNumber.IsNull ? 0 : item.OrdinalNumber.Value, left, amount));
					return;
				}
				remains.Amount.Value = cancel ? left + amount : left - amount;
				item.Remains = cancel ? null : remains;
				process.Add(new Process("KERNEL_UPDATE", remains));
				moved.Add((Guid)remains.PrimaryKey);
			}
			invoice.State.Value = cancel ? 0 : Accepted;
			// the invoice with its items (their Remains)
			process.Add(PriteTra.Processes.SaveProcess.Create(invoice));
			var resultProcess = new Process(StorageProcessName);
			resultProcess.SetDataValue("InvoiceDateParameter", invoice.Date.IsNull ? DateTime.Today : invoice.Date.Value);
			resultProcess.SetDataValue("InvoiceRemainsParameter", moved);
			LastChanges(invoice, process, cancel, resultProcess);
			process.Add(resultProcess);
		}

		/// <summary>
		/// Runs for each item before its amount moves (cancel: the posting is being cancelled); Abort stops the posting.
		/// </summary>
		protected virtual void FirstChanges(STORAGE_INVOICE invoice, Process process, bool cancel, INVOICE_ITEM ii)
		{
		}

		/// <summary>
		/// Runs after the moves, with the process that follows them.
		/// </summary>
		protected virtual void LastChanges(STORAGE_INVOICE invoice, Process process, bool cancel, Process resultProcess)
		{
		}

		/// <summary>
		/// What a posting reads of the invoice: its state, date and storage, and its items' amounts, package types and
		/// remains (with their amounts, packages and package coefficients).
		/// </summary>
		protected virtual PathsCollection GetPathsCollection()
		{
			var paths = new PathsCollection();
			paths.Add(STORAGE_INVOICE.sichState);
			paths.Add(STORAGE_INVOICE.siaDate);
			paths.Add(STORAGE_INVOICE.sipStorage);
			paths.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, INVOICE_ITEM.siaOrdinalNumber));
			paths.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, ELEMENT.siaAmount));
			paths.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, ELEMENT.sipPackageType));
			paths.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, INVOICE_ITEM.sipRemains));
			foreach (var remains in new[] { INVOICE_ITEM.sipPrepareRemains, INVOICE_ITEM.sipRemains })
			{
				paths.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, remains, REMAINS.siaAmount));
				paths.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, remains, REMAINS.sipPackageType));
				paths.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, remains, REMAINS.sipStorage));
				paths.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, remains, REMAINS.siaPackageCoefficient));
				paths.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, remains, REMAINS.siaPackageCoefficientType));
			}
			return paths;
		}

		/// <summary>
		/// The condition that limits the invoices a marking document of the kind obj is made from, for the user u; none here.
		/// </summary>
		public virtual Criteria GetDopMarkFilterForDoc(BASE_USERS u, object obj)
		{
			return new Criteria();
		}
	}
}

/*
 * Adds patient write-off behaviour to the storage process holder it extends. The behaviour covers
 * three extra processes, a hook that runs before deletes and saves, and checks that invoice item
 * quantities match the patient drug deliveries attached to them. The automatic write-off path
 * reads appointment executions from a clinical document. It then reuses or creates a patient
 * write-off invoice, refills it and spends it, and can follow up with a marking document. Invoice
 * item checks in FirstChanges depend on the paths that GetPathsCollection adds. PostExecute saves
 * sent-remains records in the background, and catchSyncException reports any failure.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using STOR.Entities;
using STOR.Server;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Server.Holders
{
	internal class AKUZStorageProcessHolder : StorageProcessHolder
	{
		public AKUZStorageProcessHolder()
		{
			base.Description = @"";
		}
		private static readonly PriteTra.Threading.Locker<Guid> PIX_Locker = new PriteTra.Threading.Locker<Guid>();

		/// <summary>
		/// Registers three extra process names next to the base ones, so that Prepare can dispatch
		/// on them. Only the invoice-filling process is registered with a type name, the write-off
		/// invoice type. The other two are registered with null.
		/// </summary>
		public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
		{
			var list = base.GetProcessKeys();
			list.Add(new PriteTra.Common.ProcessKey("AutomaticWritingOff", null));
			list.Add(new PriteTra.Common.ProcessKey("GetLocalConfigurationParametersProcess", null));
			list.Add(new PriteTra.Common.ProcessKey("FillInvoiceItemFromWriteOffProcess", "AKUZ.INVOICE_WRITE_OFF_ON_PATIENT"));
			return list;
		}

		public override void Notify(PriteTra.Common.NotifyStage stage, Process process, VCLib.Common.ProcessOutput processOutput)
		{
			// The base hook runs first. The extra work only happens in the Before stage and only
			// for BaseObject targets.
			base.Notify(stage, process, processOutput);
			if (stage == PriteTra.Common.NotifyStage.Before && process.Object is PriteTra.Common.BaseObject)
			{
				var o = (PriteTra.Common.BaseObject)process.Object;
				switch (process.Name)
				{
					case "Delete":
						// Before an invoice item is deleted, its patient drug deliveries must be
						// handled, because they point at the item.
						if (o.Description.RootDescription.Name == "STOR.ELEMENT" && o is INVOICE_ITEM)
						{
							var ii = (INVOICE_ITEM)o;
							// Loads in a single fetch everything the loop reads: each delivery's
							// execution time and execution type, the delivery's own item link, and
							// the storage's automatic write-off flag.
							ii.FetchAttributes = new PathsCollection(new Path(INVOICE_ITEM.sicPatientDrugDeliverys, new StepAs("AKUZ.PATIENT_APPOINTMENT_EXECUTION"), PATIENT_APPOINTMENT_EXECUTION.sipDestinationExecutionTime, DESTINATION_EXECUTION_TIME.sichExecutionType));
							ii.FetchAttributes.Add(new Path(INVOICE_ITEM.sicPatientDrugDeliverys, PATIENT_DRUG_DELIVERY.sipInvoiceItem));
							ii.FetchAttributes.Add(new Path(INVOICE_ITEM.sipStorageInvoice, STORAGE_INVOICE.sipStorage, STOR.Entities.STORAGE.siaAutomaticWritingOff));
							ii.Fetch(true);
							var dellist = new List<DESTINATION_EXECUTION_TIME>();
							// The list of execution times is kept on the head process. Several
							// item deletes under one head process therefore share it, and each
							// execution time is reset and queued for update at most once.
							if (process.GetHeadProcess().GetParameter("ExecutionList") != null) dellist = (List<DESTINATION_EXECUTION_TIME>)process.GetHeadProcess().GetParameter("ExecutionList");
							else
							{
								dellist = new List<DESTINATION_EXECUTION_TIME>();
								process.GetHeadProcess().SetParameterValue("ExecutionList", dellist);
							}
							foreach (PATIENT_DRUG_DELIVERY pdd in ii.PatientDrugDeliverys)
							{
								// On storages with automatic write-off, deliveries are deleted.
								// Otherwise they are only detached from the item and kept.
								if (ii.StorageInvoice.Storage.AutomaticWritingOff.Value)
								{

									// Only execution times whose type is exactly 1 are changed to
									// 0. For example, two deliveries that share one execution time
									// queue a single KERNEL_UPDATE, because the second one finds
									// it already in the list.
									if (pdd is PATIENT_APPOINTMENT_EXECUTION patient && patient.DestinationExecutionTime != null && !dellist.Contains(patient.DestinationExecutionTime) && patient.DestinationExecutionTime.ExecutionType.Value == 1)
									{
										dellist.Add(patient.DestinationExecutionTime);
										patient.DestinationExecutionTime.ExecutionType.Value = 0;
										process.Add(new Process("KERNEL_UPDATE", patient.DestinationExecutionTime));
									}
									process.Add(new Process("KERNEL_DELETE", pdd));
								}
								else
								{
									// Clearing the link and queuing an update keeps the delivery
									// record while the item it pointed to is removed.
									pdd.InvoiceItem = null;
									process.Add(new Process("KERNEL_UPDATE", pdd));
								}
							}
						}
						break;
					case "Save":
						if (o.Description.RootDescription.Name == "STOR.SUPPLIER_CONTRACT")
						{
							var sc = (SUPPLIER_CONTRACT)o;
							// A new supplier contract with no storage links gets one link to the
							// locally configured storage. Nothing is added when that storage is
							// null.
							if (sc.IsNew && sc.ContractStorageLinks.Count == 0 && AKUZ.Entities.LocalConfiguration.Storage != null)
							{
								var link = (CONTRACT_STORAGE_LINK)sc.ContractStorageLinks.AddNewChild();
								link.Storage = AKUZ.Entities.LocalConfiguration.Storage;
							}
						}
						break;
				}
			}
		}

		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			switch (process.Name)
			{
				// Automatic write-off takes appointment executions from the source document and
				// posts them as a patient write-off invoice.
				case "AutomaticWritingOff":
					var obj = process.Object as PriteTra.Common.BaseObject;
					var objcoll = new PriteTra.Common.QueryResult();
					DateTime date, invoiceDate;
					// By default the write-off date is today's date, with the time part dropped.
					// Each known document type replaces it with its own date.
					invoiceDate = STOR.Entities.LocalConfiguration.GetDateTime();
					date = invoiceDate.Date;
					// If process.Object is not a BaseObject, obj is null and reading its
					// description throws. A type that is not listed leaves objcoll empty.
					switch (obj.Description.Name)
					{
						case "AKUZ.AMBULANCE_SURGICAL_OPERATION":
							var ams = (AMBULANCE_SURGICAL_OPERATION)obj;
							ams.FetchAttributes = new PathsCollection();
							ams.FetchAttributes.Add(AMBULANCE_SURGICAL_OPERATION.siaOperationDate);
							ams.FetchAttributes.GetCollection(AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions).Add(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
							ams.Fetch(false);
							objcoll.AddRange(ams.PatientAppointmentExecutions, false);
							date = ams.OperationDate.Value;
							break;
						case "AKUZ.SURGICAL_OPERATION":
							var so = (SURGICAL_OPERATION)obj;
							so.FetchAttributes = new PathsCollection();
							so.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
							so.FetchAttributes.GetCollection(HOSPITAL_SERVICE.sicPatientAppointmentExecutions).Add(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
							so.Fetch(false);
							objcoll.AddRange(so.PatientAppointmentExecutions, false);
							date = so.PostingDate.Value;
							break;
						case "AKUZ.ADD_HOSPITAL_SERVICE":
							var otr = (ADD_HOSPITAL_SERVICE)obj;
							otr.FetchAttributes = new PathsCollection();
							otr.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
							otr.FetchAttributes.GetCollection(HOSPITAL_SERVICE.sicPatientAppointmentExecutions).Add(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
							otr.Fetch(false);
							objcoll.AddRange(otr.PatientAppointmentExecutions, false);
							date = otr.PostingDate.Value;
							break;
						case "AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES":
							var dop2 = (ROUTE_TO_DIAGNOSTICS_SAMPLES)obj;
							dop2.FetchAttributes = new PathsCollection();
							dop2.FetchAttributes.Add(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling);
							dop2.FetchAttributes.GetCollection(ROUTE_TO_DIAGNOSTICS_SAMPLES.sicPatientAppointmentExecutions).Add(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
							dop2.Fetch(false);
							objcoll.AddRange(dop2.PatientAppointmentExecutions, false);
							date = dop2.DateTimeSampling.Value;
							break;
						case "AKUZ.BCG_ACCEPT":
						case "AKUZ.MANTU_ACCEPT":
						case "AKUZ.VACCINATION_ACCEPT":
						case "AKUZ.INOCULATION_ACCEPT":
							var dop3 = (VACCINATION_ACCEPT)obj;
							dop3.FetchAttributes = new PathsCollection();
							dop3.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
							dop3.FetchAttributes.GetCollection(VACCINATION_ACCEPT.sicPatientAppointmentExecutions).Add(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
							dop3.Fetch(false);
							objcoll.AddRange(dop3.PatientAppointmentExecutions, false);
							date = dop3.PostingDate.Value;
							break;
						case "AKUZ.WRITE_OFF_ON_PATIENT":
							var wop = (WRITE_OFF_ON_PATIENT)obj;
							wop.FetchAttributes = new PathsCollection();
							wop.FetchAttributes.Add(WRITE_OFF_ON_PATIENT.siaDate);
							wop.FetchAttributes.GetCollection(WRITE_OFF_ON_PATIENT.sicPatientAppointmentExecutions).Add(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
							wop.Fetch(false);
							objcoll.AddRange(wop.PatientAppointmentExecutions, false);
							date = wop.Date.Value;
							break;
						case "AKUZ.DIAGNOSTICS_RESULTS":
							var dr = (DIAGNOSTICS_RESULTS)obj;
							dr.FetchAttributes = new PathsCollection();
							dr.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
							dr.FetchAttributes.GetCollection(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions).Add(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
							dr.Fetch(false);
							objcoll.AddRange(dr.PatientAppointmentExecutions, false);
							date = dr.PostingDate.Value;
							break;
						case "AKUZ.DESTINATION_EXECUTION_TIME":
							var det = (DESTINATION_EXECUTION_TIME)obj;
							det.FetchAttributes = new PathsCollection();
							det.FetchAttributes.Add(new Path(DESTINATION_EXECUTION_TIME.sipAppointmentExecutionDate, DESTINATION_EXECUTION_DATE.siaDateExecution));
							det.FetchAttributes.GetCollection(DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions).Add(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
							det.Fetch(false);
							objcoll.AddRange(det.PatientAppointmentExecutions, false);
							date = det.AppointmentExecutionDate.DateExecution.Value;
							break;
						case "AKUZ.DEST_EXECUTE_ELEMENT_STATUS":
							var dxc = (DEST_EXECUTE_ELEMENT_STATUS)obj;
							dxc.FetchAttributes = new PathsCollection();
							dxc.FetchAttributes.Add(DEST_EXECUTE_ELEMENT_STATUS.siaPostingDate);
							dxc.FetchAttributes.GetCollection(new Path(DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutions)).Add(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
							dxc.Fetch(false);
							// The date is only taken when at least one barcode exists. With no
							// barcodes objcoll stays empty anyway, and the case ends at the count
							// check.
							foreach (DEST_EXECUTE_DRUG_BARCODE deb in dxc.DestExecuteDrugBarcodes)
							{
								objcoll.AddRange(deb.PatientAppointmentExecutions, false);
								date = dxc.PostingDate.Value;
							}
							break;
						case "AKUZ.HOSPITAL_SERVICE":
							var ho = (HOSPITAL_SERVICE)obj;
							ho.FetchAttributes = new PathsCollection();
							ho.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
							ho.FetchAttributes.GetCollection(HOSPITAL_SERVICE.sicPatientAppointmentExecutions).Add(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
							ho.Fetch(false);
							objcoll.AddRange(ho.PatientAppointmentExecutions, false);
							date = ho.PostingDate.Value;
							break;
					}
					// With no executions there is nothing to write off, so no invoice is touched.
					if (objcoll.Count == 0)
						break;
					// An existing invoice is found through the first execution's invoice item. All
					// executions are assumed to belong to that one invoice.
					INVOICE_WRITE_OFF_ON_PATIENT invoice = (INVOICE_WRITE_OFF_ON_PATIENT)objcoll[0].GetAttribute(new Path(PATIENT_DRUG_DELIVERY.sipInvoiceItem, INVOICE_ITEM.sipStorageInvoice));
					if (invoice != null)
					{
						// A found invoice is cleaned with All set to true before it is refilled,
						// so the items already on it do not stay next to the new ones.
						Process cip = new Process("CleanInvoiceProcess", invoice);
						cip.SetParameterValue("All", true);
						cip.Run();
					}
					else
					{
						// For a new invoice, the number comes from a counter kept per storage and
						// per year. With year Y the key is the storage's string form, a slash,
						// then Y.
						invoice = (INVOICE_WRITE_OFF_ON_PATIENT)obj.Apartment.GetInstance("AKUZ.INVOICE_WRITE_OFF_ON_PATIENT", true);
						string param = String.Format("{0}/{1}", STOR.Entities.LocalConfiguration.Storage, date.Year);
						invoice.Number.Value = GEN_NUMBERS.GenerateNumber("STOR.STORAGE_INVOICE", param).ToString();
					}
					// Storage and date are set again even on a reused invoice, so a changed
					// document date moves the invoice too.
					invoice.Storage = STOR.Entities.LocalConfiguration.Storage;
					invoice.Date.Value = date;
					// Fills the invoice items from the collected executions. This is done before
					// spending.
					PATIENT_APPOINTMENT_EXECUTION.FillWriteOffPatient(objcoll, invoice, true);
					try
					{
						// The AutomaticWritingOff flag passed here is what makes FirstChanges skip
						// its recount check during this spend.
						Process proc = new Process("SpendInvoiceProcess", invoice);
						proc.SetParameterValue("Storage", STOR.Entities.LocalConfiguration.Storage);
						proc.SetParameterValue("StatusInvoiceBeforeSpend", invoice.State.Value);
						proc.SetParameterValue("AutomaticWritingOff", true);
						proc.Run();
						// Fetches the state after spending, the serial numbers, the marking scheme
						// and each item's product type, which the marking step needs.
						invoice.FetchAttributes = new PathsCollection();
						invoice.FetchAttributes.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, ELEMENT.siaGTINSerialNumber));
						invoice.FetchAttributes.Add(new Path(STORAGE_INVOICE.sipStorage));
						invoice.FetchAttributes.Add(new Path(STORAGE_INVOICE.sichState));
						invoice.FetchAttributes.Add(new Path(STORAGE_INVOICE.sipMarkSchemes));
						invoice.FetchAttributes.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, INVOICE_ITEM.sipRemains, REMAINS.sipBillOfGoods, PHARM.Entities.BILL_OF_GOODS.sipCTrn, PHARM.Entities.C_TRN.sichProductType));
						invoice.Fetch();
						bool markCreate = false;
						// A marking document is needed only if at least one item has a GTIN serial
						// number.
						foreach (var ii in invoice.InvoiceItems) if (!((INVOICE_ITEM)ii).GTINSerialNumber.IsEmpty) { markCreate = true; break; }
						// It is created only when the spend left the invoice in state 1 and the
						// storage's write-off type is not 0.
						if (markCreate && invoice.State.Value == 1 && AKUZ.Entities.LocalConfiguration.Storage.WriteOffType.Value != 0)
						{
							Dictionary<string, object> param = new Dictionary<string, object>();
							// Write-off type 1 sends the document with the invoice's marking
							// scheme code. Type 2 builds an RV document for the current user.
							if (AKUZ.Entities.LocalConfiguration.Storage.WriteOffType.Value == 1)
							{
								proc = new Process("SendAndCreateDocumentToMark", invoice);
								proc.SetParameterValue("Storage", invoice.Storage);
								proc.SetParameterValue("Schema", invoice.MarkSchemes.Code.Value);
							}
							else if (AKUZ.Entities.LocalConfiguration.Storage.WriteOffType.Value == 2)
							{
								proc = new Process("CreateDocumentForRVProcess", invoice);
								proc.SetParameterValue("User", AKUZ.Entities.LocalConfiguration.CurrentUser.UserID.Value.ToString());
								proc.SetParameterValue("Type", "STORAGE_INVOICE");
								bool ismedic = false;
								// The medical-device flag is read from the first item's product
								// type only. It is true when that type is 1, and false for an
								// empty invoice.
								if (invoice.InvoiceItems.Count > 0 && ((INVOICE_ITEM)invoice.InvoiceItems[0]).Remains.BillOfGoods.CTrn.ProductType.Value == 1)
								{
									ismedic = true;
								}
								param.Add("MedicalDevice", ismedic);
							}
							proc.SetParameterValue("Params", param);
							proc.Run();
						}
					}
					catch (Exception ex)
					{
						// If spending or marking fails, SpendInvoiceProcess runs again without the
						// AutomaticWritingOff flag and with the AKUZ configuration's storage. The
						// exception is then rethrown.
						Process proc = new Process("SpendInvoiceProcess", invoice);
						proc.SetParameterValue("Storage", AKUZ.Entities.LocalConfiguration.Storage);
						proc.Run();
						throw ex;
					}
					break;
				case "GetLocalConfigurationParametersProcess":
					// Only the key "Storage" is answered. Any other key leaves the output unset
					// for this process.
					if (process.Object as string == "Storage")
						processOutput[process] = AKUZ.Entities.LocalConfiguration.Storage;
					break;
				case "FillInvoiceItemFromWriteOffProcess":
					var writeOff = (INVOICE_WRITE_OFF_ON_PATIENT)process.Object;
					// Loads package types and amounts for each item, plus the full execution data
					// for every delivery, so that the quantities can be recomputed.
					writeOff.FetchAttributes = new PathsCollection();
					writeOff.FetchAttributes.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, ELEMENT.sipPackageType));
					writeOff.FetchAttributes.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, ELEMENT.sipTotalPackageType));
					writeOff.FetchAttributes.Add(new Path(STORAGE_INVOICE.sicInvoiceItems, ELEMENT.siaAmount));
					writeOff.FetchAttributes.GetCollection(new Path(STORAGE_INVOICE.sicInvoiceItems, INVOICE_ITEM.sicPatientDrugDeliverys, new StepAs("AKUZ.PATIENT_APPOINTMENT_EXECUTION"))).Add(PATIENT_APPOINTMENT_EXECUTION.GetPathsCollection());
					writeOff.Fetch(false);
					// Items with no deliveries are removed. i is decremented so the element that
					// moves into the freed index is not skipped.
					for (int i = 0; i < writeOff.InvoiceItems.Count; i++)
					{
						var item = (INVOICE_ITEM)writeOff.InvoiceItems[i];
						if (item.PatientDrugDeliverys.Count == 0)
						{
							writeOff.InvoiceItems.Remove(item);
							i--;
						}
						else
						{
							// Both totals start from zero and are rebuilt from the deliveries.
							// TotalPackageType comes from the remains of the first delivery.
							item.Amount.Value = 0;
							item.TotalApplicationCount.Value = 0;
							item.TotalPackageType = ((PATIENT_DRUG_DELIVERY)item.PatientDrugDeliverys[0]).Remains.PackageType;
							// foreach casts each delivery to PATIENT_APPOINTMENT_EXECUTION, so a
							// delivery of any other type throws InvalidCastException.
							foreach (PATIENT_APPOINTMENT_EXECUTION pae in item.PatientDrugDeliverys)
							{
								// A delivery in the item's package type adds its amount directly.
								if (PriteTra.Common.BaseObject.Equals(item.PackageType, pae.PackageType))
								{
									item.Amount.Value += pae.Amount.Value;
								}
								else
								{
									// A delivery in another package type changes the item to the
									// remains package. Amount then becomes the running converted
									// total plus this delivery's converted amount. For example,
									// Amount 2 and total 2, followed by a delivery converting to
									// 5, gives Amount 7. Later deliveries are compared against the
									// new package type.
									item.Amount.Value = item.TotalApplicationCount.Value + INVOICE_ITEM.GetRemainsAmount(pae.Remains, pae.Amount.Value, pae.PackageType, pae.Remains.PackageType);
									item.PackageType = item.TotalPackageType;
								}
								// TotalApplicationCount always holds the running sum converted to
								// the remains package. FirstChanges checks the item against this
								// value.
								item.TotalApplicationCount.Value += INVOICE_ITEM.GetRemainsAmount(pae.Remains, pae.Amount.Value, pae.PackageType, pae.Remains.PackageType);
							}
						}
					}
					// The recomputed invoice is saved as a child of this process.
					process.Add(PriteTra.Processes.SaveProcess.Create(writeOff));
					break;
				default:
					base.Prepare(process, processOutput);
					break;
			}
		}

		protected override void FirstChanges(STORAGE_INVOICE invoice, Process process, bool cancel, INVOICE_ITEM ii)
		{
			var dop = false;
			// The parameter is absent on ordinary spends. In that case dop stays false and the
			// check below runs.
			if (process.GetParameter("AutomaticWritingOff") != null)
				dop = (bool)process.GetParameter("AutomaticWritingOff");
			if (!dop)
			{
				// For patient write-off invoices, the deliveries' converted amounts must still add
				// up to the stored TotalApplicationCount. If an execution was edited after the
				// invoice was filled, the process aborts. The message depends on whether this is a
				// cancel.
				if ((invoice is INVOICE_WRITE_OFF_ON_PATIENT) && (ii != null))
				{
					decimal all = 0;
					foreach (PATIENT_APPOINTMENT_EXECUTION pdd in ii.PatientDrugDeliverys)
					{
						all += INVOICE_ITEM.GetRemainsAmount(pdd.Remains, pdd.Amount.Value, pdd.PackageType, pdd.Remains.PackageType);
					}
					if (all != ii.TotalApplicationCount.Value)
					{
						if (!cancel)
							process.Abort("Изменилось выполнение назначения, необходимо пересчитать элементы накладной!");
						else
							process.Abort("Изменилось выполнение назначения, обратитесь к администратору!");
					}
				}
			}
			// The sum check runs again on every path, including automatic write-off. It aborts
			// with the bill-of-goods name of the item.
			if (!ValidInvoiceItemForPatientInvoice(ii))
			{
				process.Abort(string.Format("Количество в элементе: {0} - не ровняется сумме списаний!", ((PriteTra.Common.BaseObject)ii.BillOfGoods).DisplayName));
			}
		}

		/// <summary>
		/// No work is done after the changes for these invoices.
		/// </summary>
		protected override void LastChanges(STORAGE_INVOICE invoice, Process process, bool cancel, Process resultProcess)
		{
		}

		protected override PathsCollection GetPathsCollection()
		{
			// Adds paths for patient write-off invoices only. They load each execution's amount
			// and package type, and the package type and package coefficient fields of its
			// remains. The quantity checks read these values.
			var dop = base.GetPathsCollection();
			dop.Add(new Path(
				new StepAs("AKUZ.INVOICE_WRITE_OFF_ON_PATIENT"),
				STORAGE_INVOICE.sicInvoiceItems,
				INVOICE_ITEM.sicPatientDrugDeliverys,
				new StepAs("AKUZ.PATIENT_APPOINTMENT_EXECUTION"),
				PATIENT_DRUG_DELIVERY.siaAmount));
			dop.Add(new Path(
				new StepAs("AKUZ.INVOICE_WRITE_OFF_ON_PATIENT"),
				STORAGE_INVOICE.sicInvoiceItems,
				INVOICE_ITEM.sicPatientDrugDeliverys,
				new StepAs("AKUZ.PATIENT_APPOINTMENT_EXECUTION"),
				PATIENT_DRUG_DELIVERY.sipPackageType));
			dop.Add(new Path(
				new StepAs("AKUZ.INVOICE_WRITE_OFF_ON_PATIENT"),
				STORAGE_INVOICE.sicInvoiceItems,
				INVOICE_ITEM.sicPatientDrugDeliverys,
				new StepAs("AKUZ.PATIENT_APPOINTMENT_EXECUTION"),
				PATIENT_DRUG_DELIVERY.sipRemains,
				REMAINS.sipPackageType));
			dop.Add(new Path(
				new StepAs("AKUZ.INVOICE_WRITE_OFF_ON_PATIENT"),
				STORAGE_INVOICE.sicInvoiceItems,
				INVOICE_ITEM.sicPatientDrugDeliverys,
				new StepAs("AKUZ.PATIENT_APPOINTMENT_EXECUTION"),
				PATIENT_DRUG_DELIVERY.sipRemains,
				REMAINS.siaPackageCoefficient));
			dop.Add(new Path(
				new StepAs("AKUZ.INVOICE_WRITE_OFF_ON_PATIENT"),
				STORAGE_INVOICE.sicInvoiceItems,
				INVOICE_ITEM.sicPatientDrugDeliverys,
				new StepAs("AKUZ.PATIENT_APPOINTMENT_EXECUTION"),
				PATIENT_DRUG_DELIVERY.sipRemains,
				REMAINS.siaPackageCoefficientType));
			return dop;
		}

		/// <summary>
		/// Returns true for a null item or one without deliveries. Otherwise the converted amounts
		/// are summed and compared with TotalApplicationCount.
		/// </summary>
		private bool ValidInvoiceItemForPatientInvoice(INVOICE_ITEM ii)
		{
			decimal all = 0;
			if (ii != null && ii.PatientDrugDeliverys.Count > 0)
			{
				foreach (PATIENT_APPOINTMENT_EXECUTION pdd in ii.PatientDrugDeliverys)
				{
					all += INVOICE_ITEM.GetRemainsAmount(pdd.Remains, pdd.Amount.Value, pdd.PackageType, pdd.Remains.PackageType);
				}
				if (ii.TotalApplicationCount.Value != all)
				{
					return false;
				}
			}
			return true;
		}

		public override void PostExecute(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			if (process.Name == "StorageProcessName")
			{
				// For the named storage process, the invoice date and a set of remains ids are
				// read from the process data.
				DateTime invoiceDate = (DateTime)process.GetDataValue("InvoiceDateParameter");
				ICollection<Guid> ids = (ICollection<Guid>)process.GetDataValue("InvoiceRemainsParameter");
				if (ids != null && ids.Count > 0)
				{
					List<Process> processes = new List<Process>();
					foreach (Guid id in ids)
					{
						// One new sent-remains record is made for each id. It points at the
						// remains loaded in the record's own apartment and carries the invoice
						// date as its modified date.
						var sentRemain = (SENT_REMAIN)PriteTra.Common.BaseObject.GetInstance("AKUZ.SENT_REMAIN", true);
						sentRemain.Remains = (STOR.Entities.REMAINS)sentRemain.Apartment.GetInstance("STOR.REMAINS", id);
						sentRemain.ModifiedDate.Value = invoiceDate;
						processes.Add(PriteTra.Processes.SaveProcess.Create(sentRemain));
					}
					// All saves run as one group, asynchronously, with the current apartment
					// context detached when one exists. Failures go to catchSyncException rather
					// than to the caller.
					PriteTra.Processes.GroupProcess
						.Create(processes)
						.RunAsync(null, null, catchSyncException, PriteTra.Common.ApartmentContext.Current?.DetachContect());
				}
			}
			else
			{
				base.PostExecute(process, processOutput);
			}
		}
		private void catchSyncException(Exception ex)
		{
			// Records the failed save against the sent-remains type. The sync object has a null
			// identifier because the error is not tied to one record.
			EVVEVIKSynchronizationHolder.SetError(new SyncObject("AKUZ.SENT_REMAIN", (string)null), "AKUZ.SENT_REMAIN", string.Format("Не удалось сохранить объекты типа {0}", "AKUZ.SENT_REMAIN"), ex);
		}

		public override Criteria GetDopMarkFilterForDoc(BASE_USERS u, object obj)
		{
			var criteria = new Criteria();
			// For the two healthcare marking service types, documents are limited to patient
			// write-off invoices by their object type index. Any other type gets an empty
			// criteria.
			if (obj is STOR.MarkServiceTypeAutoCreating.skzkm_health_care || obj is STOR.MarkServiceTypeAutoCreating.skzkm_code_error_healthcare)
			{
				criteria.Add(new Criterion(
					new Path(PriteTra.Common.BaseObject.SSObjectTypeID),
					new ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.INVOICE_WRITE_OFF_ON_PATIENT").Index)));
			}
			return criteria;
		}

	}
}

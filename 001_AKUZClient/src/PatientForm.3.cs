/*
 * Looks up the current patient's insurance data using the form's fields, turns the returned
 * records into a readable report and, when the report holds policy or attachment history, lets the
 * user take the found policies into the patient. button1_Click builds and runs the lookup process
 * and sorts each returned record by its "DataType" entry into one of two text buffers. It then
 * shows a Yes/No dialog, an OK dialog or a message box. On Yes it passes the records to
 * Patient.SetPolicys and then to ReplaceDifferentDataInPolicy, which offers to copy the patient's
 * name, birth date and sex into matching OMS policies, and refreshes the bound controls. The
 * remaining handlers react to SNILS edits, toggle the number controls and forward the number
 * button click.
 */
using PriteTra.UI.CustomDialogs;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Processes;
using VCLib.Common;
using System.Collections.Generic;
using System.Collections;
using System;
using VCLib.SDProcessing;
using VCLib.Extensions.BaseObject;
using PriteTra.Entities;
using System.Text;

namespace AKUZ.Client
{
	public partial class PatientForm : AKUZDataForm
	{
		private void button1_Click(object sender, EventArgs e) {
			// The wait cursor is set before the try, so the finally restores the default cursor on
			// every exit, including the early returns and any exception from the process or the
			// dialogs.
			Cursor = Cursors.WaitCursor;
			try {
				EnumHolder enums = this.GetComponent<EnumHolder>(EnumHolder.Key);

				List<Hashtable> foundData = new List<Hashtable>();
				string errorText = null;
				// Each empty text field is passed as an empty string. The document type alias is
				// also sent empty when it equals the "DocType" entry with key 99 in the enum
				// holder, and SNILS is empty when the patient has none. The OMS serial and number
				// are read through attribute paths and become null when the attribute is not a
				// string. The current local date is passed as the check date.
				Process p1 = ImportPatientPolisysProcess.Create((Patient.LastName.IsEmpty ? string.Empty : Patient.LastName.Value), (Patient.FirstName.IsEmpty ? string.Empty : Patient.FirstName.Value), (Patient.FatherName.IsEmpty ? string.Empty : Patient.FatherName.Value), (Patient.DocSeries.IsEmpty ? string.Empty : Patient.DocSeries.Value), (Patient.DocNumber.IsEmpty ? string.Empty : Patient.DocNumber.Value), Patient.Birthday.Value, AKUZ.Entities.LocalConfiguration.GetDateTime().Date, ((Patient.DocType.Alias.IsEmpty || object.Equals(Patient.DocType.Alias.Value, ((BaseEnumHolder)enums)["DocType", 99, (Apartment)null])) ? string.Empty : Patient.DocType.Alias.Value), (((Patient.SNILS == null) || Patient.SNILS.Snils.IsEmpty) ? string.Empty : Patient.SNILS.Snils.Value), (((BaseObject)Patient).GetAttribute(new Path(new ILexem[] {
                PATIENT.sipOmsPolicy, 
                POLICY.siaSerial})) as string), (((BaseObject)Patient).GetAttribute(new Path(new ILexem[] {
                PATIENT.sipOmsPolicy, 
                POLICY.siaNumber})) as string));
				ProcessOutput pr = p1.Run();
				// The output is indexed by the process itself. A list means records were found and
				// a string is an error text. Any other value leaves the list empty and errorText
				// null, which ends in the "not found" message.
				object result = pr[p1];
				if (result is List<Hashtable>) {
					foundData = (List<Hashtable>)result;
				} else if (result is string) {
					errorText = (string)result;
				}


				// strB collects the whole report, while sb collects only policy and attachment
				// history. Whether sb was ever created decides later between the Yes/No dialog and
				// the OK dialog.
				StringBuilder strB = new StringBuilder("Результаты проверки:");
				strB.AppendLine();
				string text = string.Empty;
				StringBuilder sb = null;
				if ((foundData != null) && (foundData.Count > 0)) {
					foreach (Hashtable hashtable in foundData) {
						string dataType = (string)hashtable["DataType"];
						// Every handled case ends in continue, which moves to the next record.
						// Only a record with an unlisted DataType falls out of the switch and has
						// its entry under key 0 appended.
						switch (dataType) {
							case "PolicyHistory":
								// The first history record of either kind fixes the question text;
								// later records of the other kind leave it unchanged.
								if (sb == null) {
									text = "Полисы найдены, хотите добавить их в список?";
									sb = new StringBuilder();
								}
								sb.AppendLine();
								sb.AppendLine();
								sb.AppendFormat("ЕНП: \t\t{0}\r\nНомер полиса:\t{1}\t{2}\r\nСрок действия:\t{3:dd.MM.yyyy} - {4:dd.MM.yyyy}", new object[] { hashtable["ENP"], hashtable["Number"], hashtable["Serial"], hashtable["IssueDate"], hashtable["ValidThrough"] });
								sb.AppendLine();
								sb.AppendLine();
								// A missing or non-string code gives null here, so no attachment
								// line is added.
								string lpuCode = hashtable["LpuCode"] as string;
								// Only codes of at least six characters are looked up, by their
								// first six characters; for example "1234567890" is searched as
								// "123456". A shorter code, or a missing registration date, adds
								// no attachment line.
								if (((lpuCode != null) && !string.IsNullOrEmpty(lpuCode)) && (lpuCode.Length >= 6)) {
									object regDateObj = hashtable["RegistrationDate"];
									if (regDateObj is DateTime) {
										DateTime regDate = (DateTime)regDateObj;
										Query query = new Query("AKUZ.LPU_MAIN", new Criterion(LPU_MAIN.siaLpuCode, new ConstOperand(lpuCode.Substring(0, 6))));
										query.ReturnAttributes.Add(LPU_MAIN.siaName);
										query.ReturnAttributes.Add(LPU_MAIN.siaLpuCode);
										QueryResult qrLpu = query.Run();
										if (qrLpu.Count > 0) {
											LPU_MAIN lpuMain = (LPU_MAIN)qrLpu[0];
											string actionType = "Прикрепление";
											// A missing status keeps "Прикрепление"; status 1
											// gives the same word and any other integer gives
											// "Открепление".
											if (hashtable["Status"] != null) {
												actionType = ((int)hashtable["Status"] == 1) ? "Прикрепление" : "Открепление";
											}
											// The placeholders are out of order: {3} is the
											// action, {0} the date, {1} the name and {2} the code.
											sb.AppendFormat("{3} от {0} к МО: {1}, код: {2}", new object[] { regDate.ToShortDateString(), lpuMain.Name.Value, lpuMain.LpuCode.Value, actionType });
											if (hashtable["State"] != null) {
												sb.Append(", номер участка: ");
												sb.Append(hashtable["State"]);
											}
											sb.AppendLine();
										}
									}
								}
								// The result code and message follow the attachment line of any
								// policy record that has a "ResultCode" key, with no line break
								// after them.
								if (hashtable.Contains("ResultCode")) {
									int resCode = (int)hashtable["ResultCode"];
									string resMessage = (string)hashtable["ResultMessage"];
									sb.Append("Результат операции: ").Append(resCode).Append(". ").Append(resMessage);
								}
								continue;

							case "AttHistory":
								if (sb == null) {
									text = "Прикрепления найдены, хотите добавить их в список?";
									sb = new StringBuilder();
									sb.AppendLine();
								}
								sb.AppendLine();
								// Unlike a policy record, an attachment record already carries its
								// LPU_MAIN object and registration date, so no query is run.
								LPU_MAIN attLpu = (LPU_MAIN)hashtable["LpuMain"];
								string attDate = ((DateTime)hashtable["RegistrationDate"]).ToShortDateString();
								string attActionType = "Прикрепление";
								if (hashtable["Status"] != null) {
									attActionType = ((int)hashtable["Status"] == 1) ? "Прикрепление" : "Открепление";
								}
								sb.AppendFormat("{3} от {0} к МО: {1}, код: {2}", new object[] { attDate, attLpu.Name.Value, attLpu.LpuCode.Value, attActionType });
								sb.AppendLine();
								continue;

							// The current attachment and UEC lines go straight into strB, above
							// the history block. On their own they create no sb, so a report with
							// only these entries ends in the OK dialog.
							case "ActualAttachment":
								strB.AppendLine();
								strB.AppendFormat("Текущее прикрепление к МО: {0}, код: {1}", (string)hashtable["Name"], (string)hashtable["LpuCode"]);
								strB.AppendLine();
								continue;

							case "UEC":
								strB.AppendLine();
								strB.AppendFormat("Используется УЭК, номер: {0}", (string)hashtable["UEC"]);
								strB.AppendLine();
								continue;
						}
						strB.AppendLine((string)hashtable[0]);
					}
					strB.AppendLine();
					if (sb != null) {
						strB.AppendLine(sb.ToString());
						// The process's "error" entry is shown only when records were found; with
						// no records, only errorText appears.
						string errStr = pr["error"] as string;
						if (errStr != null) {
							strB.AppendLine().AppendLine("Ошибки при поиске застрахованного лица:").Append(errStr);
						}
						DialogResult res = new TextShowForm("Поиск данных застрахованного лица", text, strB.ToString(), MessageBoxButtons.YesNo).ShowDialog();
						// SetPolicys runs before ReplaceDifferentDataInPolicy, which then walks
						// Patient.Policys. Choosing No simply leaves the try.
						if (res == DialogResult.Yes) {
							Patient.SetPolicys(foundData, null);
							ReplaceDifferentDataInPolicy(foundData);
							NeedMoreData();
							PolicysListView.RefreshData();
							PolisyOMSTextBox.RefreshData();
							RegistrationsListView.RefreshData();
							EnpDbcTextBox.RefreshData();
							SetDirty();
							SetWarningProvider();
							return;
						}
					} else {
						string errStr = pr["error"] as string;
						if (errStr != null) {
							strB.AppendLine().AppendLine("Ошибки при поиске застрахованного лица:").Append(errStr);
						}
						// text is still empty here, because no history record was seen.
						new TextShowForm("Поиск данных застрахованного лица", text, strB.ToString(), MessageBoxButtons.OK).ShowDialog();
						return;
					}
				} else {
					// Also reached for an empty list, not only for an error text.
					strB.AppendLine();
					if (errorText != null) {
						strB.AppendLine(errorText);
					} else {
						strB.AppendLine("Данные застрахованного лица не найдены");
					}
					MessageBox.Show(this, strB.ToString(), "Поиск данных застрахованного лица", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}

			} finally {
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Сверяет данные найденных полисов ОМС с данными пациента
		/// и предлагает обновить полис данными пациента.
		/// </summary>
		/// <param name="lp"></param>
		private void ReplaceDifferentDataInPolicy(List<Hashtable> lp) {
			foreach (Hashtable hashtable in lp) {
				if ((string)hashtable["DataType"] == "PolicyHistory") {
					INSURANCE_COMPANY insComp = (INSURANCE_COMPANY)hashtable["InsuranceCompany"];
					string hspNumber = (string)hashtable["Number"];
					string hspSerial = (string)hashtable["Serial"];
					DateTime hspIssueDate = (DateTime)hashtable["IssueDate"];
					object hspValidThrough = hashtable["ValidThrough"];
					string lastName = (string)hashtable["LastName"];
					string firstName = (string)hashtable["FirstName"];
					string middleName = (string)hashtable["FatherName"];
					string birthDate = (string)hashtable["Birthday"];
					// A policy record that carries any name or birthday returns from the whole
					// method, so later records are not checked either.
					if (!string.IsNullOrEmpty(lastName) || !string.IsNullOrEmpty(firstName) || !string.IsNullOrEmpty(middleName) || !string.IsNullOrEmpty(birthDate)) {
						return;
					}

					foreach (POLICY policy in Patient.Policys) {
						// A policy qualifies only if it is not a guardian's, is an OMS_POLICY and
						// has the record's company, number, serial, issue date and end date.
						if (!policy.IsGuardian.Value && (policy is OMS_POLICY)) {
							if (policy.InsuranceCompany.EqualsTo(insComp) && (policy.Number.Value == hspNumber)) {
								// Serials match when both are empty or when they are equal
								// ignoring case, so "AB" and "ab" match.
								if (((policy.Serial.IsEmpty && string.IsNullOrEmpty(hspSerial)) || (StringComparer.OrdinalIgnoreCase.Compare(policy.Serial.Value, hspSerial) == 0)) && (policy.IssueDate.Value == hspIssueDate)) {
									// End dates match when both are missing, or both are set and
									// equal; one set and one missing is no match.
									if ((policy.ValidThrough.IsNull && (hspValidThrough == null)) || ((!policy.ValidThrough.IsNull && (hspValidThrough != null)) && (policy.ValidThrough.Value == (DateTime)hspValidThrough))) {
										// The policy's own person fields are compared with its
										// patient's, not with the record's values.
										bool lastNameDiffrent = policy.LastName.Value != policy.Patient.LastName.Value;
										bool firstNameDiffrent = policy.FirstName.Value != policy.Patient.FirstName.Value;
										bool middleNameDiffrent = policy.FatherName.Value != policy.Patient.FatherName.Value;
										bool birthDateDiffrent = policy.Birthday.Value != policy.Patient.Birthday.Value;
										bool sexDiffrent = !BaseObject.Equals(policy.Sex, policy.Patient.Sex);
										if ((((lastNameDiffrent || firstNameDiffrent) || middleNameDiffrent) || birthDateDiffrent) || sexDiffrent) {
											StringBuilder builder = new StringBuilder();
											builder.Append("Найдено расхождение в данных пациента и в данных полиса с номером ");
											builder.Append(hspNumber);
											builder.AppendLine(":");
											builder.AppendLine();
											builder.AppendLine("Данные полиса:");
											if (lastNameDiffrent) {
												builder.Append("Фамилия: ");
												builder.AppendLine(policy.LastName.Value);
											}
											if (firstNameDiffrent) {
												builder.Append("Имя: ");
												builder.AppendLine(policy.FirstName.Value);
											}
											if (middleNameDiffrent) {
												builder.Append("Отчество: ");
												builder.AppendLine(policy.FatherName.Value);
											}
											if (birthDateDiffrent) {
												builder.Append("Дата рождения: ");
												builder.AppendLine(policy.Birthday.Value.ToString("dd.MM.yyyy"));
											}
											if (sexDiffrent) {
												builder.Append("Пол: ");
												builder.AppendLine(policy.Sex.Name.Value);
											}
											builder.AppendLine().AppendLine("Данные пациента:");
											if (lastNameDiffrent) {
												builder.Append("Фамилия: ");
												builder.AppendLine(policy.Patient.LastName.Value);
											}
											if (firstNameDiffrent) {
												builder.Append("Имя: ");
												builder.AppendLine(policy.Patient.FirstName.Value);
											}
											if (middleNameDiffrent) {
												builder.Append("Отчество: ");
												builder.AppendLine(policy.Patient.FatherName.Value);
											}
											if (birthDateDiffrent) {
												builder.Append("Дата рождения: ");
												builder.AppendLine(policy.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
											}
											if (sexDiffrent) {
												builder.Append("Пол: ");
												builder.AppendLine(policy.Patient.Sex.Name.Value);
											}
											builder.AppendLine();
											builder.Append("Обновить данные в полисе данными из пациента?");
											// Yes copies only the differing fields from the
											// patient to the policy. No leaves the policy
											// unchanged, and the loop moves on to the next policy.
											if (MessageBox.Show(builder.ToString(), "Поиск данных застрахованного лица", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
												if (lastNameDiffrent) {
													policy.LastName.Value = policy.Patient.LastName.Value;
												}
												if (firstNameDiffrent) {
													policy.FirstName.Value = policy.Patient.FirstName.Value;
												}
												if (middleNameDiffrent) {
													policy.FatherName.Value = policy.Patient.FatherName.Value;
												}
												if (birthDateDiffrent) {
													policy.Birthday.Value = policy.Patient.Birthday.Value;
												}
												if (sexDiffrent) {
													// Sex is not assigned as the patient's object itself
													// but as the result of GetTheSame with the policy's
													// Apartment.
													policy.Sex = policy.Patient.Sex.GetTheSame<VCLib.Entities.ENUMS>(policy.Apartment);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		// реализация для winform
		private void SNILSTextBox_OnEdited(object sender, EventArgs e) {
			Patient.SNILS = Patient.SNILS;
			string strErr;
			// CheckExistNewPatientInfo runs only when U.IsSnilsValid returns true for the
			// patient's SNILS value.
			if (U.IsSnilsValid(Patient.SNILS.Snils.Value, out strErr, false)) {
				CheckExistNewPatientInfo();
			}
			// The IEMK button takes its state from enableButRunIEMK on every edit, whatever the
			// SNILS check returned.
			butRunIEMK.Enabled = enableButRunIEMK;
		}

		/// <summary>
		/// With repair true, both number-generation buttons are hidden and both number boxes are
		/// forced read-only. False shows the buttons and clears the forced flag.
		/// </summary>
		internal void SetNumberControls(bool repair) {
			GenNumberButton.Visible = !repair;
			GenNumberMVDButton.Visible = !repair;
			NumberTextBox.ForceReadOnly = repair;
			NumberMVDTextBox.ForceReadOnly = repair;
		}

		private void GenNumberButton_Click(object sender, EventArgs e) {
			// The click is forwarded only when a handler is subscribed; with none, nothing
			// happens.
			if (GenNumberButtonClick != null) {
				GenNumberButtonClick.Invoke(sender, e);
			}
		}
	}
}

/*
 * Handles the buttons and links on the patient card. The SNILS lookup searches the federal benefit
 * register first, then the regional register, then the hearing- and dental-prosthetics register.
 * It fills the SNILS directly on one match and asks the user to choose when several match. Other
 * handlers save the patient before opening a referral, block some benefit deletions, edit the
 * legal address, and set the photo from Paint or a file. The rest filter registrations by the
 * selected tab, add registrations, refresh attachments and open the change history. Most edits to
 * the shared Patient end with a RefreshData on the bound control and SetDirty.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using AKUZ.Client.Properties;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using VCLib.Common;
using PriteTra.UI.Validation;
using VCLib.Extensions.BaseObject;
using VCLib.Client.UserInterface;
using Path = PriteTra.Expression.Path;
using Process = VCLib.Common.Process;


namespace AKUZ.Client
{
	/// <summary>
	/// Предоставляет интерактивный доступ к карточке регистрации пациента
	/// </summary>
	public partial class PatientForm : AKUZDataForm
	{
		/// <summary>
		/// Всплывающее сообщение при нажатии кнопки поиска СНИЛС
		/// </summary>
		private void CheckSNILSButton_Click(object sender, EventArgs e)
		{
			#region Поиск в федеральном регистре
			// Строим критерии для федерального регистра
			Criteria criteria = new Criteria(ConditionType.And);
			// An empty name part is sent as an empty string rather than left out, so all four
			// criteria stay in the And group whether or not the field is filled.
			criteria.Add(new Criterion(
				FR_PATIENT.siaLastName,
				new ConstOperand(Patient.LastName.IsEmpty ? string.Empty : Patient.LastName.Value)
				));

			criteria.Add(new Criterion(
				FR_PATIENT.siaFirstName,
				new ConstOperand(Patient.FirstName.IsEmpty ? string.Empty : Patient.FirstName.Value)
				));

			criteria.Add(new Criterion(
				FR_PATIENT.siaFatherName,
				new ConstOperand(Patient.FatherName.IsEmpty ? string.Empty : Patient.FatherName.Value)
				));
			// Unlike the name parts, the birthday is passed as its raw Value, with no IsEmpty
			// check.
			criteria.Add(new Criterion(
				FR_PATIENT.siaBirthday,
				new ConstOperand(Patient.Birthday.Value)
				));

			// Выполняем поиск
			Query searchQuery = new Query("AKUZ.FR_PATIENT", criteria);
			// Each path starts at FR_PATIENT and goes through its SNILS. This one asks for the
			// SNILS number itself.
			searchQuery.ReturnAttributes.Add(new Path(
				FR_PATIENT.sipSnils,
				SNILS.siaSnils));
			// Asks for the benefit codes from the SNILS documents. The single-match branch below
			// checks FrDocuments to decide whether to report a benefit update.
			searchQuery.ReturnAttributes.Add(new Path(
				FR_PATIENT.sipSnils,
				SNILS.sicFrDocuments,
				FR_DOCUMENT.sipBenefits,
				BENEFITS.siaBenefitCode));
			// The next paths all go through the FrRecords collection and ask for several fields of
			// each register record. The single-match branch checks FrRecords together with
			// FrDocuments.
			searchQuery.ReturnAttributes.Add(new Path(
				FR_PATIENT.sipSnils,
				SNILS.sicFrRecords,
				FR_RECORD.siaDateNsuBegin));
			searchQuery.ReturnAttributes.Add(new Path(
				FR_PATIENT.sipSnils,
				SNILS.sicFrRecords,
				FR_RECORD.siaDateNsuEnd));
			searchQuery.ReturnAttributes.Add(new Path(
				FR_PATIENT.sipSnils,
				SNILS.sicFrRecords,
				FR_RECORD.siaNSU));
			searchQuery.ReturnAttributes.Add(new Path(
				FR_PATIENT.sipSnils,
				SNILS.sicFrRecords,
				FR_RECORD.siaNsus));
			searchQuery.ReturnAttributes.Add(new Path(
				FR_PATIENT.sipSnils,
				SNILS.sicFrRecords,
				FR_RECORD.siaVersion));
			searchQuery.ReturnAttributes.Add(new Path(
				FR_PATIENT.sipSnils,
				SNILS.sicFrRecords,
				FR_RECORD.siaDeleted));
			searchQuery.ReturnAttributes.Add(new Path(
				FR_PATIENT.sipSnils,
				SNILS.sicFrRecords,
				FR_RECORD.siaDateEnd));
			searchQuery.ReturnAttributes.Add(new Path(
				FR_PATIENT.sipSnils,
				SNILS.sicFrRecords,
				FR_RECORD.siaDateBegin));
			searchQuery.ReturnAttributes.Add(new Path(
				FR_PATIENT.sipSnils,
				SNILS.sicFrRecords,
				FR_RECORD.siaUpdateDate));
			// The result holds FR_PATIENT objects. The branches below cast each item to FR_PATIENT
			// and read its Snils.
			QueryResult result = searchQuery.Run();

			// The regional register is searched only when the federal search returns nothing. Any
			// federal match goes to the branch that starts with result.Count == 1.
			if (result.Count == 0)
			{
				#region Поиск в региональном регистре
				// Строим критерии для регионального регистра
				criteria = new Criteria(ConditionType.And);
				criteria.Add(new Criterion(
					RR_PATIENT.siaFAM,
					new ConstOperand(Patient.LastName.IsEmpty ? string.Empty : Patient.LastName.Value)
					));

				criteria.Add(new Criterion(
					RR_PATIENT.siaIM,
					new ConstOperand(Patient.FirstName.IsEmpty ? string.Empty : Patient.FirstName.Value)
					));

				criteria.Add(new Criterion(
					RR_PATIENT.siaOT,
					new ConstOperand(Patient.FatherName.IsEmpty ? string.Empty : Patient.FatherName.Value)
					));
				criteria.Add(new Criterion(
					RR_PATIENT.siaDROD,
					new ConstOperand(Patient.Birthday.Value)
					));
				// This criterion uses a constant of fourteen spaces and an extra true argument.
				// The hearing-aid search below passes the same flag when the card has no SNILS.
				criteria.Add(new Criterion(
					RR_PATIENT.siaSS,
					new ConstOperand("              "),
					true
					));

				// Выполняем поиск
				QueryValue SqlValue1 = new QueryValue();
				{
					// The query returns only the SS column, grouped by SS, so each distinct SNILS
					// is one row. For example, three matching rows with two distinct SNILS give
					// regInfo.Count == 2, and the selection dialog opens.
					SqlValue1.EntityName = "AKUZ.RR_PATIENT";
					SqlValue1.Condition = criteria;
					SqlValue1.Value = RR_PATIENT.siaSS;
					SqlValue1.AddLexemToGroupBy(RR_PATIENT.siaSS);
				}
				// Each row of regInfo is an object array, and the SNILS value is in column 0.
				var regInfo = SqlValue1.Run();

				// The hearing- and dental-prosthetics register is searched only when the regional
				// register has no match.
				if (regInfo.Count == 0)
				{
					#region Поиск в регистре ЛСЗП
					// Строим критерии для регистра льготников слухо- и зубопротезирования
					criteria = new Criteria(ConditionType.And);

					criteria.Add(new Criterion(
						HEARING_AID_REGISTER_RECORD.siafam,
						new ConstOperand(Patient.LastName.IsEmpty ? string.Empty : Patient.LastName.Value)
						));

					criteria.Add(new Criterion(
						HEARING_AID_REGISTER_RECORD.siaim,
						new ConstOperand(Patient.FirstName.IsEmpty ? string.Empty : Patient.FirstName.Value)
						));
					criteria.Add(new Criterion(
						HEARING_AID_REGISTER_RECORD.siaot,
						new ConstOperand(Patient.FatherName.IsEmpty ? string.Empty : Patient.FatherName.Value)
						));
					criteria.Add(new Criterion(
						HEARING_AID_REGISTER_RECORD.siadrod,
						new ConstOperand(Patient.Birthday.Value)
						));
					// Unlike the other two searches, this one also filters by the SNILS already on
					// the card, or, when none is set, excludes records with an empty SNILS.
					criteria.Add(new Criterion(
						HEARING_AID_REGISTER_RECORD.siasnils,
						new ConstOperand(Patient.SNILS.Snils.IsEmpty ? string.Empty : Patient.SNILS.Snils.Value),
						Patient.SNILS.Snils.IsEmpty
						));

					// Выполняем поиск
					QueryValue SqlValue = new QueryValue();
					{
						// The grouping works as in the regional search: each row is one distinct
						// SNILS, read from column 0.
						SqlValue.EntityName = "AKUZ.HEARING_AID_REGISTER_RECORD";
						SqlValue.Condition = criteria;
						SqlValue.Value = HEARING_AID_REGISTER_RECORD.siasnils;
						SqlValue.AddLexemToGroupBy(HEARING_AID_REGISTER_RECORD.siasnils);
					}
					var hrInfo = SqlValue.Run();
					// When all three registers come back empty, only the message is shown and the
					// card stays as it was.
					if (hrInfo.Count == 0)
					{
						MessageBox.Show("Пациент не найден в регистре федеральных, региональных льготников и регистре льготников слухо- и зубопротезирования");
						return;
					}
					if (hrInfo.Count == 1)
					{
						// The SNILS value found is used as the key to get the AKUZ.SNILS object.
						// Snils is then filled from SnilsID, so the card's text box has a value to
						// show.
						SNILS ss = BaseObject.GetInstance("AKUZ.SNILS", hrInfo[0, 0]) as SNILS;
						ss.Snils.Value = ss.SnilsID.Value;
						Patient.SNILS = ss;
						// In this single-match path only the SNILS text box is refreshed. The
						// choice paths below also refresh FedBenefitLabel.
						SNILSTextBox.RefreshData();
						SetDirty();

						MessageBox.Show("Пациент найден в регистре льготников слухо- и зубопротезирования, СНИЛС был проставлен!", "Поиск СНИЛС", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}

					//Отдельная форма для выбора (если у пациента найдено несколько СНИЛС)
					var dialogForm = new Form
					{
						Name = "SelectSNILSForm",
						Text = "Выберите СНИЛС",
						StartPosition = FormStartPosition.CenterParent,
						Width = 420,
						Height = 140,
						MaximizeBox = false,
						MinimizeBox = false,
						FormBorderStyle = FormBorderStyle.FixedDialog
					};
					// The dialog has only an OK button. Closing it with the window's close box
					// returns Cancel, so the patient's SNILS stays as it was.
					dialogForm.Controls.Add(new Button() { Top = 70, Left = 300, Width = 80, Text = "OK", DialogResult = DialogResult.OK });
					dialogForm.Controls.Add(new Label() { Top = 20, Left = 5, Text = "У пациента найдено " + hrInfo.Count + " СНИЛСа из регистра слухо- и зубопротезирования. Выберите один:", AutoSize = true });
					var cb = new ComboBox() { Top = 40, Left = 20, Width = 360, DropDownStyle = ComboBoxStyle.DropDownList };
					dialogForm.Controls.Add(cb);
					// Each distinct SNILS becomes an AKUZ.SNILS object with Snils filled from
					// SnilsID. The combo box shows each item by its string form.
					foreach (object[] item in hrInfo)
					{
						SNILS ss = (SNILS)BaseObject.GetInstance("AKUZ.SNILS", item[0]);
						ss.Snils.Value = ss.SnilsID.Value;
						cb.Items.Add(ss);
					}
					// At least two rows reach this point, so index 0 exists. Pressing OK without
					// touching the list picks the first SNILS.
					cb.SelectedIndex = 0;
					if (DialogResult.OK == dialogForm.ShowDialog() && cb.SelectedItem != null)
					{
						Patient.SNILS = cb.SelectedItem as SNILS;
						SNILSTextBox.RefreshData();
						FedBenefitLabel.RefreshData();
						SetDirty();
					}
					// A form shown with ShowDialog is not disposed when it closes, so it is
					// disposed here after the result has been read.
					dialogForm.Dispose();
					#endregion
				}
				else
				{
					#region результат с регионального
					// Если список содержит только одну запись, просто проставляем СНИЛС
					if (regInfo.Count == 1)
					{
						// This works like the hearing-aid single match, but the row comes from the
						// regional query.
						SNILS ss = BaseObject.GetInstance("AKUZ.SNILS", regInfo[0, 0]) as SNILS;
						ss.Snils.Value = ss.SnilsID.Value;
						Patient.SNILS = ss;
						SNILSTextBox.RefreshData();
						SetDirty();

						MessageBox.Show("Пациент найден в регистре региональных льготников, СНИЛС был проставлен", "Поиск СНИЛС", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}

					//Отдельная форма для выбора (если у пациента найдено несколько СНИЛС)
					var dialogForm = new Form
					{
						Name = "SelectSNILSForm",
						Text = "Выберите СНИЛС",
						StartPosition = FormStartPosition.CenterParent,
						Width = 420,
						Height = 140,
						MaximizeBox = false,
						MinimizeBox = false,
						FormBorderStyle = FormBorderStyle.FixedDialog
					};
					dialogForm.Controls.Add(new Button() { Top = 70, Left = 300, Width = 80, Text = "OK", DialogResult = DialogResult.OK });
					// The label text includes the number of distinct regional SNILS found.
					dialogForm.Controls.Add(new Label() { Top = 20, Left = 5, Text = "У пациента найдено " + regInfo.Count + " СНИЛСа из регионального регистра. Выберите один:", AutoSize = true });
					var cb = new ComboBox() { Top = 40, Left = 20, Width = 360, DropDownStyle = ComboBoxStyle.DropDownList };
					dialogForm.Controls.Add(cb);
					// Each row is turned into a SNILS object in the same way as in the hearing-aid
					// branch.
					foreach (object[] item in regInfo)
					{
						SNILS ss = BaseObject.GetInstance("AKUZ.SNILS", item[0]) as SNILS;
						ss.Snils.Value = ss.SnilsID.Value;
						cb.Items.Add(ss);
					}
					cb.SelectedIndex = 0;
					if (DialogResult.OK == dialogForm.ShowDialog() && cb.SelectedItem != null)
					{
						Patient.SNILS = cb.SelectedItem as SNILS;
						SNILSTextBox.RefreshData();
						FedBenefitLabel.RefreshData();
						SetDirty();
					}
					// The dialog is disposed whatever the user chose.
					dialogForm.Dispose();
					#endregion
				}
				#endregion
			}
			else
			{
				#region Результат с федерального
				// With one federal match, the SNILS object is taken straight from the FR_PATIENT.
				// No copy from SnilsID is needed here.
				if (result.Count == 1)
				{
					Patient.SNILS = (result[0] as FR_PATIENT).Snils;
					SNILSTextBox.RefreshData();

					// The success message and the label refresh need both documents and records.
					// Otherwise the "not found" message is shown, but the SNILS stays set and
					// SetDirty at the end still marks the card changed.
					if (Patient.SNILS.FrDocuments.Count > 0 && Patient.SNILS.FrRecords.Count > 0)
					{
						FedBenefitLabel.RefreshData();
						MessageBox.Show("Пациент найден в регистре федеральных льготников, СНИЛС был проставлен, льгота обновлена", "Поиск СНИЛС", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show("Пациент не найден в регистре федеральных льготников", "Поиск СНИЛС", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					SetDirty();
				}
				else if (result.Count > 1)
				{
					// This is the same selection dialog as above, but its items are the Snils
					// objects of the federal patients.
					var dialogForm = new Form
					{
						Name = "SelectSNILSForm",
						Text = "Выберите СНИЛС",
						StartPosition = FormStartPosition.CenterParent,
						Width = 400,
						Height = 140,
						MaximizeBox = false,
						MinimizeBox = false,
						FormBorderStyle = FormBorderStyle.FixedDialog
					};
					dialogForm.Controls.Add(new Button() { Top = 70, Left = 300, Width = 80, Text = "OK", DialogResult = DialogResult.OK });
					dialogForm.Controls.Add(new Label() { Top = 20, Left = 20, Text = "У пациента найдено " + result.Count + " СНИЛСа. Выберите один:", AutoSize = true });
					var cb = new ComboBox() { Top = 40, Left = 20, Width = 360, DropDownStyle = ComboBoxStyle.DropDownList };
					dialogForm.Controls.Add(cb);
					// The federal result is enumerated as BaseObject and each item is cast to
					// FR_PATIENT. Two patients with the same SNILS would appear twice, because
					// this query is not grouped.
					foreach (BaseObject item in result)
					{
						FR_PATIENT pat = (FR_PATIENT)item;
						cb.Items.Add(pat.Snils);
					}
					cb.SelectedIndex = 0;
					if (DialogResult.OK == dialogForm.ShowDialog() && cb.SelectedItem != null)
					{
						Patient.SNILS = cb.SelectedItem as SNILS;
						SNILSTextBox.RefreshData();
						FedBenefitLabel.RefreshData();
						SetDirty();
					}
					dialogForm.Dispose();
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Направление на МСЭ
		/// </summary>
		private void DirectionsToolStripButton_Click(object sender, EventArgs e)
		{
			// A new or modified patient must be saved first. IsValid runs only after the user
			// presses OK, because of the short-circuit &&. Cancel or failed validation returns
			// without opening the referral.
			if (Patient.IsNew || Patient.IsModified(true))
			{
				if (System.Windows.Forms.MessageBox.Show(
					"Данные пациента были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?", "Сохранение",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK && IsValid())
				{
					//Если наша форма дочерняя к форме карты вызова - сохраняем карту полностью
					if (Parent is AmbulanceCardForm)
						(Parent as AmbulanceCardForm).DoSave();
					else
						DoSave();
				}
				else return;
			}

			// The referral form is opened with a clone of the patient in the
			// "PatientBenefitsDirection" context.
			OpenFormProcess.Run(Patient.Clone(), true, "PatientBenefitsDirection");
		}

		private void BenefitsListView_OnDel(Object sender, DbcListViewCancelEventArgs e)
		{
			// Handled starts as false, so the deletion goes ahead unless one of the selected
			// benefits is blocked.
			e.Handled = false;
			foreach (PATIENT_BENEFITS benefit in e.DataObjects)
			{
				//Записи с типом вн. журнал или федеральный и ЛПУ не равный текущему нельзя было удалить
				if (benefit.CreateType.Value == 2 || (LocalConfiguration.LpuSettings.Region != 1 && benefit.LPU_INF.Value != CurrentLpuMain.Code.Value))
				{
					e.Handled = true;
					return;
				}
			}
		}

		/// <summary>
		/// Изменение адреса по прописке
		/// </summary>
		private void AddressLegalEditButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Edits come back only through MergeFrom when the form returns a BaseObject; any
				// other result leaves AddressLegal as it was. A patient without one edits a new
				// address, which becomes AddressLegal only on OK.
				var address = Patient.AddressLegal ?? (PATIENT_ADDRESS)Patient.Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);
				// The form edits a clone of the address, with a path that points it at the
				// patient's legal address.
				var resultObj = OpenFormProcess.Run(address.Clone(), true, null, this, new Path(PATIENT.sipAddressLegal));
				if (resultObj is BaseObject)
				{
					// The returned object is merged into the address and assigned back, so the
					// patient always gets back the same address instance.
					address.MergeFrom(resultObj as BaseObject);
					Patient.AddressLegal = address;
					SetDirty();

					AddressLegalTextBox.RefreshData();
				}
			}
			catch (Exception ex)
			{
				// Any error while opening or merging goes to ExceptionHandler, and the address
				// stays as it was.
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Обработка клика по кнопке "Нарисовать"
		/// </summary>
		private void DrawLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// GetTempFileName creates the temporary file. The sample picture then overwrites
				// it, so Paint opens with that image.
				string path = System.IO.Path.GetTempFileName();

				try
				{
					// The outer catch below only writes errors to the trace, so a failure here
					// shows the user nothing.
					File.WriteAllBytes(path, Resources.SamplePicture);

					// start the process
					ProcessStartInfo startInfo = new ProcessStartInfo();
					startInfo.CreateNoWindow = false;
					startInfo.UseShellExecute = false;
					startInfo.FileName = "mspaint.exe";
					startInfo.WindowStyle = ProcessWindowStyle.Hidden;
					// The path is quoted so that a temp folder with spaces still reaches Paint as
					// one argument.
					startInfo.Arguments = "\"" + path + "\"";

					using (System.Diagnostics.Process exeProcess = System.Diagnostics.Process.Start(startInfo))
					{
						// WaitForExit blocks this handler, and with it the form's UI thread, until
						// Paint closes.
						exeProcess.WaitForExit();
						FileInfo fi = new FileInfo(path);
						// The photo is replaced only when the file's length after Paint differs
						// from 1243 bytes. Otherwise the patient's photo is left as it was.
						if (fi.Length != 1243)
						{
							Patient.Photo.Value = File.ReadAllBytes(path);
							SetPhoto();
							SetDirty();
						}
					}
				}
				finally
				{
					// The temporary file is deleted in finally, whether Paint ran, failed to start
					// or the read failed.
					File.Delete(path);
				}
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine(ex.ToString());
			}
		}

		private void AddFileLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (OpenFileDialog of = new OpenFileDialog())
			{
				if (of.ShowDialog(this) == DialogResult.OK)
				{
					try
					{
						System.IO.FileInfo fInfo = new System.IO.FileInfo(of.FileName);
						// Files of 5120000 bytes or more are rejected, because the check is a
						// strict less-than. A file of exactly that size gets the size warning.
						if (fInfo.Length < 5120000)
						{
							Patient.Photo.Value = File.ReadAllBytes(of.FileName);
							SetPhoto();
							SetDirty();
						}
						else
						{
							MessageBox.Show("Размер файла превышает 5 Мб, выберите другое изображение.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					catch (Exception ex)
					{
						// If reading fails, the photo is cleared before the error is reported, so
						// a failed load removes the previous photo too.
						Patient.Photo.Value = null;
						ExceptionHandler.Catch(ex);
					}
				}
			}
		}

		private void DeleteLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// With no photo set, the link does nothing, so no confirmation is asked.
			if (!Patient.Photo.IsNull)
			{
				if (DialogResult.No == MessageBox.Show("Удалить имеющееся изображение?", "Подтверждение", MessageBoxButtons.YesNo))
					return;
				Patient.Photo.IsNull = true;
				SetPhoto();
				SetDirty();
			}
		}

		/// <summary>
		/// Возвращает профиль, соответствующий выбранной вкладке
		/// </summary>
		private int GetSelectedProfile()
		{
			// Each tab's Tag must hold a boxed int profile number, or the cast throws. The same
			// value drives the filter and the profile of new registrations.
			return (int)tabControl1.SelectedTab.Tag;
		}

		/// <summary>
		/// Фильтрация списка регистраций по профилю
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			int iProfile = GetSelectedProfile();
			// The embedded form gets the "cRegistration" data path with today's date from
			// LocalConfiguration and the selected profile as parameters.
			registrationForm1.SetDataPath(new StepString("cRegistration", new LexemList(new ConstOperand(LocalConfiguration.GetDateTime().Date),
				new ConstOperand(iProfile))));
			// Если центральная прикрепка не подключена, фильтруем список по профилю
			if (!CentralAttachmentClientModule.IsLoaded())
			{
				// Profiles 1 and 2 share a combined Or filter. For example, the tab tagged 2 lists
				// registrations of both profiles, while a tab tagged 3 lists only profile 3.
				if (iProfile == 1 || iProfile == 2)
				{
					Criteria crit = new Criteria(ConditionType.Or);
					crit.Add(new Criterion(new Path(REGISTRATION.sichProfile), new ChoiceOperand(1, "AKUZ.REGISTRATION", "Profile")));
					crit.Add(new Criterion(new Path(REGISTRATION.sichProfile), new ChoiceOperand(2, "AKUZ.REGISTRATION", "Profile")));

					RegistrationsListView.Filter = crit;
				}
				else
				{
					RegistrationsListView.Filter = new Criterion(new Path(REGISTRATION.sichProfile), new ChoiceOperand(iProfile, "AKUZ.REGISTRATION", "Profile"));
				}
			}
			// Both views are refreshed only after the data path and the filter are set, and the
			// buttons are updated after that.
			registrationForm1.RefreshData();
			RegistrationsListView.RefreshData();
			SetRegistrationButtons();

			// Сохраняем пользовательскую настройку
			MainForm.Form.SetGuiConfig("AKUZ.Client.PatientForm.RegistrationProfile", tabControl1.SelectedTab.Tag);
		}

		/// <summary>
		/// Оформление новой регистрации пациента
		/// </summary>
		private void RegistrationsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Клонируем пациента, во взятых из базы может быть кэшированная регистрация с неверным CardID,
			// хотя карта может быть еще не сохранена
			var clonedPatient = (PATIENT)Patient.Clone();
			// The new registration is added to the cloned patient's Registrations. It gets a clone
			// of the current LPU, the cloned patient and the profile of the selected tab.
			REGISTRATION reg = clonedPatient.Registrations.AddNewChild() as REGISTRATION;
			reg.LpuMain = CurrentLpuMain.Clone() as LPU_MAIN;
			reg.Patient = clonedPatient;
			reg.Profile.Value = GetSelectedProfile();

			// Если текущий режим "Смена прикрепления", указываем текущую причину, как предыдущую
			REGISTRATION selectedReg = RegistrationsListView.SelectedObject as REGISTRATION;
			// In the "unregistration" context, the new registration takes the state of the
			// selected one. In "registration", Cause is set to 2.
			if (selectedReg != null && RegistrationsListView.FormContext == "unregistration")
				reg.State = selectedReg.State;
			if (RegistrationsListView.FormContext == "registration")
				reg.Cause.Value = 2;

			// The form process is created but not yet run, so the ambulance card can be passed to
			// it as a data value first.
			Process openProc = OpenFormProcess.Create(reg, true, RegistrationsListView.FormContext, this, RegistrationsListView.DataPath);

			// Опеределяем форма или нет
			var apform = Parent as AmbulanceCardForm;
			if (apform != null) // Если форма
				openProc.SetDataValue("ambulance_card", apform.Card);

			// A null DefaultResult means no registration was made, and nothing is added to the
			// list.
			reg = openProc.Run()["UIProcessParameters.DefaultResult"] as REGISTRATION;
			if (reg != null)
			{
				// Регистрация прошла успешно, возвращаем ее по результату
				if (apform != null) // Если форма
					reg.CardID.Value = apform.Card.PrimaryKeyAsString;
				// Adding the registration to e.DataObjects returns it to the list view.
				e.DataObjects.Add(reg);
			}
		}

		private void GetAttachHistoryButton_Click(object sender, EventArgs e)
		{
			// The request is made only from inside an ambulance card and only for an identified
			// patient. Otherwise the button does nothing.
			var apform = Parent as AmbulanceCardForm;
			if (apform != null && !Patient.UnidentifiedPatient)
			{
				// The process runs on the card's GetTheSame result.
				var process = new Process("AskAttachmentsProcess", apform.Card.GetTheSame());
				var result = process.Run();
				// A null result or a result without "NeedRefresh" both show the "no new
				// attachments" message. Only "NeedRefresh" reloads the whole card form.
				if (result != null && result.Contains("NeedRefresh"))
				{
					MessageBox.Show("Сведения о прикреплениях успешно обновлены.", "Обновление прикреплений.",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
					apform.DoRefresh();
				}
				else
				{
					MessageBox.Show("Отсуствуют новые прикрепления.", "Обновление прикреплений.",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void OpenHistoryLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			var param = new StandardListFormParameters();
			param.Caption = "Просмотр изменений в регистрации пациента";
			param.Entity = "AKUZ.REGISTRATION_HISTORY";
			param.Context = "operator";
			// The hidden filter limits the history list to the current patient's PatientID, in the
			// "operator" context.
			param.HiddenFilterLexem = new Criterion(new Path(REGISTRATION_HISTORY.sipPatient), new ConstOperand(Patient.PatientID.Value));
			OpenListProcess.Run(param, true);
		}
	}
}

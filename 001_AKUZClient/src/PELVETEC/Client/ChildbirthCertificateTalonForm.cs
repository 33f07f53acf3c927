/*
 * Shows and edits one childbirth certificate talon, its patient data and its exchange history.
 * CustomInitControls binds every control to a path that starts at the bound object, and
 * RefreshData runs UpdateControlsState. UpdateControlsState makes the whole form read-only once
 * either of the two stored signatures exists. Otherwise it pairs each "no data" check box with its
 * reason field. Most actions save pending edits first, by prompt or by Validate/DoSave. Each then
 * runs a named Process on the talon or on one of its FssInfo entries and calls DoRefresh. One
 * ContextMenuStrip field is reused by both pop-up menus, and the nested talon sub-form is chosen
 * from the talon's runtime type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using PELVETEC.Client.Properties;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Services;
using Process=VCLib.Common.Process;
using String=System.String;

namespace AKUZ.Client
{
	/// <summary>
	/// Data form for a CHILDBIRTH_CERTIFICATE_TALON, with tabs for patient data, talon details and
	/// the FssInfo exchange list.
	/// </summary>
	public class ChildbirthCertificateTalonForm : PELVETECDataForm
	{
		/// <summary>
		/// Cache for ContextCommands, filled on the first read and returned unchanged after that.
		/// </summary>
		private PriteTra.Common.CommandCollection contextCommands;

		/// <summary>
		/// Shared by ShowMenu and fssInfoListView_MouseClick. Each caller disposes the previous
		/// strip before creating a new one, so this field holds at most one live menu.
		/// </summary>
		private ContextMenuStrip visitsmenu;

		/// <summary>
		/// Set in the constructor to the nested sub-form that matches the talon subtype. It stays
		/// null when the talon is neither subtype.
		/// </summary>
		private PELVETECDataForm TalonForm;
		/// <summary>
		/// Casts whatever object the form is bound to. A bound object of any other type makes this
		/// getter throw InvalidCastException.
		/// </summary>
		private CHILDBIRTH_CERTIFICATE_TALON ChildbirthCertificateTalon
		{
			get { return (CHILDBIRTH_CERTIFICATE_TALON) DataObjectAtPath; }
		}
		/// <summary>
		/// Each control gets a data path and is then passed to Connect. A control that is bound but
		/// not connected would not take part in the form's data handling.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Patient name and birthday fields read through the chain: ambulance card record, then
			// ambulance card, then patient. The designer marks them read-only, so they are changed
			// through PatientLabel_Click.
			LastNameTextBox.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
			                            PATIENT.siaLastName);
			Connect(LastNameTextBox);

			FirstNameTextBox.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
			                             PATIENT.siaFirstName);
			Connect(FirstNameTextBox);

			FatherNameTextBox.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
			                              PATIENT.siaFatherName);
			Connect(FatherNameTextBox);

			BirthDayDateBox.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday);
			Connect(BirthDayDateBox);

			// The address path has four steps and ends at PATIENT_ADDRESS.siaAddress. The designer
			// makes this box read-only, so only the no-address check box and its reason can be
			// edited here.
			AddressDbcTextBox.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
			                              PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress);
			Connect(AddressDbcTextBox);

			NoAddressDbcCheckBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaNoAddressData);
			Connect(NoAddressDbcCheckBox);

			NoAddressReasonDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.sichNoAddressReason);
			Connect(NoAddressReasonDbcTextBox);

			MedicalInsuranceDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaMedicalInsurance);
			Connect(MedicalInsuranceDbcTextBox);
				
			BeginDateVCLibDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaBeginDate);
			Connect(BeginDateVCLibDateBox);

			NoInsuranceDataDbcCheckBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaNoInsuranceData);
			Connect(NoInsuranceDataDbcCheckBox);

			NoInsuranceReasonDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.sichNoInsuranceReason);
			Connect(NoInsuranceReasonDbcTextBox);

			NoSnilsDataDbcCheckBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaNoSnilsData);
			Connect(NoSnilsDataDbcCheckBox);

			FssSnilsDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaFssSnils);
			Connect(FssSnilsDbcTextBox);

			NoSnilsReasonDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.sichNoSnilsReason);
			Connect(NoSnilsReasonDbcTextBox);

			NoDocReasonDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.sichNoDocReason);
			Connect(NoDocReasonDbcTextBox);

			FssDocTypeComboBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.sipFssDocType);
			Connect(FssDocTypeComboBox);

			FssDocSeriesTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaFssDocSeries);
			Connect(FssDocSeriesTextBox);

			FssDocNumberTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaFssDocNumber);
			Connect(FssDocNumberTextBox);

			FssDocIssueDateDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaFssDocIssueDate);
			Connect(FssDocIssueDateDateBox);

			FssDocIssuerTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaFssDocIssuer);
			Connect(FssDocIssuerTextBox);

			// This path and the posting date path below start at MEDICAL_RECORD and
			// AMBULANCE_CARD_RECORD members, not at talon members.
			UsersVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipUsers);
			Connect(UsersVCLibLinkBox);

			RecordDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaRegisterDate);
			Connect(RecordDateBox);

			PostingDateVCLibDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			Connect(PostingDateVCLibDateBox);

			ErsNumberDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber);
			Connect(ErsNumberDbcTextBox);


			LpuNameTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaLpuName);
			Connect(LpuNameTextBox);

			OGRNTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaOGRNCode);
			Connect(OGRNTextBox);

			INNTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaINNCode);
			Connect(INNTextBox);

			KPPTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaKPPCode);
			Connect(KPPTextBox);

			ContractNumberDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaContractNumber);
			Connect(ContractNumberDbcTextBox);

			ContractDateDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaContractDate);
			Connect(ContractDateDbcTextBox);


			ErsNumberDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber);
			Connect(ErsNumberDbcTextBox);

			NoDocDataDbcCheckBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaNoDocData);
			Connect(NoDocDataDbcCheckBox);

			// Binds the nested sub-form to the current object, so it edits the same talon instance
			// as this form.
			TalonForm.SetDataPath(PriteTra.Expression.Step.CurrentObject);
			Connect(TalonForm);

			// These FssInfo entries are what CheckTalonButton_Click and FindNumberButton_Click
			// sort and scan.
			fssInfoListView.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos);
			Connect(fssInfoListView);

			ErsStateComboBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.sichErsState);
			Connect(ErsStateComboBox);

			TalonStateComboBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.sichTalonState);
			Connect(TalonStateComboBox);

			DeletedDbcCheckBox.SetDataPath(CHILDBIRTH_CERTIFICATE_TALON.siaDeleted);
			Connect(DeletedDbcCheckBox);
		}

		/// <summary>
		/// Starts from the base list and adds the paths this form reads beyond its bound controls:
		/// the close reason, signature RefUri values and FssInfo fields.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ResultCollection = base.GetRequiredAttributes(context);
			// The close reason path goes through DataPath.Add with true rather than being added as
			// a plain Path like the others.
			ResultCollection.Add(DataPath.Add(true,
			                                  new Path(CHILDBIRTH_CERTIFICATE_TALON.silChildbirthCertificateClose,
			                                           CHILDBIRTH_CERTIFICATE_CLOSE.sichCloseReason)));
			ResultCollection.Add(CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber);
			ResultCollection.Add(
				new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateSignatures, CHILDBIRTH_CERTIFICATE_SIGNATURE.siaRefUri));
			// SendType, FssStatus, ChildbirthCertificateObjectId and SendDateTime are the fields
			// the two FssInfo search handlers filter, pair and sort on.
			ResultCollection.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,CHILDBIRTH_CERTIFICATE_FSS_INFO.sichSendType));
			ResultCollection.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,CHILDBIRTH_CERTIFICATE_FSS_INFO.sichFssStatus));
			ResultCollection.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,CHILDBIRTH_CERTIFICATE_FSS_INFO.siaChildbirthCertificateObjectId));
			ResultCollection.Add(new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,CHILDBIRTH_CERTIFICATE_FSS_INFO.siaSendDateTime));	
			return ResultCollection;
		}


		/// <summary>
		/// UpdateControlsState runs before base.RefreshData, so the read-only flags it sets are
		/// already in place when the base refresh runs.
		/// </summary>
		public override void RefreshData()
		{
			UpdateControlsState();
			base.RefreshData();
		}
		private void UpdateControlsState()
		{
			
			// Signature index 0 drives SignLpuButton and index 1 drives SignHeadButton. The same
			// index pairing is used in the click handlers.
			CHILDBIRTH_CERTIFICATE_SIGNATURE LpuSign = ErsFunctions.GetSignature(ChildbirthCertificateTalon, 0);
			CHILDBIRTH_CERTIFICATE_SIGNATURE HeadSign = ErsFunctions.GetSignature(ChildbirthCertificateTalon, 1);
			// Either signature alone locks the form. For example, a talon with only the index 0
			// signature still gets ForceReadOnly true.
			ForceReadOnly = (HeadSign != null || LpuSign != null);
			if (HeadSign!= null)
			{
				SignHeadButton.BackgroundImage = Properties.Resources.signed.ToBitmap();
				SignHeadButton.BackColor = Color.LemonChiffon;
			}
			else
			{
				SignHeadButton.BackgroundImage = Properties.Resources.CustomActionsEditor_5850;
				SignHeadButton.ResetBackColor();
			}
			if (LpuSign != null)
			{
				SignLpuButton.BackgroundImage = Properties.Resources.signed.ToBitmap();
				SignLpuButton.BackColor = Color.LemonChiffon;
			}
			else
			{
				SignLpuButton.BackgroundImage = Properties.Resources.CustomActionsEditor_5850;
				SignLpuButton.ResetBackColor();
			}
			// The per-field toggles below are applied only while the form is unlocked. When it is
			// locked, the form-wide flag covers all fields.
			if (!ForceReadOnly)
			{
				linkLabel1.Enabled = true;
				Printbutton.Enabled = true;
				CheckTalonButton.Enabled = true;
				FindNumberButton.Enabled = true;

				// This is a mutually exclusive pair. With NoSnilsData true the reason box is
				// editable and the SNILS box read-only; with false it is the reverse.
				NoSnilsReasonDbcTextBox.ForceReadOnly = !ChildbirthCertificateTalon.NoSnilsData.Value;
				FssSnilsDbcTextBox.ForceReadOnly = ChildbirthCertificateTalon.NoSnilsData.Value;

				NoDocReasonDbcTextBox.ForceReadOnly = !ChildbirthCertificateTalon.NoDocData.Value;
				FssDocTypeComboBox.ForceReadOnly = ChildbirthCertificateTalon.NoDocData.Value;
				FssDocSeriesTextBox.ForceReadOnly = ChildbirthCertificateTalon.NoDocData.Value;
				FssDocNumberTextBox.ForceReadOnly = ChildbirthCertificateTalon.NoDocData.Value;
				FssDocIssueDateDateBox.ForceReadOnly = ChildbirthCertificateTalon.NoDocData.Value;
				FssDocIssuerTextBox.ForceReadOnly = ChildbirthCertificateTalon.NoDocData.Value;

				// Reuses the same insurance toggle that NoInsuranceDataDbcCheckBox_OnEdited calls,
				// so both paths give the same state.
				NoInsuranceDataDbcCheckBoxEditedRefreshControls();
				

				NoAddressReasonDbcTextBox.ForceReadOnly = !ChildbirthCertificateTalon.NoAddressData.Value;
			}
			else
			{
				// When locked, the patient-edit link, print, talon check and number lookup are
				// disabled.
				linkLabel1.Enabled = false;
				Printbutton.Enabled = false;
				CheckTalonButton.Enabled = false;
				FindNumberButton.Enabled = false;
			}
			// Passes the lock to whichever nested sub-form type TalonForm holds. A null TalonForm
			// matches neither cast, so nothing is passed on.
			var TalonForm2 = (TalonForm as ChildbirthCertificateTalon2Form);
			if (TalonForm2 != null)
			{
				TalonForm2.SetReadonly(ForceReadOnly);
			}
			else
			{
				var TalonForm3 = (TalonForm as ChildbirthCertificateTalon3Form);
				if (TalonForm3 != null)
				{
					TalonForm3.SetReadonly(ForceReadOnly);
				}
			}


		}

		/// <summary>
		/// Built only once. If the integration module is not loaded at the first read, its commands
		/// are not added later.
		/// </summary>
		public override CommandCollection ContextCommands
		{
			get
			{
				if (contextCommands == null)
				{
					contextCommands = base.ContextCommands;

					if (ChildbirthCertFssIntegrationClientModule.IsLoaded)
					{
						ChildbirthCertFssIntegrationClientModule.AppendFssCommands(contextCommands);
					}
				}
				return contextCommands;
			}
		}

		/// <summary>
		/// For the four listed process names, the form must pass IsValid and DoSave before
		/// base.ExecCommand runs. After the command it calls DoRefresh.
		/// </summary>
		public override object ExecCommand(Command command)
		{
			var processCommand = command as ProcessCommand;
			if (processCommand != null)
			{
				// The validation context is switched to the process name during the check. This
				// lets IsValid apply rules for that process.
				ValidationContext savedValidationContext = ValidationContext;
				ValidationContext = new ValidationContext(){Context = processCommand.ProcessName};
				try
				{
					switch (processCommand.ProcessName)
					{
						case "HeadSignErsTalonProcessName":
						case "ChildbirthCertGetNumberProcessName":
						case "GetErsDataProcessName":
						case "PutTalonProcessName":
							// If either IsValid or DoSave fails, the method returns null and the
							// process is never run.
							if (IsValid() && DoSave())
							{
								object r = base.ExecCommand(command);
								DoRefresh();
								return r;
							}
							return null;
					}
				}
				finally
				{
					// The finally block restores the saved context on every exit: early return,
					// exception or fall-through.
					ValidationContext = savedValidationContext;
				}
			}

			// Non-process commands and unlisted process names reach here with the original
			// validation context, because the finally block has already run.
			return base.ExecCommand(command);
		}

		private void PatientLabel_Click(object sender, EventArgs e)
		{
			// Opens the talon's ambulance card modally. A non-null result is merged back into the
			// card and the form is refreshed. A cancel or other result leaves the form as it was.
			var vmpAmbulanceCard = OpenFormProcess.OpenModal(ChildbirthCertificateTalon.AmbulanceCard.GetTheSame()) as AMBULANCE_CARD;
			if (vmpAmbulanceCard != null)
			{
				ChildbirthCertificateTalon.AmbulanceCard.MergeFrom(vmpAmbulanceCard);
				RefreshData();
				UpdateControlsState();
			}
		}

		private void SignHeadButton_Click(object sender, EventArgs e)
		{
			// With no index 1 signature, the click starts signing. With one, it shows the
			// view/delete menu for that signature.
			var signature = ErsFunctions.GetSignature(ChildbirthCertificateTalon, 1);
			if(signature == null)
			SignHeadProcess(sender, e);
			else ShowMenu(sender,e, signature, SignHeadButton);
		}

		private void SignHeadProcess(object sender, EventArgs e)
		{
			// A new or dirty talon must be saved before signing. Either a Cancel answer or a
			// failed DoSave aborts without running the process.
			if (ChildbirthCertificateTalon.IsNew || IsDirty)
			{
				if (
					MessageBox.Show("Перед подписанием документа он должен быть сохранён.\r\nСохранить данные?",
					                "Родовые сертификаты", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
					DialogResult.Cancel)
				{
					return;
				}
				if (!DoSave())
				{
					return;
				}
			}
			
			// The empty-number check applies only while no index 0 signature exists. For example,
			// with ErsNumber null or "" and no index 0 signature the action is refused. Once an
			// index 0 signature is present, the check is skipped.
			if (ErsFunctions.GetSignature(ChildbirthCertificateTalon, 0) == null)
			{
				if (ChildbirthCertificateTalon.ErsNumber.IsNull || String.IsNullOrEmpty(ChildbirthCertificateTalon.ErsNumber.Value))
				{
					MessageBox.Show("Подпись руководителя МО нельзя сформировать с пустым номером ЭРС", "Операция запрещена",
	                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			// The process receives the talon itself. DoRefresh then lets UpdateControlsState see
			// any new signature.
			new Process("HeadSignErsTalonProcessName", ChildbirthCertificateTalon).Run();
			DoRefresh();
		}
		
		private void SignLpuButton_Click(object sender, EventArgs e)
		{
			// Mirrors SignHeadButton_Click, but for the index 0 signature.
			var signature = ErsFunctions.GetSignature(ChildbirthCertificateTalon, 0);
			if (signature == null)
				SignLpuProcess(sender, e);
			else ShowMenu(sender,e, signature, SignLpuButton);
		}
		private void SignLpuProcess(object sender, EventArgs e)
		{
			if (ChildbirthCertificateTalon.IsNew || IsDirty)
			{
				if (
					MessageBox.Show("Перед подписанием документа он должен быть сохранён.\r\nСохранить данные?",
					                "Родовые сертификаты", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
					DialogResult.Cancel)
				{
					return;
				}
				if (!DoSave())
				{
					return;
				}
			}
			
			// Unlike SignHeadProcess, this path makes no ErsNumber check before running the
			// process.
			new Process("MOSignErsTalonProcessName", ChildbirthCertificateTalon).Run();
			DoRefresh();
		}

		private void ViewCertificate(object sender, EventArgs e, CHILDBIRTH_CERTIFICATE_SIGNATURE signature)
		{
			// Loads the stored signature XML and shows the certificate found in it. A null
			// signature does nothing.
			if (signature != null)
			{
				var vmpSign = signature;
				var pc = new PriteTra.Expression.PathsCollection();
				// Sets the fetch list to the Signature attribute only, then fetches, so the XML
				// text is loaded before it is parsed.
				pc.Add(new Path((Step)CHILDBIRTH_CERTIFICATE_SIGNATURE.siaSignature));
				vmpSign.FetchAttributes = pc;
				signature.Fetch();
				var xml = new XmlDocument();
				// With XmlResolver set to null, LoadXml resolves no external DTDs or entities
				// referenced by the stored XML.
				xml.XmlResolver = null;
				xml.LoadXml(signature.Signature.Value);
				var nsManager = new XmlNamespaceManager(xml.NameTable);
				nsManager.AddNamespace("wsse","http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
				// Looks for the BinarySecurityToken element directly under a root wsse:Security
				// element. A different root or nesting would not match this path.
				var binaryToken = xml.SelectSingleNode("/wsse:Security/wsse:BinarySecurityToken",nsManager);
				// The token text is base64 DER certificate data. It is decoded into an
				// X509Certificate2 and shown in the standard certificate dialog.
				X509Certificate2UI.DisplayCertificate(new X509Certificate2(Convert.FromBase64String(binaryToken.InnerText)));
			}
		}

		private void DeleteSign(object sender, EventArgs e, CHILDBIRTH_CERTIFICATE_SIGNATURE signature)
		{
			// Removes the signature from the talon's collection and marks the form dirty.
			// RefreshData then re-runs UpdateControlsState, which can unlock the form and reset
			// the sign button.
			ChildbirthCertificateTalon.ChildbirthCertificateSignatures.Remove(signature);
			SetDirty();
			RefreshData();
		}

		void ShowMenu(object sender, EventArgs e, CHILDBIRTH_CERTIFICATE_SIGNATURE signature, Button button)
		{
			// Disposes the strip left from an earlier call before replacing it.
			visitsmenu?.Dispose();
			visitsmenu = new ContextMenuStrip();
			// Both lambdas capture the signature passed to this call, so each menu acts on the
			// signature of the button that opened it.
			visitsmenu.Items.Add("Посмотреть сертификат", null, (a, b) => ViewCertificate(a,b, signature));
			visitsmenu.Items.Add("Удалить подпись", null, (c, d) => DeleteSign(c,d, signature));
			// The menu opens at the button's bottom-left corner.
			visitsmenu.Show(button, new Point(0, button.Height));
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			// A talon whose CloseReason equals CloseReason.None is refused before any validation
			// or save.
			if (ChildbirthCertificateTalon.ChildbirthCertificateClose.CloseReason.Value == (int)CloseReason.None)
			{
				MessageBox.Show("Закрытие по данной причине запрещено", "Операция запрещена", MessageBoxButtons.OK,
									 MessageBoxIcon.Hand);
				return;
			}
			if (Validate(true) && DoSave())
			{
				new Process("CloseErsProcessName", ChildbirthCertificateTalon).Run();
				DoRefresh();
			}
		}

		private void fssInfoListView_MouseClick(object sender, MouseEventArgs e)
		{
			// Only a right click builds a menu. Other buttons leave the list's default behaviour
			// alone.
			if (e.Button == MouseButtons.Right)
			{
				visitsmenu?.Dispose();
				visitsmenu = new ContextMenuStrip();
				var getResultItem = new ToolStripMenuItem("Получить результат обращения");
				// Tag holds the object that was selected when the menu opened. A later selection
				// change does not change what Menu_onclick sends.
				getResultItem.Tag = fssInfoListView.SelectedObject;
				getResultItem.Click += Menu_onclick;
				visitsmenu.Items.Add(getResultItem);
				visitsmenu.Show(fssInfoListView, new Point(e.X, e.Y));
			}
		}

		private void Menu_onclick(object sender, EventArgs e)
		{
			// The result request runs only after Validate and DoSave succeed. DoRefresh runs
			// either way.
			if (Validate(true) && DoSave())
			{
				new Process("GetResultByIdProcessName",(sender as ToolStripMenuItem).Tag).Run();
			}
			DoRefresh();
		}

		private void isCloseCheckBox_Click(object sender, EventArgs e)
		{
			// Toggles the close object: it creates one through the talon's Apartment if missing.
			// If one exists, it clears CloseReason and detaches it.
			if (ChildbirthCertificateTalon.ChildbirthCertificateClose == null)
			{
				ChildbirthCertificateTalon.ChildbirthCertificateClose =
					(CHILDBIRTH_CERTIFICATE_CLOSE) ChildbirthCertificateTalon.Apartment.GetInstance(
					                               	"AKUZ.CHILDBIRTH_CERTIFICATE_CLOSE", true);
			}
			else
			{
				ChildbirthCertificateTalon.ChildbirthCertificateClose.CloseReason.IsNull = true;
				ChildbirthCertificateTalon.ChildbirthCertificateClose = null;
			}
		}

		/// <summary>
		/// Makes NoDocData exclusive: when true, only the reason is editable; when false, only the
		/// document fields are.
		/// </summary>
		private void NoDocDataDbcCheckBox_OnEdited(object sender, EventArgs e)
		{
			NoDocReasonDbcTextBox.ForceReadOnly = !ChildbirthCertificateTalon.NoDocData.Value;

			FssDocTypeComboBox.ForceReadOnly = ChildbirthCertificateTalon.NoDocData.Value;
			FssDocSeriesTextBox.ForceReadOnly = ChildbirthCertificateTalon.NoDocData.Value;
			FssDocNumberTextBox.ForceReadOnly = ChildbirthCertificateTalon.NoDocData.Value;
			FssDocIssueDateDateBox.ForceReadOnly = ChildbirthCertificateTalon.NoDocData.Value;
			FssDocIssuerTextBox.ForceReadOnly = ChildbirthCertificateTalon.NoDocData.Value;

			// Each affected control is refreshed so its new read-only state is shown at once.
			NoDocReasonDbcTextBox.RefreshData();
			FssDocTypeComboBox.RefreshData();
			FssDocSeriesTextBox.RefreshData();
			FssDocNumberTextBox.RefreshData();
			FssDocIssueDateDateBox.RefreshData();
			FssDocIssuerTextBox.RefreshData();
		}

		private void NoSnilsDataDbcCheckBox_OnEdited(object sender, EventArgs e)
		{
			NoSnilsReasonDbcTextBox.ForceReadOnly = !ChildbirthCertificateTalon.NoSnilsData.Value;
			FssSnilsDbcTextBox.ForceReadOnly = ChildbirthCertificateTalon.NoSnilsData.Value;
			// Unticking clears the stored reason. Ticking does not clear the SNILS value.
			if (!ChildbirthCertificateTalon.NoSnilsData.Value)
			{
				ChildbirthCertificateTalon.NoSnilsReason.IsNull = true;
			}
			NoSnilsReasonDbcTextBox.RefreshData();
			FssSnilsDbcTextBox.RefreshData();
		}

		private void NoInsuranceDataDbcCheckBox_OnEdited(object sender, EventArgs e)
		{
			// Ticking clears the policy number and begin date. Unticking clears the reason, so
			// only the side in use keeps a value.
			if (ChildbirthCertificateTalon.NoInsuranceData.Value)
			{
				ChildbirthCertificateTalon.MedicalInsurance.IsNull = true;
				ChildbirthCertificateTalon.BeginDate.IsNull = true;
			}
			else
			{
				ChildbirthCertificateTalon.NoInsuranceReason.IsNull = true;
			}
			NoInsuranceDataDbcCheckBoxEditedRefreshControls();
			NoInsuranceReasonDbcTextBox.RefreshData();
			MedicalInsuranceDbcTextBox.RefreshData();
			BeginDateVCLibDateBox.RefreshData();
		}

		/// <summary>
		/// Applies the read-only split for the insurance fields. This method only sets flags, so
		/// callers refresh the controls themselves.
		/// </summary>
		private void NoInsuranceDataDbcCheckBoxEditedRefreshControls()
		{
			if (ChildbirthCertificateTalon.NoInsuranceData.Value)
			{
				NoInsuranceReasonDbcTextBox.ForceReadOnly = false;
				MedicalInsuranceDbcTextBox.ForceReadOnly = true;
				BeginDateVCLibDateBox.ForceReadOnly = true;
			}
			else
			{
				NoInsuranceReasonDbcTextBox.ForceReadOnly = true;
				MedicalInsuranceDbcTextBox.ForceReadOnly = false;
				BeginDateVCLibDateBox.ForceReadOnly = false;
			}
		}

		/// <summary>
		/// Unticking clears the reason and makes it read-only. The address text itself is never
		/// touched here.
		/// </summary>
		private void NoAddressDbcCheckBox_OnEdited(object sender, EventArgs e)
		{
			NoAddressReasonDbcTextBox.ForceReadOnly = !ChildbirthCertificateTalon.NoAddressData.Value;
			if (!ChildbirthCertificateTalon.NoAddressData.Value)
			{
				ChildbirthCertificateTalon.NoAddressReason.IsNull = true;
			}
			NoAddressReasonDbcTextBox.RefreshData();
		}

		/// <summary>
		/// Finds the first FssInfo entry with SendType 1, 2 or 3 and SendStatus 0. It then looks
		/// for an entry whose ChildbirthCertificateObjectId equals that entry's PrimaryKey and
		/// reports on it.
		/// </summary>
		private void CheckTalonButton_Click(object sender, EventArgs e)
		{
			CHILDBIRTH_CERTIFICATE_FSS_INFO firstInfo = null;
			// The list is sorted in place by SendDateTime with the flag true, so "first" depends
			// on this order.
			ChildbirthCertificateTalon.ChildbirthCertificateFssInfos.Sort(new LexemList(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaSendDateTime),new []{true});
			foreach (CHILDBIRTH_CERTIFICATE_FSS_INFO i in ChildbirthCertificateTalon.ChildbirthCertificateFssInfos)
			{
				// The range is exclusive at both ends: SendType 0 or 4 is skipped, as is any entry
				// with a non-zero SendStatus.
				if(i.SendType.Value>0&&i.SendType.Value<4&& i.SendStatus.Value == 0)
				{
					firstInfo = i;
					break;
				}
			}
			if (firstInfo == null)
			{
				MessageBox.Show("Сведения по данному талону не отправлялись!","Запрос подачи данных по талону не найден",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			CHILDBIRTH_CERTIFICATE_FSS_INFO ticketState = null;

			// This pairing finds the entry that refers back to the chosen request through its
			// object id.
			foreach (CHILDBIRTH_CERTIFICATE_FSS_INFO i in ChildbirthCertificateTalon.ChildbirthCertificateFssInfos)
			{
				if (i.ChildbirthCertificateObjectId.Value.Equals(firstInfo.PrimaryKey))
				{
					ticketState = i;
					break;
				}
				
			}
			//запрос не делался
			if (ticketState == null)
			{
				// With no paired entry, the form is validated and saved, the result is requested
				// for the chosen entry, and the form is refreshed.
				if (Validate(true) && DoSave())
				{
					new Process("GetResultByIdProcessName", firstInfo).Run();
					DoRefresh();
				}
				// Repeats the pairing search over the refreshed collection after the request.
				foreach (CHILDBIRTH_CERTIFICATE_FSS_INFO i in ChildbirthCertificateTalon.ChildbirthCertificateFssInfos)
				{
					if (i.ChildbirthCertificateObjectId.Value.Equals(firstInfo.PrimaryKey))
					{
						ticketState = i;
						break;
					}
				}
			}
			else
			{
				// Only FssStatus Complete counts as accepted. It also marks the form dirty, and
				// any other status shows the warning.
				if (ticketState.FssStatus.Value == (int) FssStatus.Complete)
				{
					SetDirty();
					MessageBox.Show("Запрос подачи данных по талону  принят и обработан ФСС", "Запрос подачи данных по талону принят и обработан ФСС", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show("Запрос подачи данных по талону не был принят ФСС", "Запрос подачи данных по талону не был принят ФСС", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}

			
		}

		/// <summary>
		/// Runs the CREATE_DOCUMENT process with the ERSPatientTalon template and NEED_FETCH set to
		/// true. It takes the first report result and opens it.
		/// </summary>
		private void Printbutton_Click(object sender, EventArgs e)
		{
			var processPrint = new Process("CREATE_DOCUMENT", ChildbirthCertificateTalon);
			processPrint.SetParameterValue("Template", "ERSPatientTalon");
			processPrint.SetParameterValue("NEED_FETCH", true);
			var output = processPrint.Run();
			// The Run output is indexed by the process object, and the value is cast to
			// ReportResults.
			var outputList = (ReportResults) output[processPrint];
			var result = outputList[0];
			
			Utils.OpenFile(result, false);
		}

		/// <summary>
		/// Same request and pairing scheme as CheckTalonButton_Click, but it picks entries with
		/// SendType 0 and SendStatus 0 and writes the found number into ErsNumber.
		/// </summary>
		private void FindNumberButton_Click(object sender, EventArgs e)
		{
			CHILDBIRTH_CERTIFICATE_FSS_INFO firstInfo = null;
			ChildbirthCertificateTalon.ChildbirthCertificateFssInfos.Sort(new LexemList(CHILDBIRTH_CERTIFICATE_FSS_INFO.siaSendDateTime), new[] { true });
			foreach (CHILDBIRTH_CERTIFICATE_FSS_INFO i in ChildbirthCertificateTalon.ChildbirthCertificateFssInfos)
			{
				if (i.SendType.Value == 0 && i.SendStatus.Value == 0)
				{
					firstInfo = i;
					break;
				}
			}
			if (firstInfo == null)
			{
				MessageBox.Show("Номер ранее не запрашивался!", "Запрос получения номера ЭРС не найден", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			CHILDBIRTH_CERTIFICATE_FSS_INFO ticketState = null;

			foreach (CHILDBIRTH_CERTIFICATE_FSS_INFO i in ChildbirthCertificateTalon.ChildbirthCertificateFssInfos)
			{
				if (i.ChildbirthCertificateObjectId.Value.Equals(firstInfo.PrimaryKey))
				{
					ticketState = i;
					break;
				}

			}
			if (ticketState == null)
			{
				if (Validate(true) && DoSave())
				{
					var process = new Process("GetResultByIdProcessName", firstInfo).Run();
					DoRefresh();
					// The number comes from the process output key "ersNumber". A non-string or
					// missing value leaves ErsNumber unchanged.
					string number = process["ersNumber"] as string;
					if (number != null)
					{
						ChildbirthCertificateTalon.ErsNumber.Value = number;
						ErsNumberDbcTextBox.RefreshData();
						SetDirty();
					}
				}
				foreach (CHILDBIRTH_CERTIFICATE_FSS_INFO i in ChildbirthCertificateTalon.ChildbirthCertificateFssInfos)
				{
					if (i.ChildbirthCertificateObjectId.Value.Equals(firstInfo.PrimaryKey))
					{
						ticketState = i;
						break;
					}
				}
			}
			else
			{
				// IsNull is checked before Value here, so an entry with no status takes the
				// warning branch.
				if (!ticketState.FssStatus.IsNull && ticketState.FssStatus.Value == (int)FssStatus.Complete)
				{
					// Copies the paired entry's certificate number into ErsNumber, refreshes its
					// box and marks the form dirty, so the number is kept only if the talon is
					// saved later.
					ChildbirthCertificateTalon.ErsNumber.Value = ticketState.ChildbirthCertificateNumber.Value;
					ErsNumberDbcTextBox.RefreshData();
					SetDirty();
					MessageBox.Show("Запрос получения номера   и обработан ФСС", "Запрос получения номера принят и обработан ФСС", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show("Запрос получения номера не был принят ФСС", "Запрос получения номера не был принят ФСС", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Runs DisableTicketProcess on the talon after Validate and DoSave both succeed.
		/// </summary>
		private void CloseTicketButton_Click(object sender, EventArgs e)
		{
			if (Validate(true) && DoSave())
			{
				new Process("DisableTicketProcess", ChildbirthCertificateTalon).Run();
				DoRefresh();
			}
		}

		/// <summary>
		/// The send button follows the Deleted flag. It starts disabled in the designer and is
		/// enabled only while Deleted is true.
		/// </summary>
		private void CloseTicketDbcCheckBox_OnEdited(object sender, EventArgs e)
		{
			CloseTicketButton.Enabled = ChildbirthCertificateTalon.Deleted.Value;
		}

		/// <summary>
		/// Disposes the designer component container, then defers to the base.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Designer generated code

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Button SignHeadButton;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button SignLpuButton;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TabPage talonTabPage;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Both nested sub-forms fill the same panel and start hidden. The constructor shows at
		/// most one.
		/// </summary>
		private ChildbirthCertificateTalon3Form childbirthCertificateTalon3Form1;
		private ChildbirthCertificateTalon2Form childbirthCertificateTalon2Form1;
		private System.Windows.Forms.TabPage fssInfoTabPage;
		private DbcListView2 fssInfoListView;
		private System.Windows.Forms.GroupBox groupBox6;
		private DbcComboBoxTbl TalonStateComboBox;
		private DbcComboBoxTbl ErsStateComboBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TabPage personalTabPage;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox8;
		private DbcTextBox FssDocIssuerTextBox;
		private System.Windows.Forms.GroupBox groupBox7;
		private DbcCheckBox NoDocDataDbcCheckBox;
		private VCLibDateBox FssDocIssueDateDateBox;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label MedicalInsuranceLabel;

		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private DbcTextBox FssDocNumberTextBox;

		private DbcTextBox FssDocSeriesTextBox;

		private DbcComboBoxTbl FssDocTypeComboBox;

		private System.Windows.Forms.GroupBox groupBox1;
		private DbcCheckBox NoSnilsDataDbcCheckBox;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label1;
		private AKUZMaskedTextBox FssSnilsDbcTextBox;
		private System.Windows.Forms.Label label17;
		private DbcTextBox LastNameTextBox;

		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private VCLibDateBox BirthDayDateBox;
		private DbcTextBox FirstNameTextBox;
		private DbcTextBox FatherNameTextBox;
		private System.Windows.Forms.Label label3;
		private DbcCheckBox NoInsuranceDataDbcCheckBox;
		private System.Windows.Forms.GroupBox groupBox11;
		private DbcComboBoxTbl NoInsuranceReasonDbcTextBox;
		private DbcCheckBox NoAddressDbcCheckBox;
		private System.Windows.Forms.GroupBox groupBox10;
		private DbcTextBox AddressDbcTextBox;
		private System.Windows.Forms.GroupBox groupBox12;
		private VCLibDateBox BeginDateVCLibDateBox;
		private System.Windows.Forms.Label BeginDateLabel;
		private System.Windows.Forms.GroupBox groupBox13;
		private DbcComboBoxTbl NoAddressReasonDbcTextBox;
		private DbcComboBoxTbl NoDocReasonDbcTextBox;
		private DbcComboBoxTbl NoSnilsReasonDbcTextBox;
		private DbcTextBox MedicalInsuranceDbcTextBox;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.GroupBox groupBox4;
		private DbcTextBox LpuNameTextBox;
		private DbcTextBox KPPTextBox;
		private DbcTextBox INNTextBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private DbcTextBox OGRNTextBox;
		private System.Windows.Forms.GroupBox groupBox3;
		private VCLibLinkBox UsersVCLibLinkBox;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label ContractDateLabel;
		private VCLibDateBox ContractDateDbcTextBox;
		private VCLibDateBox RecordDateBox;
		private VCLibDateBox PostingDateVCLibDateBox;
		private System.Windows.Forms.Label ErsNumberLabel;
		private DbcTextBox ContractNumberDbcTextBox;
		private DbcTextBox ErsNumberDbcTextBox;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label ContractNumberLabel;
		private System.Windows.Forms.Label CreateDateLabel;
		private System.Windows.Forms.Button CheckTalonButton;
		private System.Windows.Forms.Button Printbutton;
		private System.Windows.Forms.Label label21;

		private System.Windows.Forms.Button FindNumberButton;

		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox DisableTicketGroupBox;

		private System.Windows.Forms.Button CloseTicketButton;
		private DbcCheckBox DeletedDbcCheckBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first so both nested sub-forms exist before one is chosen.
		/// </summary>
		public ChildbirthCertificateTalonForm(CHILDBIRTH_CERTIFICATE_TALON talon)
		{
			InitializeComponent();
			// A CHILDBIRTH_CERTIFICATE_TALON_2 selects the type 2 sub-form, and a
			// CHILDBIRTH_CERTIFICATE_TALON_3 selects the type 3 one. Any other talon leaves both
			// hidden and TalonForm null.
			if (talon is CHILDBIRTH_CERTIFICATE_TALON_2)
			{
				TalonForm = childbirthCertificateTalon2Form1;
				childbirthCertificateTalon2Form1.Visible = true;
			}
			else if (talon is CHILDBIRTH_CERTIFICATE_TALON_3)
			{
				TalonForm = childbirthCertificateTalon3Form1;
				childbirthCertificateTalon3Form1.Visible = true;
			}
		}


		/// <summary>
		/// This method is required for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.SignLpuButton = new System.Windows.Forms.Button();
			this.SignHeadButton = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.personalTabPage = new System.Windows.Forms.TabPage();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.NoInsuranceDataDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.NoInsuranceReasonDbcTextBox = new PriteTra.UI.DbcComboBoxTbl();
			this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.BeginDateLabel = new System.Windows.Forms.Label();
			this.MedicalInsuranceLabel = new System.Windows.Forms.Label();
			this.MedicalInsuranceDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.NoAddressReasonDbcTextBox = new PriteTra.UI.DbcComboBoxTbl();
			this.NoAddressDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.FssDocIssuerTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.NoDocReasonDbcTextBox = new PriteTra.UI.DbcComboBoxTbl();
			this.NoDocDataDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.FssDocIssueDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.label19 = new System.Windows.Forms.Label();
			this.FssDocNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.FssDocSeriesTextBox = new PriteTra.UI.DbcTextBox();
			this.FssDocTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.NoSnilsDataDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.NoSnilsReasonDbcTextBox = new PriteTra.UI.DbcComboBoxTbl();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.FssSnilsDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.LastNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstNameTextBox = new PriteTra.UI.DbcTextBox();
			this.FatherNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.talonTabPage = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.UsersVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PostLabel = new System.Windows.Forms.Label();
			this.LpuNameTextBox = new PriteTra.UI.DbcTextBox();
			this.KPPTextBox = new PriteTra.UI.DbcTextBox();
			this.INNTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.OGRNTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.FindNumberButton = new System.Windows.Forms.Button();
			this.CheckTalonButton = new System.Windows.Forms.Button();
			this.ContractDateLabel = new System.Windows.Forms.Label();
			this.ContractDateDbcTextBox = new PriteTra.UI.VCLibDateBox();
			this.RecordDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ErsNumberLabel = new System.Windows.Forms.Label();
			this.ContractNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ErsNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.ContractNumberLabel = new System.Windows.Forms.Label();
			this.CreateDateLabel = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.childbirthCertificateTalon3Form1 = new ChildbirthCertificateTalon3Form();
			this.childbirthCertificateTalon2Form1 = new ChildbirthCertificateTalon2Form();
			this.fssInfoTabPage = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.fssInfoListView = new PriteTra.UI.DbcListView2();
			this.DisableTicketGroupBox = new System.Windows.Forms.GroupBox();
			this.DeletedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.CloseTicketButton = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.Printbutton = new System.Windows.Forms.Button();
			this.TalonStateComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.ErsStateComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label21 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.personalTabPage.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.talonTabPage.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.fssInfoTabPage.SuspendLayout();
			this.panel2.SuspendLayout();
			this.DisableTicketGroupBox.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// SignLpuButton
			// 
			this.SignLpuButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
			this.SignLpuButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.SignLpuButton.Location = new System.Drawing.Point(654, 15);
			this.SignLpuButton.Name = "SignLpuButton";
			this.SignLpuButton.Size = new System.Drawing.Size(27, 24);
			this.SignLpuButton.TabIndex = 2;
			this.SignLpuButton.UseVisualStyleBackColor = true;
			this.SignLpuButton.Click += new System.EventHandler(this.SignLpuButton_Click);
			// 
			// SignHeadButton
			// 
			this.SignHeadButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
			this.SignHeadButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.SignHeadButton.Location = new System.Drawing.Point(848, 15);
			this.SignHeadButton.Name = "SignHeadButton";
			this.SignHeadButton.Size = new System.Drawing.Size(27, 24);
			this.SignHeadButton.TabIndex = 3;
			this.SignHeadButton.UseVisualStyleBackColor = true;
			this.SignHeadButton.Click += new System.EventHandler(this.SignHeadButton_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(492, 21);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(145, 13);
			this.label10.TabIndex = 20;
			this.label10.Text = "Подпись мед. организации";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(687, 21);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(144, 13);
			this.label9.TabIndex = 20;
			this.label9.Text = "Подпись руководителя МО";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.personalTabPage);
			this.tabControl1.Controls.Add(this.talonTabPage);
			this.tabControl1.Controls.Add(this.fssInfoTabPage);
			this.tabControl1.Location = new System.Drawing.Point(4, 77);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1035, 570);
			this.tabControl1.TabIndex = 0;
			// 
			// personalTabPage
			// 
			this.personalTabPage.Controls.Add(this.groupBox12);
			this.personalTabPage.Controls.Add(this.groupBox13);
			this.personalTabPage.Controls.Add(this.groupBox2);
			this.personalTabPage.Controls.Add(this.groupBox1);
			this.personalTabPage.Location = new System.Drawing.Point(4, 22);
			this.personalTabPage.Name = "personalTabPage";
			this.personalTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.personalTabPage.Size = new System.Drawing.Size(1027, 544);
			this.personalTabPage.TabIndex = 4;
			this.personalTabPage.Text = "Сведения о пациенте";
			this.personalTabPage.UseVisualStyleBackColor = true;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.NoInsuranceDataDbcCheckBox);
			this.groupBox12.Controls.Add(this.groupBox11);
			this.groupBox12.Controls.Add(this.BeginDateVCLibDateBox);
			this.groupBox12.Controls.Add(this.BeginDateLabel);
			this.groupBox12.Controls.Add(this.MedicalInsuranceLabel);
			this.groupBox12.Controls.Add(this.MedicalInsuranceDbcTextBox);
			this.groupBox12.Location = new System.Drawing.Point(478, 279);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(541, 188);
			this.groupBox12.TabIndex = 1;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Сведения о страховании";
			// 
			// NoInsuranceDataDbcCheckBox
			// 
			this.NoInsuranceDataDbcCheckBox.AutoSize = true;
			this.NoInsuranceDataDbcCheckBox.Location = new System.Drawing.Point(15, 81);
			this.NoInsuranceDataDbcCheckBox.Name = "NoInsuranceDataDbcCheckBox";
			this.NoInsuranceDataDbcCheckBox.Size = new System.Drawing.Size(121, 17);
			this.NoInsuranceDataDbcCheckBox.TabIndex = 2;
			this.NoInsuranceDataDbcCheckBox.Text = "Полис отсутствует";
			this.NoInsuranceDataDbcCheckBox.UseVisualStyleBackColor = true;
			this.NoInsuranceDataDbcCheckBox.OnEdited += new System.EventHandler(this.NoInsuranceDataDbcCheckBox_OnEdited);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.NoInsuranceReasonDbcTextBox);
			this.groupBox11.Location = new System.Drawing.Point(6, 105);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(528, 67);
			this.groupBox11.TabIndex = 3;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Причина отсутствия сведений о полисе ОМС";
			// 
			// NoInsuranceReasonDbcTextBox
			// 
			this.NoInsuranceReasonDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NoInsuranceReasonDbcTextBox.ChoiceAttributeMode = true;
			this.NoInsuranceReasonDbcTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NoInsuranceReasonDbcTextBox.ForceReadOnly = true;
			this.NoInsuranceReasonDbcTextBox.FormattingEnabled = true;
			this.NoInsuranceReasonDbcTextBox.Location = new System.Drawing.Point(6, 27);
			this.NoInsuranceReasonDbcTextBox.Name = "NoInsuranceReasonDbcTextBox";
			this.NoInsuranceReasonDbcTextBox.Size = new System.Drawing.Size(516, 21);
			this.NoInsuranceReasonDbcTextBox.TabIndex = 1;
			// 
			// BeginDateVCLibDateBox
			// 
			this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BeginDateVCLibDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(202, 49);
			this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
			this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
			this.BeginDateVCLibDateBox.TabIndex = 1;
			// 
			// BeginDateLabel
			// 
			this.BeginDateLabel.AutoSize = true;
			this.BeginDateLabel.Location = new System.Drawing.Point(15, 53);
			this.BeginDateLabel.Name = "BeginDateLabel";
			this.BeginDateLabel.Size = new System.Drawing.Size(124, 13);
			this.BeginDateLabel.TabIndex = 8;
			this.BeginDateLabel.Text = "Дата начала действия:";
			// 
			// MedicalInsuranceLabel
			// 
			this.MedicalInsuranceLabel.AutoSize = true;
			this.MedicalInsuranceLabel.Location = new System.Drawing.Point(15, 25);
			this.MedicalInsuranceLabel.Name = "MedicalInsuranceLabel";
			this.MedicalInsuranceLabel.Size = new System.Drawing.Size(80, 13);
			this.MedicalInsuranceLabel.TabIndex = 4;
			this.MedicalInsuranceLabel.Text = "Номер полиса";
			// 
			// MedicalInsuranceDbcTextBox
			// 
			this.MedicalInsuranceDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MedicalInsuranceDbcTextBox.Location = new System.Drawing.Point(202, 22);
			this.MedicalInsuranceDbcTextBox.Name = "MedicalInsuranceDbcTextBox";
			this.MedicalInsuranceDbcTextBox.Size = new System.Drawing.Size(234, 21);
			this.MedicalInsuranceDbcTextBox.TabIndex = 0;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.groupBox10);
			this.groupBox13.Controls.Add(this.NoAddressDbcCheckBox);
			this.groupBox13.Controls.Add(this.AddressDbcTextBox);
			this.groupBox13.Location = new System.Drawing.Point(3, 279);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(469, 188);
			this.groupBox13.TabIndex = 0;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Адрес";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.NoAddressReasonDbcTextBox);
			this.groupBox10.Location = new System.Drawing.Point(3, 105);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(451, 67);
			this.groupBox10.TabIndex = 2;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Причина отсутствия сведений об адресе";
			// 
			// NoAddressReasonDbcTextBox
			// 
			this.NoAddressReasonDbcTextBox.ChoiceAttributeMode = true;
			this.NoAddressReasonDbcTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NoAddressReasonDbcTextBox.ForceReadOnly = true;
			this.NoAddressReasonDbcTextBox.FormattingEnabled = true;
			this.NoAddressReasonDbcTextBox.Location = new System.Drawing.Point(6, 25);
			this.NoAddressReasonDbcTextBox.Name = "NoAddressReasonDbcTextBox";
			this.NoAddressReasonDbcTextBox.Size = new System.Drawing.Size(439, 21);
			this.NoAddressReasonDbcTextBox.TabIndex = 2;
			// 
			// NoAddressDbcCheckBox
			// 
			this.NoAddressDbcCheckBox.AutoSize = true;
			this.NoAddressDbcCheckBox.Location = new System.Drawing.Point(12, 81);
			this.NoAddressDbcCheckBox.Name = "NoAddressDbcCheckBox";
			this.NoAddressDbcCheckBox.Size = new System.Drawing.Size(120, 17);
			this.NoAddressDbcCheckBox.TabIndex = 1;
			this.NoAddressDbcCheckBox.Text = "Адрес отсутствует";
			this.NoAddressDbcCheckBox.UseVisualStyleBackColor = true;
			this.NoAddressDbcCheckBox.OnEdited += new System.EventHandler(this.NoAddressDbcCheckBox_OnEdited);
			// 
			// AddressDbcTextBox
			// 
			this.AddressDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AddressDbcTextBox.ForceReadOnly = true;
			this.AddressDbcTextBox.Location = new System.Drawing.Point(6, 26);
			this.AddressDbcTextBox.Multiline = true;
			this.AddressDbcTextBox.Name = "AddressDbcTextBox";
			this.AddressDbcTextBox.Size = new System.Drawing.Size(445, 49);
			this.AddressDbcTextBox.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.groupBox8);
			this.groupBox2.Controls.Add(this.groupBox7);
			this.groupBox2.Controls.Add(this.NoDocDataDbcCheckBox);
			this.groupBox2.Controls.Add(this.FssDocIssueDateDateBox);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.FssDocNumberTextBox);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.FssDocSeriesTextBox);
			this.groupBox2.Controls.Add(this.FssDocTypeComboBox);
			this.groupBox2.Location = new System.Drawing.Point(478, 6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(543, 267);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Удостоверение личности";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.FssDocIssuerTextBox);
			this.groupBox8.Location = new System.Drawing.Point(6, 101);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(531, 71);
			this.groupBox8.TabIndex = 4;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Орган, выдавший документ";
			// 
			// FssDocIssuerTextBox
			// 
			this.FssDocIssuerTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FssDocIssuerTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FssDocIssuerTextBox.ForceReadOnly = true;
			this.FssDocIssuerTextBox.Location = new System.Drawing.Point(3, 16);
			this.FssDocIssuerTextBox.Multiline = true;
			this.FssDocIssuerTextBox.Name = "FssDocIssuerTextBox";
			this.FssDocIssuerTextBox.Size = new System.Drawing.Size(525, 52);
			this.FssDocIssuerTextBox.TabIndex = 0;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.NoDocReasonDbcTextBox);
			this.groupBox7.Location = new System.Drawing.Point(6, 205);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(528, 51);
			this.groupBox7.TabIndex = 6;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Причина отсутствия удостоверения";
			// 
			// NoDocReasonDbcTextBox
			// 
			this.NoDocReasonDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NoDocReasonDbcTextBox.ChoiceAttributeMode = true;
			this.NoDocReasonDbcTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NoDocReasonDbcTextBox.ForceReadOnly = true;
			this.NoDocReasonDbcTextBox.FormattingEnabled = true;
			this.NoDocReasonDbcTextBox.Location = new System.Drawing.Point(6, 19);
			this.NoDocReasonDbcTextBox.Name = "NoDocReasonDbcTextBox";
			this.NoDocReasonDbcTextBox.Size = new System.Drawing.Size(516, 21);
			this.NoDocReasonDbcTextBox.TabIndex = 2;
			// 
			// NoDocDataDbcCheckBox
			// 
			this.NoDocDataDbcCheckBox.AutoSize = true;
			this.NoDocDataDbcCheckBox.Location = new System.Drawing.Point(6, 180);
			this.NoDocDataDbcCheckBox.Name = "NoDocDataDbcCheckBox";
			this.NoDocDataDbcCheckBox.Size = new System.Drawing.Size(168, 17);
			this.NoDocDataDbcCheckBox.TabIndex = 5;
			this.NoDocDataDbcCheckBox.Text = "Удостоверение отсутствует";
			this.NoDocDataDbcCheckBox.UseVisualStyleBackColor = true;
			this.NoDocDataDbcCheckBox.OnEdited += new System.EventHandler(this.NoDocDataDbcCheckBox_OnEdited);
			// 
			// FssDocIssueDateDateBox
			// 
			this.FssDocIssueDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FssDocIssueDateDateBox.EditTextInShortDateFromat = true;
			this.FssDocIssueDateDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FssDocIssueDateDateBox.ForceReadOnly = true;
			this.FssDocIssueDateDateBox.Location = new System.Drawing.Point(202, 75);
			this.FssDocIssueDateDateBox.Name = "FssDocIssueDateDateBox";
			this.FssDocIssueDateDateBox.Size = new System.Drawing.Size(120, 20);
			this.FssDocIssueDateDateBox.TabIndex = 3;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(147, 54);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(44, 13);
			this.label19.TabIndex = 4;
			this.label19.Text = "Номер ";
			// 
			// FssDocNumberTextBox
			// 
			this.FssDocNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FssDocNumberTextBox.ForceReadOnly = true;
			this.FssDocNumberTextBox.Location = new System.Drawing.Point(202, 50);
			this.FssDocNumberTextBox.Name = "FssDocNumberTextBox";
			this.FssDocNumberTextBox.Size = new System.Drawing.Size(234, 21);
			this.FssDocNumberTextBox.TabIndex = 2;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(6, 79);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(133, 13);
			this.label14.TabIndex = 8;
			this.label14.Text = "Дата выдачи документа:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 54);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(38, 13);
			this.label15.TabIndex = 2;
			this.label15.Text = "Серия";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 27);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(58, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = "Документ";
			// 
			// FssDocSeriesTextBox
			// 
			this.FssDocSeriesTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FssDocSeriesTextBox.ForceReadOnly = true;
			this.FssDocSeriesTextBox.Location = new System.Drawing.Point(50, 50);
			this.FssDocSeriesTextBox.Name = "FssDocSeriesTextBox";
			this.FssDocSeriesTextBox.Size = new System.Drawing.Size(86, 21);
			this.FssDocSeriesTextBox.TabIndex = 1;
			// 
			// FssDocTypeComboBox
			// 
			this.FssDocTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FssDocTypeComboBox.EnumAutoFillMode = true;
			this.FssDocTypeComboBox.ForceReadOnly = true;
			this.FssDocTypeComboBox.FormattingEnabled = true;
			this.FssDocTypeComboBox.Location = new System.Drawing.Point(202, 23);
			this.FssDocTypeComboBox.Name = "FssDocTypeComboBox";
			this.FssDocTypeComboBox.Size = new System.Drawing.Size(234, 21);
			this.FssDocTypeComboBox.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.NoSnilsDataDbcCheckBox);
			this.groupBox1.Controls.Add(this.groupBox9);
			this.groupBox1.Controls.Add(this.linkLabel1);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.FssSnilsDbcTextBox);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.LastNameTextBox);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.BirthDayDateBox);
			this.groupBox1.Controls.Add(this.FirstNameTextBox);
			this.groupBox1.Controls.Add(this.FatherNameTextBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Location = new System.Drawing.Point(3, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(559, 267);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Персональные данные";
			// 
			// NoSnilsDataDbcCheckBox
			// 
			this.NoSnilsDataDbcCheckBox.AutoSize = true;
			this.NoSnilsDataDbcCheckBox.Location = new System.Drawing.Point(12, 176);
			this.NoSnilsDataDbcCheckBox.Name = "NoSnilsDataDbcCheckBox";
			this.NoSnilsDataDbcCheckBox.Size = new System.Drawing.Size(127, 17);
			this.NoSnilsDataDbcCheckBox.TabIndex = 6;
			this.NoSnilsDataDbcCheckBox.Text = "СНИЛС отсутствует";
			this.NoSnilsDataDbcCheckBox.UseVisualStyleBackColor = true;
			this.NoSnilsDataDbcCheckBox.OnEdited += new System.EventHandler(this.NoSnilsDataDbcCheckBox_OnEdited);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.NoSnilsReasonDbcTextBox);
			this.groupBox9.Location = new System.Drawing.Point(6, 196);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(451, 60);
			this.groupBox9.TabIndex = 7;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Причина отсутствия СНИЛС";
			// 
			// NoSnilsReasonDbcTextBox
			// 
			this.NoSnilsReasonDbcTextBox.ChoiceAttributeMode = true;
			this.NoSnilsReasonDbcTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NoSnilsReasonDbcTextBox.ForceReadOnly = true;
			this.NoSnilsReasonDbcTextBox.FormattingEnabled = true;
			this.NoSnilsReasonDbcTextBox.Location = new System.Drawing.Point(3, 20);
			this.NoSnilsReasonDbcTextBox.Name = "NoSnilsReasonDbcTextBox";
			this.NoSnilsReasonDbcTextBox.Size = new System.Drawing.Size(442, 21);
			this.NoSnilsReasonDbcTextBox.TabIndex = 2;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(12, 24);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(202, 13);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Редактировать персональные данные";
			this.linkLabel1.Click += new System.EventHandler(this.PatientLabel_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 32;
			this.label1.Text = "Фамилия";
			// 
			// FssSnilsDbcTextBox
			// 
			this.FssSnilsDbcTextBox.Editing = false;
			this.FssSnilsDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FssSnilsDbcTextBox.ForceReadOnly = true;
			this.FssSnilsDbcTextBox.Location = new System.Drawing.Point(126, 150);
			this.FssSnilsDbcTextBox.Mask = "999-999-999 99";
			this.FssSnilsDbcTextBox.Name = "FssSnilsDbcTextBox";
			this.FssSnilsDbcTextBox.Size = new System.Drawing.Size(229, 21);
			this.FssSnilsDbcTextBox.TabIndex = 5;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(12, 155);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(45, 13);
			this.label17.TabIndex = 40;
			this.label17.Text = "СНИЛС";
			// 
			// LastNameTextBox
			// 
			this.LastNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LastNameTextBox.ForceReadOnly = true;
			this.LastNameTextBox.Location = new System.Drawing.Point(126, 47);
			this.LastNameTextBox.Name = "LastNameTextBox";
			this.LastNameTextBox.Size = new System.Drawing.Size(331, 21);
			this.LastNameTextBox.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 130);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(86, 13);
			this.label4.TabIndex = 38;
			this.label4.Text = "Дата рождения";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 76);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 34;
			this.label2.Text = "Имя";
			// 
			// BirthDayDateBox
			// 
			this.BirthDayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BirthDayDateBox.EditTextInShortDateFromat = true;
			this.BirthDayDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.BirthDayDateBox.ForceReadOnly = true;
			this.BirthDayDateBox.Location = new System.Drawing.Point(126, 125);
			this.BirthDayDateBox.Name = "BirthDayDateBox";
			this.BirthDayDateBox.Size = new System.Drawing.Size(104, 20);
			this.BirthDayDateBox.TabIndex = 4;
			// 
			// FirstNameTextBox
			// 
			this.FirstNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FirstNameTextBox.ForceReadOnly = true;
			this.FirstNameTextBox.Location = new System.Drawing.Point(126, 73);
			this.FirstNameTextBox.Name = "FirstNameTextBox";
			this.FirstNameTextBox.Size = new System.Drawing.Size(331, 21);
			this.FirstNameTextBox.TabIndex = 2;
			// 
			// FatherNameTextBox
			// 
			this.FatherNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FatherNameTextBox.ForceReadOnly = true;
			this.FatherNameTextBox.Location = new System.Drawing.Point(126, 99);
			this.FatherNameTextBox.Name = "FatherNameTextBox";
			this.FatherNameTextBox.Size = new System.Drawing.Size(331, 21);
			this.FatherNameTextBox.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 102);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 13);
			this.label3.TabIndex = 36;
			this.label3.Text = "Отчество";
			// 
			// talonTabPage
			// 
			this.talonTabPage.Controls.Add(this.groupBox4);
			this.talonTabPage.Controls.Add(this.groupBox3);
			this.talonTabPage.Controls.Add(this.panel1);
			this.talonTabPage.Location = new System.Drawing.Point(4, 22);
			this.talonTabPage.Name = "talonTabPage";
			this.talonTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.talonTabPage.Size = new System.Drawing.Size(1027, 544);
			this.talonTabPage.TabIndex = 2;
			this.talonTabPage.Text = "Сведения о талоне";
			this.talonTabPage.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.UsersVCLibLinkBox);
			this.groupBox4.Controls.Add(this.PostLabel);
			this.groupBox4.Controls.Add(this.LpuNameTextBox);
			this.groupBox4.Controls.Add(this.KPPTextBox);
			this.groupBox4.Controls.Add(this.INNTextBox);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.OGRNTextBox);
			this.groupBox4.Location = new System.Drawing.Point(6, 6);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(469, 163);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Медицинская организация";
			// 
			// UsersVCLibLinkBox
			// 
			this.UsersVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.UsersVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.UsersVCLibLinkBox.EnteredText = "";
			this.UsersVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.UsersVCLibLinkBox.ForceReadOnly = true;
			this.UsersVCLibLinkBox.Location = new System.Drawing.Point(126, 123);
			this.UsersVCLibLinkBox.Name = "UsersVCLibLinkBox";
			this.UsersVCLibLinkBox.Size = new System.Drawing.Size(331, 20);
			this.UsersVCLibLinkBox.TabIndex = 1;
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(16, 127);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(83, 13);
			this.PostLabel.TabIndex = 4;
			this.PostLabel.Text = "Пользователь:";
			// 
			// LpuNameTextBox
			// 
			this.LpuNameTextBox.ForceReadOnly = true;
			this.LpuNameTextBox.Location = new System.Drawing.Point(126, 19);
			this.LpuNameTextBox.Name = "LpuNameTextBox";
			this.LpuNameTextBox.Size = new System.Drawing.Size(331, 20);
			this.LpuNameTextBox.TabIndex = 0;
			// 
			// KPPTextBox
			// 
			this.KPPTextBox.ForceReadOnly = true;
			this.KPPTextBox.Location = new System.Drawing.Point(126, 97);
			this.KPPTextBox.Name = "KPPTextBox";
			this.KPPTextBox.Size = new System.Drawing.Size(331, 20);
			this.KPPTextBox.TabIndex = 3;
			// 
			// INNTextBox
			// 
			this.INNTextBox.ForceReadOnly = true;
			this.INNTextBox.Location = new System.Drawing.Point(126, 71);
			this.INNTextBox.Name = "INNTextBox";
			this.INNTextBox.Size = new System.Drawing.Size(331, 20);
			this.INNTextBox.TabIndex = 2;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(16, 23);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(86, 13);
			this.label7.TabIndex = 26;
			this.label7.Text = "Наименование:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(16, 101);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(36, 13);
			this.label8.TabIndex = 26;
			this.label8.Text = "КПП :";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(16, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(39, 13);
			this.label5.TabIndex = 26;
			this.label5.Text = "ОГРН:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(16, 75);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(37, 13);
			this.label6.TabIndex = 26;
			this.label6.Text = "ИНН :";
			// 
			// OGRNTextBox
			// 
			this.OGRNTextBox.ForceReadOnly = true;
			this.OGRNTextBox.Location = new System.Drawing.Point(126, 45);
			this.OGRNTextBox.Name = "OGRNTextBox";
			this.OGRNTextBox.Size = new System.Drawing.Size(331, 20);
			this.OGRNTextBox.TabIndex = 1;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.FindNumberButton);
			this.groupBox3.Controls.Add(this.CheckTalonButton);
			this.groupBox3.Controls.Add(this.ContractDateLabel);
			this.groupBox3.Controls.Add(this.ContractDateDbcTextBox);
			this.groupBox3.Controls.Add(this.RecordDateBox);
			this.groupBox3.Controls.Add(this.PostingDateVCLibDateBox);
			this.groupBox3.Controls.Add(this.ErsNumberLabel);
			this.groupBox3.Controls.Add(this.ContractNumberDbcTextBox);
			this.groupBox3.Controls.Add(this.ErsNumberDbcTextBox);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.ContractNumberLabel);
			this.groupBox3.Controls.Add(this.CreateDateLabel);
			this.groupBox3.Location = new System.Drawing.Point(481, 6);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(540, 163);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Сведения о талоне";
			// 
			// FindNumberButton
			// 
			this.FindNumberButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.FindNumberButton.Location = new System.Drawing.Point(438, 69);
			this.FindNumberButton.Name = "FindNumberButton";
			this.FindNumberButton.Size = new System.Drawing.Size(88, 20);
			this.FindNumberButton.TabIndex = 6;
			this.FindNumberButton.Text = "Найти";
			this.FindNumberButton.UseVisualStyleBackColor = true;
			this.FindNumberButton.Click += new System.EventHandler(this.FindNumberButton_Click);
			// 
			// CheckTalonButton
			// 
			this.CheckTalonButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CheckTalonButton.Location = new System.Drawing.Point(334, 41);
			this.CheckTalonButton.Name = "CheckTalonButton";
			this.CheckTalonButton.Size = new System.Drawing.Size(192, 23);
			this.CheckTalonButton.TabIndex = 5;
			this.CheckTalonButton.Text = "Проверить отправку талона";
			this.CheckTalonButton.UseVisualStyleBackColor = true;
			this.CheckTalonButton.Click += new System.EventHandler(this.CheckTalonButton_Click);
			// 
			// ContractDateLabel
			// 
			this.ContractDateLabel.AutoSize = true;
			this.ContractDateLabel.Location = new System.Drawing.Point(6, 123);
			this.ContractDateLabel.Name = "ContractDateLabel";
			this.ContractDateLabel.Size = new System.Drawing.Size(144, 13);
			this.ContractDateLabel.TabIndex = 30;
			this.ContractDateLabel.Text = "Дата договора с ФСС РФ:";
			// 
			// ContractDateDbcTextBox
			// 
			this.ContractDateDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ContractDateDbcTextBox.EditTextInShortDateFromat = true;
			this.ContractDateDbcTextBox.Location = new System.Drawing.Point(202, 120);
			this.ContractDateDbcTextBox.Name = "ContractDateDbcTextBox";
			this.ContractDateDbcTextBox.Size = new System.Drawing.Size(126, 20);
			this.ContractDateDbcTextBox.TabIndex = 4;
			// 
			// RecordDateBox
			// 
			this.RecordDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RecordDateBox.EditTextInShortDateFromat = true;
			this.RecordDateBox.Location = new System.Drawing.Point(202, 16);
			this.RecordDateBox.Name = "RecordDateBox";
			this.RecordDateBox.Size = new System.Drawing.Size(126, 20);
			this.RecordDateBox.TabIndex = 0;
			// 
			// PostingDateVCLibDateBox
			// 
			this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(202, 42);
			this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
			this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(126, 20);
			this.PostingDateVCLibDateBox.TabIndex = 1;
			// 
			// ErsNumberLabel
			// 
			this.ErsNumberLabel.AutoSize = true;
			this.ErsNumberLabel.Location = new System.Drawing.Point(6, 73);
			this.ErsNumberLabel.Name = "ErsNumberLabel";
			this.ErsNumberLabel.Size = new System.Drawing.Size(113, 13);
			this.ErsNumberLabel.TabIndex = 22;
			this.ErsNumberLabel.Text = "Номер сертификата:";
			// 
			// ContractNumberDbcTextBox
			// 
			this.ContractNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ContractNumberDbcTextBox.Location = new System.Drawing.Point(202, 94);
			this.ContractNumberDbcTextBox.Name = "ContractNumberDbcTextBox";
			this.ContractNumberDbcTextBox.Size = new System.Drawing.Size(324, 20);
			this.ContractNumberDbcTextBox.TabIndex = 3;
			// 
			// ErsNumberDbcTextBox
			// 
			this.ErsNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ErsNumberDbcTextBox.Location = new System.Drawing.Point(202, 69);
			this.ErsNumberDbcTextBox.Name = "ErsNumberDbcTextBox";
			this.ErsNumberDbcTextBox.Size = new System.Drawing.Size(235, 20);
			this.ErsNumberDbcTextBox.TabIndex = 2;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(6, 20);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(137, 13);
			this.label18.TabIndex = 24;
			this.label18.Text = "Дата постановки на учет:";
			// 
			// ContractNumberLabel
			// 
			this.ContractNumberLabel.AutoSize = true;
			this.ContractNumberLabel.Location = new System.Drawing.Point(6, 98);
			this.ContractNumberLabel.Name = "ContractNumberLabel";
			this.ContractNumberLabel.Size = new System.Drawing.Size(152, 13);
			this.ContractNumberLabel.TabIndex = 26;
			this.ContractNumberLabel.Text = "Номер договора с ФСС РФ:";
			// 
			// CreateDateLabel
			// 
			this.CreateDateLabel.AutoSize = true;
			this.CreateDateLabel.Location = new System.Drawing.Point(6, 46);
			this.CreateDateLabel.Name = "CreateDateLabel";
			this.CreateDateLabel.Size = new System.Drawing.Size(153, 13);
			this.CreateDateLabel.TabIndex = 24;
			this.CreateDateLabel.Text = "Дата формирования талона:";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.childbirthCertificateTalon3Form1);
			this.panel1.Controls.Add(this.childbirthCertificateTalon2Form1);
			this.panel1.Location = new System.Drawing.Point(6, 175);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1015, 351);
			this.panel1.TabIndex = 47;
			// 
			// childbirthCertificateTalon3Form1
			// 
			this.childbirthCertificateTalon3Form1.DisplayAttributes = null;
			this.childbirthCertificateTalon3Form1.DisplayFormat = null;
			this.childbirthCertificateTalon3Form1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.childbirthCertificateTalon3Form1.InModalState = false;
			this.childbirthCertificateTalon3Form1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.childbirthCertificateTalon3Form1.Location = new System.Drawing.Point(0, 0);
			this.childbirthCertificateTalon3Form1.MinimumSize = new System.Drawing.Size(478, 213);
			this.childbirthCertificateTalon3Form1.Name = "childbirthCertificateTalon3Form1";
			this.childbirthCertificateTalon3Form1.ShowErrorsForm = true;
			this.childbirthCertificateTalon3Form1.Size = new System.Drawing.Size(1015, 351);
			this.childbirthCertificateTalon3Form1.TabIndex = 1;
			this.childbirthCertificateTalon3Form1.Visible = false;
			// 
			// childbirthCertificateTalon2Form1
			// 
			this.childbirthCertificateTalon2Form1.DisplayAttributes = null;
			this.childbirthCertificateTalon2Form1.DisplayFormat = null;
			this.childbirthCertificateTalon2Form1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.childbirthCertificateTalon2Form1.InModalState = false;
			this.childbirthCertificateTalon2Form1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.childbirthCertificateTalon2Form1.Location = new System.Drawing.Point(0, 0);
			this.childbirthCertificateTalon2Form1.MinimumSize = new System.Drawing.Size(535, 295);
			this.childbirthCertificateTalon2Form1.Name = "childbirthCertificateTalon2Form1";
			this.childbirthCertificateTalon2Form1.ShowErrorsForm = true;
			this.childbirthCertificateTalon2Form1.Size = new System.Drawing.Size(1015, 351);
			this.childbirthCertificateTalon2Form1.TabIndex = 2;
			this.childbirthCertificateTalon2Form1.Visible = false;
			// 
			// fssInfoTabPage
			// 
			this.fssInfoTabPage.Controls.Add(this.panel2);
			this.fssInfoTabPage.Location = new System.Drawing.Point(4, 22);
			this.fssInfoTabPage.Name = "fssInfoTabPage";
			this.fssInfoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.fssInfoTabPage.Size = new System.Drawing.Size(1027, 544);
			this.fssInfoTabPage.TabIndex = 3;
			this.fssInfoTabPage.Text = "Информация по отправке в ФСС";
			this.fssInfoTabPage.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.fssInfoListView);
			this.panel2.Controls.Add(this.DisableTicketGroupBox);
			this.panel2.Location = new System.Drawing.Point(6, 6);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1013, 532);
			this.panel2.TabIndex = 52;
			// 
			// fssInfoListView
			// 
			this.fssInfoListView.CanAddObjects = false;
			this.fssInfoListView.CanDeleteObjects = false;
			this.fssInfoListView.CanOpenObjects = true;
			this.fssInfoListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fssInfoListView.ForceReadOnly = false;
			this.fssInfoListView.FullRowSelect = true;
			this.fssInfoListView.GridLines = true;
			this.fssInfoListView.HideSelection = false;
			this.fssInfoListView.Location = new System.Drawing.Point(0, 0);
			this.fssInfoListView.Name = "fssInfoListView";
			this.fssInfoListView.OwnerDraw = true;
			this.fssInfoListView.SelectedObject = null;
			this.fssInfoListView.ShowItemToolTips = true;
			this.fssInfoListView.Size = new System.Drawing.Size(1013, 477);
			this.fssInfoListView.StyleType = null;
			this.fssInfoListView.TabIndex = 2;
			this.fssInfoListView.UseCompatibleStateImageBehavior = false;
			this.fssInfoListView.View = System.Windows.Forms.View.Details;
			this.fssInfoListView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.fssInfoListView_MouseClick);
			// 
			// DisableTicketGroupBox
			// 
			this.DisableTicketGroupBox.Controls.Add(this.DeletedDbcCheckBox);
			this.DisableTicketGroupBox.Controls.Add(this.CloseTicketButton);
			this.DisableTicketGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.DisableTicketGroupBox.Location = new System.Drawing.Point(0, 477);
			this.DisableTicketGroupBox.Name = "DisableTicketGroupBox";
			this.DisableTicketGroupBox.Size = new System.Drawing.Size(1013, 55);
			this.DisableTicketGroupBox.TabIndex = 51;
			this.DisableTicketGroupBox.TabStop = false;
			this.DisableTicketGroupBox.Text = "Закрытие талона";
			// 
			// DeletedDbcCheckBox
			// 
			this.DeletedDbcCheckBox.AutoSize = true;
			this.DeletedDbcCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeletedDbcCheckBox.ForceEditable = true;
			this.DeletedDbcCheckBox.Location = new System.Drawing.Point(8, 23);
			this.DeletedDbcCheckBox.Name = "DeletedDbcCheckBox";
			this.DeletedDbcCheckBox.Size = new System.Drawing.Size(84, 17);
			this.DeletedDbcCheckBox.TabIndex = 34;
			this.DeletedDbcCheckBox.Text = "Закрытие";
			this.DeletedDbcCheckBox.UseVisualStyleBackColor = true;
			this.DeletedDbcCheckBox.OnEdited += new System.EventHandler(this.CloseTicketDbcCheckBox_OnEdited);
			// 
			// CloseTicketButton
			// 
			this.CloseTicketButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CloseTicketButton.Enabled = false;
			this.CloseTicketButton.Location = new System.Drawing.Point(115, 19);
			this.CloseTicketButton.Name = "CloseTicketButton";
			this.CloseTicketButton.Size = new System.Drawing.Size(113, 23);
			this.CloseTicketButton.TabIndex = 33;
			this.CloseTicketButton.Text = "Отправить";
			this.CloseTicketButton.UseVisualStyleBackColor = true;
			this.CloseTicketButton.Click += new System.EventHandler(this.CloseTicketButton_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.Printbutton);
			this.groupBox6.Controls.Add(this.SignLpuButton);
			this.groupBox6.Controls.Add(this.SignHeadButton);
			this.groupBox6.Controls.Add(this.TalonStateComboBox);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Controls.Add(this.ErsStateComboBox);
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.label21);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.label12);
			this.groupBox6.Location = new System.Drawing.Point(3, 16);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(1032, 55);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Статус талона";
			// 
			// Printbutton
			// 
			this.Printbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Printbutton.BackgroundImage = global::AKUZ.Client.Properties.Resources.PrintHS;
			this.Printbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Printbutton.Location = new System.Drawing.Point(986, 15);
			this.Printbutton.Name = "Printbutton";
			this.Printbutton.Size = new System.Drawing.Size(38, 25);
			this.Printbutton.TabIndex = 31;
			this.Printbutton.UseVisualStyleBackColor = true;
			this.Printbutton.Click += new System.EventHandler(this.Printbutton_Click);
			// 
			// TalonStateComboBox
			// 
			this.TalonStateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.TalonStateComboBox.ChoiceAttributeMode = true;
			this.TalonStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TalonStateComboBox.ForceReadOnly = true;
			this.TalonStateComboBox.FormattingEnabled = true;
			this.TalonStateComboBox.Location = new System.Drawing.Point(300, 17);
			this.TalonStateComboBox.Name = "TalonStateComboBox";
			this.TalonStateComboBox.Size = new System.Drawing.Size(168, 21);
			this.TalonStateComboBox.TabIndex = 1;
			// 
			// ErsStateComboBox
			// 
			this.ErsStateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ErsStateComboBox.ChoiceAttributeMode = true;
			this.ErsStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ErsStateComboBox.ForceReadOnly = true;
			this.ErsStateComboBox.FormattingEnabled = true;
			this.ErsStateComboBox.Location = new System.Drawing.Point(56, 17);
			this.ErsStateComboBox.Name = "ErsStateComboBox";
			this.ErsStateComboBox.Size = new System.Drawing.Size(168, 21);
			this.ErsStateComboBox.TabIndex = 0;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(921, 20);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(43, 13);
			this.label21.TabIndex = 30;
			this.label21.Text = "Печать";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(253, 21);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(41, 13);
			this.label13.TabIndex = 30;
			this.label13.Text = "Талон:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(16, 21);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(34, 13);
			this.label12.TabIndex = 30;
			this.label12.Text = "ЭРС :";
			// 
			// ChildbirthCertificateTalonForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(1042, 650);
			this.MinimumSize = new System.Drawing.Size(1042, 650);
			this.Name = "ChildbirthCertificateTalonForm";
			this.Size = new System.Drawing.Size(1042, 650);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.personalTabPage.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.talonTabPage.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.fssInfoTabPage.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.DisableTicketGroupBox.ResumeLayout(false);
			this.DisableTicketGroupBox.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

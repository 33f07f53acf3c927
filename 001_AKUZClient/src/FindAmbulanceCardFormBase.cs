/*
 * Finds a patient and their ambulance card for the configured local medical organisation, starting
 * from either a barcode scan or a smart card read. Both inputs go to FindPatient, which runs a
 * named process and turns its output into a patient. It then finds, creates or opens that
 * patient's card and assigns it to Card, which refreshes the form. Card reading starts when Enter
 * is pressed in an empty, focused search control while a reader is configured. Barcode events are
 * marshalled to the UI thread and guarded by reader.IsBlocked, and subclasses supply the search
 * control and the death-date warning.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using VCLib.Client;
using UserInterface = VCLib.Client.UserInterface;
using VCLib.Common;
using VCLib.WinForms.Controls;
using AKUZ.Client.Barcode;
using AKUZ.Entities;
using AKUZ.SmartCard;
using AKUZ.SmartCard.CardInfos;

namespace AKUZ.Client
{
	public class FindAmbulanceCardFormBase : AKUZDataForm
	{
		/// <summary>
		/// Passed as the "entry" data value to the form process that opens a new or modified card.
		/// </summary>
		public AKUZ.Entities.ENTRY_BASE EntryBase;
		/// <summary>
		/// Form context handed to OpenFormProcess.Create; it is null unless a subclass assigns it.
		/// </summary>
		protected string newCardFormContext = null;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Not assigned in this class, yet EvBarcodeReceived dereferences it, so it must be set
		/// before any barcode event is handled.
		/// </summary>
		protected BarcodeReader reader;

		protected AKUZ.Entities.LPU_MAIN CurrentLpuMain
		{
			get;
			set;
		}

		public FindAmbulanceCardFormBase()
			: base()
		{
			this.InitializeComponent();

			// CurrentLpuMain is filled only when the main form exists; the shared module value is
			// seeded from local configuration on first use, so later forms reuse it.
			if (UserInterface.MainForm.Form != null)
			{
				if (CallCenterClientModule.CurrentLpuMain == null)
				{
					CallCenterClientModule.CurrentLpuMain = AKUZ.Entities.LocalConfiguration.LpuMain;
				}
				this.CurrentLpuMain = CallCenterClientModule.CurrentLpuMain;
			}
		}

		/// <summary>
		/// The getter casts DataObject, so it throws if DataObject holds an object of another type;
		/// the setter always refreshes the form.
		/// </summary>
		protected AKUZ.Entities.AMBULANCE_CARD Card
		{
			get
			{
				return (AKUZ.Entities.AMBULANCE_CARD)this.DataObject;
			}
			set
			{
				this.DataObject = value;
				this.DoRefresh();
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Enter is taken over only when PolicyCardReader is non-blank and CanReadCard holds;
			// otherwise, for example with text already typed in the search field, Enter keeps its
			// normal handling.
			if (keyData == Keys.Enter)
			{
				string str = UserInterface.MainForm.Form.GetMachineConfig("PolicyCardReader", typeof(string)) as string;
				if (str != null && str.Trim().Length > 0 && this.CanReadCard())
				{
					this.ReadCard();
					return true;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// The base GetSearchControl returns null, so card reading by Enter needs a subclass
		/// override.
		/// </summary>
		private bool CanReadCard()
		{
			Control searchControl = this.GetSearchControl();
			return searchControl != null && searchControl.Focused && string.IsNullOrEmpty(searchControl.Text);
		}

		protected virtual void FindPatient(string processName, object processObject)
		{
			VCLib.Common.Process process = new VCLib.Common.Process(processName, processObject);
			VCLib.Common.ProcessOutput processOutput = process.Run();
			// The process output can be a patient, list parameters for a modal chooser, or a
			// two-element array of a patient and list parameters, which is used to complete the
			// patient's first new policy.
			AKUZ.Entities.PATIENT patient = processOutput[process] as AKUZ.Entities.PATIENT;
			if (patient == null)
			{
				StandardListFormParameters p = processOutput[process] as StandardListFormParameters;
				if (p != null)
				{
					patient = OpenListProcess.OpenListModal(p) as AKUZ.Entities.PATIENT;
				}
				else
				{
					object[] objArray = processOutput[process] as object[];
					if (objArray != null && objArray.Length == 2 && objArray[0] is AKUZ.Entities.PATIENT)
					{
						patient = (AKUZ.Entities.PATIENT)objArray[0];
						foreach (AKUZ.Entities.OMS_POLICY oms_policy in patient.Policys)
						{
							if (oms_policy.IsNew)
							{
								// The company code decides which field the chooser fills: code
								// "99" sets Insurer, and any other code replaces InsuranceCompany;
								// the break limits this to the first new policy.
								if (oms_policy.InsuranceCompany != null && !oms_policy.InsuranceCompany.Code.IsNull && oms_policy.InsuranceCompany.Code.Value == "99")
								{
									oms_policy.Insurer = (AKUZ.Entities.INSURER)OpenListProcess.OpenListModal((StandardListFormParameters)objArray[1]);
								}
								else
								{
									oms_policy.InsuranceCompany = (AKUZ.Entities.INSURANCE_COMPANY)OpenListProcess.OpenListModal((StandardListFormParameters)objArray[1]);
								}
								break;
							}
						}
					}
				}
			}

			if (patient != null)
			{
				AKUZ.Entities.AMBULANCE_CARD ac = null;
				if (!patient.IsNew)
				{
					// Only the first card whose CardLpu equals the configured LpuMain is taken; if
					// it has death info, the hook receives the date formatted as dd.MM.yyyy.
					foreach (AKUZ.Entities.AMBULANCE_CARD amb_card in patient.AmbulanceCards)
					{
						if (amb_card.CardLpu.EqualsTo(AKUZ.Entities.LocalConfiguration.LpuMain))
						{
							if (amb_card.DeathInfo != null)
							{
								this.SetDeathInfoErrorProvider(string.Format("Дата смерти: {0:dd.MM.yyyy}", amb_card.DeathInfo.DeathDate.Value));
							}

							ac = amb_card;
							break;
						}
					}
					// Name, birthday and both addresses are fetched first because the confirmation
					// text reads them; the legal-address line appears only when it differs from
					// the real address.
					if (ac == null)
					{
						patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
						patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
						patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
						patient.FetchAttributes.Add(new Path(PATIENT.siaBirthday));
						patient.Fetch(false);

						if (MessageBox.Show(
							"ФИО: " + patient.cFIO +
							"\r\nДата рождения: " + patient.Birthday.Value.ToLongDateString() +
							"\r\nАдрес:\r\n" + patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress) +
							(!BaseObject.Equals(patient.AddressReal, patient.AddressLegal) ? "\r\nАдрес по прописке:\r\n" + patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)) : string.Empty) +
							"\r\n\r\nУ выбранного пациента нет амбулаторной карты в данной МО.\r\nСоздать амбулаторную карту?", "Поиск амбулаторной карты", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							VCLib.Common.Process cp = new VCLib.Common.Process("CreateAmbulanceCardProcess");
							cp.SetParameterValue("patient_id", patient.PatientID.Value);
							cp.SetParameterValue("lpu_code", AKUZ.Entities.LocalConfiguration.LpuMain.Code.Value);

							ProcessOutput cpo = cp.Run();
							AKUZ.Entities.AMBULANCE_CARD new_ac = (AKUZ.Entities.AMBULANCE_CARD)cpo["AmbulanceCard"];

							patient.AmbulanceCards.Add(new_ac);
							// ac is taken from patient.Apartment using the new card as the key
							// rather than from the process output; if the user answers No, ac
							// stays null and Card is left unchanged.
							ac = (AKUZ.Entities.AMBULANCE_CARD)patient.Apartment[new_ac];
						}
					}
				}
				else
				{
					// A patient not yet saved gets a new child card whose number is generated from
					// the LPU settings' name and display formats, the current configured date and
					// the card's LPU code.
					AKUZ.Entities.AMBULANCE_CARD new_ambCard = (AKUZ.Entities.AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();

					new_ambCard.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), new_ambCard.CardLpu.Code.Value);

					if (patient.DocType == null)
					{
						// When the patient has no document type, it is taken from the form's
						// EnumHolder component as DocType entry 2 within the patient's apartment.
						AKUZ.Entities.EnumHolder dtHolder = UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, BaseEnumHolder.Key);
						patient.DocType = dtHolder["DocType", 2, patient.Apartment];
					}

					ac = (AKUZ.Entities.AMBULANCE_CARD)new_ambCard;
				}

				if (ac != null)
				{
					// The card form opens only for a new card or when the patient has deep
					// modifications, and IsDirty makes the form treat the data as changed; if the
					// form's default result is not a card, ac becomes null and Card is not
					// replaced.
					if (ac.IsNew || ac.Patient.IsModified(true))
					{
						VCLib.Common.Process p = PriteTra.Processes.UI.OpenFormProcess.Create(ac, true, this.newCardFormContext);
						p.SetDataValue("entry", this.EntryBase);
						p.SetParameterValue("UIProcessParameters.IsDirty", true);

						ProcessOutput po = p.Run();
						ac = po["UIProcessParameters.DefaultResult"] as AKUZ.Entities.AMBULANCE_CARD;
					}
				}

				if (ac != null)
				{
					this.Card = ac;
				}
			}
			else
			{
				// No patient was resolved: the process's "error" output is shown, or a default
				// message when there is none.
				string errors = processOutput["error"] as string;
				MessageBox.Show(this, errors ?? "Пациент не найден", "Поиск пациента", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		protected virtual void SetDeathInfoErrorProvider(string warning)
		{
		}

		protected virtual Control GetSearchControl()
		{
			return null;
		}

		public delegate void BarcodeDelegate(byte[] barcode);

		protected void reader_EvBarcodeReceived(object sender, BarcodeReceivedEventArgs e)
		{
			// The reader may raise its event off the UI thread; Invoke runs the handler on the
			// form's thread and waits for it.
			if (this.InvokeRequired)
			{
				BarcodeDelegate d = this.EvBarcodeReceived;
				this.Invoke(d, new object[] { e.Barcode });
			}
			else
			{
				this.EvBarcodeReceived(e.Barcode);
			}
		}

		private void EvBarcodeReceived(byte[] barcode)
		{
			// IsBlocked drops scans that arrive while FindPatient is still running its dialogs;
			// the finally block clears it even when an exception is passed to ExceptionHandler.
			if (this.reader.IsBlocked)
			{
				return;
			}

			try
			{
				this.reader.IsBlocked = true;

				this.FindPatient("ReadPatientBarcode", barcode);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
			finally
			{
				this.reader.IsBlocked = false;
			}
		}

		internal static string GetScannerCOMport()
		{
			// Returns the trimmed ScannerCOMport setting, or an empty string when it is not
			// configured.
			return ((UserInterface.MainForm.Form.GetMachineConfig("ScannerCOMport", typeof(string)) as string) ?? string.Empty).Trim();
		}

		protected virtual void ReadCard()
		{
			// A null result means the failure was already reported to the user, so nothing more is
			// done.
			AKUZ.Entities.CardInformation param = this.GetCardInformation();
			if (param != null)
			{
				this.FindPatient("ProcessCardInformation", param);
			}
		}

		protected AKUZ.Entities.CardInformation GetCardInformation()
		{
			string reader = (UserInterface.MainForm.Form.GetMachineConfig("PolicyCardReader", typeof(string)) as string ?? string.Empty).Trim();
			System.Collections.Generic.List<string> restrictedDevices = AKUZ.Entities.LocalConfiguration.RestrictedDevices;

			CardReaderHolder readerController = new CardReaderHolder();
			// One specific error code gets a plain "no reader" message; any other code is shown as
			// eight hex digits, so code 31 appears as "0x0000001F: " followed by the message.
			if (!readerController.Setup())
			{
				if (readerController.LastErrorCode == 0x8010002Eu)
				{
					MessageBox.Show("В системе не найдено устройство чтения смарт-карты.", "Электронная карта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show(string.Format("0x{0:X8}: {1}", readerController.LastErrorCode, readerController.LastErrorMessage), "Электронная карта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				return null;
			}

			try
			{
				// GetCard returns an ICardReader; an implementation other than CardReader becomes
				// null here and is reported as no card found.
				CardReader card = GetCard(readerController, reader, restrictedDevices.ToArray()) as CardReader;
				if (card == null)
				{
					MessageBox.Show("Карта не найдена!", "Электронная карта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return null;
				}

				PolicyCard policyCard = new PolicyCard(card);
				if (!policyCard.Connect())
				{
					MessageBox.Show(policyCard.LastErrorMessage, "Электронная карта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return null;
				}

				try
				{
					// На одном из ПК при разрыве соединения не хватало времени, чтобы установить новое соединение.
					System.Threading.Thread.Sleep(AKUZ.Entities.LocalConfiguration.SmartCardConnectTimeout);

					// Second-generation policy data wins, and Sex maps "M" to 1 and anything else
					// to 0; if that data is absent, owner information is read, with OKATO and OGRN
					// from the current SMO when available.
					PatientInformation pInfo = policyCard.GetPatientInformation();
					if (pInfo != null)
					{
						AKUZ.Entities.CardInformation cardInfo = new AKUZ.Entities.CardInformation();
						cardInfo.LastName = pInfo.Data.LastName;
						cardInfo.FirstName = pInfo.Data.FirstName;
						cardInfo.FatherName = pInfo.Data.FatherName;
						cardInfo.Sex = (byte)(pInfo.Data.Sex == "M" ? 1 : 0);
						cardInfo.BirthDate = pInfo.Data.Birthday;
						cardInfo.PolicyNumber = pInfo.Data.PolicyNumber;
						cardInfo.SNILS = pInfo.Data.Snils;
						if (pInfo.Doc != null)
						{
							cardInfo.DocIssueDate = pInfo.Doc.Data.DocIssueDate;
							cardInfo.DocIssueOrg = pInfo.Doc.Data.DocIssueOrg;
							cardInfo.DocNumber = pInfo.Doc.Data.DocNumber;
							cardInfo.DocSeries = pInfo.Doc.Data.DocSerial;
							cardInfo.DocEndDate = pInfo.Doc.Data.DocEndDate;
							cardInfo.DocCode = pInfo.Doc.Data.DocCode;
							cardInfo.DocDop = pInfo.Doc.Data.DocDop;
							cardInfo.DocType = pInfo.Doc.Data.DocType;
						}

						// В случае считывания данных из полиса ОМС 2-го поколения все сведения собираются из полиса,
						// электронная карта больше не читается независимо от ее наличия

						return cardInfo;
					}

					CardInfo oInfo = policyCard.GetOwnerInformation();
					if (oInfo != null)
					{
						AKUZ.Entities.CardInformation cardInfo = new AKUZ.Entities.CardInformation();
						cardInfo.LastName = oInfo.Identity_1;
						cardInfo.FirstName = oInfo.Identity_2;
						cardInfo.FatherName = oInfo.Identity_3;
						cardInfo.Sex = oInfo.Sex;
						cardInfo.BirthDate = oInfo.BirthDate;
						cardInfo.BirthPlace = oInfo.BirthPlace;
						cardInfo.PolicyNumber = oInfo.PolicyNumber;
						cardInfo.IssueDate = oInfo.IssueDate;
						cardInfo.ExpireDate = oInfo.ExpireDate;
						cardInfo.SNILS = oInfo.SNILS;

						SMOInformation smo = policyCard.GetCurrentSMOInformation();
						if (smo != null)
						{
							cardInfo.Okato = smo.OKATO;
							cardInfo.OGRN = smo.OGRN;
						}

						return cardInfo;
					}

					MessageBox.Show("Данные отсутствуют на карте!", "Электронная карта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return null;
				}
				finally
				{
					// Disconnect runs on every path after a successful Connect, just as Close
					// below runs on every path after a successful Setup.
					policyCard.Disconnect();
				}
			}
			finally
			{
				readerController.Close();
			}
		}

		/// <summary>
		/// The first unrestricted reader becomes the default, and a later unrestricted reader whose
		/// name equals readerName replaces it. For readers B, C with readerName "C", B is chosen
		/// first and then C wins; if B alone is restricted, C is picked regardless of name.
		/// Restricted names are matched exactly.
		/// </summary>
		private static ICardReader GetCard(CardReaderHolder manager, string readerName, string[] restrictedDevices)
		{
			ICardReader defaultCard = null;

			foreach (ICardReader card in manager)
			{
				// проверка запрещенных устройств
				// по спецификации PC/SC (версия 1.3.3 May 15, 2001), при использовании приложением функции ModifyReaderGroup для присоединеия 
				// ридера к определенной группе с ридерами, код ошибки «SCARD_E_SYNC_TERMINATED» возникает, когда такое действие недопустимо
				// (например, для карт, которые невозможно присоединить). Если карта является недопустимой для присоединения, то при попытке 
				// проверки ее на соединиение (функция LocalizedCardReader.Connect) программа зависает более чем на одну минуту. Было 
				// принято решение ввести глобальное исключение для запрещенных карт в LocalConfiguration.RestrictedDevices
				bool restricted = false;
				foreach (string rest in restrictedDevices)
				{
					if (card.ReaderName.Equals(rest))
					{
						restricted = true;
						break;
					}
				}

				if (defaultCard == null || card.ReaderName == readerName)
				{
					// Карта, установленная в настройках
					if (!restricted)
					{
						defaultCard = card;
					}
				}
			}

			return defaultCard;
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the container created in InitializeComponent before the base form is
			// disposed.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
	}
}

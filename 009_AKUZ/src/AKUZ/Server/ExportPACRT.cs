using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.DBF;
using VCLib.Entities;

namespace AKUZ.Server
{
	class ExportPacRt
	{
		#region Структуры для заполнения dbf файлов АТТ и ПРИКРЕПЛ для загрузки персонифицированных данных в  ТФОМС

		//for PAC_RF.dbf
		private enum FieldsPAC_RF
		{
			kodlpu,						//	 Code of the Lpu 			0:C(4)
			fil,						//	 Filial 					1:N(1,0)
			kod,						//	 Card number 				2:C(7)
			snils,						//	 SNILS 						3:C(14)
			polis,						//	 policy number 				4:C(25)
			nam_smo,                    //   Insurance company name     5:C(40)
			tipd,						//	 Document 					6:N(1,0)
			nomdok,						//	 Document number 			7:C(16)
			fam,						//	 Last name of the patient 	8:C(30)
			name,						//	 First name of the patient 	9:C(30)
			otch,						//	 Father name of the patient 10:C(30)
			pol,						//	 Sex 						11:C(1)
			drod,						//	 Date of birth 				12:D
			uch,						//	 Участок                    13:N(2,0)
			kodadr,						//	 Object OKATO number 		14:C(11)
			street,						//	 Street 					15:C(30)
			house,						//	 Building 					16:N(4,0)
			houselet,					//	 House-sheet				17:C(1)
			block,						//	 Corpus/structure 			18:N(2,0)
			flat,						//	 flat 						19:N(4,0)
			flatlet ,					//	 flat-sheet 				20:C(1)
			vil,						//	 Residence is in the city   21:C(1)
			soc,						//	 Social status 				22:C(3)
			dat_o,						//	 Date of first Attachment   23:D
			osob_sl,					//	 Conditions of life 		24:C(10)
			datr,						//	 Date of receipt by the LPU 25:D
			n_attach,					// No. attachment               26:C(10)
			d_attach					// ATTACHMENT date               27:D
        }
		/// <summary>
		/// The order must match FieldsPAC_RF. Values are placed by the enum index, so inserting or
		/// reordering a column in only one of the two moves data into the wrong field.
		/// </summary>
		private static DBFField[] FieldsOfPAC_RF =
		{
			new DBFField("kodlpu",(NativeDbType)'C', 4),
			new DBFField("fil", (NativeDbType)'N', 1, 0),
			new DBFField("kod", (NativeDbType)'C', 7),
			new DBFField("snils", (NativeDbType)'C', 14),
			new DBFField("polis", (NativeDbType)'C', 25),
			new DBFField("nam_smo", (NativeDbType)'C', 40),
			new DBFField("tipd", (NativeDbType)'N', 1, 0),
			new DBFField("nomdok", (NativeDbType)'C', 16),
			new DBFField("fam", (NativeDbType)'C', 30),
			new DBFField("name", (NativeDbType)'C', 30),
			new DBFField("otch", (NativeDbType)'C', 30),
			new DBFField("pol", (NativeDbType)'C', 1),
			new DBFField("drod", (NativeDbType)'D'),
			new DBFField("uch", (NativeDbType)'N', 2, 0),
			new DBFField("kodadr", (NativeDbType)'C', 11),
			new DBFField("street", (NativeDbType)'C', 30),
			new DBFField("house", (NativeDbType)'N', 4, 0),
			new DBFField("houselet", (NativeDbType)'C', 1),
			new DBFField("block", (NativeDbType)'N', 2, 0),
			new DBFField("flat", (NativeDbType)'N', 4, 0),
			new DBFField("flatlet",(NativeDbType)'C',1),
			new DBFField("vil",(NativeDbType)'C',1),
			new DBFField("soc",(NativeDbType)'C',3),
			new DBFField("dat_o",(NativeDbType)'D'),
			new DBFField("osob_sl",(NativeDbType)'C',10),
			new DBFField("datr",(NativeDbType)'D',8),
			new DBFField("n_attach",(NativeDbType)'C', 10),
			new DBFField("d_attach",(NativeDbType)'D', 8)
		};
		//for PAC_RT.dbf
		private enum FieldsPAC_RT
		{
			kodlpu,						//	 Code of the Lpu 			0:C(4)
			fil,						//	 Filial 					1:N(1,0)
			kod,						//	 Card number 				2:C(7)
			snils,						//	 SNILS 						3:C(14)
			polis,						//	 policy number 				4:C(25)
			smo,                        //   Insurance company code     5:C(2)
			tipd,						//	 Document 					6:N(1,0)
			nomdok,						//	 Document number 			7:C(16)
			fam,						//	 Last name of the patient 	8:C(30)
			name,						//	 First name of the patient 	9:C(30)
			otch,						// Father name of the patient  10:C(30)  
			pol,						//	 Sex 						11:C(1)
			drod,						//	 Date of birth 				12:D
			uch,						//	 Участок                    13:N(2,0)
			kodadr,						//	 Object OKATO number 		14:C(11)
			street,						//	 Street 					15:C(30)
			house,						//	 Building 					16:N(4,0)
			houselet,					//	 House-sheet				17:C(1)
			block,						//	 Corpus/structure 			18:N(2,0)
			flat,						//	 flat 						19:N(4,0)
			flatlet ,					//	 flat-sheet 				20:C(1)
			vil,						//	 Residence is in the city   21:C(1)
			soc,						//	 Social status 				22:C(3)
			dat_o,						//	 Date of first Attachment   23:D
			osob_sl,					//	 Conditions of life 		24:C(10)
			datr,						//	 Date of receipt by the LPU 25:D
			n_attach,					// No. attachment               26:C(10)
			d_attach,					// ATTACHMENT date               27:D
			uid							// Unique identifier line      28:N(7,0)
		}
		/// <summary>
		/// This holds the same columns as FieldsOfPAC_RF except that smo C(2) replaces nam_smo, and
		/// uid is added at the end. The order must stay in step with FieldsPAC_RT.
		/// </summary>
		private static DBFField[] FieldsOfPAC_RT =
		{
			new DBFField("kodlpu",(NativeDbType)'C', 4),
			new DBFField("fil", (NativeDbType)'N', 1, 0),
			new DBFField("kod", (NativeDbType)'C', 7),
			new DBFField("snils", (NativeDbType)'C', 14),
			new DBFField("polis", (NativeDbType)'C', 25),
			new DBFField("smo", (NativeDbType)'C', 2),
			new DBFField("tipd", (NativeDbType)'N', 1, 0),
			new DBFField("nomdok", (NativeDbType)'C', 16),
			new DBFField("fam", (NativeDbType)'C', 30),
			new DBFField("name", (NativeDbType)'C', 30),
			new DBFField("otch", (NativeDbType)'C', 30),
			new DBFField("pol", (NativeDbType)'C', 1),
			new DBFField("drod", (NativeDbType)'D'),
			new DBFField("uch", (NativeDbType)'N', 2, 0),
			new DBFField("kodadr", (NativeDbType)'C', 11),
			new DBFField("street", (NativeDbType)'C', 30),
			new DBFField("house", (NativeDbType)'N', 4, 0),
			new DBFField("houselet", (NativeDbType)'C', 1),
			new DBFField("block", (NativeDbType)'N', 2, 0),
			new DBFField("flat", (NativeDbType)'N', 4, 0),
			new DBFField("flatlet",(NativeDbType)'C',1),
			new DBFField("vil",(NativeDbType)'C',1),
			new DBFField("soc",(NativeDbType)'C',3),
			new DBFField("dat_o",(NativeDbType)'D'),
			new DBFField("osob_sl",(NativeDbType)'C',10),
			new DBFField("datr",(NativeDbType)'D',8),
			new DBFField("n_attach",(NativeDbType)'C', 10),
			new DBFField("d_attach",(NativeDbType)'D', 8),
			new DBFField("uid",(NativeDbType)'N', 7, 0)
		};
		#endregion

		//Используется для нумерации строк в PAC_RT для использования с PRIK_RT
		static int uid;

		/// <summary>
		/// Выгрузка карт для сведения о прикреплении населения.
		/// </summary>
		/// <param name="lm">ЛПУ, из которого производится выгрузка</param>
		/// <param name="reportDate">Дата, для которой делается выгрузка</param>
		/// <returns>Рабочий каталог с созданными файлами</returns>
		internal static string Run(LPU_MAIN lm, System.DateTime reportDate, bool rtOnly)
		{
			// A new GUID folder under the temp path is made for each run, so files from separate
			// runs never overwrite each other. Run returns this folder, and it is not deleted
			// here.
			string workDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString());
			System.IO.Directory.CreateDirectory(workDir);
			string pacRfFile = System.IO.Path.Combine(workDir, "PAC_RF.DBF");
			string pacRtFile = System.IO.Path.Combine(workDir, "PAC_RT.DBF");

			// Перебираем все карты:
			// * У которых заполнено поле "Специальный случай" = АТТ
			// * И последняя регистрация в которых выполнена данным ЛПУ
			// * И для который на дату выгрузки регистрация еще действительна

			// Достаем последнюю регистрацию пациента по региону
			QueryValue lastRegistration = new QueryValue()
			{
				Top = 1,
				EntityName = "AKUZ.REGISTRATION",
				Value = new Path(new Path(REGISTRATION.siaRegistrationID)),
				Condition = new Criteria
				{
					new Criterion(
						new Path(REGISTRATION.sipPatient),
						new Path(REGISTRATION.sipPatient) { OwnerQueryLevel = 1 }), // без OwnerQueryLevel=1 Условие записывается неверным образом и возвращает null
					new Criterion(
						new Path(REGISTRATION.siaRegistrationDate),
						new ConstOperand(reportDate),
						CriterionOperator.LessOrEqual),
					new Criterion(
						new Path(REGISTRATION.sipLpuMain, LPU_MAIN.siaCode),
						new ConstOperand(lm.Code.Value))
				}
			};
			// The true flag sorts descending, so Top = 1 takes the most recent registration date.
			lastRegistration.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);

			// A card is selected only when its patient's latest registration is by
			// LocalConfiguration.LpuMain, has status 1, and the patient's special case includes
			// choice 64. The subquery also filters by lm.Code, so lm and the local LPU have to be
			// the same for any rows to come back.
			Query dataAKUZCards = new Query("AKUZ.AMBULANCE_CARD", new CriterionChildExists()
				{
					EntityName = "AKUZ.REGISTRATION",
					Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations),
					Condition = new Criteria()
					{
						new Criterion(
							new Path(REGISTRATION.sipPatient, PATIENT.sichSpecialCase),
							new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"),
							true),
						new Criterion(
							new Path(REGISTRATION.sipLpuMain),
							new BaseObjectOperand(LocalConfiguration.LpuMain)),
						new Criterion(
							new Path(REGISTRATION.sichStatus),
							new ConstOperand(1)),
						new Criterion(
							new Path(REGISTRATION.siaRegistrationID),
							lastRegistration)
					}
				})
			{
				// These paths prefetch everything Collect reads, including the cRegistration step,
				// so the per-card attribute access below reads data already fetched with the
				// query.
				ReturnAttributes = new PathsCollection()
				{
					new Path(AMBULANCE_CARD.siaNumber),
					new Path(AMBULANCE_CARD.siaCreationDateTime),

					new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode),

					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils),

					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaNumber),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaSerial),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.siaInsuranceCompanyName),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaIssueDate),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough),

					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents),

					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.siaRegistrationDate),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sichStatus),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipLpuMain, LPU_MAIN.siaCode),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.siaStateNumber),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.siaAttachNumber),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.siaAttachDate),

					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber),

					new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaShortName),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),

					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat),

					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict),

					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaOkato),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaOkato),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaOkato),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaOkato),
					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName),

					new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode),

					new Path(AMBULANCE_CARD.sipPatient,
						new StepString("cRegistration", new LexemList() { new ConstOperand(reportDate), new ConstOperand(null) }))
				},
				TempTableMode = true,
				//Данный запрос предназначен только для чтения.
				//Уровень изоляции выбирается для того, чтобы выборка проходила без блокировок
				IsolationLevel = System.Data.IsolationLevel.ReadUncommitted
			};

			// uid is static and shared, so it is reset before every run. Rows in PAC_RT are then
			// numbered from 1. Two exports running at the same time would interleave their
			// numbers.
			uid = 0;
			QueryResult akuzCards = dataAKUZCards.Run();

			// In rtOnly mode, PAC_RF.DBF is never created and only PAC_RT.DBF is written to
			// workDir.
			if (rtOnly)
				Collect(akuzCards, null, pacRtFile, reportDate);
			else
				Collect(akuzCards, pacRfFile, pacRtFile, reportDate);

			// The caller gets the folder and not the file paths. The file names are fixed as
			// PAC_RF.DBF and PAC_RT.DBF.
			return workDir;
		}

		/// <param name="registrationOnDate">Дата, нужная для выбора последних черт - с какой даты действителен перевод </param>
		static void Collect(QueryResult qr, string dbfPAC_RF, string dbfPAC_RT, System.DateTime registrationOnDate)
		{
			// A null path means PAC_RF is skipped. PAC_RT is always written.
			if (dbfPAC_RF != null)
			{
				using (DBFWriter pacrf = new DBFWriter(dbfPAC_RF))
				{
					pacrf.Fields = FieldsOfPAC_RF;
					// The same QueryResult is enumerated once for each file, so it has to support
					// being enumerated more than once.
					foreach (AMBULANCE_CARD card in qr)
					{
						// A new value array is made for each card, so unset slots stay null and no
						// values carry over from the previous card.
						object[] v = new object[FieldsOfPAC_RF.Length];
						string sz = string.Empty;

						// The argument list must match the StepString requested in Run's
						// ReturnAttributes, so the registration is read from the data already
						// fetched for that date.
						StepString cr = new StepString("cRegistration", new LexemList() { new ConstOperand(registrationOnDate), new ConstOperand(null) });
						REGISTRATION reg = (REGISTRATION)card.Patient.GetAttribute(cr);

						var pol = card.Patient.GetPolicyOMS(registrationOnDate);
						// Only policies whose insurer code is "99" go to PAC_RF. PAC_RT takes only
						// insurer codes 51, 52 and 53, so a card can land in at most one of the
						// two files.
						if ((pol == null) || (pol.Number.IsEmpty) || (pol.InsuranceCompany.Code.Value != "99")) continue; //Пропускаем карты, для которых не нашли действующего полиса в указанную дату или СМО полиса имеет код, отличный от "99"

						if (!pol.Serial.IsEmpty)
						{
							// Both spellings are checked, Latin "PT" and Cyrillic "РТ". They look
							// the same but are different characters.
							if(pol.Serial.Value == "PT" || pol.Serial.Value == "РТ")
							{
								// The check only runs when the serial is set, so a policy with no
								// serial is never skipped here.
								continue; //Пропускаем карты, для которых есть полиса бессрочного иностранного полиса 
							}

							string s = $"{pol.Serial.Value} {pol.Number.Value}";
							v[(int)FieldsPAC_RF.polis] = s;
						}
						else
							v[(int)FieldsPAC_RF.polis] = pol.Number.Value;
						v[(int)FieldsPAC_RF.nam_smo] = pol.InsuranceCompanyName.Value;

						v[(int)FieldsPAC_RF.kod] = card.Number.Value;

						// A card with no registration on the report date is not written at all,
						// even though the policy and card number fields were already filled in v.
						if (reg != null)
						{
							v[(int)FieldsPAC_RF.kodlpu] = reg.LpuMain.Code.Value;
							v[(int)FieldsPAC_RF.snils] = card.Patient.SNILS.SnilsID.Value;

							if (card.Patient.DocType.Code.Value == 99) //если вид 99 (другие виды документов)
								v[(int)FieldsPAC_RF.tipd] = 0; // подставляем "0" в ТФОМСовский dbf
							else
								v[(int)FieldsPAC_RF.tipd] = card.Patient.DocType.Code.Value;

							// When the series is empty, the value starts with a space, for example
							// " 123456".
							v[(int)FieldsPAC_RF.nomdok] = string.Format("{0} {1}", card.Patient.DocSeries.Value, card.Patient.DocNumber.Value);

							if (!card.Patient.LastName.IsEmpty)
								v[(int)FieldsPAC_RF.fam] = card.Patient.LastName.Value;
							if (!card.Patient.FirstName.IsEmpty)
								v[(int)FieldsPAC_RF.name] = card.Patient.FirstName.Value;
							if (!card.Patient.FatherName.IsEmpty)
								v[(int)FieldsPAC_RF.otch] = card.Patient.FatherName.Value;
							else
								sz += '2';
							v[(int)FieldsPAC_RF.pol] = card.Patient.Sex.ShortName.Value;
							v[(int)FieldsPAC_RF.drod] = card.Patient.Birthday.Value;

							v[(int)FieldsPAC_RF.uch] = reg.State.StateNumber.Value;

							// Only the first non-empty OKATO code is written, and the order of
							// preference is street, then district, then city, then the city's
							// rajon. If none is present, kodadr stays empty.
							if ((card.Patient.AddressLegal.Street != null) && (!card.Patient.AddressLegal.Street.Okato.IsEmpty))
								v[(int)FieldsPAC_RF.kodadr] = card.Patient.AddressLegal.Street.Okato.Value;
							else if ((card.Patient.AddressLegal.District != null) && (!card.Patient.AddressLegal.District.Okato.IsEmpty))
								v[(int)FieldsPAC_RF.kodadr] = card.Patient.AddressLegal.District.Okato.Value;
							else if ((card.Patient.AddressLegal.City != null) && (!card.Patient.AddressLegal.City.Okato.IsEmpty))
								v[(int)FieldsPAC_RF.kodadr] = card.Patient.AddressLegal.City.Okato.Value;
							else if ((card.Patient.AddressLegal.City != null) && (card.Patient.AddressLegal.City.Rajon != null) && (!card.Patient.AddressLegal.City.Rajon.Okato.IsEmpty))
								v[(int)FieldsPAC_RF.kodadr] = card.Patient.AddressLegal.City.Rajon.Okato.Value;

							if (card.Patient.AddressLegal.Street != null)
							{
								string s = card.Patient.AddressLegal.Street.Name.Value;
								v[(int)FieldsPAC_RF.street] = s;
							}

							if (!card.Patient.AddressLegal.House.IsEmpty)
							{
								string sHouse = card.Patient.AddressLegal.House.Value;
								//Если число, заказанюе буквой, отделяем букву в отдельное поле
								char c = sHouse[sHouse.Length - 1];
								if (!char.IsDigit(c))
								{
									// "12А" splits into house 12 and houselet "А". Only one
									// trailing letter is stripped, so "12АБ" leaves "12А", which
									// fails TryParse, and house is left empty.
									sHouse = sHouse.Substring(0, sHouse.Length - 1);
									v[(int)FieldsPAC_RF.houselet] = c.ToString();
								}
								int iHouse;
								// If TryParse fails, house is left empty instead of writing text
								// into the numeric N(4,0) field.
								if (int.TryParse(sHouse, out iHouse))
									v[(int)FieldsPAC_RF.house] = iHouse;
							}
							if (!card.Patient.AddressLegal.Block.IsEmpty)
							{
								int iBlock;
								// A block that is not purely numeric, such as "2а", is dropped,
								// because the field is N(2,0).
								if (int.TryParse(card.Patient.AddressLegal.Block.Value, out iBlock))
									v[(int)FieldsPAC_RF.block] = iBlock;
							}
							if (!card.Patient.AddressLegal.Flat.IsEmpty)
							{
								string sFlat = card.Patient.AddressLegal.Flat.Value;
								//Если число, заказанное буквой, отделяем букву в отдельное поле
								char c = sFlat[sFlat.Length - 1];
								if (!char.IsDigit(c))
								{
									// The flat is split the same way as the house. For example,
									// "5б" becomes flat 5 and flatlet "б".
									sFlat = sFlat.Substring(0, sFlat.Length - 1);
									v[(int)FieldsPAC_RF.flatlet] = c.ToString();
								}
								int iFlat;
								if (int.TryParse(sFlat, out iFlat))
									v[(int)FieldsPAC_RF.flat] = iFlat;
							}

							// Location 1 is written as 0 and every other value as 1, so an unset
							// location also gives 1.
							v[(int)FieldsPAC_RF.vil] = (card.Patient.AddressLegal.Location.Value == 1) ? 0 : 1;

							string soc = card.Patient.SocialStatus.Code.Value;
							// The code is compared as a string. Both "0" and the replacement 99 go
							// into the C(3) field.
							if (soc == "0") //соц. статус "0" (без изменений). Замаскируем под соц. статус "99" (без места жительства).
								v[(int)FieldsPAC_RF.soc] = 99;
							else
								v[(int)FieldsPAC_RF.soc] = soc;

							// The first-attachment date and the receipt date both take the date of
							// the registration found for the report date.
							v[(int)FieldsPAC_RF.dat_o] = reg.RegistrationDate.Date;

							v[(int)FieldsPAC_RF.datr] = reg.RegistrationDate.Date;
							v[(int)FieldsPAC_RF.osob_sl] = sz;

							if (!reg.AttachNumber.IsNull)
								v[(int)FieldsPAC_RF.n_attach] = reg.AttachNumber.Value;

							if (!reg.AttachDate.IsNull)
								v[(int)FieldsPAC_RF.d_attach] = reg.AttachDate.Date;

							pacrf.WriteRecord(v);
						}
					}
				}
			}

			using (DBFWriter pacrt = new DBFWriter(dbfPAC_RT))
			{
				pacrt.Fields = FieldsOfPAC_RT;
				foreach (AMBULANCE_CARD card in qr)
				{
					object[] v = new object[FieldsOfPAC_RT.Length];
					string sz = string.Empty;
					StepString cr = new StepString("cRegistration", new LexemList() { new ConstOperand(registrationOnDate), new ConstOperand(null) });
					REGISTRATION reg = (REGISTRATION)card.Patient.GetAttribute(cr);

					var pol = card.Patient.GetPolicyOMS(registrationOnDate);
					if ((pol == null) || (pol.Number.IsEmpty)) continue; //Пропускаем карты, для которых не нашли действующего полиса в указанную дату

					string smo = pol.InsuranceCompany.Code.Value;
					// Only these three insurer codes go to PAC_RT. Any other insurer, including
					// "99", is skipped.
					if (smo != "51" && smo != "52" && smo != "53") continue;

					if (!pol.Serial.IsEmpty)
					{
						string s = $"{pol.Serial.Value} {pol.Number.Value}";
						v[(int)FieldsPAC_RT.polis] = s;
					}
					else
						v[(int)FieldsPAC_RT.polis] = pol.Number.Value;
					v[(int)FieldsPAC_RT.smo] = pol.InsuranceCompany.Code.Value;

					v[(int)FieldsPAC_RT.kod] = card.Number.Value;

					if (reg != null)
					{
						v[(int)FieldsPAC_RT.kodlpu] = reg.LpuMain.Code.Value;
						v[(int)FieldsPAC_RT.snils] = card.Patient.SNILS.SnilsID.Value;

						if (card.Patient.DocType.Code.Value == 99) //если вид 99 (другие виды документов)
							v[(int)FieldsPAC_RT.tipd] = 0; // подставляем "0" в ТФОМСовский dbf
						else
							v[(int)FieldsPAC_RT.tipd] = card.Patient.DocType.Code.Value;

						v[(int)FieldsPAC_RT.nomdok] = string.Format("{0} {1}", card.Patient.DocSeries.Value, card.Patient.DocNumber.Value);

						if (!card.Patient.LastName.IsEmpty)
							v[(int)FieldsPAC_RT.fam] = card.Patient.LastName.Value;
						if (!card.Patient.FirstName.IsEmpty)
							v[(int)FieldsPAC_RT.name] = card.Patient.FirstName.Value;
						if (!card.Patient.FatherName.IsEmpty)
							v[(int)FieldsPAC_RT.otch] = card.Patient.FatherName.Value;
						else
							sz += '2';
						v[(int)FieldsPAC_RT.pol] = card.Patient.Sex.ShortName.Value;
						v[(int)FieldsPAC_RT.drod] = card.Patient.Birthday.Value;

						v[(int)FieldsPAC_RT.uch] = reg.State.StateNumber.Value;

						if ((card.Patient.AddressLegal.Street != null) && (!card.Patient.AddressLegal.Street.Okato.IsEmpty))
							v[(int)FieldsPAC_RT.kodadr] = card.Patient.AddressLegal.Street.Okato.Value;
						else if ((card.Patient.AddressLegal.District != null) && (!card.Patient.AddressLegal.District.Okato.IsEmpty))
							v[(int)FieldsPAC_RT.kodadr] = card.Patient.AddressLegal.District.Okato.Value;
						else if ((card.Patient.AddressLegal.City != null) && (!card.Patient.AddressLegal.City.Okato.IsEmpty))
							v[(int)FieldsPAC_RT.kodadr] = card.Patient.AddressLegal.City.Okato.Value;
						else if ((card.Patient.AddressLegal.City != null) && (card.Patient.AddressLegal.City.Rajon != null) && (!card.Patient.AddressLegal.City.Rajon.Okato.IsEmpty))
							v[(int)FieldsPAC_RT.kodadr] = card.Patient.AddressLegal.City.Rajon.Okato.Value;

						if (card.Patient.AddressLegal.Street != null)
						{
							string s = card.Patient.AddressLegal.Street.Name.Value;
							v[(int)FieldsPAC_RT.street] = s;
						}

						if (!card.Patient.AddressLegal.House.IsEmpty)
						{
							string sHouse = card.Patient.AddressLegal.House.Value;
							//Если число, заказанюе буквой, отделяем букву в отдельное поле
							char c = sHouse[sHouse.Length - 1];
							if (!char.IsDigit(c))
							{
								sHouse = sHouse.Substring(0, sHouse.Length - 1);
								v[(int)FieldsPAC_RT.houselet] = c.ToString();
							}
							int iHouse;
							if (int.TryParse(sHouse, out iHouse))
								v[(int)FieldsPAC_RT.house] = iHouse;
						}
						if (!card.Patient.AddressLegal.Block.IsEmpty)
						{
							int iBlock;
							if (int.TryParse(card.Patient.AddressLegal.Block.Value, out iBlock))
								v[(int)FieldsPAC_RT.block] = iBlock;
						}
						if (!card.Patient.AddressLegal.Flat.IsEmpty)
						{
							string sFlat = card.Patient.AddressLegal.Flat.Value;
							//Если число, заказанное буквой, отделяем букву в отдельное поле
							char c = sFlat[sFlat.Length - 1];
							if (!char.IsDigit(c))
							{
								sFlat = sFlat.Substring(0, sFlat.Length - 1);
								v[(int)FieldsPAC_RT.flatlet] = c.ToString();
							}
							int iFlat;
							if (int.TryParse(sFlat, out iFlat))
								v[(int)FieldsPAC_RT.flat] = iFlat;
						}

						v[(int)FieldsPAC_RT.vil] = (card.Patient.AddressLegal.Location.Value == 1) ? 0 : 1;

						string soc = card.Patient.SocialStatus.Code.Value;
						if (soc == "0") //соц. статус "0" (без изменений). Замаскируем под соц. статус "99" (без места жительства).
							v[(int)FieldsPAC_RT.soc] = 99;
						else
							v[(int)FieldsPAC_RT.soc] = soc;

						v[(int)FieldsPAC_RT.dat_o] = reg.RegistrationDate.Date;
						v[(int)FieldsPAC_RT.datr] = reg.RegistrationDate.Date;
						v[(int)FieldsPAC_RT.osob_sl] = sz;

						// The attachment fields are filled in both files. A null attachment number or
						// date leaves its column empty.
						if (!reg.AttachNumber.IsNull)
							v[(int)FieldsPAC_RT.n_attach] = reg.AttachNumber.Value;

						if (!reg.AttachDate.IsNull)
							v[(int)FieldsPAC_RT.d_attach] = reg.AttachDate.Date;

						//Номер строки необходим для того, чтобы привязать данные в файле PRIK_RT к данным из файла PAC_RT.
						//в PRIK_RF на это отводится одно поле - на номер карты. А из ЕИИС нам приходят только 2 пары номер+тип карты.
						v[(int)FieldsPAC_RT.uid] = ++uid;

						pacrt.WriteRecord(v);
					}
				}
			}
		}
	}
}

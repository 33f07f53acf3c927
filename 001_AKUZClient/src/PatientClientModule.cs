/*
 * Client module for patient-related objects: InitializeModule sets static feature flags from the
 * features table, and these flags decide which process keys GetProcessKeys and GetNotifyKeys
 * report, so it has to run before them for optional keys such as the medications list to appear.
 * Prepare handles COMMAND_OPEN_FORM by picking a form from the object's description name and the
 * "Context" parameter, sometimes pre-filling the object first. It then attaches a child open-form
 * process and keeps the request on the client. Notify does the same for address, ambulance card
 * and medication objects after the base handling has run. UpdateAddressFIAS looks an address up
 * through GAR processes and writes the found identifiers back, and CheckBandPrinter resolves the
 * label printer through WMI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Configuration;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Reporting;
using AKUZ.Entities;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
	/// <summary>
	/// Entry point the client framework calls to initialize the module, report its keys, prepare
	/// handled processes and receive notifications; all shared state is static.
	/// </summary>
	internal class PatientClientModule : ClientModuleBase
	{
		/// <summary>
		/// Per-process temporary folder; stays an empty string until InitializeModule first runs,
		/// then keeps the same path for the rest of the process.
		/// </summary>
		private static string _ThirdDocTempDirectory = string.Empty;

		/// <summary>
		/// Identity that IsLoaded passes to ClientModulesProcessor.
		/// </summary>
		public static ComponentKey Key = new ComponentKey("AKUZ", "PatientClientModule"); 
		/// <summary>
		/// Every flag InitializeModule sets is true when its feature key is present in the table
		/// with a non-null value, whatever that value is; a missing key leaves the flag false.
		/// </summary>
		public static bool PatientIdentityRequest = false;
		public static bool RRPSevastopolIntegration = false;
		public static bool GARUpdateButtonVisibility = false;
		public static bool ABButtonVisibility = false;
		public static bool PostalCodeEditEnable = false;
		public static bool EnableRiskIndicatorPanel = false;

        public static bool ShowArchiveByLog = false;

		public static bool UsedMedicaments = false;
		public static bool MVDPatientForm = false;

		#region Печать штрих-кодов
        /// <summary>
        /// Display text used until CheckBandPrinter replaces it with the configured printer name or
        /// an empty string.
        /// </summary>
        public static string BandPrinterName = "No band printers";
		#endregion

		/// <summary>
		/// Prepare compares the registration context with this value to decide whether a new
		/// registration gets a state looked up for it (Status 1) or keeps the patient's current one
		/// (Status 2).
		/// </summary>
		internal const string REGISTRATION_CONTEXT = "registration";
		internal const string UNREGISTRATION_CONTEXT = "unregistration";

		/// <summary>
		/// Reads feature switches and makes sure the temporary folder exists; calling it again
		/// resets the flags but reuses the folder.
		/// </summary>
		public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
		{
			// A Hashtable returns null for a missing key, so only presence matters here.
			PatientIdentityRequest = features["PatientIdentityRequest"] != null;
			EnableRiskIndicatorPanel = features["EnableRiskIndicatorPanel"] != null;

			GARUpdateButtonVisibility = features["GARUpdateButtonVisibility"] != null;
			RRPSevastopolIntegration  = features["RRPSevastopolIntegration"] != null;
			ABButtonVisibility		  = features["ABButtonVisibility"] != null;
            ShowArchiveByLog          = features["ShowArchiveByLog"] != null;
			PostalCodeEditEnable	  = features["PostalCodeEditEnable"] != null;
			UsedMedicaments         = features["UsedMedicaments"] != null;
			
			// The folder is created only once per process because the field is static and is
			// filled on the first call.
			if ((_ThirdDocTempDirectory == null) || (_ThirdDocTempDirectory == string.Empty))
			{
				System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(System.IO.Path.GetTempPath());
				// A fresh GUID name under the system temp path gives each client process its own
				// subfolder.
				string tempDir = dirInfo.CreateSubdirectory(Guid.NewGuid().ToString()).FullName;
				// The trailing separator lets callers append a file name directly.
				_ThirdDocTempDirectory = tempDir + System.IO.Path.DirectorySeparatorChar;
			}
		}

		/// <summary>
		/// Keys whose processes reach Notify after the base handling; the address keys also appear
		/// in GetProcessKeys, so those objects pass through both Prepare and Notify.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys()
		{
			List<ProcessKey> notifyKeys = base.GetNotifyKeys();
			notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
			notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_ADDRESS"));
			notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ORG_ADDRESS"));
			// The medications form is observed only when the UsedMedicaments feature was present
			// at initialization.
			if (UsedMedicaments) 
				notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_MEDICATIONS_LIST"));
			return notifyKeys;
		}

		/// <summary>
		/// Keys handled in Prepare: one COMMAND_OPEN_FORM entry per object type listed, plus the
		/// band printing process.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> processKeys = base.GetProcessKeys();
			processKeys.AddRange(new ProcessKey[] {
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_FIELD_EDIT_REASON"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OMS_POLICY"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DMS_POLICY"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_CONTINGENT"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PHONE_NUMBER"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_PARENTS"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_ADDRESS"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ORG_ADDRESS"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_JOB"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_SCHOOL"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_BENEFITS"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INABILITY"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INABILITY_INFRINGEMENT"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INABILITY_RESTRICTION"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SKIP_DUBLICATE_CONTROL_REASON"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SMS"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REGISTRATION"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_REFERENCE"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_IDENTITY_REQUEST"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_RRP_ADDRESSFIAS"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_RRP_PATIENTIDENTITY"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_RRP_POLICY"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_RRP_PRIVILEGE"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_RRP_REGISTRATION"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_RRP_SEARCH"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_RRP_SOCIALSTATUS"),
				new ProcessKey("COMMAND_OPEN_FORM", "VCLib.DATAFORM_TEMPLATE"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DEATH_INFO"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INCAPACITY_PERIOD"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_POST_MVD"),
                new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_RANK_MVD"),
			});
			// Same feature gate as in GetNotifyKeys, so Prepare and Notify both see medication
			// requests only when the feature is on.
			if (UsedMedicaments)
				 processKeys.AddRange(new ProcessKey[] {
                new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_MEDICATIONS_LIST")});

			#region Печать штрих-кодов
			// The band printing process is registered with a null second argument, unlike the form
			// keys.
			processKeys.Add(new ProcessKey("PrintBandProcess", null));
			#endregion

			return processKeys;
		}

		/// <summary>
		/// True when the framework reports this module's Key as loaded.
		/// </summary>
		public static bool IsLoaded()
		{
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		/// <summary>
		/// Empty until InitializeModule has run; afterwards the path ends with a directory
		/// separator.
		/// </summary>
		public static string ThirdDocTempDirectory
		{
			get { return _ThirdDocTempDirectory; }
		}

		/// <summary>
		/// Dispatches on process name. For COMMAND_OPEN_FORM a form is chosen, and only when one is
		/// chosen does the process get a child open-form process and stay on the client. Cases that
		/// choose nothing leave the process unchanged. For PrintBandProcess the process always
		/// stays on the client.
		/// </summary>
		public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
		{
			string name = process.Name;
			switch (name)
			{
				case "COMMAND_OPEN_FORM":
					{
						string context = process.GetParameter("Context") as string;
						// A direct cast, so a process whose object is not a BaseObject throws
						// here.
						BaseObject obj = (BaseObject)process.Object;
						PriteTra.UI.Common.IForm formToOpen = null;
                                            
                        // The object's description name selects the case; the context string then
                        // refines which form of that type opens.
                        string s = obj.Description.Name;
                        switch (s)
						{
							#region AKUZ.PATIENT
							case "AKUZ.PATIENT":
								{
									// Contexts are tested in order and the first match wins; a
									// null or unknown context opens the general PatientForm.
									if (context == "Birthplace")
									{
										formToOpen = new PatientBirthplaceForm();
									}
									else if (context == "NSIDirectorys")
									{
										formToOpen = new PatientNSIDirectorys();
									} 
									else if (context == "SpecialCase")
									{
										formToOpen = new PatientSpecialCaseForm();
									}
									else if (context == "Contingent")
									{
										formToOpen = new PatientPrgContingentForm();
									}
									else if (context == "PatientDocument")
									{
										formToOpen = new PatientDocumentForm();
									}
									else if (context == "obstetric" && PlanOfEventsClientModule.IsLoaded())
									{
										formToOpen = new PlanOfEventsForm();
									}
									else if (context == "PatientBenefitsDirection")
									{
										formToOpen = new PatientDirectionsForm();
									}
									else if (context  == "IdentifyMark")
									{
										formToOpen = new FindAmbulanceCardIdentificationForm();
									}
									else
									{
										formToOpen = new PatientForm();
									}
								}
								break;
							#endregion 
							#region AKUZ.OMS_POLICY - AKUZ.DMS_POLICY
							case "AKUZ.OMS_POLICY":
							case "AKUZ.DMS_POLICY":
								{
									// The runtime type, not the description name, separates the
									// DMS form from the OMS forms.
									if (obj is DMS_POLICY)
									{
										formToOpen = new DMSPolicyForm();
									}
									else
									{
										// Region setting 2 selects the Zalnovex variant of the OMS
										// form; any other value gets the standard one.
										if (LocalConfiguration.LpuSettings.Region == 2)
											formToOpen = new OMSPolicyFormZalnovex();
										else
											formToOpen = new OMSPolicyForm();
									}

									// A new policy is pre-filled from its patient only when a
									// patient is set, the holder is not a guardian, the last name
									// is still empty and the patient is not marked unidentified.
									if (obj.IsNew)
									{
										POLICY policy = (POLICY)obj;
										if ((policy.Patient != null) && !policy.IsGuardian.Value && policy.LastName.IsNull && (! policy.Patient.UnidentifiedPatient))
										{
											// Limiting fetch attributes loads only the six patient
											// fields copied below in a single fetch.
											policy.Patient.FetchAttributes = new PathsCollection();
											policy.Patient.FetchAttributes.Add(PATIENT.siaLastName);
											policy.Patient.FetchAttributes.Add(PATIENT.siaFirstName);
											policy.Patient.FetchAttributes.Add(PATIENT.siaFatherName);
											policy.Patient.FetchAttributes.Add(PATIENT.sipSex);
											policy.Patient.FetchAttributes.Add(PATIENT.siaBirthday);
											policy.Patient.FetchAttributes.Add(PATIENT.sichSpecialCase);
											policy.Patient.Fetch(false);

											// Each value is read through the path policy →
											// patient, so it comes from the just-fetched patient
											// rather than the policy.
											policy.SetAttribute(POLICY.sichSpecialCase, policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.sichSpecialCase)));
											policy.SetAttribute(POLICY.siaLastName, policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.siaLastName)));
											policy.SetAttribute(POLICY.siaFirstName, policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.siaFirstName)));
											policy.SetAttribute(POLICY.siaFatherName, policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.siaFatherName)));
											policy.SetAttribute(POLICY.sipSex, policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.sipSex)));
											policy.SetAttribute(POLICY.siaBirthday, policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.siaBirthday)));
										}
									}
									// The SpecialCase context replaces whichever policy form was
									// chosen above, but any pre-fill already done still stands.
									if (context == "SpecialCase")
									{
										formToOpen = new PolicySpecialCaseForm();
									}
								}
								break;
							#endregion
							#region AKUZ.PATIENT_CONTINGENT
							case "AKUZ.PATIENT_CONTINGENT":
								{
									formToOpen = new PatientContingentForm();
								}
								break;
							#endregion
							#region AKUZ.PATIENT_REFERENCE
							case "AKUZ.PATIENT_REFERENCE":
								{
									formToOpen = new PatientReferenceForm();
								}
								break;
							#endregion
							#region AKUZ.PHONE_NUMBER
							case "AKUZ.PHONE_NUMBER":
								{
									formToOpen = new PhoneNumberForm();
								}
								break;
							#endregion
							#region AKUZ.PATIENT_PARENTS
							case "AKUZ.PATIENT_PARENTS":
								{
									if (context == "PatientParentsIdentify")
									{
										formToOpen = new FindAmbulanceCardIdentificationForm();
									}
									else
									{
										formToOpen = new PatientParentsForm();
										// Existing parent records open with groupBox2 disabled;
										// new ones keep it editable.
										if (!obj.IsNew)
											((PatientParentsForm)formToOpen).groupBox2.Enabled = false;								
									}
								}
								break;
							#endregion 
							#region AKUZ.PATIENT_FIELD_EDIT_REASON
							case "AKUZ.PATIENT_FIELD_EDIT_REASON":
								{
									formToOpen = new PatientEditFieldReasonForm();
								}
								break;
							#endregion
							#region AKUZ.PATIENT_JOB
							case "AKUZ.PATIENT_JOB":
								{						
									formToOpen = new PatientJobsForm();
								}
								break;
							#endregion
							#region AKUZ.PATIENT_IDENTITY_REQUEST
							case "AKUZ.PATIENT_IDENTITY_REQUEST":
								{
									// Only the result type is fetched: null opens nothing, 1 opens
									// the response form, and any other value shows a message box
									// instead of a form.
									PATIENT_IDENTITY_REQUEST request = (PATIENT_IDENTITY_REQUEST)obj;
									request.FetchAttributes = new PathsCollection(PATIENT_IDENTITY_REQUEST.sichIdentityResultType);
									request.Fetch(false);
									if (!request.IdentityResultType.IsNull)
									{
										if (request.IdentityResultType.Value == 1)
										{
											formToOpen = new PatientIdentityResponse();
										}
										else
										{
											string s1 = ((PriteTra.Description.IChoiceAttributeDescription)request.IdentityResultType.Description).GetString(request.IdentityResultType.Value);
											int i = (int)request.GetAttribute(PATIENT_IDENTITY_REQUEST.sichIdentityResultTypeRus);
											// The message text comes from the Rus choice
											// attribute's description and the caption from the
											// result type's own choice string.
											MessageBox.Show(((PriteTra.Description.IChoiceAttributeDescription)BaseObject.GetAttributeDescription(BaseObject.GetObjectDescription("AKUZ.PATIENT_IDENTITY_REQUEST"), new Path(PATIENT_IDENTITY_REQUEST.sichIdentityResultTypeRus), false)).GetString(i),
												s1, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										}
									}
								}
								break;
							#endregion
							#region AKUZ.PATIENT_RRP_ADDRESSFIAS
							case "AKUZ.PATIENT_RRP_ADDRESSFIAS":
								{
									// RRP forms receive the "fromRrp" process parameter; it is
									// cast directly, so a value of another type throws.
									formToOpen = new PatientRrpAddressfiasForm((ChildList)process.GetParameterValue("fromRrp"));
								}								
								break;
							#endregion							
							#region AKUZ.PATIENT_RRP_PATIENTIDENTITY
							case "AKUZ.PATIENT_RRP_PATIENTIDENTITY":
								{
									formToOpen = new PatientRrpPatientidentityForm((ChildList)process.GetParameterValue("fromRrp"));
								}
								break;
							#endregion
							#region AKUZ.PATIENT_RRP_POLICY
							case "AKUZ.PATIENT_RRP_POLICY":
								{
									formToOpen = new PatientRrpPolicyForm((PATIENT_RRP_POLICY)process.GetParameterValue("fromRrp"));
								}
								break;
							#endregion
							#region AKUZ.PATIENT_RRP_PRIVILEGE
							case "AKUZ.PATIENT_RRP_PRIVILEGE":
								{
									formToOpen = new PatientRrpPrivilegeForm((ChildList)process.GetParameterValue("fromRrp"));
								}
								break;
							#endregion
							#region AKUZ.PATIENT_RRP_REGISTRATION
							case "AKUZ.PATIENT_RRP_REGISTRATION":
								{
									formToOpen = new PatientRrpRegistrationForm((PATIENT_RRP_REGISTRATION)process.GetParameterValue("fromRrp"));
								}
								break;
							#endregion
							#region AKUZ.PATIENT_RRP_SEARCH
							case "AKUZ.PATIENT_RRP_SEARCH":
								{
									formToOpen = new PatientRrpSearchForm();
								}
								break;
							#endregion
							#region AKUZ.PATIENT_RRP_SOCIALSTATUS
							case "AKUZ.PATIENT_RRP_SOCIALSTATUS":
								{
									formToOpen = new PatientRrpSocialstatusForm((ChildList)process.GetParameterValue("fromRrp"));
								}
								break;
							#endregion
							#region AKUZ.PATIENT_SCHOOL
							case "AKUZ.PATIENT_SCHOOL":
								{
									// Only existing school records open, and always read-only; a
									// new one gets no form.
									if (!obj.IsNew)
									{
										formToOpen = new PatientSchoolForm();
										((PatientSchoolForm)formToOpen).ForceReadOnly = true;
									}
								}
								break;
							#endregion
							#region AKUZ.PATIENT_BENEFITS
							case "AKUZ.PATIENT_BENEFITS":
							{
								// With region setting 2 the Zalnovex benefits form is used, with
								// extra checks on the object; other regions open the plain form
								// unchanged.
								if(LocalConfiguration.LpuSettings.Region == 2)
								{
									formToOpen = new PatientBenefitsFormZalnovex();

									PATIENT_BENEFITS benefit = (PATIENT_BENEFITS)obj;
									if( benefit.IsNew )
									{
										if(benefit.Patient == null) 
										{
											// A new benefit without a patient aborts the process
											// with a message, and break leaves the switch.
											process.Abort("Не указан пациент");
											break;
										}
									} 
									else
									{
										// For an existing benefit only LPU_INF is fetched; when it
										// is set and differs from the main LPU code, the form is
										// forced read-only.
										benefit.FetchAttributes = new PathsCollection(PATIENT_BENEFITS.siaLPU_INF);
										benefit.Fetch();
										if(!benefit.LPU_INF.IsNull && benefit.LPU_INF.Value != LocalConfiguration.LpuMain.Code.Value)
											((AKUZDataForm)formToOpen).ForceReadOnly = true;
									}
								}
								else
								{						
									formToOpen = new PatientBenefitsForm();
								}
								break;
							}
							#endregion
							#region AKUZ.INABILITY
							case "AKUZ.INABILITY":
							{
								formToOpen = new InabilityForm();
								break;
							}
							#endregion
							#region AKUZ.INABILITY_INFRINGEMENT
							case "AKUZ.INABILITY_INFRINGEMENT":
							{
								formToOpen = new InabilityInfringementForm();
								break;
							}
							#endregion
							#region AKUZ.INABILITY_RESTRICTION
							case "AKUZ.INABILITY_RESTRICTION":
							{
								formToOpen = new InabilityRestrictionForm();
								break;
							}
							#endregion

							#region AKUZ.SKIP_DUBLICATE_CONTROL_REASON
							case "AKUZ.SKIP_DUBLICATE_CONTROL_REASON":
								{
									formToOpen = new SkipDCReasonForm();
								}
								break;
							#endregion

							#region AKUZ.SMS
							case "AKUZ.SMS":
								{
									// The form gets the context; the patient comes from the head
									// process's "AKUZ.PATIENT" data, and if none is there the SMS
									// keeps whatever patient it had.
									formToOpen = new SMSForm(context);
									PATIENT currentPatient = process.GetHeadProcess().GetDataValue("AKUZ.PATIENT") as PATIENT;
									if (currentPatient == null) break;
									((SMS)obj).Patient = currentPatient;
								}
								break;
							#endregion

							#region AKUZ.REGISTRATION
							case "AKUZ.REGISTRATION":
								{
									// Pre-filling runs only for a new registration opened with a
									// non-null context.
									if (obj.IsNew && (context != null))
									{
										REGISTRATION registration = (REGISTRATION)obj;
										// An empty profile defaults to the one derived from the
										// configured branch.
										if (registration.Profile.IsNull)
											registration.Profile.Value = REGISTRATION.GetProfileByBranch(LocalConfiguration.Branch);
										// The registration date is set to today for every context
										// except RegistrRegistration.
										if (context != "RegistrRegistration") 
                                            registration.RegistrationDate.Value = LocalConfiguration.GetDateTime().Date;
										if (registration.Patient != null)
										{
											// The registering LPU is taken from the
											// "ambulance_card" process data when that card has
											// one, otherwise from the local main LPU.
											AMBULANCE_CARD card = process.GetDataValue("ambulance_card") as AMBULANCE_CARD;
										
											if (card != null && card.CardLpu != null)
												registration.LpuMain = card.CardLpu;
											else 
												registration.LpuMain = LocalConfiguration.LpuMain;

											// The registration's fetch list starts empty and
											// collects the paths used by the fetch further down.
											registration.FetchAttributes = new PathsCollection();
											//Определение участка и профиля.
											#region Определение участка и профиля
											if (context == PatientClientModule.REGISTRATION_CONTEXT || context == "RegistrRegistration")
											{
												registration.Status.Value = 1;
												// The query returns states of the registration's LPU
												// that are active today. ISNULL(ActualDate, today)
												// >= today keeps states with no actual date or one
												// not yet passed. BeginDate < today is strict, so a
												// state beginning today is not matched.
												Query stateQuery = new Query("AKUZ.STATE");
												stateQuery.Cacheable = true;
												stateQuery.ReturnAttributes.Add(STATE.siaStateNumber);
												stateQuery.ReturnAttributes.Add(STATE.siaCriteria);
												stateQuery.ReturnAttributes.Add(STATE.siaAddressCriteria);
												stateQuery.ReturnAttributes.Add(STATE.sichStateProfile);
												Criteria cond = new Criteria();
												cond.Add(new Criterion(
													new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
													new BaseObjectOperand(registration.LpuMain)));
												cond.Add(new Criterion(
													new IsNull(new LexemList(STATE.siaActualDate, new ConstOperand(LocalConfiguration.GetDateTime().Date))),
													new ConstOperand(LocalConfiguration.GetDateTime().Date),
													CriterionOperator.GreaterOrEqual));
												cond.Add(new Criterion(STATE.siaBeginDate, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Less));
												Criteria subCond = new Criteria(ConditionType.Or);
												// States match on the registration's profile, and
												// profiles 1 and 2 also accept each other; for
												// example profile 1 finds states with profile 1 or
												// 2, while profile 3 finds only profile 3.
												subCond.Add(new Criterion(
													new Path(STATE.sichStateProfile), 
													new ConstOperand(registration.Profile.Value)));
												if (registration.Profile.Value == 1)
												{
													subCond.Add(new Criterion(
														new Path(STATE.sichStateProfile),
														new ConstOperand(2)));
												}
												else if(registration.Profile.Value == 2)
												{
													subCond.Add(new Criterion(
													new Path(STATE.sichStateProfile),
													new ConstOperand(1)));
												}
												cond.Add(subCond);
												stateQuery.Condition = cond;

												stateQuery.TempTableMode = true;
												QueryResult list = stateQuery.Run();
												// Maps each state's patient criterion to that state,
												// so later evaluation against the patient yields the
												// matching states.
												Dictionary<ILexem, STATE> dict = new Dictionary<ILexem, STATE>(list.Count);

												registration.Patient.FetchAttributes = new PathsCollection();
												Path addressPath = new Path(PATIENT.sipAddressReal);
												// Reused buffer holding at most the address and the
												// stored criterion of one state; it is cleared after
												// each state that produced one.
												List<ILexem> criterias = new List<ILexem>(2);
												foreach (STATE state in list)
												{
													// A state contributes an address criterion if it has
													// addresses and a stored XML criterion if that is
													// not empty; a state with neither is skipped.
													if (state.StateAddresss.Count > 0)
														criterias.Add(state.GetAddressCriteria(addressPath));
													if (!state.Criteria.IsEmpty)
														criterias.Add(XmlHRSerializer.ReadString(state.Criteria.Value));
													if (criterias.Count > 0)
													{
														ILexem criteria = null;
														// With both criteria present they are wrapped
														// together in one Criteria with its default
														// condition type; with one, that criterion is used
														// alone.
														if (criterias.Count == 2)
														{
															Criteria orCriteria = new Criteria();
															orCriteria.Add(criterias[0]);
															orCriteria.Add(criterias[1]);
															criteria = orCriteria;
														}
														else
															criteria = criterias[0];

														dict.Add(criteria, state);

                                                        PathsCollection attrs = new PathsCollection();
														// The attributes each criterion reads are added to
														// the patient's fetch list, so one patient fetch
														// serves all evaluations.
														Utilities.CollectRequiredAttributes(criteria, attrs);
														registration.Patient.FetchAttributes.Add(attrs);
														criterias.Clear();
													}
												}
												// A failure while fetching or evaluating is reported
												// as a wrapped exception and leaves the state
												// unassigned.
												try
												{
													registration.Patient.Fetch(false);
													List<STATE> states = new List<STATE>();
													foreach (var kvp in dict)
													{
														// Each criterion is evaluated against the fetched
														// patient, and its result is cast to bool.
														if ((bool)kvp.Key.Evaluate(registration.Patient, null))														
															states.Add(kvp.Value);
													}
													if (states.Count > 0)
													{
														// The first matching state is taken, and the
														// registration's profile follows that state's
														// profile.
														registration.State = states[0];
														registration.Profile.Value = registration.State.StateProfile.Value;

														// With several matches a warning lists their
														// numbers, for example states 3 and 7 give
														// "...Номера участков: 3, 7."
														if (states.Count > 1)
														{
															StringBuilder statesNumbers = new StringBuilder("Для пациента найдено более одного подходящего участка. Номера участков: ");
															for (int i = 0; i < states.Count; i++)
															{
																STATE state = states[i];
																statesNumbers.Append(state.StateNumber.Value);
																if (i != states.Count - 1)
																	statesNumbers.Append(", ");
															}
															statesNumbers.Append('.');
															MessageBox.Show(statesNumbers.ToString(), "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
														}
													}
												}
												catch (Exception exc)
												{
													ExceptionHandler.Catch(new Exception("Ошибка установки участка по умолчанию", exc));
												}
											}
											//Определение профиля
											else
											{
												registration.Status.Value = 2;
												registration.FetchAttributes.Add(new Path(REGISTRATION.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState));
											}
											#endregion Определение участка и профиля
											// Loads the LPU and number of every ambulance card of
											// the patient so the matching card number can be
											// copied below.
											registration.FetchAttributes.Add(new Path(
												REGISTRATION.sipPatient,
												PATIENT.sicAmbulanceCards,
												AMBULANCE_CARD.sipCardLpu));
											registration.FetchAttributes.Add(new Path(
												REGISTRATION.sipPatient,
												PATIENT.sicAmbulanceCards,
												AMBULANCE_CARD.siaNumber));
											registration.Fetch(false);
											if (registration.LpuMain != null)
											{
												// The patient's current registration for the chosen
												// profile; it supplies the state for
												// non-registration contexts.
												REGISTRATION principalReg = registration.Patient.GetcRegistration(registration.Profile.Value);
												// The first card whose LPU equals the registering
												// LPU supplies the card number. Outside the
												// registration contexts, the state is also copied
												// from the current registration when it belongs to
												// the same LPU.
												foreach (AMBULANCE_CARD regCard in registration.Patient.AmbulanceCards)
												{
													if (registration.LpuMain.EqualsTo(regCard.CardLpu))
													{
														registration.CardNumber.Value = regCard.Number.Value;
														if ((context != PatientClientModule.REGISTRATION_CONTEXT && context != "RegistrRegistration") &&
															(principalReg != null) && (registration.LpuMain.EqualsTo(principalReg.LpuMain)))
															registration.State = principalReg.State;
														break;
													}
												}
											}
											// Whenever a state ended up set, the profile is
											// realigned to it.
											if (registration.State != null)
												registration.Profile.Value = registration.State.StateProfile.Value;
                                        }
                                    }
									// RegistrRegistration and RegistrationByFilter get dedicated
									// forms; otherwise RegistrationForm opens only for a new
									// registration or when CentralAttachmentClientModule is not
									// loaded, and no form opens in the remaining case.
									if (context == "RegistrRegistration")
									{
										formToOpen = new InputStateForm();
									}
									else
									if (context == "RegistrationByFilter")
									{
										formToOpen = new RegistrationFilterForm();
									}
									else
										if (obj.IsNew || !CentralAttachmentClientModule.IsLoaded())
										{
											formToOpen = new RegistrationForm();
										}
								}
								break;
							#endregion
							#region VCLib.DATAFORM_TEMPLATE
							case "VCLib.DATAFORM_TEMPLATE":
								{
									formToOpen = new DataformTemplateForm();
								}
								break;
							#endregion
							#region AKUZ.DEATH_INFO
							case "AKUZ.DEATH_INFO":
							{
								formToOpen = new DeathInfoForm();
								break;
							}
							#endregion
							#region AKUZ.PATIENT_POST_MVD
							case "AKUZ.PATIENT_POST_MVD":
							{
								formToOpen = new PatientPostMvdForm();
								break;
							}
							#endregion
							#region AKUZ.PATIENT_RANK_MVD
							case "AKUZ.PATIENT_RANK_MVD":
							{
								formToOpen = new PatientRankMvdForm();
								break;
							}
							#endregion
						    #region AKUZ.AMBULANCE_CARD
						    case "AKUZ.AMBULANCE_CARD":
                                {
                                    // No form is chosen here; the SignalMark context only keeps
                                    // the process on the client, and Notify opens the form.
                                    if(context == "SignalMark")
                                        process.SendOnServer = false;
                                    break;
                                }
						    #endregion
						    #region AKUZ.INCAPACITY_PERIOD
							case "AKUZ.INCAPACITY_PERIOD":
							{
								formToOpen = new IncapacityPeriodForm();
								((INCAPACITY_PERIOD)obj).Validation.Value = null;
								break;
							}
							#endregion
						}
						// The chosen form takes the object as its data and this module as its
						// schema component. It is queued as a child COMMAND_OPEN_FORM process, and
						// the original request is kept off the server.
						if (formToOpen != null)
						{
							formToOpen.Data = obj;
							formToOpen.SchemaComponent = this;
							new VCLib.Common.Process("COMMAND_OPEN_FORM", formToOpen);								
							process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", formToOpen));
							process.SendOnServer = false;
						}
					}
					break;
					// ******************** PrintBandProcess ************************
				case "PrintBandProcess":
					{
						// Band printing runs entirely on the client, even when the object is not a
						// medical card registration and nothing prints.
						process.SendOnServer = false;

						#region Печать штрих-кодов
						MEDICALCARD_REGISTRATION reg = process.Object as MEDICALCARD_REGISTRATION;
						if (reg != null)
						{
							// Only the emergency event is fetched, then both it and the
							// registration go to the barcode band printer.
							reg.FetchAttributes = new PathsCollection(new Path(MOVEMENT.sipEmergencyEvent));
							reg.Fetch(false);
							ArmExtension.BarCode_PrintBand(reg.EmergencyEvent, reg);
						}
						#endregion
					}
					break;
			}
		}

		/// <summary>
		/// Acts only after the base handling of COMMAND_OPEN_FORM and opens forms for the objects
		/// this module registered in GetNotifyKeys.
		/// </summary>
		public override void Notify(NotifyStage stage, VCLib.Common.Process process, ProcessOutput processOutput)
		{
			if (stage == NotifyStage.After)
			{
				if (process.Name == "COMMAND_OPEN_FORM")
				{
					string context = process.GetParameter("Context") as string;
					// Any non-null "skip_street" value is passed to the address forms as true.
					string note = process.GetParameterValue("skip_street") as string;
					BaseObject obj = process.Object as BaseObject;
					if (obj != null)
					{
						// Every open request for a BaseObject is kept on the client here, even
						// when no form below matches.
						process.SendOnServer = false;
						BaseObject data = obj;
						PriteTra.UI.Common.IForm formToOpen = null;
                        // Both the SignalMark and ChangeBloodAmb contexts open the signal mark
                        // form, and only for a card that already exists.
                        if (data is AMBULANCE_CARD && context == "SignalMark" && !data.IsNew)
						{
							formToOpen = new PatientSignalMarkForm();
						}

                        if (data is AMBULANCE_CARD && context == "ChangeBloodAmb" && !data.IsNew)
						{
							formToOpen = new PatientSignalMarkForm();
						}

						if (data is PATIENT_ADDRESS)
						{
							// The postcode context opens the postcode form for both patient and
							// organisation addresses; otherwise the type-specific address form
							// opens.
							if (context == "PatientAddressZipCodeContext")
								formToOpen = new PatientAddressPostcodeForm();
							else
								formToOpen = new PatientAddressForm(note != null);

						}
                        if (data is ORG_ADDRESS)
                        {
                            if (context == "OrgAddressZipCodeContext")
								formToOpen = new PatientAddressPostcodeForm();
							else
								formToOpen = new OrgAddressForm(note != null);

                        }
						// The medications list opens only from the PatientForm context with the
						// feature on, and the process is marked to run it modally.
						if (data is AKUZ.Entities.PATIENT_MEDICATIONS_LIST && context == "PatientForm" && UsedMedicaments)
						{
							formToOpen = new AKUZ.Client.PatientMedicationsListForm();
							process.SetParameterValue("ForceModal", true);
						}
						// As in Prepare, the form is queued as a child open-form process.
						if (formToOpen != null)
						{
							formToOpen.Data = data;
							formToOpen.SchemaComponent = this;
							process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", formToOpen));
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs a GAR lookup chosen by address type (PATIENT_ADDRESS first, then ADDRESS, then
		/// ORG_ADDRESS; other types do nothing). It then either matches the hierarchy itself or
		/// lets the user pick a result, and writes the street and house identifiers back with a
		/// message.
		/// </summary>
		public static void UpdateAddressFIAS(BaseObject addr, AKUZDataForm mainForm, bool needCheckAddress)
		{
			VCLib.Common.Process ps = null;
			if (addr is PATIENT_ADDRESS)
			{
				ps = new VCLib.Common.Process("GetGARAddressForPatientProcess", addr);
				// Only the patient lookup receives the NeedCheckAddress flag.
				ps.SetParameterValue("NeedCheckAddress", needCheckAddress);
			}
			else if (addr is ADDRESS)
			{
				ps = new VCLib.Common.Process("GetGARAddressProcess", addr);
			}
			else if (addr is ORG_ADDRESS)
			{
				ps = new VCLib.Common.Process("GetGARAddressForOrgProcess", addr);
			}
			if (ps != null)
			{
				VCLib.Common.ProcessOutput processOutput = ps.Run();
				// When checking is requested, an "Address" result of patient or organisation type
				// replaces the address used from here on.
				if (needCheckAddress)
				{
					PATIENT_ADDRESS addr1 = processOutput["Address"] as PATIENT_ADDRESS;
					if (addr1 != null)
						addr = addr1;
					else
					{
						ORG_ADDRESS addr2 = processOutput["Address"] as ORG_ADDRESS;
						if (addr2 != null)
							addr = addr2;
					}
				}
				// A missing list ends the method silently; an empty list shows "not found" and
				// returns.
				DataObjectList addresses = processOutput["AddressesList"] as DataObjectList;
				if (addresses != null)
				{
					if (addresses.Count == 0)
					{
						ClientMessageBoxInfo.Show("Адрес не найден в справочнике.", "Поиск адреса", PriteTra.Common.UI.MessageBoxButtons.OK, PriteTra.Common.UI.MessageBoxIcon.Information);
						return;
					}
					// The first result decides the mode: results carrying a hierarchy are matched
					// automatically, otherwise the user chooses from a selection form.
					if (addresses[0].Contains("hierarchy") && addresses[0].GetList("hierarchy") != null)
					{
						Guid aoGuid = Guid.Empty;
						Guid houseGuid = Guid.Empty;

						// Items are scanned until both identifiers are found. Within an item, a
						// street level ("8") must match the address street name case-insensitively
						// or the item is abandoned. A house level ("10") with an exactly equal
						// number records a candidate, and that candidate is kept only after the
						// street matched.
						foreach (DataObject item in addresses)
						{
							DataObjectList hierarchy = item.GetList("hierarchy");
							bool isAO = false;
							Guid pHouseGuid = Guid.Empty;
							foreach (DataObject hierarchyItem in hierarchy)
							{
								string hType = hierarchyItem.GetString("object_level_id");
								if (hType == "8") // Улица
								{
									string houseAddress = addr.GetAttributeAsString(new Path(PATIENT_ADDRESS.sipStreet, STREET.siaName));
									if (hierarchyItem.GetString("name").Equals(houseAddress, StringComparison.CurrentCultureIgnoreCase))
									{
										aoGuid = hierarchyItem.GetGuid("object_guid");
										isAO = true;
									}
									else
									{
										isAO = false;
										pHouseGuid = Guid.Empty;
										break;
									}
								}
								if (hType == "10") // Дом
								{
									string houseNumber = addr.GetAttributeAsString(new Path(PATIENT_ADDRESS.siaHouse));
									if (hierarchyItem.GetString("number") == houseNumber)
									{
										pHouseGuid = hierarchyItem.GetGuid("object_guid");
									}
								}
								// Example: street "Main" matches and sets aoGuid; house "5" then
								// equals the address house "5", so houseGuid is set and both loops
								// stop.
								if (isAO && pHouseGuid != Guid.Empty)
								{
									houseGuid = pHouseGuid;
								}
								if ((aoGuid != Guid.Empty) && (houseGuid != Guid.Empty))
								{
									break;
								}
							}
							if ((aoGuid != Guid.Empty) && (houseGuid != Guid.Empty))
							{
								break;
							}
						}

						// Patient addresses are updated by a server process, organisation
						// addresses only when already saved, and plain ADDRESS objects get the
						// identifiers set directly with the main form marked dirty.
						if (addr is PATIENT_ADDRESS)
						{
							ps = new VCLib.Common.Process("UpdatePatientAddressFromGARProcess", addr);
							if (aoGuid != Guid.Empty)
								ps.SetParameterValue("AOGUID", aoGuid);
							if (houseGuid != Guid.Empty)
								ps.SetParameterValue("HouseGUID", houseGuid);
							ps.Run();

						}
						else if (addr is ORG_ADDRESS)
						{
							if (!addr.IsNew)
							{
								ps = new VCLib.Common.Process("UpdateOrgAddressFromGARProcess", addr);
								if (aoGuid != Guid.Empty)
									ps.SetParameterValue("AOGUID", aoGuid);
								if (houseGuid != Guid.Empty)
									ps.SetParameterValue("HouseGUID", houseGuid);
								ps.Run();
							}
						}
						else
						{
							AKUZ.Entities.ADDRESS address = addr as AKUZ.Entities.ADDRESS;
							if (address != null)
							{
								address.HouseGUID.Value = houseGuid;
								address.AOGUID.Value = aoGuid;
								mainForm.SetDirty();
							}
						}
						// Both empty is an error and only a street identifier is a missing-house
						// error; because a house identifier is kept only after a street match, the
						// success branch means both were found.
						if (aoGuid == Guid.Empty & houseGuid == Guid.Empty)
						{
							ClientMessageBoxInfo.Show("Ошибка при обновлении данных с ГАР(ФИАС). Глобальные идентификаторы адресного объекта и дома отсутствуют для данного адреса.", "Обновление данных ГАР(ФИАС)",
								PriteTra.Common.UI.MessageBoxButtons.OK, PriteTra.Common.UI.MessageBoxIcon.Error);
						}
						else if ((aoGuid != Guid.Empty) && (houseGuid == Guid.Empty))
						{
							ClientMessageBoxInfo.Show("При обновлении данных ФИАС для адресного объекта не был найден уникальный идентификатор дома. Проверьте корректность заполненных данных и выполните поиск повторно.", "Обновление данных ГАР(ФИАС)",
								PriteTra.Common.UI.MessageBoxButtons.OK, PriteTra.Common.UI.MessageBoxIcon.Error);
						}
						else
						{
							ClientMessageBoxInfo.Show("Обновление данных с ГАР(ФИАС) прошло успешно.", "Обновление данных ГАР(ФИАС)",
								PriteTra.Common.UI.MessageBoxButtons.OK, PriteTra.Common.UI.MessageBoxIcon.Information);
						}

					}
					else
					{
						// The selection form inherits the schema component of the calling form.
						PatientAddressSelectionForm selForm = new PatientAddressSelectionForm(addresses);
						selForm.SchemaComponent = UIHelper.GetSchemaComponent(mainForm);

						// A single result lacking both street and house identifiers is reported as
						// not found without showing the form.
						if ((addresses.Count == 1) && (!addresses[0].GetDataObject("data").Contains("street_fias_id")) && (!addresses[0].GetDataObject("data").Contains("house_fias_id")))
						{
							ClientMessageBoxInfo.Show("Ошибка при обновлении данных с ГАР(ФИАС). Указанный адрес не найден.", "Обновление данных ГАР(ФИАС)",
										PriteTra.Common.UI.MessageBoxButtons.OK, PriteTra.Common.UI.MessageBoxIcon.Error);
							return;

						}

						OpenFormProcess.Run(selForm, true);
						// Closing the form without a choice leaves the address untouched and shows
						// nothing.
						if (selForm.dataObjectItem != null)
						{
							DataObject addrDataObj = selForm.dataObjectItem.GetDataObject("data");

							// The street identifier falls back to the settlement identifier; a
							// missing or unparsable value becomes Guid.Empty.
							Guid aoGuid = addrDataObj.Contains("street_fias_id") && U.GuidTryParse(addrDataObj.GetString("street_fias_id"), out aoGuid) ? aoGuid : Guid.Empty;
							if (aoGuid == Guid.Empty)
							{
								aoGuid = addrDataObj.Contains("settlement_fias_id") && U.GuidTryParse(addrDataObj.GetString("settlement_fias_id"), out aoGuid) ? aoGuid : Guid.Empty;
							}
							Guid houseGuid = addrDataObj.Contains("house_fias_id") && U.GuidTryParse(addrDataObj.GetString("house_fias_id"), out houseGuid) ? houseGuid : Guid.Empty;

							if (addr is PATIENT_ADDRESS)
							{
								ps = new VCLib.Common.Process("UpdatePatientAddressFromGARProcess", addr);
								if (aoGuid != Guid.Empty)
									ps.SetParameterValue("AOGUID", aoGuid);
								if (houseGuid != Guid.Empty)
									ps.SetParameterValue("HouseGUID", houseGuid);
								ps.Run();
							}
							else if (addr is ORG_ADDRESS )
							{
								if (!addr.IsNew)
								{
									ps = new VCLib.Common.Process("UpdateOrgAddressFromGARProcess", addr);
									if (aoGuid != Guid.Empty)
										ps.SetParameterValue("AOGUID", aoGuid);
									if (houseGuid != Guid.Empty)
										ps.SetParameterValue("HouseGUID", houseGuid);
									ps.Run();
								}
							}
							else
							{
								AKUZ.Entities.ADDRESS address = addr as AKUZ.Entities.ADDRESS;
								if (address != null)
								{
									address.HouseGUID.Value = houseGuid;
									address.AOGUID.Value = aoGuid;
									mainForm.SetDirty();
								}
							}

							// Only the street or settlement identifier is required here, so
							// success is reported even without a house identifier.
							if (aoGuid == Guid.Empty)
							{
								ClientMessageBoxInfo.Show("Ошибка при обновлении данных с ГАР(ФИАС). Глобальные идентификаторы адресного объекта и дома отсутствуют для данного адреса.", "Обновление данных ГАР(ФИАС)",
									PriteTra.Common.UI.MessageBoxButtons.OK, PriteTra.Common.UI.MessageBoxIcon.Error);
								return;
							}
							ClientMessageBoxInfo.Show("Обновление данных с ГАР(ФИАС) прошло успешно.", "Обновление данных ГАР(ФИАС)",
								PriteTra.Common.UI.MessageBoxButtons.OK, PriteTra.Common.UI.MessageBoxIcon.Information);

						}
						
					}
				}
			}
		}

        /// <summary>
        /// Returns true when an installed printer's name contains the LabelPrinterName setting and
        /// stores that setting in BandPrinterName. An empty setting or no match stores an empty
        /// string and returns false.
        /// </summary>
        public static bool CheckBandPrinter()
        {
			string contr = ConfigurationManager.AppSettings["LabelPrinterName"];
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * from Win32_Printer"))
                {
                    if (!String.IsNullOrEmpty(contr))
                    {
                        using (ManagementObjectCollection printers = searcher.Get())
                        {
                            foreach (ManagementObject printer in printers)
                            {
                                using (printer)
                                {
                                    // The test is a case-sensitive substring match, so a setting
                                    // "Label" matches an installed "Label Printer 2".
                                    if (printer.GetPropertyValue("Name").ToString().Contains(contr))
                                    {
                                        BandPrinterName = contr;
                                        return true;
                                    }
                                }
                            }
                        }
                    }

                    BandPrinterName = String.Empty;
                    return false;
                }
            }
            catch
            {
                // Any exception during the WMI query counts as success, with the configured name
                // stored as is.
                BandPrinterName = contr; 
                return true;
            }
        }
	}
}

/*
 * Helper methods of the oncology patient route card form. setReadOnly locks controls from the
 * card's disease stage, the user's role and the current post, and print makes the user save before
 * printing. Child records (an anatomical examination protocol, a cytology route) are built on a
 * clone of the card and edited in a modal form; the clone is merged back only when the form
 * returns an object, so a cancel leaves the card untouched. setTNMFromExamination picks the newest
 * TNM string for a diagnosis code and resolves its stage part against reference data. The
 * diagnostics helpers run in sequence: createRouteToDiagnostics picks a research,
 * fillRouteToDiagnostics links the route to an examination and may bill it as a paid service, and
 * createEntryToDiagnostics, tryToCloseRoute and deleteEntry book, cancel or release the lab entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Logger;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;

using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.Entities.Logger;
using VCLib.SDProcessing;

using EHR.Entities;
using SELSARIA.Entities;
using STOR.Entities;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма отображения "Карта маршрута онкологического больного"
	/// </summary>
	public partial class OnkMovementCardForm : AKUZDataForm
	{
		#region Helper methods

		/// <summary>
		/// Установить режим "только для просмотра".
		/// </summary>
		void setReadOnly()
		{
			// The label is shown only when the card has a current examination, the user is a
			// doctor and the stage value is not 2. The protocol list below gets ForceEditable here
			// and may also get ForceReadOnly in the stage block further down.
			FillLinkLabel.Visible = (OnkMovementCard.CurrentExamination != null && OncologyClientModule.IsDoctor && OnkMovementCard.DiseaseStage.Value != 2);
			OnkAnatomicalExaminationProtocolDbcListView.ForceEditable = (OncologyClientModule.IsLabroary && OnkMovementCard.DiseaseStage.Value != 3);
			// Данные пациента
			FirstNameDbcTextBox.ForceReadOnly = !OnkMovementCard.FirstName.IsEmpty;
			FatherNameDbcTextBox.ForceReadOnly = !OnkMovementCard.FatherName.IsEmpty;
			LastNameDbcTextBox.ForceReadOnly = !OnkMovementCard.LastName.IsEmpty;
			SexCombo.ForceReadOnly = !OnkMovementCard.Sex.IsNull;
			SNILSTextBox.ForceReadOnly = !OnkMovementCard.SNILS.IsEmpty;
			BirthDayDateBox.ForceReadOnly = !OnkMovementCard.BirthDay.IsNull;
			
			// groupBox1 is locked at stage value 3 and passed false for every other stage.
			setReadOnly(groupBox1, OnkMovementCard.DiseaseStage.Value == 3);
			
			// && binds tighter than ||, so the distrust panel is locked in two cases: a route post
			// is set and differs from the current post (or there is no current post), or the stage
			// value is anything but 0, whatever the post.
			if(OnkMovementCard.RoutePost != null && (LocalConfiguration.CurrentPost == null || !BaseObject.Equals(LocalConfiguration.CurrentPost, OnkMovementCard.RoutePost)) || OnkMovementCard.DiseaseStage.Value != 0)
			{
				// блокируем панель недоверия.
				setReadOnly(DistrustPanel, true);
				DistrustPanel.BackColor = SystemColors.ControlLight;
				DistrustLabel.ForeColor = SystemColors.ControlDark;
			}
			
			// For every stage value but 1 the confirmation panel is locked. Both protocol lists
			// stay writable there only at stage value 2, e.g. stage 3 gives ForceReadOnly = true.
			if(OnkMovementCard.DiseaseStage.Value != 1)
			{
				setReadOnly(ConfirmPanel, true);
				OnkAnatomicalExaminationProtocolDbcListView.ForceReadOnly = (OnkMovementCard.DiseaseStage.Value != 2);
				OnkNeglectedProtocolDbcListView.ForceReadOnly = (OnkMovementCard.DiseaseStage.Value != 2);
				ConfirmPanel.BackColor = SystemColors.ControlLight;
				ConfirmLabel.ForeColor = SystemColors.ControlDark;
			}
			
			// At stage value 0 this list has ForceReadOnly set by the block above as well as
			// ForceEditable set here.
			OnkNeglectedProtocolDbcListView.ForceEditable = (OnkMovementCard.DiseaseStage.Value == 0);
			
			// The treatment panel is locked at stage values 0 and 3 and left as is for 1 and 2.
			if(OnkMovementCard.DiseaseStage.Value == 3 || OnkMovementCard.DiseaseStage.Value == 0)
			{
				setReadOnly(TreatmentPanel, true);
				TreatmentPanel.BackColor = SystemColors.ControlLight;
				TreatmentLabel.ForeColor = SystemColors.ControlDark;
			}
			
			OnkPatientStageDbcComboBoxTbl.ForceReadOnly = OnkMovementCard.DiseaseStage.Value == 3;
			CheckInDateVCLibDateBox.ForceReadOnly = OnkMovementCard.DiseaseStage.Value == 3;
			// The confirming LPU link is read-only in every stage.
			ConfirmLPUVCLibLinkBox.ForceReadOnly = true;
		}

		/// <summary>
		/// Создать экземпляр ONK_ANATOMICAL_EXAMINATION_PROTOCOL
		/// </summary>
		/// <param name="omc"> Текущий экземпляр ONK_MOVEMENT_CARD </param>
		/// <returns>Протокол </returns>
		ONK_ANATOMICAL_EXAMINATION_PROTOCOL createAnatomProtocol(ONK_MOVEMENT_CARD omc)
		{
			// The protocol is added to a clone, so if the user closes the form without accepting,
			// the clone is dropped and omc keeps no new child.
			ONK_MOVEMENT_CARD omcClone = (ONK_MOVEMENT_CARD)omc.Clone();
			
			ONK_ANATOMICAL_EXAMINATION_PROTOCOL omp = omcClone.OnkAnatomicalExaminationProtocols.AddNewChild() as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
			
			// The new protocol is pre-filled from the form card's confirmed MKB code and
			// diagnosis, when these are set.
			if(!OnkMovementCard.ConfirmMKB.IsNull)
			{
				omp.MKBCode.Value = OnkMovementCard.ConfirmMKB.Value;
			}
			
			if(!OnkMovementCard.ConfirmDiag.IsNull)
			{
				omp.Diagnosis.Value = OnkMovementCard.ConfirmDiag.Value;
			}
			
			omp = OpenFormProcess.Run(omp, true, Context, this, new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols)) as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
			
			if(omp != null)
			{
				// A non-null result means the protocol was accepted; the clone with its new
				// protocol is merged into omc, the argument, not into the form's OnkMovementCard
				// read above.
				omc.MergeFrom(omcClone);
				
				// The patient stage follows the protocol: ExaminationState 2 sets stage 6, any
				// other state (including null) sets 1, and the check-in date is reset to the
				// current time either way.
				if(omp.ExaminationState.Value == 2)
				{
					omc.OnkPatientStage.Value = 6;
				}
				else
				{
					omc.OnkPatientStage.Value = 1;
				}
				omc.CheckInDate.Value = LocalConfiguration.GetDateTime();
				
				return omp;
			}

			// Null tells the caller nothing was created and omc was not changed.
			return null;
		}
		
		/// <summary>
		/// Печать
		/// </summary>
		/// <param name="templateName"> Имя шаблона </param>
		/// <param name="bo"> Экземпляр класса BaseObject </param>
		void print(string templateName, BaseObject bo)
		{
			// Printing runs only from a saved, valid card. A dirty card first asks the user to
			// save; after a successful DoSave the method calls itself, so IsDirty and IsValid are
			// checked again before anything is printed.
			if(!IsDirty)
			{
				if(IsValid())
				{
					VCLib.Client.Utils.Print(bo, templateName, false, true);
				}
			}
			else
			{
				if(System.Windows.Forms.MessageBox.Show("Перед отправкой на печать, требуется сохранить карту.\n" +
				                                        "Сохранить и отправить на печать?", "" +
				                                        "Печать.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					if(DoSave())
					{
						print(templateName, bo);
					}
				}
			}
		}

		/// <summary>
		/// Установить ТНМ из обследования 1-ого порядка
		/// </summary>
		/// <param name="mkb"> МКБ </param>
		/// <returns>Массив ТНМ </returns>
		object[] setTNMFromExamination(string mkb)
		{
			// Four slots are returned. Slot 0 ends up as a stage reference object or null, the
			// other slots keep the strings split by GetSTNM, and all four stay null when no TNM
			// string is found.
			object[] tnms = new object[4];
			
			string tnm = null;
			// Starting from DateTime.MinValue lets the current examination's TNM seed the result
			// without an MKB match; linked records then replace it only with a strictly later date
			// and the same MKB. Example: current exam on day 10, matching linked exam on day 12
			// replaces it, one also on day 10 does not.
			DateTime d = DateTime.MinValue;
			
			if(OnkMovementCard.CurrentExamination != null)
			{
				MEDICAL_EXAMINATION me = OnkMovementCard.CurrentExamination as MEDICAL_EXAMINATION;
				
				if(me != null && !me.TNMS.IsEmpty)
				{
					d = me.ExaminationDate.Value;
					tnm = me.TNMS.Value;
				}
			}
			
			foreach(AMBULANCE_EVENT_MOVEMENT_CARD_LINK amcLink in OnkMovementCard.OnkMovementCardAmbulanceEventLinks)
			{
				foreach(MEDICAL_RECORD record in amcLink.AmbulanceEvent.AmbulanceRecords)
				{
					MEDICAL_EXAMINATION me = record as MEDICAL_EXAMINATION;

					if(me != null && string.Equals(me.Mkb.Value, mkb) && !me.TNMS.IsEmpty)
					{
						if(d < me.ExaminationDate.Value)
						{
							d = me.ExaminationDate.Value;
							tnm = me.TNMS.Value;
						}
					}
				}
			}
			
			
			// An empty or missing TNM skips the lookup, and the array is returned with nulls.
			if(!string.IsNullOrEmpty(tnm))
			{
				
				string[] stnm = OncologyClientModule.GetSTNM(tnm);
				
				for(int i = 0; i < stnm.Length; i++)
				{
					tnms[i] = stnm[i];
				}
				
				Criteria crit = new Criteria(ConditionType.And);
				// The stage text is matched case-insensitively by upper-casing both the reference
				// name and the value. For "0" the code must also equal "0", which narrows the
				// match to that entry.
				crit.Add(new Criterion(new Upper(new Path(EHR_RUS_STM365.siaNameEHR)), new ConstOperand(((string)tnms[0]).ToUpper())));
				
				if(((string)tnms[0]).ToUpper() == "0")
				{
					crit.Add(new Criterion(new Path(EHR_RUS_STM365.siaCodeEHR), new ConstOperand("0")));
				}
				
				QueryResult qr =  GetEhrProcess.GetEhrs("AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION", "TumorProcessStage", crit, null, -1);
				
				
				
				// Only the first matching reference row is used; with no match slot 0 is set to
				// null, so callers cannot tell "no TNM" from "unknown stage" by slot 0 alone.
				if(qr.Count > 0)
				{
					tnms[0] = qr[0];
				}
				else
				{
					tnms[0] = null;
				}
			}
			
			return tnms;
		}
		
		/// <summary>
		/// Создать маршрут
		/// </summary>
		/// <param name="omcClone"> Дополнительный экземпляр класса ONK_MOVEMENT_CARD - klon текущего </param>
		/// <param name="entity"> Имя сущности </param>
		/// <returns>Маршрут onko</returns>
		ONK_CYTOLOGY_ROUTE_BASE createCytologyRoute(ONK_MOVEMENT_CARD omcClone, string entity)
		{
			// The route of the requested entity type is created in the clone's apartment and put
			// into the clone's cytology list, so a cancelled form leaves the form's card
			// unchanged.
			ONK_CYTOLOGY_ROUTE_BASE route = omcClone.Apartment.GetInstance(entity, true) as ONK_CYTOLOGY_ROUTE_BASE;
			
			omcClone.OnkCytologyRoutes.Add(route);
			
			if(!OnkMovementCard.ConfirmMKB.IsNull)
			{
				route.Mkb.Value = OnkMovementCard.ConfirmMKB.Value;
			}
			
			if(!OnkMovementCard.ConfirmDiag.IsNull)
			{
				route.Diagnosis.Value = OnkMovementCard.ConfirmDiag.Value;
			}

			route = OpenFormProcess.Run(route, true, Context, this, new Path(ONK_MOVEMENT_CARD.sicOnkCytologyRoutes)) as ONK_CYTOLOGY_ROUTE_BASE;


			if(route != null)
			{
				// This method merges into the form's OnkMovementCard and then marks the form dirty
				// and refreshes it, which createAnatomProtocol leaves to its caller.
				OnkMovementCard.MergeFrom(omcClone);
				
				// Patient stages 1 and 6 are kept. Any other stage becomes 8 when the route has a
				// cytology result and 7 when it has none, e.g. stage 3 with a result gives 8.
				if(OnkMovementCard.OnkPatientStage.Value != 1 && OnkMovementCard.OnkPatientStage.Value != 6)
				{
					if(route.OnkCytologyResult != null)
					{
						OnkMovementCard.OnkPatientStage.Value = 8;
					}
					else
					{
						OnkMovementCard.OnkPatientStage.Value = 7;
					}
				}
				
				
				OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime();
				
				SetDirty();
				RefreshData();
				return route;
			}

			return null;
		}
		
		/// <summary>
		/// Создать маршрут в diagnostics
		/// </summary>
		/// <param name="omcClone"> Дополнительный экземпляр класса ONK_MOVEMENT_CARD - klon текущего </param>
		/// <param name="entity"> Имя сущности </param>
		/// <returns>Маршрут в diagnostics</returns>
		ROUTE_TO_DIAGNOSTICS createRouteToDiagnostics(ONK_MOVEMENT_CARD omcClone, string entity)
		{
			// Research services whose entity parameter equals the given entity's description index
			// are counted first; the chooser is opened only when at least one exists. The count
			// comes back as object, hence the int check.
			Criteria crit = new Criteria(ConditionType.And);
			crit.Add(new Criterion(new Path(MEDICAL_SERVICE.sipParamEntity), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription(entity).Index, null)));
			QueryValue selectCount = new QueryValue("AKUZ.RESEARCH", crit) { Value = new Count() };
			object count = selectCount.Run()[0, 0];
			
			if (count is int && ((int)count) > 0)
			{
				// Открываем форму выбора вида обследования.
			    
				PathsCollection pc = new PathsCollection();
				// The same criteria go in as the hidden filter, so the list offers only the
				// counted services, and the entity id is fetched with each row.
				pc.Add(new Path(MEDICAL_SERVICE.sipParamEntity, VCLib.Entities.ENTITIES.siaEntityID)); 
				
				StandardListFormParameters param = new StandardListFormParameters();
				param.Entity               = "AKUZ.RESEARCH";
				param.Context              = Context;
				param.FetchAttributes      = pc;
				param.HiddenFilterLexem    = crit;
				param.MultiSelect          = false;
				param.SaveListState        = false;

			    RESEARCH newMedicalService = OpenListProcess.OpenListModal(param) as RESEARCH;
			
				if (newMedicalService != null)
				{
				    // The route is created in the clone's apartment but added to no collection
				    // here; fillRouteToDiagnostics attaches it to an event. Null comes back when
				    // no research matches or the user picks none.
				    ROUTE_TO_DIAGNOSTICS routeToDiagnostics = omcClone.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true) as ROUTE_TO_DIAGNOSTICS;
					
					routeToDiagnostics.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
					routeToDiagnostics.Research = newMedicalService;
					
					return routeToDiagnostics;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Заполняем направление
		/// </summary>
		/// <param name="rec"> Текущая запись </param>
		/// <param name="route"> Маршрут в диагностику </param>
		/// <returns>Маршрут в diagnostics</returns>
		ROUTE_TO_DIAGNOSTICS fillRouteToDiagnostics(AMBULANCE_CARD_RECORD rec, ROUTE_TO_DIAGNOSTICS route)
		{
			// A MEDICAL_EXAMINATION is used directly. For a DIAGNOSIS, the examination of the
			// current post in the same ambulance event is looked up, and any other record type
			// returns null.
			MEDICAL_EXAMINATION medicalExamination = rec as MEDICAL_EXAMINATION;
			
			if(medicalExamination == null)
			{
				DIAGNOSIS diagnosis = rec as DIAGNOSIS;
				
				if(diagnosis != null)
				{
					medicalExamination = ArmExtension.GetExamination(null, LocalConfiguration.CurrentPost, false, true, true, diagnosis.AmbulanceEvent);

					// The fetch list is replaced, not extended, so one Fetch loads what the lines
					// below read: the post chain up to the main LPU, MKB, diagnosis, card,
					// movement, TNM, date, event records and relationships.
					medicalExamination.FetchAttributes = new PathsCollection();
					medicalExamination.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
					medicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
					medicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosis));
					medicalExamination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
					medicalExamination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
					medicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaTNMS));
					medicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
					medicalExamination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
					medicalExamination.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships));
					
					medicalExamination.Fetch(false);
				}
				else
				{
					return null;
				}
			}
			
			// The route joins the examination's event and copies its date, post, card and the
			// post's division.
			medicalExamination.AmbulanceEvent.AmbulanceRecords.Add(route);
			
			if(!medicalExamination.ExaminationDate.IsNull)
			{
				route.RouteDate.Value = medicalExamination.ExaminationDate.Value;
			}
			
			route.Post = medicalExamination.Post;
			route.AmbulanceCard = medicalExamination.AmbulanceCard;
			route.RoutingDivision = medicalExamination.Post.Division;
			
			// Movement and ticket date are set only for an emergency event that has a movement;
			// the ticket gets today's date without time.
			if(medicalExamination.AmbulanceEvent is EMERGENCY_EVENT && medicalExamination.Movement != null)
			{
				route.Movement = medicalExamination.Movement;
				
				route.TicketDateTime.Value = LocalConfiguration.GetDateTime().Date;
			}
			
			if(!medicalExamination.Mkb.IsEmpty)
			{
				route.Mkb.Value = medicalExamination.Mkb.Value;
			}

			if(!medicalExamination.Diagnosis.IsEmpty)
			{
				route.Diagnosis.Value = medicalExamination.Diagnosis.Value;
			}
			
			// A relationship row is added on each side with the same type, so the link can be
			// followed from the examination and from the route.
			MEDICAL_RECORD_RELATIONSHIP mrRel1 = medicalExamination.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
			mrRel1.MedicalRecordLink = route;
			mrRel1.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1;
			
			MEDICAL_RECORD_RELATIONSHIP mrRel2 = route.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
			mrRel2.MedicalRecordLink = medicalExamination;
			mrRel2.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1;
			
			// The && short-circuits: the paid-service prompt appears only when the examination
			// already has service relationships. Cancelling it takes the else branch and opens the
			// plain doctor form.
			if(medicalExamination.ServiceRelationShips.Count > 0 // Если исследование платное
			   && System.Windows.Forms.MessageBox.Show("Данное посещение врача проводится в рамках платного обращения\r\nЗаписать на исследование как на платную услугу?", "Информация", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				Process p = OpenFormProcess.Create(route, true, "AddPayRoute", this);
	
				p.SetParameterValue("DisableSave", true);
				
				// Both branches open the route with DisableSave set, so the route is not saved by
				// the form itself; the route comes back from the process results indexed by the
				// process.
				route = (ROUTE_TO_DIAGNOSTICS)p.Run()[p];
	
				if(route != null)
				{
					EVENT_SERVICE eventService = medicalExamination.AmbulanceEvent.EventServices.AddNewChild() as EVENT_SERVICE;
	
					// The contract of the first service relationship is brought into the new event
					// service's apartment, then its contract services and cost category are
					// fetched because the price lookup below needs the cost category.
					eventService.Contract = ((medicalExamination.ServiceRelationShips[0] as SERVICE_RELATION_SHIPS).EventService.Contract).GetTheSame<PAID_SERVICE_CONTRACT>(eventService.Apartment);
	
					eventService.Contract.FetchAttributes.Add(new Path(PHYSICAL_CONTRACT.sipContract, new StepAs("AKUZ.ORG_CONTRACT"), PAID_SERVICE_CONTRACT.sicContractMedicalServices, CONTRACT_SERVICE.sipMedicalService));
					eventService.Contract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sipCostCategory));
					eventService.Contract.Fetch(false);
	
					// A new relationship row on the route is added to the event service, which
					// ties the paid service to this route.
					SERVICE_RELATION_SHIPS newSrship = route.ServiceRelationShips.AddNewChild() as SERVICE_RELATION_SHIPS;
	
					newSrship.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1;
	
					eventService.ServiceRelationShips.Add(newSrship);
	
					eventService.MedicalService = route.Research;
					
					eventService.ServiceCount.Value = 1;
					eventService.CreatorUser = LocalConfiguration.CurrentUser;
					eventService.CreationDateTime.Value = route.RouteDate.Value;
	
				    decimal dTemplateCost;
				    dTemplateCost = 0;

					// With a template, its XML is deserialized, its codes create child service
					// parameters, and their costs are summed into dTemplateCost; without one the
					// sum stays 0.
					if (!String.IsNullOrEmpty(route.TemplateContext.Value))
					{
						eventService.AnalisisTemplate.Value = route.TemplateContext.Value;

						VCLib.SDProcessing.DataObject doTemplate = VCLib.SDProcessing.DataObject.Deserialize(route.TemplateContext.Value, VCLib.SDProcessing.DataObject.XmlVersion.V1);
				        
						List<string> lstCode = ANALYSIS_TEMPLATE.GetCodes(doTemplate, "icms", true);
				        
						MedicalServiceSelectorForm.CreateEventServices(eventService, eventService, lstCode);
				        
				        foreach (EVENT_SERVICE_PARAMETER evPar in eventService.EventServiceParameters)
				        {
				            dTemplateCost += evPar.Cost.Value;
				        }
				    }
				    // The base price is taken at the event date for the contract's cost category
				    // and the main LPU. Cost adds the template sum, CostD keeps the base only:
				    // base 500 with parameters 100 and 50 gives Cost 650 and CostD 500.
				    decimal serviceCost = eventService.MedicalService.GetCurrentCost(eventService.AmbulanceEvent.EventDate.Value, (eventService.Contract as PAID_SERVICE_CONTRACT).CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
					eventService.Cost.Value = serviceCost + dTemplateCost;
					eventService.CostD.Value = serviceCost;
					
					return route;
				}
			}
			else
			{
				Process p = OpenFormProcess.Create(route, true, "doctorform", this);
				
				p.SetParameterValue("DisableSave", true);
				
				return  (ROUTE_TO_DIAGNOSTICS)p.Run()[p];
			}

			return null;
		}
		
		/// <summary>
		/// Создать запись в лаборатории (если требуется)
		/// </summary>
		/// <param name="route"> Маршрут в diagnostics </param>
		/// <returns>True или False</returns>
		bool createEntryToDiagnostics(ROUTE_TO_DIAGNOSTICS route)
		{
			// A null RequiredEntry counts as false, and the method then returns false without
			// booking.
			if(!route.RequiredEntry.IsNull && route.RequiredEntry.Value)
			{
				// The booking is made on a clone and merged back only when DoRegistry succeeds, so
				// a failed registration leaves the route as it was.
				ROUTE_TO_DIAGNOSTICS routeClone = (ROUTE_TO_DIAGNOSTICS)route.Clone();
				
				ENTRY_TO_MEDSERVICE entry = routeClone.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true) as ENTRY_TO_MEDSERVICE;
				
				entry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.CarPoint;
				
				routeClone.AmbulanceEvent.EntryAmbulances.Add(entry);
				
				
				entry.AmbulanceRecord = routeClone;
				entry.MedicalService = (MEDICAL_SERVICE)routeClone.Research;
				
				if(EntryAmbulanceForm.DoRegistry(entry, null, null, (int)EntryAmbulanceStatus.Reserve))
				{
					route.MergeFrom(routeClone, null);
					
					SetDirty();
					
					base.DoRefresh();
					
					if(MessageBox.Show("Запись произведена, напечатать направление?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						// The route to print is looked up again by its record id in its apartment
						// before printing.
						route = (ROUTE_TO_DIAGNOSTICS)route.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", route.MedicalRecordID.Value);
						
						// The old cursor is put back in finally, so it returns even when printing
						// throws.
						Cursor oldCursor = Cursor;
						try
						{
							Cursor = Cursors.WaitCursor;
							DiagnosticsClientModule.PrintRouteToDiagnostics(route);
						}
						finally
						{
							Cursor = oldCursor;
						}
					}
					
					// True is returned after a successful booking whether or not the user chose to
					// print.
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Создать протокол отмены выполнения мед мероприятия
		/// </summary>
		/// <param name="routeToDiagnostics"> Экземпляр класса ROUTE_TO_DIAGNOSTICS </param>
		/// <returns>True или False</returns>
		bool tryToCloseRoute(ROUTE_TO_DIAGNOSTICS routeToDiagnostics)
		{
			// A new route is cancelled first and, if that succeeds, its entry and the route itself
			// are removed. A saved route is refused when a diagnostics result is linked.
			if(!routeToDiagnostics.IsNew)
			{
				// For a saved route the lab entry is released once no result is found, but the
				// record itself is kept.
				List<MEDICAL_RECORD_RELATIONSHIP> l = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<DIAGNOSTICS_RESULTS>(routeToDiagnostics.Relationships);
				
				if(l != null && l.Count > 0)
				{
					MessageBox.Show("Направление содержит результат, удаление запрещено!", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return false;
				}
				
				// The entry is released before the cancel records are handled, and stays released
				// even if this method later returns false.
				deleteEntry(routeToDiagnostics, false);
				
				l = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_DIAGNOSTICS>(routeToDiagnostics.Relationships);
				
				if(l != null && l.Count > 0)
				{
					List<BaseObject> forMerge = new List<BaseObject>();
					
					// Each existing cancel record is edited through a cloned relationship; only
					// clones the user modified are merged back, and if none were, the method
					// returns false.
					foreach(MEDICAL_RECORD_RELATIONSHIP mr in l)
					{
						MEDICAL_RECORD_RELATIONSHIP rl = (MEDICAL_RECORD_RELATIONSHIP)mr.Clone();
						
						BaseObject bo = OpenFormProcess.Run(rl.MedicalRecordLink, true, Context, this, new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
						
						if(bo != null && bo.IsModified())
						{
							forMerge.Add(rl);
						}
					}
					
					if(forMerge.Count > 0)
					{
						foreach(MEDICAL_RECORD_RELATIONSHIP mr in forMerge)
						{
							routeToDiagnostics.MergeFrom(mr.MedicalRecord);
						}
						
						return true;
					}
				}
				else
				{
					if(routeToDiagnostics.CreateCancelToDiagnostics(Context, this))
					{
						return true;
					}
				}
				
			}
			else if(routeToDiagnostics.CreateCancelToDiagnostics(Context, this))
			{
				deleteEntry(routeToDiagnostics, true);
				
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Удаляем запись в лаборатории
		/// </summary>
		/// <param name="route"> Маршрут </param>
		/// <param name="deleteRecord"> Экземпляр класса AMBULANCE_CARD_RECORD </param>
		void deleteEntry(AMBULANCE_CARD_RECORD route, bool deleteRecord)
		{
			// Only entries pointing at this record are read; two rows are enough to tell none, one
			// and several apart.
			Query q = new Query("AKUZ.ENTRY_AMBULANCE", new Criterion(ENTRY_AMBULANCE.sipAmbulanceRecord, new BaseObjectOperand(route, null)));
			q.Top = 2;
			
			QueryResult ar = q.Run();
			
			if(ar.Count == 1)
			{
				ENTRY_AMBULANCE entry = (ENTRY_AMBULANCE)ar[0];
				
				// The entry is deleted with the ReserveDeleted status.
				Process p = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entry, true, (int)EntryAmbulanceStatus.ReserveDeleted);
				
				
				if(deleteRecord)
				{
					p.SetParameterValue("DeleteAmbulanceRecord", deleteRecord);
				}
				else
				{
					p.SetParameterValue("NotDeleteAmbulanceRecord", deleteRecord);
				}
				
				// The ambulance event is kept in every case.
				p.SetParameterValue("NotDeleteEvent", true);
				p.Run();
				
				// The in-memory objects are flagged after the process runs, so the form's copies
				// match the deletion.
				entry.SetDeletedFlag();
				if(deleteRecord) route.SetDeletedFlag();
				
				// The entry, and the route when deleteRecord is set, are taken out of the
				// in-memory event lists, so the form no longer shows them after deletion.
				route.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(entry);
				if(deleteRecord) route.AmbulanceEvent.AmbulanceRecords.GetRealList().Remove(route);
			}
			else if(ar.Count > 1)
			{
				// Nothing is deleted when several entries exist; the exception stops the caller.
				throw new Exception("Имеются несколько записей, удалите их вручную.");
			}
			else if(deleteRecord)
			{
				// With no entry, only deleteRecord matters: the route is removed from its event's
				// records, and with false nothing changes.
				route.AmbulanceEvent.AmbulanceRecords.Remove(route);
			}
		}
		#endregion
	}
}

/*
 * Edits one EVENT_SERVICE_PERFORMER record by binding the form's controls to its attributes and to
 * its event service's medical service. GetRequiredAttributes asks for the related event-service
 * paths that the rest of the code reads. On the first RefreshData call, the form restricts post
 * choices and copies the MKB code and diagnosis from the event service result. After that, picking
 * an MKB code rewrites the diagnosis text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Formats;
using PriteTra.Common.Fields;
using PriteTra.Common.Metadata;
using PriteTra.Expression;
using PriteTra.Common.FilesPersistence;
using PriteTra.Common.TransactionContexts;

using AKUZ.Entities;
using VCLib.Entities;
using VCLib.Expressions;
using AKUZ.Common.FilesServices;
using AKUZ.Common.ProxyObjects;

namespace AKUZ.Client
{
	public partial class EventServicePerformerForm : AKUZDataForm
	{
		/// <summary>
		/// The explicit cast throws if the bound object is of any other type.
		/// </summary>
		EVENT_SERVICE_PERFORMER EventServicePerformer {
			get { return (EVENT_SERVICE_PERFORMER)this.DataObjectAtPath; }
		}

		/// <summary>
		/// The one-time setup in RefreshData depends on this flag, so later refreshes do not
		/// overwrite what the user has edited.
		/// </summary>
		bool firstRefresh = true;

		public EventServicePerformerForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Shows the medical service through the event service, read-only per the designer,
			// limited to services whose performer LPU is LocalConfiguration.LpuMain.
			this.MedicalServiceAKUZLinkBox.SetDataPath(new Path(
				EVENT_SERVICE_PERFORMER.sipEventService,
				EVENT_SERVICE.sipMedicalService));
			this.MedicalServiceAKUZLinkBox.HiddenFilter = new Criterion(
				MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain));
			this.Connect(MedicalServiceAKUZLinkBox);

			this.MkbLinkBox.SetDataPath(EVENT_SERVICE_PERFORMER.siaMkb);
			// The name is fetched with the code because MkbLinkBox_OnEdited copies it into
			// Diagnosis.
			this.MkbLinkBox.FetchAttributes = new PathsCollection( MKB.siaName);
			this.Connect(MkbLinkBox);

			this.DiagnosisDbcTextBox.SetDataPath( EVENT_SERVICE_PERFORMER.siaDiagnosis);
			this.Connect(DiagnosisDbcTextBox);

			this.CommentDbcTextBox.SetDataPath(EVENT_SERVICE_PERFORMER.siaComment);
			this.Connect(CommentDbcTextBox);

			this.DateAKUZDateBox3.SetDataPath( EVENT_SERVICE_PERFORMER.siaDate);
			this.Connect(DateAKUZDateBox3);

			this.PostAKUZLinkBox.SetDataPath( EVENT_SERVICE_PERFORMER.sipPost);
			this.Connect(PostAKUZLinkBox);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// These paths cover everything RefreshData and CreateFiltr read: the result's post,
			// MKB and diagnosis, and the medical service of each included event service.
			PathsCollection pc = base.GetRequiredAttributes(context);
			pc.Add( new Path(
				EVENT_SERVICE_PERFORMER.sipEventService,
				EVENT_SERVICE.sipMedicalService));
			pc.Add( new Path(
				EVENT_SERVICE_PERFORMER.sipEventService,
				EVENT_SERVICE.silEventServiceResult,
				EVENT_SERVICE_RESULT.sipPost));
			pc.Add( new Path(
				EVENT_SERVICE_PERFORMER.sipEventService,
				EVENT_SERVICE.silEventServiceResult,
				EVENT_SERVICE_RESULT.siaMkb));
			pc.Add( new Path(
				EVENT_SERVICE_PERFORMER.sipEventService,
				EVENT_SERVICE.silEventServiceResult,
				EVENT_SERVICE_RESULT.siaDiagnosis));
			pc.Add( new Path(
				EVENT_SERVICE_PERFORMER.sipEventService,
				EVENT_SERVICE.sicIncludedEventServices,
				EVENT_SERVICE.sipMedicalService));
			return pc;
		}

		public override void RefreshData()
		{
			if (firstRefresh)
			{
				this.CreateFiltr();
				// Only non-null result values are copied, and they replace what the performer
				// already held. With no result, nothing is copied.
				if ( EventServicePerformer.EventService.EventServiceResult != null)
				{
					if ( !EventServicePerformer.EventService.EventServiceResult.Mkb.IsNull)
					{
						EventServicePerformer.Mkb.Value = EventServicePerformer.EventService.EventServiceResult.Mkb.Value;
					}
					if ( !EventServicePerformer.EventService.EventServiceResult.Diagnosis.IsNull)
					{
						EventServicePerformer.Diagnosis.Value =EventServicePerformer.EventService.EventServiceResult.Diagnosis.Value;
					}
				}
				this.firstRefresh = false;
			}
			// The base refresh runs on every call, after the one-time setup.
			base.RefreshData();
		}

		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB MkbLinkBoxSelObject =  (MKB) this.MkbLinkBox.SelectedObject;
			// Clearing the MKB choice also clears the diagnosis; the text box is then refreshed to
			// show the new value.
			if ( MkbLinkBoxSelObject != null)
			{
				EventServicePerformer.Diagnosis.Value = MkbLinkBoxSelObject.Name.Value;
			}
			else
			{
				EventServicePerformer.Diagnosis.Value = null;
			}
			DiagnosisDbcTextBox.RefreshData();
		}

		private void CreateFiltr()
		{
			// The capacity is one slot for the main service plus one for each included service.
			// Duplicate IDs are kept.
			List<Guid> medicalServices = new List<Guid>(EventServicePerformer.EventService.IncludedEventServices.Count + 1);
			medicalServices.Add( EventServicePerformer.EventService.MedicalService.MedicalServiceID.Value);
			foreach (EVENT_SERVICE item in EventServicePerformer.EventService.IncludedEventServices)
				medicalServices.Add( item.MedicalService.MedicalServiceID.Value);  
			Query qry = new Query("AKUZ.RESOURCE_SERVICE");
			Criteria cri = new Criteria();
			cri.Add(new Criterion(
					new Path(	RESOURCE_SERVICE.sipMedicalService,
								MEDICAL_SERVICE.siaMedicalServiceID),
					new ConstOperand(medicalServices.ToArray()),
							 CriterionOperator.In));
			qry.Condition = cri;
			qry.ReturnAttributes.Add(new  Path (RESOURCE_SERVICE.sipResource));
			// Only the resource of each RESOURCE_SERVICE is returned for the filter below.
			QueryResult QR = qry.Run();

			EVENT_SERVICE_RESULT result = this.EventServicePerformer.EventService.EventServiceResult;
			List<object> idrs = new List<object>(QR.Count);
			foreach (RESOURCE_SERVICE item in QR) 
			{
				// Skips any resource equal to the result's post, or compares against null when
				// there is no result. Example: services linking to R1, R2 and R1, with post R2,
				// give {R1, R1}.
				if ( !PriteTra.Common.BaseObject.Equals(item.Resource, result != null ? result.Post : null))
					idrs.Add(item.Resource.PrimaryKey);
			}

			// Post choices are limited to the resource IDs collected above.
			PostAKUZLinkBox.HiddenFilter = new Criterion(
				RESOURCE.siaResourceID,
				new ConstOperand(idrs.ToArray()),
				CriterionOperator.In);
		}

	}
}

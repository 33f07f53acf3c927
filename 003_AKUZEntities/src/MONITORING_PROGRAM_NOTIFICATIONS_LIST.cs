/*
 * Stores a notifications list record with a Guid key and two references, a POST and an LPU_MAIN,
 * and fills both from LocalConfiguration when the object is initialized. The rest follows the
 * pattern of the other entities: const names key into the inherited Fields collection, GetInstance
 * goes through an apartment or the inherited static lookup, and KernelGetObject builds this
 * concrete type.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using AKUZ.Entities;
	using EHR.Entities;
	using STOR.Entities;
	using FIAS.Entities;
	using SELSARIA.Entities;
	using VMP.Entities;
	using PHARM.Entities;
	using OBSC.Entities;
	
	[Serializable]
	public class MONITORING_PROGRAM_NOTIFICATIONS_LIST : AKUZDataObject
	{
		
		#region Свойства
		
		/// <summary>
		/// Name of the Guid key; the accessor below casts its entry to GuidField.
		/// </summary>
		public const string aMonitoringProgramNotificationsListID = "MonitoringProgramNotificationsListID";
		public static readonly StepString siaMonitoringProgramNotificationsListID = new StepString("MonitoringProgramNotificationsListID");
		
		/// <summary>
		/// Reference to a POST object; Initialize fills it with LocalConfiguration.CurrentPost.
		/// </summary>
		public const string pPost = "Post";
		public static readonly StepString sipPost = new StepString("Post");
		
		/// <summary>
		/// Reference to an LPU_MAIN object; Initialize fills it with LocalConfiguration.LpuMain.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		public static readonly StepString sipLpuMain = new StepString("LpuMain");

		#endregion // Свойства
		
		#region Объекты метаданных
		
		public const string ObjectDescription = "Список уведомлений";
		public const string _Entity = "AKUZ.MONITORING_PROGRAM_NOTIFICATIONS_LIST";
		
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MONITORING_PROGRAM_NOTIFICATIONS_LIST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MONITORING_PROGRAM_NOTIFICATIONS_LIST(DataName);
		}		
		#endregion // Объекты метаданных
		
		#region Свойства для обеспечения доступа к полям
		
		public GuidField MonitoringProgramNotificationsListID
		{
			get
			{
				return (GuidField) this.Fields[aMonitoringProgramNotificationsListID];
			}
		}
				
		public POST Post
		{
			get
			{
				// Reads the referenced POST from the field's Value; a null Value yields null.
				return (POST)this.Fields[pPost].Value;
			}
			set
			{
				this.Fields[pPost].Value = value;
			}
		}
				
		public LPU_MAIN LpuMain
		{
			get
			{
				return (LPU_MAIN)this.Fields[pLpuMain].Value;
			}
			set
			{
				this.Fields[pLpuMain].Value = value;
			}
		}
		#endregion // Свойства для обеспечения доступа к полям
		#region Свойства для обеспечения сервисов GetInstance
		
		public static MONITORING_PROGRAM_NOTIFICATIONS_LIST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_NOTIFICATIONS_LIST)GetInstance(_Entity, isNew);
			return (MONITORING_PROGRAM_NOTIFICATIONS_LIST)apartment.GetInstance(_Entity, isNew);
		}
		
		public static MONITORING_PROGRAM_NOTIFICATIONS_LIST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_NOTIFICATIONS_LIST)GetInstance(_Entity, primaryKey);
			return (MONITORING_PROGRAM_NOTIFICATIONS_LIST)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion // Свойства для обеспечения сервисов GetInstance
		#region Конструкторы
		
		public MONITORING_PROGRAM_NOTIFICATIONS_LIST() : base("AKUZ.MONITORING_PROGRAM_NOTIFICATIONS_LIST")
		{
		}
		
		protected MONITORING_PROGRAM_NOTIFICATIONS_LIST(string DataName) : base(DataName)
		{
		}
		
		protected MONITORING_PROGRAM_NOTIFICATIONS_LIST(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected MONITORING_PROGRAM_NOTIFICATIONS_LIST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Sets the two references before base.Initialize runs, the reverse of
		/// MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK, which calls the base first. Anything
		/// base.Initialize assigns to Post or LpuMain therefore replaces these values.
		/// </summary>
		protected override void Initialize()
		{
			// Copies CurrentPost from LocalConfiguration, so a new list is tied to whatever post
			// that configuration holds at initialization time.
			this.Post = LocalConfiguration.CurrentPost;
			this.LpuMain = LocalConfiguration.LpuMain;
			base.Initialize();
		}
		#endregion // Конструкторы

		#region Методы
		#endregion // Методы
	}
}

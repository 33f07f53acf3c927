// Added: AKUZ.Entities.RegistryData, the request of a registry (schedule) view that the client's
// registry forms (DoRegistryForm, MainOMSRegistryForm2, LocalRemoteDirectionNewForm, FindPaidAmbulanceCardForm ...)
// build and the server's GetRegistryHandler answers; it also crosses to a remote clinic's server as a DataObject
// (GetDataObject / GetRegistryData, process "GetRemoteRegistryData"). No file declares it; written from its
// callers. The numbers of the modes are ours where no caller gives them (the tree shows only EntryKind 0/1/2 and
// the speciality type 0).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// What a registry view asks for: the clinic and branch, the view mode, the resources, the week, how the entry is
	/// made (kind, route, channel, payment, place) and the specialities or services chosen.
	/// </summary>
	[Serializable]
	public class RegistryData
	{
		/// <summary>The view of the registry.</summary>
		public enum RegMode
		{
			/// <summary>The clinic's resources by speciality (GetLpuRegistrySpec).</summary>
			Spec = 0,
			/// <summary>The clinic's resources by state (position; GetLpuRegistryStates).</summary>
			State = 1,
			/// <summary>The nearest free ticket of the chosen resources.</summary>
			NearestResource = 4,
			/// <summary>Time-based (live queue) entry.</summary>
			TimeBased = 5,
			/// <summary>The list of resources.</summary>
			List = 6,
			/// <summary>Booking an entry that is being made.</summary>
			ToEntry = 7,
			/// <summary>Looking at the registry.</summary>
			Registry = 8,
			/// <summary>Looking at the entries made (recording).</summary>
			Recording = 9,
			/// <summary>The new registry view.</summary>
			RegNew = 10,
		}

		/// <summary>How the entry was made (ENTRY_PRE.EntryKind: 1 is a pre-entry).</summary>
		public enum EntryMode
		{
			Local = 0,
			Pre = 1,
			Remote = 2,
		}

		/// <summary>Where the entry leads (REGISTRY.EntryRoute).</summary>
		public enum RouteType
		{
			None = 0,
			ToSameDepartment = 1,
			ToParaclinics = 2,
			ByAssignment = 3,
			ByTreatment = 4,
			AmbulanceCard = 5,
			Teleconsultation = 6,
			PointToPoint = 7,
			Choice = 8,
		}

		/// <summary>How the visit is paid.</summary>
		public enum PayKind
		{
			OMS = 0,
			/// <summary>Paid by the patient (commercial).</summary>
			CH = 1,
		}

		/// <summary>The channel the entry comes through.</summary>
		public enum ChannelType
		{
			Register = 0,
			Web = 1,
			Mobile = 2,
			CallCenter = 3,
			PersonalAccount = 4,
		}

		/// <summary>What a SpecialityMedService names (0 is a speciality, as LocalRemoteDirectionNewForm sets).</summary>
		public enum SpecMedServiceType
		{
			Speciality = 0,
			Medservice = 1,
			Surgery = 2,
		}

		/// <summary>A speciality or medical service chosen for the view, with the resources chosen under it.</summary>
		[Serializable]
		public class SpecialityMedService
		{
			/// <summary>SpecMedServiceType.</summary>
			public int Type { get; set; }

			public Guid ID { get; set; }

			public string Code { get; set; }

			public string Name { get; set; }

			public List<int> ResourceIDs { get; set; } = new List<int>();

			public override string ToString()
			{
				return Name;
			}
		}

		public string LpuCode { get; set; }

		public string LpuName { get; set; }

		public string BranchCode { get; set; }

		public string BranchName { get; set; }

		/// <summary>The clinic and branch of the user who looks (when the registry is of another clinic).</summary>
		public string UserLpuCode { get; set; }

		public string UserBranchCode { get; set; }

		public string SpecCode { get; set; }

		public RegMode Mode { get; set; }

		/// <summary>The resources shown (-1 alone: the states mode of a list given by the caller).</summary>
		public List<int> ResourceIDs { get; set; } = new List<int>();

		/// <summary>The day the week shown starts from.</summary>
		public DateTime SelectDate { get; set; }

		/// <summary>PayKind.</summary>
		public int PayType { get; set; }

		/// <summary>EntryMode.</summary>
		public int EntryKind { get; set; }

		public RouteType EntryRoute { get; set; }

		/// <summary>ChannelType.</summary>
		public int Channel { get; set; }

		/// <summary>The place of the entry (ENTRY_BASE.EntryPlace).</summary>
		public int EntryPlace { get; set; }

		/// <summary>The medical service (its id as text) of an entry by assignment.</summary>
		public string MedicalServiceID { get; set; }

		/// <summary>The post (its ResourceID as text) the entry is made by.</summary>
		public string PostID { get; set; }

		/// <summary>The division (its id as text) the entry is made from.</summary>
		public string DivisionID { get; set; }

		/// <summary>The exchange point (its id as text) of a referral to another clinic.</summary>
		public string PointId { get; set; }

		public bool IsTeleconsultation { get; set; }

		public bool IsDispanserisation { get; set; }

		public List<SpecialityMedService> SpecMedServices { get; set; }

		/// <summary>The clinic, and the branch when one is chosen ("clinic / branch").</summary>
		public string DisplayName
		{
			get { return string.IsNullOrEmpty(BranchName) ? LpuName : LpuName + " / " + BranchName; }
		}

		/// <summary>The request as a DataObject of the given name (sent to a remote clinic's server).</summary>
		public DataObject GetDataObject(string name)
		{
			var data = DataObject.GetNewInstance(name);
			data.SetString("lpu_code", LpuCode);
			data.SetString("LpuName", LpuName);
			data.SetString("BranchCode", BranchCode);
			data.SetString("BranchName", BranchName);
			data.SetString("UserLpuCode", UserLpuCode);
			data.SetString("UserBranchCode", UserBranchCode);
			data.SetString("SpecCode", SpecCode);
			data.SetInt("RegMode", (int)Mode);
			data.SetString("ResourceIDs", string.Join(";", ResourceIDs ?? new List<int>()));
			data.SetDateTime("SelectDate", SelectDate);
			data.SetInt("PayType", PayType);
			data.SetInt("EntryKind", EntryKind);
			data.SetInt("EntryRoute", (int)EntryRoute);
			data.SetInt("Channel", Channel);
			data.SetInt("EntryPlace", EntryPlace);
			data.SetString("MedicalServiceID", MedicalServiceID);
			data.SetString("PostID", PostID);
			data.SetString("DivisionID", DivisionID);
			data.SetString("PointId", PointId);
			data.SetBool("IsTeleconsultation", IsTeleconsultation);
			data.SetBool("IsDispanserisation", IsDispanserisation);
			if (SpecMedServices != null && SpecMedServices.Count > 0)
			{
				var services = data.SetList("Services");
				foreach (var service in SpecMedServices)
				{
					var d = services.Add("Service");
					d.SetGuid("ID", service.ID);
					d.SetString("Code", service.Code);
					d.SetString("Name", service.Name);
					d.SetInt("Type", service.Type);
					d.SetString("Resources", string.Concat(service.ResourceIDs.Select(r => r + ";")));
				}
			}
			return data;
		}

		/// <summary>The request that GetDataObject wrote, read back (on the remote clinic's server).</summary>
		public static RegistryData GetRegistryData(DataObject data)
		{
			var result = new RegistryData
			{
				LpuCode = data.GetString("lpu_code"),
				LpuName = data.GetString("LpuName"),
				BranchCode = data.GetString("BranchCode"),
				BranchName = data.GetString("BranchName"),
				UserLpuCode = data.GetString("UserLpuCode"),
				UserBranchCode = data.GetString("UserBranchCode"),
				SpecCode = data.GetString("SpecCode"),
				Mode = (RegMode)data.GetInt("RegMode"),
				ResourceIDs = ParseIds(data.GetString("ResourceIDs")),
				SelectDate = data.GetDateTime("SelectDate"),
				PayType = data.GetInt("PayType"),
				EntryKind = data.GetInt("EntryKind"),
				EntryRoute = (RouteType)data.GetInt("EntryRoute"),
				Channel = data.GetInt("Channel"),
				EntryPlace = data.GetInt("EntryPlace"),
				MedicalServiceID = data.GetString("MedicalServiceID"),
				PostID = data.GetString("PostID"),
				DivisionID = data.GetString("DivisionID"),
				PointId = data.GetString("PointId"),
				IsTeleconsultation = data.GetBool("IsTeleconsultation"),
				IsDispanserisation = data.GetBool("IsDispanserisation"),
			};
			DataObjectList services;
			if (data.TryGetList("Services", out services))
			{
				result.SpecMedServices = new List<SpecialityMedService>();
				foreach (DataObject d in services)
					result.SpecMedServices.Add(new SpecialityMedService
					{
						ID = d.GetGuid("ID"),
						Code = d.GetString("Code"),
						Name = d.GetString("Name"),
						Type = d.GetInt("Type"),
						ResourceIDs = ParseIds(d.GetString("Resources")),
					});
			}
			return result;
		}

		private static List<int> ParseIds(string text)
		{
			var ids = new List<int>();
			if (string.IsNullOrEmpty(text))
				return ids;
			foreach (var part in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				int id;
				if (int.TryParse(part, out id))
					ids.Add(id);
			}
			return ids;
		}
	}
}

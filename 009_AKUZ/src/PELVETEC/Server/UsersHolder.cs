/*
 * Extends the platform's users holder for the AKUZ USERS entity. The constructor points it at
 * USERS, switches on TempTableMode and fills NormalizedQueryData with two correlated lookups, one
 * for posts and one for branches. GetRequiredAttributes widens the base attribute set so each
 * loaded user carries post, worker, organization and branch data. The class keeps no state of its
 * own and only sets inherited members.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Server.Holders;
using AKUZ.Entities;
using VCLib.Common;

namespace PELVETEC.Server
{	
	public class UsersHolder : global::PriteTra.Server.Holders.UsersHolder
	{
		public UsersHolder()
		{
			this.storedEntity = USERS._Entity;
			this.TempTableMode = true;
			// Each row holds three items in a fixed order: an entity, the USERS reference path to
			// it, and an EXISTS criterion over USERS that matches that path against a Path marked
			// OwnerQueryLevel = 1. The post row pairs USERS.sipPost with RESOURCE.siaResourceID,
			// and the branch row pairs USERS.sipBranch with BRANCH.siaLpuID.
			NormalizedQueryData = new object[][] 
			{
				new object[]
				{
					POST._Entity,
					global::AKUZ.Entities.USERS.sipPost,
					new CriterionExists
					{ 
						EntityName = USERS._Entity,
						Condition = new Criterion(new Path(global::AKUZ.Entities.USERS.sipPost), new Path(RESOURCE.siaResourceID){ OwnerQueryLevel = 1 })
					}
				},
				new object[]
				{
					BRANCH._Entity,
					global::AKUZ.Entities.USERS.sipBranch,
					new CriterionExists
					{ 
						EntityName = USERS._Entity,
						Condition = new Criterion(new Path(global::AKUZ.Entities.USERS.sipBranch), new Path(BRANCH.siaLpuID){ OwnerQueryLevel = 1 })
					}
				}
			};
		}
		protected override PathsCollection GetRequiredAttributes()
		{
			// The base set is extended, not replaced, so every attribute the platform holder
			// already requests stays in the list.
			PathsCollection paths = base.GetRequiredAttributes();
			// Paths ending in Step.All request the whole object at the end of the path, while the
			// longer paths below name single attributes.
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, Step.All));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipOrganization, Step.All));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipOrganization, IPRA_ORGANIZATION.sipDepartment, Step.All));


			// Worker names, category and identifiers are reached only through the user's post, so
			// a user with no post has none of them to load.
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipWorker, WORKER.siaFirstName));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipWorker, WORKER.siaFatherName));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipWorker, WORKER.siaLastName));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipWorker, WORKER.siaCategory));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipWorker, WORKER.siaSnils));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipWorker, WORKER.siaFIO));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipWorker, WORKER.siaInn));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, RESOURCE.sipPostType, POST_TYPE.siaCode));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, RESOURCE.sipPostType, POST_TYPE.siaName));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaShortName));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, RESOURCE.sipDivision, Step.All));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipResponsiblePerson, BaseObject.SSDisplayName));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipResponsiblePerson, STOR.Entities.POST.siaFIo));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipResponsiblePerson, STOR.Entities.POST.siaInn));
			// This path runs through the resource's exchange-point link collection down to each
			// linked point's IsActive flag.
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, RESOURCE.sicResourceExchangePointLinks, RESOURCE_EXCHANGE_POINT_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sicPostRooms, POST_ROOM.sipRoom, Step.All));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaIdEHR));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR));

			// Branch attributes go into the sub-collection for USERS.sipBranch as
			// BRANCH.StepAllAttributes, not as a Path like the other entries.
			paths.GetCollection(global::AKUZ.Entities.USERS.sipBranch).Add(BRANCH.StepAllAttributes);
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipBranch, BRANCH.silAddress, Step.All));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipBranch, BRANCH.silAddress, ADDRESS.sipCity, Step.All));
			// The main organization, its address and city are loaded besides the branch's own
			// address, so both levels are reachable from the user.
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipBranch, BRANCH.sipLpuMain, Step.All));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silAddress, Step.All));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silAddress, ADDRESS.sipCity, Step.All));
			paths.Add(new Path(global::AKUZ.Entities.USERS.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, Step.All));

			paths.Add(new Path(global::AKUZ.Entities.USERS.sipPost, POST.sipEhrRusUk23amlfl7, EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR));
			
			return paths;
		}
	}
}

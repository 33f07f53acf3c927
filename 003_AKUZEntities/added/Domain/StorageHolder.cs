using System;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using VCLib.Common;
using AKUZ.Entities;

namespace STOR.Entities
{
	/// <summary>
	/// Cache of the storages (STOR.STORAGE) by their id. A schema may put its own class behind Key to read more
	/// of a storage (GetRequiredAttributes) or to name the post that storage operations run for (CurrentPost).
	/// </summary>
	public class StorageHolder : BaseObjectHolder<Guid, STORAGE>
	{
		public static readonly ComponentKey Key = new ComponentKey("STOR", "StorageHolder");

		public StorageHolder()
		{
			this.Description = "";
			this.storedEntity = STORAGE._Entity;
		}

		/// <summary>
		/// The post storage operations run for: the post of the user.
		/// </summary>
		public virtual AKUZ.Entities.POST CurrentPost
		{
			get { return AKUZ.Entities.LocalConfiguration.CurrentPost; }
		}

		protected override PathsCollection GetRequiredAttributes()
		{
			PathsCollection pc = base.GetRequiredAttributes();
			pc.Add(Step.All);
			return pc;
		}

		protected override Guid GetHashKey(STORAGE obj)
		{
			return obj.StorageID.Value;
		}
	}
}

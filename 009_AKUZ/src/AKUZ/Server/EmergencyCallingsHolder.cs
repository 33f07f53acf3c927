/*
 * Keeps a set of call strings for each branch Guid and creates an empty set the first time a
 * branch is requested. The most recently constructed instance is exposed statically, together with
 * a switch for logging exchanges with the emergency service.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Common;

namespace AKUZ.Server
{
	/// <summary>
	///  Холдер хранения вызовов по филиалам
	/// </summary>
	internal class EmergencyCallingsHolder : CachedDataHolder<Guid, HashSet<string>>
	{
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "EmergencyCallingsHolder");
		public static EmergencyCallingsHolder CurrentHolder;
        private static BooleanSwitch SSMPSwitch = BooleanSwitchHolder.Create(
            "SSMPEnabled", "Лог взаимодействия со скорой", null, null);
        public static bool SSMPEnabled
        { get { return SSMPSwitch.Enabled; } }
        
        public EmergencyCallingsHolder()
		{
			Description = "Холдер хранения вызовов по филиалам";
			CurrentHolder = this;
		}

		/// <summary>
		/// Checks twice: it reads under an upgradeable lock, and only on a miss upgrades to a
		/// writer lock and checks again, because another thread may add the branch in between.
		/// </summary>
		internal HashSet<string> GetCallings(Guid branchID)
		{
			EnterUpgradeableReadLock();
			try
			{
		        HashSet<string> callings;
				if (!innerHashtable.TryGetValue(branchID, out callings))
				{
					LockCookie upgradeCookie = UpgradeToWriterLock();
					try
					{
						if (!innerHashtable.TryGetValue(branchID, out callings))
						{
							callings = new HashSet<string>();
							innerHashtable.Add(branchID, callings);
						}
					}
					finally
					{
						// Runs in finally, so the lock returns to read mode even if Add throws.
						DowngradeFromWriterLock(ref upgradeCookie);
					}
				}
				return callings;
			}
			finally
			{
				ExitUpgradeableReadLock();
			}
		}
	}
}

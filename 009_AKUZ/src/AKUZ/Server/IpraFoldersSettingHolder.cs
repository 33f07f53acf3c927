/*
 * Caches the IPRA folder settings, keyed by the LoadFrom path, and ties their lifetime to
 * ProcessIpraResulstHolder. On start it asks that holder to run one folder thread per setting, and
 * on stop it asks it to stop them. Both steps are skipped entirely while that holder is not
 * running. Initialize must run first, because it resolves the component info that OnStart and
 * OnStop use.
 */
using System.Collections.Generic;
using System.IO;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.Enums.UFMS;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Diagnostics;
using PriteTra.Entities;
using PriteTra.Events;
using PriteTra.Expression;
using VCLib.Common;
using Path = PriteTra.Expression.Path;
using VCLib.Entities.Entities;
using EntitiesHelper = PriteTra.Entities.EntitiesHelper;
using System.IO.Compression;
using VCLib.Logging;
using VCLib.Crypto;
using VCLib.Common.Exceptions;
using VCLib.Tools.Ioc;
using PriteTra.Constants;
using ICSharpCode.SharpZipLib.Zip;
using VCLib.Smev;
using PriteTra.Processes;
using VCLib.SDProcessing;
using PriteTra.Log;
using VCLib.Diagnostics;

namespace AKUZ.Server
{
	/// <summary> 
	/// Холдер <see cref="IPRA_FOLDERS_SETTING"/>
	/// </summary>
	internal class IpraFoldersSettingHolder : BaseObjectHolder<string, IPRA_FOLDERS_SETTING>
	{
		/// <summary>
		/// Ключ холдера
		/// </summary>
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", nameof(IpraFoldersSettingHolder));

		/// <summary>
		/// Resolved in Initialize; used to reach the running ProcessIpraResulstHolder.
		/// </summary>
		private ComponentInfo _processIpraResulstHolder;

		public IpraFoldersSettingHolder()
		{
			Description = "Холдер настройки папок ведомств ИПРА";
			storedEntity = "AKUZ.IPRA_FOLDERS_SETTING";
			refreshMode = RefreshMode.Reload;
		}

		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);
			_processIpraResulstHolder = info.Provider.GetComponentInfo(ProcessIpraResulstHolder.Key);
		}

		protected override PathsCollection GetRequiredAttributes()
		{
			PathsCollection result = base.GetRequiredAttributes();
			result.Add(IPRA_FOLDERS_SETTING.siaErrorsFolder);
			result.Add(IPRA_FOLDERS_SETTING.siaLoadFrom);
			result.Add(IPRA_FOLDERS_SETTING.siaSuccessFolder);
			result.Add(new Path(IPRA_FOLDERS_SETTING.sipIpraPrgOiv, BaseObject.SSDisplayName));
			return result;
		}

		protected override string GetHashKey(IPRA_FOLDERS_SETTING bo)
		{
			// Settings are keyed by their source folder path.
			return bo.LoadFrom.Value;
		}

		protected override void OnStart(Dictionary<string, object> data)
		{
			// If the results holder is not running, even base.OnStart is skipped, so this holder
			// does not start either.
			if (_processIpraResulstHolder.Get<ProcessIpraResulstHolder>().CI.State != PriteTra.ExecutionState.Running)
			{
				return;
			}
			// The base start runs before the threads are launched, so innerHashtable holds the
			// loaded settings when it is enumerated.
			base.OnStart(data);
			foreach (var settingItem in innerHashtable.Values)
			{
				_processIpraResulstHolder.Get<ProcessIpraResulstHolder>().StartFolderThread(settingItem);
			}
		}

		protected override void OnStop()
		{
			// Mirrors OnStart: when the results holder is not running, base.OnStop is skipped too.
			if (_processIpraResulstHolder.Get<ProcessIpraResulstHolder>().CI.State != PriteTra.ExecutionState.Running)
			{
				return;
			}
			foreach (var settingItem in innerHashtable.Values)
			{
				_processIpraResulstHolder.Get<ProcessIpraResulstHolder>().StopFolderThread(settingItem);
			}
			// The folder threads are stopped before the base stop runs.
			base.OnStop();
		}
	}
}

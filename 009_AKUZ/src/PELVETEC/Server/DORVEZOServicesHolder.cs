using PriteTra.Common.Holders;
using PriteTra.Expression;
using VCLib.Common;
using System;
using AKUZ.Entities;
using PELVETEC.Common;

namespace PELVETEC.Server
{
	/// <summary>
	/// Cache of external service on/off flags, keyed by service name.
	/// </summary>
	internal class DORVEZOServicesHolder : BaseObjectHolder<String, DORVEZO_SERVICES>
	{
		public static readonly ComponentKey Key = new ComponentKey("PELVETEC", "DORVEZOServicesHolder");
		/// <summary>
		/// Конструктор
		/// </summary>
		public DORVEZOServicesHolder()
			: base()
		{
            Description = "";
			refreshMode = RefreshMode.LoadFromDb;
			storedEntity = DORVEZO_SERVICES._Entity;
		}

		/// <summary>
		/// Возвращает ключ для хранения объектов в хэше
		/// </summary>
		/// <param name="bo">объект</param>
		/// <returns>ключ</returns>
		protected override String GetHashKey(DORVEZO_SERVICES bo)
		{
			return bo.DORVEZOServiceName.Value;
		}

		/// <summary>
		/// Возвращает пути к атрибутам, которые должны быть загружены
		/// </summary>
		/// <returns>пути к атрибутам</returns>
		protected override PathsCollection GetRequiredAttributes()
		{
			PathsCollection paths = base.GetRequiredAttributes();
			paths.Add(DORVEZO_SERVICES.siaStatus);
			return paths;
		}
		/// <summary>
		/// Возвращает статус сервиса по имени
		/// </summary>
		/// <param name="serviceName">Имя сервиса</param>
		public bool GetServiceStatus(string serviceName)
		{
			// A null or empty name, or a name not in the cache, gives false.
			bool res = false;
			if (string.IsNullOrEmpty(serviceName))
				return res;

			AcquireReaderLock();
			try
			{
				// Scans every entry so the name can match without regard to case, which a direct
				// hash lookup would not do.
				foreach (var kvp in innerHashtable)
				{
					if (string.Compare(kvp.Key, serviceName, true) == 0)
					{
						// Reads Status.Value, so a service with no status set throws instead of
						// returning false.
						res = kvp.Value.Status.Value;
						break;
					}
				}
			}
			finally { ReleaseReaderLock(); }

			return res;
		}
	}
}

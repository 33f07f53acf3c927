// Stand-in for the cash-register client (see KkmIntegration.csproj): there is no fiscal device, so it refuses.
using System.Collections.Generic;
using System.Net;
using VCLib.Entities;

namespace VCLib.Client.KkmIntegration
{
	/// <summary>
	/// Client of one cash register (fiscal device) as its settings describe it, acting for one cashier. Without a
	/// device no shift is open or can be opened or closed, and every receipt or report is refused.
	/// </summary>
	public class KkmClient
	{
		/// <summary>What every refused command answers.</summary>
		public const string Refusal = "Нет контрольно-кассовой машины: чек не может быть зарегистрирован (no cash register device).";

		private static readonly Dictionary<object, KkmClient> Instances = new Dictionary<object, KkmClient>();

		private KkmClient(BASE_KKM_SETTINGS settings, string cashierName, string cashierInn)
		{
			Settings = settings;
			CashierName = cashierName;
			CashierInn = cashierInn;
		}

		/// <summary>The register's settings (name, host, port, device number).</summary>
		public BASE_KKM_SETTINGS Settings { get; private set; }

		/// <summary>The cashier's name and INN, which a register prints on each receipt.</summary>
		public string CashierName { get; private set; }

		public string CashierInn { get; private set; }

		/// <summary>
		/// The client of the register of these settings (one per settings object, by its key), acting for the
		/// cashier given.
		/// </summary>
		public static KkmClient GetInstance(BASE_KKM_SETTINGS settings, string cashierName, string cashierInn)
		{
			object key = settings == null || settings.BaseKkmSettingsID.IsNull ? (object)settings ?? string.Empty : settings.BaseKkmSettingsID.Value;
			lock (Instances)
			{
				KkmClient client;
				if (!Instances.TryGetValue(key, out client))
				{
					client = new KkmClient(settings, cashierName, cashierInn);
					Instances[key] = client;
				}
				client.CashierName = cashierName;
				client.CashierInn = cashierInn;
				return client;
			}
		}

		/// <summary>Whether the register's shift is open: never, as there is no register.</summary>
		public bool GetKKMShiftStatus()
		{
			return false;
		}

		/// <summary>
		/// Opens the shift (onlyIfClosed: only when none is open, as before a receipt). Refused: returns false.
		/// </summary>
		public bool OpenShift(bool onlyIfClosed)
		{
			return false;
		}

		/// <summary>Closes the shift (Z-report). Refused: returns false.</summary>
		public bool CloseShift()
		{
			return false;
		}

		/// <summary>Registers the receipt. Refused with 503 and <see cref="Refusal"/>.</summary>
		public KkmResponse SendRegisterCheckCommandToKkmServer(PaymentInfo paymentInfo)
		{
			return KkmResponse.Refused();
		}

		/// <summary>Prints the X-report of the shift. Refused with 503 and <see cref="Refusal"/>.</summary>
		public KkmResponse GetReport()
		{
			return KkmResponse.Refused();
		}
	}
}

using System;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Stand-in for the client's link to diagnostic devices (ECG / 24-hour monitor and Holter recorder, ARMIS screening),
	/// written from its callers (RouteToDiagnosticsForm, DiagnosticsResultForm, NewECGDiagnosticsResultForm): the last
	/// samples of a device read into a referral's sample, a new device sample of a referral, the import / opening of a
	/// sample into a cardio or Holter result, the programming of a Holter recorder, an ARMIS result filled from its device.
	/// No device is connected here, so every call refuses with NotSupportedException ("device not available").
	/// </summary>
	public static class DevicesHolder
	{
		private const string NotAvailable = "Подключение к диагностическому устройству недоступно.";

		/// <summary>The last samples of the 24-hour monitor for the referral (stand-in: not available).</summary>
		public static ROUTE_TO_DIAGNOSTICS_SAMPLES NightMonitoringLastSamples(ROUTE_TO_DIAGNOSTICS route)
		{
			throw new NotSupportedException(NotAvailable);
		}

		/// <summary>The last samples of the Holter recorder for the referral (stand-in: not available).</summary>
		public static ROUTE_TO_DIAGNOSTICS_SAMPLES RadiometrLastSamples(ROUTE_TO_DIAGNOSTICS route)
		{
			throw new NotSupportedException(NotAvailable);
		}

		/// <summary>Programs the Holter recorder for the referral (stand-in: not available).</summary>
		public static void ProgramDevice(ROUTE_TO_DIAGNOSTICS route)
		{
			throw new NotSupportedException(NotAvailable);
		}

		/// <summary>A new ECG sample of the referral, taken from the device (stand-in: not available).</summary>
		public static ROUTE_TO_DIAGNOSTICS_SAMPLES CreateEcgSample(ROUTE_TO_DIAGNOSTICS route)
		{
			throw new NotSupportedException(NotAvailable);
		}

		/// <summary>A new cardio (24-hour monitor) sample of the referral (stand-in: not available).</summary>
		public static ROUTE_TO_DIAGNOSTICS_SAMPLES CreateCardioSample(ROUTE_TO_DIAGNOSTICS route)
		{
			throw new NotSupportedException(NotAvailable);
		}

		/// <summary>A new Holter sample of the referral (stand-in: not available).</summary>
		public static ROUTE_TO_DIAGNOSTICS_SAMPLES CreateHolterSample(ROUTE_TO_DIAGNOSTICS route)
		{
			throw new NotSupportedException(NotAvailable);
		}

		/// <summary>Reads the device data of the ECG sample into the cardio result (stand-in: not available).</summary>
		public static void ImportEcgSample(CARDIO_DIAGNOSTICS result, ROUTE_TO_DIAGNOSTICS_SAMPLES sample)
		{
			throw new NotSupportedException(NotAvailable);
		}

		/// <summary>Reads the device data of the Holter sample into the Holter result (stand-in: not available).</summary>
		public static void ImportHolterSample(HOLTER_DIAGNOSTICS result, ROUTE_TO_DIAGNOSTICS_SAMPLES sample)
		{
			throw new NotSupportedException(NotAvailable);
		}

		/// <summary>Opens the cardio sample in the device software for the result (stand-in: not available).</summary>
		public static void OpenCardioSample(CARDIO_DIAGNOSTICS result, ROUTE_TO_DIAGNOSTICS_SAMPLES sample)
		{
			throw new NotSupportedException(NotAvailable);
		}

		/// <summary>Opens the Holter sample in the device software for the result (stand-in: not available).</summary>
		public static void OpenHolterSample(HOLTER_DIAGNOSTICS result, ROUTE_TO_DIAGNOSTICS_SAMPLES sample)
		{
			throw new NotSupportedException(NotAvailable);
		}

		/// <summary>Fills the ARMIS screening result from its device (stand-in: not available).</summary>
		public static void aei(ARMIS_DIAGNOSTICS result)
		{
			throw new NotSupportedException(NotAvailable);
		}
	}
}

/*
 * A partial, disposable client that holds an HTTP client, a static trace switch and a relative
 * endpoint path constant.
 */
using System;
using System.Diagnostics;
using System.Net.Http;

namespace ServiceClients
{
	internal partial class PolicyServiceClient : IDisposable
	{
		internal static readonly BooleanSwitch TraceSwitch;
		private HttpClient httpClient;

		internal static class PolicyEndpoints
		{
			public const string InsuredPolicies = "api/get/page/insuredPolicys/service/1/1000";
		}
	}
}

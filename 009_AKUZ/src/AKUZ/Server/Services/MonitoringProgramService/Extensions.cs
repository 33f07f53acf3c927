/*
 * Helpers for FHIR client results. EnsureSuccess turns a failed OperationOutcome into an exception
 * carrying the first issue's diagnostics or the outcome's text, and ExtractResourceId trims a
 * response location down to its id.
 */
using Hl7.Fhir.Model;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace AKUZ.Server.Services.MonitoringProgramService
{
    static class Extensions
    {
        public static void EnsureSuccess(this OperationOutcome outcome, string method, Exception exception = null)
        {
            if (outcome.Success) return;

            string message = $"{outcome}";
            var issue = outcome.Issue
                ?.Select(i => i.Diagnostics)
                ?.FirstOrDefault();
            if (string.IsNullOrEmpty(issue)) issue = message;

            throw new VCLib.Exceptions.ClientInformationException(issue, "Ошибка при обращении к методу сервиса " + method, PriteTra.Common.UI.MessageBoxIcon.Error, new Exception(message, exception));
        }

        public static string ExtractResourceId(this Hl7.Fhir.Model.Bundle.ResponseComponent response)
        {
            // Example: Task/abc/_history/1 loses Task/ and then /_history/1, leaving abc; a
            // location with no slash is returned whole.
            return Regex.Replace(Regex.Replace(response.Location, @"^([^/]+/)", ""), @"/.*$", "");
        }
    }
}

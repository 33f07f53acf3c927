/*
 * Attaches a bearer token to every outgoing HTTP request, getting tokens from a token endpoint
 * with the OAuth password grant and renewing them with the refresh-token grant. Tokens are cached
 * in one static dictionary shared by all handler instances and keyed by the Id of the
 * ConnectedUser found in Thread.CurrentPrincipal; without such a principal, a token is fetched for
 * that call and never cached. SendAsync reads the cache, picks a full login or a refresh from the
 * two token expiry times, sets the header and forwards the request. The nested NotifyHandler
 * evicts a user's cached tokens once user unregistration has finished.
 */
using PriteTra.Authentication;
using PriteTra.Common;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using AKUZ.Server.Services.MonitoringProgramService.Models;
using VCLib.Common;
using VCLib.Common.Logging;
using System.IdentityModel.Tokens.Jwt;
using Microsoft.IdentityModel.Tokens;

namespace AKUZ.Server.Services.MonitoringProgramService.MessageHandlers
{
    internal class FhirAuthorizationHandler : HttpClientHandler
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "FhirAuthorizationHandler");

        private readonly string _authPath;
        /// <summary>
        /// Shared prefix of both grant bodies: client id, escaped client secret and username; the
        /// password is kept apart because only the password grant sends it.
        /// </summary>
        private readonly string _formData;
        private readonly string _password;
        /// <summary>
        /// Static, so every handler instance sees the same tokens per user; authenticate replaces
        /// an entry on each successful grant and NotifyHandler removes it.
        /// </summary>
        private static readonly ConcurrentDictionary<Guid, AuthData> _authenticationData = new ConcurrentDictionary<Guid, AuthData>();

        /// <summary>
        /// Null arguments fall back to built-in defaults; only the client secret is URL-escaped
        /// here, while the client id and username go into the form as given.
        /// </summary>
        public FhirAuthorizationHandler(string authPath, string clientId, string clientSecret, string userName, string password)
        {
            _authPath = authPath ?? "https://auth.ppmp-dev.example/auth/realms/master/protocol/openid-connect/token";
            _formData = $"client_id={clientId ?? "CLIENT_ID_PLACEHOLDER"}&" +
                        $"client_secret={Uri.EscapeDataString(clientSecret ?? "CLIENT_SECRET_PLACEHOLDER")}&" +
                        $"username={userName ?? "mis-user"}";
            _password = password ?? "PASSWORD_PLACEHOLDER";
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // A dead refresh token forces a full login whatever the access token's state, so the
            // refresh branch only runs while the refresh token is still valid. For example, with
            // access expiring at 10:00 and refresh at 10:30, a call at 10:15 refreshes and a call
            // at 10:40 logs in again.
            AuthData auth = getAuthData();
            if (auth == null || auth.IsRefreshExpired())
            {
                auth = authorize(createRequest, _formData, _password);
            }
            else if (auth.IsAccessExpired())
            {
                auth = refreshHeader(createRequest, _formData, _password);
            }
            // Replaces any Authorization header the caller already set.
            request.Headers.Authorization = auth?.AuthHeader;
            return await base.SendAsync(request, cancellationToken);
        }

        /// <summary>
        /// Passed as a factory rather than built once because an HttpWebRequest is single-use, and
        /// refreshHeader may need a second request for the password grant after a failed refresh.
        /// </summary>
        private HttpWebRequest createRequest()
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(_authPath);
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            httpWebRequest.Method = "POST";
            return httpWebRequest;
        }

        private static AuthData authorize(Func<HttpWebRequest> requestFactory, string formData, string password)
        {
            // The password is URL-encoded so that characters such as & or = stay within its
            // field.
            var byteContent = Encoding.UTF8.GetBytes(formData + "&" +
                              "grant_type=password&" +
                              $"password={Uri.EscapeDataString(password)}");
            return authenticate(requestFactory.Invoke(), byteContent);
        }

        /// <summary>
        /// Re-reads the cache itself, so a missing entry or any exception from the refresh call
        /// (logged as a warning) ends in a full password login.
        /// </summary>
        private static AuthData refreshHeader(Func<HttpWebRequest> requestFactory, string formData, string password)
        {
            var auth = getAuthData();
            if (auth != null)
            {
                var byteContent = Encoding.UTF8.GetBytes(formData + "&" +
                                  "grant_type=refresh_token&" +
                                  $"refresh_token={auth.RefershToken}");
                try
                {
                    return authenticate(requestFactory.Invoke(), byteContent);
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine($"Произошла ошибка при обновлении access_token сервисов ПМП: {ex}", nameof(FhirAuthorizationHandler), LogLevel.Warning);
                }
            }
            return authorize(requestFactory, formData, password);
        }

        /// <summary>
        /// Writes the form body, then parses the JSON reply into AuthData; network, HTTP-status and
        /// parsing errors propagate to the caller. AddOrUpdate overwrites unconditionally, so the
        /// newest tokens always win.
        /// </summary>
        private static AuthData authenticate(HttpWebRequest request, byte[] byteContent)
        {
            using (var dataStream = request.GetRequestStream())
            {
                dataStream.Write(byteContent, 0, byteContent.Length);
            }
            using (var responseStream = request.GetResponse().GetResponseStream())
            {
                var response = JsonSerializer.Deserialize<AuthResponse>(responseStream);
                var newAuthData = new AuthData(response);
                if (Thread.CurrentPrincipal is ConnectedUser user)
                {
                    return _authenticationData.AddOrUpdate(user.Id, newAuthData, (k, v) => newAuthData);
                }
                return newAuthData;
            }
        }

        private static AuthData getAuthData()
        {
            if (Thread.CurrentPrincipal is ConnectedUser user &&
                _authenticationData.TryGetValue(user.Id, out AuthData authData))
            {
                return authData;
            }
            return null;
        }

        /// <summary>
        /// Immutable snapshot of one token response, with both expiry times read from the exp
        /// claims of the access and refresh tokens as JWTs.
        /// </summary>
        private class AuthData
        {
            public readonly AuthenticationHeaderValue AuthHeader;
            public readonly string RefershToken;
            private readonly DateTime _accessExpiration;
            private readonly DateTime _refreshExpiration;

            public AuthData(AuthResponse authResponse)
            {
                AuthHeader = new AuthenticationHeaderValue("Bearer", authResponse.access_token);
                RefershToken = authResponse.refresh_token;
                _accessExpiration = new JwtSecurityToken(authResponse.access_token).ValidTo;
                _refreshExpiration = new JwtSecurityToken(authResponse.refresh_token).ValidTo;
            }

            /// <summary>
            /// Both checks compare against UTC, matching ValidTo; an expiry equal to the current
            /// instant already counts as expired.
            /// </summary>
            public bool IsAccessExpired() => _accessExpiration  <= DateTime.UtcNow;
            public bool IsRefreshExpired() => _refreshExpiration <= DateTime.UtcNow;
        }

        /// <summary>
        /// Обработчик события отмены регистрации пользователя
        /// </summary>
        public class NotifyHandler : BaseHandler
        {
            public override System.Collections.Generic.List<ProcessKey> GetNotifyKeys()
            {
                return new System.Collections.Generic.List<ProcessKey>
                {
                    new ProcessKey("UNREGISTER_USER", null)
                };
            }

            /// <summary>
            /// Acts only after the UNREGISTER_USER process has run and only when its object is a
            /// ConnectedUser; that user's next request then does a full password login.
            /// </summary>
            public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
            {
                if (stage == NotifyStage.After && process.Name == "UNREGISTER_USER")
                {
                    if (process.Object is ConnectedUser user)
                    {
                        _authenticationData.TryRemove(user.Id, out _);
                    }
                }
            }
        }
    }
}

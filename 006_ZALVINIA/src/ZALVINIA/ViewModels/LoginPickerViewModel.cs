/*
 * Backs the sign-in picker screen and also holds static helpers that call the OAuth server. The
 * picker side keeps the email address, fills it from Globals.LoginStatus through SetUser, and
 * passes it to whichever login delegate the user picks. The static side builds endpoint URLs from
 * Globals.OAuthServer and posts form-encoded token requests with HTTP Basic client credentials
 * read from Globals.AuthState. That state must already hold the tokens and client credentials
 * before Inspect, Revoke or their workers run. Failures inside the request are turned into a
 * LoginResult instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using LoginShared;
using LoginShared.ClearpassClient;
using Newtonsoft.Json;
using ZALVINIA.Services;
using ZALVINIA.Services.Encryptors;
using ZALVINIA.ViewModels;
using ZALVINIA.Views.Login;
using ZALVINIA.Views.Navigation;
using Xamarin.Forms;

namespace ZALVINIA.ViewModels
{
    /// <summary>
    /// View model for the sign-in picker; the view must assign DraroroLogin, PartnerLogin and the
    /// commands before use, since the handlers invoke the delegates without a null check.
    /// </summary>
    public class LoginPickerViewModel : BaseViewModel
    {
        #region private members
        /// <summary>
        /// Backing store for EmailAddress, written only through the property setter so that bound
        /// views are notified.
        /// </summary>
        string _emailAddress;
        #endregion

        #region public members
        public System.Windows.Input.ICommand DraroroCommand { get; protected set; }
        public System.Windows.Input.ICommand PartnerCommand { get; protected set; }
        public System.Windows.Input.ICommand UserSetCommand { get; protected set; }

        /// <summary>
        /// OnPickPartner calls this with the current EmailAddress, and DraroroLogin plays the same
        /// role for OnPickDraroro.
        /// </summary>
        public System.Action<string> PartnerLogin { get; set; }
        public System.Action<string> DraroroLogin { get; set; }
        public Page Caller { get; set; }

        #endregion

        #region properties

        public string EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            set
            {
                _emailAddress = value;
                // Raises the change notice on every assignment, even when the value is unchanged,
                // so bound views refresh each time.
                RaisePropertyChanged ("EmailAddress");
            }
        }
        #endregion
        public void SetUser()
        {
            // Keeps EmailAddress as it is when there is no login status or no stored user name, so
            // an address the user already typed is not wiped.
            if (Globals.LoginStatus != null && Globals.LoginStatus.UserName != null)
            {
                EmailAddress = Globals.LoginStatus.UserName;
            }
        }
        #region private methods
        void OnPickDraroro ()
        {
            // Throws NullReferenceException if DraroroLogin was never assigned.
            DraroroLogin (EmailAddress);
        }

        /// <summary>
        /// Like OnPickDraroro, this passes the address as it stands when the user picks, which is
        /// null if SetUser found no stored name and nothing was typed.
        /// </summary>
        void OnPickPartner ()
        {
            PartnerLogin (EmailAddress);
        }
        #endregion

        public void LoadCredentials()
        {

        }

        /// <summary>
        /// Returns true only when the introspection call succeeds and reports the token as active.
        /// </summary>
        public static async Task<bool> Inspect(OpenIdAuthState openIdAuth)
        {
            string authorization_server = Globals.OAuthServer;
            string authorization_endpoint = "/as/authorization.oauth2";
            string token_endpoint = "/as/token.oauth2";
            string revocation_endpoint = "/as/revoke_token.oauth2";
            string inspect_endpoint = "/as/introspect.oauth2";

            // The URL is the server string followed directly by the introspection path, with no
            // separator added.
            string inspect_url = authorization_server + inspect_endpoint;

            LoginResult validation = await LoginPickerViewModel.ValidateToken(inspect_url);
            return validation != null && validation.Result;
        }

        public static async Task<LoginResult> ValidateToken(string inspect_url)
        {
            // Each call gets a new client, which the using block disposes after the response is
            // read, so the headers set below apply to this request alone.
            using (HttpClient httpClient = new HttpClient())
            {
                // Caps the buffered response at 256,000 bytes, and a larger body makes the read
                // throw, which the catch below reports as a failed result.
                httpClient.MaxResponseContentBufferSize = 256000;
                // The introspection form sends the stored access token together with a hint naming
                // it as an access token.
                var content = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string> ("token", Globals.AuthState.AccessToken),
                    new KeyValuePair<string, string> ("token_type_hint", "access_token")
                });

                try
                {
                    string username = Globals.AuthState.ClientAuthentication;
                    string password = Globals.AuthState.ClientSecret;

                    // HTTP Basic credentials are built by joining the client id and secret with a
                    // colon, encoding that as ISO-8859-1 bytes and then as Base64, and characters
                    // outside that charset are replaced before encoding.
                    string encoded = Convert.ToBase64String(
                            Encoding.GetEncoding("ISO-8859-1").GetBytes(username + ":" + password));

                    httpClient.DefaultRequestHeaders.Authorization =
                        new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", encoded);
                    httpClient.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));

                    // String.Format leaves a URL that has no format placeholders unchanged, so the
                    // Uri is built from inspect_url as given.
                    Uri uri = new Uri(String.Format(inspect_url, string.Empty));

                    HttpResponseMessage result = await httpClient.PostAsync(uri, content);

                    var resultContent = await result.Content.ReadAsStringAsync();

                    if (result.IsSuccessStatusCode)
                    {
                        // The token counts as active only when the JSON has an "active" field
                        // equal to true, a missing or null field gives false, and a body that is
                        // not a JSON object throws into the catch.
                        bool active = Newtonsoft.Json.Linq.JObject.Parse(resultContent).Value<bool?>("active") == true;
                        return new LoginResult() { Result = active, Message = "Success " + resultContent };
                    }
                    else
                    {
                        // For a non-success status the body is read as the server's error shape
                        // and its detail text becomes the message, and a body that is not JSON
                        // throws into the catch.
                        ClearPassLoginError errorJsonContent =
                            JsonConvert.DeserializeObject<ClearPassLoginError>(resultContent);
                        return new LoginResult() { Result = false, Message = errorJsonContent.detail + "." };
                    }
                }
                catch (Exception e)
                {
                    // This is an exact text match, so only this message gets the connection hint
                    // alone while any other exception also suggests contacting support, and both
                    // results carry the exception.
                    if (e.Message == "An error occurred while sending the request")
                    {
                        return new LoginResult() { Result = false, Message = e.Message + ". Please check your internet connection settings.", Exception = e };
                    }
                    return new LoginResult() { Result = false, Message = e.Message + ". Please check your internet connection settings. Alternatively, please contact support.", Exception = e };
                }
            }
        }


        public static async Task<bool> Revoke(OpenIdAuthState openIdAuth)
        {
            string authorization_server = Globals.OAuthServer;
            string authorization_endpoint = "/as/authorization.oauth2";
            string token_endpoint = "/as/token.oauth2";
            string revocation_endpoint = "/as/revoke_token.oauth2";

            string revocation_url = authorization_server + revocation_endpoint;

            // Revokes the access token first and then the refresh token, each in its own request,
            // and neither LoginResult is read, so the method returns true whatever the server
            // answers.
            await LoginPickerViewModel.RevokeToken(revocation_url, true);
            await LoginPickerViewModel.RevokeToken(revocation_url, false);
            return true;
        }

        public static async Task<LoginResult> RevokeToken(string revocationUrl, bool RevokeAccessToken)
        {
            using (HttpClient httpClient = new HttpClient())
            {
                httpClient.MaxResponseContentBufferSize = 256000;

                FormUrlEncodedContent content;
                // The flag chooses which stored token is posted and the matching token_type_hint,
                // so one worker serves both revocation calls.
                if (RevokeAccessToken)
                {
                    content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string> ("token", Globals.AuthState.AccessToken),
                        new KeyValuePair<string, string> ("token_type_hint", "access_token")
                    });
                }
                else
                {
                    content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string> ("token", Globals.AuthState.RefreshToken),
                        new KeyValuePair<string, string> ("token_type_hint", "refresh_token")
                    });
                }

                try
                {
                    string username = Globals.AuthState.ClientAuthentication;
                    string password = Globals.AuthState.ClientSecret;

                    string encoded = Convert.ToBase64String(
                            Encoding.GetEncoding("ISO-8859-1").GetBytes(username + ":" + password));

                    httpClient.DefaultRequestHeaders.Authorization =
                        new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", encoded);
                    httpClient.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));

                    Uri uri = new Uri(String.Format(revocationUrl, string.Empty));

                    HttpResponseMessage result = await httpClient.PostAsync(uri, content);

                    var resultContent = await result.Content.ReadAsStringAsync();

                    // Unlike ValidateToken, any success status counts as revoked and the body is
                    // only copied into the message.
                    if(result.IsSuccessStatusCode)
                    {
                        return new LoginResult() { Result = true, Message = "Success " + resultContent };
                    }
                    else
                    {
                        ClearPassLoginError errorJsonContent =
                            JsonConvert.DeserializeObject<ClearPassLoginError>(resultContent);
                        return new LoginResult() { Result = false, Message = errorJsonContent.detail + "." };
                    }
                }
                catch (Exception e)
                {
                    if (e.Message == "An error occurred while sending the request")
                    {
                        return new LoginResult() { Result = false, Message = e.Message + ". Please check your internet connection settings.", Exception = e };
                    }
                    return new LoginResult() { Result = false, Message = e.Message + ". Please check your internet connection settings. Alternatively, please contact support.", Exception = e };
                }
            }
        }
     
    }


}

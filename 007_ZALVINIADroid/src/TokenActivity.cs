/*
 * Finishes the browser sign-in. The activity reads the user name, the authorization response and
 * the serialized AuthState from its intent. It asks for tokens, and when the user is authorized it
 * saves the state and sends the login messages. Otherwise it sends an authorization error. It
 * always finishes itself once it has an answer. The static helpers keep one serialized state per
 * user name in a private preferences file.
 */
using Android.App;
using Android.Content;
using Android.OS;
using OpenId.AppAuth;
using Xamarin.Forms;
using ZALVINIA.ViewModels;

namespace ZALVINIA.Droid
{
    /// <summary>
    /// Started by the browser sign-in MainActivity begins (its success and cancel intents): trades
    /// the authorization code for tokens and, once authorized, reports the user logged in as
    /// MainActivity does after a refresh. Keeps each user's AppAuth state in the app's preferences,
    /// keyed by user name.
    /// </summary>
    [Activity(Label = "TokenActivity")]
    public class TokenActivity : Activity
    {
        const string PREFERENCES = "AuthStatePreference";
        AuthorizationService authService;
        AuthState authState;
        string userName;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The same name serves as the preferences key when the state is saved.
            userName = Intent.GetStringExtra(MainActivity.EXTRA_USERNAME);
            var response = AuthorizationResponse.FromIntent(Intent);
            var exception = AuthorizationException.FromIntent(Intent);
            // The cancel intent carries no response.
            if (response == null)
            {
                // The description comes from the AppAuth error if there is one, or else from the
                // intent's "cancel" extra.
                MessagingCenter.Send(new DraroroAuthorizationException { Description = exception?.ErrorDescription ?? Intent.GetStringExtra("cancel") }, Globals.AuthException);
                Finish();
                return;
            }
            // The state from the intent is brought up to date with the response, so the token
            // answer is folded into that same state.
            authState = AuthState.JsonDeserialize(Intent.GetStringExtra("authState"));
            authState.Update(response, exception);
            authService = new AuthorizationService(this);
            // The token request runs asynchronously. The activity stays open until
            // ReceivedTokenResponse is called back and finishes it.
            authService.PerformTokenRequest(response.CreateTokenExchangeRequest(), new ClientSecretBasic(Globals.CLIENT_SECRET), ReceivedTokenResponse);
        }

        void ReceivedTokenResponse(TokenResponse tokenResponse, AuthorizationException authException)
        {
            authState.Update(tokenResponse, authException);
            // Both conditions must hold: no error, and a state that AppAuth counts as authorized.
            if (authException == null && authState.IsAuthorized)
            {
                // Apply updates the preferences in memory at once, so a LoadState called by a
                // message listener already sees the saved state.
                SaveState(this, authState, userName);
                MessagingCenter.Send(MainActivity.ConvertAuthStateToOpenIdAuthState(authState, this), Globals.UserMessage, userName);
                MessagingCenter.Send(new DraroroLoggedIn { UserName = userName }, Globals.DraroroLogin);
                Globals.SetLoggeIn(userName);
            }
            else
                MessagingCenter.Send(new DraroroAuthorizationException { Description = authException?.ErrorDescription }, Globals.AuthException);
            Finish();
        }

        protected override void OnDestroy()
        {
            // authService is still null when the cancel path finished before creating it.
            authService?.Dispose();
            base.OnDestroy();
        }

        static ISharedPreferences Preferences(Context context) => context.GetSharedPreferences(PREFERENCES, FileCreationMode.Private);

        /// <summary>The user's saved state, or null when none was saved.</summary>
        public static AuthState LoadState(Context context, string userName)
        {
            // With null as the default, a user who has no saved state gets null rather than an
            // empty string.
            var json = Preferences(context).GetString(userName, null);
            return json == null ? null : AuthState.JsonDeserialize(json);
        }

        public static void SaveState(Context context, AuthState state, string userName)
        {
            Preferences(context).Edit().PutString(userName, state.JsonSerializeString()).Apply();
        }

        public static void DeleteState(Context context, string userName)
        {
            // Removing the key deletes only that user's state; other users' entries stay in the
            // file.
            Preferences(context).Edit().Remove(userName).Apply();
        }
    }
}

// Stand-in for AppAuth for Android (OpenId.AppAuth): the OAuth 2.0 state, the authorization and
// token requests, and the service that would open the browser and call the token endpoint. No
// browser or endpoint is reached here: requests are dropped, no response comes back (null), and
// the state never becomes authorized.
using System;
using Android.App;
using Android.Content;
using OpenId.AppAuth.Browser;
using OpenId.AppAuth.Connectivity;

namespace OpenId.AppAuth
{
	public class AuthState : Java.Lang.Object
	{
		public string AccessToken => null;
		public string RefreshToken => null;
		public string IdToken => null;
		public string Scope => null;
		public Java.Lang.Long AccessTokenExpirationTime => null;
		public bool HasClientSecretExpired => false;
		public bool IsAuthorized => false;
		public AuthorizationResponse LastAuthorizationResponse => null;
		public ClientAuthentication ClientAuthentication => null;
		public TokenRequest CreateTokenRefreshRequest () => new TokenRequest ();
		/// <summary>
		/// Both Update overloads ignore their arguments here, so tokens and IsAuthorized never
		/// change; AppAuth records the response or error in the state.
		/// </summary>
		public void Update (AuthorizationResponse response, AuthorizationException exception) { }
		public void Update (TokenResponse response, AuthorizationException exception) { }
		public string JsonSerializeString () => "{}";
		/// <summary>
		/// The json is ignored and a fresh, unauthorized state comes back; AppAuth parses it and
		/// throws on malformed JSON.
		/// </summary>
		public static AuthState JsonDeserialize (string json) => new AuthState ();
	}

	public class AuthorizationServiceConfiguration : Java.Lang.Object
	{
		public AuthorizationServiceConfiguration (Android.Net.Uri authorizationEndpoint, Android.Net.Uri tokenEndpoint)
		{
			AuthorizationEndpoint = authorizationEndpoint;
			TokenEndpoint = tokenEndpoint;
		}
		public Android.Net.Uri AuthorizationEndpoint { get; }
		public Android.Net.Uri TokenEndpoint { get; }
	}

	public class AuthorizationRequest : Java.Lang.Object
	{
		/// <summary>
		/// Always null in this stub, whatever configuration the Builder got; in AppAuth it is that
		/// configuration.
		/// </summary>
		public AuthorizationServiceConfiguration Configuration => null;

		public class Builder : Java.Lang.Object
		{
			public Builder (AuthorizationServiceConfiguration configuration, string clientId, string responseType, Android.Net.Uri redirectUri) { }
			public Builder SetPrompt (string prompt) => this;
			public Builder SetScope (string scope) => this;
			public Builder SetState (string state) => this;
			public Builder SetLoginHint (string loginHint) => this;
			public AuthorizationRequest Build () => new AuthorizationRequest ();
		}
	}

	public class AuthorizationResponse : Java.Lang.Object
	{
		public AuthorizationRequest Request => null;
		public string State => null;
		public string AuthorizationCode => null;
		public TokenRequest CreateTokenExchangeRequest () => new TokenRequest ();
		public static AuthorizationResponse FromIntent (Intent dataIntent) => null;
	}

	public class AuthorizationException : Java.Lang.Exception
	{
		public string ErrorDescription => null;
		public static AuthorizationException FromIntent (Intent data) => null;
	}

	public class TokenRequest : Java.Lang.Object { }
	public class TokenResponse : Java.Lang.Object { }

	public abstract class ClientAuthentication : Java.Lang.Object { }
	public class ClientSecretBasic : ClientAuthentication
	{
		public ClientSecretBasic (string clientSecret) { }
	}
	public class ClientAuthenticationUnsupportedAuthenticationMethod : Java.Lang.Exception { }

	public class AppAuthConfiguration : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder SetConnectionBuilder (IConnectionBuilder connectionBuilder) => this;
			public Builder SetBrowserMatcher (IBrowserMatcher browserMatcher) => this;
			public AppAuthConfiguration Build () => new AppAuthConfiguration ();
		}
	}

	public class AuthorizationService : Java.Lang.Object
	{
		public AuthorizationService (Context context) { }
		public AuthorizationService (Context context, AppAuthConfiguration configuration) { }
		public Android.Support.CustomTabs.CustomTabsIntent.Builder CreateCustomTabsIntentBuilder () => new Android.Support.CustomTabs.CustomTabsIntent.Builder ();
		public void PerformAuthorizationRequest (AuthorizationRequest request, PendingIntent completedIntent, PendingIntent canceledIntent, Android.Support.CustomTabs.CustomTabsIntent customTabsIntent) { }
		/// <summary>
		/// The callback is never invoked here; AppAuth calls it once, with either a token response
		/// or an exception.
		/// </summary>
		public void PerformTokenRequest (TokenRequest request, ClientAuthentication clientAuthentication, Action<TokenResponse, AuthorizationException> callback) { }
	}
}

namespace OpenId.AppAuth.Browser
{
	public interface IBrowserMatcher : Android.Runtime.IJavaObject { }
	public sealed class AnyBrowserMatcher : Java.Lang.Object, IBrowserMatcher
	{
		public static AnyBrowserMatcher Instance { get; } = new AnyBrowserMatcher ();
	}
}

namespace OpenId.AppAuth.Connectivity
{
	public interface IConnectionBuilder : Android.Runtime.IJavaObject
	{
		Java.Net.HttpURLConnection OpenConnection (Android.Net.Uri uri);
	}
}

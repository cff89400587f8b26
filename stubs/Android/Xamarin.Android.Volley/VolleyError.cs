// Stand-in for Volley's VolleyError and NetworkResponse (com.android.volley): the error the SDK
// hands over when a request fails, with the HTTP response if there was one (none here).
namespace Com.Android.Volley
{
	public class VolleyError : Java.Lang.Exception
	{
		public NetworkResponse NetworkResponse { get; set; }
	}

	public class NetworkResponse : Java.Lang.Object
	{
		public int StatusCode { get; set; }
	}
}

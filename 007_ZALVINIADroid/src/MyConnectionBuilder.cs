/*
 * Gives AppAuth HTTP connections opened from an Android URI, with caching turned off for every
 * request.
 */
using System;

using Android.Net;
using Java.Lang;
using Java.Net;
using OpenId.AppAuth.Connectivity;

namespace ZALVINIA.Droid
{
    /// <summary>
    /// Connection builder.
    /// </summary>
    public class MyConnectionBuilder
        :
        Java.Lang.Object,
        IConnectionBuilder
    {
        /// <summary>
        /// Opens the connection.
        /// </summary>
        /// <returns>The connection.</returns>
        /// <param name="uri">URI.</param>
        public HttpURLConnection OpenConnection(Android.Net.Uri uri)
        {
            // The cast needs an http or https URI; other schemes return a connection that fails
            // this cast.
            HttpURLConnection conn = (HttpURLConnection)new URL(uri.ToString()).OpenConnection();
            // These two headers ask servers and proxies, including HTTP/1.0 ones, not to store or
            // reuse the response.
            conn.SetRequestProperty("Cache-Control", "no-store");
            conn.SetRequestProperty("Pragma", "no-cache");
            conn.UseCaches = false;
            return conn;
        }
    }
}

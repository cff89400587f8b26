/*
 * Bundles a ClearpassAccessToken with its creation and expiry times, both supplied by the caller
 * rather than computed from ExpiresIn.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using Xamarin.Auth;
using Xamarin.Essentials;

namespace LoginShared
{
    public class TokenInfo
    {
        /// <summary>
        /// The At property reads and writes this same field.
        /// </summary>
        public ClearpassAccessToken _at;
        private DateTime _created;
        private DateTime _expiryDate;
        private string _userID;

        /// <summary>
        /// UserId is not set here and stays null until it is assigned.
        /// </summary>
        public TokenInfo(ClearpassAccessToken at, DateTime now, DateTime expiry)
        {
            At = at;
            CreatedDate = now;
            _expiryDate = expiry;
        }

        public DateTime ExpiryDate { get => _expiryDate; set => _expiryDate = value; }
        public DateTime CreatedDate { get => _created; set => _created = value; }
        public ClearpassAccessToken At { get => _at; set => _at = value; }
        public string UserId { get => _userID; set => _userID = value; }


    }
}

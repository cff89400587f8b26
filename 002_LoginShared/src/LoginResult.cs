/*
 * Carries one handler's outcome; LoginManager sorts each into a failure or success list and hands
 * a whole list to listeners in LoginResults.
 */
using System;

namespace LoginShared
{
    public class LoginResult
    {
        public string Message { get; set; }
        public bool Result { get; set; }
        public Exception Exception { get; set; }
        public string UserId { get; set; }
        public Type SourceType { get; set; }
        public IAppUser AppUser { get; set; }
    }

    public class LoginResults
    {
        public System.Collections.Generic.List<LoginResult> Results { get; set; }
        /// <summary>
        /// True for cached-credential checks, so listeners can stay quiet.
        /// </summary>
        public bool SupressMessage { get; set; }
    }
}

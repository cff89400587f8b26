/*
 * Substitutes the signed-in user's email for each {username} placeholder; with no user the
 * placeholder is replaced by itself, and null or empty text is returned unchanged.
 */
using LoginShared;
using System;

namespace ZALVINIA.Helpers
{
    public static class NotificationHelper
    {
        public static string RemovePlaceholder(string original)
        {
            if (string.IsNullOrEmpty(original))
                return original;

            var replaceWith = LoginManager.AppUser != null ? LoginManager.AppUser.Email : "{username}";
            var result = original.Replace("{username}", replaceWith);
            return result;
        }
    }
}

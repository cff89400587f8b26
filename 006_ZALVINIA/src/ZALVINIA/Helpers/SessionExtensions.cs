/*
 * Maps a null continuous learning family to "Not Classified", while an empty string passes
 * through.
 */
using MvvmHelpers;
using Shared.Models;

namespace ZALVINIA.Helpers
{
    public static class SessionExtensions
    {

        public static string GetContinuousLearningFamily(this Session session)
        {
            var newValue = session.ContinuousLearningFamily ?? "Not Classified";
            return newValue;
        }
    }
}

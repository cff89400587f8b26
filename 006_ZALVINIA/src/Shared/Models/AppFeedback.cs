/*
 * Holds one piece of app feedback: a contact email, an optional rating byte, comments and extra
 * free text.
 */
namespace Shared.Models
{
    public class AppFeedback : BaseDataObject
    {
        public string Email { get; set; }
        public byte? Rating { get; set; }
        public string Comments { get; set; }

        public string Misc { get; set; }
    }
}

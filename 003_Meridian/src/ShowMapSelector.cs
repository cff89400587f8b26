/*
 * Holds one map key string as a settable property.
 */
namespace Meridian
{
   public class ShowMapSelector
    {
        public string MapKey { get; set; }
    }
}

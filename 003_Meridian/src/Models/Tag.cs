/*
 * Adds nothing to Category; it gives the JSON tags list its own type.
 */
using Newtonsoft.Json;

namespace Meridian.Models
{
    public class Tag : Category
    {
    }
}

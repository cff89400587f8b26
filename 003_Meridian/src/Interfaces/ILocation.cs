using Meridian.Models;

namespace Meridian.Interfaces
{
    // Location search results need to implement X and Y.  So they need this interface.
    public interface ILocation
    {
      /// <summary>
      /// Coordinates stay strings and may be null, so callers must check before parsing them.
      /// </summary>
      string X { get; }
      string Y { get; }
      string MapRef { get; }

      string Name { get; }
    }
}

/*
 * Immutable holder for one boolean, set once through the constructor.
 */
namespace Meridian.Models
{
  public class SimulatedLocationSetting
  {
    public bool ArgsValue { get;}

    public SimulatedLocationSetting(bool argsValue)
    {
      ArgsValue = argsValue;
    }

  }
}

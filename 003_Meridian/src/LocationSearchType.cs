/*
 * Names two search modes, Standard and Local, for location searches.
 */
namespace Meridian
{
	public enum LocationSearchType{ Standard, Local};
}

/*
 * Declares async fetches of theme details, placemarks (all or by room type), maps for a project
 * and asset tags. Generic members fetch typed lists or objects from an API path. A sharing variant
 * also accepts a user id and password.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Meridian.Models;

namespace Meridian.Service
{
	public interface IRestService
	{
    Task<MeridianLocationDetails> GetAppTheme();

    Task<List<SinglePlacemark>> RefreshPlacemarksAsync();
    Task<List<SinglePlacemark>> RefreshPlacemarksAsync(string roomType);

    Task<List<SingleMap>> RefreshMapsAsync(string MeridianProject);

    Task<List<AssetTag>> RefreshAssetTagsAsync();

    Task<List<T>> RefreshMeridianDataListAsync<T>(string apiPath);
    Task<T> RefreshMeridianDataAsync<T>(string apiPath);
    Task<T> RefreshMeridianSharingDataAsync<T>(string apiPath);
    Task<T> RefreshMeridianSharingDataAsync<T>(string apiPath, string userid, string password);

  }
}

using Meridian.Models;
using System.Collections.Generic;
using System.Threading.Tasks;




namespace Meridian.Service
{
    /// <summary>
    /// A thin pass-through; every call goes straight to the IRestService given to the constructor.
    /// </summary>
    public class DataManager
    {
        readonly IRestService restService;

        public DataManager(IRestService service)
        {
            restService = service;
        }

        public Task<MeridianLocationDetails> GetAppTheme()
        {

            return restService.GetAppTheme();
        }


        public Task<List<SinglePlacemark>> GetPlacemarkAsync(string menuPlacemarkType)
        {
            return restService.RefreshPlacemarksAsync(menuPlacemarkType);
        }

        public Task<List<SingleMap>> GetMapAsync(string MeridianProject)
        {
            return restService.RefreshMapsAsync(MeridianProject);
        }

        ///<summary>
        /// Get the current AssetTags
        /// 
        /// The class defines an array of AssetTags to be retrived from the Meridian server.
        /// </summary>
        public Task<List<AssetTag>> GetAssetTagsAsync()
        {
            return restService.RefreshAssetTagsAsync();
        }



        /// <summary>
        /// Get  meridian  objects of type T 
        /// 
        /// The class defines a GetPlacemarkAsync  array of meridian obbjects of type T  to be retrived from a generic Meridian server.
        /// </summary>
        public Task<List<T>> RefreshMeridianDataListAsync<T>(string apiPath)
        {
            return restService.RefreshMeridianDataListAsync<T>(apiPath);
        }


        public Task<T> RefreshMeridianDataAsync<T>(string apiPath)
        {

            return restService.RefreshMeridianDataAsync<T>(apiPath);
        }
        public Task<T> RefreshMeridianSharingDataAsync<T>(string apiPath)
        {

            return restService.RefreshMeridianSharingDataAsync<T>(apiPath);
        }

        /// <summary>
        /// Overload for sharing endpoints that need explicit user credentials.
        /// </summary>
        public Task<T> RefreshMeridianSharingDataAsync<T>(string apiPath, string userid, string password)
        {

            return restService.RefreshMeridianSharingDataAsync<T>(apiPath, userid, password);
        }



    }


}

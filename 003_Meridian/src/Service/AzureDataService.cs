using System;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Microsoft.WindowsAzure.MobileServices;
using Microsoft.WindowsAzure.MobileServices.Sync;
using Meridian.Models;
using Meridian.Interfaces;
using Xamarin.Forms;

using Microsoft.WindowsAzure.MobileServices.SQLiteStore;
using SQLitePCL;

// Fetched with DependencyService.Get<AzureDataService>() (AssetTag), so it is registered here.
[assembly: Dependency(typeof(Meridian.Service.AzureDataService))]
namespace Meridian.Service
{
    public class AzureDataService
    {
        /// <summary>
        /// The sync backend the client talks to; a run or test may point it at another server.
        /// </summary>
        public static string SyncBackendUrl { get; set; } = "https://sync-backend.example";

        /// <summary>
        /// Stays null until Initialize runs; every public method except the two sync-item methods
        /// calls Initialize first.
        /// </summary>
        public MobileServiceClient MobileService { get; set; } = null;


        public IMobileServiceSyncTable<Project> projectTable;
        /// <summary>
        /// Assigned in Initialize, and the store defines a table for AssetTagItem.
        /// </summary>
        IMobileServiceSyncTable<AssetTagItem> assetTagTable;
        public IMobileServiceSyncTable<TagInfo> tagInfoTable;
        public IMobileServiceSyncTable<ServiceHistory> serviceHistoryTable;
        public IMobileServiceSyncTable<LocationSharingUser> locationSharingUserTable;


        /// <summary>
        /// Deletes the local store file, drops the client and initializes again, so a new client
        /// and store are built.
        /// </summary>
        public async Task DeleteDB()
        {
            string path = "syncstore.db";
            await DependencyService.Get<ISaveAndLoad>().DeleteFile(path);
            MobileService = null;
            await Initialize();
        }
        /// <summary>
        /// Initialize the application. We setup the mobile service client and the local cache here.
        /// </summary>
        /// <returns>a task that waits for the local database to be initialized</returns>
        public async Task Initialize()
        {
            //Prevent attempting to reinitialise an already initialised state
            if (MobileService?.SyncContext?.IsInitialized ?? false)
                return; //We are already initialised

            MobileService = new MobileServiceClient(SyncBackendUrl);

            // This line is needed by the SQLitePCLRaw library derived from
            // https://forums.xamarin.com/discussion/181535/adding-sqlite-to-pcl-project-does-not-include-for-ios
            Batteries.Init();

            //Initialize the database using the new SQLite backed MobileServiceSQLiteStore  
            var path = "syncstore.db";
            // The store file lives under the client's default database folder, so the relative
            // name passed to DeleteFile has to resolve to the same place.
            path = Path.Combine(MobileServiceClient.DefaultDatabasePath, path);
            var store = new MobileServiceSQLiteStore(path);
            // Every table used through GetSyncTable must be defined before InitializeAsync, or the
            // sync table calls for it will fail.
            store.DefineTable<TagInfo>();
            store.DefineTable<ServiceHistory>();
            store.DefineTable<Project>();
            store.DefineTable<LocationSharingUser>();
            store.DefineTable<AssetTagItem>();
            //Initializes the SyncContext using the default IMobileServiceSyncHandler.  
            try
            {
                // An initialization failure is swallowed; the tables are still fetched, and later
                // calls will try to initialize again.
                await MobileService.SyncContext.InitializeAsync(store);
            }
            catch (Exception e)
            {

            }


            tagInfoTable = MobileService.GetSyncTable<TagInfo>();
            serviceHistoryTable = MobileService.GetSyncTable<ServiceHistory>();
            projectTable = MobileService.GetSyncTable<Project>();
            locationSharingUserTable = MobileService.GetSyncTable<LocationSharingUser>();
            assetTagTable = MobileService.GetSyncTable<AssetTagItem>();
        }


        /// <summary>
        /// Get all of the items from the Projects table .
        /// </summary>
        /// <returns>An enumerable collection of all the items in Projects</returns>
        public async Task<IEnumerable<Project>> GetProjects()
        {
            await Initialize();
            await SyncProjects();
            // Pulls before reading, so the local copy is up to date when the network is available;
            // sync failures are swallowed and the cached rows are returned.
            return await projectTable.OrderBy(c => c.Name).ToEnumerableAsync();
        }



        /// <summary>
        /// Get all of the items from the AssetTag table .
        /// </summary>
        /// <returns>An enumerable collection of all the items in AssetTag</returns>
        public async Task<IEnumerable<AssetTagItem>> GetAssetTags()
        {
            await Initialize();
            await SyncAssetTagItems();
            return await assetTagTable.OrderBy(c => c.Name).ToEnumerableAsync();
        }

        /// <summary>
        /// Get all of the items from the TagInfo table .
        /// </summary>
        /// <returns>An enumerable collection of all the items in TagInfo</returns>
        public async Task<IEnumerable<TagInfo>> GetAssetInfo(bool localonly)
        {
            await Initialize();
            // With localonly set, returns only what is in the offline store and skips the network.
            if (!localonly)
            {
                await SyncTagInfoItems();
            }
            return await tagInfoTable.OrderBy(c => c.Name).ToEnumerableAsync();
        }

        /// <summary>
        /// Add a AssetTagItem to the AssetTags table
        /// </summary>
        /// <param name="AssetTagItem">item to be inserted into the database.</param>
        /// <returns>the inserted object, with the ID field set.</returns>
        public async Task<AssetTagItem> AddAssetTagItem(AssetTagItem assetTagItem)
        {
            await Initialize();
            await assetTagTable.InsertAsync(assetTagItem);
            //sync each time we create
            await SyncAssetTagItems();
            return assetTagItem;
        }

        public async Task<TagInfo> AddAssetTagInfo(TagInfo assetTagItem)
        {
            await Initialize();
            // Only NotServiced items get a timestamp here, and every other state clears it.
            if (assetTagItem.Serviced == ServiceState.NotServiced)
            {
                assetTagItem.ServiceDateTime = DateTime.Now;
            }
            else
            {
                assetTagItem.ServiceDateTime = null;
            }
            await tagInfoTable.InsertAsync(assetTagItem);

            //sync each time we create
            await SyncTagInfoItems();
            return assetTagItem;
        }

        /// <summary>
        /// async void: callers cannot await this, and exceptions are caught and dropped here.
        /// </summary>
        public async void UpdateAssetTagInfo(TagInfo info)
        {
            try
            {
                await Initialize();

                if (info.Serviced == ServiceState.NotServiced)
                {
                    info.ServiceDateTime = DateTime.Now;
                }
                else
                {
                    info.ServiceDateTime = null;
                }
                await tagInfoTable.UpdateAsync(info);
                //sync each time we create

                await SyncTagInfoItems();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Delete an TagInfo item from the iOS SQLite TagInfo table .
        /// </summary>
        /// <param name="assetTagItem">item to be deleted from the database.</param>
        /// <returns>the deleted object, with the ID field set.</returns>
        public async Task<TagInfo> DeleteAssetTagInfo(TagInfo assetTagItem, bool sync)
        {
            try
            {

                await Initialize();
                // Pending local changes are pushed before the delete is queued. A failed push does
                // not stop the delete, and the item is returned whatever happens.
                try
                {
                    await MobileService.SyncContext.PushAsync();
                }
                catch (MobileServicePushFailedException)
                {
                }
                await tagInfoTable.DeleteAsync(assetTagItem);
                if (sync)
                    await SyncTagInfoItems();
            }
            catch (MobileServicePushFailedException e)
            {
                if (e.PushResult != null)
                {
                    var f = e.PushResult.Errors;
                }
            }
            return assetTagItem;
        }




        public async Task SyncProjects()
        {
            await Initialize();
            try
            {
                var query = projectTable.CreateQuery();
                // The query ID turns on incremental pull; rows are fetched only after the last one
                // the store has already seen for that ID.
                await projectTable.PullAsync("allProjects", query);
                await MobileService.SyncContext.PushAsync();
            }
            catch (MobileServicePushFailedException e)
            {
                if (e.PushResult != null)
                {
                    var f = e.PushResult.Errors;
                }
            }
            catch (Exception e)
            {

            }
        }
        /// <summary>
        /// Calls no Initialize and catches nothing, so errors reach the caller.
        /// </summary>
        public async Task SyncAssetTagItems()
        {

            var query = assetTagTable.CreateQuery();
            await assetTagTable.PullAsync("allAssetTags", query);
            await MobileService.SyncContext.PushAsync();
        }

        /// <summary>
        /// Assumes Initialize has already run; errors are swallowed.
        /// </summary>
        public async Task SyncTagInfoItems()
        {

            try
            {
                var query = tagInfoTable.CreateQuery();
                await tagInfoTable.PullAsync("allTagInfo", query);
                await MobileService.SyncContext.PushAsync();
            }
            catch (MobileServicePushFailedException e)
            {
                if (e.PushResult != null)
                {
                    var f = e.PushResult.Errors;
                }
            }
            catch (Exception e)
            {

            }
        }

    }
}

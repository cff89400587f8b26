/*
 * Models an asset beacon as returned by the Meridian service and links it to a locally synced
 * service record. GetTagInfoFromMeridian fetches a beacon by MAC and copies the default calculated
 * location onto X, Y, MapRef and CurrentAppRef. It then resolves a display map name from the
 * global map list and pulls the service history for that MAC. UpdateTagDBInfo writes TagDBInfo to
 * the Azure service, adds a history entry when the tag is serviced, and mirrors the record into
 * the local tag info table before syncing. Nothing here assigns TagDBInfo, so callers must set it
 * first.
 */
using Meridian.Interfaces;
using Meridian.Service;
using Microsoft.WindowsAzure.MobileServices;
using Microsoft.WindowsAzure.MobileServices.Sync;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Xamarin.Forms;

namespace Meridian.Models
{
    public class AssetTag : GenModel, ILocation
    {
        [JsonProperty("modified")]
        public string Modified { get; set; }

        [JsonProperty("created")]
        public string Created { get; set; }

        [JsonProperty("external_id")]
        public string ExternalId { get; set; }

        [JsonProperty("mac")]
        public string MAC { get; set; }

        /// <summary>
        /// Deserialized from virtual_x, but GetTagInfoFromMeridian replaces it with the calculated
        /// location's X; Y is handled the same way.
        /// </summary>
        [JsonProperty("virtual_x")]
        public string X { get; set; }

        [JsonProperty("virtual_y")]
        public string Y { get; set; }

        /// <summary>
        /// Bound to the JSON location key; the calculated location's own id goes to CurrentAppRef
        /// instead.
        /// </summary>
        [JsonProperty("location")]
        public string AppRef { get; set; }

        /// <summary>
        /// MapRef, CurrentAppRef and MapName have no JSON mapping and are filled only by
        /// GetTagInfoFromMeridian.
        /// </summary>
        public string MapRef { get; set; }

        public string CurrentAppRef { get; set; }

        public string MapName { get; set; }

        [JsonProperty("tag_ids")]
        public IList<string> TagIdList { get; set; }

        [JsonProperty("tags")]
        public IList<Tag> TagList { get; set; }

        [JsonProperty("battery_level")]
        public string BatteryLevel { get; set; }

        [JsonProperty("hw_type")]
        public string HwType { get; set; }

        [JsonProperty("calculations")]
        public TagCalculation Calculation { get; set; }

        /// <summary>
        /// Falls back to the bundled tag icon name when the base model has no image.
        /// </summary>
        public string Image => base.Image != null ? base.Image : "mr_ic_tag.png";

        /// <summary>
        /// Normal only when TagDBInfo exists and is marked Serviced; a missing TagDBInfo also
        /// counts as Critical.
        /// </summary>
        public string RagStatus => (TagDBInfo != null && TagDBInfo.Serviced == ServiceState.Serviced) ? "res:images.RagStatus.Normal" : "res:images.RagStatus.Critical";

        /// <summary>
        /// UpdateTagDBInfo returns null while this is unset, because its first access throws inside
        /// the try block.
        /// </summary>
        public TagInfo TagDBInfo { get; set; }

        public ICollection<ServiceHistory> ServiceHistory { get; set; }

        public static async Task<AssetTag> GetTagInfoFromMeridian(AssetTag at)
        {
            return await GetTagInfoFromMeridian(at.MAC);
        }

        /// <summary>
        /// Returns null when the data manager yields nothing for /asset-beacons/{mac}; otherwise
        /// the tag comes back with location, map name and service history filled in.
        /// </summary>
        public static async Task<AssetTag> GetTagInfoFromMeridian(string mac)
        {
            AssetTag t = null;
            var tag = await MeridianGlobals.DataManager.RefreshMeridianDataAsync<AssetTag>("/asset-beacons/" + mac);
            if (tag != null)
            {
                // Copies the default calculated location onto the tag, replacing the raw virtual
                // coordinates.
                tag.X = tag.Calculation.DefaultCalculation.Location.X;
                tag.Y = tag.Calculation.DefaultCalculation.Location.Y;
                tag.MapRef = tag.Calculation.DefaultCalculation.Location.MapRef;
                tag.CurrentAppRef = tag.Calculation.DefaultCalculation.Location.AppRef;
                t = tag;
                string mapName = GetMapName(tag.MapRef);
                tag.MapName = mapName;
                // History is loaded last, so callers get a tag whose ServiceHistory already
                // reflects the pulled table.
                await tag.LoadServiceHistory();
            }
            return t;
        }

        /// <summary>
        /// Matches a record to this tag by Name alone; TagDBInfo must be non-null.
        /// </summary>
        private bool PredictOwnData(TagInfo item)
        {
            return item.Name == this.TagDBInfo.Name;
        }

        /// <summary>
        /// Saves TagDBInfo, appends a history entry when the tag is marked serviced, then updates
        /// or inserts the matching local record by Name and syncs. Returns the record saved, or null
        /// when any step throws.
        /// </summary>
        public async Task<TagInfo> UpdateTagDBInfo(string assetHistoryDescription, string userName)
        {
            try
            {
                var azureService = DependencyService.Get<AzureDataService>();
                await azureService.Initialize();

                // A non-empty Id means the record already exists remotely, so it is updated;
                // otherwise it is added.
                if (!string.IsNullOrEmpty(this.TagDBInfo.Id))
                {
                    azureService.UpdateAssetTagInfo(this.TagDBInfo);
                }
                else
                {
                    await azureService.AddAssetTagInfo(this.TagDBInfo);
                }
                await azureService.Initialize();

                // Update the asset history
                var todoTable = azureService.serviceHistoryTable;
                var query = todoTable.CreateQuery();
                // Pulls the history table under the allTagInfo query key so the local copy is
                // current before any entry is inserted.
                await todoTable.PullAsync("allTagInfo", query);


                if (this.TagDBInfo.Serviced == ServiceState.Serviced)
                {
                    // Stamped here and cleared in the else branch, so ServiceDateTime holds a
                    // value only while the tag is serviced.
                    this.TagDBInfo.ServiceDateTime = DateTime.Now;
                    if (this.ServiceHistory == null)
                        this.ServiceHistory = new List<ServiceHistory>();

                    var History = new ServiceHistory()
                    {
                        MAC = this.MAC,
                        ServiceDateTime = this.TagDBInfo.ServiceDateTime,
                        ServiceState = ServiceState.Serviced,
                        Description = assetHistoryDescription,
                        ServicedBy = userName
                    };
                    // The entry goes into the in-memory list as well as the table, so the caller
                    // sees it without reloading.
                    this.ServiceHistory.Add(History);
                    await todoTable.InsertAsync(History);
                }
                else
                {
                    this.TagDBInfo.ServiceDateTime = null;
                }



                // Update the local store
                var tagInfoTable = azureService.tagInfoTable;
                var localTagInfos = await tagInfoTable.OrderBy(c => c.Name).ToEnumerableAsync();
                // Local records are matched by Name, not Id or MAC; among duplicates, the first in
                // Name order is updated.
                var localTagInfo = localTagInfos?.Where(item => item.Name == this.TagDBInfo.Name);
                if (localTagInfo != null && localTagInfo.Count() > 0)
                {
                    var updatedItem = localTagInfo.ToArray()[0];
                    updatedItem.Serviced = this.TagDBInfo.Serviced;
                    updatedItem.ServiceDateTime = this.TagDBInfo.ServiceDateTime;
                    updatedItem.MapRef = this.TagDBInfo.MapRef;
                    updatedItem.X = this.TagDBInfo.X;
                    updatedItem.Y = this.TagDBInfo.Y;
                    // Uses the global app key when the record carries no AppRef.
                    updatedItem.AppRef = this.TagDBInfo.AppRef != null ? this.TagDBInfo.AppRef : MeridianGlobals.APP_KEY;
                    updatedItem.MAC = this.TagDBInfo.MAC;
                    await tagInfoTable.UpdateAsync(updatedItem);
                    await azureService.SyncTagInfoItems();
                    return updatedItem;
                }
                else
                {
                    // With no local match, TagDBInfo itself is inserted and pending changes are
                    // pushed directly.
                    await tagInfoTable.InsertAsync(this.TagDBInfo);
                    await azureService.MobileService.SyncContext.PushAsync();
                    return this.TagDBInfo;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the first map in MeridianGlobals.mapList whose Id equals mapRef, as "North Level
        /// 2" for GroupName "North" and Name "Level 2", or just "Level 2" with no group. Returns
        /// null when mapRef is null or no map matches.
        /// </summary>
        private static string GetMapName(string mapRef)
        {
            if (mapRef == null) return null;
            string mapName = null;
            foreach (var map in MeridianGlobals.mapList)
            {
                if (mapRef != null && mapRef == map.Id)
                {
                    if (!String.IsNullOrEmpty(map.GroupName))
                    {
                        mapName = map.GroupName + " " + map.Name;
                        break;
                    }
                    else
                    {
                        mapName = map.Name;
                        break;
                    }
                }
            }
            return mapName;
        }

        /// <summary>
        /// Pulls the history table, then replaces ServiceHistory with the local rows whose MAC
        /// equals this tag's MAC.
        /// </summary>
        public async Task LoadServiceHistory()
        {
            // Initialize the azure service
            var azureService = DependencyService.Get<AzureDataService>();                        
            await azureService.Initialize();

            // Update the asset history
            var todoTable = azureService.serviceHistoryTable;
            var query = todoTable.CreateQuery();
            await todoTable.PullAsync("allTagInfo", query);

            var history = await azureService.serviceHistoryTable.Where(item => item.MAC == this.MAC).ToListAsync();
            this.ServiceHistory = history;
        }

    }
}

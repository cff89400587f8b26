/*
 * Fetches the general-info and agenda content items from the shared content store, each list
 * sorted by ascending Index. It also holds two hex palettes and a helper that cycles through a
 * palette by count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Shared.Models;
using ZALVINIA.Models;
using Shared.Helpers;

namespace ZALVINIA.Data
{
  public class EventInfoDS
  {

    #region Methods

    internal static async Task<List<Shared.Models.Content>> GetGeneralInfoDataAsync()
    {
      var eventInfoItems = await Globals.StoreManagerInstance.ContentStore.GetItemsListAsync<Shared.Models.Content>(ContentCategory.generalInfo, true);
      return eventInfoItems.OrderBy(x => x.Index).ToList();
    }

    internal static async Task<List<Shared.Models.Content>> GetAgendaDataAsync()
    {
      var eventInfoItems = await Globals.StoreManagerInstance.ContentStore.GetItemsListAsync<Shared.Models.Content>(ContentCategory.agenda, true);
      return eventInfoItems.OrderBy(x => x.Index).ToList();
    }
    public static string[] categoriesColors = new[] {"#005bab", "#da3f80", "#872d6a", "#0082c6", "#7C4ECD",  "#525ABB" ,
      "#da3f80", "#7B96E5", "#56329A"};
    public static string[] categoriesColorsDRARORO = new[] { "#2AD2C9", "#614767", "#C6C9CA", "#5F7A76", "#FF8D6D", "#2AD2C9", "#614767", "#C6C9CA", "#5F7A76", "#FF8D6D" };
    /// <summary>
    /// Wraps count around the array length: with the nine-entry categoriesColors, count 11 gives 11
    /// % 9 = 2, the third color. count must be non-negative and colors non-empty, otherwise the
    /// index is invalid or the modulo throws.
    /// </summary>
    public static string GetNextColor(string[] colors, int count)
    {
      var n = colors.Length;
      var index = count % n;
      return colors[index];
    }
    #endregion
  }
}

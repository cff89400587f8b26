/*
 * Backs a notification inbox. Notifications are read from the shared notification store into
 * NotificationCollection, newest delivery time first, and SearchedNotifications builds a filtered,
 * sorted view of that collection from the search text. Other methods work on the same store:
 * marking one notification read, deleting the one carried by SelectedItem, and moving
 * notifications queued in a JSON text file into the store. Most methods set IsBusy and clear it in
 * a finally block, but only LoadAllNotifications checks it first and skips its work when it is
 * already set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Meridian;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using ZALVINIA.Helpers;
using ZALVINIA.Views;
using ZALVINIA.Views.Notifications;
using Shared.Models;
using Xamarin.Forms;
using System.Collections.ObjectModel;

namespace ZALVINIA.ViewModels
{
    public class NotificationInboxViewModel : BaseViewModel
    {
        /// <summary>
        /// Platform file service from the DependencyService, used here only by the file-to-store
        /// transfer to check, read, rewrite and delete the queue file.
        /// </summary>
        readonly ISaveAndLoad fileService = DependencyService.Get<ISaveAndLoad>();

        public MenuItem SelectedItem { get; set; }

        public ObservableCollection<NotificationObject> _notificationCollection;

        public ObservableCollection<NotificationObject> _shortNotificationCollection;

        public NotificationObject SetNotificationToRead { get; set; }

        /// <summary>
        /// Name of the queue file read by WriteSavedNotificationToDbFromFileAsync, which expects it
        /// to hold a JSON array of NotificationObject.
        /// </summary>
        public const string fileName = "notification.txt";

        string notificationsPrefKey = "notifications";

        string savedNotifications = null;

        public ICommand LoadAllNotificationsCommand { get; private set; }

        public ICommand LoadShortListNotificationsCommand { get; private set; }

        public ICommand DeleteNotificationsCommand { get; private set; }

        public Command DeleteItem { get; private set; }

        public Command SetNotificationToIsReadCommand { get; private set; }

        public ObservableCollection<NotificationObject> NotificationCollection
        {
            get => _notificationCollection;
            set => SetProperty(ref _notificationCollection, value);
        }

        public ObservableCollection<NotificationObject> ShortNotificationCollection
        {
            get => _shortNotificationCollection;
            set => SetProperty(ref _shortNotificationCollection, value);
        }

        public List<NotificationObject> sortedNotifications { get; set; }

        public Command<string> DialPhoneNumberCommand { get; set; }

        public string _notificationIsRead;

        public string NotificationIsRead
        {
            get => _notificationIsRead;
            set => SetProperty(ref _notificationIsRead, value);
        }

        /// <summary>
        /// Recomputed on every read. It keeps notifications whose Title, Subtitle or MessageContent
        /// contains the search text, comparing lower-cased strings, then sorts by Title ascending
        /// and, for equal titles, by Subtitle descending. For example, two items titled "A" with
        /// subtitles "M" and "Z" come out Z, then M. A null or empty NotificationCollection gives
        /// an empty list.
        /// </summary>
        public System.Collections.IEnumerable SearchedNotifications
        {
            get
            {
                var tempList = new List<NotificationObject>();
                List<NotificationObject> results;
                if (NotificationCollection != null && NotificationCollection.Count != 0)
                {
                    results = NotificationCollection.Where(x => x.Title.ToLower().Contains(searchText.ToLower()) || x.Subtitle.ToLower().Contains(searchText.ToLower())
                    || x.MessageContent.ToLower().Contains(searchText.ToLower())).ToList();

                    results = results.OrderBy(y => y.Title)
                                     .ThenByDescending(x => x.Subtitle).ToList();

                    foreach (var item in results)
                    {
                        // The placeholder removal is assigned back onto the same objects held in
                        // NotificationCollection, so it stays on those items after the getter
                        // returns.
                        item.MessageContent = NotificationHelper.RemovePlaceholder(item.MessageContent);
                        tempList.Add(item);
                    }
                }

                return tempList;
            }
        }

        public NotificationInboxViewModel()
        {
            sortedNotifications = new List<NotificationObject>();
            LoadAllNotificationsCommand = new Command(async () => await LoadAllNotifications(false));
            DeleteNotificationsCommand = new Command(DeleteNotification);
            DialPhoneNumberCommand = new Command<string>(DialPhoneNumber);
            SelectedItem = new MenuItem();
        }

        /// <summary>
        /// Returns the session whose Id equals sessionTimeId, or null when none matches. On any
        /// exception it logs the error, shows an alert and also returns null.
        /// </summary>
        public async Task<SessionTime> GetSessioInfoAsync(string sessionTimeId)
        {
            IsBusy = true;
            try
            {
                var sessionTimes = await Globals.StoreManagerInstance.SessionTimeStore.GetItemsAsync();
                var sessionTimeFromNotification = sessionTimes.FirstOrDefault(a => a.Id == sessionTimeId);

                return sessionTimeFromNotification == null ? null : sessionTimeFromNotification;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                UserDialogs.Instance.Alert("Session Can not be found at this time. Please try again");
            }
            finally
            {
                IsBusy = false;
            }

            return null;
        }

        /// <summary>
        /// Does the same lookup over exhibitors and returns the matching exhibitor's LogoUrl, or
        /// null when no exhibitor has that id or the read fails.
        /// </summary>
        public async Task<string> GetSponsorLogoAsync(string sponsorId)
        {
            IsBusy = true;
            try
            {
                var exhibitors = await Globals.StoreManagerInstance.ExhibitorStore.GetItemsAsync();
                var exhibitorFromNotification = exhibitors.FirstOrDefault(a => a.Id == sponsorId);

                return exhibitorFromNotification == null ? null : exhibitorFromNotification.LogoUrl;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                UserDialogs.Instance.Alert("Sponsor can not be found at this time. Please try again");
            }
            finally
            {
                IsBusy = false;
            }

            return null;
        }

        /// <summary>
        /// Opens a tel: URI through the platform. Every exception is swallowed, so a failed dial is
        /// silent to the caller.
        /// </summary>
        void DialPhoneNumber(string phone)
        {
            try
            {
                Device.OpenUri(new Uri($"tel:{phone}"));
            }
            catch (ArgumentNullException)
            {
            }
            catch (Xamarin.Essentials.FeatureNotSupportedException)
            {
            }
            catch (Exception)
            {
                // Other error has occurred.
            }
        }

        /// <summary>
        /// Replaces NotificationCollection with the store's items sorted by DeliveryTime, latest
        /// first, and passes sync through to the store read. The collection is returned in every
        /// case. When IsBusy was already set or the read threw, the caller gets the previous
        /// collection, which is null before the first successful load.
        /// </summary>
        public async Task<ObservableCollection<NotificationObject>> LoadAllNotifications(bool sync)
        {
            if (!IsBusy)
            {
                IsBusy = true;
                try
                {
                    Console.WriteLine("Getting Notifications from Store");
                    var response =
                        await Globals.StoreManagerInstance.NotificationStore.GetItemsListAsync(sync);

                    NotificationCollection = new ObservableCollection<NotificationObject>(
                        response.OrderByDescending(o => o.DeliveryTime).ToList());
                }
                catch (Exception)
                {
                }
                finally
                {
                    IsBusy = false;
                }
            }

            return NotificationCollection;
        }

        /// <summary>
        /// Reads the store with sync true, finds the entry with the same NotificationId and writes
        /// it back with IsRead set. The passed item itself is left unchanged, and nothing is
        /// written when no entry matches. Failures go to App Center Crashes and are not rethrown.
        /// </summary>
        public async Task SetNotificationIsRead(NotificationObject item)
        {
            IsBusy = true;
            try
            {
                var notificationStore = await Globals.StoreManagerInstance?.NotificationStore.GetItemsListAsync(true);
                var matchingObject = notificationStore.FirstOrDefault(x => x.NotificationId.Equals(item.NotificationId));
                if (matchingObject != null)
                {
                    matchingObject.IsRead = true;
                    await Globals.StoreManagerInstance?.NotificationStore.UpdateAsync(matchingObject);
                }
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Moves notifications queued in the file into the store. The file is deleted once every
        /// entry has been inserted; otherwise it keeps only the entries not yet inserted.
        /// </summary>
        protected async Task WriteSavedNotificationToDbFromFileAsync()
        {
            try
            {
                if (fileService.FileExists(fileName))
                {
                    var newFile = await fileService.LoadTextAsync(fileName);
                    var newNotificationObjList = JsonConvert.DeserializeObject<List<NotificationObject>>(newFile);

                    // The loop runs over a copy because entries are removed from
                    // newNotificationObjList inside it, which would otherwise break the
                    // enumeration. For example, three entries where the second insert returns
                    // false leave one entry.
                    foreach (var obj in newNotificationObjList.ToList())
                    {
                        Console.WriteLine("console write from file attempt:");
                        var result = await Globals.StoreManagerInstance.NotificationStore.InsertAsync(obj);
                        if (result)
                        {
                            newNotificationObjList.Remove(obj);
                        }
                    }

                    if (newNotificationObjList.Count == 0)
                    {
                        Console.WriteLine("newNotificationObjList = 0:");
                        await fileService.DeleteFile(fileName);
                    }
                    else
                    {
                        // Entries that failed get one more insert attempt; the file is then
                        // rewritten with those still not inserted, for the next call.
                        foreach (var obj in newNotificationObjList.ToList())
                        {
                            Console.WriteLine("console write from file attempt:");
                            var result = await Globals.StoreManagerInstance.NotificationStore.InsertAsync(obj);
                            if (result)
                            {
                                newNotificationObjList.Remove(obj);
                            }
                        }
                        await fileService.SaveTextAsync(fileName, JsonConvert.SerializeObject(newNotificationObjList));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a read or JSON parse error, is only logged. The file
                // stays as it was unless the delete or rewrite had already run.
                Console.WriteLine("console write from file failed:" + ex);
            }
        }

        /// <summary>
        /// Empties both collections in place, skipping either one if it is null, then raises change
        /// notifications for both properties.
        /// </summary>
        public void ClearData()
        {
            ShortNotificationCollection?.Clear();
            NotificationCollection?.Clear();
            RaisePropertyChanged("ShortNotificationCollection");
            RaisePropertyChanged("NotificationCollection");
        }

        /// <summary>
        /// Removes the notification carried in SelectedItem.CommandParameter, matched by
        /// NotificationId. It is async void, so callers cannot await it, and every exception ends
        /// in the empty catch.
        /// </summary>
        public async void DeleteNotification()
        {
            try
            {
                IsBusy = true;
                var deletedObject = (NotificationObject) SelectedItem.CommandParameter;
                var exsistingItem = NotificationCollection.FirstOrDefault(x => x.NotificationId == deletedObject.NotificationId);
                // The item leaves the visible collection before the store call, so it is gone from
                // the list even when RemoveAsync throws.
                NotificationCollection.Remove(exsistingItem);
                await Globals.StoreManagerInstance.NotificationStore.RemoveAsync(exsistingItem);

            }
            catch (Exception)
            {
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}

/*
 * Fills the shared EventInfoItems collection with agenda items instead of general info, using the
 * same filter: items flagged DraroroOnly are kept only when some entry in App.LoggedInUser has
 * Draroro set. The constructor hands the base an empty collection, so no general info load runs,
 * then starts the agenda load without waiting for it. IsBusy marks the load until the data store
 * call finishes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Shared.Models;
using ZALVINIA.Data;

namespace ZALVINIA.ViewModels
{
    public class EventInfoViewModel2 : EventInfoViewModel
    {
        public EventInfoViewModel2() : base(new ObservableCollection<Content>())
        {
            LoadAgendaData();
        }

        public EventInfoViewModel2(string prefix) : this()
        {
            Prefix = prefix;
        }

        public async void LoadAgendaData()
        {
            IsBusy = true;
            try
            {
                // Fetched before the collection is cleared, so the previous items stay in place
                // while the store call is pending.
                var data = await EventInfoDS.GetAgendaDataAsync();

                bool isDraroro = false;
                foreach (var userproperty in App.LoggedInUser)
                {
                    if (userproperty.Draroro == true)
                    {
                        isDraroro = true;
                    }
                }

                // Reusing the existing collection keeps any view bound to it and drops the old
                // items on a reload; the null branch covers the public setter having been given
                // null.
                if(EventInfoItems != null)
                    EventInfoItems.Clear();
                else
                    EventInfoItems = new ObservableCollection<Content>();


                if (isDraroro == false)
                {
                    foreach (var eventItem in data.ToList())
                    {
                        if (eventItem.DraroroOnly == true)
                        {
                            data.Remove(eventItem);
                        }
                        else
                        {
                            EventInfoItems.Add(eventItem);
                        }

                    }
                }
                else if (isDraroro == true)
                {
                    foreach (var eventItem in data.ToList())
                    {
                        EventInfoItems.Add(eventItem);

                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Also reached after a swallowed failure; if the store call throws, the collection
                // keeps its prior contents because clearing had not yet happened.
                IsBusy = false;
            }
        }
    }
}

/*
 * Holds one friend's profile and last shared position for display, and exposes that position
 * through the ILocation members as string coordinates and a map reference, with name and image
 * taken from FullName and PhotoUrl. Setters on displayed fields raise PropertyChanged so bound
 * views refresh. Sharing and Modified also raise a change for SharingAndActiveColor, because that
 * color is computed from both. With no Location set, X and Y read "0" and MapRef reads null.
 */
using System;
using Meridian.Interfaces;
using Meridian.ViewModels;
using System.ComponentModel;
using Microsoft.WindowsAzure.MobileServices;
using Xamarin.Forms;
using System.Diagnostics.Contracts;
using Microsoft.WindowsAzure.MobileServices.Sync;

namespace Meridian.Models
{
    public class LocationSharingFriend : ILocation, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public string FullName { get; set; }
        public string Initials { get; set; }
        /// <summary>
        /// Shown until a location description is assigned.
        /// </summary>
        string _friendlyLocation = "Location not found";
        public string FriendlyLocation { get { return _friendlyLocation; } 
            set { _friendlyLocation = value; OnPropertyChanged(nameof(FriendlyLocation)); } }

        public string Key { get; set; }

        string _photoUrl;
        public string PhotoUrl { get { return _photoUrl; } set { _photoUrl = value; OnPropertyChanged(nameof(PhotoUrl)); } }
        public LocationSharingLocation Location { get; set; }

        bool _sharing;
        public bool Sharing { get { return _sharing; } set { _sharing = value; OnPropertyChanged(nameof(Sharing)); OnPropertyChanged(nameof(SharingAndActiveColor)); } }

        public string X
        {
            get { return Location != null ? Location.X.ToString() : "0"; }
        }
        public string Y
        {
            get { return Location != null ? Location.Y.ToString() : "0"; }
        }
        public string MapRef
        {
            get { return Location != null ? Location.MapId : null; }
        }
        public string Name
        {
            get { return FullName; }
        }
        public string Image
        {
            get { return PhotoUrl; }
        }


        string lastSeen;

        public string LastSeen { get { return lastSeen; } set { lastSeen = value; OnPropertyChanged(nameof(LastSeen)); } }

        DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { _modified = value; OnPropertyChanged(nameof(Modified)); OnPropertyChanged(nameof(SharingAndActiveColor)); } }

        public DateTime? Timestamp { get;  set; }

        public string BackgroundColor
        {
            get { return Sharing ? "#00FF00" : "#FF0000"; }
        }

        public string SharingAndActiveColor
        {
            get
            {
                if (Sharing)
                {
                    if (Modified.HasValue )
                    {
                        // Modified is converted to local time to match DateTime.Now: edited 10
                        // minutes ago gives Green, 20 minutes Orange, 40 minutes Grey. The value
                        // is only re-read when Sharing or Modified raise a change.
                        if (Modified.Value.ToLocalTime().AddMinutes(15) > DateTime.Now)
                            return "Green";
                        else if (Modified.Value.ToLocalTime().AddMinutes(30) > DateTime.Now)
                            return "Orange";
                        else return "Grey";
                    }
                    else return "Grey";
                }
                // A friend who is not sharing is Grey whatever Modified holds.
                return "Grey";
            }
        }

        protected void OnPropertyChanged(string propertyName = "")
        {
            // Copying the delegate first means a subscriber removed after the null check cannot
            // cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }



    }
}

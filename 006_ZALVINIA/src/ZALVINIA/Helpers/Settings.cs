/*
 * Keeps the app's user settings and filter choices in Xamarin.Essentials Preferences and exposes
 * them as bindable properties on one shared instance reached through Current. Each property reads
 * its stored value on every get, falling back to a default, and each set writes the value and then
 * raises PropertyChanged with the property's name so bound views refresh. Multi-choice filters are
 * stored as single pipe-separated strings, and the program-type filter also keeps a split list
 * that its getter and setter rebuild. SetTheme swaps the merged resource dictionary on the UI
 * thread, and FilterAppliedString derives a toolbar icon name from six show-all flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using ZALVINIA.Themes;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZALVINIA.Helpers
{
    public class Settings : INotifyPropertyChanged
    {
        /// <summary>
        /// Created on the first read of Current and reused after that. Every property reads
        /// Preferences directly, so any instance would see the same stored values.
        /// </summary>
        static Settings settings;
        public static Settings Current
        {
            get { return settings ?? (settings = new Settings()); }
        }

        /// <summary>
        /// The swap is queued with Device.BeginInvokeOnMainThread, so it may not have taken effect
        /// when this method returns. Any Theme value other than Dark, Enterprise or Light falls
        /// through to MyAppTheme.
        /// </summary>
        public static void SetTheme(Theme theme)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                switch (theme)
                {
                    case Theme.Dark:
                        Application.Current.Resources.MergedWith = typeof(GrialDarkTheme);
                        break;
                    case Theme.Enterprise:
                        Application.Current.Resources.MergedWith = typeof(GrialEnterpriseTheme);
                        break;
                    case Theme.Light:
                        Application.Current.Resources.MergedWith = typeof(GrialLightTheme);
                        break;
                    default:
                        Application.Current.Resources.MergedWith = typeof(MyAppTheme);
                        break;
                }
            });
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #region Setting Constants
        /// <summary>
        /// Each key names a Preferences entry. Each default is what a get returns while that key
        /// has never been written.
        /// </summary>
        const string FavoriteModeKey = "favorites_only";
        static readonly bool FavoriteModeDefault = false;

        const string FilteredCategoriesKey = "filtered_categories";
        static readonly string FilteredCategoriesDefault = string.Empty;

        const string ShowAllCategoriesKey = "all_categories";
        static readonly bool ShowAllCategoriesDefault = true;

        const string FilteredProgramTypesKey = "filtered_ProgramTypes";
        /// <summary>
        /// Holds the last value the FilteredProgramTypes getter read from Preferences. It starts
        /// null, so the first get always builds FilteredProgramTypesList. Later gets split the text
        /// again only when the stored string differs, as it does after the setter, which writes
        /// Preferences but leaves this field alone.
        /// </summary>
        string filteredProgramTypes;
        static readonly string FilteredProgramTypesDefault = string.Empty;

        const string FilteredSuper6Key = "filtered_Super6";
        static readonly string FilteredSuper6Default = string.Empty;

        const string FilteredTechLevelKey = "filtered_TechLevel";
        static readonly string FilteredTechLevelDefault = string.Empty;

        const string FilteredTargetAudienceKey = "filtered_FilteredTargetAudience";
        static readonly string FilteredTargetAudienceDefault = string.Empty;

        const string FilteredValidForContinuousLearningKey = "filtered_ValidForContinuousLearningGroup";
        /// <summary>
        /// Pipe-separated like the other filter strings, so this default holds the two entries Yes
        /// and No.
        /// </summary>
        static readonly string FilteredValidForContinuousLearningDefault = "Yes|No";

        const string FilteredContinuousLearningFamilyKey = "filtered_ContinuousLearningFamilyGroup";
        static readonly string FilteredContinuousLearningFamilyDefault = string.Empty;

        const string ShowAllProgramTypesKey = "all_programtypes";
        static readonly bool ShowAllProgramTypesDefault = true;

        const string ShowAllSuper6Key = "all_super6";
        static readonly bool ShowAllSuper6sDefault = true;

        const string ShowAllTechLevelKey = "all_techlevel";
        static readonly bool ShowAllTechLevelDefault = true;

        const string ShowAllTargetAudienceKey = "all_targetaudience";
        static readonly bool ShowAllTargetAudienceDefault = true;

        const string ShowAllContinuousLearningFamilyKey = "all_continuouslearningfamily";
        static readonly bool ShowAllContinuousLearningFamilyDefault = true;

        const string FilterAppliedKey = "filter_applied";
        static readonly bool FilterAppliedDefault = false;        
        #endregion

        /// <summary>
        /// Each get reads Preferences again, so a value written elsewhere under the same key shows
        /// up on the next read. Each set raises PropertyChanged even when the value is unchanged.
        /// </summary>
        public bool FavoritesOnly
        {
            get => Preferences.Get(FavoriteModeKey, FavoriteModeDefault);
            set
            {
                Preferences.Set(FavoriteModeKey, value);
                OnPropertyChanged();
            }
        }
        public string FilteredCategories
        {
            get => Preferences.Get(FilteredCategoriesKey, FilteredCategoriesDefault);
            set
            {
                Preferences.Set(FilteredCategoriesKey, value);
                OnPropertyChanged();
            }
        }
        public bool ShowAllCategories
        {
            get => Preferences.Get(ShowAllCategoriesKey, ShowAllCategoriesDefault);
            set
            {
                Preferences.Set(ShowAllCategoriesKey, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Reading this property is what keeps FilteredProgramTypesList in step with the stored
        /// text.
        /// </summary>
        public string FilteredProgramTypes
        {
            get
            {
                string temp = Preferences.Get(FilteredProgramTypesKey, FilteredProgramTypesDefault);

                if (temp != filteredProgramTypes)
                {
                    filteredProgramTypes = temp;

                    if (!string.IsNullOrEmpty(filteredProgramTypes))
                    {
                        // Empty entries are dropped, so "A||B|" gives the list A, B.
                        FilteredProgramTypesList = filteredProgramTypes.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    }
                    else
                    {
                        FilteredProgramTypesList = new List<string>();
                    }
                }

                return filteredProgramTypes;

            }
            set
            {
                Preferences.Set(FilteredProgramTypesKey, value);
                // The event fires before FilteredProgramTypesList is rebuilt below, so a handler
                // that reads the list field directly still sees the old entries. A handler that
                // reads this property gets a fresh split, because the cached field no longer
                // matches storage.
                OnPropertyChanged();

                if (!string.IsNullOrEmpty(value))
                {
                    FilteredProgramTypesList = value.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else
                {
                    FilteredProgramTypesList = new List<string>();
                }
            }
        }
        public string FilteredSuper6
        {
            get => Preferences.Get(FilteredSuper6Key, FilteredSuper6Default);
            set
            {
                Preferences.Set(FilteredSuper6Key, value);
                OnPropertyChanged();
            }
        }

        public string FilteredTechLevel
        {
            get => Preferences.Get(FilteredTechLevelKey, FilteredTechLevelDefault);
            set
            {
                Preferences.Set(FilteredTechLevelKey, value);
                OnPropertyChanged();
            }
        }
        public string FilteredTargetAudience
        {
            get => Preferences.Get(FilteredTargetAudienceKey, FilteredTargetAudienceDefault);
            set
            {
                Preferences.Set(FilteredTargetAudienceKey, value);
                OnPropertyChanged();
            }
        }
        public string FilteredValidForContinuousLearning
        {
            get => Preferences.Get(FilteredValidForContinuousLearningKey, FilteredValidForContinuousLearningDefault);
            set
            {
                Preferences.Set(FilteredValidForContinuousLearningKey, value);
                OnPropertyChanged();
            }
        }
        public string FilteredContinuousLearningFamily
        {
            get => Preferences.Get(FilteredContinuousLearningFamilyKey, FilteredContinuousLearningFamilyDefault);
            set
            {
                Preferences.Set(FilteredContinuousLearningFamilyKey, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Stored separately from FilteredProgramTypes, and nothing here keeps the two in step.
        /// </summary>
        public bool ShowAllProgramTypes
        {
            get => Preferences.Get(ShowAllProgramTypesKey, ShowAllProgramTypesDefault);
            set
            {
                Preferences.Set(ShowAllProgramTypesKey, value);
                OnPropertyChanged();
            }
        }
        public bool ShowAllSuper6
        {
            get => Preferences.Get(ShowAllSuper6Key, ShowAllSuper6sDefault);
            set
            {
                Preferences.Set(ShowAllSuper6Key, value);
                OnPropertyChanged();
            }
        }

        public bool ShowAllTechLevel
        {
            get => Preferences.Get(ShowAllTechLevelKey, ShowAllTechLevelDefault);
            set
            {
                Preferences.Set(ShowAllTechLevelKey, value);
                OnPropertyChanged();
            }
        }
        public bool ShowAllTargetAudience
        {
            get => Preferences.Get(ShowAllTargetAudienceKey, ShowAllTargetAudienceDefault);
            set
            {
                Preferences.Set(ShowAllTargetAudienceKey, value);
                OnPropertyChanged();
            }
        }

        public bool ShowAllContinuousLearningFamily
        {
            get => Preferences.Get(ShowAllContinuousLearningFamilyKey, ShowAllContinuousLearningFamilyDefault);
            set
            {
                Preferences.Set(ShowAllContinuousLearningFamilyKey, value);
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Stored on its own. It defaults to false and is not derived from the ShowAll flags or the
        /// filter strings.
        /// </summary>
        public bool FilterApplied
        {
            get => Preferences.Get(FilterAppliedKey, FilterAppliedDefault);
            set
            {
                Preferences.Set(FilterAppliedKey, value);
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Recomputed on every get rather than stored. It returns toolbar_filter.png only when all
        /// six ShowAll flags are true; if any one is false, for example ShowAllTechLevel, it
        /// returns toolbar_filter_pressed.png. FavoritesOnly, FilterApplied and
        /// FilteredValidForContinuousLearning do not affect the result.
        /// </summary>
        public string FilterAppliedString
        {
            get
            {
                return ShowAllSuper6 && ShowAllCategories && ShowAllProgramTypes && ShowAllTechLevel && ShowAllTargetAudience && ShowAllContinuousLearningFamily
                    ? "toolbar_filter.png"
                    : "toolbar_filter_pressed.png";

            }
            set
            {
                Preferences.Set(ShowAllSuper6Key, value);
                OnPropertyChanged();
            }
        }
    
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter raises the event
        /// for itself. With no subscribers, the null-conditional call does nothing.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string name = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        /// <summary>
        /// Split form of FilteredProgramTypes. It stays empty until that property is first read or
        /// set, and it is replaced with a new list each time rather than edited in place.
        /// </summary>
        public List<string> FilteredProgramTypesList = new List<string>() ;        
    }
}

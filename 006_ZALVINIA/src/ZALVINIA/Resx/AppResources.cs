// Meridian has an AppResources of its own; where a file imports both Meridian and
// ZALVINIA.Resx, AppResources means the app's.
global using AppResources = ZALVINIA.Resx.AppResources;

using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace ZALVINIA.Resx
{
    /// <summary>
    /// The app's strings (AppResources.resx), in the culture set through Culture. App puts an
    /// instance in its resources as "DefaultStringResources" for the XAML to translate with.
    /// </summary>
    public class AppResources
    {
        /// <summary>
        /// The manager is built once, in the type's static initializer, over the assembly that
        /// holds this class. BaseName is read only here. It takes the first manifest name ending in
        /// "Resx.AppResources.resources" and removes every ".resources" in it, so
        /// "ZALVINIA.src.ZALVINIA.Resx.AppResources.resources" becomes
        /// "ZALVINIA.src.ZALVINIA.Resx.AppResources". If no embedded name matches, First throws
        /// InvalidOperationException. The static initializer then fails, and every later use of any
        /// member of this class throws TypeInitializationException instead of returning a string.
        /// </summary>
        public static ResourceManager ResourceManager { get; } =
            new ResourceManager(BaseName, typeof(AppResources).GetTypeInfo().Assembly);

        /// <summary>
        /// The .resx is embedded under a name made from its folder, e.g.
        /// "ZALVINIA.src.ZALVINIA.Resx.AppResources".
        /// </summary>
        static string BaseName => typeof(AppResources).GetTypeInfo().Assembly.GetManifestResourceNames()
            .First(n => n.EndsWith("Resx.AppResources.resources")).Replace(".resources", "");

        /// <summary>
        /// Left null, lookups use the current thread's CurrentUICulture. CultureLookup.GetCulture
        /// sets it to the culture Meridian found, and that call should come before the first string
        /// is read. A lookup that finds no entry for a specific culture such as "fr-CA" falls back
        /// to its neutral parent "fr" and then to the default .resx. Each getter reads Culture
        /// again on every call, so a later change affects later reads only. Text already copied
        /// into a label or title keeps the old language until it is read again.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property looks up the key spelled exactly like its own name, through nameof, so
        /// renaming a property changes the key it asks for. The .resx entry must be renamed with
        /// it. A key with no entry in any culture makes GetString return null rather than throw, so
        /// the UI simply shows nothing. The manager caches each culture's resource set after its
        /// first load, so repeated reads do not reload the file.
        /// </summary>
        public static string About => ResourceManager.GetString(nameof(About), Culture);
        public static string AED => ResourceManager.GetString(nameof(AED), Culture);
        public static string Agendas => ResourceManager.GetString(nameof(Agendas), Culture);
        public static string Amenities => ResourceManager.GetString(nameof(Amenities), Culture);
        public static string AmusementPark => ResourceManager.GetString(nameof(AmusementPark), Culture);
        /// <summary>
        /// Lookups are case-sensitive because the manager's IgnoreCase stays false, so this key is
        /// the lowercase "and". An entry named "And" would not be found here and would read as
        /// null.
        /// </summary>
        public static string and => ResourceManager.GetString(nameof(and), Culture);
        public static string ApplicationFeedback => ResourceManager.GetString(nameof(ApplicationFeedback), Culture);
        public static string ApplicationOutOfDate => ResourceManager.GetString(nameof(ApplicationOutOfDate), Culture);
        public static string ApplicationOutOfDateMessage => ResourceManager.GetString(nameof(ApplicationOutOfDateMessage), Culture);
        public static string ApplicationTitle => ResourceManager.GetString(nameof(ApplicationTitle), Culture);
        public static string ApplicationVersion => ResourceManager.GetString(nameof(ApplicationVersion), Culture);
        public static string AppSupport => ResourceManager.GetString(nameof(AppSupport), Culture);
        public static string ATM => ResourceManager.GetString(nameof(ATM), Culture);
        public static string Baggage => ResourceManager.GetString(nameof(Baggage), Culture);
        public static string Bar => ResourceManager.GetString(nameof(Bar), Culture);
        public static string BluetoothOffline => ResourceManager.GetString(nameof(BluetoothOffline), Culture);
        public static string BluetoothOfflineMessage => ResourceManager.GetString(nameof(BluetoothOfflineMessage), Culture);
        public static string Breakout => ResourceManager.GetString(nameof(Breakout), Culture);
        public static string BuiltbyDRAROROGalnotor => ResourceManager.GetString(nameof(BuiltbyDRAROROGalnotor), Culture);
        /// <summary>
        /// The two keys differ in case, "Builtby" against "BuiltBy". Since matching is
        /// case-sensitive, each .resx entry has to keep the casing of its own property.
        /// </summary>
        public static string BuiltByDRAROROGalnotorDesc => ResourceManager.GetString(nameof(BuiltByDRAROROGalnotorDesc), Culture);
        public static string BusinessCenter => ResourceManager.GetString(nameof(BusinessCenter), Culture);
        /// <summary>
        /// BusinessCenter and BusinessCentre are separate keys with no link between them. A
        /// translation added for one does not reach the other. The same holds for FitnessCenter and
        /// FitnessCentre, Theater and Theatre, and Lift and Elevator.
        /// </summary>
        public static string BusinessCentre => ResourceManager.GetString(nameof(BusinessCentre), Culture);
        public static string BusStop => ResourceManager.GetString(nameof(BusStop), Culture);
        public static string Cafe => ResourceManager.GetString(nameof(Cafe), Culture);
        public static string Cafeteria => ResourceManager.GetString(nameof(Cafeteria), Culture);
        public static string ChangingRoom => ResourceManager.GetString(nameof(ChangingRoom), Culture);
        public static string ChargingStation => ResourceManager.GetString(nameof(ChargingStation), Culture);
        public static string Clinic => ResourceManager.GetString(nameof(Clinic), Culture);
        public static string Close => ResourceManager.GetString(nameof(Close), Culture);
        public static string Club => ResourceManager.GetString(nameof(Club), Culture);
        public static string CommentsOnApp => ResourceManager.GetString(nameof(CommentsOnApp), Culture);
        public static string ConferenceRoom => ResourceManager.GetString(nameof(ConferenceRoom), Culture);
        /// <summary>
        /// The underscores are part of the key, so the entry is named "Content_1_Name" exactly.
        /// </summary>
        public static string Content_1_Name => ResourceManager.GetString(nameof(Content_1_Name), Culture);
        public static string ContinuousLearning => ResourceManager.GetString(nameof(ContinuousLearning), Culture);
        public static string Copywrite => ResourceManager.GetString(nameof(Copywrite), Culture);
        public static string Defibrillator => ResourceManager.GetString(nameof(Defibrillator), Culture);
        public static string DescribeIssue => ResourceManager.GetString(nameof(DescribeIssue), Culture);
        public static string DeviceLanguage => ResourceManager.GetString(nameof(DeviceLanguage), Culture);
        public static string DeviceTimeZone => ResourceManager.GetString(nameof(DeviceTimeZone), Culture);
        public static string Directions => ResourceManager.GetString(nameof(Directions), Culture);
        public static string Disabled => ResourceManager.GetString(nameof(Disabled), Culture);
        public static string DisabledADA => ResourceManager.GetString(nameof(DisabledADA), Culture);
        public static string DRARORO => ResourceManager.GetString(nameof(DRARORO), Culture);
        public static string Elevator => ResourceManager.GetString(nameof(Elevator), Culture);
        public static string EmailRequest => ResourceManager.GetString(nameof(EmailRequest), Culture);
        public static string EmergencyDepartment => ResourceManager.GetString(nameof(EmergencyDepartment), Culture);
        public static string Error => ResourceManager.GetString(nameof(Error), Culture);
        public static string Escalator => ResourceManager.GetString(nameof(Escalator), Culture);
        public static string EventInfo => ResourceManager.GetString(nameof(EventInfo), Culture);
        /// <summary>
        /// The NoBreak keys are entries in their own right, apart from EventInfo and the other
        /// plain keys. Each needs its own translation in every culture file, or that culture falls
        /// back to the default text for it.
        /// </summary>
        public static string EventInfoNoBreak => ResourceManager.GetString(nameof(EventInfoNoBreak), Culture);
        public static string EventSupport => ResourceManager.GetString(nameof(EventSupport), Culture);
        public static string Exhibit => ResourceManager.GetString(nameof(Exhibit), Culture);
        public static string Exhibitors => ResourceManager.GetString(nameof(Exhibitors), Culture);
        public static string Exit => ResourceManager.GetString(nameof(Exit), Culture);
        public static string FeatureRequests => ResourceManager.GetString(nameof(FeatureRequests), Culture);
        public static string Feedback => ResourceManager.GetString(nameof(Feedback), Culture);
        public static string FeedbackSent => ResourceManager.GetString(nameof(FeedbackSent), Culture);
        public static string FeedbackSentMessage => ResourceManager.GetString(nameof(FeedbackSentMessage), Culture);
        public static string FindAFriend => ResourceManager.GetString(nameof(FindAFriend), Culture);
        public static string FindAFriendDesc => ResourceManager.GetString(nameof(FindAFriendDesc), Culture);
        public static string FindAnAmenityDesc => ResourceManager.GetString(nameof(FindAnAmenityDesc), Culture);
        public static string FirstAid => ResourceManager.GetString(nameof(FirstAid), Culture);
        public static string FitnessCenter => ResourceManager.GetString(nameof(FitnessCenter), Culture);
        public static string FitnessCentre => ResourceManager.GetString(nameof(FitnessCentre), Culture);
        public static string ForgotPassword => ResourceManager.GetString(nameof(ForgotPassword), Culture);
        public static string Gallery => ResourceManager.GetString(nameof(Gallery), Culture);
        public static string Garden => ResourceManager.GetString(nameof(Garden), Culture);
        public static string GeneralInfo => ResourceManager.GetString(nameof(GeneralInfo), Culture);
        public static string GiftRedemption => ResourceManager.GetString(nameof(GiftRedemption), Culture);
        public static string HotelAmenities => ResourceManager.GetString(nameof(HotelAmenities), Culture);
        public static string HowWasYourExperience => ResourceManager.GetString(nameof(HowWasYourExperience), Culture);
        public static string INeedAppSupportFor => ResourceManager.GetString(nameof(INeedAppSupportFor), Culture);
        public static string INeedEventSupportFor => ResourceManager.GetString(nameof(INeedEventSupportFor), Culture);
        public static string Information => ResourceManager.GetString(nameof(Information), Culture);
        public static string InvalidCredentials => ResourceManager.GetString(nameof(InvalidCredentials), Culture);
        public static string KcAndMdf => ResourceManager.GetString(nameof(KcAndMdf), Culture);
        public static string Kiosk => ResourceManager.GetString(nameof(Kiosk), Culture);
        public static string Lab => ResourceManager.GetString(nameof(Lab), Culture);
        public static string Lift => ResourceManager.GetString(nameof(Lift), Culture);
        public static string Loading => ResourceManager.GetString(nameof(Loading), Culture);
        public static string LocatePeople => ResourceManager.GetString(nameof(LocatePeople), Culture);
        public static string Location => ResourceManager.GetString(nameof(Location), Culture);
        public static string LocationOffline => ResourceManager.GetString(nameof(LocationOffline), Culture);
        public static string LocationOfflineMessage => ResourceManager.GetString(nameof(LocationOfflineMessage), Culture);
        public static string LocationUnavailable => ResourceManager.GetString(nameof(LocationUnavailable), Culture);
        public static string Locator => ResourceManager.GetString(nameof(Locator), Culture);
        public static string Logout => ResourceManager.GetString(nameof(Logout), Culture);
        public static string Lounge => ResourceManager.GetString(nameof(Lounge), Culture);
        public static string Mailbox => ResourceManager.GetString(nameof(Mailbox), Culture);
        public static string Map => ResourceManager.GetString(nameof(Map), Culture);
        public static string MasterAgendaNoBreak => ResourceManager.GetString(nameof(MasterAgendaNoBreak), Culture);
        public static string Mdf => ResourceManager.GetString(nameof(Mdf), Culture);
        public static string MeetingRoom => ResourceManager.GetString(nameof(MeetingRoom), Culture);
        public static string Metres => ResourceManager.GetString(nameof(Metres), Culture);
        public static string Model => ResourceManager.GetString(nameof(Model), Culture);
        public static string Museum => ResourceManager.GetString(nameof(Museum), Culture);
        public static string MyAgenda => ResourceManager.GetString(nameof(MyAgenda), Culture);
        public static string MyAgendaNoBreak => ResourceManager.GetString(nameof(MyAgendaNoBreak), Culture);
        public static string MyInterest => ResourceManager.GetString(nameof(MyInterest), Culture);
        public static string MyInterestsInsertError => ResourceManager.GetString(nameof(MyInterestsInsertError), Culture);
        public static string MyInterestsWarning => ResourceManager.GetString(nameof(MyInterestsWarning), Culture);
        public static string Nearest => ResourceManager.GetString(nameof(Nearest), Culture);
        public static string NoDescriptionAvailable => ResourceManager.GetString(nameof(NoDescriptionAvailable), Culture);
        public static string NoPlacemark => ResourceManager.GetString(nameof(NoPlacemark), Culture);
        public static string NotificationInbox => ResourceManager.GetString(nameof(NotificationInbox), Culture);
        public static string NTRDraw => ResourceManager.GetString(nameof(NTRDraw), Culture);
        public static string NursingStation => ResourceManager.GetString(nameof(NursingStation), Culture);
        public static string Offline => ResourceManager.GetString(nameof(Offline), Culture);
        public static string OfflineConnectivityLost => ResourceManager.GetString(nameof(OfflineConnectivityLost), Culture);
        public static string OfflineDataOldMessage => ResourceManager.GetString(nameof(OfflineDataOldMessage), Culture);
        public static string OfflineMessage => ResourceManager.GetString(nameof(OfflineMessage), Culture);
        public static string Ok => ResourceManager.GetString(nameof(Ok), Culture);
        public static string OperatingSystem => ResourceManager.GetString(nameof(OperatingSystem), Culture);
        public static string OutdoorsArea => ResourceManager.GetString(nameof(OutdoorsArea), Culture);
        public static string PagingPhone => ResourceManager.GetString(nameof(PagingPhone), Culture);
        public static string Park => ResourceManager.GetString(nameof(Park), Culture);
        public static string Parking => ResourceManager.GetString(nameof(Parking), Culture);
        public static string PayPhone => ResourceManager.GetString(nameof(PayPhone), Culture);
        public static string PC => ResourceManager.GetString(nameof(PC), Culture);
        /// <summary>
        /// The key is taken from the property name as it is written here. The .resx entry must use
        /// the same spelling for the lookup to find it.
        /// </summary>
        public static string PermisionRequiredTitle => ResourceManager.GetString(nameof(PermisionRequiredTitle), Culture);
        public static string PermissionsRequestString => ResourceManager.GetString(nameof(PermissionsRequestString), Culture);
        public static string Play => ResourceManager.GetString(nameof(Play), Culture);
        public static string PleaseRateThisAppFrom1to5 => ResourceManager.GetString(nameof(PleaseRateThisAppFrom1to5), Culture);
        public static string PoweredBySelnora => ResourceManager.GetString(nameof(PoweredBySelnora), Culture);
        public static string PoweredBySelnoraDesc => ResourceManager.GetString(nameof(PoweredBySelnoraDesc), Culture);
        public static string PresalesDraw => ResourceManager.GetString(nameof(PresalesDraw), Culture);
        public static string Printer => ResourceManager.GetString(nameof(Printer), Culture);
        public static string Printing => ResourceManager.GetString(nameof(Printing), Culture);
        public static string PrivacyPolicy => ResourceManager.GetString(nameof(PrivacyPolicy), Culture);
        public static string Registration => ResourceManager.GetString(nameof(Registration), Culture);
        public static string RemoveFromSchedule => ResourceManager.GetString(nameof(RemoveFromSchedule), Culture);
        public static string Restaurant => ResourceManager.GetString(nameof(Restaurant), Culture);
        public static string RestroomFamily => ResourceManager.GetString(nameof(RestroomFamily), Culture);
        public static string RestroomMens => ResourceManager.GetString(nameof(RestroomMens), Culture);
        /// <summary>
        /// Each restroom variant is its own key. The choice between them is made by whatever code
        /// reads the property, not by the resource lookup.
        /// </summary>
        public static string RestroomUnisex => ResourceManager.GetString(nameof(RestroomUnisex), Culture);
        public static string RestroomUnisexADA => ResourceManager.GetString(nameof(RestroomUnisexADA), Culture);
        public static string RestroomUnisexDisabled => ResourceManager.GetString(nameof(RestroomUnisexDisabled), Culture);
        public static string RestroomWCMens => ResourceManager.GetString(nameof(RestroomWCMens), Culture);
        public static string RestroomWCUnisex => ResourceManager.GetString(nameof(RestroomWCUnisex), Culture);
        public static string RestroomWCWomens => ResourceManager.GetString(nameof(RestroomWCWomens), Culture);
        public static string RestroomWomens => ResourceManager.GetString(nameof(RestroomWomens), Culture);
        public static string Rooms => ResourceManager.GetString(nameof(Rooms), Culture);
        public static string SearchPlaceholder => ResourceManager.GetString(nameof(SearchPlaceholder), Culture);
        public static string Security => ResourceManager.GetString(nameof(Security), Culture);
        public static string Shopping => ResourceManager.GetString(nameof(Shopping), Culture);
        public static string SocialBuzz => ResourceManager.GetString(nameof(SocialBuzz), Culture);
        public static string SocialBuzzNoBreak => ResourceManager.GetString(nameof(SocialBuzzNoBreak), Culture);
        public static string Sorry => ResourceManager.GetString(nameof(Sorry), Culture);
        public static string Spa => ResourceManager.GetString(nameof(Spa), Culture);
        public static string Speakers => ResourceManager.GetString(nameof(Speakers), Culture);
        public static string Sponsors => ResourceManager.GetString(nameof(Sponsors), Culture);
        public static string SponsorsDraw => ResourceManager.GetString(nameof(SponsorsDraw), Culture);
        public static string Stairs => ResourceManager.GetString(nameof(Stairs), Culture);
        public static string SuperBowl => ResourceManager.GetString(nameof(SuperBowl), Culture);
        public static string Surveys => ResourceManager.GetString(nameof(Surveys), Culture);
        public static string Swimming => ResourceManager.GetString(nameof(Swimming), Culture);
        public static string Taxi => ResourceManager.GetString(nameof(Taxi), Culture);
        public static string TELBEFENWelcome => ResourceManager.GetString(nameof(TELBEFENWelcome), Culture);
        public static string TELBEFENWelcomeTitle => ResourceManager.GetString(nameof(TELBEFENWelcomeTitle), Culture);
        public static string Theater => ResourceManager.GetString(nameof(Theater), Culture);
        public static string Theatre => ResourceManager.GetString(nameof(Theatre), Culture);
        public static string Update => ResourceManager.GetString(nameof(Update), Culture);
        public static string UpdatingSchedule => ResourceManager.GetString(nameof(UpdatingSchedule), Culture);
        public static string UserScheduleInsertError => ResourceManager.GetString(nameof(UserScheduleInsertError), Culture);
        public static string VendingMachines => ResourceManager.GetString(nameof(VendingMachines), Culture);
        public static string Veranda => ResourceManager.GetString(nameof(Veranda), Culture);
        public static string WalkingDistance => ResourceManager.GetString(nameof(WalkingDistance), Culture);
        public static string WaterFountain => ResourceManager.GetString(nameof(WaterFountain), Culture);
        public static string WinAtZALVINIA => ResourceManager.GetString(nameof(WinAtZALVINIA), Culture);
        public static string Yard => ResourceManager.GetString(nameof(Yard), Culture);
        /// <summary>
        /// A new string needs a property of this same form and an entry of the same name in the
        /// default .resx. Without that entry, cultures with no translation of their own read null.
        /// </summary>
        public static string Yoga => ResourceManager.GetString(nameof(Yoga), Culture);
    }
}

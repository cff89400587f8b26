/*
 * Handles a session list page's feedback switch and schedule tap events, and builds its list cell
 * template in code. Feedback_Switched wraps the tapped session in a detached CustomSwitch whose
 * toggle state mirrors SessionTime.IsFeedback and passes it to Feedback_Trigger. Feedback_Trigger
 * checks the user through CurrentUser.CheckUserAction and then either runs the session's survey or
 * removes the attendee rating. SessionAddRemoved resolves the session and its switch from the
 * event sender, records a tracking object and broadcasts a MessagingCenter message.
 * LoadSessionItemTemplate lays out a four-column card whose bindings mix the row's
 * ScheduledSessionsDTO with the page's own BindingContext.IsFeedback flag.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZALVINIA.Helpers;
using ZALVINIA.Views.Navigation;
using ZALVINIA.Views.Navigation.Templates;
using System.Linq;
using ZALVINIA.DataStore;
using Acr.UserDialogs;
using HtmlAgilityPack;
using Plugin.DeviceInfo;
using Plugin.Calendars;
using ZALVINIA.CustomRenderers;
using ZALVINIA.Data;
using UXDivers.Artina.Shared;
using XamSvg.XamForms;
using SkiaSharp.Views.Forms;
using SkiaSharp;
using Xamarin.Essentials;
using ZALVINIA.Models;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserSessionListPage : ContentPage
    {
        public UserSessionListPage()
        {
            // InitializeComponent loads the compiled XAML, so it must run before anything reads
            // the page's Resources, which FindStaticResource checks first.
            InitializeComponent();
        }

        #region FEEDBACK
        /// <summary>
        /// The sender is either a StackLayout whose BindingContext is the row item, or the
        /// ScheduledSessionsDTO itself when the handler is called directly with an item.
        /// </summary>
        public void Feedback_Switched(object sender, EventArgs e)
        {
            // When GlobalsHelper.IsConferenceEnded is set, every handler here shows the same toast
            // and stops before touching any state.
            if (GlobalsHelper.IsConferenceEnded)
            {
                DependencyService.Get<IToast>().Show(GlobalsHelper.ConferenceEnded);
                return;
            }

            App.IsUserInitiatedLogout = false;

            var stacklayout = sender as StackLayout;
            var listItemTemp = new ScheduledSessionsDTO();
            if (stacklayout == null) listItemTemp = sender as ScheduledSessionsDTO;
            else listItemTemp = stacklayout.BindingContext as ScheduledSessionsDTO;

            // The switch is never added to the view tree; it only carries the item and a toggle
            // state. IsToggled copies SessionTime.IsFeedback, so a true value sends
            // Feedback_Trigger down the survey branch and a false value down the rating-removal
            // branch.
            var switchControl = new CustomSwitch() { BindingContext = listItemTemp };
            switchControl.IsToggled = listItemTemp.SessionTime.IsFeedback;
            Feedback_Trigger(switchControl);
        }

        /// <summary>
        /// Async void, so callers cannot await it and exceptions are not returned to them. The
        /// switch passed in is both read and written: IsToggled picks the branch, and every failure
        /// path sets it back to false.
        /// </summary>
        public async void Feedback_Trigger(CustomSwitch switch1)
        {
            if (GlobalsHelper.IsConferenceEnded)
            {
                DependencyService.Get<IToast>().Show(GlobalsHelper.ConferenceEnded);
                return;
            }
            switch1.Focus();
            // A direct cast, so the switch's BindingContext must be a ScheduledSessionsDTO or this
            // line throws.
            var listItemTemp = (ScheduledSessionsDTO)switch1.BindingContext;

            // check user is logged in and account have valid email or profile info
            var actionResult = await CurrentUser.CheckUserAction(false, false, true, true);
            // Only ProfileStatus.ValidUser continues; any other status falls through and turns the
            // switch off.
            if (actionResult.profileStatus == ProfileStatus.ValidUser)
            {
                if (switch1.IsToggled)
                {
                    // The survey is matched by comparing SessionSpeakerId to the session's
                    // SessionId, and the first match wins. With no match, the switch is turned off
                    // and no survey is shown.
                    var sessionSurvey = SessionSurveyViewModel.SessionSurveys.FirstOrDefault(a => a.SessionSpeakerId == listItemTemp.Session.SessionId);
                    listItemTemp.LoggedInAttendeeID = CustomSocketHelper.EventID;

                    if (sessionSurvey != null)
                    {
                        // GenricSurveyFeedback reports success as a bool, and the two trailing
                        // arguments are passed as null. A false result rolls the switch back, so
                        // its state reflects only completed feedback.
                        bool success = await GenricSurveyFeedback(sessionSurvey, listItemTemp, null, null);
                        if (!success)
                        {
                            switch1.IsToggled = false;
                        }
                    }
                    else
                    {
                        switch1.IsToggled = false;
                    }
                }
                else
                {
                    // With the switch off, the existing rating is removed. The toast appears only
                    // on success; on failure nothing is shown and the switch stays off.
                    var success = await AttendeeService.RemoveAttendeeRating(listItemTemp);

                    if (success)
                        DependencyService.Get<IToast>().ShowShort(GlobalsHelper.FeedbackRemoved);
                }
            }
            else
            {
                switch1.IsToggled = false;
            }
            // Runs after both the valid-user and invalid-user branches, once the awaited work
            // above has finished. Only the early return for an ended conference skips it.
            actionResult.excuteOnSuccess();
        }
        #endregion

        #region SCHEDULE
        /// <summary>
        /// Wired to the check-box tap in LoadSessionItemTemplate. There the sender is a Grid, not a
        /// StackLayout, so the item is resolved from its inherited BindingContext and switch1 stays
        /// the fresh, unattached CustomSwitch created below.
        /// </summary>
        public void SessionAddRemoved(object sender, EventArgs e)
        {
            if (GlobalsHelper.IsConferenceEnded)
            {
                DependencyService.Get<IToast>().Show(GlobalsHelper.ConferenceEnded);
                return;
            }

            App.IsUserInitiatedLogout = false;

            // Default switch used when the sender is not a StackLayout; its toggle state is
            // whatever a new CustomSwitch starts with.
            var switch1 = new CustomSwitch();

            var stacklayout = sender as StackLayout;
            var listItemTemp = new ScheduledSessionsDTO();
            if (stacklayout == null)
            {
                // Tries the sender as the item itself first, then as any bindable view carrying
                // the item. If both fail, the item passed on is null.
                listItemTemp = sender as ScheduledSessionsDTO ?? (sender as BindableObject)?.BindingContext as ScheduledSessionsDTO;
            }
            else
            {
                // Picks the last child whose StyleId is "SwitchControl". If no child matches, or
                // it is not a CustomSwitch, switch1 becomes null, which SessionSelectStatus treats
                // as not toggled.
                switch1 = (stacklayout.Children.LastOrDefault(x => x.StyleId == "SwitchControl") as CustomSwitch);

                listItemTemp = stacklayout.BindingContext as ScheduledSessionsDTO;
            }

            SessionSelectStatus(listItemTemp, switch1);
        }
        private static void SessionSelectStatus(ScheduledSessionsDTO listItemTemp, CustomSwitch switch1)
        {
            // A null switch counts as false through the null-conditional and ?? false, so the
            // tracking call always receives a bool.
            TrackingService.CreateTrackObject(GlobalsHelper.UserSchedule, listItemTemp, swithtoggled:switch1?.IsToggled??false);
            // Broadcasts with ZalvaVelApp.Current as the sender under
            // MessageKeys.RaiseHandResponseActivityModified, so any subscriber to that key and
            // sender type is notified after tracking.
            MessagingCenter.Send(ZalvaVelApp.Current, MessageKeys.RaiseHandResponseActivityModified);
        }

        #endregion

        #region SESSION ITEM TEMPLATE
        /// <summary>
        /// Returns the ViewCell as object; every binding without an explicit source resolves
        /// against the cell's BindingContext, which is the row's ScheduledSessionsDTO.
        /// </summary>
        private object LoadSessionItemTemplate()
        {
            var cell = new ViewCell();

            // The Style comes from FindStaticResource, so a missing or non-Style "CardViewStyle"
            // makes this cast or lookup fail when the template is built.
            var cardGrid = new Grid
            {
                Margin = new Thickness(0, 0, 0, 1),
                Padding = new Thickness(10, 5, 10, 5),
                BackgroundColor = Color.Transparent,
                ColumnSpacing = 10,
                RowSpacing = 0,
                Style = (Style)FindStaticResource("CardViewStyle")
            };
            // A single Auto row, so every child added below shares row 0, and views placed in the
            // same column overlap one another.
            cardGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Column 0 binds its width to orientation: ProvideOrientationBinding(50, 90) sets
            // Default 50 and both tablet orientations to 90. Column 3 below does the same with 60
            // and 90.
            var iconColumn = new ColumnDefinition();
            iconColumn.SetBinding(ColumnDefinition.WidthProperty, ProvideOrientationBinding(50, 90));
            cardGrid.ColumnDefinitions.Add(iconColumn);
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            cardGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            var badgeColumn = new ColumnDefinition();
            badgeColumn.SetBinding(ColumnDefinition.WidthProperty, ProvideOrientationBinding(60, 90));
            cardGrid.ColumnDefinitions.Add(badgeColumn);

            // Drawn first in column 0, so the check grid and survey icon added afterwards sit on
            // top of this colour box.
            var colorBox = new BoxView();
            colorBox.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");
            cardGrid.Children.Add(colorBox, 0, 0);

            // schedule check box
            var checkGrid = new Grid();
            // The check area shows only when the session offers a toggle; tapping anywhere in it
            // goes to SessionAddRemoved.
            checkGrid.SetBinding(VisualElement.IsVisibleProperty, "SessionTime.ToggleSwitchVisible");
            var checkTap = new TapGestureRecognizer();
            checkTap.Tapped += SessionAddRemoved;
            checkGrid.GestureRecognizers.Add(checkTap);

            var checkLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)FindStaticResource("CardsListItemTemplateCheck"),
                Opacity = 0.6,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            // Both labels occupy the same cell. This one shows only when
            // SessionTime.IsUserSchedule is true, while checkBoxLabel, added after it and drawn
            // above it, has no visibility binding.
            checkLabel.SetBinding(VisualElement.IsVisibleProperty, "SessionTime.IsUserSchedule");
            checkLabel.SetDynamicResource(Label.TextColorProperty, "SecondaryAccentColor");
            checkGrid.Children.Add(checkLabel, 0, 0);

            var checkBoxLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)FindStaticResource("CardsListItemTemplateCheckBox"),
                Opacity = 0.6,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            checkBoxLabel.SetDynamicResource(Label.TextColorProperty, "SecondaryAccentColor");
            checkGrid.Children.Add(checkBoxLabel, 0, 0);
            cardGrid.Children.Add(checkGrid, 0, 0);

            // feedback survey icon
            var surveyIconLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Font = (Font)new FontTypeConverter().ConvertFromInvariantString("FontAwesome"),
                FontSize = 40,
                Style = (Style)FindStaticResource("FontIconAwesome"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Padding = new Thickness(0, 30)
            };
            // Font and FontSize are set locally, and local values take precedence over setters in
            // the FontIconAwesome style.
            surveyIconLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            // Bound with source: this, so visibility follows the page's BindingContext.IsFeedback
            // rather than the row item; the whole list switches between feedback and schedule
            // layouts together.
            surveyIconLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsFeedback", source: this));
            surveyIconLabel.SetBinding(Label.TextProperty, "SurveyIcon");
            cardGrid.Children.Add(surveyIconLabel, 0, 0);

            // The spacer fills the Auto column 1 only in feedback mode; otherwise that column
            // collapses to zero width.
            var feedbackSpacer = new BoxView { WidthRequest = 30 };
            feedbackSpacer.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsFeedback", source: this));
            cardGrid.Children.Add(feedbackSpacer, 1, 0);

            // session details
            var detailsLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var timeLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontFamily = "FontFamilyDRAROROBold",
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            timeLabel.SetBinding(Label.TextProperty, "SessionTime.DisplayedTime");
            timeLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            detailsLayout.Children.Add(timeLabel);

            var locationLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            // Inverts the page-wide IsFeedback through NegateBooleanConverter, so the location is
            // hidden exactly when the survey icon is shown.
            locationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsFeedback", converter: (IValueConverter)FindStaticResource("NegateBooleanConverter"), source: this));
            locationLabel.SetBinding(Label.TextProperty, "SessionTime.Location");
            locationLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            detailsLayout.Children.Add(locationLabel);

            // Capped at two lines with tail truncation so a long title does not grow the Auto row
            // without limit.
            var titleLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontFamily = "FontFamilyDRAROROBold",
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                MaxLines = 2,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            titleLabel.SetBinding(Label.TextProperty, "Session.SessionIdTitle");
            titleLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            detailsLayout.Children.Add(titleLabel);

            var speakersLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalTextAlignment = TextAlignment.Center
            };
            speakersLabel.SetBinding(Label.TextProperty, "Session.DisplaySpeakerList");
            speakersLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            detailsLayout.Children.Add(speakersLabel);
            // Column 2 is the only Star column, so the details stack takes whatever width columns
            // 0, 1 and 3 leave.
            cardGrid.Children.Add(detailsLayout, 2, 0);

            // featured and bookmark icons
            var interestLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.End,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(5, 0)
            };
            // The featured and bookmark icons are hidden in feedback mode by the same negated
            // page-level binding as the location label.
            interestLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.IsFeedback", converter: (IValueConverter)FindStaticResource("NegateBooleanConverter"), source: this));

            var featuredLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(0, 5)
            };
            // The star appears only for featured sessions that are not booked out; its colour is
            // fixed rather than themed.
            featuredLayout.SetBinding(VisualElement.IsVisibleProperty, "SessionTime.IsFeaturedNotBookedOut");
            var featuredGrid = new Grid();
            var starLabel = new Label
            {
                StyleId = "MyInterestStarLabel",
                HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)FindStaticResource("CardsListItemTemplateFaFeatured"),
                TextColor = Color.FromHex("#FEC901"),
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            featuredGrid.Children.Add(starLabel);
            featuredLayout.Children.Add(featuredGrid);
            interestLayout.Children.Add(featuredLayout);

            var bookmarkLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(0, 5)
            };
            bookmarkLayout.SetBinding(VisualElement.IsVisibleProperty, "Session.IsBookmarked");
            var bookmarkGrid = new Grid();
            var bookmarkLabel = new Label
            {
                StyleId = "MyInterestBookmarkLabel",
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)FindStaticResource("CardsListItemTemplateFaBookmark"),
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            bookmarkLabel.SetDynamicResource(Label.TextColorProperty, "SecondaryTextColor");
            bookmarkGrid.Children.Add(bookmarkLabel);
            bookmarkLayout.Children.Add(bookmarkGrid);
            interestLayout.Children.Add(bookmarkLayout);
            // Column 3 also receives badgeLayout below. The two overlap in the same cell, with the
            // interest icons aligned to the top and the badges to the bottom.
            cardGrid.Children.Add(interestLayout, 3, 0);

            // session badges
            var badgeLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.End,
                Padding = new Thickness(0, 5)
            };

            // The white grid's 1-unit padding around the black layout forms a one-unit white
            // border around the badge.
            var learningGrid = new Grid
            {
                Padding = new Thickness(1),
                BackgroundColor = Color.White
            };
            learningGrid.SetBinding(VisualElement.IsVisibleProperty, "SessionTime.IsContinuousLearningNotBookedOut");
            var learningLayout = new StackLayout
            {
                BackgroundColor = Color.Black,
                Padding = new Thickness(3, 5)
            };
            // Phone and tablet labels are both created, but IsVisible is fixed from Device.Idiom
            // when the template is built, so at most one shows; on other idioms neither does.
            var learningPhoneLabel = new Label
            {
                Style = (Style)FindStaticResource("BoldLabel"),
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                TextColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                IsVisible = Device.Idiom == TargetIdiom.Phone
            };
            learningPhoneLabel.SetBinding(Label.TextProperty, ProvideTranslation("ContinuousLearning"));
            learningLayout.Children.Add(learningPhoneLabel);
            var learningTabletLabel = new Label
            {
                Style = (Style)FindStaticResource("BoldLabel"),
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                IsVisible = Device.Idiom == TargetIdiom.Tablet
            };
            learningTabletLabel.SetBinding(Label.TextProperty, ProvideTranslation("ContinuousLearning"));
            learningLayout.Children.Add(learningTabletLabel);
            learningGrid.Children.Add(learningLayout);
            badgeLayout.Children.Add(learningGrid);

            // The availability badges share the check box's visibility flag, so they hide whenever
            // the toggle area does.
            var availabilityGrid = new Grid();
            availabilityGrid.SetBinding(VisualElement.IsVisibleProperty, "SessionTime.ToggleSwitchVisible");

            // Shown for booked-out sessions: a red layout inside a white 1-unit border, with the
            // literal text "Full".
            var fullGrid = new Grid
            {
                Padding = new Thickness(1),
                BackgroundColor = Color.White
            };
            fullGrid.SetBinding(VisualElement.IsVisibleProperty, "SessionTime.IfViewOnlySesIsBookedOut");
            var fullLayout = new StackLayout
            {
                BackgroundColor = Color.FromHex("#EE4B4F"),
                VerticalOptions = LayoutOptions.End,
                Padding = new Thickness(3, 5)
            };
            var fullLabel = new Label
            {
                Text = "Full",
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Style = (Style)FindStaticResource("BoldLabel"),
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center
            };
            fullLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            fullLayout.Children.Add(fullLabel);
            fullGrid.Children.Add(fullLayout);
            availabilityGrid.Children.Add(fullGrid);

            // The colours are inverted compared with "Full": the red grid padding frames a themed
            // DetailBackgroundColor layout, giving a red 1-unit border.
            var nearlyFullGrid = new Grid
            {
                Padding = new Thickness(1),
                BackgroundColor = Color.FromHex("#EE4B4F")
            };
            nearlyFullGrid.SetBinding(VisualElement.IsVisibleProperty, "SessionTime.IfViewOnlySesIsNearlyBookedOut");
            var nearlyFullLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.End,
                Padding = new Thickness(3, 5)
            };
            nearlyFullLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "DetailBackgroundColor");
            var nearlyFullLabel = new Label
            {
                Text = "Nearly Full",
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Style = (Style)FindStaticResource("BoldLabel"),
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center
            };
            nearlyFullLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            nearlyFullLayout.Children.Add(nearlyFullLabel);
            nearlyFullGrid.Children.Add(nearlyFullLayout);
            availabilityGrid.Children.Add(nearlyFullGrid);
            badgeLayout.Children.Add(availabilityGrid);
            cardGrid.Children.Add(badgeLayout, 3, 0);

            // The whole card is the cell's single view; the returned ViewCell is what the list
            // template produces for each row.
            cell.View = cardGrid;
            return cell;
        }

        /// <summary>
        /// Looks up a resource in the page's own dictionary first, then falls back to the
        /// application dictionary.
        /// </summary>
        private object FindStaticResource(string key)
        {
            // Resources is null-checked and read with TryGetValue, so a page without the key falls
            // through to the application lookup.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            // The indexer is used here with no further fallback, so the key must exist at
            // application level if the page lacks it.
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Turns UXDivers' orientation markup extension into a Binding that can be applied to a
        /// property in code, outside XAML.
        /// </summary>
        private static Binding ProvideOrientationBinding(double defaultValue, double tabletValue)
        {
            // Portrait and landscape tablet share tabletValue; every other case uses defaultValue.
            // For example, (60, 90) gives 90 on a tablet in either orientation and 60 otherwise.
            var orientationValue = new UXDivers.Artina.Shared.OnOrientationDouble
            {
                Default = defaultValue,
                PortraitTablet = tabletValue,
                LandscapeTablet = tabletValue
            };
            // The extension must implement IMarkupExtension<Binding>, or this cast throws.
            // ProvideValue is called with no service provider, the same way in ProvideTranslation.
            return ((IMarkupExtension<Binding>)orientationValue).ProvideValue(null);
        }

        /// <summary>
        /// Builds a Binding for the translated text of a resource key, such as "ContinuousLearning"
        /// for the badge labels.
        /// </summary>
        private static Binding ProvideTranslation(string key)
        {
            var translation = new UXDivers.Artina.Shared.TranslateExtension { Key = key };
            return ((IMarkupExtension<Binding>)translation).ProvideValue(null);
        }
        #endregion
    }
}

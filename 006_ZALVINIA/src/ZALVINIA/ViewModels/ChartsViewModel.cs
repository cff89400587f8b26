/*
 * Backs a page of progress gauges for event activities: badge-scan prize draws, feedback forms,
 * knowledge-credit session hours and MDF eligibility hours. The constructor builds placeholder
 * gauges showing zero and the fixed prize texts, then starts the async load of prize records from
 * the store manager and polls once a second until PrizesCount is set. When the list arrives,
 * DrawCharts reads its first record, computes each count as a fraction of its target, sets win
 * flags and KC labels, and replaces every chart and label. A tap command pushes a detail page for
 * the chosen PrizeContent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Microcharts;
using Shared.Models;
using SkiaSharp;
using ZALVINIA.Models;
using Xamarin.Forms;
using DataStores;
using FormsToolkit;
using ZALVINIA.Views.Navigation;
using Entry = Microcharts.Entry;

namespace ZALVINIA.ViewModels
{
    public class ChartsViewModel : BaseViewModel, Platform.IIconChange
    {
        string prefix;
        public string Prefix
        {
            get { return prefix; }
            set
            {
                SetProperty(ref prefix, value);
            }
        }
        /// <summary>
        /// Hours needed for MDF eligibility: a user whose TechProDays is "3Days" gets 10, and any
        /// other value, "2Days" included, gets 15. It reads App.LoggedInUser on every access, so
        /// the constructor's MDF gauge and the win test in DrawCharts each use the value current at
        /// that moment.
        /// </summary>
        public int MDFTarget
        {
            get
            {
                return App.LoggedInUser?.FirstOrDefault().TechProDays == "3Days" ? 10 : 15;
            }
        }
        string mdfDescription;
        /// <summary>
        /// The getter picks one of three texts from the first logged-in user's TechProDays on each
        /// read ("3Days", "2Days", anything else). The hour figures in those texts line up with
        /// MDFTarget: 10 for "3Days" and 15 otherwise.
        /// </summary>
        public string MDFDescription
        {
            get
            {

                if (App.LoggedInUser?.FirstOrDefault().TechProDays == "3Days")
                    return "As you are attending a 3-day DRARORO Tech Pro University course, you need to attend minimum of 10 hours of content during DRARORO ZALVINIA in order to be eligible to claim MDF post-event.";
                else if (App.LoggedInUser?.FirstOrDefault().TechProDays == "2Days")
                    return "As you are attending a 2-day DRARORO Tech Pro University course, you need to attend minimum of 15 hours of content during DRARORO ZALVINIA in order to be eligible to claim MDF post-event.";
                else
                    return "Usage of MDF for DRARORO ZALVINIA registration fee reimbursement is subject to your attendance of a minimum of 15 hours of content during DRARORO ZALVINIA.";
            }
            set
            {
                SetProperty(ref mdfDescription, value);
            }
        }
        bool isSelected;
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                if (SetProperty(ref isSelected, value))
                {
                }
            }
        }

        /// <summary>
        /// Computed on every read from Prefix and IsSelected; for example, a Prefix of "home" gives
        /// "home_white.png" when selected and "home_grey.png" when not.
        /// </summary>
        public string CurrentIcon => IsSelected ? Prefix + "_white.png" : Prefix + "_grey.png";
        List<Entry> entries = new List<Entry> {

                new Entry(12) {
                        Color = SKColor.Parse("#FFFFFF")
                },
                new Entry(7) {

                        Color = SKColor.Parse("#2AD2C9")
                }};

        List<Entry> entries2 = new List<Entry> {

                new Entry(12) {
                        Color = SKColor.Parse("#FFFFFF")
                },
                new Entry(7) {

                        Color = SKColor.Parse("#614767")
                }};

        List<Entry> entries3 = new List<Entry> {

                new Entry(12) {
                        Color = SKColor.Parse("#FFFFFF")
                },
                new Entry(9) {

                        Color = SKColor.Parse("#5F7A76")
                }};

        List<Entry> entries4 = new List<Entry> {

                new Entry(12) {
                        Color = SKColor.Parse("#FFFFFF")
                },
                new Entry(7) {

                        Color = SKColor.Parse("#FF8D6D")
                }};



        /// <summary>
        /// Set from the constructor argument. ExecuteCompetitionLabelClickAsync pushes pages onto
        /// this navigation, so it must be non-null before a label is tapped.
        /// </summary>
        public INavigation Navigation { get; set; }

        /// <summary>
        /// Bound in the constructor to ExecuteGetPrizeInfoAsync and run once at the end of
        /// construction.
        /// </summary>
        public ICommand LoadPrizesCommand { get; private set; }

        /// <summary>
        /// Takes the tapped PrizeContent as its parameter and opens a detail page for it.
        /// </summary>
        public Command OnCompetitionLabelClickAsync { get; set; }
        /// <summary>
        /// Stays null until the store call finishes; it is an empty list if that call throws. The
        /// constructor's timer waits for it to become non-null, and DrawCharts reads only element
        /// 0.
        /// </summary>
        public List<Prize> PrizesCount { get; set; }
        /// <summary>
        /// The seven PrizeContent objects are filled once in the constructor with fixed texts and
        /// serve as command parameters for the detail page.
        /// </summary>
        public PrizeContent SurveysPrizeContent { get; set; }
        public PrizeContent NTRPrizeContent { get; set; }
        public PrizeContent PresalesPrizeContent { get; set; }
        public PrizeContent SponsorsPrizeContent { get; set; }
        public PrizeContent MdfContent { get; set; }
        public PrizeContent NetworkingArubaContent { get; set; }
        public PrizeContent HybridItAndServicesContent { get; set; }

        /// <summary>
        /// Stays null until DrawCharts finds at least 3 hybrid IT hours. It then becomes "25 KC",
        /// or "50 KC" from 6 hours on.
        /// </summary>
        string hybridItKcPoints;
        public string HybridItKcPoints
        {
            get { return hybridItKcPoints; }
            set
            {
                SetProperty(ref hybridItKcPoints, value);
            }
        }

        string networkingKcPoints;
        public string NetworkingKcPoints
        {
            get { return networkingKcPoints; }
            set
            {
                SetProperty(ref networkingKcPoints, value);
            }
        }

        /// <summary>
        /// Set to true by DrawCharts once the presales scan count reaches 12. No code here sets it
        /// back to false.
        /// </summary>
        public bool PresalesWin
        {
            get
            {
                return presalesWin;
            }
            set
            {
                SetProperty(ref presalesWin, value);
            }
        }

        /// <summary>
        /// Ratio of presales scans to the 12-scan target. For example, 6 scans give 0.5. It can
        /// pass 1, since 15 scans give 1.25.
        /// </summary>
        public decimal PresalesCountDec
        {
            get
            {
                return presalesCountDec;
            }
            set
            {
                SetProperty(ref presalesCountDec, value);
            }
        }

        public bool NTRwin
        {
            get
            {
                return ntrWin;
            }
            set
            {
                SetProperty(ref ntrWin, value);
            }
        }

        public decimal NTRCountDec
        {
            get
            {
                return ntrCountDec;
            }
            set
            {
                SetProperty(ref ntrCountDec, value);
            }
        }

        public bool SurveysWin
        {
            get
            {
                return surveysWin;
            }
            set
            {
                SetProperty(ref surveysWin, value);
            }
        }

        public decimal SurveysCountDec
        {
            get
            {
                return surveysCountDec;
            }
            set
            {
                SetProperty(ref surveysCountDec, value);
            }
        }
        public bool SponsorsWin
        {
            get
            {
                return sponsorsWin;
            }
            set
            {
                SetProperty(ref sponsorsWin, value);
            }
        }

        public decimal SponsorsCountDec
        {
            get
            {
                return sponsorsCountDec;
            }
            set
            {
                SetProperty(ref sponsorsCountDec, value);
            }
        }

        /// <summary>
        /// True once MDF hours reach MDFTarget, which is 10 or 15 depending on TechProDays.
        /// </summary>
        public bool MdfEligabilityWin
        {
            get
            {
                return mdfEligabilitytWin;
            }
            set
            {
                SetProperty(ref mdfEligabilitytWin, value);
            }
        }

        /// <summary>
        /// Always MDF hours divided by 15, whatever MDFTarget is.
        /// </summary>
        public decimal MdfEligabilityCountDec
        {
            get
            {
                return mdfEligabilityCountDec;
            }
            set
            {
                SetProperty(ref mdfEligabilityCountDec, value);
            }
        }

        /// <summary>
        /// Networking and hybrid IT win flags turn true from 3 hours, the lower KC tier.
        /// </summary>
        public bool NetworkingIndexWin
        {
            get
            {
                return networkingIndexWin;
            }
            set
            {
                SetProperty(ref networkingIndexWin, value);
            }
        }

        public decimal NetworkingIndexCountDec
        {
            get
            {
                return networkingIndexCountDec;
            }
            set
            {
                SetProperty(ref networkingIndexCountDec, value);
            }
        }

        public bool HybridItIndexWin
        {
            get
            {
                return hybridItIndexWin;
            }
            set
            {
                SetProperty(ref hybridItIndexWin, value);
            }
        }

        public decimal HybridItIndexCountDec
        {
            get
            {
                return hybridItIndexCountDec;
            }
            set
            {
                SetProperty(ref hybridItIndexCountDec, value);
            }
        }

        /// <summary>
        /// The shared store manager instance. Its PrizeStore supplies the prize records for this
        /// page.
        /// </summary>
        DataStores.IStoreManager sm = DataStores.StoreManager.Instance;

        /// <summary>
        /// Backing state filled by DrawCharts. Scan and form counts are ints; the three hour
        /// indexes are decimals. The *Dec fields back the ratio properties, and every Win flag
        /// starts false.
        /// </summary>
        int presalesCount = 0;
        bool presalesWin = false;
        decimal presalesCountDec = 0;
        int ntrCount = 0;
        bool ntrWin = false;
        decimal ntrCountDec = 0;
        int surveysCount = 0;
        bool surveysWin = false;
        decimal surveysCountDec = 0;
        int sponsorsCount = 0;
        bool sponsorsWin = false;
        decimal sponsorsCountDec = 0;
        decimal mdfEligabilityCount = 0;
        bool mdfEligabilitytWin = false;
        decimal mdfEligabilityCountDec = 0;
        decimal networkingIndexCount = 0;
        bool networkingIndexWin = false;
        decimal networkingIndexCountDec = 0;
        decimal hybridItIndexCount = 0;
        bool hybridItIndexWin = false;
        decimal hybridItIndexCountDec = 0;


        /// <summary>
        /// The order matters. Commands and placeholder charts are created first, so the view has
        /// something to bind. The load then starts without being awaited, and the timer at the end
        /// bridges to DrawCharts once the data is in.
        /// </summary>
        public ChartsViewModel(INavigation navigation)
        {
            Navigation = navigation;

            LoadPrizesCommand = new Command(async () => await ExecuteGetPrizeInfoAsync());

            OnCompetitionLabelClickAsync = new Command<PrizeContent>(async (x) => await ExecuteCompetitionLabelClickAsync(x));

            // Placeholder gauge for feedback forms. The first entry holds the target (15) in the
            // background color; the second holds the current count in the accent color, starting
            // at 0.
            var vm = new RadialGaugeChart
            {
                BackgroundColor = SKColor.Parse("#1B1B1B"),
                LabelColor = SKColor.Parse("#FFFFFF"),
                LineSize = 2,
                Entries = new List<Entry> {

                        new Entry(15) { Color = SKColor.Parse("#1B1B1B") },
                        new Entry(0) { Color = SKColor.Parse("#32dac8") }
                    }
            };

            ChartSurveys = vm;
            // Takes the label from the second entry's value, so the float 0 renders as "0" until
            // DrawCharts replaces it.
            ChartSurveysLabel = ChartSurveys.Entries.ToList()[1].Value.ToString();

            // Unlike the three badge-scan draws, this entry has ShowWinnerAnnouncements set to
            // false.
            SurveysPrizeContent = new PrizeContent()
            {
                Name = "Gift Redemption",
                Description = "The DRARORO ZALVINIA has moved to a paperless evaluation process! Sessions you attend will be uploaded to your account. \nThe first 400 delegates who come to the “Gift Redemption Desk” (open as of Thursday, 12 March at 8:00 and until Friday, 13 March at 13:30) and who completed 15 feedback forms are eligible for a free give-away.",
                PrizeDetails = "Prize details here.",
                Image = "Prize_D_Win_at_ZALVINIA.jpg",
                SvgImage = "res:images.trophy",
                ShowWinnerAnnouncements = false
            };

            // Gauge for the NTR draw, with a 12-scan target.
            var vm2 = new RadialGaugeChart
            {
                BackgroundColor = SKColor.Parse("#1B1B1B"),
                LabelColor = SKColor.Parse("#FFFFFF"),
                LineSize = 2,
                Entries = new List<Entry> {

                        new Entry(12) { Color = SKColor.Parse("#1B1B1B") },
                        new Entry(0) { Color = SKColor.Parse("#7630ea") }
                    }
            };


            ChartNTR = vm2;
            ChartNTRLabel = ChartNTR.Entries.ToList()[1].Value.ToString();

            NTRPrizeContent = new PrizeContent()
            {
                Name = "New Technology Room Draw",
                Description = "New Technology Room will offer you the capability to touch and see DRARORO Future, talk to the experts about Servers, Storage and Networking products.\nVisit the DRARORO New Technology Room to collect 12 badge-scans to win 1 of 4 HP X7N08A Sprocket Mobile Photo Printer.",
                PrizeDetails = "Prize details here.",
                Image = "Prize_A_Win_at_ZALVINIA.jpg",
                SvgImage = "res:images.trophy",
                ShowWinnerAnnouncements = true
            };

            // Gauge for the presales draw, with a 12-scan target.
            var vm3 = new RadialGaugeChart
            {
                BackgroundColor = SKColor.Parse("#1B1B1B"),
                LabelColor = SKColor.Parse("#FFFFFF"),
                LineSize = 2,
                Entries = new List<Entry> {

                        new Entry(12) { Color = SKColor.Parse("#1B1B1B") },
                        new Entry(0) { Color = SKColor.Parse("#c140ff") }
                    }
            };

            ChartPresales = vm3;
            ChartPresalesLabel = ChartPresales.Entries.ToList()[1].Value.ToString();

            PresalesPrizeContent = new PrizeContent()
            {
                Name = "Presales Suite Draw",
                Description = "Don’t miss the opportunity for hands-on demonstrations and one-on-one discussions with experts on Presales tools and resources designed specifically to make your job easier.\nVisit the DRARORO Presales Suite to collect 12 badge-scans to win 1 of 4 Bose Soundlink Mini 2 Bluetooth speakers.",
                PrizeDetails = "Prize details here.",
                Image = "Prize_B_Win_at_ZALVINIA.jpg",
                SvgImage = "res:images.trophy",
                ShowWinnerAnnouncements = true
            };

            // Gauge for the sponsors draw, with a 12-scan target.
            var vm4 = new RadialGaugeChart
            {
                BackgroundColor = SKColor.Parse("#1B1B1B"),
                LabelColor = SKColor.Parse("#FFFFFF"),
                LineSize = 2,
                Entries = new List<Entry> {

                        new Entry(12) { Color = SKColor.Parse("#1B1B1B") },
                        new Entry(0) { Color = SKColor.Parse("#ff8300") }
                    }
            };

            ChartSponsors = vm4;
            ChartSponsorsLabel = ChartSponsors.Entries.ToList()[1].Value.ToString();

            SponsorsPrizeContent = new PrizeContent()
            {
                Name = "Sponsors Draw",
                Description = "Meet with our Sponsors (Sponsors will scan your badge at your meeting), collect 12 badge-scans to win 1 of 4 Bose Soundlink headphones. Sponsors are not allowed to participate in the Sponsor Draw. When your badge is scanned by our sponsors, you are opting-in to receiving communication from that company. \nYou will be subject to their communication and privacy policy and will have to opt-out with them directly. Badge scanning is optional.",
                PrizeDetails = "Prize details here.",
                Image = "Prize_C_Win_at_ZALVINIA.jpg",
                SvgImage = "res:images.trophy",
                ShowWinnerAnnouncements = true
            };

            // Hybrid IT gauge with a 6-hour target entry. It sets no background, label color or
            // line size, unlike the other gauges. The hour count is still 0 here, so the label
            // reads "0".
            var vm5 = new RadialGaugeChart
            {
                Entries = new List<Entry> {

                        new Entry(6) { Color = SKColor.Parse("#FFFFFF") },
                        new Entry((float)hybridItIndexCount) { Color = SKColor.Parse("#2AD2C9") }
                    }
            };
            ChartHybridItServices = vm5;
            ChartHybridItServicesLabel = hybridItIndexCount.ToString();

            HybridItAndServicesContent = new PrizeContent()
            {
                Name = "Hybrid IT and Services KC (DRARORO Pointnext)",
                Description = "You will be awarded with 25 Knowledge Credits if you attend a minimum of 3 hours of sessions from the sessions labelled within the session booking tool, as being KC eligible towards Hybrid IT & Services. In case you extend your attendance and attend more than 6 hours of sessions from the same KC category, you can double the number of Knowledge Credits and obtain 50 Knowledge Credits.",
                SvgImage = "res:images.trophy",
                ShowWinnerAnnouncements = false
            };

            // Networking gauge, built the same way as the hybrid IT gauge and also with a 6-hour
            // target.
            var vm6 = new RadialGaugeChart
            {
                Entries = new List<Entry> {

                        new Entry(6) { Color = SKColor.Parse("#FFFFFF") },
                        new Entry((float)networkingIndexCount) { Color = SKColor.Parse("#614767") }
                    }
            };
            ChartNetworkingAruba = vm6;
            ChartNetworkingArubaLabel = networkingIndexCount.ToString();

            NetworkingArubaContent = new PrizeContent()
            {
                Name = "Networking KC (Aruba)",
                Description = "You will be awarded with 25 Knowledge Credits if you attend a minimum of 3 hours of sessions from the sessions labelled within the session booking tool, as being KC eligible towards Networking. In case you extend your attendance and attend more than 6 hours of sessions from the same KC category, you can double the number of Knowledge Credits and obtain 50 Knowledge Credits.",
                SvgImage = "res:images.trophy",
                ShowWinnerAnnouncements = false
            };

            // The MDF gauge's target entry is MDFTarget as read now, so it is 10 or 15 depending
            // on the logged-in user's TechProDays.
            var vm7 = new RadialGaugeChart
            {
                BackgroundColor = SKColor.Parse("#000000"),
                LabelColor = SKColor.Parse("#FFFFFF"),
                LineSize = 2,
                Entries = new List<Entry> {

                        new Entry(MDFTarget) { Color = SKColor.Parse("#000000") },
                        new Entry((float)mdfEligabilityCount) { Color = SKColor.Parse("#32dac8") }
                    }
            };

            ChartMdf = vm7;
            ChartMdfLabel = mdfEligabilityCount.ToString();
            MdfContent = new PrizeContent()
            {
                Name = "MDF Eligibility",
                Description = "Usage of MDF for DRARORO ZALVINIA registration fee reimbursement is subject to your attendance of a minimum of 15 hours of content during DRARORO ZALVINIA",
                SvgImage = "res:images.trophy",
                ShowWinnerAnnouncements = false
            };

            // Starts the async load through the command. Execute returns before the store call
            // completes, so PrizesCount is still null when the constructor goes on.
            LoadPrizesCommand.Execute(null);

            // Device.StartTimer repeats the callback while it returns true. Each tick with
            // PrizesCount still null keeps IsBusy on. The first tick that sees a list, even an
            // empty one after a failed load, clears IsBusy, calls DrawCharts once and stops the
            // timer, so each instance draws real data only once.
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (PrizesCount == null)
                {
                    IsBusy = true;
                    return true;
                }
                else
                {
                    IsBusy = false;
                    DrawCharts();
                    return false;
                }
            });
        }

        /// <summary>
        /// Turns the first prize record into ratios, win flags, KC labels and new gauge charts. It
        /// does nothing when the list is null or empty, which leaves the constructor's zero
        /// placeholders in place.
        /// </summary>
        public void DrawCharts()
        {
            if (PrizesCount != null && PrizesCount.Count() != 0)
            {
                // Only the first record is used; any further records are ignored.
                presalesCount = PrizesCount[0].PsDraw;
                ntrCount = PrizesCount[0].NtrDraw;
                surveysCount = PrizesCount[0].GiftRedemption;
                sponsorsCount = PrizesCount[0].SponsorDraw;

                // Each count is divided by its target. For example, 9 feedback forms give 9/15 =
                // 0.6, and 12 NTR scans give 1.0.
                SurveysCountDec = decimal.Divide(surveysCount, 15);
                NTRCountDec = decimal.Divide(ntrCount, 12);
                SponsorsCountDec = decimal.Divide(sponsorsCount, 12);
                PresalesCountDec = decimal.Divide(presalesCount, 12);

                // The three hour indexes are cast to decimal, so fractional hours such as 4.5
                // survive into the ratios and labels.
                mdfEligabilityCount = (decimal)PrizesCount[0].MdfIndex;
                networkingIndexCount = (decimal)PrizesCount[0].NetworkingIndex;
                hybridItIndexCount = (decimal)PrizesCount[0].HybridItIndex;

                // MDF is always divided by 15, while the win test below compares against
                // MDFTarget. A "3Days" user with 12 hours gets a ratio of 0.8 and
                // MdfEligabilityWin true. The KC ratios divide by 6, so 4.5 hours give 0.75.
                MdfEligabilityCountDec = decimal.Divide(mdfEligabilityCount, 15);
                NetworkingIndexCountDec = decimal.Divide(networkingIndexCount, 6);
                HybridItIndexCountDec = decimal.Divide(hybridItIndexCount, 6);

                // These tests only ever set flags to true, so a flag already set stays set for the
                // life of this instance.
                if (presalesCount >= 12)
                {
                    PresalesWin = true;
                }

                if (ntrCount >= 12)
                {
                    NTRwin = true;
                }

                if (surveysCount >= 15)
                {
                    SurveysWin = true;
                }

                if (sponsorsCount >= 12)
                {
                    SponsorsWin = true;
                }

                if (mdfEligabilityCount >= MDFTarget)
                {
                    MdfEligabilityWin = true;
                }

                // The 3-hour and 6-hour tests run in this order, so the higher tier overwrites the
                // lower one. With 7 hours the label becomes "25 KC" and then "50 KC"; with 4.5 it
                // stays "25 KC"; below 3 it stays null.
                if (networkingIndexCount >= 3)
                {
                    NetworkingKcPoints = "25 KC";
                    NetworkingIndexWin = true;
                }

                if (networkingIndexCount >= 6)
                {
                    NetworkingKcPoints = "50 KC";
                    NetworkingIndexWin = true;
                }

                // Same tiering for hybrid IT hours: the second test replaces "25 KC" with "50 KC"
                // from 6 hours on.
                if (hybridItIndexCount >= 3)
                {
                    HybridItKcPoints = "25 KC";
                    HybridItIndexWin = true;
                }

                if (hybridItIndexCount >= 6)
                {
                    HybridItKcPoints = "50 KC";
                    HybridItIndexWin = true;
                }

                //Charts
                var vm = new RadialGaugeChart
                {
                    BackgroundColor = SKColor.Parse("#1B1B1B"),
                    LabelColor = SKColor.Parse("#FFFFFF"),
                    LabelTextSize = 20f,
                    Entries = new List<Entry> {

                        new Entry(12) { Color = SKColor.Parse("#1B1B1B") },
                        new Entry(ntrCount) { Color = SKColor.Parse("#7630ea") }
                }
                };

                // Each gauge is replaced with a new Chart instance through its property setter
                // rather than edited in place. These rebuilt gauges set LabelTextSize to 20 and
                // leave LineSize at its default.
                ChartNTR = vm;
                ChartNTRLabel = ntrCount.ToString();

                // The feedback-form gauge keeps its 15 target; only the count entry changes.
                var vm2 = new RadialGaugeChart
                {
                    BackgroundColor = SKColor.Parse("#1B1B1B"),
                    LabelColor = SKColor.Parse("#FFFFFF"),
                    LabelTextSize = 20f,
                    Entries = new List<Entry> {

                        new Entry(15) { Color = SKColor.Parse("#1B1B1B") },
                        new Entry(surveysCount) { Color = SKColor.Parse("#32dac8") }
                }
                };

                ChartSurveys = vm2;
                ChartSurveysLabel = surveysCount.ToString();

                var vm3 = new RadialGaugeChart
                {
                    BackgroundColor = SKColor.Parse("#1B1B1B"),
                    LabelColor = SKColor.Parse("#FFFFFF"),
                    LabelTextSize = 20f,
                    Entries = new List<Entry> {

                        new Entry(12) { Color = SKColor.Parse("#1B1B1B") },
                        new Entry(presalesCount) { Color = SKColor.Parse("#c140ff") }
                }
                };

                ChartPresales = vm3;
                ChartPresalesLabel = presalesCount.ToString();

                var vm4 = new RadialGaugeChart
                {
                    BackgroundColor = SKColor.Parse("#1B1B1B"),
                    LabelColor = SKColor.Parse("#FFFFFF"),
                    LabelTextSize = 20f,
                    Entries = new List<Entry> {

                        new Entry(12) { Color = SKColor.Parse("#1B1B1B") },
                        new Entry(sponsorsCount) { Color = SKColor.Parse("#ff8300") }
                }
                };

                ChartSponsors = vm4;
                ChartSponsorsLabel = sponsorsCount.ToString();

                // The KC gauges are again built with only their entries, matching the constructor
                // versions.
                var vm5 = new RadialGaugeChart
                {
                    Entries = new List<Entry> {

                        new Entry(6) { Color = SKColor.Parse("#FFFFFF") },
                        new Entry((float)hybridItIndexCount) { Color = SKColor.Parse("#2AD2C9") }
            }
                };

                ChartHybridItServices = vm5;
                // "{0:0.#}" keeps at most one decimal place and drops a trailing zero: 4.5 gives
                // "4.5", 4.0 gives "4". The scan-count labels above are plain integers. The
                // decimal separator follows the current culture.
                ChartHybridItServicesLabel = string.Format("{0:0.#}", hybridItIndexCount);

                var vm6 = new RadialGaugeChart
                {
                    Entries = new List<Entry> {

                        new Entry(6) { Color = SKColor.Parse("#FFFFFF") },
                        new Entry((float)networkingIndexCount) { Color = SKColor.Parse("#614767") }
            }
                };

                ChartNetworkingAruba = vm6;
                ChartNetworkingArubaLabel = string.Format("{0:0.#}", networkingIndexCount);

                // MDFTarget is read again here, so the target entry reflects the user at draw
                // time.
                var vm7 = new RadialGaugeChart
                {
                    BackgroundColor = SKColor.Parse("#000000"),
                    LabelColor = SKColor.Parse("#FFFFFF"),
                    LabelTextSize = 20f,
                    Entries = new List<Entry> {

                        new Entry(MDFTarget) { Color = SKColor.Parse("#000000") },
                        new Entry((float)mdfEligabilityCount) { Color = SKColor.Parse("#32dac8") }
                    }
                };

                ChartMdf = vm7;
                ChartMdfLabel = string.Format("{0:0.#}", mdfEligabilityCount);
            }
         }

        /// <summary>
        /// Wraps the tapped PrizeContent in a new detail page and pushes it on Navigation. The
        /// returned task completes when the push does.
        /// </summary>
        public async System.Threading.Tasks.Task ExecuteCompetitionLabelClickAsync(PrizeContent param)
        {
            PrizeDetailPage detailPage = new PrizeDetailPage(param);

            await Navigation.PushAsync(detailPage);
        }

        /// <summary>
        /// Forces a refresh from the store and stores the whole result. PrizesCount changes from
        /// null only after the await completes, and the timer watches for that. If the call throws,
        /// PrizesCount is set to an empty list, so the charts stay at zero.
        /// </summary>
        private async System.Threading.Tasks.Task ExecuteGetPrizeInfoAsync()
        {
            IsBusy = true;
            try
            {
                var result = await sm.PrizeStore.GetItemsAsync(true);
                PrizesCount = result.ToList();
            }
            catch (Exception)
            {
                PrizesCount = new List<Prize>();
            }
        }

        #region Properties

        /// <summary>
        /// Each Chart property below passes its own name to SetProperty explicitly; each label
        /// property relies on the default overload.
        /// </summary>
        Chart _chartsurveys;

        public Chart ChartSurveys
        {
            get
            {
                return _chartsurveys;
            }
            set
            {
                SetProperty(ref _chartsurveys, value, "ChartSurveys");
            }
        }

        /// <summary>
        /// The label strings are set next to their charts, in the constructor from the placeholder
        /// values and in DrawCharts from the loaded counts.
        /// </summary>
        string _chartSurveysLabel;
        public string ChartSurveysLabel
        {
            get { return _chartSurveysLabel; }
            set { SetProperty(ref _chartSurveysLabel, value); }
        }

        Chart _chartntr;

        public Chart ChartNTR
        {
            get
            {
                return _chartntr;
            }
            set
            {
                SetProperty(ref _chartntr, value, "ChartNTR");
            }
        }

        string _chartNTRLabel;
        public string ChartNTRLabel
        {
            get { return _chartNTRLabel; }
            set { SetProperty(ref _chartNTRLabel, value); }
        }

        Chart _chartpresales;

        public Chart ChartPresales
        {
            get
            {
                return _chartpresales;
            }
            set
            {
                SetProperty(ref _chartpresales, value, "ChartPresales");
            }
        }

        string _chartPresalesLabel;
        public string ChartPresalesLabel
        {
            get { return _chartPresalesLabel; }
            set { SetProperty(ref _chartPresalesLabel, value); }
        }

        Chart _chartsponsors;

        public Chart ChartSponsors
        {
            get
            {
                return _chartsponsors;
            }
            set
            {
                SetProperty(ref _chartsponsors, value, "ChartSponsors");
            }
        }

        string _chartSponsorsLabel;
        public string ChartSponsorsLabel
        {
            get { return _chartSponsorsLabel; }
            set { SetProperty(ref _chartSponsorsLabel, value); }
        }

        Chart _chartHybridItServices;

        public Chart ChartHybridItServices
        {
            get
            {
                return _chartHybridItServices;
            }
            set
            {
                SetProperty(ref _chartHybridItServices, value, "ChartHybridItServices");
            }
        }

        string _chartHybridItServicesLabel;
        public string ChartHybridItServicesLabel
        {
            get { return _chartHybridItServicesLabel; }
            set { SetProperty(ref _chartHybridItServicesLabel, value); }
        }

        Chart _chartNetworkingAruba;

        public Chart ChartNetworkingAruba
        {
            get
            {
                return _chartNetworkingAruba;
            }
            set
            {
                SetProperty(ref _chartNetworkingAruba, value, "ChartNetworkingAruba");
            }
        }

        string _chartNetworkingArubaLabel;
        public string ChartNetworkingArubaLabel
        {
            get { return _chartNetworkingArubaLabel; }
            set { SetProperty(ref _chartNetworkingArubaLabel, value); }
        }

        Chart _chartMdf;

        public Chart ChartMdf
        {
            get
            {
                return _chartMdf;
            }
            set
            {
                SetProperty(ref _chartMdf, value, "ChartMdf");
            }
        }

        string _chartMdfLabel;
        public string ChartMdfLabel
        {
            get { return _chartMdfLabel; }
            set { SetProperty(ref _chartMdfLabel, value); }
        }

        #endregion Properties
    }
}

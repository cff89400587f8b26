/*
 * Turns caller-supplied option names into seven lists of selectable Category items for filtering
 * sessions; the weekday and Yes/No lists are fixed, and six lists are paired with an "All" toggle.
 * LoadCategoriesAsync builds the lists, seeding each item's IsFiltered from Settings.Current, and
 * Save writes the selected names back as pipe-joined strings. Switching an "All" toggle pushes its
 * state to every member of its list. Member handlers switch the toggle off when a member is
 * deselected and on when every member is selected, detaching the toggle's own handler so the two
 * directions don't loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmHelpers;
using ZALVINIA.Helpers;
using ZALVINIA.Services;
using Xamarin.Forms;

namespace ZALVINIA.ViewModels
{
	public class FilterSessionsViewModel : BaseViewModel
	{
		/// <summary>
		/// Raw option names kept from the constructor; they become Category items only when
		/// LoadCategoriesAsync runs.
		/// </summary>
		private List<string> SessionTypeList;
		private List<string> SessionSuper6List;
		private List<string> SessionTechLevelList;
		private List<string> SessionTargetAudienceList;
		private List<string> SessionContinuousLearningFamilyList;
		private List<string> SessionValidForContinuousLearningList;

		/// <summary>
		/// Every read and write of flags and stored selections goes through this shared
		/// Settings.Current instance.
		/// </summary>
		public Settings Settings => Settings.Current;
		protected INavigation Navigation { get; }

		/// <summary>
		/// Item lists bound by the view; they are created once and are only cleared and refilled by
		/// LoadCategoriesAsync, never replaced.
		/// </summary>
		public List<Category> SessionDays { get; } = new List<Category>();
		public List<Category> SessionProgramTypes { get; } = new List<Category>();
		public List<Category> SessionSuper6 { get; } = new List<Category>();
		public List<Category> SessionTargetAudience { get; } = new List<Category>();
		public List<Category> SessionTechLevel { get; } = new List<Category>();
		public List<Category> SessionContinuousLearningFamily { get; } = new List<Category>();
		public List<Category> SessionValidForContinuousLearning { get; } = new List<Category>();

		public  FilterSessionsViewModel(
				INavigation navigation,
				List<string> sessionTypeList,
				List<string> sessionSuper6List,
				List<string> sessionTechLevelList,
				List<string> sessionTargetAudienceList,
				List<string> sessionContinuousLearningFamilyList
				)
		{
			Navigation = navigation;
			SessionTypeList = sessionTypeList;
			SessionSuper6List = sessionSuper6List;
			SessionTechLevelList = sessionTechLevelList;
			SessionTargetAudienceList = sessionTargetAudienceList;
			SessionContinuousLearningFamilyList = sessionContinuousLearningFamilyList;
			// Built here rather than passed in, and unlike the other lists it has no "All" toggle.
			this.SessionValidForContinuousLearningList = new List<string> {"Yes", "No"};

			// Each toggle takes its stored show-all flag before its handler is attached, so
			// building it does not cascade into the (still empty) member lists.
			AllCategory = new Category {
				Name = "All Days",
				IsUnderlined = true,
				IsEnabled = true,
				IsFiltered = Settings.ShowAllCategories
			};
			AllCategory.PropertyChanged += AllCategory_PropertyChanged;

			AllProgramTypes = new Category {
				Name = "All Program Types",
				IsUnderlined = true,
				IsEnabled = true,
				IsFiltered = Settings.ShowAllProgramTypes
			};
			AllProgramTypes.PropertyChanged += AllProgramTypes_PropertyChanged;

			AllSuper6 = new Category {
				Name = "All Super 6",
				IsUnderlined = true,
				IsEnabled = true,
				IsFiltered = Settings.ShowAllSuper6
			};
			AllSuper6.PropertyChanged += AllSuper6_PropertyChanged;


			AllTechlevel = new Category()
			{
				Name = "All Tech Level",
				IsUnderlined = true,
				IsEnabled = true,
				IsFiltered = Settings.ShowAllTechLevel
			};
			AllTechlevel.PropertyChanged += AllTechLevel_PropertyChanged;

			AllTargetAudience = new Category()
			{
				Name = "All Target Audience",
				IsUnderlined = true,
				IsEnabled = true,
				IsFiltered = Settings.ShowAllTargetAudience
			};
			AllTargetAudience.PropertyChanged += AllTargetAudience_PropertyChanged;


			AllContinuousLearningFamily = new Category()
			{
				Name = "All Continuous Learning Families ",
				IsUnderlined = true,
				IsEnabled = true,
				IsFiltered = Settings.ShowAllContinuousLearningFamily
			};
			AllContinuousLearningFamily.PropertyChanged += AllContinuousLearningFamily_PropertyChanged;

            SetShowValidForContinuousLearning(true);
		}

		/// <summary>
		/// Reacts only to IsFiltered changes, mirroring the toggle onto every weekday item; the
		/// other five toggle handlers follow the same shape.
		/// </summary>
		private void AllCategory_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if( e.PropertyName == "IsFiltered" )
				SetShowAllCategories(AllCategory.IsFiltered);
		}

		private void AllProgramTypes_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsFiltered")
				SetShowAllProgramTypes(AllProgramTypes.IsFiltered);
		}

		private void AllSuper6_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsFiltered")
				SetShowSuper6(AllSuper6.IsFiltered);
		}

		public Category AllCategory { get; }
		public Category AllProgramTypes { get; }
		public Category AllSuper6 { get; }
		public Category AllTechlevel { get; }
		public Category AllTargetAudience { get; }
		public Category AllContinuousLearningFamily { get; }

		/// <summary>
		/// Stores the flag first, then sets each member. When false, every member is deselected.
		/// When true, the stored flag is read back, so members are selected whenever it holds true;
		/// for example, ticking "All Days" selects all seven days. Each member change fires its own
		/// handler, but the toggle already matches by then, so that handler leaves it alone.
		/// </summary>
		private void SetShowAllCategories(bool showAll)
		{
			Settings.ShowAllCategories = showAll;
			foreach (var c in SessionDays)
			{
				if (!showAll)
					c.IsFiltered = false;
				else
					c.IsFiltered = Settings.ShowAllCategories || Settings.FilteredCategories.Contains(c.Name);
			}
		}

		/// <summary>
		/// Unlike the initial load, which matches FilteredProgramTypesList ignoring case, this
		/// fallback tests the pipe-joined FilteredProgramTypes string.
		/// </summary>
		private void SetShowAllProgramTypes(bool showAll)
		{
			Settings.ShowAllProgramTypes = showAll;
			foreach (var c in SessionProgramTypes)
			{
				if (!showAll)
					c.IsFiltered = false;
				else
					c.IsFiltered = Settings.ShowAllProgramTypes || Settings.FilteredProgramTypes.Contains(c.Name);
			}
		}

		private void SetShowSuper6(bool showAll)
		{
			Settings.ShowAllSuper6 = showAll;
			foreach (Category c in SessionSuper6)
			{
				if (!showAll)
					c.IsFiltered = false;
				else
					c.IsFiltered = Settings.ShowAllSuper6 || Settings.FilteredSuper6.Contains(c.Name);
			}
		}

		private void SetShowTechLevel(bool showAll)
		{
			Settings.ShowAllTechLevel = showAll;
			foreach (Category c in SessionTechLevel)
			{
				if (!showAll)
					c.IsFiltered = false;
				else
					c.IsFiltered = Settings.ShowAllTechLevel || Settings.FilteredTechLevel.Contains(c.Name);
			}
		}

		private void SetShowTargetAudience(bool showAll)
		{
			Settings.ShowAllTargetAudience = showAll;
			foreach (Category c in SessionTargetAudience)
			{
				if (!showAll)
					c.IsFiltered = false;
				else
					c.IsFiltered = Settings.ShowAllTargetAudience || Settings.FilteredTargetAudience.Contains(c.Name);
			}
		}

		/// <summary>
		/// Same pattern as the other show-all setters: persist the flag, then clear or re-select
		/// every member.
		/// </summary>
		private void SetShowContinuousLearningFamily(bool showAll)
		{
			Settings.ShowAllContinuousLearningFamily = showAll;
			foreach (Category c in SessionContinuousLearningFamily)
			{
				if (!showAll)
					c.IsFiltered = false;
				else
					c.IsFiltered = Settings.ShowAllContinuousLearningFamily || Settings.FilteredContinuousLearningFamily.Contains(c.Name);
			}
		}

        /// <summary>
        /// Has no stored show-all flag. True selects both options; false restores each option from
        /// the stored pipe-joined string.
        /// </summary>
        private void SetShowValidForContinuousLearning(bool showAll)
        {
            foreach (Category c in SessionValidForContinuousLearning)
            {
                if (showAll)
                    c.IsFiltered = true;
                else
                    c.IsFiltered = Settings.FilteredValidForContinuousLearning.Contains(c.Name);
            }
        }


        /// <summary>
        /// Contains no await, so all lists are rebuilt and saved before the returned task
        /// completes. Items are rebuilt on every call, so selections held only in memory are
        /// replaced by what Settings holds.
        /// </summary>
        public async Task LoadCategoriesAsync()
		{
				// Clearing first keeps repeated loads from duplicating items.
				SessionDays.Clear();
				IEnumerable<Category> items = new List<Category> {
					new Category {Name = "Monday", IsEnabled = true},
					new Category {Name = "Tuesday", IsEnabled = true},
					new Category {Name = "Wednesday", IsEnabled = true},
					new Category {Name = "Thursday", IsEnabled = true},
					new Category {Name = "Friday", IsEnabled = true},
					new Category {Name = "Saturday", IsEnabled = true},
					new Category {Name = "Sunday", IsEnabled = true, IsUnderlined = true}
				};

				foreach (Category c in items)
				{
					// Selection is seeded before the handler is attached, so loading never toggles
					// "All Days". With ShowAllCategories false and FilteredCategories
					// "Monday|Friday", the substring test selects only Monday and Friday.
					c.IsFiltered = Settings.ShowAllCategories || Settings.FilteredCategories.Contains(c.Name);
					// Runs on any property change of the day, not only IsFiltered, and acts on the
					// day's current IsFiltered value. A selected day checks the whole week; a
					// deselected day switches "All Days" off.
					c.PropertyChanged+= (sender, e) => {
						var category = sender as Category;
						if (category != null && category.IsFiltered)
						{
							// For example, if six days are selected and Sunday becomes selected,
							// no unselected day remains, so "All Days" is switched on.
							if (items.Where(item => !item.IsFiltered).Count() == 0)
							{
								if (!AllCategory.IsFiltered)
								{
									// The toggle's handler is detached while it is set; otherwise,
									// turning it off here would run SetShowAllCategories(false)
									// and deselect every day, including those still chosen.
									AllCategory.PropertyChanged -= AllCategory_PropertyChanged;
									Settings.ShowAllCategories = true;
									AllCategory.IsFiltered = true;
									AllCategory.PropertyChanged += AllCategory_PropertyChanged;
								}
							}
						}
						else if (category != null && !category.IsFiltered)
						{
							if (AllCategory.IsFiltered)
							{
								AllCategory.PropertyChanged -= AllCategory_PropertyChanged;
								Settings.ShowAllCategories = false;
								AllCategory.IsFiltered = false;
								AllCategory.PropertyChanged += AllCategory_PropertyChanged;
							}
						}
					};
					SessionDays.Add(c);
				}

				SessionProgramTypes.Clear();
				var sessionPts = new List<Category>();
				foreach (var item in SessionTypeList)
				{
					sessionPts.Add(new Category { Name = item, IsEnabled = true});
				}
				// Only the last option in each caller-supplied list is underlined; an empty list
				// skips this and produces no items.
				if(sessionPts.Count > 0)
				 sessionPts.Last().IsUnderlined = true;


				foreach (Category c in sessionPts)
				{
					// Matches names against FilteredProgramTypesList ignoring case, so a stored
					// "keynote" would select an option named "Keynote"; the other lists use a
					// substring test on their pipe-joined strings.
					c.IsFiltered = Settings.ShowAllProgramTypes || Settings.FilteredProgramTypesList.Any(item => item.Equals(c.Name, StringComparison.OrdinalIgnoreCase));
					c.PropertyChanged += (sender, e) => {
						var category = sender as Category;
						if (category != null && category.IsFiltered)
						{
							if (sessionPts.Where(item => !item.IsFiltered).Count() == 0)
							{
								if (!AllProgramTypes.IsFiltered)
								{
									AllProgramTypes.PropertyChanged -= AllProgramTypes_PropertyChanged;
									Settings.ShowAllProgramTypes = true;
									AllProgramTypes.IsFiltered = true;
									AllProgramTypes.PropertyChanged += AllProgramTypes_PropertyChanged;
								}
							}
						}
						else if (category != null && !category.IsFiltered)
						{
							if (AllProgramTypes.IsFiltered)
							{
								AllProgramTypes.PropertyChanged -= AllProgramTypes_PropertyChanged;
								Settings.ShowAllProgramTypes = false;
								AllProgramTypes.IsFiltered = false;
								AllProgramTypes.PropertyChanged += AllProgramTypes_PropertyChanged;
							}
						}
					};
					SessionProgramTypes.Add(c);
				}

				SessionSuper6.Clear();
				var sessionSpr6 = new List<Category>();
				foreach (var item in SessionSuper6List)
				{
					sessionSpr6.Add(new Category { Name = item, IsEnabled = true});
				}
				if (sessionSpr6.Count > 0)
					sessionSpr6.Last().IsUnderlined = true;

				foreach (Category c in sessionSpr6)
				{
					// Same build, seed and handler pattern as program types, tied to "All Super 6"
					// and its flag; tech level, target audience and continuous learning family
					// repeat it with their own toggles.
					c.IsFiltered = Settings.ShowAllSuper6 || Settings.FilteredSuper6.Contains(c.Name);
					c.PropertyChanged += (sender, e) => {
						var category = sender as Category;
						if (category != null && category.IsFiltered)
						{
							if (sessionSpr6.Where(item => !item.IsFiltered).Count() == 0)
							{
								if (!AllSuper6.IsFiltered)
								{
									AllSuper6.PropertyChanged -= AllSuper6_PropertyChanged;
									Settings.ShowAllSuper6 = true;
									AllSuper6.IsFiltered = true;
									AllSuper6.PropertyChanged += AllSuper6_PropertyChanged;
								}
							}
						}
						else if (category != null && !category.IsFiltered)
						{
							if (AllSuper6.IsFiltered)
							{
								AllSuper6.PropertyChanged -= AllSuper6_PropertyChanged;
								Settings.ShowAllSuper6 = false;
								AllSuper6.IsFiltered = false;
								AllSuper6.PropertyChanged += AllSuper6_PropertyChanged;
							}
						}
					};
					SessionSuper6.Add(c);
				}

				SessionTechLevel.Clear();
				var sessionTl = new List<Category>();
				foreach (var item in SessionTechLevelList)
				{
					sessionTl.Add(new Category { Name = item, IsEnabled = true});
				}
				if (sessionTl.Count > 0)
					sessionTl.Last().IsUnderlined = true;

				foreach (Category c in sessionTl)
				{
					c.IsFiltered = Settings.ShowAllTechLevel || Settings.FilteredTechLevel.Contains(c.Name);
					c.PropertyChanged += (sender, e) => {
						var category = sender as Category;
						if (category != null && category.IsFiltered)
						{
							if (sessionTl.Where(item => !item.IsFiltered).Count() == 0)
							{
								if (!AllTechlevel.IsFiltered)
								{
									AllTechlevel.PropertyChanged -= AllTechLevel_PropertyChanged;
									Settings.ShowAllTechLevel = true;
									AllTechlevel.IsFiltered = true;
									AllTechlevel.PropertyChanged += AllTechLevel_PropertyChanged;
								}
							}
						}
						else if (category != null && !category.IsFiltered)
						{
							if (AllTechlevel.IsFiltered)
							{
								AllTechlevel.PropertyChanged -= AllTechLevel_PropertyChanged;
								Settings.ShowAllTechLevel = false;
								AllTechlevel.IsFiltered = false;
								AllTechlevel.PropertyChanged += AllTechLevel_PropertyChanged;
							}
						}
					};
					SessionTechLevel.Add(c);
				}

				SessionTargetAudience.Clear();
				var sessionTargetAud = new List<Category>();
				foreach (var item in SessionTargetAudienceList)
				{
					sessionTargetAud.Add(new Category { Name = item, IsEnabled = true});
				}
				if (sessionTargetAud.Count > 0)
					sessionTargetAud.Last().IsUnderlined = true;

				foreach (Category c in sessionTargetAud)
				{
					c.IsFiltered = Settings.ShowAllTargetAudience || Settings.FilteredTargetAudience.Contains(c.Name);
					c.PropertyChanged += (sender, e) => {
						var category = sender as Category;
						if (category != null && category.IsFiltered)
						{
							if (sessionTargetAud.Where(item => !item.IsFiltered).Count() == 0)
							{
								if (!AllTargetAudience.IsFiltered)
								{
									AllTargetAudience.PropertyChanged -= AllTargetAudience_PropertyChanged;
									Settings.ShowAllTargetAudience = true;
									AllTargetAudience.IsFiltered = true;
									AllTargetAudience.PropertyChanged += AllTargetAudience_PropertyChanged;
								}
							}
						}
						else if (category != null && !category.IsFiltered)
						{
							if (AllTargetAudience.IsFiltered)
							{
								AllTargetAudience.PropertyChanged -= AllTargetAudience_PropertyChanged;
								Settings.ShowAllTargetAudience = false;
								AllTargetAudience.IsFiltered = false;
								AllTargetAudience.PropertyChanged += AllTargetAudience_PropertyChanged;
							}
						}
					};
					SessionTargetAudience.Add(c);
				}

                // Built from the fixed Yes/No pair with no show-all flag and no change handler, so
                // selecting both options never affects any toggle.
                SessionValidForContinuousLearning.Clear();
                var sessionVcl = new List<Category>();
                foreach (var item in SessionValidForContinuousLearningList)
                {
                    sessionVcl.Add(new Category { Name = item, IsEnabled = true });
                }
                if (sessionVcl.Count > 0)
                    sessionVcl.Last().IsUnderlined = true;

                foreach (Category c in sessionVcl)
                {
                    // Selection comes only from the stored string; when it is empty, both options
                    // start deselected.
                    c.IsFiltered = Settings.FilteredValidForContinuousLearning.Contains(c.Name);
                    SessionValidForContinuousLearning.Add(c);
                }

                SessionContinuousLearningFamily.Clear();
				var sessionClf = new List<Category>();
				foreach (var item in SessionContinuousLearningFamilyList)
				{
					sessionClf.Add(new Category { Name = item, IsEnabled = true });
				}
				if (sessionClf.Count > 0)
					sessionClf.Last().IsUnderlined = true;

				foreach (Category c in sessionClf)
				{
					c.IsFiltered = Settings.ShowAllContinuousLearningFamily || Settings.FilteredContinuousLearningFamily.Contains(c.Name);
					c.PropertyChanged += (sender, e) => {
						var category = sender as Category;
						if (category != null && category.IsFiltered)
						{
							if (sessionClf.Where(item => !item.IsFiltered).Count() == 0)
							{
								if (!AllContinuousLearningFamily.IsFiltered)
								{
									AllContinuousLearningFamily.PropertyChanged -= AllContinuousLearningFamily_PropertyChanged;
									Settings.ShowAllContinuousLearningFamily = true;
									AllContinuousLearningFamily.IsFiltered = true;
									AllContinuousLearningFamily.PropertyChanged += AllContinuousLearningFamily_PropertyChanged;
								}
							}
						}
						else if (category != null && !category.IsFiltered)
						{
							if (AllContinuousLearningFamily.IsFiltered)
							{
								AllContinuousLearningFamily.PropertyChanged -= AllContinuousLearningFamily_PropertyChanged;
								Settings.ShowAllContinuousLearningFamily = false;
								AllContinuousLearningFamily.IsFiltered = false;
								AllContinuousLearningFamily.PropertyChanged += AllContinuousLearningFamily_PropertyChanged;
							}
						}
					};
					SessionContinuousLearningFamily.Add(c);
				}

			// Persists the selections the load produced; when a show-all flag was true, every name
			// in that list is written back as selected.
			Save();
		}

		private void AllContinuousLearningFamily_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsFiltered")
				SetShowContinuousLearningFamily(AllContinuousLearningFamily.IsFiltered);
		}

		private void AllTargetAudience_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsFiltered")
				SetShowTargetAudience(AllTargetAudience.IsFiltered);
		}

		private void AllTechLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsFiltered")
				SetShowTechLevel(AllTechlevel.IsFiltered);
		}


		/// <summary>
		/// Serialises the selected names of each list as a "|"-joined string, in list order, into
		/// the matching Settings field that the loads and show-all setters read.
		/// </summary>
		public void Save()
		{
			// For example, Monday and Friday selected gives "Monday|Friday"; no selected day gives
			// an empty string.
			Settings.FilteredCategories = string.Join("|", SessionDays?.Where(c => c.IsFiltered).Select(c => c.Name));
			Settings.FilteredProgramTypes = string.Join("|", SessionProgramTypes?.Where(c => c.IsFiltered)
										   .Select(c => c.Name));
			Settings.FilteredSuper6 = string.Join("|", SessionSuper6?.Where(c => c.IsFiltered).Select(c => c.Name));
			Settings.FilteredTechLevel = string.Join("|", SessionTechLevel?.Where(c => c.IsFiltered).Select(c => c.Name));
			Settings.FilteredTargetAudience = string.Join("|",
															 SessionTargetAudience?.Where(c => c.IsFiltered)
																   .Select(c => c.Name));
			Settings.FilteredContinuousLearningFamily = string.Join("|",
															 SessionContinuousLearningFamily?.Where(c => c.IsFiltered)
																   .Select(c => c.Name));
            // Yes and No both selected gives "Yes|No"; this is the string later read by
            // SetShowValidForContinuousLearning(false) and by the load.
            Settings.FilteredValidForContinuousLearning = string.Join("|",
                                                             SessionValidForContinuousLearning?.Where(c => c.IsFiltered)
                                                                   .Select(c => c.Name));
        }
	}
}

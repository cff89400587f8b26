/*
 * Builds the session filter page. The constructor creates the view model from five lists of
 * session attribute strings and makes it the binding context. It then starts an asynchronous
 * category load; once that load ends, each table section is filled with cell views. The Done
 * toolbar button saves the view model and leaves the page. The vm field links these steps: the
 * command and the load continuation both read it after the constructor assigns it.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZALVINIA.ViewModels;
using ZALVINIA.Views.Common;
using System.ComponentModel;
namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FilterSessionsPage : ContentPage
    {
        /// <summary>
        /// Shared by the Done command, the binding context and the load continuation; the command
        /// lambda reads it at tap time, not when the lambda is created.
        /// </summary>
        FilterSessionsViewModel vm;

        Category showFavorites;
        /// <summary>
        /// Assigned only at the end of the category load continuation, after all table cells are
        /// added.
        /// </summary>
        Category showPast;
        public FilterSessionsPage(List<string> sessionTypeList, List<string> sessionSuper6List, List<string> sessionTechLevelList,
                                  List<string> sessionTargetAudienceList, List<string> sessionValidForContinuousLearningList)
        {
            InitializeComponent();

            ToolbarDone.Command = new Command(async () =>
            {
				// Save runs before PopAsync so the selections are stored before the page leaves
				// the navigation stack.
				vm.Save();
                await Navigation.PopAsync();
           });

            // Must be assigned before LoadCategories, whose continuation reads the view model's
            // category collections.
            BindingContext = vm = new FilterSessionsViewModel(Navigation, sessionTypeList, sessionSuper6List, sessionTechLevelList, sessionTargetAudienceList, sessionValidForContinuousLearningList);

            LoadCategories();
        }

        void LoadCategories()
        {
            // ContinueWith without options runs whether the load completed or faulted, usually on
            // a thread-pool thread.
            vm.LoadCategoriesAsync().ContinueWith((result) =>
            {
                // Table section children are UI elements, so they are added on the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    //Show all of session day
					CategoryCellView CategorySessionDayAll = new CategoryCellView { BindingContext = vm.AllCategory };
					// The "all" cell is added before the per-item cells so it sits first in its
					// section.
					TableSectionSessionDay.Children.Add(CategorySessionDayAll);

                    foreach (var item in vm.SessionDays)
                    {
                        TableSectionSessionDay.Children.Add(new CategoryCellView { BindingContext = item });
                    }

					//Show all of session program type
					CategoryCellView CategoryProgramTypeAll = new CategoryCellView { BindingContext = vm.AllProgramTypes };
					TableSectionProgramType.Children.Add(CategoryProgramTypeAll);
                    
                    foreach (var item in vm.SessionProgramTypes)
                    {
                        TableSectionProgramType.Children.Add(new CategoryCellView { BindingContext = item });
                    }

					//Show all of super6
					CategoryCellView CategorySuper6All = new CategoryCellView { BindingContext = vm.AllSuper6 };
					TableSectionSuper6.Children.Add(CategorySuper6All);

                    foreach (var item in vm.SessionSuper6)
                    {
                        TableSectionSuper6.Children.Add(new CategoryCellView { BindingContext = item });
                    }

					//Show all of Tech Level
					CategoryCellView CategoryTechLevelAll = new CategoryCellView { BindingContext = vm.AllTechlevel };
					TableSectionTechLevel.Children.Add(CategoryTechLevelAll);

                    foreach (var item in vm.SessionTechLevel)
                    {
						TableSectionTechLevel.Children.Add(new CategoryCellView { BindingContext = item });
                    }

					//Show all of Target Audience
					CategoryCellView CategoryTargetAudienceAll = new CategoryCellView { BindingContext = vm.AllTargetAudience };
					TableSectionTargetAudience.Children.Add(CategoryTargetAudienceAll);

					foreach (var item in vm.SessionTargetAudience)
					{
						TableSectionTargetAudience.Children.Add(new CategoryCellView { BindingContext = item });
					}

					//Show all of Continuous Learning Family
					CategoryCellView CategoryContinuousLearningFamilyAll = new CategoryCellView { BindingContext = vm.AllContinuousLearningFamily };
					TableSectionContinuousLearningFamily.Children.Add(CategoryContinuousLearningFamilyAll);

					foreach (var item in vm.SessionContinuousLearningFamily)
					{
						TableSectionContinuousLearningFamily.Children.Add(new CategoryCellView { BindingContext = item });
					}

					// Unlike the sections above, this section gets no leading "all" cell.
					foreach (var item in vm.SessionValidForContinuousLearning)
					{
						TableSectionValidForContinuousLearning.Children.Add(new CategoryCellView { BindingContext = item });
					}

					// Windows and WinPhone get a color string; other platforms get an empty
					// string.
					string showPastId = Device.OS == TargetPlatform.Windows || Device.OS == TargetPlatform.WinPhone ? "#7635EB" : string.Empty;

					// This category is built here but is not added to any table section in this
					// method.
					showPast = new Category
					{
						Name = "Show Past Sessions",
						IsEnabled = true,
						ShortName = "Show Past Sessions",
						Color = showPastId,
					};
                });
            });
        }
    }
}

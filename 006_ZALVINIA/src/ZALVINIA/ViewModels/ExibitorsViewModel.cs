/*
 * Keeps a collection of exhibitors fetched from the shared store manager and looks up single
 * exhibitors by Id. LoadExhibitors guards on IsBusy, replaces ExhibitorsCollection with the
 * store's result and returns it; the command calls it with sync set to true. GetAnExhibitorAsync
 * works on the GlobalVM_Manager.ExibitorsVM instance rather than this one, loading it first while
 * its collection is still null.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Shared.Models;
using DataStores;
using System.Threading.Tasks;
using ZALVINIA.Helpers;

namespace ZALVINIA.ViewModels
{
    public class ExibitorsViewModel : BaseViewModel
    {
        public ICommand LoadExhibitorsCommand { get; private set; }

        public ICommand GetAnExhibitorCommand { get; private set; }

        public ObservableCollection<Exhibitor> ExhibitorsCollection { get; set; }

		public Exhibitor Exhibitor {get; set;}

        public ExibitorsViewModel()
        {
            LoadExhibitorsCommand = new Command(async () => await LoadExhibitors(true));
        }

        public async Task<ObservableCollection<Exhibitor>> LoadExhibitors(bool sync)
        {

            // A call made while a load runs returns the current, possibly null, collection without
            // waiting for that load.
            if (IsBusy)
                return ExhibitorsCollection;
			
			IsBusy = true;

			try
			{
                Console.WriteLine("Getting Notifications from Store");

				// The assignment happens only after the await returns, so a failed fetch leaves
				// the previous collection in place.
				ExhibitorsCollection = new ObservableCollection<Exhibitor>(
					await Globals.StoreManagerInstance.ExhibitorStore.GetItemsListAsync(sync));

			}
			catch (Exception)
			{
			}
			finally 
			{
				IsBusy = false;
			}

			return ExhibitorsCollection;

        }

		public Exhibitor GetAnExhibitorAsync(string eId)
		{
			try 
			{
				// First throws when no exhibitor has the Id, and the catch turns that into a
				// logged null result; with duplicate Ids the earliest match wins.
				if (GlobalVM_Manager.ExibitorsVM.ExhibitorsCollection != null)
					return GlobalVM_Manager.ExibitorsVM?.ExhibitorsCollection.First(x => x.Id == eId);
			
				// The load is waited on off the calling thread, so the lookup right after it sees
				// the loaded collection.
				Task.Run(() => GlobalVM_Manager.ExibitorsVM.LoadExhibitors(true)).GetAwaiter().GetResult();
				return GlobalVM_Manager.ExibitorsVM.ExhibitorsCollection.First(x => x.Id == eId);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}

			return null;
		}
    
    }
}

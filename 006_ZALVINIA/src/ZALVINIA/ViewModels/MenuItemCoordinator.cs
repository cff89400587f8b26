/*
 * A process-wide static hub lets menu screens share the selected menu item and signal one another
 * without an instance. Setting SelectedMenuItem stores the item and notifies listeners, and the
 * two Raise methods only fire events. Every event uses the coordinator type as sender and is
 * skipped when there are no subscribers.
 */
using System;
using ZALVINIA.Models;

namespace ZALVINIA.ViewModels
{
	public class MenuItemCoordinator
	{
		static MenuItem _selectedMenuItem;

		public static event EventHandler<MenuItemEventArgs> SelectedMenuItemChanged;
		public static event EventHandler<EventArgs> PresentMainMenuOnAppearance;
		public static event EventHandler<MenuItemEventArgs> MenuItemSelected;

		public static void RaisePresentMainMenuOnAppearance()
		{
			if (PresentMainMenuOnAppearance != null) {
				PresentMainMenuOnAppearance(typeof(MenuItemCoordinator), null);
			}
		}

		public static void RaiseMenuItemSelected (MenuItem menuItem)
		{
			if (MenuItemSelected != null) {
				MenuItemSelected (typeof(MenuItemCoordinator), new MenuItemEventArgs (menuItem));
			}
		}

		public static MenuItem SelectedMenuItem
		{
			get {
				return _selectedMenuItem;
			}
			set {
				// Assigning the item that is already selected, as compared by ==, neither stores
				// anything nor fires the event.
				if (_selectedMenuItem == value)
					return;
				
				_selectedMenuItem = value;
				if (SelectedMenuItemChanged != null) {
					SelectedMenuItemChanged(typeof(MenuItemCoordinator), new MenuItemEventArgs (value));
				}
			}
		}
	}

	public class MenuItemEventArgs : EventArgs
	{
		readonly MenuItem _menuItem;

		public MenuItemEventArgs (MenuItem newMenuItem)
		{
			_menuItem = newMenuItem;
		}

		public MenuItem MenuItem { get { return _menuItem; } }
	}
}

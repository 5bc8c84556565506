/*
 * Menu model: a list of items, each pairing a title with the command that opens it.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace NewsApp
{
	public class MenuViewModel
	{
		public MenuViewModel ()
		{
		}

		public List<MenuItemViewModel> Items {
			get;
			set;
		}
	}

	public class MenuItemViewModel
	{
		public MenuItemViewModel ()
		{
		}

		public string Title {
			get;
			set;
		}

		public ICommand OpenCommand {
			get;
			set;
		}
	}
}

/*
 * Wraps a group's tiles and gives every tile select and dog-ear commands that raise this group's
 * events. A group is either a fixed list or an EndlessList that fetches further pages through the
 * supplied getData callback, wiring each fetched tile before handing it on. Each update is
 * reported through IsCompleted and NewDataRecieved.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using NewsApp.Resources;

namespace NewsApp
{
	public class TilesGroupViewModel
	{
		public event Action<TileViewModel> TileSelected = t => { };
		public event Action<TileViewModel> DogEarSelected = t => { };

		public event Action NewDataRecieved = () => { };

		/// <summary>
		/// Simple unlimited tiles group
		/// </summary>
		public TilesGroupViewModel (IEnumerable<TileViewModel> tiles)
		{
			_tiles = new List<TileViewModel> ();
			foreach (var tile in tiles) {
				tile.SelectCommand = new DelegateCommand (() => {
					TileSelected(tile);
				});

				tile.DogEarCommand = new DelegateCommand (() => {
					DogEarSelected(tile);
				});

				_tiles.Add (tile);
			}
		}

		/// <summary>
		/// Endless list creator from zero
		/// </summary>
		public TilesGroupViewModel (Action<int, int, Action<List<TileViewModel>>> getData, int limit)
			: this(new List<TileViewModel>(), getData, limit)
		{
		}

		/// <summary>
		/// Endless list creator from initial items
		/// </summary>
		public TilesGroupViewModel(List<TileViewModel> initialItems, Action<int, int, Action<List<TileViewModel>>> getData, int limit)
		{
			IsEndless = true;

			// With initial items, the group is complete when fewer than limit arrived, for example
			// 7 items with a limit of 20. An empty start or a full page stays open for more.
			if (initialItems.Count > 0 && initialItems.Count < limit)
				IsCompleted = true;

			foreach (var tile in initialItems) {
				tile.SelectCommand = new DelegateCommand (() => {
					TileSelected(tile);
				});

				tile.DogEarCommand = new DelegateCommand (() => {
					DogEarSelected(tile);
				});
			}

			// EndlessList supplies o, l and callback. The tiles that getData returns get their
			// commands before callback receives them.
			var list = new EndlessList<TileViewModel> (initialItems, (o, l, callback) => {
				getData (o, l, tiles => {
					foreach (var tile in tiles) {
						tile.SelectCommand = new DelegateCommand (() => {
							TileSelected(tile);
						});

						tile.DogEarCommand = new DelegateCommand (() => {
							DogEarSelected(tile);
						});

					}

					callback (tiles);
				});
			}, limit);

			list.Updated += OnItemsUpdated;

			// Count and the indexer read the EndlessList itself.
			_tiles = list;
		}

		public bool IsEndless {
			get;
			set;
		}
		public TilesGroupViewModelHeader Header {
			get;
			set;
		}

		public bool IsCompleted {
			get;
			set;
		}

		readonly IList<TileViewModel> _tiles;

		public int Count {
			get { return _tiles.Count;}
		}

		public TileViewModel this [int index] {
			get { return _tiles [index]; }
		}

		/// <summary>
		/// Stores the flag before raising NewDataRecieved, so listeners already see the new
		/// IsCompleted.
		/// </summary>
		private void OnItemsUpdated(bool isCompleted)
		{
			IsCompleted = isCompleted;
			NewDataRecieved();
		}
	}
}

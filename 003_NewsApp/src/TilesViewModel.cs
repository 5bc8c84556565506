/*
 * Holds a page's tiles as a list of groups and relays each group's tile and dog-ear selections
 * through its own two events, so a page subscribes only once. Update swaps in new tiles only when
 * they differ from the single current group.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using NewsApp.Resources;

namespace NewsApp
{
	public class TilesViewModel
	{
		/// <summary>
		/// No-op defaults let the relays fire when there is no subscriber.
		/// </summary>
		public event Action<TileViewModel> TileSelected = t => { };
		public event Action<TileViewModel> DogEarSelected = t => { };

		public TilesViewModel (List<TileViewModel> tiles)
		{
			Tiles = new List<TilesGroupViewModel> ();
			var tileGroup = new TilesGroupViewModel (tiles);
			tileGroup.DogEarSelected += this.OnDogEarSelected;
			tileGroup.TileSelected += this.OnTileSelected;
			Tiles.Add (tileGroup);
		}

		public TilesViewModel (List<TileViewModel> initialItems, Action<int, int, Action<List<TileViewModel>>> getData, int limit)
		{
			Tiles = new List<TilesGroupViewModel> ();
			var tileGroup = new TilesGroupViewModel (initialItems, getData, limit);
			tileGroup.DogEarSelected += this.OnDogEarSelected;
			tileGroup.TileSelected += this.OnTileSelected;
			Tiles.Add (tileGroup);
		}

		public TilesViewModel (List<TilesGroupViewModel> tiles)
		{
			Tiles = new List<TilesGroupViewModel> ();
		    foreach (var t in tiles) {
				t.DogEarSelected += this.OnDogEarSelected;
				t.TileSelected += this.OnTileSelected;
				Tiles.Add (t);
			}
		}

		public List<TilesGroupViewModel> Tiles {
			get;
			set;
		}

		/// <summary>
		/// Sums the groups' current counts; for example, groups of 4 and 6 give 10.
		/// </summary>
		public int TotalTilesCount {
			get {
				var count = Tiles.Select (tg => tg.Count).Sum ();
				return count;
			}
		}

		public bool Update(List<TileViewModel> tiles) {
			// Tiles are compared only when there is exactly one group of the same length. Any
			// other shape counts as changed.
			var needUpdate = tiles != null && Tiles != null && Tiles.Count == 1 && Tiles[0].Count == tiles.Count;

			if (needUpdate) {
				for (var i = 0; i < Tiles [0].Count; i++) {
					var oldTile = Tiles [0] [i];
					var newTile = tiles [i];
					// Items are matched by position through TileViewModel.Equals, and the first
					// mismatch forces a rebuild.
					if (!oldTile.Equals (newTile)) {
						needUpdate = false;
						break;
					}
				}
			}

			if (!needUpdate) {
				// The rebuild always yields one plain, non-endless group.
				Tiles.Clear ();
				var tileGroup = new TilesGroupViewModel (tiles);
				tileGroup.DogEarSelected += this.OnDogEarSelected;
				tileGroup.TileSelected += this.OnTileSelected;
				Tiles.Add (tileGroup);
			}

			// True means the groups were replaced.
			return !needUpdate;
		}

		void OnTileSelected (TileViewModel tile)
		{ 
			TileSelected (tile);
		}

		void OnDogEarSelected (TileViewModel tile)
		{ 
			DogEarSelected (tile);
		}
	}
}

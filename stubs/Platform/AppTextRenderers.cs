/*
 * Text renderers for the app's own views that native renderers drew (part of the text renderer
 * stand-in), registered with TextRenderers by the Host: the information page's shell (navigation
 * bar, side menu, category list), the start screen and the tile lists. Endless lists show a
 * "more" line; tapping it reads the list's placeholder slot as scrolling to the end would.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NewsApp;

namespace Xamarin.Forms.Platform.Text
{
    public static partial class AppTextRenderers
    {
        public static void Register()
        {
            TextRenderers.Register<InformationPage>(RenderInformationPage);
            TextRenderers.Register<StartScreenView>(v => RenderStartScreen(v.BindingContext as StartScreenInformationViewModel));
            TextRenderers.Register<TilesView>(v => Tiles((v.BindingContext as TilesInformationViewModel)?.Tiles));
            TextRenderers.Register<CategoryListView>(list => (list.ItemsSource as IEnumerable<Category> ?? new List<Category>())
                .Select(c => new TextLine((c.ParentId != 0 ? "  " : "") + "Category: " + c.Title, () => { list.Command?.Execute(c.Id); list.Collapse(); })));
            RegisterReadingViews();
            RegisterPlaceViews();
        }

        // Each group of jobs registers the renderers of its views in a file of its own.
        static partial void RegisterReadingViews();
        static partial void RegisterPlaceViews();

        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(owner);

        static IEnumerable<TextLine> Line(string text, Action tap = null) => new[] { new TextLine(text, tap) };

        static Action Run(System.Windows.Input.ICommand command, object parameter = null) =>
            command == null ? (Action)null : () => command.Execute(parameter);

        static IEnumerable<TextLine> RenderInformationPage(InformationPage page)
        {
            var vm = page.ViewModel;
            if (page.IsMenuShown)
                return Line(NewsApp.Resources.ApplicationLanguage.Menu)
                    .Concat((vm?.Menu?.Items ?? new List<MenuItemViewModel>()).Select(item => new TextLine("Menu: " + item.Title, Run(item.OpenCommand))))
                    .Concat(Line("Button: close menu", () => Field<Button>(page, "_closeMenuButton").SendClicked()));
            var lines = new List<TextLine>();
            var bar = vm?.NavigationBar;
            if (bar != null)
            {
                lines.Add(new TextLine("Button: " + bar.LeftButton?.Image, Run(bar.LeftButton?.Command)));
                var logo = Field<BoxView>(page, "_logo");
                lines.Add(new TextLine((bar.IsTitleVisible ? "Title: " + bar.Title : "Logo: " + bar.LogoImageUrl) + " (categories)",
                    () => logo.GestureRecognizers.OfType<TapGestureRecognizer>().ToList().ForEach(t => t.SendTapped(logo))));
                if (!string.IsNullOrEmpty(bar.RightButton?.Image))
                    lines.Add(new TextLine("Button: " + bar.RightButton.Image, Run(bar.RightButton.Command)));
            }
            if (page.IsCategoriesListShown)
                lines.AddRange(TextRenderers.Render(Field<CategoryListView>(page, "_categoryList")));
            if (vm != null)
                lines.Add(new TextLine("Button: refresh (pull down)", Run(vm.RefreshCommand)));
            var mainBlock = Field<Grid>(page, "_mainBlock");
            lines.AddRange(TextRenderers.Render(mainBlock.Children.OfType<InformationBlockViewSelector>().First()));
            return lines;
        }

        static IEnumerable<TextLine> RenderStartScreen(StartScreenInformationViewModel vm)
        {
            if (vm == null)
                return Enumerable.Empty<TextLine>();
            var lines = new List<TextLine>();
            if (!vm.IsTeaserReady)
                lines.Add(new TextLine("(loading teaser...)"));
            foreach (var item in vm.Teaser?.Items ?? new List<TeaserItemViewModel>())
                lines.Add(new TextLine("Teaser: " + item.Title + (item.Image == null ? "" : " [" + item.Image + "]"), Run(item.SelectCommand)));
            if (!vm.IsHomePresetsReady)
                lines.Add(new TextLine("(loading tiles...)"));
            lines.AddRange(Tiles(vm.HomePresets));
            return lines;
        }

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<TilesGroupViewModel, object> Watched =
            new System.Runtime.CompilerServices.ConditionalWeakTable<TilesGroupViewModel, object>();

        /// <summary>
        /// Every tile of every group; a Hugo tile of a category also has its dog-ear, which the app
        /// handles for categories only. An endless group's new page has the screen drawn again.
        /// </summary>
        public static IEnumerable<TextLine> Tiles(TilesViewModel tiles)
        {
            foreach (var group in tiles?.Tiles ?? new List<TilesGroupViewModel>())
            {
                if (group.IsEndless && !Watched.TryGetValue(group, out _))
                {
                    Watched.Add(group, null);
                    group.NewDataRecieved += () => TextPlatform.Current?.Redraw();
                }
                if (group.Header != null)
                    yield return new TextLine("== " + group.Header.Title);
                var pending = group.IsEndless && !group.IsCompleted;
                if (pending && group.Count == 1)
                {
                    // An empty endless list shows its placeholder row at once, which loads the first page.
                    var _ = group[0];
                    yield return new TextLine("(loading...)");
                    continue;
                }
                for (var i = 0; i < group.Count - (pending ? 1 : 0); i++)
                {
                    var tile = group[i];
                    if (tile == null)
                        continue;
                    var text = "Tile: " + tile.Title + (string.IsNullOrWhiteSpace(tile.Category) ? "" : " (" + tile.Category.Trim() + ")")
                        + (string.IsNullOrEmpty(tile.Text) ? "" : " - " + tile.Text);
                    yield return new TextLine(text, Run(tile.SelectCommand));
                    if (tile.Usage.HasFlag(TileUsage.Hugo) && (tile.Model is Category || (tile.Model as HomePresetItem)?.Type == ItemType.Category))
                        yield return new TextLine("  dog-ear: " + tile.Title, Run(tile.DogEarCommand));
                }
                if (pending)
                {
                    var last = group.Count - 1;
                    yield return new TextLine("more...", () => { var _ = group[last]; });
                }
            }
        }
    }
}

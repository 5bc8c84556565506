/*
 * Text renderers for the reading views that native renderers drew (part of the text renderer
 * stand-in): the article (through ArticleRendererBase, as the native article renderer), the
 * Facebook post (through FacebookItemRendererBase), the map of one place and the teaser. The
 * article's HTML shows as text; its links are tappable lines that do what the native web view's
 * link handling did: a link goes to LoadUrlCommand (the app opens a link to its site as an
 * article, any other in the in-app browser), a vehicle link (data-car) to
 * NavigateToSimpleCarViewCommand. The comments are the app's own CommentsView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using NewsApp;
using NewsApp.Resources;

namespace Xamarin.Forms.Platform.Text
{
    public static partial class AppTextRenderers
    {
        static readonly ConditionalWeakTable<ArticleView, ArticleTextRenderer> ArticleRenderers = new ConditionalWeakTable<ArticleView, ArticleTextRenderer>();
        static readonly ConditionalWeakTable<FacebookItemView, FacebookItemTextRenderer> FacebookRenderers = new ConditionalWeakTable<FacebookItemView, FacebookItemTextRenderer>();

        static partial void RegisterReadingViews()
        {
            TextRenderers.Register<ArticleView>(v => ArticleRenderers.GetValue(v, view => new ArticleTextRenderer(view)).Lines());
            TextRenderers.Register<FacebookItemView>(v => FacebookRenderers.GetValue(v, view => new FacebookItemTextRenderer(view)).Lines());
            TextRenderers.Register<MapView>(v => Place((v.BindingContext as MapInformationViewModel)?.LocationInfo, null));
            TextRenderers.Register<TeaserView>(v => ((v.BindingContext as TeaserViewModel)?.Items ?? new List<TeaserItemViewModel>())
                .Select(item => new TextLine("Teaser: " + item.Title + (item.Image == null ? "" : " [" + item.Image + "]"), Run(item.SelectCommand))));
        }

        /// <summary>A place as the map shows it: its pin's title, address and position.</summary>
        static IEnumerable<TextLine> Place(LocationInfo location, Action tap)
        {
            if (location == null)
                return Enumerable.Empty<TextLine>();
            return Line("Map: " + location.Title + (string.IsNullOrEmpty(location.Address) ? "" : ", " + location.Address)
                + " (" + location.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", "
                + location.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")", tap);
        }

        static string Attribute(string attributes, string name)
        {
            var m = Regex.Match(attributes, @"\b" + name + @"\s*=\s*(?:""([^""]*)""|'([^']*)')", RegexOptions.IgnoreCase);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value) : null;
        }

        /// <summary>
        /// The text of the article's HTML; below each line the links it holds, each a tappable line.
        /// A relative link is taken against the site's address, as the web view resolved it.
        /// </summary>
        static List<TextLine> ArticleContent(string html, ArticleInformationAsyncViewModel vm)
        {
            var links = new List<TextLine>();
            html = Regex.Replace(html ?? "", @"<a\b([^>]*)>(.*?)</a\s*>", m =>
            {
                var car = Attribute(m.Groups[1].Value, "data-car");
                var href = Attribute(m.Groups[1].Value, "href");
                Action tap = null;
                if (car != null)
                    tap = Run(vm.NavigateToSimpleCarViewCommand, car);
                else if (!string.IsNullOrEmpty(href) && !href.StartsWith("#"))
                    tap = Run(vm.LoadUrlCommand, Regex.IsMatch(href, "^[a-zA-Z][a-zA-Z0-9+.-]*:") ? href : new Uri(new Uri(App.Config.Url), href).ToString());
                if (tap == null)
                    return m.Value;
                links.Add(new TextLine("Link: " + string.Join(" ", TextRenderers.HtmlText(m.Groups[2].Value)), tap));
                return m.Groups[2].Value + "\u0001" + (links.Count - 1) + "\u0002";
            }, RegexOptions.Singleline | RegexOptions.IgnoreCase);
            var lines = new List<TextLine>();
            foreach (var text in TextRenderers.HtmlText(html))
            {
                var marks = Regex.Matches(text, "\u0001(\\d+)\u0002");
                lines.Add(new TextLine(Regex.Replace(text, "\u0001\\d+\u0002", "")));
                lines.AddRange(marks.Cast<Match>().Select(m => links[int.Parse(m.Groups[1].Value)]));
            }
            return lines;
        }

        /// <summary>The article as text; each setter of the base keeps its part up to date.</summary>
        sealed class ArticleTextRenderer : ArticleRendererBase
        {
            bool _loading, _contentVisible, _mapVisible, _commentsVisible, _bottomLoading, _relatedVisible;
            string _image, _caption, _copyright, _date, _title, _author, _category, _content;
            List<TextLine> _contentLines = new List<TextLine>();
            CommentsView _comments;

            public ArticleTextRenderer(ArticleView view)
            {
                VisualElement = view;
            }

            public IEnumerable<TextLine> Lines()
            {
                var lines = new List<TextLine>();
                if (_loading)
                    lines.Add(new TextLine("(loading...)"));
                if (!string.IsNullOrEmpty(_image))
                    lines.Add(new TextLine("Image: " + _image + (string.IsNullOrEmpty(_caption) ? "" : " - " + _caption)
                        + (string.IsNullOrEmpty(_copyright) ? "" : " (© " + _copyright + ")")));
                if (!string.IsNullOrEmpty(_title))
                    lines.Add(new TextLine("Article: " + _title));
                if (!string.IsNullOrEmpty(_date))
                    lines.Add(new TextLine("Date: " + _date));
                if (!string.IsNullOrEmpty(_author))
                    lines.Add(new TextLine("Author: " + _author));
                if (!string.IsNullOrEmpty(_category))
                    lines.Add(new TextLine("Category: " + _category));
                if (_contentVisible)
                    lines.AddRange(_contentLines);
                if (_mapVisible && ViewModel?.Map != null)
                    lines.AddRange(Place(ViewModel.Map.Location, Run(ViewModel.Map.ClickCommand)));
                if (_bottomLoading)
                    lines.Add(new TextLine("(loading related posts and comments...)"));
                if (_relatedVisible && ViewModel?.RelatedPosts != null)
                {
                    lines.Add(new TextLine("== " + ApplicationLanguage.ThisMightInterestYouAsWell));
                    lines.AddRange(Tiles(ViewModel.RelatedPosts));
                }
                if (_commentsVisible)
                    lines.AddRange(TextRenderers.Render(_comments));
                return lines;
            }

            protected override void SetIsLoading() => _loading = ViewModel?.IsLoading == true;
            protected override void SetFeatureImage() => _image = ViewModel?.FeatureImage;
            protected override void SetImageCaption() => _caption = ViewModel?.ImageCaption;
            protected override void SetImageCopyright() => _copyright = ViewModel?.ImageCopyright;
            protected override void SetDate() => _date = ViewModel?.Date;
            protected override void SetTitle() => _title = ViewModel?.Title;
            protected override void setAuthor() => _author = ViewModel?.AuthorName;

            protected override void setCategory()
            {
                var categories = App._categories?.ItemsDictionary;
                _category = categories == null || ViewModel?.CatIdArray == null ? null
                    : string.Join(", ", ViewModel.CatIdArray.Where(id => categories.ContainsKey(id)).Select(id => categories[id].Title));
            }

            /// <summary>
            /// The web view reported its content loaded once it had shown the HTML; the text is
            /// "shown" when it is set, and the report follows as the web view's would.
            /// </summary>
            protected override void SetContent()
            {
                var vm = ViewModel;
                if (vm == null || vm.Content == _content)
                    return;
                _content = vm.Content;
                _contentLines = ArticleContent(_content, vm);
                if (!string.IsNullOrEmpty(_content))
                    Device.BeginInvokeOnMainThread(() => vm.ContentLoadedCommand?.Execute(null));
            }

            /// <summary>
            /// Related posts and comments come below the content: the whole text is in view at once,
            /// so they are loaded as soon as the content shows.
            /// </summary>
            protected override void SetContentVisibility()
            {
                var vm = ViewModel;
                _contentVisible = vm?.IsContentVisible == true;
                if (_contentVisible)
                    Device.BeginInvokeOnMainThread(async () => await vm.LoadBottomContent());
            }
            protected override void SetMap() { }
            protected override void SetMapVisibility() => _mapVisible = ViewModel?.IsMapVisible == true;

            protected override void SetComments() =>
                _comments = ViewModel?.Comments == null ? null : new CommentsView { BindingContext = ViewModel.Comments };

            protected override void SetCommentsVisibility() => _commentsVisible = ViewModel?.IsCommentsVisible == true;
            protected override void SetBottomContentIsLoading() => _bottomLoading = ViewModel?.BottomContentIsLoading == true;
            protected override void SetRelatedPosts() { }
            protected override void SetRelatedPostsVisibility() => _relatedVisible = ViewModel?.IsRelatedPostsVisible == true;

            // Video and speech output were native players; the text platform has neither.
            protected override void SetPlay() { }
            protected override void SetTextToSpeechVisibility() { }
            protected override void StopSpeeking() { }
        }

        sealed class FacebookItemTextRenderer : FacebookItemRendererBase
        {
            string _image, _title, _date, _text;

            public FacebookItemTextRenderer(FacebookItemView view)
            {
                VisualElement = view;
            }

            public IEnumerable<TextLine> Lines()
            {
                var lines = new List<TextLine>();
                if (!string.IsNullOrEmpty(_title))
                    lines.Add(new TextLine("Post: " + _title));
                if (!string.IsNullOrEmpty(_date))
                    lines.Add(new TextLine("Date: " + _date));
                if (_image != null)
                    lines.Add(new TextLine("Image: " + _image));
                lines.AddRange((_text ?? "").Split('\n').Select(t => t.Trim()).Where(t => t.Length > 0).Select(t => new TextLine(t)));
                return lines;
            }

            protected override void SetImage() => _image = ViewModel?.Image;
            protected override void SetNoImage() { if (ViewModel?.IsNoImage != false) _image = null; }
            protected override void SetTitle() => _title = ViewModel?.Title;
            protected override void SetDate() => _date = ViewModel?.Date;
            protected override void SetText() => _text = ViewModel?.Text;
        }
    }
}

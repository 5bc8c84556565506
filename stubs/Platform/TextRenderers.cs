/*
 * Text renderer: stands in for the native renderers of a Xamarin.Forms platform. Each element
 * is drawn as lines of text; a line that can be tapped or typed into gets a number on screen.
 * Built in: labels, buttons, entries, editors, pickers, date and time pickers, images by source, web views by their HTML's text or URL, list views (rows tap
 * through ListView.NotifyRowTapped), layouts, scroll and content views, and any view with a
 * TapGestureRecognizer. Views that a native renderer drew are added with Register<TView>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace Xamarin.Forms.Platform.Text
{
    /// <summary>One line on the text screen; numbered when it can be tapped or typed into.</summary>
    public sealed class TextLine
    {
        public TextLine(string text, Action tap = null, Action<string> type = null)
        {
            Text = text;
            Tap = tap;
            Type = type;
        }

        public string Text { get; }
        /// <summary>What the command "N" does.</summary>
        public Action Tap { get; }
        /// <summary>What the command "N some text" does (with null for a bare "N" on a line that has no Tap).</summary>
        public Action<string> Type { get; }
        public bool IsNumbered => Tap != null || Type != null;
    }

    public static class TextRenderers
    {
        static readonly Dictionary<Type, Func<Element, IEnumerable<TextLine>>> Renderers = new Dictionary<Type, Func<Element, IEnumerable<TextLine>>>();

        /// <summary>Draws TView (and its subclasses without a renderer of their own) with the given function.</summary>
        public static void Register<TView>(Func<TView, IEnumerable<TextLine>> render) where TView : Element
        {
            lock (Renderers)
                Renderers[typeof(TView)] = e => render((TView)e);
        }

        /// <summary>The lines of an element: none when it is hidden, else its renderer's, made tappable by its tap gestures.</summary>
        public static IEnumerable<TextLine> Render(Element element)
        {
            if (element == null || element is VisualElement visual && !visual.IsVisible)
                return Enumerable.Empty<TextLine>();
            var lines = Find(element.GetType())(element).ToList();
            var taps = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            if (taps == null || taps.Count == 0)
                return lines;
            Action tap = () => taps.ForEach(t => t.SendTapped((View)element));
            if (lines.Any(l => l.IsNumbered))
                return new[] { new TextLine("Tap: " + element.GetType().Name, tap) }.Concat(lines);
            return new[] { new TextLine(lines.Count > 0 ? Join(lines) : "(" + element.GetType().Name + ")", tap) };
        }

        /// <summary>Texts of the lines that can't be tapped, joined: the text of a list row or a tappable group.</summary>
        public static string Join(IEnumerable<TextLine> lines) => string.Join(" | ", lines.Where(l => !l.IsNumbered).Select(l => l.Text));

        public static string SourceText(ImageSource source)
        {
            switch (source)
            {
                case null: return null;
                case UriImageSource uri: return uri.Uri?.ToString();
                case FileImageSource file: return file.File;
                case FontImageSource font: return font.Glyph;
                default: return "(" + source.GetType().Name + ")";
            }
        }

        /// <summary>The text of an HTML document: block ends become line breaks, tags go, entities are decoded.</summary>
        public static IEnumerable<string> HtmlText(string html)
        {
            html = Regex.Replace(html ?? "", @"<(script|style|head)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<br\s*/?>|</(p|div|li|h\d|tr|table|ul|ol|blockquote)\s*>", "\n", RegexOptions.IgnoreCase);
            html = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
            return html.Split('\n').Select(l => Regex.Replace(l, @"\s+", " ").Trim()).Where(l => l.Length > 0);
        }

        static Func<Element, IEnumerable<TextLine>> Find(Type type)
        {
            lock (Renderers)
            {
                for (; type != null; type = type.BaseType)
                    if (Renderers.TryGetValue(type, out var render))
                        return render;
            }
            return e => Enumerable.Empty<TextLine>();
        }

        static IEnumerable<TextLine> Line(string text, Action tap = null, Action<string> type = null) => new[] { new TextLine(text, tap, type) };

        static TextRenderers()
        {
            Register<Element>(e => e is View && e.GetType().Assembly != typeof(View).Assembly
                ? Line("<" + e.GetType().Name + ">")
                : Enumerable.Empty<TextLine>());
            Register<Layout>(l => ((ILayoutController)l).Children.SelectMany(Render));
            Register<Grid>(g => g.Children.Select((c, i) => (c, i)).OrderBy(x => Grid.GetRow(x.c)).ThenBy(x => Grid.GetColumn(x.c)).ThenBy(x => x.i).SelectMany(x => Render(x.c)));
            Register<ContentView>(v => Render(v.Content));
            Register<ScrollView>(v => Render(v.Content));
            Register<ContentPage>(p => Render(p.Content));

            Register<Label>(l =>
            {
                string text = l.FormattedText != null ? string.Concat(l.FormattedText.Spans.Select(s => s.Text)) : l.Text;
                return string.IsNullOrEmpty(text) ? Enumerable.Empty<TextLine>() : Line(text);
            });
            Register<Button>(b => b.IsEnabled
                ? Line("Button: " + b.Text, () => { b.SendPressed(); b.SendReleased(); b.SendClicked(); })
                : Line("Button (disabled): " + b.Text));
            Register<Entry>(e => Line("Entry" + (string.IsNullOrEmpty(e.Placeholder) ? "" : " (" + e.Placeholder + ")") + ": "
                    + (e.IsPassword ? new string('*', e.Text?.Length ?? 0) : e.Text),
                type: text => { if (text != null) e.Text = text; e.SendCompleted(); }));
            Register<Editor>(e => Line("Editor" + (string.IsNullOrEmpty(e.Placeholder) ? "" : " (" + e.Placeholder + ")") + ": " + e.Text,
                type: text => { if (text != null) e.Text = text; e.SendCompleted(); }));
            Register<Picker>(p => Line("Picker (" + string.Join(", ", p.Items) + "): " + (p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? p.Items[p.SelectedIndex] : p.Title),
                type: text =>
                {
                    if (text == null) return;
                    int index = p.Items.IndexOf(text);
                    p.SelectedIndex = index >= 0 ? index : int.TryParse(text, out var n) && n >= 1 && n <= p.Items.Count ? n - 1
                        : throw new ArgumentException("no item '" + text + "' in the picker");
                }));
            Register<DatePicker>(d => Line("Date: " + d.Date.ToString("yyyy-MM-dd"), type: text => { if (text != null) d.Date = DateTime.Parse(text); }));
            Register<TimePicker>(t => Line("Time: " + t.Time.ToString(@"hh\:mm"), type: text => { if (text != null) t.Time = TimeSpan.Parse(text); }));
            Register<Image>(i => i.Source == null ? Enumerable.Empty<TextLine>() : Line("Image: " + SourceText(i.Source)));
            Register<ActivityIndicator>(a => a.IsRunning ? Line("(loading...)") : Enumerable.Empty<TextLine>());
            Register<WebView>(w =>
            {
                switch (w.Source)
                {
                    case HtmlWebViewSource html: return HtmlText(html.Html).Select(t => new TextLine(t));
                    case UrlWebViewSource url: return Line("WebView: " + url.Url);
                    default: return Enumerable.Empty<TextLine>();
                }
            });
            Register<ListView>(RenderList);
        }

        static IEnumerable<TextLine> RenderList(ListView list)
        {
            var lines = new List<TextLine>();
            if (list.IsPullToRefreshEnabled)
                lines.Add(new TextLine("Refresh" + (list.IsRefreshing ? " (refreshing...)" : ""), list.BeginRefresh));
            lines.AddRange(Render(list.HeaderElement));
            var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (list.IsGroupingEnabled)
            {
                for (int g = 0; g < items.Count; g++)
                {
                    var group = items.GetGroup(g);
                    lines.Add(new TextLine("-- " + Join(RenderCell(group.HeaderContent)) + " --"));
                    for (int i = 0; i < group.Count; i++)
                        lines.AddRange(Row(list, g, i, group[i]));
                }
            }
            else
            {
                for (int i = 0; i < items.Count; i++)
                    lines.AddRange(Row(list, -1, i, items[i]));
            }
            lines.AddRange(Render(list.FooterElement));
            return lines;
        }

        /// <summary>A row: its cell's plain texts on one tappable line, its own tappable parts below it.</summary>
        static IEnumerable<TextLine> Row(ListView list, int group, int index, Cell cell)
        {
            var lines = RenderCell(cell).ToList();
            Action tap = null;
            if (cell.IsEnabled)
                tap = group < 0 ? (Action)(() => list.NotifyRowTapped(index, cell)) : () => list.NotifyRowTapped(group, index, cell);
            string text = Join(lines);
            yield return new TextLine("Row: " + (text.Length > 0 ? text : "(" + cell.GetType().Name + ")"), tap);
            foreach (var line in lines.Where(l => l.IsNumbered))
                yield return new TextLine("  " + line.Text, line.Tap, line.Type);
        }

        static IEnumerable<TextLine> RenderCell(Cell cell)
        {
            switch (cell)
            {
                case null: return Enumerable.Empty<TextLine>();
                case TextCell text: return new[] { text.Text, text.Detail }.Where(t => !string.IsNullOrEmpty(t)).Select(t => new TextLine(t));
                case ViewCell view: return Render(view.View);
                default: return Render(cell);
            }
        }
    }
}

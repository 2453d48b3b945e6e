// Stands in for the phone's display and touch screen (what Xamarin.Forms' Android platform shows
// after LoadApplication): the page on view is printed as text after every command, and commands
// read one a line stand in for taps and typing.
//
// Screen format (each screen ends with a blank line):
//   == Title ==                        the page on view (its type in brackets when it has no title)
//   Toolbar: <Text> | <#1 icon.png>    toolbar items of the tabbed page and of the page on view
//   Tabs: *Current* | Other            a TabbedPage's tab titles, the current one between stars
//   then the page's views, indented two spaces:
//   Label text                         a label's text
//   <Text>  <#2 image.png>             a button; an image button or text-less button, numbered
//   [#3 text]                          an entry, numbered (`type 3 TEXT`)
//   (image name.png, tint #474747)     an image, with the tint that an effect set on its ImageView
//   (#4 image name.png)                an image that has a tap gesture of its own, numbered
//   A | B | C                          the views of a horizontal StackLayout, on one line
//   Group title                        list group headers; their rows indented two more spaces
//     #5 Row text | ...                list rows, numbered
//   (plot Title)                       a PlotView, then "axis TITLE" lines and
//     series TITLE: (x, y) .. (x, y)   each series' first and last point
//   (web URL)                          a view with a platform renderer: the URL it loaded
//   [alert] Title                      DisplayAlert: title, message and buttons; with two
//     Message                          buttons the next input line answers (the accept text
//     <Accept> | <Cancel>              or `yes` accepts, anything else cancels)
//   [share] Title: path (N bytes)      Xamarin.Essentials' Share
//   > command                          each command read is echoed
//   [error] exception                  an exception thrown by the app; the screen goes on
// Numbers count in printing order; hidden views keep theirs, so a screen's numbers stay the same.
// Commands: tap TEXT | tap #n | type N TEXT | scroll Y | back | quit (end of input also quits).
// `tap TEXT` taps the first tappable element showing TEXT (exact, then ignoring case, then
// containing it): a toolbar item, a tab, a button, a list row, or a view inside a layout with a
// TapGestureRecognizer. Invisible views are left out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Widget;
using OxyPlot.Series;
using OxyPlot.Xamarin.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Android.App
{
    /// <summary>
    /// Run drives a command loop. Settle drains the looper, follows the chain of current pages
    /// (raising appearing and disappearing events) and answers queued alerts until nothing changes
    /// or 1000 rounds pass; then Print renders the page on view and one input line is executed.
    /// Build walks the leaf page's content afresh on every settle round, print and command, so part
    /// numbers come from a counter reset on each walk. Each element's platform side is made once
    /// and cached in a weak table keyed by the element. Exceptions from app code pass through
    /// Guard, which prints them and goes on.
    /// </summary>
    class Screen
    {
        class Part
        {
            public string Shown;
            public string Text;
            public int Number;
            public Action Tap;
            public InputView Entry;
        }

        class Line
        {
            public int Indent;
            public string Prefix = "";
            public List<Part> Parts;
        }

        // What the platform gave an element: its renderer, its ImageView, or just a mark.
        class Realized
        {
            public IScreenRenderer Renderer;
            public Android.Views.View View;
        }

        class EffectControl : IEffectControlProvider
        {
            readonly Android.Views.ViewGroup container = new Android.Views.ViewGroup();
            readonly Android.Views.View control;

            public EffectControl(Android.Views.View control)
            {
                this.control = control;
            }

            public void RegisterEffect(Effect effect)
            {
                if (effect is Xamarin.Forms.Platform.Android.PlatformEffect platformEffect) {
                    platformEffect.SetContainer(container);
                    platformEffect.SetControl(control);
                }
            }
        }

        readonly Activity activity;
        readonly Application app;
        readonly TextReader input;
        readonly TextWriter output;
        readonly Queue<AlertArguments> alerts = new Queue<AlertArguments>();
        readonly ConditionalWeakTable<Element, Realized> realized = new ConditionalWeakTable<Element, Realized>();
        List<Page> shown = new List<Page>();
        List<Line> lines;
        List<ScrollView> scrollViews;
        int counter;
        bool quit;

        public Screen(Activity activity, Application app, TextReader input, TextWriter output)
        {
            this.activity = activity;
            this.app = app;
            this.input = input;
            this.output = output;
        }

        public void Run()
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => alerts.Enqueue(args));
            try {
                Guard(app.SendStart);
                while (true) {
                    Settle();
                    if (quit) {
                        break;
                    }
                    Guard(Print);
                    string line = input.ReadLine();
                    if (line == null) {
                        break;
                    }
                    line = line.Trim();
                    output.WriteLine("> " + line);
                    if (line == "quit") {
                        break;
                    }
                    if (line.Length > 0) {
                        Guard(() => Execute(line));
                    }
                }
                Guard(app.SendSleep);
                Guard(() => Looper.RunPending());
            } finally {
                MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            }
        }

        void Guard(Action action)
        {
            try {
                action();
            } catch (Exception e) {
                output.WriteLine("[error] " + e);
            }
        }

        // Runs the UI thread's work, follows page changes and answers alerts until all is quiet.
        void Settle()
        {
            for (int round = 0; round < 1000 && !quit; round++) {
                Guard(() => Looper.RunPending());
                bool changed = false;
                Guard(() => changed = UpdatePages());
                if (alerts.Count > 0) {
                    ShowAlert(alerts.Dequeue());
                } else if (!changed && !Looper.HasWork) {
                    return;
                }
            }
        }

        List<Page> PagesOnView()
        {
            var pages = new List<Page>();
            for (Page page = app.MainPage; page != null; page = (page as IPageContainer<Page>)?.CurrentPage) {
                pages.Add(page);
            }
            return pages;
        }

        // Old pages get SendDisappearing, new ones SendAppearing, after their views are realized.
        bool UpdatePages()
        {
            var now = PagesOnView();
            foreach (var page in now) {
                page.IsPlatformEnabled = true;
            }
            Build(now);
            if (now.SequenceEqual(shown)) {
                return false;
            }
            var old = shown;
            shown = now;
            foreach (var page in Enumerable.Reverse(old).Where(p => !now.Contains(p))) {
                page.SendDisappearing();
            }
            foreach (var page in now.Where(p => !old.Contains(p))) {
                page.SendAppearing();
            }
            return true;
        }

        void ShowAlert(AlertArguments alert)
        {
            output.WriteLine("[alert] " + alert.Title);
            if (!string.IsNullOrEmpty(alert.Message)) {
                output.WriteLine(IndentText(alert.Message, 2));
            }
            var buttons = new[] { alert.Accept, alert.Cancel }.Where(b => b != null).ToList();
            output.WriteLine("  " + string.Join(" | ", buttons.Select(b => "<" + b + ">")));
            if (buttons.Count < 2) {
                // A dialog with fewer than two buttons is answered at once, accepted only if it
                // has an accept button, whereas on Android the dialog stays open until it is
                // dismissed.
                Guard(() => alert.SetResult(alert.Accept != null));
                return;
            }
            string answer = input.ReadLine();
            if (answer == null) {
                quit = true;
                Guard(() => alert.SetResult(false));
                return;
            }
            answer = answer.Trim();
            output.WriteLine("> " + answer);
            quit = answer == "quit";
            bool accepted = answer.Equals(alert.Accept, StringComparison.OrdinalIgnoreCase)
                || answer.Equals("yes", StringComparison.OrdinalIgnoreCase);
            Guard(() => alert.SetResult(accepted));
        }

        void Print()
        {
            foreach (var line in Build(PagesOnView())) {
                string text = line.Prefix + string.Join(" | ", line.Parts.Where(p => p.Shown != null).Select(p => p.Shown));
                output.WriteLine(IndentText(text, line.Indent));
            }
            output.WriteLine();
        }

        static string IndentText(string text, int indent)
        {
            string pad = new string(' ', indent);
            return pad + text.Replace("\r\n", "\n").Replace("\n", "\n" + pad);
        }

        void Execute(string line)
        {
            int space = line.IndexOf(' ');
            string command = space < 0 ? line : line.Substring(0, space);
            string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            switch (command) {
                case "tap":
                    Tap(rest);
                    break;
                case "type":
                    Type(rest);
                    break;
                case "scroll":
                    Scroll(rest);
                    break;
                case "back":
                    // A back press that nothing handles only prints a note here and the loop goes
                    // on, whereas on Android it would finish the activity.
                    if (app.MainPage == null || !app.MainPage.SendBackButtonPressed()) {
                        output.WriteLine("(nothing to go back to)");
                    }
                    break;
                default:
                    output.WriteLine("(commands: tap TEXT | tap #n | type N TEXT | scroll Y | back | quit)");
                    break;
            }
        }

        static int ParseNumber(string text)
        {
            return int.TryParse(text.TrimStart('#'), NumberStyles.None, CultureInfo.InvariantCulture, out int n) ? n : 0;
        }

        void Tap(string what)
        {
            var parts = Build(PagesOnView()).SelectMany(l => l.Parts).ToList();
            Part part;
            if (what.StartsWith("#") && ParseNumber(what) > 0) {
                part = parts.FirstOrDefault(p => p.Number == ParseNumber(what));
                if (part == null) {
                    output.WriteLine("(no " + what + " on this screen)");
                    return;
                }
            } else {
                var tappable = parts.Where(p => p.Tap != null && !string.IsNullOrEmpty(p.Text)).ToList();
                part = tappable.FirstOrDefault(p => p.Text.Trim() == what)
                    ?? tappable.FirstOrDefault(p => p.Text.Trim().Equals(what, StringComparison.OrdinalIgnoreCase))
                    ?? tappable.FirstOrDefault(p => p.Text.IndexOf(what, StringComparison.OrdinalIgnoreCase) >= 0);
                if (part == null) {
                    output.WriteLine("(nothing to tap: " + what + ")");
                    return;
                }
            }
            if (part.Tap == null) {
                output.WriteLine("(nothing happens)");
                return;
            }
            part.Tap();
        }

        void Type(string rest)
        {
            int space = rest.IndexOf(' ');
            int number = ParseNumber(space < 0 ? rest : rest.Substring(0, space));
            string text = space < 0 ? "" : rest.Substring(space + 1);
            var entry = Build(PagesOnView()).SelectMany(l => l.Parts).FirstOrDefault(p => p.Number == number && p.Entry != null)?.Entry;
            if (entry == null) {
                output.WriteLine("(no entry #" + number + " on this screen)");
                return;
            }
            entry.Text = text;
        }

        void Scroll(string rest)
        {
            Build(PagesOnView());
            if (!double.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out double y)) {
                output.WriteLine("(scroll needs a number)");
            } else if (scrollViews.Count == 0) {
                output.WriteLine("(nothing to scroll)");
            } else {
                var scrollView = scrollViews[0];
                ((IScrollViewController)scrollView).SetScrolledPosition(scrollView.ScrollX, y);
            }
        }

        // Builds the screen's lines; on the way, each view gets what the platform gives it.
        List<Line> Build(List<Page> pages)
        {
            lines = new List<Line>();
            scrollViews = new List<ScrollView>();
            counter = 0;
            var leaf = pages.LastOrDefault();
            if (leaf == null) {
                return lines;
            }
            string title = string.IsNullOrEmpty(leaf.Title) ? "(" + leaf.GetType().Name + ")" : leaf.Title;
            AddLine(0, new Part { Shown = "== " + title + " ==" });

            var items = pages.SelectMany(p => p.ToolbarItems).ToList();
            if (items.Count > 0) {
                lines.Add(new Line { Prefix = "Toolbar: ", Parts = items.Select(ToolbarPart).ToList() });
            }
            foreach (var tabbed in pages.OfType<TabbedPage>()) {
                lines.Add(new Line { Prefix = "Tabs: ", Parts = tabbed.Children.Select(c => TabPart(tabbed, c)).ToList() });
            }
            if (leaf is ContentPage content && content.Content != null) {
                Walk(content.Content, 2, null);
            }
            return lines;
        }

        void AddLine(int indent, params Part[] parts)
        {
            lines.Add(new Line { Indent = indent, Parts = parts.ToList() });
        }

        Part ToolbarPart(ToolbarItem item)
        {
            var part = new Part { Text = item.Text };
            if (item.IsEnabled) {
                part.Tap = ((IMenuItemController)item).Activate;
            }
            if (string.IsNullOrEmpty(item.Text)) {
                part.Number = ++counter;
                part.Shown = "<#" + part.Number + " " + ImageName(item.IconImageSource) + ">";
            } else {
                part.Shown = "<" + item.Text + ">";
            }
            return part;
        }

        Part TabPart(TabbedPage tabbed, Page child)
        {
            var part = new Part { Text = child.Title, Tap = () => tabbed.CurrentPage = child };
            if (string.IsNullOrEmpty(child.Title)) {
                part.Number = ++counter;
                part.Shown = "#" + part.Number + " " + ImageName(child.IconImageSource);
            } else {
                part.Shown = child.Title;
            }
            if (child == tabbed.CurrentPage) {
                part.Shown = "*" + part.Shown + "*";
            }
            return part;
        }

        void Walk(Element element, int indent, Action rowTap)
        {
            if (element is VisualElement visual && !visual.IsVisible) {
                SkipNumbers(element);
                return;
            }
            var platform = Realize(element);
            if (element is ScrollView scrollView) {
                scrollViews.Add(scrollView);
            }
            if (element is ListView list) {
                WalkList(list, indent);
                return;
            }
            if (element is Layout layout && platform.Renderer == null) {
                var children = ((ILayoutController)layout).Children.ToList();
                bool row = layout is StackLayout stack && stack.Orientation == StackOrientation.Horizontal
                    && children.All(c => !(c is Layout) && !(c is ListView));
                if (row) {
                    var parts = new List<Part>();
                    Flatten(layout, parts, rowTap);
                    if (parts.Count > 0) {
                        lines.Add(new Line { Indent = indent, Parts = parts });
                    }
                } else {
                    foreach (var child in children) {
                        Walk(child, indent, rowTap);
                    }
                }
                return;
            }
            var part = LeafPart(element, rowTap);
            if (part != null) {
                AddLine(indent, part);
            }
            if (element is PlotView plot && plot.Model != null) {
                foreach (var axis in plot.Model.Axes) {
                    AddLine(indent + 2, new Part { Shown = "axis " + axis.Title });
                }
                foreach (var series in plot.Model.Series) {
                    string points = "";
                    if (series is DataPointSeries data && data.Points.Count > 0) {
                        var first = data.Points[0];
                        var last = data.Points[data.Points.Count - 1];
                        points = ": (" + Num(first.X) + ", " + Num(first.Y) + ") .. (" + Num(last.X) + ", " + Num(last.Y) + ")";
                    }
                    AddLine(indent + 2, new Part { Shown = "series " + series.Title + points });
                }
            }
        }

        static string Num(double value)
        {
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }

        // All visible views below element, as parts of one line.
        void Flatten(Element element, List<Part> parts, Action rowTap)
        {
            if (element is VisualElement visual && !visual.IsVisible) {
                SkipNumbers(element);
                return;
            }
            var platform = Realize(element);
            if (element is Layout layout && platform.Renderer == null) {
                foreach (var child in ((ILayoutController)layout).Children) {
                    Flatten(child, parts, rowTap);
                }
                return;
            }
            var part = LeafPart(element, rowTap);
            if (part != null) {
                parts.Add(part);
            }
        }

        // Hidden views keep their numbers, so that numbers stay the same on a screen whatever is
        // shown or hidden on it.
        void SkipNumbers(Element element)
        {
            if (element is Layout layout) {
                foreach (var child in ((ILayoutController)layout).Children) {
                    SkipNumbers(child);
                }
            } else if (element is ImageButton || element is Entry || element is Editor
                || (element is Button button && string.IsNullOrEmpty(button.Text))
                || (element is Image image && OwnGesture(image) != null)) {
                counter++;
            }
        }

        void WalkList(ListView list, int indent)
        {
            if (list.HeaderElement != null) {
                Walk(list.HeaderElement, indent, null);
            }
            var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (list.IsGroupingEnabled) {
                // Android counts each group's header as a row.
                int global = 0;
                for (int g = 0; g < items.Count; g++) {
                    var group = items.GetGroup(g);
                    if (group.HeaderContent != null) {
                        var parts = CellParts(group.HeaderContent, null);
                        if (parts.Count > 0) {
                            lines.Add(new Line { Indent = indent, Parts = parts });
                        }
                    }
                    global++;
                    for (int i = 0; i < group.Count; i++) {
                        WalkRow(list, group[i], global++, indent + 2);
                    }
                }
            } else {
                for (int i = 0; i < items.Count; i++) {
                    WalkRow(list, items[i], i, indent);
                }
            }
            if (list.FooterElement != null) {
                Walk(list.FooterElement, indent, null);
            }
        }

        void WalkRow(ListView list, Cell cell, int index, int indent)
        {
            // The row's number is the line's prefix; its part shows nothing itself.
            var row = new Part { Number = ++counter };
            if (list.IsEnabled && cell.IsEnabled) {
                row.Tap = () => list.NotifyRowTapped(index, cell);
            }
            var parts = new List<Part> { row };
            parts.AddRange(CellParts(cell, row.Tap));
            lines.Add(new Line { Indent = indent, Prefix = "#" + row.Number + " ", Parts = parts });
        }

        List<Part> CellParts(Cell cell, Action rowTap)
        {
            var parts = new List<Part>();
            switch (cell) {
                case ViewCell viewCell when viewCell.View != null:
                    Flatten(viewCell.View, parts, rowTap);
                    break;
                case TextCell textCell:
                    foreach (string text in new[] { textCell.Text, textCell.Detail }.Where(t => !string.IsNullOrEmpty(t))) {
                        parts.Add(new Part { Shown = text, Text = text, Tap = rowTap });
                    }
                    break;
            }
            return parts;
        }

        Part LeafPart(Element element, Action rowTap)
        {
            var platform = Realize(element);
            if (platform.Renderer != null) {
                return new Part { Shown = platform.Renderer.Describe() };
            }
            var view = element as View;
            switch (element) {
                case Label label:
                    string text = label.FormattedText?.ToString() ?? label.Text;
                    if (string.IsNullOrWhiteSpace(text)) {
                        return null;
                    }
                    return new Part { Shown = text, Text = text, Tap = TapFor(view, rowTap) };
                case Button button:
                    var buttonPart = new Part { Text = button.Text, Tap = Click(button) };
                    if (string.IsNullOrEmpty(button.Text)) {
                        buttonPart.Number = ++counter;
                        buttonPart.Shown = "<#" + buttonPart.Number + " " + ImageName(button.ImageSource) + ">";
                    } else {
                        buttonPart.Shown = "<" + button.Text + ">";
                    }
                    return buttonPart;
                case ImageButton imageButton:
                    var imagePart = new Part { Number = ++counter, Tap = Click(imageButton) };
                    imagePart.Shown = "<#" + imagePart.Number + " " + ImageName(imageButton.Source) + ">";
                    return imagePart;
                case InputView entry when entry is Entry || entry is Editor:
                    var entryPart = new Part { Number = ++counter, Entry = entry };
                    entryPart.Shown = "[#" + entryPart.Number + " " + (entry is Entry e ? e.Text : ((Editor)entry).Text) + "]";
                    return entryPart;
                case Image image:
                    string name = ImageName(image.Source);
                    if (name == null) {
                        return null;
                    }
                    if (platform.View is ImageView imageView && imageView.ColorFilter is Android.Graphics.PorterDuffColorFilter filter) {
                        name += ", tint " + filter.Color;
                    }
                    if (OwnGesture(image) == null) {
                        return new Part { Shown = "(image " + name + ")", Tap = TapFor(view, rowTap) };
                    }
                    var ownPart = new Part { Number = ++counter, Tap = OwnTap(image) };
                    ownPart.Shown = "(#" + ownPart.Number + " image " + name + ")";
                    return ownPart;
                case PlotView plot:
                    return new Part { Shown = "(plot " + plot.Model?.Title + ")" };
                default:
                    return null;
            }
        }

        static Action Click(View view)
        {
            if (!view.IsEnabled) {
                return null;
            }
            return () => ((IButtonController)view).SendClicked();
        }

        static TapGestureRecognizer OwnGesture(View view)
        {
            return view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
        }

        static Action OwnTap(View view)
        {
            var gesture = OwnGesture(view);
            if (gesture == null || !view.IsEnabled) {
                return null;
            }
            return () => gesture.SendTapped(view);
        }

        // The nearest tap gesture of the view or a layout around it; else the list row's tap.
        static Action TapFor(View view, Action rowTap)
        {
            for (Element e = view; e is View v && !(e is ListView); e = e.Parent) {
                var tap = OwnTap(v);
                if (tap != null) {
                    return tap;
                }
            }
            return rowTap;
        }

        static string ImageName(ImageSource source)
        {
            switch (source) {
                case null:
                    return null;
                case FileImageSource file:
                    return string.IsNullOrEmpty(file.File) ? null : file.File;
                case UriImageSource uri:
                    return uri.Uri?.ToString();
                case FontImageSource font:
                    return font.Glyph;
                default:
                    return source.GetType().Name;
            }
        }

        // The platform's side of a view, made once: a renderer if one is registered for its type,
        // an ImageView (or plain view) for effects, and carried-out scroll requests.
        Realized Realize(Element element)
        {
            if (realized.TryGetValue(element, out var platform)) {
                return platform;
            }
            platform = new Realized();
            realized.Add(element, platform);
            if (!(element is VisualElement visual)) {
                return platform;
            }
            var handler = Registrar.Registered.GetHandlerType(element.GetType());
            if (handler != null && typeof(IScreenRenderer).IsAssignableFrom(handler)) {
                // Only handlers that implement IScreenRenderer are created, with the activity as
                // their context. An element with any other registered renderer is walked as a
                // plain view, where the Android platform would create that renderer.
                platform.Renderer = (IScreenRenderer)Activator.CreateInstance(handler, activity);
                platform.Renderer.SetElement(visual);
                return platform;
            }
            if (element is ScrollView scrollView) {
                ((IScrollViewController)scrollView).ScrollToRequested += OnScrollToRequested;
            }
            if (visual.Effects.Count > 0 && visual.EffectControlProvider == null) {
                // Only images get an ImageView; any other element with effects gets a plain View,
                // where the platform would give effects its own control type, such as a TextView
                // for a Label.
                platform.View = element is Image ? new ImageView() : new Android.Views.View();
                visual.EffectControlProvider = new EffectControl(platform.View);
            }
            return platform;
        }

        /// <summary>
        /// Jumps straight to the position and reports the scroll as finished at once, without
        /// reading the request's animation flag, whereas Android's scroll view animates when asked
        /// to.
        /// </summary>
        static void OnScrollToRequested(object sender, ScrollToRequestedEventArgs e)
        {
            var controller = (IScrollViewController)sender;
            var position = e.Mode == ScrollToMode.Element
                ? controller.GetScrollPositionForElement((VisualElement)e.Element, e.Position)
                : new Point(e.ScrollX, e.ScrollY);
            controller.SetScrolledPosition(position.X, position.Y);
            controller.SendScrollFinished();
        }
    }
}
